using System;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Web;
using Miderel.Web.Meta;

namespace Miderel.Frm
{
    /// <summary>
    /// 网站基本信息：标题、联系方式、版权、编码与语言、默认皮肤
    /// </summary>
    internal partial class FrmSiteInfo : Form
    {
        public FrmSiteInfo()
        {
            InitializeComponent();
            WebSiteBaseInfo info = RemotingWebServer.WebSite.BaseInfo;
            TxtTitle.Text = info.Title;
            TxtPhone.Text = info.Phone;
            TxtEmail.Text = info.Email;
            TxtAddress.Text = info.Address;
            TxtPostCode.Text = info.PostCode;
            TxtIM.Text = info.IM;
            TxtCopyright.Text = info.Copyright;
            CmbCharset.Text = info.Charset;
            CmbLanguge.Text = info.Languge;
            ctrlSkinStyle1.SetSkin(info.Skin);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A new object is sent, so WebSite.BaseInfo changes only when the server accepts it.
            WebSiteBaseInfo old = RemotingWebServer.WebSite.BaseInfo;
            WebSiteBaseInfo info = new WebSiteBaseInfo();
            info.SiteID = old.SiteID;
            info.Authoritys = old.Authoritys;
            info.Classify = old.Classify;
            info.Title = TxtTitle.Text.Trim();
            info.Phone = TxtPhone.Text.Trim();
            info.Email = TxtEmail.Text.Trim();
            info.Address = TxtAddress.Text.Trim();
            info.PostCode = TxtPostCode.Text.Trim();
            info.IM = TxtIM.Text.Trim();
            info.Copyright = TxtCopyright.Text.Trim();
            info.Charset = CmbCharset.Text.Trim();
            info.Languge = CmbLanguge.Text.Trim();
            info.Skin = ctrlSkinStyle1.GetSkin();

            ReturnInfo ri = RemotingWebServer.SaveSiteBaseInfo(info);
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
