/*
 * Models a pane that holds an ordered list of child elements and passes each tree-wide operation
 * down to them. Collecting mods, registering IDs and building the tree view all walk Eles in order
 * and recurse into nested panes, while ClearMod trims only direct children.
 */
using System;
using System.Collections.Generic;
using Miderel.Web.Meta;

using System.Windows.Forms;
namespace Miderel.Web.Eles
{
    class WebPane : WebEle
    {
        public int DefaultWidth;
        public String Name;
        public BackgroundStyle Background;
        public String Title;
        public string Url;
        public TextStyle TiStyle;
        public uint Padding;
        public WebModCustomStyle CustomStyle;
        public List<WebEle> Eles = new List<WebEle>();
        public byte Skin = 255;

        public WebPane()
        {
            this.Type = 5;
        }
        public WebPane(int pID)
        {
            this.ID = pID;
            this.Type = 5;
        }
        internal override void AddModToList(List<WebMod> pList)
        {
            for (int i = 0; i < this.Eles.Count; i++)
            {
                this.Eles[i].AddModToList(pList);
            }
        }
        internal override void AddIdToDic(Dictionary<int,WebEle> pDic)
        {
            // The indexer overwrites rather than throws, so a later element with a duplicate ID
            // replaces an earlier one. The pane registers itself before its children.
            pDic[this.ID] = this;
            for (int i = 0; i < this.Eles.Count; i++)
            {
                this.Eles[i].AddIdToDic(pDic);
            }
        }
        internal void ClearMod()
        {
            // Walks backward so RemoveAt does not shift indices still to be visited; removing
            // index 2 of 4 leaves 0 and 1 in place.
            for (int i = this.Eles.Count - 1; i >= 0 ; i--)
            {
                if (this.Eles[i].Type == 4)
                {
                    this.Eles.RemoveAt(i);
                }
            }
        }
        internal override void AddToTree(TreeNode pNode)
        {
            // Image index 5 serves both the normal and selected states, and Tag lets a selected
            // node lead back to this pane.
            TreeNode node = new TreeNode("放置区(" + this.ID + ")", 5, 5);
            node.Tag = this;
            pNode.Nodes.Add(node);
            for (int i = 0; i < this.Eles.Count; i++)
            {
                this.Eles[i].AddToTree(node);
            }
        }
    }
}
