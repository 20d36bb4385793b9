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
            // The arguments FrmCreateWebSite.btnOk_Click sends for a node outside any folder.
            WebSiteOutline site = RemotingWebServer.Register("acctshop", "shop2026!", "", "测试客户", "shop@example.com", 15, 0UL, "");
            Assert.True(site.Result, site.Info);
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
