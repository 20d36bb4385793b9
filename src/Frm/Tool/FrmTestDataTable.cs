/*
 * Loads the tab-separated table text from a RichTextBox into a grid, lets rows be opened in a row
 * editor on double-click, and on OK writes the grid back into the same box in the same text form.
 * The constructor parses the box's lines with WebDatTable and puts each cell's LinkPair in the
 * sub-item Tag. btnOk_Click rebuilds the text from those Tags. Cancel closes without touching the
 * box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Miderel.Db;
using Miderel.Db.Meta;

namespace Miderel.Frm.Tool
{
    partial class FrmTestDataTable : Form
    {
        /// <summary>
        /// The box the table was read from; btnOk_Click overwrites its Lines, so the caller's text
        /// changes only on OK.
        /// </summary>
        private RichTextBox mRichTextBox;

        public FrmTestDataTable(RichTextBox pBox)
        {
            this.InitializeComponent();
            mRichTextBox = pBox;

            WebDatTable vTable = new WebDatTable();
            vTable.LoadContent(pBox.Lines);

            this.LView1.Clear();
            // With no parsed columns the grid stays empty, and OK then writes zero lines to the
            // box.
            if (vTable.Columns != null && vTable.Columns.Length > 0)
            {
                for (int i = 0; i < vTable.Columns.Length; i++)
                {
                    WebDatTableCol vCol = vTable.Columns[i];
                    ColumnHeader vHeader = new ColumnHeader();
                    vHeader.Text = vCol.Name;
                    vHeader.Width = vCol.Width;
                    this.LView1.Columns.Add(vHeader);
                }

                // Row count comes from the first column. Each other column is indexed with the
                // same i, so every column is expected to hold at least as many cells as the first.
                for (int i = 0; i < vTable.Columns[0].Cells.Count; i++)
                {
                    LinkPair vPair = vTable.Columns[0].Cells[i];
                    ListViewItem vItem = new ListViewItem(vPair.Label, 0);
                    // Cells with a non-empty Url are shown in blue.
                    if (vPair.Url != null && vPair.Url.Length > 0) { vItem.SubItems[0].ForeColor = Color.Blue; }
                    // The Tag holds the LinkPair that btnOk_Click reads back. Sub-items without a
                    // Tag are skipped when saving.
                    vItem.SubItems[0].Tag = vPair;

                    for (int j = 1; j < vTable.Columns.Length; j++)
                    {
                        vPair = vTable.Columns[j].Cells[i];
                        ListViewItem.ListViewSubItem vSubItem = new ListViewItem.ListViewSubItem();
                        vSubItem.Text = vPair.Label;
                        if (vPair.Url != null && vPair.Url.Length > 0) { vSubItem.ForeColor = Color.Blue; }
                        vSubItem.Tag = vPair;
                        vItem.SubItems.Add(vSubItem);
                    }
                    this.LView1.Items.Add(vItem);
                }
                // Appends 100 blank rows with empty sub-items and no Tags, giving space for new
                // rows. Unless a Tag is set on them, they produce no output.
                for (int i = 0; i < 100; i++)
                {
                    ListViewItem vItem = new ListViewItem("", 0);
                    for (int j = 1; j < vTable.Columns.Length; j++) { vItem.SubItems.Add("");}
                    this.LView1.Items.Add(vItem);
                }

            }

        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Writes one header line of "Name:Width" pairs joined by tabs. For example, columns
            // Name (100) and Link (200) give "Name:100\tLink:200".
            List<String> vLines = new List<string>();
            StringBuilder vBuilder = new StringBuilder();
            if (this.LView1.Columns != null && this.LView1.Columns.Count > 0)
            {
                vBuilder.Append(this.LView1.Columns[0].Text).Append(':').Append(this.LView1.Columns[0].Width);
                for (int i = 1; i < this.LView1.Columns.Count; i++)
                {
                    vBuilder.Append('\t').Append(this.LView1.Columns[i].Text).Append(':').Append(this.LView1.Columns[i].Width);
                }
                vLines.Add(vBuilder.ToString());
                for (int j = 0; j < this.LView1.Items.Count; j++)
                {
                    ListViewItem vItem = this.LView1.Items[j];
                    vBuilder = new StringBuilder();
                    // Marks whether any cell in the row has a non-empty label, so rows that are
                    // fully blank are dropped.
                    bool vHasData = false;
                    for (int i = 0; i < this.LView1.Columns.Count; i++)
                    {
                        // The tab is added even for empty cells, so column positions are kept. A
                        // row with nothing in column 0 and label "A" with Url "u" in column 1
                        // becomes "\tA=u".
                        if (i > 0) { vBuilder.Append('\t'); }
                        if (vItem.SubItems[i].Tag != null)
                        {
                            LinkPair vPair = (LinkPair)vItem.SubItems[i].Tag;
                            if (vPair.Label != null && vPair.Label.Length > 0)
                            {
                                vHasData = true;
                                if (vPair.Res != null && vPair.Res.Length > 0)
                                {
                                    // An optional resource prefix "{%Res:...%}" comes before the
                                    // label, and "=Url" follows it.
                                    vBuilder.Append("{%Res:").Append(vPair.Res).Append("%}");
                                }
                                vBuilder.Append(vPair.Label);
                                if (vPair.Url != null && vPair.Url.Length > 0)
                                {
                                    vBuilder.Append('=').Append(vPair.Url);
                                }
                            }
                        }
                    }
                    if (vHasData) { vLines.Add(vBuilder.ToString()); }
                }
            }
            // Replaces the box's whole content with the rebuilt lines.
            mRichTextBox.Lines = vLines.ToArray();
            this.Close();
        }

        private void LView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.LView1.SelectedItems.Count > 0)
            {
                // Opens the row editor as a modal dialog for the first selected row, passing the
                // grid's columns and that row item.
                FrmTestDataTableRow vFrm = new FrmTestDataTableRow(LView1.Columns,LView1.SelectedItems[0]);
                vFrm.ShowDialog();
            }

        }
 

    }
}
