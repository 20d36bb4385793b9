/*
 * Reuses the FrmMasterPage dialog for sub-master pages, choosing add or edit mode by which base
 * argument is null, and retitles the form.
 */
using System;
using System.Windows.Forms;
using Miderel.Web.Meta;

namespace Miderel.Frm
{
    /// <summary>
    /// 子母板页属性：在母板页节点下添加子母板页，或修改一个子母板页
    /// </summary>
    internal class FrmSubMasterPage : FrmMasterPage
    {
        /// <summary>
        /// 在pNode的母板页下添加子母板页，深度为上级加一
        /// </summary>
        public FrmSubMasterPage(TreeNode pNode)
            : base(pNode, null, (WebMasterPage)pNode.Tag)
        {
            this.Text = "添加子母板页";
        }

        /// <summary>
        /// Edit mode passes the page itself, and the parent argument is null.
        /// </summary>
        public FrmSubMasterPage(TreeNode pNode, WebMasterPage pMasterPage)
            : base(pNode, pMasterPage, null)
        {
            this.Text = "子母板页属性";
        }
    }
}
