/*
 * Builds a folder hierarchy from IdName records whose Name is a slash-separated path and whose ID
 * becomes the hit count of the deepest folder. All maps each cumulative path such as "/a/b" to its
 * node, so shared prefixes reuse one node. Nodes are linked to their parents only after every
 * record is read.
 */
using System.Collections.Generic; 
using System.Windows.Forms;
using System.Text;
using Miderel.Common.Search;

namespace Miderel.Base
{
    internal class FolderTree : FolderNode
    {
        public object Tag;
        public Dictionary<string, FolderNode> All = new Dictionary<string, FolderNode>();
        public FolderTree()
        {
        }

        public FolderTree(IdName[] pData)
        {
            if (pData != null)
            {
                for (int i = 0; i < pData.Length; i++)
                {
                    string Dir = pData[i].Name;
                    // Empty segments are dropped, so "a//b/" and "/a/b" both yield "/a/b".
                    string[] P_Arr = Dir.Split(new char[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries);
                    StringBuilder Temp = new StringBuilder();
                    FolderNode TempNode = null;
                    for (int j = 0; j < P_Arr.Length; j++)
                    {
                        string ParentDir = Temp.ToString();
                        Temp.Append("/").Append(P_Arr[j]);
                        if (!All.ContainsKey(Temp.ToString()))
                        {
                            TempNode = new FolderNode(ParentDir, P_Arr[j]);
                            All[TempNode.Path] = TempNode;
                        }
                        else
                            TempNode = All[Temp.ToString()];
                    }
                    // A name with no segments leaves TempNode null and sets no hits. A repeated
                    // path takes the ID of the later record.
                    if (TempNode != null)
                        TempNode.Hits = pData[i].ID;
                }
                foreach (KeyValuePair<string, FolderNode> nde in All)
                {
                    // Top-level folders have an empty ParentPath, which is never a key because all
                    // keys start with "/", so they attach to this root.
                    if (nde.Value.ParentPath != null && All.ContainsKey(nde.Value.ParentPath))
                        All[nde.Value.ParentPath].Nodes.Add(nde.Value);
                    else
                        this.Nodes.Add(nde.Value);
                }
            }
        }

        internal TreeNode Open(string pCurPath)
        {
            // Falls back to the root's TreeNode when the path is null or unknown.
            return pCurPath != null && All.ContainsKey(pCurPath) ? All[pCurPath].TNode : this.TNode;
        }

        internal void Remove(FolderNode pNode)
        {
            // Descendants of the removed node keep their own entries in All.
            All.Remove(pNode.Path);
            if (pNode.ParentPath != null && All.ContainsKey(pNode.ParentPath))
                All[pNode.ParentPath].Nodes.Remove(pNode);
            else
                Nodes.Remove(pNode);
        }

    }
}
