/*
 * Edits a ListPane as a horizontal split: the grid lists one row per pane with its ID and width,
 * and SynRows keeps the row count equal to NumCount. On OK the pane list is resized through
 * FrmSplitEleV.SetPaneCount, and each row's width is written to the pane at the same index.
 */
using System;
using System.Windows.Forms;

using Miderel.Web.Eles;

namespace Miderel.Mod
{
    /// <summary>
    /// 水平分割：放置区左右排列，设个数和各放置区的宽度
    /// </summary>
    partial class FrmSplitEleH : Form
    {
        private ListPane mListPane;

        public FrmSplitEleH(ListPane pListPane)
        {
            this.InitializeComponent();
            mListPane = pListPane;
            for (int i = 0; i < mListPane.Panes.Count; i++)
            {
                this.GridPanes.Rows.Add(mListPane.Panes[i].ID.ToString(), mListPane.Panes[i].Width);
            }
            this.NumCount.Value = Math.Max(this.NumCount.Minimum, Math.Min(this.NumCount.Maximum, mListPane.Panes.Count));
            // Setting Value raises ValueChanged only when it changes; with no panes it stays at
            // the default 2, so this call is what adds the two new rows.
            SynRows();
        }

        /// <summary>
        /// One row per pane; rows past the old panes are the new ones.
        /// </summary>
        private void SynRows()
        {
            while (this.GridPanes.Rows.Count < this.NumCount.Value)
            {
                this.GridPanes.Rows.Add("新增", 0);
            }
            while (this.GridPanes.Rows.Count > this.NumCount.Value)
            {
                this.GridPanes.Rows.RemoveAt(this.GridPanes.Rows.Count - 1);
            }
        }

        private void NumCount_ValueChanged(object sender, EventArgs e)
        {
            SynRows();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            mListPane.WithVSplit = false;
            FrmSplitEleV.SetPaneCount(mListPane, (int)this.NumCount.Value);
            // Row i matches pane i because SynRows kept the row count equal to NumCount, the count
            // just applied.
            for (int i = 0; i < mListPane.Panes.Count; i++)
            {
                // A blank or non-numeric width counts as 0, the automatic width.
                int vWidth;
                int.TryParse(Convert.ToString(this.GridPanes.Rows[i].Cells[1].Value), out vWidth);
                // Negative entries also become 0.
                mListPane.Panes[i].Width = Math.Max(0, vWidth);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
