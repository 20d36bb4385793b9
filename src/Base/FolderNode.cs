/*
 * Models one folder in a slash-separated path hierarchy, with its full path, parent path, display
 * text, a hit count and child folders, and copies that hierarchy into a WinForms TreeNode tree.
 * The copy runs depth-first. Each child becomes a TreeNode labelled "Text(Hits)", and each
 * FolderNode and its TreeNode point at each other through TNode and Tag.
 */
using System.Collections.Generic; 
using System.Windows.Forms;
using Miderel.Common; 
using Miderel.Common.Search;

namespace Miderel.Base
{
    internal class FolderNode
    {
        public TreeNode TNode;
        public string ParentPath;
        public string Path;
        public string Text;
        public uint Hits;

        public List<FolderNode> Nodes = new List<FolderNode>(); 
        public FolderTree SubTree;
        public FolderNode()
        {
        }

        public FolderNode(string pPath, string pText)
        {
            ParentPath = pPath;
            // For example, a parent path "/a" and text "b" give "/a/b", and an empty parent path
            // with "a" gives "/a".
            Path = pPath + "/" + pText;
            Text = pText;
        }

        #region 备份
         
        public void ToTree(TreeNode pRootRode, int pImgIndex)
        {
            // Setting both links lets a node be found from the FolderNode and lets the FolderNode
            // be found from a clicked TreeNode.
            TNode = pRootRode;
            pRootRode.Tag = this;
            for (int i = 0; i < Nodes.Count; i++)
            {
                TreeNode nde = new TreeNode(Nodes[i].Text + "(" + Nodes[i].Hits + ")", pImgIndex, pImgIndex);
                pRootRode.Nodes.Add(nde);
                Nodes[i].ToTree(nde, pImgIndex);
            }
        }

        #endregion
         
        public void ToOrgTree(TreeNode pRootRode,int pImgIndex)
        { 
            TNode = pRootRode;
            pRootRode.Tag = this;
            for (int i = 0; i < Nodes.Count; i++)
            {
                TreeNode nde = new TreeNode(Nodes[i].Text + "(" + Nodes[i].Hits + ")", pImgIndex, pImgIndex);
                pRootRode.Nodes.Add(nde);
                // Children are built through ToTree, which does the same linking and labelling.
                Nodes[i].ToTree(nde, pImgIndex);
            }
        }

    }
}
