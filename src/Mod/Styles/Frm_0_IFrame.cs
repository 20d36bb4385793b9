/*
 * Edits an embedded-window module. The constructor decodes the WebMod's Data into a WebDatIframe
 * and fills the title, URL, more-link, height and scroll controls. OK validates the input, encodes
 * a new WebDatIframe with GetModData, and stores it with data format 8 and no condition. Cancel
 * closes without touching the WebMod.
 */
using System;
using System.Windows.Forms;
using Miderel.Db.Meta;
using Miderel.Web.Eles;

namespace Miderel.Mod.Styles
{
    /// <summary>
    /// 静态模块配置（嵌入窗口）：嵌入页面的地址、窗口高度和滚动条
    /// </summary>
    internal partial class Frm_0_IFrame : Form
    {
        private WebMod mWebMod;

        public Frm_0_IFrame(WebMod pWebMod)
        {
            this.InitializeComponent();
            this.mWebMod = pWebMod;
            WebDatIframe vDat = new WebDatIframe(this.mWebMod.Data);
            this.TxtTitle.Text = vDat.Title;
            // An empty stored title is replaced with the default 嵌入窗口.
            if (this.TxtTitle.Text == "")
            {
                this.TxtTitle.Text = "嵌入窗口";
            }
            this.TxtUrl.Text = vDat.Url;
            this.TxtMoreUrl.Text = vDat.MoreUrl;
            // NumericUpDown.Value throws outside Minimum..Maximum, so the stored height is clamped.
            this.NumHeight.Value = Math.Min(this.NumHeight.Maximum, Math.Max(this.NumHeight.Minimum, vDat.Height));
            this.ChkScroll.Checked = vDat.CanScroll;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.TxtTitle.Text == "")
            {
                MessageBox.Show("请输入模块标题！");
                return;
            }
            // The URL is required and checked after trimming, so whitespace-only input is
            // rejected. The trimmed form is what gets saved, while the title and more-link are
            // stored as typed.
            if (this.TxtUrl.Text.Trim() == "")
            {
                MessageBox.Show("请输入嵌入页面的地址！");
                return;
            }
            WebDatIframe vDat = new WebDatIframe();
            vDat.Title = this.TxtTitle.Text;
            vDat.Url = this.TxtUrl.Text.Trim();
            vDat.MoreUrl = this.TxtMoreUrl.Text;
            // No range check is needed here because the control keeps the height within 10..10000.
            vDat.Height = (int)this.NumHeight.Value;
            vDat.CanScroll = this.ChkScroll.Checked;
            this.mWebMod.DsProvider = 0;
            this.mWebMod.DataFormat = 8;
            this.mWebMod.Condition = null;
            this.mWebMod.Data = vDat.GetModData();
            this.mWebMod.Title = this.TxtTitle.Text;
            this.mWebMod.ModCacheSpan = 255;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
