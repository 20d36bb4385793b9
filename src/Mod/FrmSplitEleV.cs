using System;
using System.Windows.Forms;

using Miderel.Web.Eles;

namespace Miderel.Mod
{
    /// <summary>
    /// 垂直分割：放置区上下排列，只设个数
    /// </summary>
    partial class FrmSplitEleV : Form
    {
        private ListPane mListPane;

        public FrmSplitEleV(ListPane pListPane)
        {
            this.InitializeComponent();
            mListPane = pListPane;
            this.NumCount.Value = Math.Max(this.NumCount.Minimum, Math.Min(this.NumCount.Maximum, mListPane.Panes.Count));
        }

        /// <summary>
        /// Grows the list with new panes of ID 0, which the page's AddEle or UpdateEle numbers, or
        /// drops the trailing panes. The elements of a dropped pane move into the last pane kept,
        /// so no module is lost with it.
        /// </summary>
        internal static void SetPaneCount(ListPane pListPane, int pCount)
        {
            while (pListPane.Panes.Count < pCount)
            {
                pListPane.Panes.Add(new WebPane());
            }
            while (pListPane.Panes.Count > pCount)
            {
                WebPane vLast = pListPane.Panes[pListPane.Panes.Count - 1];
                pListPane.Panes.RemoveAt(pListPane.Panes.Count - 1);
                WebPane vKeep = pListPane.Panes[pListPane.Panes.Count - 1];
                foreach (WebEle vEle in vLast.Eles)
                {
                    vEle.Parent = vKeep.ID;
                    vKeep.Eles.Add(vEle);
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            mListPane.WithVSplit = true;
            SetPaneCount(mListPane, (int)this.NumCount.Value);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
