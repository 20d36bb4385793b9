using System;
using System.Linq;
using System.Windows.Forms;
using Miderel.Web;
using Xunit;
using static Miderel.Tests.FormDriver;

namespace Miderel.Tests
{
    /// <summary>
    /// Main's chain without a person: the update check, FrmLogin's login (also a forced one),
    /// FrmSyn, and FrmMain's four panels.
    /// </summary>
    [Collection("Server")]
    public class StartupTests
    {
        public StartupTests(ServerFixture pServer)
        {
        }

        /// <summary>
        /// Logs in as miderel through FrmLogin's 确认. Each message box is answered with its
        /// default button (OK, or Yes to a question); their messages are returned.
        /// </summary>
        private static string LoginWith(FrmLogin pForm, string pPassword)
        {
            Call(pForm, "FrmLogin_Load", pForm, EventArgs.Empty);
            Field<TextBox>(pForm, "TxtSiteName").Text = "miderel";
            Field<TextBox>(pForm, "TxtPassword").Text = pPassword;
            Field<TextBox>(pForm, "TxtValid").Text = Field<Label>(pForm, "labValid").Text;
            return WithMessageBoxesAnsweredYes(() => Call(pForm, "btnLogin_Click", pForm, EventArgs.Empty));
        }

        [Fact]
        public void OlderClientIsSentToTheUpdateInsteadOfTheLogin()
        {
            // Main shows FrmUpdatePrompt instead of FrmLogin when this call, with these
            // arguments, answers true.
            int version = Program.Version;
            Program.Version = version - 1;
            try
            {
                Assert.True(RemotingWebServer.CheckUpdate(Program.ServerCode, Program.Version, Program.ComputeCode).Result);
            }
            finally
            {
                Program.Version = version;
            }
            Assert.False(RemotingWebServer.CheckUpdate(Program.ServerCode, Program.Version, Program.ComputeCode).Result);
        }

        [Fact]
        public void LoginRefusesAWrongPasswordThenAcceptsTheRightOneAndSynLoadsTheSite()
        {
            using (FrmLogin wrong = new FrmLogin())
            {
                LoginWith(wrong, "wrong2026");
                Assert.NotEqual(DialogResult.OK, wrong.DialogResult);
            }
            RemotingWebServer.Logout();
            using (FrmLogin right = new FrmLogin())
            {
                LoginWith(right, "main2026");
                Assert.Equal(DialogResult.OK, right.DialogResult);
            }
            Assert.StartsWith("miderel.", RemotingWebServer.GetMyAuthority());

            RemotingWebServer.WebSite = null;
            using (FrmSyn syn = new FrmSyn())
            {
                Assert.True((bool)Call(syn, "SynSite"));
            }
            Assert.Equal("miderel", RemotingWebServer.WebSite.Name);
        }

        [Fact]
        public void LoginToASiteOnlineElsewhereIsForcedAfterTheUserSaysYes()
        {
            // Another session holds the site online, as the fixture's does; the forced login
            // keeps the same site and password, so the other test classes are not disturbed.
            RemotingWebServer.Login("miderel", "main2026", true);
            using (FrmLogin frm = new FrmLogin())
            {
                string shown = LoginWith(frm, "main2026");
                Assert.Contains("强行登录", shown);
                Assert.Contains("登录成功", shown);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }

        [Fact]
        public void MainWindowOpensEachOfItsFourPanelsWithTheSiteData()
        {
            using (FrmMain main = new FrmMain())
            {
                string shown = WithMessageBoxesClosed(() =>
                {
                    Call(main, "TbarMySite_Click", main, EventArgs.Empty);
                    Call(main, "TbarSiteRes_Click", main, EventArgs.Empty);
                    Call(main, "TbarContentManeger_Click", main, EventArgs.Empty);
                    Call(main, "TbarOwnerInfo_Click", main, EventArgs.Empty);
                });
                Assert.Equal("", shown);
                Panel panel = Field<Panel>(main, "PanelBase");
                Assert.Equal(4, panel.Controls.Count);
                TreeView pages = Field<TreeView>(Field<Control>(Field<Control>(main, "mCtrlExporer"), "ctrlWebSiteBox1"), "TView1");
                Assert.Contains(RemotingWebServer.WebSite.CurSite.Pages.Values.First().Name, Flatten(pages.Nodes));
            }
        }

        private static string Flatten(TreeNodeCollection pNodes)
        {
            string s = "";
            foreach (TreeNode n in pNodes)
            {
                s += n.Text + "\n" + Flatten(n.Nodes);
            }
            return s;
        }
    }
}
