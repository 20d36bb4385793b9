using System;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Db.Condition;
using Miderel.Web;

namespace Miderel.Frm.Ctrl
{
    /// <summary>
    /// 站点私有内容的列表条件：左边是站点的资讯、产品、招聘、供求库及其分组，右边是显示条数、长度、日期和自定义母板
    /// </summary>
    internal partial class CtrlCxSiteDbCondition : UserControl
    {
        /// <summary>
        /// Condition of the last SetCondition; re-ticking the master checkbox reloads its master
        /// setting from here.
        /// </summary>
        private SiteDataExplorerCondition mCnn;

        public CtrlCxSiteDbCondition()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the four site databases with their groups. A null condition only fills the tree.
        /// </summary>
        public void SetCondition(SiteDataExplorerCondition pCnn)
        {
            this.mCnn = pCnn;
            this.TViewDb.Nodes.Clear();
            this.AddDb("新闻资讯", SysDbDefines.资讯库标识);
            this.AddDb("产品信息", SysDbDefines.产品库标识);
            this.AddDb("招聘信息", SysDbDefines.招聘库标识);
            this.AddDb("供求信息", SysDbDefines.供求库标识);
            this.TViewDb.ExpandAll();
            if (pCnn != null)
            {
                this.ChkUseMaster.Checked = pCnn.MstSetting != null;
                for (int i = 0; i < this.TViewDb.Nodes.Count; i++)
                {
                    FolderTree vTree = (FolderTree)this.TViewDb.Nodes[i].Tag;
                    if (pCnn.Db == vTree.Tag.ToString())
                    {
                        // An empty or vanished group opens the database node itself.
                        this.TViewDb.SelectedNode = vTree.Open(pCnn.Group);
                        break;
                    }
                }
                // NumericUpDown.Value throws outside Minimum..Maximum, so the saved values are
                // clamped first.
                if (pCnn.ListCount < this.numCount.Minimum) pCnn.ListCount = (int)this.numCount.Minimum;
                if (pCnn.ListCount > this.numCount.Maximum) pCnn.ListCount = (int)this.numCount.Maximum;
                this.numCount.Value = pCnn.ListCount;
                if (pCnn.TitleLen < this.numTitleLen.Minimum) pCnn.TitleLen = (int)this.numTitleLen.Minimum;
                if (pCnn.TitleLen > this.numTitleLen.Maximum) pCnn.TitleLen = (int)this.numTitleLen.Maximum;
                this.numTitleLen.Value = pCnn.TitleLen;
                this.ChkDate.Checked = pCnn.ShowDate;
                this.TxtDateFormat.Text = pCnn.DateFormat;
            }
        }

        /// <summary>
        /// Adds one database node; its Tag is the group tree, whose own Tag is the database id.
        /// </summary>
        private void AddDb(string pName, int pDbId)
        {
            FolderTree vTree = new FolderTree(RemotingWebServer.GetGroupList(pDbId));
            vTree.Tag = pDbId;
            TreeNode vNode = new TreeNode(pName);
            this.TViewDb.Nodes.Add(vNode);
            vTree.ToTree(vNode, 0);
        }

        /// <summary>
        /// Returns null after a message when nothing is selected. A database node stands for all
        /// its groups (Group ""), a group node for that group's path.
        /// </summary>
        public SiteDataExplorerCondition GetCondition()
        {
            if (this.TViewDb.SelectedNode == null)
            {
                MessageBox.Show("请选择数据源！");
                return null;
            }
            SiteDataExplorerCondition cnn = new SiteDataExplorerCondition();
            if (this.ChkUseMaster.Checked)
            {
                cnn.MstSetting = this.ctrlMasterSetting1.GetMasterSetting();
            }
            TreeNode vRoot = this.TViewDb.SelectedNode;
            while (vRoot.Parent != null)
            {
                vRoot = vRoot.Parent;
            }
            cnn.Db = ((FolderTree)vRoot.Tag).Tag.ToString();
            if (vRoot == this.TViewDb.SelectedNode)
            {
                cnn.Group = "";
            }
            else
            {
                cnn.Group = ((FolderNode)this.TViewDb.SelectedNode.Tag).Path;
            }
            cnn.ListCount = (int)this.numCount.Value;
            cnn.TitleLen = (int)this.numTitleLen.Value;
            cnn.ShowDate = this.ChkDate.Checked;
            cnn.DateFormat = this.TxtDateFormat.Text;
            return cnn;
        }

        private void ChkUseMaster_CheckedChanged(object sender, EventArgs e)
        {
            this.ctrlMasterSetting1.Enabled = this.ChkUseMaster.Checked;
            if (this.ChkUseMaster.Checked)
            {
                this.ctrlMasterSetting1.SetMasterSetting(this.mCnn != null ? this.mCnn.MstSetting : null);
            }
        }

        private void ChkDate_CheckedChanged(object sender, EventArgs e)
        {
            this.TxtDateFormat.Enabled = this.ChkDate.Checked;
        }
    }
}
