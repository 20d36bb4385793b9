/*
 * Lets the user pick a placement-area ID for a master page and writes it into a caller's text box.
 * The constructor reads the master id from the preview URL and gathers the pane elements of that
 * master and of each master above it. It lists them sorted by id, keeping a parallel id list, then
 * opens the preview. After each page load, clicks inside the page are hooked, so clicking an area
 * selects it in the list and adds it if it is unknown. OK writes the selected id into the target
 * box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Miderel.Web;
using Miderel.Web.Eles;
using Miderel.Web.Meta;

namespace Miderel.Frm
{
    /// <summary>
    /// 选择母板页的放置区：在预览中点击放置区，或从放置区列表中选择，确定后写入目标文本框
    /// </summary>
    internal partial class FrmGetPlaceID : Form
    {
        private TextBox mTarget;
        /// <summary>
        /// 与LstPlace各项对应的放置区ID
        /// </summary>
        private List<int> mPlaceIDs = new List<int>();

        public FrmGetPlaceID(string pUrl, TextBox pTarget)
        {
            InitializeComponent();
            mTarget = pTarget;

            // The preview url is "/master/<id>.html?...": the id picks the master page.
            uint masterId = 0;
            int start = pUrl.IndexOf("/master/");
            if (start >= 0)
            {
                // Skips the 8 characters of "/master/"; for example, "/master/12.html?x" yields
                // the substring "12".
                start += 8;
                int end = pUrl.IndexOf(".html", start);
                if (end > start)
                {
                    // A missing or unparsable id leaves masterId at 0.
                    uint.TryParse(pUrl.Substring(start, end - start), out masterId);
                }
            }
            // A sub-master's preview also shows the areas of the masters above it.
            SortedDictionary<int, WebPane> panes = new SortedDictionary<int, WebPane>();
            WebSiteInfo site = RemotingWebServer.WebSite;
            // The walk stops when a page names itself as its own master or when GetMasterPage
            // yields null.
            for (WebMasterPage mp = site.GetMasterPage(masterId); mp != null;
                mp = (mp.MasterPageID == mp.ID ? null : site.GetMasterPage(mp.MasterPageID)))
            {
                foreach (WebEle ele in mp.GetEleDic().Values)
                {
                    if (ele.Type == 5)
                    {
                        // Keying by element id means a pane met again on a higher master
                        // overwrites its entry rather than adding a second one. SortedDictionary
                        // then yields the areas in ascending id order.
                        panes[ele.ID] = (WebPane)ele;
                    }
                }
            }
            foreach (KeyValuePair<int, WebPane> kv in panes)
            {
                AddPlace(kv.Key, kv.Value.Name);
            }
            int current;
            if (int.TryParse(mTarget.Text, out current))
            {
                // IndexOf returns -1 for an id not in the list, which leaves the list with no
                // selection.
                LstPlace.SelectedIndex = mPlaceIDs.IndexOf(current);
            }

            webBrowser1.Navigate(pUrl);
        }

        private void AddPlace(int pID, string pName)
        {
            mPlaceIDs.Add(pID);
            LstPlace.Items.Add("放置区(" + pID + ")" + (pName == null ? "" : " " + pName));
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (webBrowser1.Document != null)
            {
                // Removing the handler before adding it means repeated DocumentCompleted events do
                // not attach Document_Click more than once.
                webBrowser1.Document.Click -= Document_Click;
                webBrowser1.Document.Click += Document_Click;
            }
        }

        /// <summary>
        /// A click selects the placement area ("n_pla_&lt;id&gt;", its title "n_pla_t_&lt;id&gt;")
        /// that holds the clicked element.
        /// </summary>
        private void Document_Click(object sender, HtmlElementEventArgs e)
        {
            for (HtmlElement ele = webBrowser1.Document.GetElementFromPoint(e.ClientMousePosition); ele != null; ele = ele.Parent)
            {
                int id;
                if (ele.Id != null && ele.Id.StartsWith("n_pla_", StringComparison.OrdinalIgnoreCase)
                    && int.TryParse(ele.Id.Substring(6).Replace("t_", ""), out id))
                {
                    if (!mPlaceIDs.Contains(id))
                    {
                        AddPlace(id, null);
                    }
                    LstPlace.SelectedIndex = mPlaceIDs.IndexOf(id);
                    break;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (LstPlace.SelectedIndex < 0)
            {
                MessageBox.Show("请选择放置区！");
                return;
            }
            // AddPlace appends to mPlaceIDs and LstPlace together, so a list index maps directly
            // to its id.
            mTarget.Text = mPlaceIDs[LstPlace.SelectedIndex].ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
