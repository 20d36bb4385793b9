/*
 * Shows either a tree of subordinate sites grouped into folders, with a detail tab and a browse
 * tab for the selected site, or a flat list of member accounts. Init picks the mode from the site
 * level: a nonzero level builds the tree through TbarOrgManager_Click, and zero shows only the
 * member list. In the tree, the image index marks the node kind: 0 for the root and sites with a
 * nonzero level, 3 for level-0 sites, and 4 for folders. TView_AfterSelect, GetPath and the menus
 * all branch on these indexes. Site nodes load their own outline and children from the server the
 * first time they are selected and keep it in Tag, while mFolderTree indexes only the root's
 * folders.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

using Miderel.Base;
using Miderel.Frm;
using Miderel.Common.Search;
using Miderel.Manage;

using Miderel.Web;
using Miderel.Web.Meta;

namespace Miderel.Ctrl
{
    public partial class CtrlUserManager : UserControl
    {
        /// <summary>
        /// Folder index for the root node's folders only; trees loaded lazily under subsites are
        /// not stored here, and MenuFolderNew_Click registers new folders in it by path.
        /// </summary>
        private FolderTree mFolderTree;
        /// <summary>
        /// Level passed to Init; zero means the member-list-only mode.
        /// </summary>
        private byte mSiteLevel;

        public CtrlUserManager()
        {
            InitializeComponent();
            // Mirrors the browser's status text into the status strip of the browse tab.
            WebBrowser1.StatusTextChanged += new EventHandler(WebBrowser1_StatusTextChanged);
        }

        private void WebBrowser1_StatusTextChanged(Object sender, EventArgs e)
        {
            TBarStatus.Text = WebBrowser1.StatusText;
        }

        /// <summary>
        /// Rebuilds the whole tree from scratch, so folders and subsites lazily loaded under site
        /// nodes are discarded.
        /// </summary>
        private void TbarOrgManager_Click(object sender, EventArgs e)
        {
            splitContainer1.Visible = true;
            LView4Member.Visible = false;

            TView.Nodes.Clear();
            TreeNode tNode = new TreeNode("我的下级团队", 0, 0);
            // The root node gets its outline up front, so AfterSelect never has to fetch it.
            tNode.Tag = RemotingWebServer.WebSite.ToOutline();
            TView.Nodes.Add(tNode);
            mFolderTree = LoadAgentTree(tNode, RemotingWebServer.WebSite.SubSites, RemotingWebServer.WebSite.GetSubSiteFolders());

            // After Clear there is normally no selection, so the root is selected and AfterSelect
            // fills the detail tab for the current site.
            if (TView.SelectedNode == null)
            {
                TView.SelectedNode = tNode;
            }
        }

        /// <summary>
        /// Call once after construction; the branch also picks which view is shown first.
        /// </summary>
        public void Init(byte pLevel)
        {
            mSiteLevel = pLevel;
            if (mSiteLevel != 0)
            {
                TbarOrgManager.Visible = true;
                TbarUpload.Enabled = true;
                btnUp2Agent.Visible = true;
                btnDown2Client.Visible = true;
                TbarMoveClient.Visible = true;
                btnGetPwd.Visible = true;
                TbarOrgManager_Click(null, null);
            }
            else
            {
                btnGetPwd.Visible = false;
                TbarOrgManager.Visible = false;
                TbarUpload.Enabled = false;
                btnUp2Agent.Visible = false;
                btnDown2Client.Visible = false;
                TbarMoveClient.Enabled = false;
                TbarMember_Click(null, null);
            }
        }

        private void TbarMember_Click(object sender, EventArgs e)
        {
            splitContainer1.Visible = false;
            LView4Member.Visible = true;
            // Clear drops columns as well as items, which is why all four columns are added again
            // on each call and the designer's columns are replaced.
            LView4Member.Clear();
            LView4Member.Columns.Add("帐户名称", 200);
            LView4Member.Columns.Add("资讯管理权限", 120);
            LView4Member.Columns.Add("产品管理权限", 120);
            LView4Member.Columns.Add("招聘管理权限", 120);

            if (RemotingWebServer.WebSite.Members != null)
            {
                Miderel.Web.Meta.WebMember tMember;
                ListViewItem tLItem;
                foreach (KeyValuePair<string, Miderel.Web.Meta.WebMember> kv in RemotingWebServer.WebSite.Members)
                {
                    tMember = kv.Value;
                    tLItem = new ListViewItem(tMember.UserName, 3);
                    // A permission flag counts as granted only when it equals 1; any other value
                    // shows as not granted.
                    tLItem.SubItems.Add(tMember.资讯管理权限 == 1 ? "是" : "否");
                    tLItem.SubItems.Add(tMember.产品管理权限 == 1 ? "是" : "否");
                    tLItem.SubItems.Add(tMember.招聘管理权限 == 1 ? "是" : "否");
                    tLItem.Tag = tMember;
                    LView4Member.Items.Add(tLItem);
                }
            }
        }


        /// <summary>
        /// Returns the slash path of a folder node that lies in the root's own folder hierarchy, or
        /// null for non-folders and for folders nested under any site node. The hit-count suffix
        /// "(n)" is cut off each name. Example: folder "B(2)" under folder "A(5)" under the root
        /// gives "/A/B", and a folder directly under the root gives "/B".
        /// </summary>
        private string GetPath(TreeNode pNode)
        {
            string path = null;
            if (pNode.ImageIndex == 4)
            {
                while (pNode.Parent != TView.Nodes[0])
                {
                    // A site ancestor means the folder belongs to a subsite's tree, which
                    // mFolderTree does not index.
                    if (pNode.Parent.ImageIndex == 0 || pNode.Parent.ImageIndex == 3)
                    {
                        return null;
                    }
                    path = "/" + pNode.Parent.Text.Split('(')[0] + path;

                    pNode = pNode.Parent;
                }
                path = path + "/" + pNode.Text.Split('(')[0];
            }
            return path;
        }

        private void TView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Adding is allowed only at the root or in a folder that GetPath can resolve, which
            // matches the nodes that get the right-click menu.
            TbarUpload.Enabled = false;
            if (e.Node == TView.Nodes[0])
            {
                TbarUpload.Enabled = true;
            }
            else
            {
                string path = GetPath(e.Node);
                TbarUpload.Enabled = path != null;
            }

            if (e.Node.ImageIndex == 0 || e.Node.ImageIndex == 3)
            {
                tabControl1.Enabled = true;
                Miderel.Web.Meta.WebSiteOutline tOutLine;
                if (e.Node != TView.Nodes[0])
                {
                    // Node text must start with a numeric site ID followed by '_'; uint.Parse
                    // throws otherwise. Level changes are allowed only when the current site's ID
                    // is 1 or it contains the selected site.
                    if (RemotingWebServer.WebSite.ID == 1 || RemotingWebServer.WebSite.IsContains(
                        uint.Parse(e.Node.Text.Split('_')[0])))
                    {
                        // An agent (image 0) can only be downgraded, and a client (image 3) can
                        // only be upgraded.
                        if (e.Node.ImageIndex == 0)
                        {
                            btnUp2Agent.Enabled = false;
                            btnDown2Client.Enabled = true;
                        }
                        else
                        {
                            btnUp2Agent.Enabled = true;
                            btnDown2Client.Enabled = false;
                        }
                    }
                    else
                    {
                        btnUp2Agent.Enabled = false;
                        btnDown2Client.Enabled = false;
                    }

                    // A null Tag marks a site that has not been loaded yet. After the fetch the
                    // outline stays in Tag, so the children are added only once.
                    if (e.Node.Tag == null)
                    {
                        tOutLine = RemotingWebServer.GetWebSiteOutLine(uint.Parse(e.Node.Text.Split('_')[0]));
                        e.Node.Tag = tOutLine;

                        //缓存文件夹及其子文件夹
                        LoadAgentTree(e.Node, tOutLine.SubSites, tOutLine.GetSubSiteFolders());
                    }
                    else
                    {
                        tOutLine = (Miderel.Web.Meta.WebSiteOutline)e.Node.Tag;
                    }
                }
                else
                {
                    tOutLine = (Miderel.Web.Meta.WebSiteOutline)e.Node.Tag;
                    btnUp2Agent.Enabled = false;
                    btnDown2Client.Enabled = false;
                }

                TxtName.Text = tOutLine.Name;
                TxtTitle.Text = tOutLine.Title;
                TxtEmail.Text = tOutLine._电子邮件;
                TxtPhone.Text = tOutLine._联系电话;
                TxtLimitDt.Text = tOutLine.LimitDt.ToString("yyyy-MM-dd");
                TxtLinkMan.Text = tOutLine._责任人;
                TxtAmount.Text = tOutLine.TotalAmount.ToString();
                TxtConsumeAmount.Text = tOutLine.ConsumeAmount.ToString();
                TxtType.Text = tOutLine.GetSiteType();

                // Site ID 1 is served at the bare authority, and every other site at its name as a
                // subdomain.
                if (e.Node.Text.Split('_')[0] == "1")
                {
                    TxtUrl.Text = "http://" + Program.Authority;
                }
                else
                {
                    TxtUrl.Text = "http://" + TxtName.Text + "." + Program.Authority;
                }

                if (radioSiteInfo.Checked)
                {
                    TxtUrl.Text += @"\site\siteinfo.html";
                }
                else if (radioSiteMap.Checked)
                {
                    TxtUrl.Text += @"\site\sitemap.html";
                }
                // Navigates only when the browse tab is already showing; otherwise
                // tabControl1_SelectedIndexChanged navigates when the user switches to it.
                if (tabControl1.SelectedIndex == 1)
                {
                    WebBrowser1.Navigate(TxtUrl.Text);
                }
            }
            else
            {
                // Folder nodes have no site details, so both tabs are disabled.
                tabControl1.Enabled = false;
            }

        }

        /// <summary>
        /// Adds folder nodes, then subsite nodes, under pAgentNode and returns the folder index. If
        /// there are no subsites, nothing is added, even when pFolders has entries, and an empty
        /// FolderTree is returned.
        /// </summary>
        private FolderTree LoadAgentTree(TreeNode pAgentNode, WebSiteNameInfo[] pSubSites, IdName[] pFolders)
        {
            if (pSubSites != null && pSubSites.Length > 0)
            {
                FolderTree tFolderTree = new FolderTree(pFolders);
                tFolderTree.Text = pAgentNode.Text;
                tFolderTree.TNode = pAgentNode;

                for (int k = 0; k < tFolderTree.Nodes.Count; k++)
                {
                    // The folder's hit count goes in parentheses after its name; GetPath strips it
                    // with Split('(').
                    TreeNode tNode = new TreeNode
                        (tFolderTree.Nodes[k].Text + "(" + tFolderTree.Nodes[k].Hits + ")", 4, 4);
                    pAgentNode.Nodes.Add(tNode);
                    tFolderTree.Nodes[k].ToTree(tNode, 4);
                }

                for (int i = 0; i < pSubSites.Length; i++)
                {
                    WebSiteNameInfo tSite = pSubSites[i];

                    TreeNode tSNode;
                    if (tSite.Level == 0)
                    {
                        tSNode = new TreeNode(tSite.ToString(), 3, 3);
                    }
                    else
                    {
                        tSNode = new TreeNode(tSite.ToString(), 0, 0);
                    }
                    // Site paths are normalised to a leading slash to match the keys in the folder
                    // index. Example: "sales" becomes "/sales", and null becomes "/".
                    if (tSite.Path == null || !tSite.Path.StartsWith("/"))
                    {
                        tSite.Path = "/" + tSite.Path;
                    }

                    // A site whose path matches no folder goes directly under the agent node.
                    if (tFolderTree.All.ContainsKey(tSite.Path))
                    {
                        tFolderTree.All[tSite.Path].TNode.Nodes.Add(tSNode);
                    }
                    else
                    {
                        pAgentNode.Nodes.Add(tSNode);
                    }
                }
                pAgentNode.Expand();
                return tFolderTree;
            }
            else
            {
                return new FolderTree();
            }
        }

        private void TView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right-clicking also selects the node, which runs AfterSelect before the menu
                // appears.
                TreeNode node = TView.GetNodeAt(e.X, e.Y);
                if (node != null)
                {
                    TView.SelectedNode = node;

                    if (node == TView.Nodes[0])
                    {
                        MenuOrgNew.Enabled = true;
                        MenuOrg.Show(TView, e.X, e.Y);
                    }
                    else
                    {
                        // Site nodes and folders nested under sites get no menu because GetPath
                        // returns null for them.
                        string path = GetPath(node);
                        if (path != null)
                        {
                            MenuOrgNew.Enabled = true;
                            MenuOrg.Show(TView, e.X, e.Y);
                        }
                    }
                }
            }
        }


        private void MenuFolderNew_Click(object sender, EventArgs e)
        {
            if (TView.SelectedNode != null)
            {
                FolderNode fNode;
                if (TView.SelectedNode == TView.Nodes[0])
                {
                    // The root's FolderTree stands in as the parent folder, which works because
                    // FolderTree is assignable to FolderNode.
                    fNode = mFolderTree;
                }
                else
                {
                    fNode = (FolderNode)TView.SelectedNode.Tag;
                }
                FrmNewCatalog tFrm = new FrmNewCatalog(TView, TView.SelectedNode, 4);
                if (tFrm.ShowDialog() == DialogResult.OK)
                {
                    FolderNode f1Node = new FolderNode(fNode.Path, tFrm.SelectNode.Text);
                    tFrm.SelectNode.Tag = f1Node;

                    //创建一个新的文件夹
                    f1Node.TNode = tFrm.SelectNode;
                    // Registering the new folder by path lets later site placement and
                    // GetPath-based actions find it.
                    mFolderTree.All[f1Node.Path] = f1Node;
                    fNode.Nodes.Add(f1Node);
                    // The new folder starts with "(0)" so its text keeps the same "name(count)"
                    // form as loaded folders.
                    tFrm.SelectNode.Text = f1Node.Text + "(0)";
                    tFrm.SelectNode.EnsureVisible();
                }
            }
        }

        private void MenuAdd_Click(object sender, EventArgs e)
        {
            FrmCreateWebSite frm = new FrmCreateWebSite(TView.SelectedNode);
            frm.ShowDialog();
        }

        private void LView4Member_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu opens even over empty space, but Edit and Delete are enabled only when
                // an item is under the cursor.
                ListViewItem ss = LView4Member.GetItemAt(e.X, e.Y);
                if (ss != null)
                {
                    ss.Selected = true;
                    MenuMemberEdit.Enabled = true;
                    MenuMemberDelete.Enabled = true;
                }
                else
                {
                    MenuMemberEdit.Enabled = false;
                    MenuMemberDelete.Enabled = false;
                }
                MenuMember.Show(LView4Member, e.X, e.Y);
            }
        }

        private void MenuMemberAdd_Click(object sender, EventArgs e)
        {
            FrmMember frm = new FrmMember(LView4Member, null);
            frm.ShowDialog();
        }

        private void MenuMemberEdit_Click(object sender, EventArgs e)
        {
        }

        private void MenuMemberDelete_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The shared Add button routes to member creation or site creation, depending on which
        /// view is visible.
        /// </summary>
        private void TbarUpload_Click(object sender, EventArgs e)
        {
            if (LView4Member.Visible)
            {
                MenuMemberAdd_Click(sender, e);
            }
            else if (splitContainer1.Visible)
            {
                MenuAdd_Click(sender, e);
            }
        }

        private void LView4Member_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void TbarChangePwd_Click(object sender, EventArgs e)
        {
            FrmChangeAdminPwd frm = new FrmChangeAdminPwd();
            frm.ShowDialog();
        }

        private void linkExploerSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("iexplore.exe", "http://" + TxtName.Text + "." + Program.Authority);
        }

        private void btnUp2Agent_Click(object sender, EventArgs e)
        {
            // TxtName holds the selected site's name, set by AfterSelect. On success, the node's
            // icon is switched to 0 so later selections treat it as an agent.
            ReturnInfo tInfo = RemotingWebServer.SetSiteLevel(TxtName.Text, 1);
            if (tInfo.Result)
            {
                TView.SelectedNode.ImageIndex = 0;
                TView.SelectedNode.SelectedImageIndex = 0;
                btnDown2Client.Enabled = true;
                btnUp2Agent.Enabled = false;
            }
        }

        private void btnDown2Client_Click(object sender, EventArgs e)
        {
            // On success, the icon switches to 3 so the node is treated as a client from then on.
            ReturnInfo tInfo = RemotingWebServer.SetSiteLevel(TxtName.Text, 0);
            if (tInfo.Result)
            {
                TView.SelectedNode.ImageIndex = 3;
                TView.SelectedNode.SelectedImageIndex = 3;
                btnDown2Client.Enabled = false;
                btnUp2Agent.Enabled = true;
            }
        }

        private void WebBrowser1_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            if (e.MaximumProgress > 0)
            {
                // Converts progress to a percentage clamped to the bar's range. Example: 250 of
                // 1000 gives 25, and a negative current value clamps to Minimum.
                TbarPrograss.Value = (int)Math.Max(TbarPrograss.Minimum, Math.Min(TbarPrograss.Maximum, e.CurrentProgress * 100 / e.MaximumProgress));
            }
            else
            {
                // A maximum of zero or less would make the division meaningless, so the bar is
                // reset.
                TbarPrograss.Value = 0;
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("iexplore.exe", TxtUrl.Text);
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the browse tab; it uses the URL that AfterSelect last built.
            if (tabControl1.SelectedIndex == 1)
            {
                WebBrowser1.Navigate(TxtUrl.Text);
            }
        }

        private void btnGetPwd_Click(object sender, EventArgs e)
        {
            FrmGetAdminPwd tFrm = new FrmGetAdminPwd(TxtName.Text);
            tFrm.ShowDialog();
        }

        private void TbarMoveClient_Click(object sender, EventArgs e)
        {
            FrmMoveSubSites tFrm = new FrmMoveSubSites();
            tFrm.ShowDialog();
            // Moving subsites changes the hierarchy, so the tree is rebuilt after the dialog
            // closes, whatever its result.
            TbarOrgManager_Click(sender, e);
        }

    }
}
