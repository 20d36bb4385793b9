/*
 * Edits a search-box module's title, background colour and optional master setting. The
 * constructor decodes the saved settings into mDat and uses them to fill the controls. Ticking the
 * checkbox enables the master control and reloads the saved master into it. The colour links set
 * or clear the swatch, and the swatch is the only place the chosen colour is kept. OK checks the
 * title, builds a new settings object from the controls and writes its format, data and title back
 * to the module.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Miderel.Db.Meta;
using Miderel.Web.Eles;

namespace Miderel.Mod.Styles
{
    /// <summary>
    /// 站点私有资源"站内搜索"模块的配置窗口：标题、背景颜色和搜索结果所用的母板
    /// </summary>
    internal partial class Frm_1_SiteSearchBox : Form
    {
        /// <summary>
        /// This is the module being edited; OK writes into this same object.
        /// </summary>
        private WebMod mWebMod;

        /// <summary>
        /// Saved settings; re-ticking the master checkbox reloads their master setting.
        /// </summary>
        private WebDatSiteSearchBox mDat;

        public Frm_1_SiteSearchBox(WebMod pWebMod)
        {
            InitializeComponent();
            this.mWebMod = pWebMod;
            this.mDat = new WebDatSiteSearchBox(this.mWebMod.Data);
            this.TxtTitle.Text = this.mWebMod.Title;
            if (this.TxtTitle.Text == "")
            {
                this.TxtTitle.Text = "站内搜索";
            }
            // An empty colour shows as Transparent, which OK turns back into "".
            if (this.mDat.Background != null && this.mDat.Background.Length > 0)
            {
                this.LabColor.BackColor = ColorTranslator.FromHtml(this.mDat.Background);
            }
            else
            {
                this.LabColor.BackColor = Color.Transparent;
            }
            // When this is set to true, ChkUseMaster_CheckedChanged runs and loads
            // mDat.MstSetting, so mDat must be assigned before this line.
            this.ChkUseMaster.Checked = this.mDat.MstSetting != null;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.TxtTitle.Text = this.TxtTitle.Text.Trim();
            if (this.TxtTitle.Text.Length == 0)
            {
                MessageBox.Show("模块标题不能为空！");
                return;
            }
            WebDatSiteSearchBox vDat = new WebDatSiteSearchBox();
            vDat.Title = this.TxtTitle.Text;
            // ToHtml produces a string that FromHtml in the constructor can read back when the
            // form is reopened.
            if (this.LabColor.BackColor != Color.Transparent)
            {
                vDat.Background = ColorTranslator.ToHtml(this.LabColor.BackColor);
            }
            else
            {
                vDat.Background = "";
            }
            // When the box is unticked, MstSetting is left as a fresh object has it, so any
            // earlier master is not carried over.
            if (this.ChkUseMaster.Checked)
            {
                vDat.MstSetting = this.ctrlMasterSetting1.GetMasterSetting();
            }
            this.mWebMod.DsProvider = 1;
            // The format is taken from the data object, so it always matches the data being saved.
            this.mWebMod.DataFormat = vDat.DatType;
            this.mWebMod.Data = vDat.GetModData();
            this.mWebMod.Title = this.TxtTitle.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Unticking only disables the control and OK then ignores it; ticking again reloads the
        /// saved master and discards any edits made in between.
        /// </summary>
        private void ChkUseMaster_CheckedChanged(object sender, EventArgs e)
        {
            this.ctrlMasterSetting1.Enabled = this.ChkUseMaster.Checked;
            if (this.ChkUseMaster.Checked)
            {
                this.ctrlMasterSetting1.SetMasterSetting(this.mDat.MstSetting);
            }
        }

        private void linkColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.LabColor.BackColor = this.colorDialog1.Color;
            }
        }

        private void linkColorDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.LabColor.BackColor = Color.Transparent;
        }
    }
}
