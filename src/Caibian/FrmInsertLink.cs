using System;
using System.Web;
using System.Windows.Forms;

namespace Miderel.Caibian
{
    /// <summary>
    /// 插入或修改链接：链接文字和地址生成链接的 HTML
    /// </summary>
    partial class FrmInsertLink : Form
    {
        /// <summary>
        /// 确定后为链接的 HTML
        /// </summary>
        public string SelectHtml;

        public FrmInsertLink(string pText, string pHref)
        {
            InitializeComponent();
            TxtText.Text = pText;
            TxtHref.Text = pHref;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string href = TxtHref.Text.Trim();
            if (href.Length == 0 || href == "http://")
            {
                MessageBox.Show("请输入链接地址！");
                return;
            }
            // 没有链接文字时以地址为文字
            string text = TxtText.Text.Length == 0 ? href : TxtText.Text;
            SelectHtml = "<a href=\"" + HttpUtility.HtmlAttributeEncode(href) + "\">" + HttpUtility.HtmlEncode(text) + "</a>";
            this.DialogResult = DialogResult.OK;
        }
    }
}
