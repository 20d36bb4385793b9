using System;
using System.Reflection;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Web;
using Miderel.Web.Meta;
using Xunit;

namespace Miderel.Tests
{
    /// <summary>
    /// 我的帐户 against the stand-in: registering a customer site and changing the own password.
    /// </summary>
    [Collection("Server")]
    public class AccountTests
    {
        public AccountTests(ServerFixture pFixture)
        {
        }

        static void Set(Form pForm, string pName, string pText)
        {
            ((TextBox)pForm.GetType().GetField(pName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pForm)).Text = pText;
        }

        static void ClickOk(Form pForm)
        {
            pForm.GetType().GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pForm, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void RegisteredCustomerAppearsUnderItsAgentWithTrialLimit()
        {
            TreeNode agent = new TreeNode("miderel", 0, 0);
            using (Miderel.Manage.FrmCreateWebSite frm = new Miderel.Manage.FrmCreateWebSite(agent))
            {
                Set(frm, "TxtSiteName", "acctshop");
                Set(frm, "TxtPassword", "shop2026!");
                Set(frm, "TxtSiteTitle", "测试客户");
                Set(frm, "TxtEmail", "shop@example.com");
                // FrmValidPwd asks for the password again before Register runs.
                StartupTests.WithDialogsAnswered(() => ClickOk(frm), f =>
                {
                    Set(f, "TxtPassword", "shop2026!");
                    ClickOk(f);
                });
            }
            WebSiteOutline site = (WebSiteOutline)agent.Nodes[0].Tag;
            Assert.Equal(0, site.Level);
            Assert.Contains(RemotingWebServer.GetWebSiteOutLine(1).SubSites, s => s.ID == site.ID);
            Assert.Equal(DateTime.Today.AddDays(15), RemotingWebServer.GetWebSiteOutLine(site.ID).LimitDt.Date);
        }

        [Fact]
        public void WeakNewPasswordIsRefusedBeforeTheServer()
        {
            FrmChangeAdminPwd frm = new FrmChangeAdminPwd();
            Set(frm, "TxtOldPwd", "main2026");
            Set(frm, "TxtNewPwd", "123456");
            Set(frm, "TxtNewPwd2", "123456");
            ClickOk(frm);
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            Assert.True(RemotingWebServer.Login("miderel", "main2026", true).Result);
        }

        [Fact]
        public void ChangedPasswordLogsInAndLaterCallsKeepWorking()
        {
            FrmChangeAdminPwd frm = new FrmChangeAdminPwd();
            Set(frm, "TxtOldPwd", "main2026");
            Set(frm, "TxtNewPwd", "main2026!x");
            Set(frm, "TxtNewPwd2", "main2026!x");
            ClickOk(frm);
            // Sent with the password the client now holds.
            bool later = RemotingWebServer.GetWebSiteOutLine(1).Result;
            bool relogin = RemotingWebServer.Login("miderel", "main2026!x", true).Result;
            ReturnInfo back = RemotingWebServer.ChangePassword("main2026!x", "main2026");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.True(later);
            Assert.True(relogin);
            Assert.True(back.Result, back.Info);
        }
    }
}
