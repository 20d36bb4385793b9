/*
 * Edits a PageSetting: page width, line height, a font-size choice and three colors held as label
 * back colors, plus background, skin and master setting handled by child controls. SetPageSetting
 * pushes a setting into the controls, using defaults and clamping numbers to the numeric ranges.
 * GetPageSetting reads the controls back into a new PageSetting. Colors move as "#RRGGBB" strings,
 * parsed on the way in and written as uppercase hex on the way out. The three link handlers share
 * one color dialog, and each writes only its own label.
 */
namespace Miderel.Frm.Ctrl
{
    using Miderel.Web.Meta;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    internal partial class CtrlPageSetting : UserControl
    {
        public CtrlPageSetting()
        {
            this.InitializeComponent();
        }

        public PageSetting GetPageSetting()
        {
            // Each channel becomes uppercase hex padded to two digits, so R=10, G=255, B=0 gives
            // "#0AFF00". Alpha is dropped.
            PageSetting setting = new PageSetting
            {
                Width = (int)this.NumPageWidth.Value,
                A_link = "#" + this.LabLinkColor.BackColor.R.ToString("X").PadLeft(2, '0') + this.LabLinkColor.BackColor.G.ToString("X").PadLeft(2, '0') + this.LabLinkColor.BackColor.B.ToString("X").PadLeft(2, '0'),
                A_hover = "#" + this.LabHoverColor.BackColor.R.ToString("X").PadLeft(2, '0') + this.LabHoverColor.BackColor.G.ToString("X").PadLeft(2, '0') + this.LabHoverColor.BackColor.B.ToString("X").PadLeft(2, '0')
            };
            // Index 1 selects the 14 style. Any other index, including -1 when nothing is
            // selected, selects the 12 style.
            if (this.CmbFontSize.SelectedIndex == 1)
            {
                setting.PageTextStyle = Miderel.Web.Meta.TextStyle.TextStyle14;
            }
            else
            {
                setting.PageTextStyle = Miderel.Web.Meta.TextStyle.TextStyle12;
            }
            // Sets the text color of the style chosen above from LabColor's back color, in the
            // same #RRGGBB form.
            setting.PageTextStyle.Color = "#" + this.LabColor.BackColor.R.ToString("X").PadLeft(2, '0') + this.LabColor.BackColor.G.ToString("X").PadLeft(2, '0') + this.LabColor.BackColor.B.ToString("X").PadLeft(2, '0');
            setting.PageTextStyle.LineHeight = (int)this.NumLineHeight.Value;
            setting.BackGround = this.CtrlBackground.GetBackground();
            setting.Skin = this.ctrlSkinStyle1.GetSkin();
            setting.MstSetting = this.ctrlMasterSetting1.GetMasterSetting();
            return setting;
        }

        private void linkHover_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.LabHoverColor.BackColor = this.colorDialog1.Color;
            }
        }

        private void linkSetColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.LabLinkColor.BackColor = this.colorDialog1.Color;
            }
        }

        private void linkSetColor_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.LabColor.BackColor = this.colorDialog1.Color;
            }
        }

        public void SetPageSetting(PageSetting pValue)
        {
            // A null argument becomes a new default, so the fallbacks below apply. A non-null
            // pValue is changed in place when its style is missing or its numbers are out of
            // range.
            if (pValue == null)
            {
                pValue = new PageSetting();
            }
            this.ctrlMasterSetting1.SetMasterSetting(pValue.MstSetting);
            // The string is parsed only when it has at least 7 characters. Characters 1-2, 3-4 and
            // 5-6 are read as hex, so "#1A2B3C" gives R=26, G=43, B=60. Non-hex characters make
            // int.Parse throw. Null or shorter strings fall back to blue.
            if ((pValue.A_link != null) && (pValue.A_link.Length >= 7))
            {
                this.LabLinkColor.BackColor = Color.FromArgb(int.Parse(pValue.A_link.Substring(1, 2), NumberStyles.HexNumber), int.Parse(pValue.A_link.Substring(3, 2), NumberStyles.HexNumber), int.Parse(pValue.A_link.Substring(5, 2), NumberStyles.HexNumber));
            }
            else
            {
                this.LabLinkColor.BackColor = Color.Blue;
            }
            // Same parsing for the hover color, with green as the fallback.
            if ((pValue.A_hover != null) && (pValue.A_hover.Length >= 7))
            {
                this.LabHoverColor.BackColor = Color.FromArgb(int.Parse(pValue.A_hover.Substring(1, 2), NumberStyles.HexNumber), int.Parse(pValue.A_hover.Substring(3, 2), NumberStyles.HexNumber), int.Parse(pValue.A_hover.Substring(5, 2), NumberStyles.HexNumber));
            }
            else
            {
                this.LabHoverColor.BackColor = Color.Green;
            }
            // A default style is assigned first so that reading Color, LineHeight and FontSize
            // below cannot dereference null.
            if (pValue.PageTextStyle == null)
            {
                pValue.PageTextStyle = Miderel.Web.Meta.TextStyle.TextStyle12;
            }
            if ((pValue.PageTextStyle.Color != null) && (pValue.PageTextStyle.Color.Length >= 7))
            {
                this.LabColor.BackColor = Color.FromArgb(int.Parse(pValue.PageTextStyle.Color.Substring(1, 2), NumberStyles.HexNumber), int.Parse(pValue.PageTextStyle.Color.Substring(3, 2), NumberStyles.HexNumber), int.Parse(pValue.PageTextStyle.Color.Substring(5, 2), NumberStyles.HexNumber));
            }
            else
            {
                this.LabColor.BackColor = Color.Black;
            }
            // The width is clamped into the NumericUpDown range before it is assigned, because a
            // Value outside Minimum..Maximum throws ArgumentOutOfRangeException. The clamped width
            // is also written back into pValue.
            if (pValue.Width < this.NumPageWidth.Minimum)
            {
                pValue.Width = (int) this.NumPageWidth.Minimum;
            }
            if (pValue.Width > this.NumPageWidth.Maximum)
            {
                pValue.Width = (int) this.NumPageWidth.Maximum;
            }
            this.NumPageWidth.Value = pValue.Width;
            // Same clamping for the line height, again written back into pValue's style.
            if (pValue.PageTextStyle.LineHeight < this.NumLineHeight.Minimum)
            {
                pValue.PageTextStyle.LineHeight = (int) this.NumLineHeight.Minimum;
            }
            if (pValue.PageTextStyle.LineHeight > this.NumLineHeight.Maximum)
            {
                pValue.PageTextStyle.LineHeight = (int) this.NumLineHeight.Maximum;
            }
            this.NumLineHeight.Value = pValue.PageTextStyle.LineHeight;
            // Only FontSize 14 maps to index 1, and every other size shows index 0. This matches
            // the two styles GetPageSetting chooses between.
            if (pValue.PageTextStyle.FontSize == 14)
            {
                this.CmbFontSize.SelectedIndex = 1;
            }
            else
            {
                this.CmbFontSize.SelectedIndex = 0;
            }
            this.ctrlSkinStyle1.SetSkin(pValue.Skin);
            this.CtrlBackground.SetBackground(pValue.BackGround);
        }
    }
}
