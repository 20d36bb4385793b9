/*
 * A container element that holds a fixed pane and a free pane and passes each tree-walking call on
 * to both, fixed pane first. Both panes must be set before any of these calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Miderel.Web.Eles
{
    /// <summary>
    /// 左右拆分控件
    /// </summary>
    class SplitPane : WebEle
    {
        /// <summary>
        /// 固定面板
        /// </summary>
        public WebPane FixPane;
        /// <summary>
        /// 自由面板
        /// </summary>
        public WebPane FreePane;
        /// <summary>
        /// 是否固定面板在左边
        /// </summary>
        public bool DockLeft = true;

        public SplitPane()
        {
            this.Type = (int)EnWebEleType.SplitPane;
        }

        #region override operations
        internal override void AddModToList(List<WebMod> pList)
        {
            FixPane.AddModToList(pList);
            FreePane.AddModToList(pList);
        }
        internal override void AddIdToDic(Dictionary<int, WebEle> pDic)
        {
            // Registers itself before its panes; the indexer overwrites any earlier entry with the
            // same ID instead of throwing.
            pDic[this.ID] = this;
            FixPane.AddIdToDic(pDic);
            FreePane.AddIdToDic(pDic);
        }
        internal override void AddToTree(System.Windows.Forms.TreeNode pNode)
        {
            TreeNode aNodeCurr = new TreeNode("水平二分", 2, 2);
            // Tag keeps the element, so a selected tree node leads back to it; image index 2 is
            // used for both the normal and selected states.
            aNodeCurr.Tag = this;
            pNode.Nodes.Add(aNodeCurr);
            FixPane.AddToTree(aNodeCurr);
            FreePane.AddToTree(aNodeCurr);
        }
#endregion
    }
}
