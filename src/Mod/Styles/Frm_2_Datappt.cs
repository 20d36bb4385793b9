/*
 * Lets the user edit one web module that shows images from database records. The constructor fills
 * the controls from the module's title, cache span, condition and stored data, and it corrects the
 * cache span on the module itself. OK checks the title and the database condition, builds new
 * display settings from the controls, and writes everything back into that same module. Cancel
 * only closes the dialog.
 */
using System;
using System.Windows.Forms;
using Miderel.Common.Search;
using Miderel.Db.Condition;
using Miderel.Db.Meta;
using Miderel.Web;
using Miderel.Web.Eles;

namespace Miderel.Mod.Styles
{
    /// <summary>
    /// 数字仓储"多图展示"模块的配置窗口：从所选数据库中带图片的记录轮换或滚动展示其图片
    /// </summary>
    internal partial class Frm_2_Datappt : Form
    {
        /// <summary>
        /// This is the caller's module object, not a copy, so after DialogResult.OK the caller
        /// reads the saved settings straight from it.
        /// </summary>
        private WebMod mWebMod;

        public Frm_2_Datappt(WebMod pWebMod)
        {
            InitializeComponent();
            this.mWebMod = pWebMod;
            this.TxtTitle.Text = this.mWebMod.Title;
            if (this.TxtTitle.Text == "")
            {
                this.TxtTitle.Text = "多图展示";
            }
            // 255 (never set) opens as 5; both corrections go to the module itself, as in the
            // other database dialogs.
            if (this.mWebMod.ModCacheSpan == 255)
            {
                this.mWebMod.ModCacheSpan = 5;
            }
            // A stored 0 becomes 1, so the numeric control never opens below 1.
            if (this.mWebMod.ModCacheSpan < 1)
            {
                this.mWebMod.ModCacheSpan = 1;
            }
            this.NumCacheSpan.Value = this.mWebMod.ModCacheSpan;
            DbWithClassiInfo[] aDbArray = RemotingWebServer.GetDbList(0);
            if (aDbArray != null)
            {
                // The cast throws if Condition holds any other type.
                this.ctrlCxDbCondition1.SetCondition((DbExplorerCondition)this.mWebMod.Condition, aDbArray);
            }
            else
            {
                MessageBox.Show("没有任何运行的数据库！无法配置该模块");
                this.panel3.Enabled = false;
            }
            // The stored data is parsed here so that the existing settings prefill the controls;
            // btnOk_Click later rebuilds it with GetModData.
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
            // The trimmed title is written back to the box, so a title of only spaces fails the
            // check below and the saved title has no surrounding spaces.
            this.TxtTitle.Text = this.TxtTitle.Text.Trim();
            if (this.TxtTitle.Text.Length == 0)
            {
                MessageBox.Show("模块标题不能为空！");
                return;
            }
            // A null condition leaves the dialog open and the module unchanged.
            DbExplorerCondition aCondition = this.ctrlCxDbCondition1.GetCondition();
            if (aCondition == null)
            {
                return;
            }
            // Only records with an image can be shown.
            aCondition.HasThumb = true;
            // The settings object is built from the controls alone, so any value that was held in
            // the old data and is not shown here goes back to its default.
            WebDatDbImgList vDat = new WebDatDbImgList();
            vDat.Title = this.TxtTitle.Text;
            vDat.MoreUrl = this.TxtMoreUrl.Text.Trim();
            vDat.ShowTypeID = (byte)this.CmbShowType.SelectedIndex;
            vDat.With = (int)this.NumWidth.Value;
            vDat.Height = (int)this.NumHeight.Value;
            vDat.ScrollSize = (int)this.NumScrollSize.Value;
            vDat.HideTitle = this.ChkHideTitle.Checked;
            this.mWebMod.DsProvider = 2;
            // 6 is the focus-image list format (WebMod.DataFormat).
            this.mWebMod.DataFormat = 6;
            this.mWebMod.Condition = aCondition;
            this.mWebMod.Data = vDat.GetModData();
            this.mWebMod.Title = this.TxtTitle.Text;
            this.mWebMod.ModCacheSpan = (byte)this.NumCacheSpan.Value;
            // DialogResult is set to OK only on this path; the earlier returns leave the dialog
            // open, and Cancel does not set it here.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
