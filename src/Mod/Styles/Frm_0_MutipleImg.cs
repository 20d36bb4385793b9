/*
 * Edits a module that shows several images, each with its own title and link, along with the
 * module title, a more-link, a show type and three size values. The constructor reads the settings
 * out of the module's stored data and fills the controls. Each list row keeps its image object in
 * Tag, so adding, removing, reordering and text edits all work on those objects. Only the OK
 * button writes anything back, building fresh data from the rows in their current order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Miderel.Db.Meta;
using Miderel.Frm;
using Miderel.Web.Eles;

namespace Miderel.Mod.Styles
{
    /// <summary>
    /// 静态模块配置（多图展示）：一组站点图片，各带标题和链接，以及显示方式和图片大小
    /// </summary>
    internal partial class Frm_0_MutipleImg : Form
    {
        /// <summary>
        /// Module being edited; it is changed only in btnOk_Click.
        /// </summary>
        private WebMod mWebMod;

        public Frm_0_MutipleImg(WebMod pWebMod)
        {
            this.InitializeComponent();
            this.mWebMod = pWebMod;
            // Parses the module's current data so that existing settings appear in the controls.
            WebDatMutipleImg vDat = new WebDatMutipleImg(this.mWebMod.Data);
            this.TxtTitle.Text = vDat.Title;
            if (this.TxtTitle.Text == "")
            {
                this.TxtTitle.Text = "多图展示";
            }
            this.TxtUrl.Text = vDat.MoreUrl;
            // A show type past the list falls back to the first one.
            this.CmbShowType.SelectedIndex = vDat.ShowTypeID < this.CmbShowType.Items.Count ? vDat.ShowTypeID : 0;
            ClientService.SetNumValue(this.NumWidth, vDat.With);
            ClientService.SetNumValue(this.NumHeight, vDat.Height);
            ClientService.SetNumValue(this.NumScrollSize, vDat.ScrollSize);
            // With no stored image list the list view starts empty, and OK will refuse to save
            // until an image is added.
            if (vDat.ImgList != null)
            {
                for (int i = 0; i < vDat.ImgList.Length; i++)
                {
                    this.AddImg(vDat.ImgList[i]);
                }
            }
        }

        /// <summary>
        /// Each row's Tag is the image itself; the title and link boxes edit it in place.
        /// </summary>
        private ListViewItem AddImg(WebDatMutipleImg.SingleImg pImg)
        {
            // The first column shows the resource file name, so ID 12 with Ext jpg appears as
            // 12.jpg.
            ListViewItem vItem = new ListViewItem(pImg.ID + "." + pImg.Ext);
            vItem.SubItems.Add(pImg.Title);
            vItem.SubItems.Add(pImg.Url);
            vItem.Tag = pImg;
            this.LViewImg.Items.Add(vItem);
            return vItem;
        }

        private void linkAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A chooser that can return several resources; each one becomes a new image with its
            // resource title and an empty link.
            FrmChoiseRes vFrm = new FrmChoiseRes("图片", true, "");
            if (vFrm.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < vFrm.SelectedResInfos.Count; i++)
                {
                    SiteResInfo vRes = vFrm.SelectedResInfos[i];
                    this.AddImg(new WebDatMutipleImg.SingleImg(vRes.ID, vRes.Title, "", vRes.Ext));
                }
            }
        }

        private void linkDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This always removes the first selected row, because every removal shrinks
            // SelectedItems and a foreach over it would break.
            while (this.LViewImg.SelectedItems.Count > 0)
            {
                this.LViewImg.Items.Remove(this.LViewImg.SelectedItems[0]);
            }
        }

        private void linkUp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.MoveImg(-1);
        }

        private void linkDown_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.MoveImg(1);
        }

        /// <summary>
        /// Moves only the first selected row; a step of -1 moves it up and 1 moves it down.
        /// </summary>
        private void MoveImg(int pStep)
        {
            if (this.LViewImg.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem vItem = this.LViewImg.SelectedItems[0];
            int vIndex = vItem.Index + pStep;
            // At the edges nothing happens: the top row with step -1 gives index -1 and returns.
            if (vIndex < 0 || vIndex >= this.LViewImg.Items.Count)
            {
                return;
            }
            // The row is removed before it is inserted at the new index, so moving down from 2
            // inserts at 3 in the shortened list and places it after its old neighbour.
            this.LViewImg.Items.Remove(vItem);
            this.LViewImg.Items.Insert(vIndex, vItem);
            // Selects the row again so that repeated clicks keep moving the same row.
            vItem.Selected = true;
        }

        private void LViewImg_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool vSelected = this.LViewImg.SelectedItems.Count > 0;
            this.TxtImgTitle.Enabled = vSelected;
            this.TxtImgUrl.Enabled = vSelected;
            // Setting Text here fires the TextChanged handlers, which write the same values back
            // into the selected image.
            if (vSelected)
            {
                WebDatMutipleImg.SingleImg vImg = (WebDatMutipleImg.SingleImg)this.LViewImg.SelectedItems[0].Tag;
                this.TxtImgTitle.Text = vImg.Title;
                this.TxtImgUrl.Text = vImg.Url;
            }
        }

        // Each box writes only its own field, so filling both boxes on a new selection does not
        // copy one image's values into another.
        private void TxtImgTitle_TextChanged(object sender, EventArgs e)
        {
            if (this.LViewImg.SelectedItems.Count > 0)
            {
                ListViewItem vItem = this.LViewImg.SelectedItems[0];
                ((WebDatMutipleImg.SingleImg)vItem.Tag).Title = this.TxtImgTitle.Text;
                // SubItems[1] and [2] are the title and link columns in the order AddImg adds
                // them.
                vItem.SubItems[1].Text = this.TxtImgTitle.Text;
            }
        }

        private void TxtImgUrl_TextChanged(object sender, EventArgs e)
        {
            if (this.LViewImg.SelectedItems.Count > 0)
            {
                ListViewItem vItem = this.LViewImg.SelectedItems[0];
                ((WebDatMutipleImg.SingleImg)vItem.Tag).Url = this.TxtImgUrl.Text;
                vItem.SubItems[2].Text = this.TxtImgUrl.Text;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.TxtTitle.Text == "")
            {
                MessageBox.Show("请输入模块标题！");
                return;
            }
            // Saving an empty image list is refused.
            if (this.LViewImg.Items.Count == 0)
            {
                MessageBox.Show("尚未添加图片！");
                return;
            }
            WebDatMutipleImg vDat = new WebDatMutipleImg();
            vDat.Title = this.TxtTitle.Text;
            vDat.MoreUrl = this.TxtUrl.Text;
            // The combo box index is stored as a byte.
            vDat.ShowTypeID = (byte)this.CmbShowType.SelectedIndex;
            vDat.With = (int)this.NumWidth.Value;
            vDat.Height = (int)this.NumHeight.Value;
            vDat.ScrollSize = (int)this.NumScrollSize.Value;
            List<WebDatMutipleImg.SingleImg> vList = new List<WebDatMutipleImg.SingleImg>();
            // Rows are read in their on-screen order, so moves decide the saved order; the Tag
            // objects already hold any title and link edits.
            for (int i = 0; i < this.LViewImg.Items.Count; i++)
            {
                vList.Add((WebDatMutipleImg.SingleImg)this.LViewImg.Items[i].Tag);
            }
            vDat.ImgList = vList.ToArray();
            this.mWebMod.DsProvider = 0;
            this.mWebMod.DataFormat = 6;
            this.mWebMod.Condition = null;
            // The module is updated before DialogResult is set, so a caller that sees OK reads the
            // new values; Cancel only closes and does not touch the module.
            this.mWebMod.Data = vDat.GetModData();
            this.mWebMod.Title = this.TxtTitle.Text;
            this.mWebMod.ModCacheSpan = 255;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
