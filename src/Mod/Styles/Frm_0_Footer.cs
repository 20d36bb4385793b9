/*
 * Edits the footer settings of a WebMod in a dialog. The constructor decodes the module's Data
 * into a WebDatFooter and copies each flag and number into the controls. OK builds a fresh
 * WebDatFooter from the controls, encodes it with GetModData, and writes it back along with the
 * module's provider, format, title and cache span. Cancel only closes, leaving the WebMod
 * untouched.
 */
using System;
using System.Windows.Forms;
using Miderel.Db.Meta;
using Miderel.Web.Eles;

namespace Miderel.Mod.Styles
{
    /// <summary>
    /// 静态模块配置（页脚）：页脚显示哪些站点联系信息，以及访问计数器
    /// </summary>
    internal partial class Frm_0_Footer : Form
    {
        private WebMod mWebMod;

        public Frm_0_Footer(WebMod pWebMod)
        {
            this.InitializeComponent();
            this.mWebMod = pWebMod;
            WebDatFooter vDat = new WebDatFooter(this.mWebMod.Data);
            this.TxtTitle.Text = vDat.Title;
            // A blank stored title falls back to the default 页脚, so a new module opens with a
            // usable title that passes the OK check.
            if (this.TxtTitle.Text == "")
            {
                this.TxtTitle.Text = "页脚";
            }
            this.ChkPhone.Checked = vDat.ShowPhone;
            this.ChkEmail.Checked = vDat.ShowEmail;
            this.ChkAddress.Checked = vDat.ShowAddress;
            this.ChkPostCode.Checked = vDat.ShowPostCode;
            this.ChkIM.Checked = vDat.ShowIM;
            this.ChkCopyright.Checked = vDat.ShowCopyright;
            this.ChkCounter.Checked = vDat.ShowCounter;
            this.ChkHomePage.Checked = vDat.CountHomePage;
            this.ChkStaPage.Checked = vDat.CountStaPage;
            this.ChkDynPage.Checked = vDat.CountDynPage;
            this.NumCounterStyle.Value = vDat.CounterStyleID;
            // Only the upper bound is clamped. A stored start value above the control's Maximum is
            // shown as Maximum, so pressing OK then saves the lower value.
            this.NumStartValue.Value = Math.Min(this.NumStartValue.Maximum, vDat.StartValue);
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
            WebDatFooter vDat = new WebDatFooter();
            vDat.Title = this.TxtTitle.Text;
            vDat.ShowPhone = this.ChkPhone.Checked;
            vDat.ShowEmail = this.ChkEmail.Checked;
            vDat.ShowAddress = this.ChkAddress.Checked;
            vDat.ShowPostCode = this.ChkPostCode.Checked;
            vDat.ShowIM = this.ChkIM.Checked;
            vDat.ShowCopyright = this.ChkCopyright.Checked;
            vDat.ShowCounter = this.ChkCounter.Checked;
            vDat.CountHomePage = this.ChkHomePage.Checked;
            vDat.CountStaPage = this.ChkStaPage.Checked;
            vDat.CountDynPage = this.ChkDynPage.Checked;
            vDat.CounterStyleID = (byte)this.NumCounterStyle.Value;
            vDat.StartValue = (ulong)this.NumStartValue.Value;
            // The footer is static: provider 0 and no condition, with all settings held in Data.
            // The WebMod is changed only after the title check passes, so an empty title leaves it
            // as it was.
            this.mWebMod.DsProvider = 0;
            this.mWebMod.DataFormat = WebDatType.WebDatFooter;
            this.mWebMod.Condition = null;
            this.mWebMod.Data = vDat.GetModData();
            this.mWebMod.Title = this.TxtTitle.Text;
            this.mWebMod.ModCacheSpan = 255;
            // The caller can read OK to know the WebMod was rewritten.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
