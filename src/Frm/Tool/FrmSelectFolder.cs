/*
 * Lets the user pick one of the site's existing text-snippet folders, or name a new folder beneath
 * it, and returns the result in SelectedPath with DialogResult.OK. The constructor builds the
 * whole tree once from RemotingWebServer.WebSite.GetPathList. A dictionary keyed by full path lets
 * paths share their parent nodes. The OK handler joins the selected node's Tag with the trimmed
 * new name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Miderel.Web;

namespace Miderel.Frm.Tool
{
    /// <summary>
    /// 选择新文本片段的存放目录：站点文本片段已有的目录，或在其下新建的目录
    /// </summary>
    partial class FrmSelectFolder : Form
    {
        /// <summary>
        /// The chosen folder, backslash separated like SiteResInfo.Path ("" is the root).
        /// </summary>
        public string SelectedPath;

        public FrmSelectFolder()
        {
            this.InitializeComponent();
            TreeNode vRoot = new TreeNode("根目录");
            vRoot.Tag = "";
            this.TViewFolder.Nodes.Add(vRoot);
            // Each folder path "a\b" adds the nodes a and a\b; a node's Tag is its full path.
            Dictionary<string, TreeNode> vNodes = new Dictionary<string, TreeNode>();
            List<string> vPaths = RemotingWebServer.WebSite.GetPathList(0);
            for (int i = 0; i < vPaths.Count; i++)
            {
                TreeNode vParent = vRoot;
                string vPath = "";
                // RemoveEmptyEntries drops the empty pieces from leading, trailing or doubled
                // backslashes, so "\a\\b\" gives the same nodes as "a\b", and an empty path adds
                // nothing.
                string[] vNames = vPaths[i].Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                for (int j = 0; j < vNames.Length; j++)
                {
                    vPath = j == 0 ? vNames[j] : vPath + "\\" + vNames[j];
                    TreeNode vNode;
                    // Paths "a\b" and "a\c" both find node "a" here and reuse it, so "a" appears
                    // only once in the tree.
                    if (!vNodes.TryGetValue(vPath, out vNode))
                    {
                        vNode = new TreeNode(vNames[j]);
                        vNode.Tag = vPath;
                        vParent.Nodes.Add(vNode);
                        vNodes[vPath] = vNode;
                    }
                    vParent = vNode;
                }
            }
            this.TViewFolder.ExpandAll();
            // Starting on the root means pressing OK without choosing anything returns "".
            this.TViewFolder.SelectedNode = vRoot;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no selection the root path "" is used.
            string vPath = this.TViewFolder.SelectedNode == null ? "" : (string)this.TViewFolder.SelectedNode.Tag;
            // A new folder name goes under the selected folder.
            string vName = this.TxtName.Text.Trim();
            if (vName.Length > 0)
            {
                // Selected "a" and name "x" give "a\x"; with the root selected, the result is just
                // "x".
                vPath = vPath.Length > 0 ? vPath + "\\" + vName : vName;
            }
            this.SelectedPath = vPath;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
