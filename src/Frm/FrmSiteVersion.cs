/*
 * Shows a read-only summary of the current web site: its responsible-party fields as name/value
 * rows in LViewOwner, and its copies in LViewCopies. The constructor reads
 * RemotingWebServer.WebSite once and feeds both lists through AddOwnerItem and AddCopyItem, and
 * nothing is written back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Miderel.Web;
using Miderel.Web.Meta;

namespace Miderel.Frm
{
    /// <summary>
    /// 网站版本：责任者信息与网站的各个版本（只读）
    /// </summary>
    internal partial class FrmSiteVersion : Form
    {
        public FrmSiteVersion()
        {
            InitializeComponent();
            WebSiteInfo site = RemotingWebServer.WebSite;
            WebSiteOwner owner = site.Owner;
            AddOwnerItem("责任人", owner._责任人);
            AddOwnerItem("责任人身份证号", owner._责任人身份证号);
            AddOwnerItem("企业名称", owner._企业名称);
            AddOwnerItem("主营业务", owner._主营业务);
            AddOwnerItem("企业简介", owner._企业简介);
            AddOwnerItem("联系电话", owner._联系电话);
            AddOwnerItem("电子邮件", owner._电子邮件);
            AddOwnerItem("组织机构代码", owner._组织机构代码);
            AddOwnerItem("营业执照代码", owner._营业执照代码);
            AddOwnerItem("网站备案编号", owner._网站备案编号);
            AddOwnerItem("申请顶级域名绑定", owner._申请顶级域名绑定);

            // The current copy is listed first, then the other copies.
            AddCopyItem(site.CurSite, "当前版本");
            // With CopySites null, only the current copy's row appears.
            if (site.CopySites != null)
            {
                foreach (KeyValuePair<uint, WebSiteCopyInfo> kv in site.CopySites)
                {
                    // The current copy already has its row, so its entry in CopySites is skipped
                    // to avoid a duplicate; the others follow the dictionary's enumeration order.
                    if (kv.Value.ID != site.CurSite.ID)
                    {
                        AddCopyItem(kv.Value, kv.Value.CloneSource);
                    }
                }
            }
        }

        private void AddOwnerItem(string pName, string pValue)
        {
            ListViewItem item = LViewOwner.Items.Add(pName);
            item.SubItems.Add(pValue);
        }

        private void AddCopyItem(WebSiteCopyInfo pCopy, string pNote)
        {
            // Subitems are added in the order of the designer's columns: name, creation time in
            // 24-hour form without seconds, state, then the note.
            ListViewItem item = LViewCopies.Items.Add(pCopy.Name);
            item.SubItems.Add(pCopy.CreateDt.ToString("yyyy-MM-dd HH:mm"));
            item.SubItems.Add(pCopy.State.ToString());
            item.SubItems.Add(pNote);
        }
    }
}
