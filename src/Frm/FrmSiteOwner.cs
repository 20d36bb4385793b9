/*
 * Edits the responsible-party details of the current web site in a modal dialog. The constructor
 * copies each field of RemotingWebServer.WebSite.Owner into its text box. OK gathers the trimmed
 * text into a WebSiteOwner, sends it through RemotingWebServer.SaveSiteOwner and closes only on
 * success, while Cancel closes without saving.
 */
using System;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Web;
using Miderel.Web.Meta;

namespace Miderel.Frm
{
    /// <summary>
    /// 网站责任者信息
    /// </summary>
    internal partial class FrmSiteOwner : Form
    {
        public FrmSiteOwner()
        {
            InitializeComponent();
            WebSiteOwner owner = RemotingWebServer.WebSite.Owner;
            Txt责任人.Text = owner._责任人;
            Txt责任人身份证号.Text = owner._责任人身份证号;
            Txt企业名称.Text = owner._企业名称;
            Txt主营业务.Text = owner._主营业务;
            Txt企业简介.Text = owner._企业简介;
            Txt联系电话.Text = owner._联系电话;
            Txt电子邮件.Text = owner._电子邮件;
            Txt组织机构代码.Text = owner._组织机构代码;
            Txt营业执照代码.Text = owner._营业执照代码;
            Txt网站备案编号.Text = owner._网站备案编号;
            Txt申请顶级域名绑定.Text = owner._申请顶级域名绑定;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A new object is sent, so WebSite.Owner changes only when the server accepts it.
            WebSiteOwner owner = new WebSiteOwner();
            // The text boxes carry no site ID, so it is taken from the loaded owner to tie the new
            // object to the same site.
            owner.SiteID = RemotingWebServer.WebSite.Owner.SiteID;
            // Trim drops leading and trailing whitespace, so a box holding only spaces is saved as
            // an empty string.
            owner._责任人 = Txt责任人.Text.Trim();
            owner._责任人身份证号 = Txt责任人身份证号.Text.Trim();
            owner._企业名称 = Txt企业名称.Text.Trim();
            owner._主营业务 = Txt主营业务.Text.Trim();
            owner._企业简介 = Txt企业简介.Text.Trim();
            owner._联系电话 = Txt联系电话.Text.Trim();
            owner._电子邮件 = Txt电子邮件.Text.Trim();
            owner._组织机构代码 = Txt组织机构代码.Text.Trim();
            owner._营业执照代码 = Txt营业执照代码.Text.Trim();
            owner._网站备案编号 = Txt网站备案编号.Text.Trim();
            owner._申请顶级域名绑定 = Txt申请顶级域名绑定.Text.Trim();

            ReturnInfo ri = RemotingWebServer.SaveSiteOwner(owner);
            // On failure the server's message is shown and DialogResult stays unset, so the dialog
            // remains open with the user's input for correction.
            if (!ri.Result)
            {
                MessageBox.Show(ri.Info);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
