/*
 * A WinForms side panel that shows a site as a tree: a root node, a master-page folder holding
 * nested master pages, and a pages folder whose subfolders are built from each page's path.
 * LoadWebSite fills the tree from RemotingWebServer.WebSite, and each node's image index then
 * records what kind of node it is. Right-click handlers read that index to pick a context menu and
 * enable its items, and they leave the clicked node in the menu's Tag for the click handlers to
 * read back. Deleting and setting the start page call the server first and change the tree only
 * when it reports success. Selection and property edits are passed to the host through
 * PageSelected and MasterPageSelected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Miderel.Base;
using Miderel.Frm;
using Miderel.Web;
using Miderel.Web.Meta;

namespace Miderel.Ctrl
{
    /// <summary>
    /// 网站管理控件
    /// </summary>
    class CtrlWebSiteBox : UserControl
    {
        /// <summary>
        /// 关闭（隐藏）
        /// </summary>
        public event EventHandler Hidden;

        /// <summary>
        /// Raised with the node, its page and a flag: the flag is false when the node was just
        /// selected and true when the property dialog closed with OK.
        /// </summary>
        public event PageNodeSelectedHandler PageSelected;

        /// <summary>
        /// Raised the same way as PageSelected, with the same meaning of the flag, for master-page
        /// nodes (image 2).
        /// </summary>
        public event MasterPageNodeSelectedHandler MasterPageSelected;

        #region 成员定义

        IContainer components;
        Panel panel1;
        Label label1;
        Label labelClose;
        /// <summary>
        /// The order of these images is what MouseDown, AfterSelect, MenuPageStart and
        /// ResetStartPage test, so the key order set in InitializeComponent must stay as it is.
        /// </summary>
        ImageList Img;
        /// <summary>
        /// Its Tag holds the page-side node last right-clicked. Every MenuPage click handler casts
        /// it back to TreeNode.
        /// </summary>
        ContextMenuStrip MenuPage;
        ToolStripSeparator toolStripSeparator2;
        ToolStripMenuItem MenuPageAdd;
        ToolStripMenuItem MenuPageDelete;
        ToolStripMenuItem MenuPageAddCatalog;
        /// <summary>
        /// Its Tag holds the master-page folder or master-page node last right-clicked.
        /// </summary>
        ContextMenuStrip MenuMasterPage;
        ToolStripMenuItem MenuMasterPageAdd;
        ToolStripMenuItem MenuMasterPageDelete;
        TreeView TView1;
        ToolStripSeparator toolStripMenuItem1;
        ToolStripMenuItem MenuMasterPageProperty;
        ToolStripSeparator toolStripMenuItem2;
        ToolStripMenuItem MenuPageProperty;
        ToolStripMenuItem MenuPageDeleteCatalog;
        private ContextMenuStrip MenuSite;
        private ToolStripMenuItem MenuSiteOwner;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MenuSiteVersion;
        private ToolStripMenuItem MenuSiteBaseInfo;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem MenuPageStart;

        #endregion

        #region 构造函数

        public CtrlWebSiteBox()
        {
            InitializeComponent();
        }

        #endregion

        #region Web_Template的维护操作


        private void labelClose_Click(object sender, EventArgs e)
        {
            // The control does not hide itself; the host must handle Hidden.
            if (Hidden != null)
                Hidden(this, e);
            
        }

        /// <summary>
        /// 加载站点
        /// </summary>
        public void LoadWebSite()
        {
            // Rebuilds the whole tree on every call. The loaders point each page object's Node at
            // its new tree node, so the old nodes are simply discarded.
            TView1.Nodes.Clear();

            TreeNode node;

            // Image 0 is what MouseDown uses to show the site menu.
            node = new TreeNode("我的站点", 0, 0);
            TView1.Nodes.Add(node);

            LoadMasterPages(node, RemotingWebServer.WebSite.MasterPages);

            TreeNode nodeStartPage = LoadPages(node, RemotingWebServer.WebSite.CurSite.Pages,
                RemotingWebServer.WebSite.CurSite.StartPage);

            node.Expand();

            // Selecting the start node fires AfterSelect, which raises PageSelected with false.
            // When no start node was found, nodeStartPage is null.
            TView1.SelectedNode = nodeStartPage;
        }

        /// <summary>
        /// 加载母板页清单
        /// </summary>
        /// <param name="pParentNode"></param>
        /// <param name="pSortedList"></param>
        private void LoadMasterPages(TreeNode pParentNode, SortedList<uint, WebMasterPage> pSortedList)
        {
            // Building takes three passes: create a node per master page, attach each node to its
            // parent, then set depths and drop anything deeper than two levels below the top.
            TreeNode nodeMaster = new TreeNode("母板页", 1, 1);
            pParentNode.Nodes.Add(nodeMaster);

            // 生成基本结构
            Dictionary<uint, TreeNode> lstBaseMaster = new Dictionary<uint, TreeNode>();

            TreeNode node;
            foreach (KeyValuePair<uint, WebMasterPage> kvp in pSortedList)
            {
                // Fills in a default name on the model object itself, not just on the node, when
                // the name is null or empty.
                if (kvp.Value.Name == null || kvp.Value.Name.Length == 0)
                {
                    kvp.Value.Name = "默认母板";
                }
                node = new TreeNode(kvp.Value.Name, 2, 2);
                node.Tag = kvp.Value;
                kvp.Value.Node = node;

                lstBaseMaster[kvp.Key] = node;
            }

            // 根据存储的关系挂接下级母板页
            foreach (KeyValuePair<uint, TreeNode> kvp in lstBaseMaster)
            {
                WebMasterPage masterPage = (WebMasterPage)kvp.Value.Tag;
                // MasterPageID is read as the parent's key. A non-zero parent ID that is not in
                // the list matches neither branch, so that master page is left out of the tree.
                if (lstBaseMaster.ContainsKey(masterPage.MasterPageID ))
                {
                    lstBaseMaster[masterPage.MasterPageID].Nodes.Add(kvp.Value);
                }
                else if (masterPage.MasterPageID == 0)
                {
                    nodeMaster.Nodes.Add(kvp.Value);
                }
            }

            // 母板页节点层次设置
            for (int i = 0; i < nodeMaster.Nodes.Count; i++)
            {
                // Top-level nodes keep whatever Depth their object already holds; only levels 1
                // and 2 are assigned here. For a chain A (parent 0) → B → C → D, B gets 1, C gets
                // 2, and D is removed from under C.
                TreeNode nodeSub = nodeMaster.Nodes[i];
                for ( int j = 0; j <nodeSub.Nodes.Count;j++)
                {
                    TreeNode nodeSub2 = nodeSub.Nodes[j];
                    ((WebMasterPage)nodeSub2.Tag).Depth = 1;
                    for( int k = 0; k < nodeSub2.Nodes.Count;k++)
                    {
                        TreeNode nodeSub3 = nodeSub2.Nodes[k];
                        ((WebMasterPage)nodeSub3.Tag).Depth = 2;
                        // Cutting below level 2 matches MouseDown, which disables Add on master
                        // pages whose Depth is 2.
                        nodeSub3.Nodes.Clear();
                    }
                }
            }


        }

        private TreeNode LoadPages(TreeNode pParentNode, SortedList<uint, WebPage> pSortedList, uint pStartPage)
        {
            // Stays null when there is neither a root "index" page nor a page whose ID equals
            // pStartPage.
            TreeNode nodeStart = null;

            TreeNode nodeWebFiles = new TreeNode("网页", 3, 3);
            pParentNode.Nodes.Add(nodeWebFiles);

            // 首先建节点（按照路径根节点）
            SortedDictionary<string, TreeNode> lstBaseNode = new SortedDictionary<string, TreeNode>();

            TreeNode node;
            foreach (KeyValuePair<uint, WebPage> kvp in pSortedList)
            {
                // The match on "index" is case-sensitive.
                if (kvp.Value.Name.Equals("index"))
                {
                    if (kvp.Value.Path == null || kvp.Value.Path.Length == 0)
                    {
                        // A root-level "index" page is only a fallback start node. It is taken
                        // only if nothing was chosen yet, and a later page whose ID equals
                        // pStartPage replaces it because that branch assigns unconditionally. A
                        // root index whose own ID is pStartPage still gets image 6, not 7.
                        node = new TreeNode("index(缺省首页)", 6, 6);
                        if (nodeStart == null)
                        {
                            nodeStart = node;
                        }
                    }
                    else
                    {
                        // A pStartPage of 0 matches no page, so only the root "index" fallback can
                        // then become the start node.
                        if (pStartPage > 0 && kvp.Value.ID == pStartPage)
                        {
                            node = new TreeNode(kvp.Value.GetTitle(), 7, 7);
                            nodeStart = node;
                        }
                        else
                        {
                            node = new TreeNode(kvp.Value.GetTitle(), 5, 5);
                        }
                    }
                }
                else if (pStartPage > 0 && kvp.Value.ID == pStartPage)
                {
                    node = new TreeNode(kvp.Value.GetTitle(), 7, 7);
                    nodeStart = node;
                }
                else
                {
                    node = new TreeNode(kvp.Value.GetTitle(), 5, 5);
                }
                // Page nodes carry their WebPage in Tag; folder nodes built below carry none,
                // which DeletePage relies on.
                node.Tag = kvp.Value;
                kvp.Value.Node = node;

                if (kvp.Value.Path == null || kvp.Value.Path.Length == 0)
                {
                    nodeWebFiles.Nodes.Add(node);
                }
                else
                {
                    // 根据路径生成文件夹节点
                    string[] arrPaths = kvp.Value.Path.Split('\\');
                    StringBuilder sPath = new StringBuilder();
                    TreeNode nodeTemp = null;
                    for (int i = 0; i < arrPaths.Length; i++)
                    {
                        // Builds a cumulative key per level. Path "News\Sports" gives "\news" and
                        // then "\news\sports".
                        sPath.Append("\\").Append(arrPaths[i]);

                        // Keys are lowercased, so folders that differ only in case share one node,
                        // named with the casing seen first.
                        string sTemp = sPath.ToString().ToLower();
                        if (!lstBaseNode.ContainsKey(sTemp))
                        {
                            TreeNode nodePath = new TreeNode(arrPaths[i], 4, 4);

                            if (nodeTemp == null)
                            {
                                nodeWebFiles.Nodes.Add(nodePath);
                            }
                            else
                            {
                                nodeTemp.Nodes.Add(nodePath);
                            }

                            nodeTemp = nodePath;
                            lstBaseNode[sTemp] = nodePath;
                        }
                        else
                        {
                            nodeTemp = lstBaseNode[sTemp];
                        }
                    }
                    // After the loop, nodeTemp is the deepest folder of the path.
                    nodeTemp.Nodes.Add(node);
                }
            }

            ClientService.FormatNode(nodeWebFiles);

            nodeWebFiles.Expand();

            // Can be null; LoadWebSite assigns it to SelectedNode as is.
            return nodeStart;
        }


        private void TView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode node;
                node = TView1.GetNodeAt(e.X, e.Y);
                if (node != null)
                {
                    // Selecting before the menu opens fires AfterSelect, so a right-click also
                    // raises the selection events.
                    TView1.SelectedNode = node;

                    // Image indexes double as node types throughout this control: 0 the site,
                    // 1 master folder, 2 master page, 3 pages root, 4 folder, 5 page, 6 root
                    // "index" page, 7 start page.
                    if (node.ImageIndex == 1 || node.ImageIndex == 2)
                    {
                        MenuMasterPageDelete.Enabled = (node.ImageIndex == 2);
                        MenuMasterPageProperty.Enabled = (node.ImageIndex == 2);
                        // Add is enabled on the folder (image 1) and on master pages of Depth 0 or
                        // 1. A master page can get a child only while it is at most one level
                        // below the top.
                        MenuMasterPageAdd.Enabled = (node.ImageIndex != 2 || ((WebMasterPage)node.Tag).Depth < 2);

                        MenuMasterPage.Tag = node;
                        MenuMasterPage.Show(TView1, e.X, e.Y);
                    }
                    else if (node.ImageIndex >= 3 && node.ImageIndex <= 7)
                    {
                        // Pages and folders can be added only under the pages root (3) or a folder
                        // (4).
                        MenuPageAdd.Enabled = (node.ImageIndex == 3 || node.ImageIndex == 4);
                        MenuPageAddCatalog.Enabled = MenuPageAdd.Enabled;

                        // Plain delete is offered only for image 5, so the root "index" page and
                        // the current start page cannot be deleted from here.
                        MenuPageDelete.Enabled = (node.ImageIndex == 5);
                        MenuPageDeleteCatalog.Enabled = (node.ImageIndex == 4);
                        
                        // Image 7 is already the start page, so it is excluded.
                        MenuPageStart.Enabled = (node.ImageIndex == 5 || node.ImageIndex == 6);

                        MenuPageProperty.Enabled = (node.ImageIndex == 5 || node.ImageIndex == 6 || node.ImageIndex == 7 );
                        MenuPage.Tag = node;
                        MenuPage.Show(TView1, e.X, e.Y);
                    }
                    else if (node.ImageIndex == 0)
                    {
                        // The site menu leaves its Tag unset; its handlers take no node.
                        MenuSite.Show(TView1, e.X, e.Y);
                    }
                }
            }
        }

        private void MenuPageAdd_Click(object sender, EventArgs e)
        {
            // The node is the pages root or a folder. The dialog result is not checked here.
            TreeNode nodePages = (TreeNode)MenuPage.Tag;

            FrmWebPage frm = new FrmWebPage(nodePages);
            frm.ShowDialog();
        }

        private void MenuPageDelete_Click(object sender, EventArgs e)
        {
            TreeNode node = (TreeNode)MenuPage.Tag;

            DeletePage(node);
        }

        private void MenuPageAddCatalog_Click(object sender, EventArgs e)
        {
            TreeNode node = (TreeNode)MenuPage.Tag;
            // The 4 passed in is the folder image index that the new node should use.
            FrmNewCatalog frm = new FrmNewCatalog(TView1, node, 4);
            frm.ShowDialog();
            if (node != null)
            {
                // Runs whether or not the dialog was confirmed.
                ClientService.FormatNode(node);
                node.Expand();
            }
        }

        private void MenuPageProperty_Click(object sender, EventArgs e)
        {
            TreeNode node = (TreeNode)MenuPage.Tag;

            FrmWebPage frm = new FrmWebPage(node);
            if (frm.ShowDialog() == DialogResult.OK && PageSelected != null)
            {
                // The flag is true here, so listeners can tell a property edit from a plain
                // selection.
                PageSelected(node, (WebPage)node.Tag, true);
            }
        }

        private void MenuPageDeleteCatalog_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("一旦删除不可恢复，您确认删除整个目录？", "删除确认",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                TreeNode node = (TreeNode)MenuPage.Tag;

                // Deletes pages one by one, depth first. The folder goes only if it ends up empty.
                DeletePage(node);
            }
        }

        /// <summary>
        /// 删除网页，包括目录，以及网页关联的资源。
        /// </summary>
        /// <param name="pNode">网页节点</param>
        private bool DeletePage(TreeNode pNode)
        {
            bool bResult = true;
            // Folder nodes carry no Tag, so a null Tag means a folder whose pages are deleted one
            // by one. A false result, or a page left in it, keeps this folder and every ancestor in
            // the tree.
            if (pNode.Tag != null)
            {
                WebPage webPage = (WebPage)pNode.Tag;

                // The tree node is removed only after the server reports success.
                ReturnInfo ri = RemotingWebServer.DeleteWebPage(webPage.ID);
                if (ri.Result)
                {
                    if (webPage.Card != null)
                        webPage.Card.Close();
                    // Removing the node shifts the parent's later children down one index, which
                    // is why the folder branch loops backwards.
                    pNode.Remove();
                }
                else
                {
                    // Yes stops the whole operation by returning false. No keeps this page's node
                    // and continues with the remaining nodes.
                    if (MessageBox.Show(ri.Info + "\n\n中断操作？", "出错了",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        return false;
                    }
                }
            }
            else
            {
                // Example: a folder holding p1, p2 and p3 is visited as p3, p2, p1. If p2 fails
                // and the user answers No, p3 and p1 are deleted, p2 stays, Count is 1 and the
                // folder is kept. If the user answers Yes, p1 is never tried.
                for (int i = pNode.Nodes.Count - 1; i >= 0; i--)
                {
                    if (!DeletePage(pNode.Nodes[i]))
                    {
                        bResult = false;
                        break;
                    }
                }
                // Folders with no pages are removed too, because their Count is already 0.
                if (bResult && pNode.Nodes.Count == 0)
                {
                    pNode.Remove();
                }
            }
            return bResult;
        }

        private void MenuMasterPageAdd_Click(object sender, EventArgs e)
        {
            TreeNode node = (TreeNode)MenuMasterPage.Tag;
            // A null Tag means the master-page folder, which gets a new top-level master page. A
            // master-page node gets a sub master page under it.
            if (node.Tag == null)
            {
                FrmMasterPage frm = new FrmMasterPage(node);
                frm.ShowDialog();
            }
            else
            {
                FrmSubMasterPage frm = new FrmSubMasterPage (node);
                frm.ShowDialog();
            }
        }

        private void MenuMasterPageDelete_Click(object sender, EventArgs e)
        {
            TreeNode node = (TreeNode)MenuMasterPage.Tag;
            WebMasterPage webMasterPage = (WebMasterPage)node.Tag;

            // MouseDown enables Delete only for image 2, so Tag is a WebMasterPage here.
            ReturnInfo ri = RemotingWebServer.DeleteMasterPage(webMasterPage.ID);
            if (ri.Result)
            {
                if (webMasterPage.Card != null)
                    webMasterPage.Card.Close();
                // Removing the node also takes its child nodes out of the tree.
                node.Remove();
            }
            else
            {
                MessageBox.Show(ri.Info);
            }
        }

        private void MenuMasterPageProperty_Click(object sender, EventArgs e)
        {
            TreeNode node = (TreeNode)MenuMasterPage.Tag;
            if (node.Tag != null)
            {
                WebMasterPage webMasterPage = (WebMasterPage)node.Tag;

                Form frm;

                // Depth 0 is opened in the top-level editor; any other Depth uses the sub master
                // page editor, which also receives the node.
                if (webMasterPage.Depth == 0)
                {
                    frm = new FrmMasterPage(webMasterPage);
                }
                else
                {
                    frm = new FrmSubMasterPage(node, webMasterPage);
                }

                if (frm.ShowDialog() == DialogResult.OK && MasterPageSelected != null)
                {
                    MasterPageSelected(node, webMasterPage, true);
                }
            }
        }

        private void TView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only image 2 carries a WebMasterPage and only images 5–7 carry a WebPage, so the
            // casts depend on those image indexes. Folder and root nodes raise nothing.
            if (e.Node.ImageIndex == 2)
            {
                if (MasterPageSelected != null)
                    MasterPageSelected(e.Node, (WebMasterPage)e.Node.Tag, false);
            }
            else if (e.Node.ImageIndex == 5 || e.Node.ImageIndex == 6 ||
                e.Node.ImageIndex == 7)
            {
                if (PageSelected != null)
                    PageSelected(e.Node, (WebPage)e.Node.Tag, false);
            }
        }


        #endregion

        #region 网站整体属性

        private void MenuSiteBaseInfo_Click(object sender, EventArgs e)
        {
            FrmSiteInfo frm = new FrmSiteInfo();
            frm.ShowDialog();
        }

        private void MenuSiteOwner_Click(object sender, EventArgs e)
        {
            FrmSiteOwner frm = new FrmSiteOwner();
            frm.ShowDialog();
        }

        private void MenuSiteVersion_Click(object sender, EventArgs e)
        {
            FrmSiteVersion frm = new FrmSiteVersion();
            frm.ShowDialog();
        }

        #endregion

        #region 网页文件相关

        private void MenuPageStart_Click(object sender, EventArgs e)
        {
            TreeNode node = (TreeNode)MenuPage.Tag;
            WebPage webPage = (WebPage)node.Tag;
            // The server is updated first; the tree's marks change only on success.
            ReturnInfo ri = RemotingWebServer.SetStartPage(webPage.ID);
            if (ri.Result)
            {
                // Clears every start mark in the whole tree before setting the new one, so at most
                // one node shows image 7.
                for ( int i = 0; i < TView1.Nodes.Count;i ++)
                {
                    ResetStartPage(TView1.Nodes[i]);
                }
                // A root "index" node (image 6) keeps its image even after it becomes the start
                // page.
                if (node.ImageIndex == 5)
                {
                    node.ImageIndex = 7;
                    node.SelectedImageIndex = 7;
                }
            }
            else
            {
                MessageBox.Show(ri.Info);
            }
        }

        void ResetStartPage(TreeNode pNode)
        {
            // Depth-first walk that turns each image-7 node back into a plain page (5).
            if (pNode.ImageIndex  == 7)
            {
                pNode.ImageIndex = 5;
                pNode.SelectedImageIndex = 5;
            }
            for ( int i = 0; i < pNode.Nodes.Count;i++)
            {
                ResetStartPage(pNode.Nodes[i]);
            }
        }

        #endregion



        #region 组件设计器生成的代码
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the image list and the three context menus created with it in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlWebSiteBox));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labelClose = new System.Windows.Forms.Label();
            this.Img = new System.Windows.Forms.ImageList(this.components);
            this.MenuPage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuPageAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPageDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuPageAddCatalog = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPageDeleteCatalog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuPageStart = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPageProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMasterPage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuMasterPageAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMasterPageDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuMasterPageProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.TView1 = new System.Windows.Forms.TreeView();
            this.MenuSite = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuSiteBaseInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuSiteOwner = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuSiteVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.MenuPage.SuspendLayout();
            this.MenuMasterPage.SuspendLayout();
            this.MenuSite.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labelClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.MaximumSize = new System.Drawing.Size(0, 24);
            this.panel1.MinimumSize = new System.Drawing.Size(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(314, 24);
            this.panel1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 24);
            this.label1.TabIndex = 4;
            this.label1.Text = " ※ 网站结构";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelClose
            // 
            this.labelClose.AutoEllipsis = true;
            this.labelClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelClose.Image = ((System.Drawing.Image)(resources.GetObject("labelClose.Image")));
            this.labelClose.Location = new System.Drawing.Point(290, 0);
            this.labelClose.Name = "labelClose";
            this.labelClose.Size = new System.Drawing.Size(24, 24);
            this.labelClose.TabIndex = 3;
            this.labelClose.Click += new System.EventHandler(this.labelClose_Click);
            // 
            // Img
            // 
            this.Img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Img.ImageStream")));
            this.Img.TransparentColor = System.Drawing.Color.Transparent;
            this.Img.Images.SetKeyName(0, "网站");
            this.Img.Images.SetKeyName(1, "母板文件夹");
            this.Img.Images.SetKeyName(2, "母板页");
            this.Img.Images.SetKeyName(3, "网页文件夹");
            this.Img.Images.SetKeyName(4, "文件夹");
            this.Img.Images.SetKeyName(5, "网页");
            this.Img.Images.SetKeyName(6, "默认页");
            this.Img.Images.SetKeyName(7, "起始页");
            // 
            // MenuPage
            // 
            this.MenuPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuPageAdd,
            this.MenuPageDelete,
            this.toolStripSeparator2,
            this.MenuPageAddCatalog,
            this.MenuPageDeleteCatalog,
            this.toolStripMenuItem2,
            this.MenuPageStart,
            this.MenuPageProperty});
            this.MenuPage.Name = "Menu1";
            this.MenuPage.Size = new System.Drawing.Size(137, 148);
            // 
            // MenuPageAdd
            // 
            this.MenuPageAdd.Name = "MenuPageAdd";
            this.MenuPageAdd.Size = new System.Drawing.Size(136, 22);
            this.MenuPageAdd.Text = "添加";
            this.MenuPageAdd.Click += new System.EventHandler(this.MenuPageAdd_Click);
            // 
            // MenuPageDelete
            // 
            this.MenuPageDelete.Name = "MenuPageDelete";
            this.MenuPageDelete.Size = new System.Drawing.Size(136, 22);
            this.MenuPageDelete.Text = "删除";
            this.MenuPageDelete.Click += new System.EventHandler(this.MenuPageDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(133, 6);
            // 
            // MenuPageAddCatalog
            // 
            this.MenuPageAddCatalog.Name = "MenuPageAddCatalog";
            this.MenuPageAddCatalog.Size = new System.Drawing.Size(136, 22);
            this.MenuPageAddCatalog.Text = "添加目录";
            this.MenuPageAddCatalog.Click += new System.EventHandler(this.MenuPageAddCatalog_Click);
            // 
            // MenuPageDeleteCatalog
            // 
            this.MenuPageDeleteCatalog.Name = "MenuPageDeleteCatalog";
            this.MenuPageDeleteCatalog.Size = new System.Drawing.Size(136, 22);
            this.MenuPageDeleteCatalog.Text = "删除目录";
            this.MenuPageDeleteCatalog.Click += new System.EventHandler(this.MenuPageDeleteCatalog_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(133, 6);
            // 
            // MenuPageStart
            // 
            this.MenuPageStart.Name = "MenuPageStart";
            this.MenuPageStart.Size = new System.Drawing.Size(136, 22);
            this.MenuPageStart.Text = "设为起始页";
            this.MenuPageStart.Click += new System.EventHandler(this.MenuPageStart_Click);
            // 
            // MenuPageProperty
            // 
            this.MenuPageProperty.Name = "MenuPageProperty";
            this.MenuPageProperty.Size = new System.Drawing.Size(136, 22);
            this.MenuPageProperty.Text = "属性";
            this.MenuPageProperty.Click += new System.EventHandler(this.MenuPageProperty_Click);
            // 
            // MenuMasterPage
            // 
            this.MenuMasterPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuMasterPageAdd,
            this.MenuMasterPageDelete,
            this.toolStripMenuItem1,
            this.MenuMasterPageProperty});
            this.MenuMasterPage.Name = "Menu1";
            this.MenuMasterPage.Size = new System.Drawing.Size(101, 76);
            // 
            // MenuMasterPageAdd
            // 
            this.MenuMasterPageAdd.Name = "MenuMasterPageAdd";
            this.MenuMasterPageAdd.Size = new System.Drawing.Size(100, 22);
            this.MenuMasterPageAdd.Text = "添加";
            this.MenuMasterPageAdd.Click += new System.EventHandler(this.MenuMasterPageAdd_Click);
            // 
            // MenuMasterPageDelete
            // 
            this.MenuMasterPageDelete.Name = "MenuMasterPageDelete";
            this.MenuMasterPageDelete.Size = new System.Drawing.Size(100, 22);
            this.MenuMasterPageDelete.Text = "删除";
            this.MenuMasterPageDelete.Click += new System.EventHandler(this.MenuMasterPageDelete_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(97, 6);
            // 
            // MenuMasterPageProperty
            // 
            this.MenuMasterPageProperty.Name = "MenuMasterPageProperty";
            this.MenuMasterPageProperty.Size = new System.Drawing.Size(100, 22);
            this.MenuMasterPageProperty.Text = "属性";
            this.MenuMasterPageProperty.Click += new System.EventHandler(this.MenuMasterPageProperty_Click);
            // 
            // TView1
            // 
            this.TView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TView1.FullRowSelect = true;
            this.TView1.HideSelection = false;
            this.TView1.ImageIndex = 0;
            this.TView1.ImageList = this.Img;
            this.TView1.ItemHeight = 18;
            this.TView1.Location = new System.Drawing.Point(0, 24);
            this.TView1.Name = "TView1";
            this.TView1.SelectedImageIndex = 0;
            this.TView1.ShowNodeToolTips = true;
            this.TView1.ShowRootLines = false;
            this.TView1.Size = new System.Drawing.Size(314, 518);
            this.TView1.TabIndex = 7;
            this.TView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TView1_AfterSelect);
            this.TView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TView1_MouseDown);
            // 
            // MenuSite
            // 
            this.MenuSite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSiteBaseInfo,
            this.toolStripMenuItem3,
            this.MenuSiteOwner,
            this.toolStripSeparator1,
            this.MenuSiteVersion});
            this.MenuSite.Name = "Menu1";
            this.MenuSite.Size = new System.Drawing.Size(161, 82);
            // 
            // MenuSiteBaseInfo
            // 
            this.MenuSiteBaseInfo.Name = "MenuSiteBaseInfo";
            this.MenuSiteBaseInfo.Size = new System.Drawing.Size(160, 22);
            this.MenuSiteBaseInfo.Text = "网站基本信息";
            this.MenuSiteBaseInfo.Click += new System.EventHandler(this.MenuSiteBaseInfo_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(157, 6);
            // 
            // MenuSiteOwner
            // 
            this.MenuSiteOwner.Name = "MenuSiteOwner";
            this.MenuSiteOwner.Size = new System.Drawing.Size(160, 22);
            this.MenuSiteOwner.Text = "网站责任者信息";
            this.MenuSiteOwner.Click += new System.EventHandler(this.MenuSiteOwner_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // MenuSiteVersion
            // 
            this.MenuSiteVersion.Name = "MenuSiteVersion";
            this.MenuSiteVersion.Size = new System.Drawing.Size(160, 22);
            this.MenuSiteVersion.Text = "网站版本管理";
            this.MenuSiteVersion.Click += new System.EventHandler(this.MenuSiteVersion_Click);
            // 
            // CtrlWebSiteBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TView1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "CtrlWebSiteBox";
            this.Size = new System.Drawing.Size(314, 542);
            this.panel1.ResumeLayout(false);
            this.MenuPage.ResumeLayout(false);
            this.MenuMasterPage.ResumeLayout(false);
            this.MenuSite.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
