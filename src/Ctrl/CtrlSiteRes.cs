/*
 * Shows one kind of site resource as a folder tree beside a detail list. In manager mode the
 * toolbar can add, edit and delete items. Init maps the type name to a number and calls LoadRes,
 * which rebuilds the tree from GetResList under a new root node and selects a folder. ShowList
 * then fills the list from that folder and records it in mCurFolder. Adds, edits and deletes go
 * through dialogs or RemotingWebServer and, on success, reload the tree at the affected folder
 * path. Outside manager mode the toolbar is hidden and a double click raises ResChoised instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Db.Meta;
using Miderel.Frm;
using Miderel.Web;

namespace Miderel.Ctrl
{
    /// <summary>
    /// 我的资源：按目录浏览站点的一类资源(文本、图片、Flash、多媒体、文档)；管理模式下可添加、修改和删除，
    /// 选择模式下供FrmChoiseRes选取
    /// </summary>
    internal partial class CtrlSiteRes : UserControl
    {
        /// <summary>
        /// Type name as passed to Init; it becomes part of the root node's text, which
        /// GetFolderPath strips from full paths.
        /// </summary>
        private string mResType;
        /// <summary>
        /// 资源类型，编号同WebSiteInfo.GetPathList：0文本 1图片 2Flash 3文档 4多媒体
        /// </summary>
        private byte mType;
        /// <summary>
        /// Kept with the other Init arguments so TbarType_Click can re-run Init with the same
        /// options and only a new type.
        /// </summary>
        private bool mMultiSelect;
        private string mDataFormat;
        private bool mManager;
        /// <summary>
        /// Recreated by every LoadRes; GetFolderPath compares against it and removes its text from
        /// node paths.
        /// </summary>
        private TreeNode mRootNode;
        /// <summary>
        /// Folder whose contents the list shows; set only in ShowList and used as the target for
        /// new folders, adds and the reload after deletion.
        /// </summary>
        private TreeNode mCurFolder;

        /// <summary>
        /// 选择模式下双击资源时发生
        /// </summary>
        public event EventHandler ResChoised;

        public CtrlSiteRes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="pResType">资源类型：文本、图片、Flash、多媒体、文档(文件)</param>
        /// <param name="pMultiSelect">可否多选</param>
        /// <param name="pDataFormat">文本片段的数据格式，空为全部</param>
        /// <param name="pManager">管理模式</param>
        public void Init(string pResType, bool pMultiSelect, string pDataFormat, bool pManager)
        {
            mResType = pResType;
            mMultiSelect = pMultiSelect;
            mDataFormat = pDataFormat;
            mManager = pManager;
            // Any name not matched below, null included, falls back to text pieces (0); both 文档
            // and 文件 select documents.
            if (pResType == "图片")
            {
                mType = 1;
            }
            else if (pResType == "Flash")
            {
                mType = 2;
            }
            else if (pResType == "文档" || pResType == "文件")
            {
                mType = 3;
            }
            else if (pResType == "多媒体")
            {
                mType = 4;
            }
            else
            {
                mType = 0;
            }
            LView.MultiSelect = pMultiSelect;
            TbarText.Checked = mType == 0;
            TbarImage.Checked = mType == 1;
            TbarFlash.Checked = mType == 2;
            TbarFile.Checked = mType == 3;
            TbarMovie.Checked = mType == 4;
            // With the toolbar hidden, the type can't be switched, so a non-manager instance stays
            // on the type given here.
            toolStrip1.Visible = pManager;
            // An empty path opens the root folder.
            LoadRes("");
        }

        /// <summary>
        /// 当前类型的资源列表，文本按数据格式过滤
        /// </summary>
        private SortedList<uint, SiteResInfo> GetResList()
        {
            if (mType == 1)
            {
                return RemotingWebServer.WebSite.Images;
            }
            if (mType == 2)
            {
                return RemotingWebServer.WebSite.Flashs;
            }
            if (mType == 3)
            {
                return RemotingWebServer.WebSite.Files;
            }
            if (mType == 4)
            {
                return RemotingWebServer.WebSite.Movies;
            }
            // For text, a null or empty format returns the site's own list unfiltered; otherwise a
            // new list keeps only entries whose Ext equals the format exactly.
            if (mDataFormat == null || mDataFormat.Length == 0)
            {
                return RemotingWebServer.WebSite.TextPieces;
            }
            SortedList<uint, SiteResInfo> list = new SortedList<uint, SiteResInfo>();
            foreach (KeyValuePair<uint, SiteResInfo> e in RemotingWebServer.WebSite.TextPieces)
            {
                if (e.Value.Ext == mDataFormat)
                {
                    list.Add(e.Key, e.Value);
                }
            }
            return list;
        }

        /// <summary>
        /// 重建目录树，并打开pPath所指的目录
        /// </summary>
        private void LoadRes(string pPath)
        {
            // The returned folder map is looked up below with a backslash plus the lowercased
            // path; e.g. path News\2 is sought as \news\2.
            SortedDictionary<string, TreeNode> folders = ClientService.LoadSiteRes(GetResList(), TView, 1);
            // 目录树的各节点移到根节点"我的…"之下，无目录的资源即在根目录中
            TreeNode[] nodes = new TreeNode[TView.Nodes.Count];
            // The nodes are copied out before Clear so they can be re-added under the new root.
            TView.Nodes.CopyTo(nodes, 0);
            TView.Nodes.Clear();
            mRootNode = new TreeNode("我的" + mResType, 0, 0);
            mRootNode.Nodes.AddRange(nodes);
            TView.Nodes.Add(mRootNode);
            TView.ExpandAll();
            TreeNode node = mRootNode;
            // An empty or unknown path falls back to the root, so reloading after a folder
            // disappears still lands somewhere valid.
            if (pPath != null && pPath.Length > 0 && folders.ContainsKey("\\" + pPath.ToLower()))
            {
                node = folders["\\" + pPath.ToLower()];
            }
            // Setting SelectedNode may raise AfterSelect, which also calls ShowList; the explicit
            // call below makes sure the list is filled even if no event fires.
            TView.SelectedNode = node;
            ShowList(node);
        }

        /// <summary>
        /// 列出节点所在目录的资源；pNode为资源时选中它
        /// </summary>
        private void ShowList(TreeNode pNode)
        {
            // A node without a Tag is a folder (the root included); a tagged node is a resource,
            // so its parent is the folder to list.
            mCurFolder = pNode.Tag == null ? pNode : pNode.Parent;
            LView.Items.Clear();
            // Only children tagged with SiteResInfo become rows; subfolders are skipped.
            foreach (TreeNode tn in mCurFolder.Nodes)
            {
                SiteResInfo res = tn.Tag as SiteResInfo;
                if (res != null)
                {
                    ListViewItem item = new ListViewItem(res.GetTitle());
                    // Text pieces show GetExtName, other types their raw extension.
                    item.SubItems.Add(mType == 0 ? res.GetExtName() : res.Ext);
                    item.SubItems.Add(res.Len.ToString());
                    item.SubItems.Add(res.CreateDt.ToString("yyyy-MM-dd HH:mm:ss"));
                    item.Tag = res;
                    LView.Items.Add(item);
                    // Only a resource node passed as pNode gets its row selected; for a folder no
                    // row matches.
                    item.Selected = tn == pNode;
                }
            }
        }

        /// <summary>
        /// 目录的路径，各级以'\'分隔，根目录为空
        /// </summary>
        private string GetFolderPath(TreeNode pFolder)
        {
            if (pFolder == mRootNode)
            {
                return "";
            }
            // Removes the root text and one separator character; e.g. root 我的图片 (4 chars) and
            // FullPath 我的图片\a\b give Substring(5) = a\b.
            return pFolder.FullPath.Substring(mRootNode.Text.Length + 1);
        }

        /// <summary>
        /// 列表中选中的资源
        /// </summary>
        public List<SiteResInfo> GetSelectedRes()
        {
            List<SiteResInfo> list = new List<SiteResInfo>();
            foreach (ListViewItem item in LView.SelectedItems)
            {
                // Every row's Tag is the SiteResInfo set in ShowList, so the cast holds.
                list.Add((SiteResInfo)item.Tag);
            }
            return list;
        }

        private void TView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowList(e.Node);
        }

        private void LView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (LView.SelectedItems.Count == 0)
            {
                return;
            }
            if (mManager)
            {
                // In manager mode a double click edits the first selected item.
                TbarUpdate_Click(sender, e);
            }
            else if (ResChoised != null)
            {
                ResChoised(this, EventArgs.Empty);
            }
        }

        private void TbarType_Click(object sender, EventArgs e)
        {
            // The button text is used as the type name, so it must match a name Init recognises;
            // 文本 is unmatched and falls back to text.
            Init(((ToolStripButton)sender).Text, mMultiSelect, mDataFormat, mManager);
        }

        private void TbarNewFolder_Click(object sender, EventArgs e)
        {
            FrmNewCatalog frm = new FrmNewCatalog(TView, mCurFolder, 0);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                TView.SelectedNode = frm.SelectNode;
                ShowList(frm.SelectNode);
            }
        }

        private void TbarAdd_Click(object sender, EventArgs e)
        {
            // The path is taken before the dialog so a successful add reloads and reopens this
            // folder.
            string path = GetFolderPath(mCurFolder);
            bool ok;
            if (mType == 0)
            {
                ok = new FrmTextPiece(null, path).ShowDialog() == DialogResult.OK;
            }
            else if (mType == 1)
            {
                ok = new FrmUploadImage(path, false, Size.Empty, 0, "").ShowDialog() == DialogResult.OK;
            }
            else
            {
                // Flash, documents and multimedia all go through the file upload.
                ok = UploadFile(null, path);
            }
            if (ok)
            {
                LoadRes(path);
            }
        }

        private void TbarUpdate_Click(object sender, EventArgs e)
        {
            if (LView.SelectedItems.Count == 0)
            {
                return;
            }
            // Only the first selected item is edited, even with multi-select on.
            SiteResInfo res = (SiteResInfo)LView.SelectedItems[0].Tag;
            bool ok;
            if (mType == 0)
            {
                ok = new FrmTextPiece(res, res.Path).ShowDialog() == DialogResult.OK;
            }
            else if (mType == 1)
            {
                ok = new FrmUploadImage(res, false, Size.Empty, 0, "").ShowDialog() == DialogResult.OK;
            }
            else
            {
                ok = UploadFile(res, res.Path);
            }
            if (ok)
            {
                // Reloads at the resource's own path rather than the current folder.
                LoadRes(res.Path);
            }
        }

        /// <summary>
        /// 从本地文件上传Flash、多媒体或文档；pRes不为空时替换它
        /// </summary>
        private bool UploadFile(SiteResInfo pRes, string pPath)
        {
            // Only Flash narrows the file filter.
            OpenDlg.Filter = mType == 2 ? "Flash文件|*.swf" : "所有文件|*.*";
            if (OpenDlg.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            FileInfo fInfo = new FileInfo(OpenDlg.FileName);
            FileObj file = new FileObj();
            if (pRes != null)
            {
                // Setting ID makes the upload replace that resource; a new resource leaves it
                // unset.
                file.ID = pRes.ID;
            }
            file.ResType = mType;
            file.Path = pPath;
            file.Name = fInfo.Name;
            // Drops the leading dot; e.g. report.pdf gives pdf, and a file without extension gives
            // an empty string.
            file.Ext = fInfo.Extension.Length > 0 ? fInfo.Extension.Substring(1) : "";
            // The whole file is read into memory and sent in a single call.
            file.Data = File.ReadAllBytes(OpenDlg.FileName);
            file.Length = file.Data.Length;
            file.CreateDt = DateTime.Now;
            ReturnInfo ri = RemotingWebServer.UploadSiteFile(file);
            if (!ri.Result)
            {
                MessageBox.Show(ri.Info);
            }
            return ri.Result;
        }

        private void TbarDelete_Click(object sender, EventArgs e)
        {
            List<SiteResInfo> list = GetSelectedRes();
            // Nothing happens when nothing is selected or the user declines.
            if (list.Count == 0 || MessageBox.Show("确定要删除选中的" + list.Count + "项资源吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            string path = GetFolderPath(mCurFolder);
            foreach (SiteResInfo res in list)
            {
                ReturnInfo ri = DeleteRes(res);
                if (!ri.Result)
                {
                    MessageBox.Show(ri.Info);
                    // Stops at the first failure; items deleted before it stay deleted, and the
                    // tree is reloaded either way.
                    break;
                }
            }
            LoadRes(path);
        }

        private ReturnInfo DeleteRes(SiteResInfo pRes)
        {
            if (mType == 0)
            {
                return RemotingWebServer.DeleteTextPiece(pRes.ID);
            }
            if (mType == 1)
            {
                return RemotingWebServer.DeleteImage(pRes.ID);
            }
            // Flash, documents and multimedia are deleted by ID together with the type number.
            return RemotingWebServer.DeleteSiteFile(pRes.ID, mType);
        }
    }
}
