/*
 * Groups child panes under one layout element split either vertically or horizontally. Collecting
 * modules, registering ids and building the tree node all pass down to each pane in list order.
 * The element registers itself and adds its own tree node before visiting its children.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System;
using Miderel.Web.Meta;

namespace Miderel.Web.Eles
{
    internal class ListPane : WebEle
    {

        public bool WithVSplit;
        public List<WebPane> Panes = new List<WebPane>();
        public ListPane()
        {
            // The element kind for this class is type code 1.
            Type = 1;
        }
        internal override void AddModToList(List<WebMod> pList)
        {
            for (int i = 0; i < Panes.Count; i++)
                Panes[i].AddModToList(pList);
        }
        internal override void AddIdToDic(Dictionary<int, WebEle> pDic)
        {
            // An existing entry with the same ID is overwritten.
            pDic[this.ID] = this;
            for (int i = 0; i < Panes.Count; i++)
                Panes[i].AddIdToDic(pDic);
        }
        internal override void AddToTree(TreeNode pNode)
        {
            TreeNode nde;
            // WithVSplit picks the label and image index, 6 for vertical and 1 for horizontal.
            if (WithVSplit)
                nde = new TreeNode("垂直分割", 6, 6);
            else
                nde = new TreeNode("水平分割", 1, 1);
            nde.Tag = this;
            pNode.Nodes.Add(nde);
            for (int i = 0; i < Panes.Count; i++)
                Panes[i].AddToTree(nde);
        }
    }
}
