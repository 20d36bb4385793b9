/*
 * Static helpers for the Windows Forms client: password checking, clamping a numeric control,
 * directory creation, truncation by display width, byte array comparison and building a folder
 * tree of site resources. The static constructor fills the character sets that ValidPwd reads.
 * LoadSiteRes turns each resource's backslash path into nested folder nodes and then passes the
 * tree to FormatTree. FormatTree and FormatNode reorder every level so folders come before other
 * nodes, with each group sorted by text.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Text;

using Miderel.Db.Meta;

namespace Miderel {
    class ClientService {
        /// <summary>
        /// Used only as a character set, and every value is 0. The static constructor puts the
        /// digits 0 to 9 here, fifteen symbols in mDic2 and lowercase a to z in mDic3.
        /// </summary>
        private static Dictionary<char, byte> mDic1 = new Dictionary<char, byte>();
        private static Dictionary<char, byte> mDic2 = new Dictionary<char, byte>();
        private static Dictionary<char, byte> mDic3 = new Dictionary<char, byte>();
        public static Dictionary<string, byte> BaoLiuNameDic = new Dictionary<string, byte>();
        static ClientService() {
            BaoLiuNameDic["site"] = 0;
            mDic1['0'] = 0;
            mDic1['1'] = 0;
            mDic1['2'] = 0;
            mDic1['3'] = 0;
            mDic1['4'] = 0;
            mDic1['5'] = 0;
            mDic1['6'] = 0;
            mDic1['7'] = 0;
            mDic1['8'] = 0;
            mDic1['9'] = 0;
            mDic2['~'] = 0;
            mDic2['!'] = 0;
            mDic2['@'] = 0;
            mDic2['#'] = 0;
            mDic2['$'] = 0;
            mDic2['%'] = 0;
            mDic2['^'] = 0;
            mDic2['&'] = 0;
            mDic2['*'] = 0;
            mDic2['('] = 0;
            mDic2[')'] = 0;
            mDic2['_'] = 0;
            mDic2['+'] = 0;
            mDic2['-'] = 0;
            mDic2['='] = 0;
            mDic3['a'] = 0;
            mDic3['b'] = 0;
            mDic3['c'] = 0;
            mDic3['d'] = 0;
            mDic3['e'] = 0;
            mDic3['f'] = 0;
            mDic3['g'] = 0;
            mDic3['h'] = 0;
            mDic3['i'] = 0;
            mDic3['j'] = 0;
            mDic3['k'] = 0;
            mDic3['l'] = 0;
            mDic3['m'] = 0;
            mDic3['n'] = 0;
            mDic3['o'] = 0;
            mDic3['p'] = 0;
            mDic3['q'] = 0;
            mDic3['r'] = 0;
            mDic3['s'] = 0;
            mDic3['t'] = 0;
            mDic3['u'] = 0;
            mDic3['v'] = 0;
            mDic3['w'] = 0;
            mDic3['x'] = 0;
            mDic3['y'] = 0;
            mDic3['z'] = 0;
        }

        /// <summary>
        /// Returns true only if the length is within pMin..pMax inclusive and the password has at
        /// least one digit, one mDic2 symbol and one lowercase letter. Other characters are allowed
        /// but count toward nothing. With limits 6 and 12, "abc12!" passes, while "Abc123" fails
        /// because it has no symbol.
        /// </summary>
        public static bool ValidPwd(string pPwd, int pMin, int pMax) {
            if (pPwd == null) {
                return false;
            }
            if (pPwd.Length < pMin || pPwd.Length > pMax) {
                return false;
            }
            bool hasDigital1 = false;
            bool hasDigital2 = false;
            bool hasCh = false;
            for (int i = 0; i < pPwd.Length; i++) {
                char ch = pPwd[i];
                if (mDic1.ContainsKey(ch)) {
                    hasDigital1 = true;
                }
                if (mDic2.ContainsKey(ch)) {
                    hasDigital2 = true;
                }
                if (mDic3.ContainsKey(ch)) {
                    hasCh = true;
                }
            }
            if (hasDigital1) {
                if (hasDigital2) {
                    return hasCh;
                }
            }
            return false;
        }

        internal static bool IsNull(string pStr) {
            return pStr == null || pStr.Length == 0;
        }

        /// <summary>
        /// Clamps pValue to Minimum..Maximum before assigning it, which avoids the exception Value
        /// throws outside that range, and returns the stored value. With a range of 0 to 100, an
        /// input of 150 stores and returns 100.
        /// </summary>
        public static int SetNumValue(NumericUpDown pNum, int pValue) {
            if (pValue < pNum.Minimum) {
                pNum.Value = pNum.Minimum;
            } else if (pValue > pNum.Maximum) {
                pNum.Value = pNum.Maximum;
            } else {
                pNum.Value = pValue;
            }
            return (int)pNum.Value;
        }


        public static string CreateDir(string pDir) {
            if (!Directory.Exists(pDir)) {
                Directory.CreateDirectory(pDir);
            }
            return pDir;
        }

        /// <summary>
        /// Rebuilds pTree from resources in ascending key order. A resource with a null or empty
        /// Path goes at the root. Otherwise each backslash segment becomes a folder node with image
        /// index 0. Returns a map from cumulative path keys to folder nodes.
        /// </summary>
        public static SortedDictionary<string, TreeNode> LoadSiteRes(SortedList<uint, SiteResInfo> pSortedList, TreeView pTree, int pImageIndex) {
            pTree.Nodes.Clear();
            SortedDictionary<string, TreeNode> dic = new SortedDictionary<string, TreeNode>();
            foreach (KeyValuePair<uint, SiteResInfo> e in pSortedList) {
                TreeNode resNode = new TreeNode(e.Value.GetTitle(), pImageIndex, pImageIndex);
                resNode.Tag = e.Value;
                if (e.Value.Path == null || e.Value.Path.Length == 0) {
                    pTree.Nodes.Add(resNode);
                } else {
                    string[] paths = e.Value.Path.Split('\\');
                    StringBuilder sb = new StringBuilder();
                    TreeNode tn = null;
                    for (int i = 0; i < paths.Length; i++) {
                        sb.Append("\\").Append(paths[i]);
                        // The key is lower-cased and rooted. "News\Sports" yields "\news" and then
                        // "\news\sports", so a later "news\Video" reuses the same "\news" node,
                        // which keeps the casing seen first.
                        string key = sb.ToString().ToLower();
                        if (!dic.ContainsKey(key)) {
                            // 说明未创建过。
                            TreeNode pathNode = new TreeNode(paths[i], 0, 0);
                            if (tn == null) {
                                pTree.Nodes.Add(pathNode);
                            } else {
                                tn.Nodes.Add(pathNode);
                            }
                            tn = pathNode;
                            dic[key] = pathNode;
                        } else {
                            tn = dic[key];
                        }
                    }
                    // Split always returns at least one segment, so tn is set here and the
                    // resource goes under its deepest folder.
                    tn.Nodes.Add(resNode);
                }
            }
            FormatTree(pTree);
            return dic;
        }

        /// <summary>
        /// Reorders the root level. Nodes with image index 0 count as folders: they are formatted
        /// recursively and placed first, followed by the other nodes, and each group is sorted by
        /// Text. Within a group, nodes with equal Text keep only the later one after Clear.
        /// </summary>
        public static void FormatTree(TreeView pTree) {
            SortedList<string, TreeNode> folders = new SortedList<string, TreeNode>();
            SortedList<string, TreeNode> others = new SortedList<string, TreeNode>();
            for (int i = 0; i < pTree.Nodes.Count; i++) {
                TreeNode tn = pTree.Nodes[i];
                if (tn.ImageIndex == 0) {
                    folders[tn.Text] = tn;
                    FormatNode(tn);
                } else {
                    others[tn.Text] = tn;
                }
            }
            pTree.Nodes.Clear();
            foreach (KeyValuePair<string, TreeNode> e in folders) {
                pTree.Nodes.Add(e.Value);
            }
            foreach (KeyValuePair<string, TreeNode> e in others) {
                pTree.Nodes.Add(e.Value);
            }
        }

        /// <summary>
        /// Same ordering as FormatTree, applied to one node's children and recursing into
        /// subfolders (image 0, or image 4 in CtrlWebSiteBox's page tree).
        /// </summary>
        public static void FormatNode(TreeNode pNode) {
            SortedList<string, TreeNode> folders = new SortedList<string, TreeNode>();
            SortedList<string, TreeNode> others = new SortedList<string, TreeNode>();
            for (int i = 0; i < pNode.Nodes.Count; i++) {
                TreeNode tn = pNode.Nodes[i];
                if (tn.ImageIndex == 0 || tn.ImageIndex == 4) {
                    folders[tn.Text] = tn;
                    FormatNode(tn);
                } else {
                    others[tn.Text] = tn;
                }
            }
            pNode.Nodes.Clear();
            foreach (KeyValuePair<string, TreeNode> e in folders) {
                pNode.Nodes.Add(e.Value);
            }
            foreach (KeyValuePair<string, TreeNode> e in others) {
                pNode.Nodes.Add(e.Value);
            }
        }

        /// <summary>
        /// Cuts pStr to pLen display units, counting characters above 256 as two and all others as
        /// one, and appends "..." when it cuts; the ellipsis is not counted. With pLen 5, "ab中文c"
        /// counts 1, 2, 4, 6, so the result is "ab中...".
        /// </summary>
        public static string GetSubString(string pStr, int pLen) {
            if (pStr == null || pStr.Length == 0) {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            int count = 0;
            for (int i = 0; i < pStr.Length; i++) {
                if (pStr[i] > 256) {
                    count += 2;
                } else {
                    count++;
                }
                if (count <= pLen) {
                    sb.Append(pStr[i]);
                } else {
                    sb.Append("...");
                    break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// True only when both arrays are non-null, have the same length and match byte by byte.
        /// Two empty arrays compare equal, but any null argument gives false.
        /// </summary>
        public static bool ByteEquas(byte[] pBuffer1, byte[] pBuffer2) {
            if (pBuffer1 != null && pBuffer2 != null && pBuffer1.Length == pBuffer2.Length) {
                for (int i = 0; i < pBuffer1.Length; i++) {
                    if (pBuffer1[i] != pBuffer2[i]) {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
    }
}
