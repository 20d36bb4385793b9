/*
 * Drives the site tree's dialogs, context menus and explorer tabs without a real user: FormDriver
 * sets the private controls and calls the handlers directly. Each test then checks the tree nodes
 * and, after RemotingWebServer.Syn, what RemotingWebServer.WebSite holds. The helpers build what
 * the tests share. NewName makes unique names so tests sharing the Server collection do not
 * collide, NewFolder and AddPage build folders and pages the way the menus do, and Element makes
 * the HtmlElement a design-view right click would hand over. Tests that open tabs close them
 * before disposing the control, so no page stays linked to a tab.
 */
using System;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using Miderel.Ctrl;
using Miderel.Frm;
using Miderel.Web;
using Miderel.Web.Eles;
using Miderel.Web.Meta;
using Xunit;
using static Miderel.Tests.FormDriver;

namespace Miderel.Tests
{
    /// <summary>
    /// The site tree's dialogs, driven through their own OK handlers and read back from the
    /// stand-in.
    /// </summary>
    [Collection("Server")]
    public class SiteDesignTests
    {
        /// <summary>
        /// xUnit supplies the Server collection's fixture here; the class keeps nothing from it.
        /// </summary>
        public SiteDesignTests(ServerFixture pFixture)
        {
        }

        private static void ClickOk(Form pForm)
        {
            FormDriver.ClickOk(pForm);
            // Asserting OK here makes rejected input fail at the dialog rather than at a later
            // lookup of the node the dialog should have added.
            Assert.Equal(DialogResult.OK, pForm.DialogResult);
        }

