/*
 * Edits a WebMod that shows one chosen site resource (Flash through the public constructor,
 * another kind through the protected one) with a title, a link and a display size. The constructor
 * wraps the module's Data in a WebDatSimple and fills the controls from it. Choosing a resource
 * writes its id and extension straight into that WebDatSimple, and OK checks the input, then
 * copies every field back to the WebMod. The module's Name, and its ModShellID when the title was
 * empty, are set in the constructor, so they change even if the dialog is cancelled.
 */
using System;
using System.Windows.Forms;
using Miderel.Db.Meta;
using Miderel.Frm;
using Miderel.Web;
using Miderel.Web.Eles;

namespace Miderel.Mod.Styles
{
    /// <summary>
    /// 静态模块配置（Flash）：选择站点的Flash资源及其显示大小。Frm_0_Movie以多媒体资源复用本窗体。
    /// </summary>
    internal partial class Frm_0_Flash : Form
    {
        private WebMod mWebMod;
        private WebDatSimple mWebDatSimple;
        /// <summary>
        /// FrmChoiseRes的资源类别，也是模块名称："Flash"或"多媒体"
        /// </summary>
        private string mResType;
        /// <summary>
        /// WebSiteInfo.GetSiteResInfo的资源类型：2为Flash，4为多媒体
        /// </summary>
        private byte mResKind;

        /// <summary>
        /// Flash uses resource category "Flash", embed type 2 and resource kind 2.
        /// </summary>
        public Frm_0_Flash(WebMod pWebMod)
            : this(pWebMod, "Flash", 2, 2)
        {
        }

        /// <summary>
        /// pEmbedType is written into WebDatSimple.EmbedType: 2 for Flash, which is what
        /// WebModService reads to open this dialog for an old 单个对象 module.
        /// </summary>
        protected Frm_0_Flash(WebMod pWebMod, string pResType, byte pEmbedType, byte pResKind)
        {
            this.InitializeComponent();
            this.mResType = pResType;
            this.mResKind = pResKind;
            this.Text = "静态模块配置（" + pResType + "）";
            this.label3.Text = pResType + "：";
            this.linkGetRes.Text = "选择" + pResType;
            this.mWebMod = pWebMod;
            this.mWebMod.Name = pResType;
            this.mWebDatSimple = new WebDatSimple(this.mWebMod.Data);
            this.mWebDatSimple.EmbedType = pEmbedType;
            this.TxtTitle.Text = this.mWebDatSimple.Title;
            // An empty stored title marks a module not yet set up, so it gets the resource
            // category as its title and a ModShellID of 0.
            if (this.TxtTitle.Text == "")
            {
                this.TxtTitle.Text = pResType;
                this.mWebMod.ModShellID = 0;
            }
            this.TxtUrl.Text = this.mWebDatSimple.MoreUrl;
            // NumericUpDown.Value throws when set outside Minimum..Maximum, so the stored size is
            // clamped first: a width of 0 becomes 10 and 1200 becomes 1000.
            this.NumWidth.Value = Math.Min(this.NumWidth.Maximum, Math.Max(this.NumWidth.Minimum, this.mWebDatSimple.Width));
            this.NumHeight.Value = Math.Min(this.NumHeight.Maximum, Math.Max(this.NumHeight.Minimum, this.mWebDatSimple.Height));
            this.ShowRes();
        }

        /// <summary>
        /// Shows the chosen resource by its title from the site's resource list, or its file name
        /// when the list no longer holds it.
        /// </summary>
        private void ShowRes()
        {
            if (this.mWebDatSimple.EmbedID == 0)
            {
                this.LabRes.Text = "尚未选择";
                return;
            }
            SiteResInfo vRes = RemotingWebServer.WebSite.GetSiteResInfo(this.mWebDatSimple.EmbedID, this.mResKind);
            if (vRes != null)
            {
                this.LabRes.Text = vRes.GetTitle();
            }
            else
            {
                // Falls back to the id and Ext joined by a dot, so an id of 15 with Ext "swf"
                // shows "15.swf".
                this.LabRes.Text = this.mWebDatSimple.EmbedID + "." + this.mWebDatSimple.Ext;
            }
        }

        private void linkGetRes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmChoiseRes vFrm = new FrmChoiseRes(this.mResType, false, "");
            if (vFrm.ShowDialog() == DialogResult.OK)
            {
                // The selection goes into mWebDatSimple at once, but mWebMod.Data is rebuilt from
                // it only in btnOk_Click.
                this.mWebDatSimple.EmbedID = vFrm.SelectedRes.ID;
                this.mWebDatSimple.Ext = vFrm.SelectedRes.Ext;
                this.ShowRes();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The title is not trimmed, so a title of only spaces passes this check.
            if (this.TxtTitle.Text == "")
            {
                MessageBox.Show("请输入模块标题！");
                return;
            }
            if (this.mWebDatSimple.EmbedID == 0)
            {
                MessageBox.Show("尚未选择" + this.mResType + "！");
                return;
            }
            // Provider, format and condition are reset to fixed values before Data is rebuilt from
            // the edited WebDatSimple.
            this.mWebMod.DsProvider = 0;
            this.mWebMod.DataFormat = 5;
            this.mWebMod.Condition = null;
            this.mWebDatSimple.Title = this.TxtTitle.Text;
            this.mWebDatSimple.MoreUrl = this.TxtUrl.Text;
            this.mWebDatSimple.Width = (int)this.NumWidth.Value;
            this.mWebDatSimple.Height = (int)this.NumHeight.Value;
            this.mWebMod.Data = this.mWebDatSimple.GetModData();
            this.mWebMod.Title = this.TxtTitle.Text;
            this.mWebMod.ModCacheSpan = 255;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
