/*
 * Edits a calendar module's WebMod. The constructor loads the title and two display flags through
 * WebDatCalendar. OK builds a fresh WebDatCalendar from the controls and stores its data, format
 * and title in the WebMod passed in. Cancel only closes the form.
 */
using System;
using System.Windows.Forms;
using Miderel.Db.Meta;
using Miderel.Web.Eles;

namespace Miderel.Mod.Styles
{
    /// <summary>
    /// 常用服务"简单日历"模块的配置窗口
    /// </summary>
    internal partial class Frm_3_Calendar : Form
    {
        private WebMod mWebMod;

        public Frm_3_Calendar(WebMod pWebMod)
        {
            InitializeComponent();
            this.mWebMod = pWebMod;
            WebDatCalendar vDat = new WebDatCalendar(this.mWebMod.Data);
            this.TxtTitle.Text = this.mWebMod.Title;
            if (this.TxtTitle.Text == "")
            {
                this.TxtTitle.Text = "日历";
            }
            // Only a stored flag of 1 checks the box; 0 or any other value leaves it clear.
            this.ChkDate.Checked = vDat.Show日期 == 1;
            this.ChkWeek.Checked = vDat.Show星期 == 1;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The trimmed text is written back so the saved title has no edge spaces; a title of
            // only spaces becomes empty and is rejected below.
            this.TxtTitle.Text = this.TxtTitle.Text.Trim();
            if (this.TxtTitle.Text.Length == 0)
            {
                MessageBox.Show("模块标题不能为空！");
                return;
            }
            // A new WebDatCalendar is built instead of editing the loaded one, so the saved data
            // holds only the fields set here.
            WebDatCalendar vDat = new WebDatCalendar();
            vDat.Show日期 = (byte)(this.ChkDate.Checked ? 1 : 0);
            vDat.Show星期 = (byte)(this.ChkWeek.Checked ? 1 : 0);
            vDat.Title = this.TxtTitle.Text;
            this.mWebMod.DsProvider = 3;
            this.mWebMod.DataFormat = vDat.DatType;
            this.mWebMod.Data = vDat.GetModData();
            this.mWebMod.Title = this.TxtTitle.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
