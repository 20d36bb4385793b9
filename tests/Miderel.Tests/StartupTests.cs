using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Miderel.Web;
using Xunit;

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

        internal static object Call(object pTarget, string pMethod, params object[] pArgs)
        {
            return pTarget.GetType().GetMethod(pMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(pTarget, pArgs);
        }

        internal static T Field<T>(object pTarget, string pName)
        {
            return (T)pTarget.GetType().GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(pTarget);
        }

        /// <summary>
        /// Runs pAction while a timer closes every message box it shows, and returns their texts.
        /// </summary>
        internal static string WithMessageBoxesClosed(Action pAction)
        {
            return WithDialogsAnswered(pAction, null);
        }

        /// <summary>
        /// The same, and pAnswer gets each other modal dialog that opens meanwhile.
        /// </summary>
        internal static string WithDialogsAnswered(Action pAction, Action<Form> pAnswer)
        {
            string texts = "";
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (pAnswer != null && f.Modal && !f.GetType().Name.Contains("MessageBox"))
                    {
                        pAnswer(f);
                    }
                    else if (f.GetType().Name.Contains("MessageBox"))
                    {
                        texts += string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text)) + "\n";
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                pAction();
            }
            finally
            {
                timer.Stop();
            }
            return texts;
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
