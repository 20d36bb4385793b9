/*
 * Edits a navigation-bar module. The constructor reads the module's data through WebDatNavBar,
 * clamps each number into its spin box's range, and fills the colour swatches, background switches
 * and text-piece editor. ChkBackground_CheckedChanged keeps each background editor enabled only
 * while its switch is checked. On OK the text-piece editor must save first; then a new
 * WebDatNavBar is built from the controls, and the module's provider, format, data, condition,
 * title and cache span are overwritten before the dialog closes with OK. Cancel closes without
 * writing to the module.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Miderel.Db.Condition;
using Miderel.Db.Meta;
using Miderel.Frm.Ctrl;
using Miderel.Web;
using Miderel.Web.Eles;
using Miderel.Web.Meta;

namespace Miderel.Mod.Styles
{
    /// <summary>
    /// 静态模块配置（导航条）：菜单项保存在格式为9的文本片段中，显示设置和背景保存在模块数据里
    /// </summary>
    internal partial class Frm_0_NavBar : Form
    {
        private WebMod mWebMod;
        /// <summary>
        /// The five background switches and editors, in the same order: bar, current item, hovered
        /// item, sub item, hovered sub item.
        /// </summary>
        private CheckBox[] mBackChks;
        private CtrlBackgroundStyle[] mBackCtrls;

        public Frm_0_NavBar(WebMod pWebMod)
        {
            this.InitializeComponent();
            this.mWebMod = pWebMod;
            this.mBackChks = new CheckBox[] { this.ChkNavBackground, this.ChkItemCurrent, this.ChkItemHover, this.ChkSubItemNormal, this.ChkSubItemHover };
            this.mBackCtrls = new CtrlBackgroundStyle[] { this.ctrlNavBackground, this.ctrlItemCurrent, this.ctrlItemHover, this.ctrlSubItemNormal, this.ctrlSubItemHover };

            WebDatNavBar vDat = new WebDatNavBar(this.mWebMod.Data);
            // NumericUpDown throws if Value falls outside Minimum..Maximum, so stored values are
            // clamped first. With a range of 1..10, for example, a stored 0 becomes 1 and a stored
            // 15 becomes 10.
            this.NumNavStyle.Value = Math.Min(this.NumNavStyle.Maximum, Math.Max(this.NumNavStyle.Minimum, vDat.NavStyleID));
            this.NumHeight.Value = Math.Min(this.NumHeight.Maximum, Math.Max(this.NumHeight.Minimum, vDat.Height));
            this.NumMenuWidth.Value = Math.Min(this.NumMenuWidth.Maximum, Math.Max(this.NumMenuWidth.Minimum, vDat.MenuWidth));
            this.NumLeftIndet.Value = Math.Min(this.NumLeftIndet.Maximum, Math.Max(this.NumLeftIndet.Minimum, vDat.LeftIndet));
            this.NumFontSize.Value = Math.Min(this.NumFontSize.Maximum, Math.Max(this.NumFontSize.Minimum, vDat.FontSize));
            this.NumSubItemWidth.Value = Math.Min(this.NumSubItemWidth.Maximum, Math.Max(this.NumSubItemWidth.Minimum, vDat.SubItemWidth));
            this.NumSubItemHeight.Value = Math.Min(this.NumSubItemHeight.Maximum, Math.Max(this.NumSubItemHeight.Minimum, vDat.SubItemheight));
            this.ChkBold.Checked = vDat.IsBold;
            this.ChkTransparent.Checked = vDat.TranspantBackGround;
            // An empty stored colour shows as Transparent; any other string must be a colour that
            // ColorTranslator.FromHtml can parse.
            this.LabNormalColor.BackColor = ToColor(vDat.NormalColor);
            this.LabHoverColor.BackColor = ToColor(vDat.HoverColor);
            this.TxtEmNavLabel.Text = vDat.EmNavLabel;
            // The order must match mBackChks and mBackCtrls, because index i ties each stored
            // background to its switch and editor.
            BackgroundStyle[] vBacks = new BackgroundStyle[] { vDat.NavBackground, vDat.NavItemCurrent, vDat.NavItemHover, vDat.NavSubItemNormal, vDat.NavSubItemHover };
            for (int i = 0; i < vBacks.Length; i++)
            {
                // A missing background leaves its switch off; checking it raises
                // ChkBackground_CheckedChanged, which enables the editor.
                if (vBacks[i] != null)
                {
                    this.mBackChks[i].Checked = true;
                    this.mBackCtrls[i].SetBackground(vBacks[i]);
                }
            }

            // As in Frm_0_DataList, only a type 1 condition on Db "0" refers to an existing text
            // piece; otherwise the editor starts empty.
            if (this.mWebMod.Condition == null || this.mWebMod.Condition.Type != 1 || this.mWebMod.Condition.Db != "0")
            {
                this.ctrTextPiece1.LoadData(null);
                return;
            }
            // The cast assumes that any condition passing the check above is a WebDsCondition.
            WebDsCondition vCondition = (WebDsCondition)this.mWebMod.Condition;
            this.ctrTextPiece1.LoadData(RemotingWebServer.ReadTextPiece(vCondition.RecordId));
        }

        /// <summary>
        /// An empty colour shows as Transparent, which FromColor turns back into null.
        /// </summary>
        private static Color ToColor(string pColor)
        {
            if (pColor != null && pColor.Length > 0)
            {
                return ColorTranslator.FromHtml(pColor);
            }
            return Color.Transparent;
        }

        /// <summary>
        /// Reverses ToColor. The Transparent swatch becomes null, so an unset colour is stored as
        /// null again; any other colour becomes an HTML colour string.
        /// </summary>
        private static string FromColor(Color pColor)
        {
            if (pColor != Color.Transparent)
            {
                return ColorTranslator.ToHtml(pColor);
            }
            return null;
        }

        /// <summary>
        /// Ignores sender and refreshes all five switch/editor pairs, so one handler can serve
        /// every background switch.
        /// </summary>
        private void ChkBackground_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.mBackChks.Length; i++)
            {
                this.mBackCtrls[i].Enabled = this.mBackChks[i].Checked;
            }
        }

        private void linkNormalColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // If the colour dialog is cancelled, the swatch keeps its previous colour.
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.LabNormalColor.BackColor = this.colorDialog1.Color;
            }
        }

        private void linkHoverColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.LabHoverColor.BackColor = this.colorDialog1.Color;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // If the menu items fail to save, the dialog stays open and the module is unchanged.
            if (!this.ctrTextPiece1.SaveData())
            {
                return;
            }
            // Builds a new WebDatNavBar from the controls instead of changing the one loaded in
            // the constructor.
            WebDatNavBar vDat = new WebDatNavBar();
            vDat.NavStyleID = (int)this.NumNavStyle.Value;
            vDat.Height = (int)this.NumHeight.Value;
            vDat.MenuWidth = (int)this.NumMenuWidth.Value;
            vDat.LeftIndet = (int)this.NumLeftIndet.Value;
            vDat.FontSize = (int)this.NumFontSize.Value;
            vDat.SubItemWidth = (int)this.NumSubItemWidth.Value;
            vDat.SubItemheight = (int)this.NumSubItemHeight.Value;
            vDat.IsBold = this.ChkBold.Checked;
            vDat.TranspantBackGround = this.ChkTransparent.Checked;
            vDat.NormalColor = FromColor(this.LabNormalColor.BackColor);
            vDat.HoverColor = FromColor(this.LabHoverColor.BackColor);
            vDat.EmNavLabel = this.TxtEmNavLabel.Text;
            // An unchecked switch leaves its slot null. When the dialog is reopened, the
            // constructor reads that null back as switch off.
            BackgroundStyle[] vBacks = new BackgroundStyle[this.mBackChks.Length];
            for (int i = 0; i < vBacks.Length; i++)
            {
                if (this.mBackChks[i].Checked)
                {
                    vBacks[i] = this.mBackCtrls[i].GetBackground();
                }
            }
            // Indexes 0 to 4 follow the same bar, current, hover, sub, sub-hover order as the
            // constructor.
            vDat.NavBackground = vBacks[0];
            vDat.NavItemCurrent = vBacks[1];
            vDat.NavItemHover = vBacks[2];
            vDat.NavSubItemNormal = vBacks[3];
            vDat.NavSubItemHover = vBacks[4];
            // These lines replace the module's provider, format, data, condition, title and cache
            // span together, so none of the old settings remain.
            this.mWebMod.DsProvider = 0;
            this.mWebMod.DataFormat = 9;
            this.mWebMod.Data = vDat.GetModData();
            // Db "0" and the record ID are what the constructor checks when the dialog is
            // reopened.
            WebDsCondition vCondition = new WebDsCondition();
            vCondition.Db = "0";
            // CurTextPiece is read only after SaveData has succeeded, so the ID and title come
            // from the saved piece.
            vCondition.RecordId = this.ctrTextPiece1.CurTextPiece.ID;
            this.mWebMod.Condition = vCondition;
            this.mWebMod.Title = this.ctrTextPiece1.CurTextPiece.Title;
            // The cache span is fixed at 255 here; this form has no control for it.
            this.mWebMod.ModCacheSpan = 255;
            // Tells the caller that the module was changed. Cancel and a failed save leave the
            // result unset.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
