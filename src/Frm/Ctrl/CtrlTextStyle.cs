/*
 * Edits a text style through the designer controls. SetTxtStyle spreads a TextStyle onto them, and
 * GetTxtStyle builds one back: it starts from a preset picked by font size, then overwrites
 * colour, indent, family, weight, line height, packed padding and alignment. The chosen colour is
 * kept only in labelText's ForeColor, which the colour link updates and both methods read or
 * write.
 */
using System;
using System.Windows.Forms;

using Miderel.Web.Meta;
using System.Drawing;

namespace Miderel.Frm.Ctrl {
	/// <summary>
	/// 文本样式控制
	/// </summary>
	partial class CtrlTextStyle : UserControl {
		/// <summary>
		/// 构造
		/// </summary>
		public CtrlTextStyle() {
			InitializeComponent();
			// Picks the first entry in each list so GetTxtStyle sees "正常", "12" and "默认字体" before
			// any style is set.
			this.CmbFontWight.SelectedIndex = 0;
			this.CmbFontSize.SelectedIndex = 0;
			this.CmbFontFamily.SelectedIndex = 0;
		}

		/// <summary>
		/// 标题
		/// </summary>
		public string Title { get { return this.groupBox1.Text; } set { this.groupBox1.Text = value; } }

		/// <summary>
		/// 样式
		/// </summary>
		public TextStyle GetTxtStyle() {
			TextStyle lRetVal;

			// Any size text other than "14" or "16" falls back to the 12 preset.
			if (this.CmbFontSize.Text == "14") {
				lRetVal = Miderel.Web.Meta.TextStyle.TextStyle14;
			} else if (this.CmbFontSize.Text == "16") {
				lRetVal = Miderel.Web.Meta.TextStyle.TextStyle16;
			} else {
				lRetVal = Miderel.Web.Meta.TextStyle.TextStyle12;
			}

			lRetVal.Color = System.Drawing.ColorTranslator.ToHtml(this.labelText.ForeColor);
			lRetVal.Indent = (int)this.numIndent.Value;

			if (this.CmbFontFamily.Text != "默认字体") {
				lRetVal.FontFamily = this.CmbFontFamily.Text;
			}

			if (this.CmbFontWight.Text == "加粗") {
				lRetVal.FontWeight = "bold";
			}

			// A non-numeric line height leaves LineHeight at 0, since TryParse sets its out value
			// to 0 on failure.
			Int32.TryParse(this.TxtLineHeight.Text, out lRetVal.LineHeight);

			// Packs the four margins, each at most 255, into one byte apiece: top 1, right 2,
			// bottom 3, left 4 gives 0x01020304.
			lRetVal.Padding = ((uint)(this.numTop.Value)) << 24 | ((uint)(this.numRight.Value)) << 16 | ((uint)(this.numBottom.Value)) << 8 | ((uint)(this.numLeft.Value));
			lRetVal.Align = this.comboAlign.Text;

			return lRetVal;
		}

		/// <summary>
		/// 字体样式
		/// </summary>
		public void SetTxtStyle(TextStyle pValue) {
			if ((pValue.Color != null) && (pValue.Color.Length > 0)) {
				this.labelText.ForeColor = System.Drawing.ColorTranslator.FromHtml(pValue.Color);
			} else {
				this.labelText.ForeColor = Color.DimGray;
			}

			// Clamped first because NumericUpDown.Value throws when set outside Minimum..Maximum.
			if (pValue.Indent > numIndent.Maximum) {
				pValue.Indent = (int)numIndent.Maximum;
			}

			if (pValue.Indent < numIndent.Minimum) {
				pValue.Indent = (int)numIndent.Minimum;
			}

			this.numIndent.Value = pValue.Indent;

			if ((pValue.FontFamily != null) && (this.CmbFontFamily.Items.Contains(pValue.FontFamily))) {
				this.CmbFontFamily.Text = pValue.FontFamily;
			} else {
				this.CmbFontFamily.Text = "默认字体";
			}

			if (pValue.FontWeight == "bold") {
				this.CmbFontWight.Text = "加粗";
			} else {
				this.CmbFontWight.Text = "正常";
			}

			if (this.CmbFontSize.Items.Contains(pValue.FontSize.ToString())) {
				this.CmbFontSize.Text = pValue.FontSize.ToString();
			} else {
				this.CmbFontSize.Text = "12";
			}

			this.TxtLineHeight.Text = pValue.LineHeight.ToString();

			this.comboAlign.Text = pValue.Align;

			// Unpacks the bytes in the same order GetTxtStyle packed them, top in the highest byte
			// and left in the lowest.
			this.numTop.Value = (byte)(pValue.Padding >> 24);
			this.numRight.Value = (byte)(pValue.Padding >> 16);
			this.numBottom.Value = (byte)(pValue.Padding >> 8);
			this.numLeft.Value = (byte)(pValue.Padding);
		}

		private void linkSetColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (this.colorDialog1.ShowDialog() == DialogResult.OK) {
				this.labelText.ForeColor = this.colorDialog1.Color;
			}
		}
	}
}
