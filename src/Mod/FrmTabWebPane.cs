using System;
using System.Windows.Forms;

using Miderel.Web.Eles;

namespace Miderel.Mod
{
    /// <summary>
    /// 选项卡：名称和链接地址
    /// </summary>
    partial class FrmTabWebPane : Form
    {
        private WebPane mWebPane;

        public FrmTabWebPane(WebPane pWebPane)
        {
            this.InitializeComponent();
            mWebPane = pWebPane;
            this.TxtName.Text = mWebPane.Name;
            this.TxtUrl.Text = mWebPane.Url;
        }

        /// <summary>
        /// Name is never left null: FrmTabPane compares it with "" to give an empty tab its default
        /// caption.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            mWebPane.Name = this.TxtName.Text.Trim();
            mWebPane.Url = this.TxtUrl.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
