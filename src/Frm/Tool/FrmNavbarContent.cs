/*
 * Edits the navigation bar menu lines held in a RichTextBox as a list. The constructor parses the
 * box's lines into items, and each item becomes a list row whose Tag is the item. The label, URL
 * and sub-menu boxes change the selected row's item directly and redraw the row. OK puts the
 * items, in their current row order, into a new WebDatNavBar and writes its content back to the
 * box; Cancel closes without writing, so the box keeps its text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Miderel.Db.Meta;

namespace Miderel.Frm.Tool
{
    /// <summary>
    /// 以列表编辑导航条的菜单项（每行“-标题=链接”，“-”表示子菜单），确定后写回文本框
    /// </summary>
    partial class FrmNavbarContent : Form
    {
        /// <summary>
        /// The box the menu lines are read from, and written back to on OK.
        /// </summary>
        private RichTextBox mRichTextBox;

        public FrmNavbarContent(RichTextBox pTarget)
        {
            this.InitializeComponent();
            // Kept so that OK can replace the lines it was read from.
            mRichTextBox = pTarget;
            // The same parser the navigation bar uses, so lines with an empty label are dropped.
            WebDatNavBar vNavBar = new WebDatNavBar(pTarget.Lines);
            for (int i = 0; i < vNavBar.Pairs.Count; i++)
            {
                this.AddItem(vNavBar.Pairs[i]);
            }
        }

        /// <summary>
        /// Each row's Tag is the menu item itself; the boxes below the list edit it in place.
        /// </summary>
        private ListViewItem AddItem(WebDatNavBarItem pItem)
        {
            ListViewItem vItem = new ListViewItem();
            // This adds the URL column cell that ShowItem fills through SubItems[1].
            vItem.SubItems.Add("");
            vItem.Tag = pItem;
            ShowItem(vItem);
            this.LViewItems.Items.Add(vItem);
            return vItem;
        }

        private static void ShowItem(ListViewItem pItem)
        {
            WebDatNavBarItem vItem = (WebDatNavBarItem)pItem.Tag;
            pItem.Text = (vItem.Level >= 1 ? "　- " : "") + vItem.Label;
            pItem.SubItems[1].Text = vItem.Url;
        }

        private void linkAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A new item has level 0 and an empty URL; selecting it fires SelectedIndexChanged,
            // which fills the boxes before the focus moves to the label.
            ListViewItem vItem = this.AddItem(new WebDatNavBarItem(0, "新菜单项", ""));
            this.LViewItems.SelectedItems.Clear();
            vItem.Selected = true;
            this.TxtLabel.Focus();
        }

        private void linkDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The first selected row is removed each time because the selection shrinks as rows
            // go; removed items are left out of the output.
            while (this.LViewItems.SelectedItems.Count > 0)
            {
                this.LViewItems.Items.Remove(this.LViewItems.SelectedItems[0]);
            }
        }

        private void linkUp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.MoveItem(-1);
        }

        private void linkDown_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.MoveItem(1);
        }

        private void MoveItem(int pStep)
        {
            if (this.LViewItems.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem vItem = this.LViewItems.SelectedItems[0];
            // Only the first selected row moves: at index 2 with step -1 it goes to 1, while
            // moving the first row up or the last row down does nothing.
            int vIndex = vItem.Index + pStep;
            if (vIndex < 0 || vIndex >= this.LViewItems.Items.Count)
            {
                return;
            }
            this.LViewItems.Items.Remove(vItem);
            this.LViewItems.Items.Insert(vIndex, vItem);
            // The row is selected again, so repeated clicks keep moving the same row.
            vItem.Selected = true;
        }

        private void LViewItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection the boxes are disabled; their old text stays but cannot change any
            // item.
            bool vSelected = this.LViewItems.SelectedItems.Count > 0;
            this.TxtLabel.Enabled = vSelected;
            this.TxtUrl.Enabled = vSelected;
            this.ChkSub.Enabled = vSelected;
            if (vSelected)
            {
                WebDatNavBarItem vItem = (WebDatNavBarItem)this.LViewItems.SelectedItems[0].Tag;
                // These assignments can fire the change handlers, which then write the same values
                // back to the newly selected item.
                this.TxtLabel.Text = vItem.Label;
                this.TxtUrl.Text = vItem.Url;
                this.ChkSub.Checked = vItem.Level >= 1;
            }
        }

        // Each box writes only its own field, so filling the boxes on a new selection does not
        // copy one item's values into another.
        private void TxtLabel_TextChanged(object sender, EventArgs e)
        {
            // The item keeps the trimmed text even while the box still shows the spaces.
            if (this.LViewItems.SelectedItems.Count > 0)
            {
                ((WebDatNavBarItem)this.LViewItems.SelectedItems[0].Tag).Label = this.TxtLabel.Text.Trim();
                ShowItem(this.LViewItems.SelectedItems[0]);
            }
        }

        private void TxtUrl_TextChanged(object sender, EventArgs e)
        {
            if (this.LViewItems.SelectedItems.Count > 0)
            {
                ((WebDatNavBarItem)this.LViewItems.SelectedItems[0].Tag).Url = this.TxtUrl.Text.Trim();
                ShowItem(this.LViewItems.SelectedItems[0]);
            }
        }

        private void ChkSub_CheckedChanged(object sender, EventArgs e)
        {
            if (this.LViewItems.SelectedItems.Count > 0)
            {
                ((WebDatNavBarItem)this.LViewItems.SelectedItems[0].Tag).Level = (byte)(this.ChkSub.Checked ? 1 : 0);
                ShowItem(this.LViewItems.SelectedItems[0]);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Because the rows hold items parsed into new objects, closing here leaves the box
            // unchanged even after edits.
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            WebDatNavBar vNavBar = new WebDatNavBar();
            for (int i = 0; i < this.LViewItems.Items.Count; i++)
            {
                // The row order becomes the line order, and the items are the same objects that
                // were edited in place.
                vNavBar.Pairs.Add((WebDatNavBarItem)this.LViewItems.Items[i].Tag);
            }
            // Replaces the whole box content with one line per item.
            mRichTextBox.Lines = vNavBar.GetContent();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
