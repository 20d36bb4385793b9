/*
 * Edits a site-data image-list module in place. The constructor copies the module's title, cache
 * span and query condition into the controls, and decodes its stored image-list settings into the
 * display fields. Pressing OK checks the title and the condition, then builds a new settings
 * object from the controls. It writes the condition, data, title and cache span back to the same
 * module and returns OK. Cancel only closes the form; by then the constructor may already have
 * adjusted the module's cache span.
 */
using System;
using System.Windows.Forms;
using Miderel.Db.Condition;
using Miderel.Db.Meta;
using Miderel.Web.Eles;

namespace Miderel.Mod.Styles
{
    /// <summary>
    /// 站点私有资源"多图展示"模块的配置窗口：从站点资讯、产品等库中带图片的记录轮换或滚动展示其图片
    /// </summary>
    internal partial class Frm_1_SiteDatappt : Form
    {
        /// <summary>
        /// This is the caller's module object, so changes made here show up on the instance that
        /// was passed in.
        /// </summary>
        private WebMod mWebMod;

        public Frm_1_SiteDatappt(WebMod pWebMod)
        {
            InitializeComponent();
            this.mWebMod = pWebMod;
            this.TxtTitle.Text = this.mWebMod.Title;
            if (this.TxtTitle.Text == "")
            {
                this.TxtTitle.Text = "多图展示";
            }
            // 255 (never set) opens as 30 and 0 as 1, as in Frm_1_SiteDataExplorer; both go to
            // the module itself.
            if (this.mWebMod.ModCacheSpan == 255)
            {
                this.mWebMod.ModCacheSpan = 30;
            }
            if (this.mWebMod.ModCacheSpan < 1)
            {
                this.mWebMod.ModCacheSpan = 1;
            }
            this.NumCacheSpan.Value = this.mWebMod.ModCacheSpan;
            this.ctrlCxSiteDbCondition1.SetCondition((SiteDataExplorerCondition)this.mWebMod.Condition);
            // These decoded settings are only used to fill the controls; OK saves a new object
            // built from the controls and does not modify this one.
            WebDatDbImgList vDat = new WebDatDbImgList(this.mWebMod.Data);
            // A type beyond the list opens as the first one.
            this.CmbShowType.SelectedIndex = vDat.ShowTypeID < this.CmbShowType.Items.Count ? vDat.ShowTypeID : 0;
            ClientService.SetNumValue(this.NumWidth, vDat.With);
            ClientService.SetNumValue(this.NumHeight, vDat.Height);
            ClientService.SetNumValue(this.NumScrollSize, vDat.ScrollSize);
            this.ChkHideTitle.Checked = vDat.HideTitle;
            this.TxtMoreUrl.Text = vDat.MoreUrl;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The trimmed text is put back into the box so the saved title matches what is shown;
            // a title of only spaces counts as empty.
            this.TxtTitle.Text = this.TxtTitle.Text.Trim();
            if (this.TxtTitle.Text.Length == 0)
            {
                MessageBox.Show("模块标题不能为空！");
                return;
            }
            // A null condition leaves the dialog open and the module unchanged.
            SiteDataExplorerCondition condition = this.ctrlCxSiteDbCondition1.GetCondition();
            if (condition == null)
            {
                return;
            }
            // Only records with an image can be shown.
            condition.HasThumb = true;
            WebDatDbImgList vDat = new WebDatDbImgList();
            vDat.Title = this.TxtTitle.Text;
            vDat.MoreUrl = this.TxtMoreUrl.Text.Trim();
            // The combo position is stored as the type ID, the same number the constructor uses to
            // select the item on reopen.
            vDat.ShowTypeID = (byte)this.CmbShowType.SelectedIndex;
            vDat.With = (int)this.NumWidth.Value;
            vDat.Height = (int)this.NumHeight.Value;
            vDat.ScrollSize = (int)this.NumScrollSize.Value;
            vDat.HideTitle = this.ChkHideTitle.Checked;
            this.mWebMod.DsProvider = 1;
            // 6 is the focus-image list format (WebMod.DataFormat).
            this.mWebMod.DataFormat = 6;
            this.mWebMod.Condition = condition;
            this.mWebMod.Data = vDat.GetModData();
            this.mWebMod.Title = this.TxtTitle.Text;
            // The spinner value replaces the cache span the constructor adjusted, so the module
            // ends with whatever the user last set.
            this.mWebMod.ModCacheSpan = (byte)this.NumCacheSpan.Value;
            // DialogResult is set only on this path, so a caller using ShowDialog sees OK only
            // after every value has been written.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
