/*
 * Adds a web page under a folder node of the site tree, or edits the page that a page node holds;
 * which one depends on whether the node's Tag is a WebPage. The constructor fills the fields,
 * works out the folder path and loads the master page list. btnOk_Click checks the name and builds
 * a new WebPage from the fields. It sends that page through RemotingWebServer.UpdatePage, and only
 * when the server accepts it does it change the local page list and the tree. mPage and mPath,
 * both set in the constructor, decide in the click handler whether this is an add or an edit, and
 * which folder the name must be unique in.
 */
using System;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Web;
using Miderel.Web.Meta;

namespace Miderel.Frm
{
    /// <summary>
    /// 网页属性：在目录节点上添加网页，在网页节点上修改网页
    /// </summary>
    internal partial class FrmWebPage : Form
    {
        /// <summary>
        /// For an add, this is the folder node that receives the new child node; for an edit, it is
        /// the page node whose text is refreshed.
        /// </summary>
        private TreeNode mNode;
        /// <summary>
        /// 修改的网页，添加时为null
        /// </summary>
        private WebPage mPage;
        /// <summary>
        /// The folder path relative to the pages root, with no leading backslash and empty for the
        /// root; the backslash is added only for the label.
        /// </summary>
        private string mPath;

        public FrmWebPage(TreeNode pNode)
        {
            InitializeComponent();
            mNode = pNode;
            mPage = pNode.Tag as WebPage;

            if (mPage == null)
            {
                // Folder nodes (image 4) up to the pages root give the backslash path that
                // CtrlWebSiteBox.LoadPages splits again.
                mPath = "";
                for (TreeNode node = pNode; node != null && node.ImageIndex == 4; node = node.Parent)
                {
                    // For folder "b" inside folder "a", the first pass gives "b" and the next
                    // gives "a\b"; the loop stops at the first ancestor that is not a folder.
                    mPath = mPath.Length == 0 ? node.Text : node.Text + "\\" + mPath;
                }
                this.Text = "添加网页";
            }
            else
            {
                mPath = mPage.Path == null ? "" : mPage.Path;
                TxtName.Text = mPage.Name;
                // The root "index" page is the site's default page and keeps its name.
                TxtName.ReadOnly = (pNode.ImageIndex == 6);
                TxtTitle.Text = mPage.Title;
                TxtKeyWords.Text = mPage.KeyWords;
                TxtDescription.Text = mPage.Description;
                this.Text = "网页属性";
            }
            LabPath.Text = "所在目录：\\" + mPath;

            CmbMasterPage.Items.AddRange(RemotingWebServer.GetMasterPages());
            // A new page looks for an item with ID 0; if there is none, the check below falls back
            // to the first item.
            uint masterId = mPage == null ? 0 : mPage.MasterPageID;
            for (int i = 0; i < CmbMasterPage.Items.Count; i++)
            {
                // Items are matched by their parsed ID, not by their text.
                if (GetMasterPageID(CmbMasterPage.Items[i].ToString()) == masterId)
                {
                    CmbMasterPage.SelectedIndex = i;
                    break;
                }
            }
            // An edited page whose master ID is not in the list keeps no selection, and the save
            // then stores 0.
            if (mPage == null && CmbMasterPage.SelectedIndex == -1 && CmbMasterPage.Items.Count > 0)
            {
                CmbMasterPage.SelectedIndex = 0;
            }

            // The settings control is filled even when unchecked, with null for pages that have no
            // Setting.
            ChkSetting.Checked = (mPage != null && mPage.Setting != null);
            ctrlPageSetting1.SetPageSetting(mPage == null ? null : mPage.Setting);
            ctrlPageSetting1.Enabled = ChkSetting.Checked;
        }

        /// <summary>
        /// Items read "ID_名称" with a leading '-' per sub-master level, as GetMasterPages gives.
        /// </summary>
        private static uint GetMasterPageID(string pItem)
        {
            uint id;
            // For "--12_Main", Trim gives "12_Main", Split gives "12", and the result is 12; text
            // that does not parse gives 0.
            uint.TryParse(pItem.Trim('-').Split('_')[0], out id);
            return id;
        }

