#pragma warning disable 1591
namespace Miderel.Frm.Ctrl {
	partial class CtrlTextStyle {
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.comboAlign = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.labelText = new System.Windows.Forms.Label();
			this.numBottom = new System.Windows.Forms.NumericUpDown();
			this.numRight = new System.Windows.Forms.NumericUpDown();
			this.numLeft = new System.Windows.Forms.NumericUpDown();
			this.numTop = new System.Windows.Forms.NumericUpDown();
			this.TxtLineHeight = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.linkSetColor = new System.Windows.Forms.LinkLabel();
			this.CmbFontSize = new System.Windows.Forms.ComboBox();
			this.CmbFontFamily = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.CmbFontWight = new System.Windows.Forms.ComboBox();
			this.numIndent = new System.Windows.Forms.NumericUpDown();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numIndent)).BeginInit();
			this.SuspendLayout();
			// 
			// colorDialog1
			// 
			this.colorDialog1.AllowFullOpen = false;
			this.colorDialog1.FullOpen = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.comboAlign);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.TxtLineHeight);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.CmbFontSize);
			this.groupBox1.Controls.Add(this.CmbFontFamily);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.CmbFontWight);
			this.groupBox1.Controls.Add(this.numIndent);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(335, 149);
			this.groupBox1.TabIndex = 212;
			this.groupBox1.TabStop = false;
			// 
			// comboAlign
			// 
			this.comboAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAlign.FormattingEnabled = true;
			this.comboAlign.Items.AddRange(new object[] {
            "",
            "left",
            "center",
            "right"});
			this.comboAlign.Location = new System.Drawing.Point(166, 26);
			this.comboAlign.Name = "comboAlign";
			this.comboAlign.Size = new System.Drawing.Size(67, 20);
			this.comboAlign.TabIndex = 222;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.labelText);
			this.groupBox2.Controls.Add(this.numBottom);
			this.groupBox2.Controls.Add(this.numRight);
			this.groupBox2.Controls.Add(this.numLeft);
			this.groupBox2.Controls.Add(this.numTop);
			this.groupBox2.Controls.Add(this.linkSetColor);
			this.groupBox2.Location = new System.Drawing.Point(12, 47);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(198, 91);
			this.groupBox2.TabIndex = 218;
			this.groupBox2.TabStop = false;
			// 
			// labelText
			// 
			this.labelText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelText.BackColor = System.Drawing.Color.White;
			this.labelText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelText.Location = new System.Drawing.Point(56, 39);
			this.labelText.Name = "labelText";
			this.labelText.Size = new System.Drawing.Size(88, 21);
			this.labelText.TabIndex = 213;
			this.labelText.Text = "文本边距";
			this.labelText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// numBottom
			// 
			this.numBottom.Location = new System.Drawing.Point(74, 64);
			this.numBottom.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numBottom.Name = "numBottom";
			this.numBottom.Size = new System.Drawing.Size(42, 21);
			this.numBottom.TabIndex = 217;
			// 
			// numRight
			// 
			this.numRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.numRight.Location = new System.Drawing.Point(150, 39);
			this.numRight.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numRight.Name = "numRight";
			this.numRight.Size = new System.Drawing.Size(42, 21);
			this.numRight.TabIndex = 215;
			// 
			// numLeft
			// 
			this.numLeft.Location = new System.Drawing.Point(8, 39);
			this.numLeft.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numLeft.Name = "numLeft";
			this.numLeft.Size = new System.Drawing.Size(42, 21);
			this.numLeft.TabIndex = 214;
			// 
			// numTop
			// 
			this.numTop.Location = new System.Drawing.Point(74, 14);
			this.numTop.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numTop.Name = "numTop";
			this.numTop.Size = new System.Drawing.Size(42, 21);
			this.numTop.TabIndex = 216;
			// 
			// TxtLineHeight
			// 
			this.TxtLineHeight.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.TxtLineHeight.Location = new System.Drawing.Point(262, 96);
			this.TxtLineHeight.Name = "TxtLineHeight";
			this.TxtLineHeight.Size = new System.Drawing.Size(41, 21);
			this.TxtLineHeight.TabIndex = 212;
			this.TxtLineHeight.Text = "21";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(215, 99);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(41, 12);
			this.label4.TabIndex = 211;
			this.label4.Text = "行高：";
			// 
			// linkSetColor
			// 
			this.linkSetColor.AutoSize = true;
			this.linkSetColor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkSetColor.Location = new System.Drawing.Point(134, 20);
			this.linkSetColor.Name = "linkSetColor";
			this.linkSetColor.Size = new System.Drawing.Size(53, 12);
			this.linkSetColor.TabIndex = 210;
			this.linkSetColor.TabStop = true;
			this.linkSetColor.Text = "文本颜色";
			this.linkSetColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkSetColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSetColor_LinkClicked);
			// 
			// CmbFontSize
			// 
			this.CmbFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CmbFontSize.FormattingEnabled = true;
			this.CmbFontSize.Items.AddRange(new object[] {
            "12",
            "14",
            "16"});
			this.CmbFontSize.Location = new System.Drawing.Point(12, 26);
			this.CmbFontSize.Name = "CmbFontSize";
			this.CmbFontSize.Size = new System.Drawing.Size(41, 20);
			this.CmbFontSize.TabIndex = 209;
			// 
			// CmbFontFamily
			// 
			this.CmbFontFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CmbFontFamily.FormattingEnabled = true;
			this.CmbFontFamily.Items.AddRange(new object[] {
            "默认字体",
            "黑体",
            "楷体"});
			this.CmbFontFamily.Location = new System.Drawing.Point(59, 26);
			this.CmbFontFamily.Name = "CmbFontFamily";
			this.CmbFontFamily.Size = new System.Drawing.Size(101, 20);
			this.CmbFontFamily.TabIndex = 208;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(216, 70);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 197;
			this.label1.Text = "缩进：";
			// 
			// CmbFontWight
			// 
			this.CmbFontWight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CmbFontWight.FormattingEnabled = true;
			this.CmbFontWight.Items.AddRange(new object[] {
            "正常",
            "加粗"});
			this.CmbFontWight.Location = new System.Drawing.Point(239, 26);
			this.CmbFontWight.Name = "CmbFontWight";
			this.CmbFontWight.Size = new System.Drawing.Size(65, 20);
			this.CmbFontWight.TabIndex = 207;
			// 
			// numIndent
			// 
			this.numIndent.Location = new System.Drawing.Point(262, 65);
			this.numIndent.Name = "numIndent";
			this.numIndent.Size = new System.Drawing.Size(41, 21);
			this.numIndent.TabIndex = 198;
			// 
			// CtrlTextStyle
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Name = "CtrlTextStyle";
			this.Size = new System.Drawing.Size(335, 149);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numIndent)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label labelText;
		private System.Windows.Forms.NumericUpDown numBottom;
		private System.Windows.Forms.NumericUpDown numRight;
		private System.Windows.Forms.NumericUpDown numLeft;
		private System.Windows.Forms.NumericUpDown numTop;
		private System.Windows.Forms.TextBox TxtLineHeight;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.LinkLabel linkSetColor;
		private System.Windows.Forms.ComboBox CmbFontSize;
		private System.Windows.Forms.ComboBox CmbFontFamily;
		private System.Windows.Forms.ComboBox CmbFontWight;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numIndent;
		private System.Windows.Forms.ComboBox comboAlign;
	}
}
#pragma warning restore 1591
