/*
 * Layout element split into left, middle and right panes. Each traversal (collecting modules,
 * indexing IDs, building the tree view) visits LeftPane, FreePane and RightPane in that order, so
 * all three must be set before any traversal is called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Miderel.Web.Eles
{
    /// <summary>
    /// 左中右三分割窗体
    /// </summary>
    class TriSplitPane:WebEle
    {
        public WebPane LeftPane;
        public WebPane FreePane;
        public WebPane RightPane;
        public TriSplitPane()
        {
            base.Type = 3;
        }
        internal override void AddModToList(List<WebMod> pList)
        {
            LeftPane.AddModToList(pList);
            FreePane.AddModToList(pList);
            RightPane.AddModToList(pList);          
        }
        internal override void AddIdToDic(Dictionary<int, WebEle> pDic)
        {
            // The container registers itself before its panes, so the dictionary holds this
            // element and every element below it.
            pDic[ID] = this;
            LeftPane.AddIdToDic(pDic);
            FreePane.AddIdToDic(pDic);
            RightPane.AddIdToDic(pDic);
        }

        internal override void AddToTree(TreeNode pNode)
        {
            // Image and selected-image index 3 give this node the same icon as the element's Type.
            TreeNode tn = new TreeNode("水平三分", 3, 3);
            tn.Tag = this;
            pNode.Nodes.Add(tn);
            LeftPane.AddToTree(tn);
            FreePane.AddToTree(tn);
            RightPane.AddToTree(tn);
        }
    }
}
