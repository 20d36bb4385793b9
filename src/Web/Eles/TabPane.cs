/*
 * A tab container element with styling fields for its tabs, cards and border, plus a list of
 * panes. Its overrides walk Panes in list order to collect modules, register IDs and build the
 * tree node. The list order therefore decides the order of modules and child nodes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Miderel.Web.Meta;

namespace Miderel.Web.Eles
{
    /// <summary>
    /// 选项卡容器
    /// </summary>
    class TabPane : WebEle
    {
        /// <summary>
        /// 卡片背景
        /// </summary>
        public BackgroundStyle CardBackGround;
        /// <summary>
        /// 选项卡背景
        /// </summary>
        public BackgroundStyle TabBackGround;
        /// <summary>
        /// 选中选项卡背景
        /// </summary>
        public BackgroundStyle TabSelectedBackGround;
        /// <summary>
        /// 隐藏卡片边框
        /// </summary>
        public bool HideCardBorder;
        /// <summary>
        /// 卡片文字样式
        /// </summary>
        public TextStyle CardTextStyle;
        /// <summary>
        /// 状态层的序号
        /// </summary>
        public int TabStart;
        /// <summary>
        /// 切换时自动改变主切换ID,0为不改变，1为内置切换，2，3为其他切换
        /// </summary>
        public byte ClickChange;

        /// <summary>
        /// 边框颜色
        /// </summary>
        public string BorderColor;

        #region selected tab text color
        /// <summary>
        /// 选中标签文字颜色
        /// </summary>
        public string SelectedTabTextColor = "white";
        #endregion

        #region tab panes

        /// <summary>
        /// 选项卡标签内容
        /// </summary>
        public List<WebPane> Panes = new List<WebPane>();
        #endregion

        #region 宽度和高度,从0开始，-1为未赋值
        /// <summary>
        /// 选项卡宽度
        /// </summary>
        public int TabWidth = 60;
        /// <summary>
        /// 选项卡高度
        /// </summary>
        public int TabHeight = 26;
        #endregion

        public TabPane()
        {
            this.Type = (int)EnWebEleType.TabPane;
        }

        #region override operations
        internal override void AddModToList(List<WebMod> pList)
        {
            // The container adds nothing of its own; each pane adds its own, in list order.
            for (int C = 0; C < Panes.Count; C++)
            {
                Panes[C].AddModToList(pList);
            }
        }
        internal override void AddIdToDic(Dictionary<int, WebEle> pDic)
        {
            // Registers itself before its panes. An ID already present is overwritten rather than
            // rejected, and an empty Panes list registers only the container.
            pDic[this.ID] = this;
            for (int C = 0; C < Panes.Count; C++)
            {
                Panes[C].AddIdToDic(pDic);
            }
        }
        internal override void AddToTree(TreeNode pNode)
        {
            // The node joins its parent before the panes attach under it, using image index 8 for
            // both states; an empty Panes list gives a node without children.
            TreeNode aNodeCurr = new TreeNode("选项卡", 8, 8);
            aNodeCurr.Tag = this;
            pNode.Nodes.Add(aNodeCurr);
            for (int C = 0; C < Panes.Count; C++)
            {
                Panes[C].AddToTree(aNodeCurr);
            }
        }

        #endregion
    }
}
