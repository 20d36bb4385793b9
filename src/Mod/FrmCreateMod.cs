/*
 * Dialog that fills in a caller-supplied WebMod, either from a module type picked on the create
 * tab or by copying settings from an existing module on the clone tab. The Load handler lists
 * every module of the site's master pages and of the current site's pages, each with the WebMod in
 * its Tag. OK branches on the active tab, changes the passed-in WebMod, and sets DialogResult to
 * OK. Double-clicking either list goes through the same OK path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Miderel.Web.Meta;
using Miderel.Web.Eles;
using Miderel.Web;


namespace Miderel.Mod
{
    partial class FrmCreateMod : Form
    {
        /// <summary>
        /// The caller's module instance. It is changed in place only when OK succeeds.
        /// </summary>
        private WebMod  mWebMod;

        public FrmCreateMod(WebMod pWebMod)
        {
            this.InitializeComponent();
            mWebMod = pWebMod;
        }

        private void FrmCreatMod_Load(object sender, EventArgs e)
        {
            // Master-page modules are listed first, then those of the current site's pages. The
            // columns are ID, page URL, data source name, name and title.
            foreach (KeyValuePair<uint, WebMasterPage> vPair in RemotingWebServer.WebSite.MasterPages)
            {
                List<WebMod> vWebModList = vPair.Value.GetWebModList();
                for (int i = 0; i < vWebModList.Count; i++)
                {
                    WebMod vWebMod = vWebModList[i];
                    ListViewItem vItem = new ListViewItem(vWebMod.ID.ToString(), 0);
                    vItem.SubItems.Add(vPair.Value.GetPageUrl());
                    vItem.SubItems.Add(vWebMod.GetDsName());
                    vItem.SubItems.Add(vWebMod.Name);
                    vItem.SubItems.Add(vWebMod.Title);

                    vItem.Tag = vWebMod;
                    this.LViewMods.Items.Add(vItem);
                }
            }

            foreach (KeyValuePair<uint, WebPage> vPair in RemotingWebServer.WebSite.CurSite.Pages)
            {
                List<WebMod> vWebModList = vPair.Value.GetWebModList();
                for (int i = 0; i < vWebModList.Count; i++)
                {
                    WebMod vWebMod = vWebModList[i];
                    ListViewItem vItem = new ListViewItem(vWebMod.ID.ToString(), 0);
                    vItem.SubItems.Add(vPair.Value.GetPageUrl());
                    vItem.SubItems.Add(vWebMod.GetDsName());
                    vItem.SubItems.Add(vWebMod.Name);
                    vItem.SubItems.Add(vWebMod.Title);

                    vItem.Tag = vWebMod;
                    this.LViewMods.Items.Add(vItem);
                }
            }

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedTab == this.tPageCreate)
            {
                // With nothing selected, a message is shown and the method returns before
                // DialogResult is set, so the dialog stays open.
                if (this.LViewCreate.SelectedItems.Count == 0) { MessageBox.Show("请选择模块类型！"); return; }
                else
                {
                    ListViewItem vItem = this.LViewCreate.SelectedItems[0];
                    // The selected item's group header becomes the data source provider, and its
                    // text becomes the module name.
                    mWebMod.SetDsProvider(vItem.Group.Header);
                    mWebMod.Name = vItem.Text;

                    // These names force ModShellID 6. Other types keep the module's existing shell
                    // ID.
                    if (mWebMod.Name == "单个对象" || mWebMod.Name == "图片" || mWebMod.Name == "Flash" || mWebMod.Name == "多媒体")
                    {
                        mWebMod.ModShellID = 6;
                    }

                }
            }
            else
            {
                if (this.LViewMods.SelectedItems.Count == 0) { MessageBox.Show("请选择要克隆的模块！"); return; }
                else
                {
                    // The listed module is cloned, and the values are read from the clone rather
                    // than from the listed instance. Only the properties assigned below are
                    // copied, so ID and any other fields of mWebMod are kept.
                    WebMod vWebMod = ((WebMod)this.LViewMods.SelectedItems[0].Tag).Clone();

                    mWebMod.BodyBackground = vWebMod.BodyBackground;
                    mWebMod.BodyStyle = vWebMod.BodyStyle;
                    mWebMod.Condition = vWebMod.Condition;
                    mWebMod.Data = vWebMod.Data;
                    mWebMod.DataFormat = vWebMod.DataFormat;
                    mWebMod.DsProvider = vWebMod.DsProvider;
                    mWebMod.ForceHeight = vWebMod.ForceHeight;
                    mWebMod.ModCacheSpan = vWebMod.ModCacheSpan;
                    mWebMod.ModShellID = vWebMod.ModShellID;
                    mWebMod.Name = vWebMod.Name;
                    mWebMod.TiStyle = vWebMod.TiStyle;
                    mWebMod.Title = vWebMod.Title;
                    mWebMod.Width = vWebMod.Width;
                    mWebMod.Padding = vWebMod.Padding;
                }
            }
            // This is the only place DialogResult becomes OK. Cancel closes without setting it.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LViewCreate_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.LViewCreate.SelectedItems.Count > 0)
            {
                // Routes through btnOk_Click only when an item is selected, so no message is shown
                // for a double-click on empty space.
                this.btnOk_Click(sender, e);
            }
        }

        private void LViewMods_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // No selection check is made here. With nothing selected, btnOk_Click shows its prompt
            // and keeps the dialog open.
            this.btnOk_Click(sender, e);
        }

    }
}
