using System;
using System.Windows.Forms;

using Miderel.Web.Eles;

namespace Miderel.Mod
{
    /// <summary>
    /// 水平三分：左、右放置区的宽度，中间放置区占余下的宽度
    /// </summary>
    partial class FrmSplitEle3 : Form
    {
        /// <summary>
        /// The split being edited in place. A new split arrives without panes; they are made on OK
        /// and get their IDs when the page adds the element.
        /// </summary>
        private TriSplitPane mTriSplitPane;

        public FrmSplitEle3(TriSplitPane pTriSplitPane)
        {
            this.InitializeComponent();
            mTriSplitPane = pTriSplitPane;
            if (mTriSplitPane.LeftPane != null)
            {
                ClientService.SetNumValue(this.NumLeftWidth, mTriSplitPane.LeftPane.Width);
            }
            if (mTriSplitPane.RightPane != null)
            {
                ClientService.SetNumValue(this.NumRightWidth, mTriSplitPane.RightPane.Width);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (mTriSplitPane.LeftPane == null)
            {
                mTriSplitPane.LeftPane = new WebPane();
            }
            if (mTriSplitPane.FreePane == null)
            {
                mTriSplitPane.FreePane = new WebPane();
            }
            if (mTriSplitPane.RightPane == null)
            {
                mTriSplitPane.RightPane = new WebPane();
            }
            mTriSplitPane.LeftPane.Width = (int)this.NumLeftWidth.Value;
            mTriSplitPane.RightPane.Width = (int)this.NumRightWidth.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
