/*
 * Moves the checked customer sites from one agent to another. Load fetches the own site's outline
 * once and fills both combo boxes from it. Choosing a source lists its customers as checkable
 * rows. OK gathers the checked IDs and sends them with the target's ID in one server call, closing
 * with OK only if the server agrees.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Miderel.Base;
using Miderel.Web;
using Miderel.Web.Meta;

namespace Miderel.Manage
{
    /// <summary>
    /// 转移客户：把选中的客户站点从一个代理商转到另一个代理商。
    /// </summary>
    partial class FrmMoveSubSites : Form
    {
        /// <summary>
        /// Outline of the own site, fetched on load and reused whenever the own site is the chosen
        /// source, which saves a second server call.
        /// </summary>
        private WebSiteOutline mOutline;

        public FrmMoveSubSites()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Customers may be moved out of the own site and, for the main site (ID 1), out of any of
        /// its agents, as in CtrlUserManager's promote rule. They may be moved into any of the own
        /// site's agents.
        /// </summary>
        private void FrmMoveSubSites_Load(object sender, EventArgs e)
        {
            mOutline = RemotingWebServer.GetWebSiteOutLine(RemotingWebServer.WebSite.ID);
            // The own site is always the first source entry, so index 0 exists even when there are
            // no agents.
            CmbFrom.Items.Add(RemotingWebServer.WebSite.ToOutline().ToNameInfo());
            if (mOutline.SubSites != null)
            {
                foreach (WebSiteNameInfo tSite in mOutline.SubSites)
                {
                    // Only level 1 entries are offered as agents; if there are none, the target
                    // list stays empty.
                    if (tSite.Level == 1)
                    {
                        if (RemotingWebServer.WebSite.ID == 1)
                        {
                            CmbFrom.Items.Add(tSite);
                        }
                        CmbTo.Items.Add(tSite);
                    }
                }
            }
            // Setting the index raises SelectedIndexChanged, which fills the customer list for the
            // own site.
            CmbFrom.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the customers (level 0) of the chosen source, each row's Tag holding its site.
        /// </summary>
        private void CmbFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            WebSiteNameInfo tFrom = (WebSiteNameInfo)CmbFrom.SelectedItem;
            WebSiteNameInfo[] tSubSites;
            if (tFrom.ID == RemotingWebServer.WebSite.ID)
            {
                tSubSites = mOutline.SubSites;
            }
            else
            {
                // Any other agent's customers come from a fresh outline request on each selection.
                tSubSites = RemotingWebServer.GetWebSiteOutLine(tFrom.ID).SubSites;
            }

            // Clearing first drops the checks made under the previous source, so every checked ID
            // belongs to the shown source.
            LViewSites.Items.Clear();
            if (tSubSites != null)
            {
                foreach (WebSiteNameInfo tSite in tSubSites)
                {
                    if (tSite.Level == 0)
                    {
                        ListViewItem tItem = new ListViewItem(tSite.ToString());
                        tItem.Tag = tSite;
                        LViewSites.Items.Add(tItem);
                    }
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            List<uint> tIDs = new List<uint>();
            foreach (ListViewItem tItem in LViewSites.CheckedItems)
            {
                tIDs.Add(((WebSiteNameInfo)tItem.Tag).ID);
            }
            WebSiteNameInfo tTo = (WebSiteNameInfo)CmbTo.SelectedItem;

            // The checks run in order: no customer checked, then no target, then a target equal to
            // the source; choosing agent 5 as both source and target is refused before any server
            // call.
            if (tIDs.Count == 0)
            {
                MessageBox.Show("请选择要转移的客户！");
            }
            else if (tTo == null)
            {
                MessageBox.Show("请选择转入的代理商！");
            }
            else if (tTo.ID == ((WebSiteNameInfo)CmbFrom.SelectedItem).ID)
            {
                MessageBox.Show("转出和转入的代理商不能相同！");
            }
            else
            {
                ReturnInfo tInfo = RemotingWebServer.MoveSubSites(tIDs.ToArray(), tTo.ID);
                if (tInfo.Result)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show(tInfo.Info);
                }
            }
        }
    }
}