        private void ChkSetting_CheckedChanged(object sender, EventArgs e)
        {
            ctrlPageSetting1.Enabled = ChkSetting.Checked;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string name = TxtName.Text.Trim();
            if (name.Length == 0)
            {
                MessageBox.Show("请输入网页名称！");
                return;
            }
            foreach (char c in name)
            {
                // The c > 127 test rejects non-ASCII letters such as Chinese, which
                // IsLetterOrDigit alone would accept.
                if (c > 127 || !(char.IsLetterOrDigit(c) || c == '_' || c == '-'))
                {
                    MessageBox.Show("网页名称只能由英文字母、数字、下划线和减号组成！");
                    return;
                }
            }
            // An edit that keeps the name, or changes only its case, skips the reserved-name and
            // duplicate checks.
            if (mPage == null || !name.Equals(mPage.Name, StringComparison.OrdinalIgnoreCase))
            {
                if (Program.HoldNameDic.ContainsKey(name.ToLower()))
                {
                    MessageBox.Show("“" + name + "”是系统保留的名称（" + Program.HoldNameDic[name.ToLower()] + "），请换一个名称！");
                    return;
                }
                foreach (WebPage wp in RemotingWebServer.WebSite.CurSite.Pages.Values)
                {
                    // Two pages are duplicates when both the name and the folder match, ignoring
                    // case, with a null Path counted as the root; the page being edited is
                    // excluded.
                    if (wp != mPage && name.Equals(wp.Name, StringComparison.OrdinalIgnoreCase)
                        && mPath.Equals(wp.Path == null ? "" : wp.Path, StringComparison.OrdinalIgnoreCase))
                    {
                        MessageBox.Show("本目录中已有名为“" + name + "”的网页！");
                        return;
                    }
                }
            }

            // The changes go to a copy, so a refused save leaves the page as it was.
            WebPage page = new WebPage();
            if (mPage != null)
            {
                page.Update(mPage);
                page.QQOnLine = mPage.QQOnLine;
                page.MetaTag = mPage.MetaTag;
            }
            else
            {
                page.SiteID = RemotingWebServer.WebSite.ID;
                page.SiteCopyID = RemotingWebServer.WebSite.CurSite.ID;
                page.Path = mPath;
            }
            page.Name = name;
            page.Title = TxtTitle.Text.Trim();
            page.KeyWords = TxtKeyWords.Text.Trim();
            page.Description = TxtDescription.Text.Trim();
            // The ID is parsed from the combo text; with no selection it is 0.
            page.MasterPageID = CmbMasterPage.SelectedIndex == -1 ? 0 : GetMasterPageID(CmbMasterPage.Text);
            page.Setting = ChkSetting.Checked ? ctrlPageSetting1.GetPageSetting() : null;

            ReturnInfo ri = RemotingWebServer.UpdatePage(page);
            // On failure the dialog stays open and neither the page list nor the tree is touched.
            if (!ri.Result)
            {
                MessageBox.Show(ri.Info);
                return;
            }
            if (mPage == null)
            {
                // A new page (ID 0) gets its ID from the server's answer.
                uint.TryParse(ri.Info, out page.ID);
                // The new page is stored under its returned ID and gets a page node (image 5)
                // under the folder node.
                RemotingWebServer.WebSite.CurSite.Pages[page.ID] = page;
                TreeNode node = new TreeNode(page.GetTitle(), 5, 5);
                node.Tag = page;
                page.Node = node;
                mNode.Nodes.Add(node);
                mNode.Expand();
            }
            else
            {
                // The saved values are copied back into the existing object, so the tree node and
                // the Pages entry that refer to it see the change.
                mPage.Update(page);
                // The root index node (image 6) keeps its text.
                if (mNode.ImageIndex != 6)
                {
                    mNode.Text = mPage.GetTitle();
                }
            }
            // Setting DialogResult closes the modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