        private static string NewName(string pPrefix)
        {
            // Eight hex digits of a fresh GUID in "N" format (no hyphens) follow the prefix, e.g.
            // "p" becomes "p3f2a9c01". This keeps names apart across tests that share one server.
            return pPrefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Adds a page under pFolder through FrmWebPage, as 添加 does.
        /// </summary>
        private static WebPage AddPage(TreeNode pFolder, string pName)
        {
            FrmWebPage frm = new FrmWebPage(pFolder);
            Field<TextBox>(frm, "TxtName").Text = pName;
            ClickOk(frm);
            // The last child of the folder is taken as the new page, so this relies on the dialog
            // appending its node with the WebPage as Tag.
            return (WebPage)pFolder.Nodes[pFolder.Nodes.Count - 1].Tag;
        }

        /// <summary>
        /// Loads the site into pBox and adds a new page folder under 网页, as 添加目录 does.
        /// </summary>
        private static TreeNode NewFolder(CtrlWebSiteBox pBox)
        {
            pBox.LoadWebSite();
            // The new node uses image index 4, the folder icon used throughout these tests. It is
            // only added to the tree, and nothing is sent to the server for it here.
            TreeNode folder = new TreeNode(NewName("d"), 4, 4);
            // Nodes[0] is the site node and its Nodes[1] is the 网页 folder; Nodes[0] under the site
            // is the master-page folder.
            Field<TreeView>(pBox, "TView1").Nodes[0].Nodes[1].Nodes.Add(folder);
            return folder;
        }

        /// <summary>
        /// The element a right click in the design view hands to the menus. Mono's WebBrowser has
        /// no engine, so its HtmlElement gets a stand-in for the DOM node that answers the id.
        /// </summary>
        private static HtmlElement Element(string pId)
        {
            // The interface type is loaded by assembly-qualified name, and true makes this throw
            // if it cannot be found, because the proxy below must implement it.
            Type node = Type.GetType("Mono.WebBrowser.DOM.IElement, Mono.WebBrowser", true);
            // The transparent proxy sends every call made through the interface to DomNode.Invoke.
            object dom = new DomNode(node, pId).GetTransparentProxy();
            // This takes HtmlElement's first non-public instance constructor and passes null, null
            // and the proxy. It relies on that constructor being first and taking three arguments
            // with the DOM node last.
            return (HtmlElement)typeof(HtmlElement).GetConstructors(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)[0]
                .Invoke(new object[] { null, null, dom });
        }

        /// <summary>
        /// Implements the DOM interface through RealProxy: every member call arrives as a message
        /// in Invoke.
        /// </summary>
        private class DomNode : RealProxy
        {
            private readonly string mId;

            public DomNode(Type pType, string pId) : base(pType)
            {
                mId = pId;
            }

            public override IMessage Invoke(IMessage pMsg)
            {
                IMethodCallMessage call = (IMethodCallMessage)pMsg;
                // Only GetAttribute("id") gets the stored id, e.g. "n_mod_7". Any other member, or
                // any other attribute name, gets null.
                object id = call.MethodName == "GetAttribute" && "id".Equals(call.Args[0]) ? mId : null;
                // There are no out arguments (null, 0), so the message just carries the return
                // value back through the proxy.
                return new ReturnMessage(id, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void AddingAPageInAFolderSavesItWithTheFolderPath()
        {
            // A detached 网页 → news → 2010 tree is built, so the saved path can come only from the
            // folder names above the page.
            TreeNode root = new TreeNode("网页", 3, 3);
            TreeNode folder = new TreeNode("news", 4, 4);
            TreeNode sub = new TreeNode("2010", 4, 4);
            root.Nodes.Add(folder);
            folder.Nodes.Add(sub);

            FrmWebPage frm = new FrmWebPage(sub);
            string name = NewName("p");
            Field<TextBox>(frm, "TxtName").Text = name;
            Field<TextBox>(frm, "TxtTitle").Text = "新闻";
            ClickOk(frm);

            WebPage page = (WebPage)sub.Nodes[0].Tag;
            Assert.True(page.ID > 0);
            // The node text is the name followed by the title in parentheses, e.g.
            // "pab12cd34(新闻)".
            Assert.Equal(name + "(新闻)", sub.Nodes[0].Text);
            // Right after OK, the client's site dictionary holds this very object under the new
            // ID.
            Assert.Same(page, RemotingWebServer.WebSite.CurSite.Pages[page.ID]);

            RemotingWebServer.Syn();
            WebPage back = RemotingWebServer.WebSite.CurSite.Pages[page.ID];
            Assert.Equal(name, back.Name);
            // The path joins the folders below 网页 with a backslash, so news then 2010 gives
            // news\2010. The root's own text is not part of it.
            Assert.Equal("news\\2010", back.Path);
            Assert.Equal("新闻", back.Title);
        }

        [Fact]
        public void AddingAMasterAndASubMasterLinksThemOnTheServer()
        {
            TreeNode folder = new TreeNode("母板页", 1, 1);
            FrmMasterPage frm = new FrmMasterPage(folder);
            string name = NewName("m");
            Field<TextBox>(frm, "TxtName").Text = name;
            ClickOk(frm);
            WebMasterPage master = (WebMasterPage)folder.Nodes[0].Tag;
            Assert.True(master.ID > 0);

            // The sub-master dialog is opened on the new master's node, so the child is added
            // beneath that node.
            FrmSubMasterPage sub = new FrmSubMasterPage(folder.Nodes[0]);
            Field<TextBox>(sub, "TxtName").Text = name + "s";
            ClickOk(sub);
            WebMasterPage child = (WebMasterPage)folder.Nodes[0].Nodes[0].Tag;
            // A sub-master made from a top-level master sits one level down, at Depth 1.
            Assert.Equal(1, child.Depth);

            RemotingWebServer.Syn();
            Assert.Equal(name, RemotingWebServer.WebSite.MasterPages[master.ID].Name);
            // The top-level master has MasterPageID 0, and the child's MasterPageID points at
            // master.ID.
            Assert.Equal(0u, RemotingWebServer.WebSite.MasterPages[master.ID].MasterPageID);
            Assert.Equal(master.ID, RemotingWebServer.WebSite.MasterPages[child.ID].MasterPageID);
        }

        [Fact]
        public void SiteInfoIsSavedOnTheServer()
        {
            FrmSiteInfo frm = new FrmSiteInfo();
            // A unique title keeps a value left by an earlier run from passing the check.
            string title = NewName("站点");
            Field<TextBox>(frm, "TxtTitle").Text = title;
            ClickOk(frm);

            RemotingWebServer.Syn();
            Assert.Equal(title, RemotingWebServer.WebSite.BaseInfo.Title);
        }

        [Fact]
        public void RightClickOnTheSiteNodeShowsTheSiteMenu()
        {
            using (CtrlWebSiteBox box = new CtrlWebSiteBox())
            {
                box.LoadWebSite();
                TreeView tree = Field<TreeView>(box, "TView1");
                // Bounds is the site node's rectangle in the tree. Clicking 2 pixels inside its
                // top-left corner hits the node, e.g. bounds at (19, 1) give a click at (21, 3).
                System.Drawing.Rectangle site = tree.Nodes[0].Bounds;
                // The handler is called directly with a right-button MouseEventArgs, since no real
                // mouse event is raised.
                Call(box, "TView1_MouseDown", tree, new MouseEventArgs(MouseButtons.Right, 1, site.X + 2, site.Y + 2, 0));
                ContextMenuStrip menu = Field<ContextMenuStrip>(box, "MenuSite");
                Assert.True(menu.Visible);
                menu.Close();
            }
        }

        [Fact]
        public void MenusOfAModuleInheritedFromTheMasterPageDoNothing()
        {
            // Fresh pages: a seed page may still be linked to a tab of another test's window.
            RemotingWebServer.Syn();
            // First throws if the seed site has no page named index.
            WebPage page = RemotingWebServer.WebSite.CurSite.Pages.Values.First(p => p.Name == "index");
            using (CtrlExporer exp = new CtrlExporer())
            {
                // Opens the page in a tab, as a selection in the left sidebar would.
                Call(exp, "CtrlLeftSidebar_PageSelected", page.Node, page, false);
                // A module the page shows from its master page: the page holds no element 7.
                Field<ContextMenuStrip>(exp, "MenuMod").Tag = Element("n_mod_7");
                int dialogs = 0;
                // The callback counts and closes every form the three menus open. The returned
                // text must stay empty.
                string boxes = WithDialogsAnswered(() =>
                {
                    Click(exp, "MenuModShell_Click");
                    Click(exp, "MenuModSetting_Click");
                    Click(exp, "MenuModHidden_Click");
                }, f =>
                {
                    dialogs++;
                    f.Close();
                });
                Assert.Equal("", boxes);
                Assert.Equal(0, dialogs);
                // The page's element list is still empty, so none of the menus added or changed a
                // module at page level.
                Assert.Empty(page.Eles);
                // The tab is closed so the seed page does not stay linked to this explorer.
                exp.FocusCard.Close();
            }
        }

        [Fact]
        public void ClosingTheFocusedTabFocusesTheOtherTab()
        {
            RemotingWebServer.Syn();
            WebPage index = RemotingWebServer.WebSite.CurSite.Pages.Values.First(p => p.Name == "index");
            WebPage company = RemotingWebServer.WebSite.CurSite.Pages.Values.First(p => p.Name == "company");
            using (CtrlExporer exp = new CtrlExporer())
            {
                Call(exp, "CtrlLeftSidebar_PageSelected", index.Node, index, false);
                // Opening company after index makes company's card the focused one. Closing it
                // must hand focus back to index's card, not leave none.
                Call(exp, "CtrlLeftSidebar_PageSelected", company.Node, company, false);
                CtrlExploreCard first = index.Card;
                company.Card.Close();
                Assert.Same(first, exp.FocusCard);
                first.Close();
            }
        }

        [Fact]
        public void DeletingAPageAndThenItsFolder()
        {
            using (CtrlWebSiteBox box = new CtrlWebSiteBox())
            {
                TreeNode folder = NewFolder(box);
                WebPage a = AddPage(folder, NewName("a"));
                WebPage b = AddPage(folder, NewName("b"));

                ContextMenuStrip menu = Field<ContextMenuStrip>(box, "MenuPage");
                // Menu handlers read their target from the menu's Tag, which a right click would
                // set.
                menu.Tag = a.Node;
                Click(box, "MenuPageDelete_Click");
                // Deleting a needs no confirmation here and leaves only b under the folder.
                Assert.Single(folder.Nodes);
                menu.Tag = folder;
                // The folder delete asks first; answering Yes removes the remaining page and then
                // the folder node itself.
                WithMessageBoxesAnsweredYes(() => Click(box, "MenuPageDeleteCatalog_Click"));
                Assert.Null(folder.Parent);

                RemotingWebServer.Syn();
                Assert.False(RemotingWebServer.WebSite.CurSite.Pages.ContainsKey(a.ID));
                Assert.False(RemotingWebServer.WebSite.CurSite.Pages.ContainsKey(b.ID));
            }
        }

        [Fact]
        public void YesToTheInterruptQuestionStopsTheFolderDelete()
        {
            using (CtrlWebSiteBox box = new CtrlWebSiteBox())
            using (CtrlWebSiteBox other = new CtrlWebSiteBox())
            {
                TreeNode folder = NewFolder(box);
                WebPage a = AddPage(folder, NewName("a"));
                WebPage b = AddPage(folder, NewName("b"));
                WebPage c = AddPage(folder, NewName("c"));
                // The last page, deleted first, is already gone from the server (deleted in
                // another tree), so the server refuses it.
                other.LoadWebSite();
                Field<ContextMenuStrip>(other, "MenuPage").Tag = c.Node;
                // Deleting c through the other tree removes it on the server, while box's tree
                // still shows c's node.
                Click(other, "MenuPageDelete_Click");

                Field<ContextMenuStrip>(box, "MenuPage").Tag = folder;
                // The refusal for c brings up a question containing 中断操作. Answering Yes stops
                // there, before a or b is touched.
                string shown = WithMessageBoxesAnsweredYes(() => Click(box, "MenuPageDeleteCatalog_Click"));
                Assert.Contains("中断操作", shown);
                // All three nodes remain, including the refused c.
                Assert.Equal(3, folder.Nodes.Count);
                RemotingWebServer.Syn();
                Assert.True(RemotingWebServer.WebSite.CurSite.Pages.ContainsKey(a.ID));
                Assert.True(RemotingWebServer.WebSite.CurSite.Pages.ContainsKey(b.ID));
            }
        }

        [Fact]
        public void NoToTheInterruptQuestionDeletesTheRestAndKeepsTheRefusedPageInItsFolder()
        {
            using (CtrlWebSiteBox box = new CtrlWebSiteBox())
            using (CtrlWebSiteBox other = new CtrlWebSiteBox())
            {
                TreeNode folder = NewFolder(box);
                WebPage a = AddPage(folder, NewName("a"));
                WebPage b = AddPage(folder, NewName("b"));
                TreeNode refused = b.Node;
                other.LoadWebSite();
                // Here b, the last page and so the first one deleted, is the page already gone
                // from the server.
                Field<ContextMenuStrip>(other, "MenuPage").Tag = b.Node;
                Click(other, "MenuPageDelete_Click");

                // As 删除目录 after its confirmation; closing the question is not Yes
                string shown = WithMessageBoxesClosed(() => Call(box, "DeletePage", folder));
                Assert.Contains("中断操作", shown);
                // Closing the question acts as No: a is deleted, while the refused b stays as the
                // only node and the folder stays in the tree with it.
                Assert.NotNull(folder.Parent);
                Assert.Same(refused, Assert.Single(folder.Nodes));
                RemotingWebServer.Syn();
                Assert.False(RemotingWebServer.WebSite.CurSite.Pages.ContainsKey(a.ID));
            }
        }

        [Fact]
        public void SettingTheStartPageMovesTheStartMark()
        {
            using (CtrlWebSiteBox box = new CtrlWebSiteBox())
            {
                box.LoadWebSite();
                TreeNode pages = Field<TreeView>(box, "TView1").Nodes[0].Nodes[1];
                // The seed's start page is found by image index 6, the icon the root index page
                // keeps even when it is not the start.
                TreeNode index = pages.Nodes.Cast<TreeNode>().First(n => n.ImageIndex == 6);
                WebPage p = AddPage(pages, NewName("p"));
                WebPage q = AddPage(pages, NewName("q"));
                ContextMenuStrip menu = Field<ContextMenuStrip>(box, "MenuPage");

                menu.Tag = p.Node;
                Click(box, "MenuPageStart_Click");
                menu.Tag = q.Node;
                Click(box, "MenuPageStart_Click");
                // Moving the mark from p to q gives p back the plain page icon 5 and gives q the
                // start icon 7.
                Assert.Equal(5, p.Node.ImageIndex);
                Assert.Equal(7, q.Node.ImageIndex);
                RemotingWebServer.Syn();
                Assert.Equal(q.ID, RemotingWebServer.WebSite.CurSite.StartPage);

                // Back to the seed's start page, the root index page, which keeps its own icon.
                menu.Tag = index;
                Click(box, "MenuPageStart_Click");
                Assert.Equal(5, q.Node.ImageIndex);
                // Back on index, q returns to 5 while index keeps 6 rather than switching to 7.
                Assert.Equal(6, index.ImageIndex);
                RemotingWebServer.Syn();
                Assert.Equal(((WebPage)index.Tag).ID, RemotingWebServer.WebSite.CurSite.StartPage);
            }
        }

        [Fact]
        public void MasterPageIsDeletedOnlyWhenNoPageUsesIt()
        {
            using (CtrlWebSiteBox box = new CtrlWebSiteBox())
            {
                box.LoadWebSite();
                TreeNode masters = Field<TreeView>(box, "TView1").Nodes[0].Nodes[0];
                FrmMasterPage fm = new FrmMasterPage(masters);
                Field<TextBox>(fm, "TxtName").Text = NewName("m");
                ClickOk(fm);
                TreeNode node = masters.Nodes[masters.Nodes.Count - 1];
                WebMasterPage master = (WebMasterPage)node.Tag;

                // masters.Parent.Nodes[1] is the 网页 folder beside the master-page folder.
                FrmWebPage fp = new FrmWebPage(masters.Parent.Nodes[1]);
                Field<TextBox>(fp, "TxtName").Text = NewName("p");
                ComboBox cmb = Field<ComboBox>(fp, "CmbMasterPage");
                // Combo items begin with the master's ID and an underscore, possibly after leading
                // dashes, e.g. "--12_name" for ID 12. First throws if no item matches.
                cmb.SelectedItem = cmb.Items.Cast<string>().First(i => i.TrimStart('-').StartsWith(master.ID + "_"));
                ClickOk(fp);
                WebPage page = (WebPage)masters.Parent.Nodes[1].Nodes.Cast<TreeNode>().Last().Tag;

                ContextMenuStrip menu = Field<ContextMenuStrip>(box, "MenuMasterPage");
                menu.Tag = node;
                // While a page uses the master, the delete shows a message containing 使用该母板 and
                // the node stays where it was.
                string shown = WithMessageBoxesAnsweredYes(() => Click(box, "MenuMasterPageDelete_Click"));
                Assert.Contains("使用该母板", shown);
                Assert.Same(masters, node.Parent);

                Field<ContextMenuStrip>(box, "MenuPage").Tag = page.Node;
                Click(box, "MenuPageDelete_Click");
                // With the only page using it gone, the same menu target deletes: the node leaves
                // the tree and the server drops the master.
                Click(box, "MenuMasterPageDelete_Click");
                Assert.Null(node.Parent);
                RemotingWebServer.Syn();
                Assert.False(RemotingWebServer.WebSite.MasterPages.ContainsKey(master.ID));
            }
        }

        [Fact]
        public void UndoRedoButtonsFollowSavesAndTheFocusedTab()
        {
            using (CtrlExporer exp = new CtrlExporer())
            using (CtrlWebSiteBox box = new CtrlWebSiteBox())
            {
                box.LoadWebSite();
                TreeNode site = Field<TreeView>(box, "TView1").Nodes[0];
                // site.Nodes[1] is the 网页 folder; a new page is used so its undo history holds
                // only this test's edits.
                WebPage page = AddPage(site.Nodes[1], NewName("u"));
                ToolStripItem undo = Field<ToolStripItem>(exp, "TbarUndo");
                ToolStripItem redo = Field<ToolStripItem>(exp, "TbarRedo");

                Call(exp, "CtrlLeftSidebar_PageSelected", page.Node, page, false);
                page.Title = "一";
                Click(exp, "TbarSave_Click");
                // One saved title change followed by 撤销 leaves one step to redo.
                Click(exp, "TbarUndo_Click");
                Assert.True(redo.Enabled);
                // A new edit saved after 撤销 drops what could be redone.
                page.Title = "二";
                Click(exp, "TbarSave_Click");
                Assert.False(redo.Enabled);
                Assert.True(undo.Enabled);

                // A master page's tab has nothing to undo.
                WebMasterPage master = (WebMasterPage)site.Nodes[0].Nodes[0].Tag;
                Call(exp, "CtrlLeftSidebar_MasterPageSelected", master.Node, master, false);
                Assert.False(undo.Enabled);
                // Both tabs are closed before the explorer is disposed.
                master.Card.Close();
                page.Card.Close();
            }
        }

        [Fact]
        public void PlacementAreaStyleIsSavedWithThePage()
        {
            using (CtrlExporer exp = new CtrlExporer())
            {
                // A detached 网页 root is enough, because AddPage saves the page through FrmWebPage.
                TreeNode pages = new TreeNode("网页", 3, 3);
                WebPage page = AddPage(pages, NewName("w"));
                SplitPane sp = SplitElementTests.AddSplit(page);
                Call(exp, "CtrlLeftSidebar_PageSelected", page.Node, page, false);

                ContextMenuStrip menu = Field<ContextMenuStrip>(exp, "MenuEle");
                // A placement area's element id is n_pla_ followed by the pane's ID.
                menu.Tag = Element("n_pla_" + sp.FreePane.ID);
                // The style dialog gets the gold radio button and 8 in numTop, then OK.
                WithDialogsAnswered(() => Click(exp, "MenuEleSetPaneStyle_Click"), f =>
                {
                    Field<RadioButton>(f, "gold").Checked = true;
                    Field<NumericUpDown>(f, "numTop").Value = 8;
                    FormDriver.ClickOk(f);
                });
                // Area 1 belongs to the master page: it is set there.
                menu.Tag = Element("n_pla_1");
                string shown = WithMessageBoxesAnsweredYes(() => Click(exp, "MenuEleSetPaneStyle_Click"));
                Assert.Contains("母板页中进行设置", shown);
                page.Card.Close();

                RemotingWebServer.Syn();
                // Single asserts the split is the page's only top-level element.
                WebPane back = ((SplitPane)RemotingWebServer.WebSite.CurSite.Pages[page.ID].Eles.Single()).FreePane;
                // Those inputs come back as Skin 1, with numTop in the top byte of Padding: 8u <<
                // 24 = 134217728.
                Assert.Equal(1, back.Skin);
                Assert.Equal(8u << 24, back.Padding);
            }
        }
    }
}
