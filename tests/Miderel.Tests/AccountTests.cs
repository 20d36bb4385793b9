/*
 * Drives the account forms and controls against the running server, then checks both what the
 * forms show and what RemotingWebServer reports back. The FormDriver helpers do the driving: Field
 * fetches a named control, Click and Call run handlers by name, and WithDialogsAnswered fills a
 * dialog that opens. Every test is in the "Server" collection, so xUnit runs them one at a time
 * and they share one ServerFixture and one client session. Tests that change sites work on fresh
 * ones from NewSite, whose names are unique. The member test logs in as its own new site and logs
 * back in as miderel in its finally, because later tests read RemotingWebServer.WebSite.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Ctrl;
using Miderel.Manage;
using Miderel.Web;
using Miderel.Web.Meta;
using Xunit;
using static Miderel.Tests.FormDriver;

namespace Miderel.Tests
{
    /// <summary>
    /// 我的帐户 against the stand-in: customer sites, staff members, agents, sub-site passwords
    /// and the own password. Sites that a test changes are its own, registered under miderel.
    /// </summary>
    [Collection("Server")]
    public class AccountTests
    {
        /// <summary>
        /// Password given to every site NewSite registers; the member test logs in as its new site
        /// with it.
        /// </summary>
        private const string Pwd = "shop2026!";

        /// <summary>
        /// The shared fixture comes from the "Server" collection; the tests here reach its session
        /// through RemotingWebServer and keep nothing from it.
        /// </summary>
        public AccountTests(ServerFixture pFixture)
        {
        }

        /// <summary>
        /// "t" plus the first 12 hex digits of a new GUID, for example t3f2a9c0d1b4e (13
        /// characters), so repeated runs against the same server never ask for a name already
        /// taken.
        /// </summary>
        private static string NewName()
        {
            return "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>
        /// A new customer site of miderel's, made an agent if pAgent.
        /// </summary>
        private static WebSiteOutline NewSite(bool pAgent)
        {
            WebSiteOutline site = RemotingWebServer.Register(NewName(), Pwd, "", "测试客户", "shop@example.com", 15, 0, "");
            // A refused registration fails the test and shows the server's Info text.
            Assert.True(site.Result, site.Info);
            // When pAgent is false this holds without calling SetSiteLevel; otherwise the server
            // must accept level 1, the agent level the promotion test checks for.
            Assert.True(!pAgent || RemotingWebServer.SetSiteLevel(site.Name, 1).Result);
            return site;
        }

        [Fact]
        public void RegisteredCustomerAppearsUnderItsAgentWithTrialLimit()
        {
            // Stands in for the agent's node in the user tree; the form must add the new site as
            // this node's first child, with the WebSiteOutline as its Tag.
            TreeNode agent = new TreeNode("miderel", 0, 0);
            using (FrmCreateWebSite frm = new FrmCreateWebSite(agent))
            {
                Field<TextBox>(frm, "TxtSiteName").Text = NewName();
                Field<TextBox>(frm, "TxtPassword").Text = Pwd;
                Field<TextBox>(frm, "TxtSiteTitle").Text = "测试客户";
                Field<TextBox>(frm, "TxtEmail").Text = "shop@example.com";
                // FrmValidPwd asks for the password again before Register runs.
                WithDialogsAnswered(() => ClickOk(frm), f =>
                {
                    Field<TextBox>(f, "TxtPassword").Text = Pwd;
                    ClickOk(f);
                });
            }
            // Level 0 is a customer; the site must also appear among the sub-sites of site ID 1,
            // and its limit must fall 15 days after today (only the date part is compared).
            WebSiteOutline site = (WebSiteOutline)agent.Nodes[0].Tag;
            Assert.Equal(0, site.Level);
            Assert.Contains(RemotingWebServer.GetWebSiteOutLine(1).SubSites, s => s.ID == site.ID);
            Assert.Equal(DateTime.Today.AddDays(15), RemotingWebServer.GetWebSiteOutLine(site.ID).LimitDt.Date);
        }

        [Fact]
        public void MemberAddedByACustomerIsListedWithItsRightsAndKeptOnTheServer()
        {
            WebSiteOutline site = NewSite(false);
            try
            {
                // Working as the new customer makes the member belong to its site rather than to
                // miderel's.
                Assert.True(RemotingWebServer.Login(site.Name, Pwd, false).Result);
                RemotingWebServer.Syn();
                using (CtrlUserManager ctrl = new CtrlUserManager())
                {
                    // A customer's 我的帐户 opens on the staff list.
                    ctrl.Init(RemotingWebServer.WebSite.Level);
                    ListView list = Field<ListView>(ctrl, "LView4Member");
                    using (FrmMember frm = new FrmMember(list, null))
                    {
                        Field<TextBox>(frm, "TxtUserName").Text = "editor";
                        Field<TextBox>(frm, "TxtPassword").Text = "edit2026!";
                        Field<CheckBox>(frm, "ChkNews").Checked = true;
                        ClickOk(frm);
                    }
                    // The first subitem is the user name and the three after it are right flags;
                    // only ChkNews was ticked, so only the first flag reads 是.
                    Assert.Equal("editor 是 否 否", string.Join(" ", list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text)));
                }
                // Read back through Syn, so the member must be stored on the server and not only
                // listed; the ticked news right is held there as 1.
                Assert.Equal(1, RemotingWebServer.Syn().Members["editor"].资讯管理权限);
            }
            finally
            {
                // Back to the fixture's session.
                RemotingWebServer.Login("miderel", "main2026", true);
                RemotingWebServer.Syn();
            }
        }

        [Fact]
        public void CustomerIsPromotedToAgentAndDemotedAgain()
        {
            WebSiteOutline site = NewSite(false);
            using (CtrlUserManager ctrl = new CtrlUserManager())
            {
                ctrl.Init(RemotingWebServer.WebSite.Level);
                TreeView tree = Field<TreeView>(ctrl, "TView");
                // Single fails the test if the new site is missing from the first root's children
                // or is listed there twice; nodes are matched on site.ToString().
                TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == site.ToString());
                tree.SelectedNode = node;
                // Promotion must be on offer for the selected customer node before its handler is
                // run.
                Assert.True(Field<Button>(ctrl, "btnUp2Agent").Enabled);
                // The level on the server, in WebSite.SubSites, and the node's icon.
                Func<string> state = () => RemotingWebServer.GetWebSiteOutLine(site.ID).Level + " " + RemotingWebServer.WebSite.SubSites.Single(s => s.ID == site.ID).Level + " " + node.ImageIndex;
                Click(ctrl, "btnUp2Agent_Click");
                // Promotion gives level 1 both on the server and in the cached sub-site list, and
                // the node switches to image 0; demotion brings back level 0 and image 3.
                Assert.Equal("1 1 0", state());
                Click(ctrl, "btnDown2Client_Click");
                Assert.Equal("0 0 3", state());
            }
        }

        [Fact]
        public void SubSiteAdminPasswordIsShownToItsParentSite()
        {
            // Loading the form for the sub-site "demo" must fill TxtPassword with that site's
            // admin password as the server holds it.
            using (FrmGetAdminPwd frm = new FrmGetAdminPwd("demo"))
            {
                Call(frm, "FrmGetAdminPwd_Load", frm, EventArgs.Empty);
                Assert.Equal("demo2026", Field<TextBox>(frm, "TxtPassword").Text);
            }
        }

        [Fact]
        public void CustomerMovesFromTheOwnSiteToAnAgentAndOnToAnotherAgent()
        {
            WebSiteOutline client = NewSite(false);
            WebSiteOutline first = NewSite(true);
            // Two fresh agents, so the second move goes from one agent to another.
            WebSiteOutline second = NewSite(true);
            // Picks pFrom and pTo in the combos by ID, ticks only the client's row in the list and
            // confirms. The form must then close with OK; each Single fails if the site is not
            // listed exactly once.
            Action<uint, uint> move = (pFrom, pTo) =>
            {
                using (FrmMoveSubSites frm = new FrmMoveSubSites())
                {
                    Call(frm, "FrmMoveSubSites_Load", frm, EventArgs.Empty);
                    ComboBox from = Field<ComboBox>(frm, "CmbFrom");
                    ComboBox to = Field<ComboBox>(frm, "CmbTo");
                    from.SelectedItem = from.Items.Cast<WebSiteNameInfo>().Single(s => s.ID == pFrom);
                    to.SelectedItem = to.Items.Cast<WebSiteNameInfo>().Single(s => s.ID == pTo);
                    Field<ListView>(frm, "LViewSites").Items.Cast<ListViewItem>().Single(i => ((WebSiteNameInfo)i.Tag).ID == client.ID).Checked = true;
                    ClickOk(frm);
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
            };
            move(RemotingWebServer.WebSite.ID, first.ID);
            Assert.Equal(first.ID, RemotingWebServer.GetWebSiteOutLine(client.ID).ParentID);
            // After the first move the client has the first agent as its parent and is gone from
            // the logged-in site's cached sub-sites.
            Assert.DoesNotContain(RemotingWebServer.WebSite.SubSites, s => s.ID == client.ID);
            move(first.ID, second.ID);
            Assert.Equal(second.ID, RemotingWebServer.GetWebSiteOutLine(client.ID).ParentID);
        }

        [Fact]
        public void WeakNewPasswordIsRefusedBeforeTheServer()
        {
            // 123456 must be refused before anything is sent: the form does not close with OK, and
            // the old password still logs in, which also leaves the fixture's session in place.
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
            // Puts main2026 back before any Assert runs, so a failing check can't leave later
            // tests with a password they don't know.
            ReturnInfo back = RemotingWebServer.ChangePassword("main2026!x", "main2026");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.True(later);
            Assert.True(relogin);
            Assert.True(back.Result, back.Info);
        }
    }
}
