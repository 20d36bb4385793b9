using System;
using System.Windows.Forms;

using Miderel.Web.Eles;
using Miderel.Web.Meta;

namespace Miderel.Mod
{
    /// <summary>
    /// 显示隐藏的模块：把选中的隐藏模块放回指定的放置区
    /// </summary>
    partial class FrmShowHiddenMod : Form
    {
        private PageBase mPage;
        /// <summary>
        /// The target area. It may be a pane of a master page, which this page does not hold.
        /// </summary>
        private int mPaneID;

        public FrmShowHiddenMod(WebPane pPane, PageBase pPage)
            : this(pPane.ID, pPage)
        {
        }

        /// <summary>
        /// Lists the hidden modules: page-level modules with Parent 0, as 隐藏模块 leaves them.
        /// </summary>
        public FrmShowHiddenMod(int pEleID, PageBase pPage)
        {
            this.InitializeComponent();
            mPaneID = pEleID;
            mPage = pPage;
            for (int i = 0; i < mPage.Eles.Count; i++)
            {
                if (mPage.Eles[i].Type == (byte)4 && mPage.Eles[i].Parent == 0)
                {
                    WebMod vMod = (WebMod)mPage.Eles[i];
                    ListViewItem vItem = new ListViewItem(vMod.ID.ToString());
                    vItem.SubItems.Add(vMod.Name);
                    vItem.SubItems.Add(vMod.Title);
                    vItem.Tag = vMod;
                    this.LViewMods.Items.Add(vItem);
                }
            }
        }

        /// <summary>
        /// The reverse of hiding: each checked module leaves the page level and is added with the
        /// area as its parent. AddEle puts it into the area when the page holds it, and otherwise
        /// keeps it at page level under the master page's area.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem vItem in this.LViewMods.Items)
            {
                if (vItem.Checked)
                {
                    WebMod vMod = (WebMod)vItem.Tag;
                    mPage.Eles.Remove(vMod);
                    vMod.Parent = mPaneID;
                    mPage.AddEle(vMod);
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
