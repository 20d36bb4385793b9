using System;
using System.Drawing;
using System.Windows.Forms;

using Miderel.Db.Meta;

namespace Miderel.Frm.Tool
{
    /// <summary>
    /// 编辑表格数据的一行：每列一个文本框，内容为“文字=链接地址”，确定后写回该行
    /// </summary>
    partial class FrmTestDataTableRow : Form
    {
        private ListViewItem mItem;
        private TextBox[] mBoxes;

        public FrmTestDataTableRow(ListView.ColumnHeaderCollection pCols, ListViewItem pItem)
        {
            this.InitializeComponent();
            mItem = pItem;
            mBoxes = new TextBox[pCols.Count];
            for (int i = 0; i < pCols.Count; i++)
            {
                Label vLabel = new Label();
                vLabel.AutoEllipsis = true;
                vLabel.Location = new Point(8, 10 + i * 28);
                vLabel.Size = new Size(90, 21);
                vLabel.TextAlign = ContentAlignment.MiddleLeft;
                vLabel.Text = pCols[i].Text + "：";
                TextBox vBox = new TextBox();
                vBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                vBox.Location = new Point(100, 10 + i * 28);
                vBox.Size = new Size(this.panelFields.ClientSize.Width - 120, 21);
                // A cell read from the text keeps its LinkPair in the Tag; a blank row has only
                // its (empty) text.
                ListViewItem.ListViewSubItem vSubItem = pItem.SubItems[i];
                vBox.Text = vSubItem.Tag != null ? vSubItem.Tag.ToString() : vSubItem.Text;
                this.panelFields.Controls.Add(vLabel);
                this.panelFields.Controls.Add(vBox);
                mBoxes[i] = vBox;
            }
            // Up to 12 columns show without scrolling.
            this.ClientSize = new Size(this.ClientSize.Width, Math.Min(pCols.Count, 12) * 28 + 20 + this.panel1.Height);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < mBoxes.Length; i++)
            {
                // FrmTestDataTable writes each cell back from this LinkPair, and shows linked
                // cells in blue as it does when it loads them.
                LinkPair vPair = new LinkPair(mBoxes[i].Text.Trim());
                ListViewItem.ListViewSubItem vSubItem = mItem.SubItems[i];
                vSubItem.Text = vPair.Label;
                vSubItem.Tag = vPair;
                vSubItem.ForeColor = vPair.Url != null && vPair.Url.Length > 0 ? Color.Blue : mItem.ListView.ForeColor;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
