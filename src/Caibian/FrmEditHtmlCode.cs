using System;
using System.Windows.Forms;

namespace Miderel.Caibian
{
    /// <summary>
    /// 编辑正文的 HTML 源代码
    /// </summary>
    partial class FrmEditHtmlCode : Form
    {
        /// <summary>
        /// 确定后为编辑过的 HTML
        /// </summary>
        public string SelectHtml;

        public FrmEditHtmlCode(string pHtml)
        {
            InitializeComponent();
            TxtHtml.Text = pHtml;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectHtml = TxtHtml.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
