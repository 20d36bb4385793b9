using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Miderel.Web;
using Xunit;
using static Miderel.Tests.FormDriver;

namespace Miderel.Tests
{
    /// <summary>
    /// Main's chain without a person: FrmLogin's login, FrmSyn, and FrmMain's four panels.
    /// </summary>
    [Collection("Server")]
    public class StartupTests
    {
        public StartupTests(ServerFixture pServer)
        {
        }

        private static FrmLogin LoginWith(string pPassword)
        {
            FrmLogin frm = new FrmLogin();
            Call(frm, "FrmLogin_Load", frm, EventArgs.Empty);
            Field<TextBox>(frm, "TxtSiteName").Text = "miderel";
            Field<TextBox>(frm, "TxtPassword").Text = pPassword;
            Field<TextBox>(frm, "TxtValid").Text = Field<Label>(frm, "labValid").Text;
            WithMessageBoxesClosed(() => Call(frm, "btnLogin_Click", frm, EventArgs.Empty));
            return frm;
        }

        [Fact]
        public void LoginRefusesAWrongPasswordThenAcceptsTheRightOneAndSynLoadsTheSite()
        {
            using (FrmLogin wrong = LoginWith("wrong2026"))
            {
                Assert.NotEqual(DialogResult.OK, wrong.DialogResult);
            }
            RemotingWebServer.Logout();
            using (FrmLogin right = LoginWith("main2026"))
            {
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
