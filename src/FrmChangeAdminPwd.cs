using System;
using System.Windows.Forms;

using Miderel.Base;
using Miderel.Web;

namespace Miderel
{
    /// <summary>
    /// 修改当前登录站点的管理密码。提示写在对话框内，成功后关闭并返回OK。
    /// </summary>
    partial class FrmChangeAdminPwd : Form
    {
        public FrmChangeAdminPwd()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The new password must be typed the same twice and meet the same rule as a new
            // site's password before anything is sent.
            if (TxtNewPwd.Text != TxtNewPwd2.Text)
            {
                LabInfo.Text = "两次输入的新密码不一致！";
            }
            else if (!ClientService.ValidPwd(TxtNewPwd.Text, 6, 20))
            {
                LabInfo.Text = "密码强度不足！为了保障您的帐户安全，请加强您的密码！";
            }
            else
            {
                ReturnInfo tInfo = RemotingWebServer.ChangePassword(TxtOldPwd.Text, TxtNewPwd.Text);
                if (tInfo.Result)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    LabInfo.Text = tInfo.Info;
                }
            }
        }
    }
}
