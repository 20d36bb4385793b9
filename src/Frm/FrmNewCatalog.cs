using System;
using System.Windows.Forms;
using Miderel.Base;

namespace Miderel.Frm
{
    /// <summary>
    /// 新建目录：在给定节点下（为null时在树的根上）添加一个目录节点，由SelectNode返回
    /// </summary>
    internal partial class FrmNewCatalog : Form
    {
        /// <summary>
        /// 新建的目录节点，Tag由调用者设置
        /// </summary>
        public TreeNode SelectNode;

        private TreeView mTree;
        private TreeNode mParent;
        private int mImageIndex;

        public FrmNewCatalog(TreeView pTree, TreeNode pParent, int pImageIndex)
        {
            InitializeComponent();
            mTree = pTree;
            mParent = pParent;
            mImageIndex = pImageIndex;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string name = TxtName.Text.Trim();
            if (name.Length == 0)
            {
                MessageBox.Show("请输入目录名称！");
                return;
            }
            TreeNodeCollection nodes = mParent == null ? mTree.Nodes : mParent.Nodes;
            foreach (TreeNode node in nodes)
            {
                // Folders of the content and account trees show a "(count)" suffix, so their
                // plain name is read from the FolderNode in the Tag.
                string text = node.Tag is FolderNode ? ((FolderNode)node.Tag).Text : node.Text;
                if (string.Equals(text, name, StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.Show("同一级中已有名为“" + name + "”的项目！");
                    return;
                }
            }
            SelectNode = new TreeNode(name, mImageIndex, mImageIndex);
            nodes.Add(SelectNode);
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
