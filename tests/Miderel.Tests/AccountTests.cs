using System;
using System.Reflection;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Web;
using Miderel.Web.Meta;
using Xunit;
using static Miderel.Tests.FormDriver;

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

        [Fact]
        public void RegisteredCustomerAppearsUnderItsAgentWithTrialLimit()
        {
            TreeNode agent = new TreeNode("miderel", 0, 0);
            using (Miderel.Manage.FrmCreateWebSite frm = new Miderel.Manage.FrmCreateWebSite(agent))
            {
                Field<TextBox>(frm, "TxtSiteName").Text = "acctshop";
                Field<TextBox>(frm, "TxtPassword").Text = "shop2026!";
                Field<TextBox>(frm, "TxtSiteTitle").Text = "测试客户";
                Field<TextBox>(frm, "TxtEmail").Text = "shop@example.com";
                // FrmValidPwd asks for the password again before Register runs.
                WithDialogsAnswered(() => ClickOk(frm), f =>
                {
                    Field<TextBox>(f, "TxtPassword").Text = "shop2026!";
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
            Field<TextBox>(frm, "TxtOldPwd").Text = "main2026";
            Field<TextBox>(frm, "TxtNewPwd").Text = "123456";
            Field<TextBox>(frm, "TxtNewPwd2").Text = "123456";
            ClickOk(frm);
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            Assert.True(RemotingWebServer.Login("miderel", "main2026", true).Result);
        }

        [Fact]
        public void ChangedPasswordLogsInAndLaterCallsKeepWorking()
        {
            FrmChangeAdminPwd frm = new FrmChangeAdminPwd();
            Field<TextBox>(frm, "TxtOldPwd").Text = "main2026";
            Field<TextBox>(frm, "TxtNewPwd").Text = "main2026!x";
            Field<TextBox>(frm, "TxtNewPwd2").Text = "main2026!x";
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
