/*
 * Edits an online-users module's WebMod. The constructor loads the title, two display flags, the
 * starting visit count and three page-count flags through WebDatUserOnline. OK packs the controls
 * into a new WebDatUserOnline and stores its data, format and title in the WebMod passed in, with
 * provider 3. Cancel closes without writing anything. The flow matches the calendar form; only the
 * data class and its fields differ.
 */
using System;
using System.Windows.Forms;
using Miderel.Db.Meta;
using Miderel.Web.Eles;

namespace Miderel.Mod.Styles
{
    /// <summary>
    /// 常用服务"在线用户"模块的配置窗口：显示哪些计数、累计访问量的起始值和计入访问量的页面
    /// </summary>
    internal partial class Frm_3_UserOnline : Form
    {
        private WebMod mWebMod;

        public Frm_3_UserOnline(WebMod pWebMod)
        {
            InitializeComponent();
            this.mWebMod = pWebMod;
            WebDatUserOnline vDat = new WebDatUserOnline(this.mWebMod.Data);
            this.TxtTitle.Text = this.mWebMod.Title;
            // An empty saved title falls back to the default 在线用户, so OK's empty-title check fails
            // only if the user clears the box.
            if (this.TxtTitle.Text == "")
            {
                this.TxtTitle.Text = "在线用户";
            }
            this.ChkUserOnline.Checked = vDat.ShowUserOnlie == 1;
            this.ChkTodayVisit.Checked = vDat.ShowTodayVisit == 1;
            // NumericUpDown.Value throws above Maximum, so a larger saved value shows as the
            // maximum.
            this.NumStartValue.Value = Math.Min((decimal)vDat.StartValue, this.NumStartValue.Maximum);
            this.ChkHomePage.Checked = vDat.CountHomePage == 1;
            this.ChkStaPage.Checked = vDat.CountStaPage == 1;
            this.ChkDynPage.Checked = vDat.CountDynPage == 1;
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
            WebDatUserOnline vDat = new WebDatUserOnline();
            vDat.ShowUserOnlie = (byte)(this.ChkUserOnline.Checked ? 1 : 0);
            vDat.ShowTodayVisit = (byte)(this.ChkTodayVisit.Checked ? 1 : 0);
            // The designer leaves DecimalPlaces and Minimum at their defaults of zero, so Value is
            // a whole, non-negative number and the cast to ulong keeps it exactly.
            vDat.StartValue = (ulong)this.NumStartValue.Value;
            vDat.CountHomePage = (byte)(this.ChkHomePage.Checked ? 1 : 0);
            vDat.CountStaPage = (byte)(this.ChkStaPage.Checked ? 1 : 0);
            vDat.CountDynPage = (byte)(this.ChkDynPage.Checked ? 1 : 0);
            vDat.Title = this.TxtTitle.Text;
            this.mWebMod.DsProvider = 3;
            this.mWebMod.DataFormat = vDat.DatType;
            this.mWebMod.Data = vDat.GetModData();
            this.mWebMod.Title = this.TxtTitle.Text;
            // Setting DialogResult before Close lets a ShowDialog caller tell a save from a
            // cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
