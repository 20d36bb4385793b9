using System;
using System.Windows.Forms;

using Miderel.Web.Eles;

namespace Miderel.Mod
{
    /// <summary>
    /// 放置区的背景样式
    /// </summary>
    partial class FrmWebPaneBackground : Form
    {
        private WebPane mWebPane;

        public FrmWebPaneBackground(WebPane pWebPane)
        {
            this.InitializeComponent();
            mWebPane = pWebPane;
            this.ctrlBackgroundStyle1.SetBackground(mWebPane.Background);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // No colour and no image give null: the area has no background of its own.
            mWebPane.Background = this.ctrlBackgroundStyle1.GetBackground();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
