using System;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Web;
using Miderel.Web.Meta;

namespace Miderel.Frm
{
    /// <summary>
    /// 母板页属性：在母板文件夹节点上添加顶层母板页，或修改一个母板页
    /// </summary>
    internal partial class FrmMasterPage : Form
    {
        /// <summary>
        /// 添加时为新母板挂接的节点，修改时为母板自身的节点
        /// </summary>
        private TreeNode mNode;
        /// <summary>
        /// 修改的母板页，添加时为null
        /// </summary>
        private WebMasterPage mMasterPage;
        /// <summary>
        /// 新子母板的上级母板，顶层母板为null
        /// </summary>
        private WebMasterPage mParent;

        public FrmMasterPage(TreeNode pNode)
            : this(pNode, null, null)
        {
        }

        public FrmMasterPage(WebMasterPage pMasterPage)
            : this(pMasterPage.Node, pMasterPage, null)
        {
        }

        /// <summary>
        /// mParent is set only through this constructor. The public ones pass null, which gives
        /// either a top-level add or an edit.
        /// </summary>
        protected FrmMasterPage(TreeNode pNode, WebMasterPage pMasterPage, WebMasterPage pParent)
        {
            InitializeComponent();
            mNode = pNode;
            mMasterPage = pMasterPage;
            mParent = pParent;
            if (mMasterPage != null)
            {
                TxtName.Text = mMasterPage.Name;
            }
            else
            {
                this.Text = "添加母板页";
            }
            ctrlPageSetting1.SetPageSetting(mMasterPage == null ? null : mMasterPage.Setting);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string name = TxtName.Text.Trim();
            if (name.Length == 0)
            {
                MessageBox.Show("请输入母板页名称！");
                return;
            }

            // The changes go to a copy, so a refused save leaves the master page as it was.
            WebMasterPage page = new WebMasterPage();
            if (mMasterPage != null)
            {
                page.Update(mMasterPage);
                page.Depth = mMasterPage.Depth;
            }
            else
            {
                page.SiteID = RemotingWebServer.WebSite.ID;
                if (mParent != null)
                {
                    page.MasterPageID = mParent.ID;
                    // A sub-master sits one level below its parent; for example, parent Depth 1
                    // gives 2.
                    page.Depth = (byte)(mParent.Depth + 1);
                }
            }
            page.Name = name;
            page.Setting = ctrlPageSetting1.GetPageSetting();

            ReturnInfo ri = RemotingWebServer.UpdatePage(page);
            // On refusal nothing local has changed, and the dialog stays open with the server's
            // message.
            if (!ri.Result)
            {
                MessageBox.Show(ri.Info);
                return;
            }
            if (mMasterPage == null)
            {
                // A new master page (ID 0) gets its ID from the server's answer.
                uint.TryParse(ri.Info, out page.ID);
                RemotingWebServer.WebSite.MasterPages[page.ID] = page;
                TreeNode node = new TreeNode(page.Name, 2, 2);
                node.Tag = page;
                // Page and node refer to each other through Node and Tag, so either can be reached
                // from the other.
                page.Node = node;
                mNode.Nodes.Add(node);
                mNode.Expand();
            }
            else
            {
                // Copying back into the existing object lets everything that already holds it see
                // the new name and setting.
                mMasterPage.Update(page);
                mNode.Text = mMasterPage.Name;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
