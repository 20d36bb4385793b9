using System;
using System.Windows.Forms;

using Miderel.Web.Eles;

namespace Miderel.Mod
{
    /// <summary>
    /// 水平二分：固定放置区的位置和宽度，另一放置区占余下的宽度
    /// </summary>
    partial class FrmSplitEle2 : Form
    {
        /// <summary>
        /// The split being edited in place. A new split arrives without panes; they are made on OK
        /// and get their IDs when the page adds the element.
        /// </summary>
        private SplitPane mSplitPane;

        public FrmSplitEle2(SplitPane pSplitPane)
        {
            this.InitializeComponent();
            mSplitPane = pSplitPane;
            if (mSplitPane.DockLeft)
            {
                this.RadioLeft.Checked = true;
            }
            else
            {
                this.RadioRight.Checked = true;
            }
            if (mSplitPane.FixPane != null)
            {
                this.NumFixWidth.Value = Math.Max(this.NumFixWidth.Minimum, Math.Min(this.NumFixWidth.Maximum, mSplitPane.FixPane.Width));
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (mSplitPane.FixPane == null)
            {
                mSplitPane.FixPane = new WebPane();
            }
            if (mSplitPane.FreePane == null)
            {
                mSplitPane.FreePane = new WebPane();
            }
            mSplitPane.DockLeft = this.RadioLeft.Checked;
            mSplitPane.FixPane.Width = (int)this.NumFixWidth.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
