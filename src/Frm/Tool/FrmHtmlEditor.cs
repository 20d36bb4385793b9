using System;
using System.Windows.Forms;

namespace Miderel.Frm.Tool
{
    /// <summary>
    /// 在网站Html编辑器中编辑文本框里的HTML片段，确定后写回文本框
    /// </summary>
    partial class FrmHtmlEditor : Form
    {
        /// <summary>
        /// The box the HTML is read from, and written back to on OK.
        /// </summary>
        private RichTextBox mRichTextBox;

        public FrmHtmlEditor(RichTextBox pTarget)
        {
            this.InitializeComponent();
            mRichTextBox = pTarget;
            this.lnHtmlEditor1.InitHtmlPiece(pTarget.Text);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            mRichTextBox.Text = this.lnHtmlEditor1.HtmlPiece;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
