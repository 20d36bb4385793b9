using System;
using System.Windows.Forms;

using Miderel.Base;
using Miderel.Web;

namespace Miderel.Manage
{
    /// <summary>
    /// 查看下级站点的管理密码，由服务端交给其上级站点。
    /// </summary>
    partial class FrmGetAdminPwd : Form
    {
        private string mSiteName;

        public FrmGetAdminPwd(string pSiteName)
        {
            InitializeComponent();
            mSiteName = pSiteName;
            TxtSiteName.Text = pSiteName;
        }

        /// <summary>
        /// The password is asked for when the dialog opens; a refusal is shown in place of it.
        /// </summary>
        private void FrmGetAdminPwd_Load(object sender, EventArgs e)
        {
            ReturnInfo tInfo = RemotingWebServer.GetSubSitePassword(mSiteName);
            if (tInfo.Result)
            {
                TxtPassword.Text = tInfo.Info;
            }
            else
            {
                LabInfo.Text = tInfo.Info;
            }
        }
    }
}
