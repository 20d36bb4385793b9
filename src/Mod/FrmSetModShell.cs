/*
 * A dialog that edits the shell style of one WebMod: the padding, the shell id, the skin colour,
 * the title and body text styles, the body background, the custom style and a fixed height. The
 * constructor copies the module's values into the controls. The OK handler writes them back, sets
 * DialogResult.OK and closes, while Cancel only closes. An embedded browser previews a shell
 * chooser page from the local web server for the selected skin. Its Navigating handler lets
 * through only the navigations the form starts itself, and reads a "shell" query value from
 * intercepted page clicks into the style label.
 */
using Miderel.Frm.Ctrl;
using Miderel.Web;
using Miderel.Web.Eles;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Miderel.Mod
{
	internal class FrmSetModShell : Form
	{
		/// <summary>
		/// Set to true just before the form calls Navigate. The Navigating handler lets that one
		/// navigation through and then clears the flag, so every later navigation started from
		/// inside the page is cancelled.
		/// </summary>
		private bool mCanNav;

		private WebMod mWebMod;

		/// <summary>
		/// Skin used for the preview page when the inherited-colour radio is checked, that is, when
		/// GetModSkin returns 255.
		/// </summary>
		private byte mDefaultSkin;

		private IContainer components;

		private WebBrowser WebBrowser1;

		private NumericUpDown nuMForceHeight;

		private CheckBox ChkForceHeight;

		private CheckBox chkTitle;

		private CheckBox chkBody;

		private CtrlTextStyle CtrlBodyTextStyle;

		private CtrlTextStyle CtrlTitleTextStyle;

		private Button btnCancel;

		private Button btnOk;

		private Label TxtStyle;

		private GroupBox groupBox1;

		private TabControl tabControl1;

		private TabPage tabPage1;

		private TabPage tabPage2;

		private Panel panel1;

		private Panel panel2;

		private Panel panel4;

		private Panel panel3;

		private Panel panel7;

		private Panel panel6;

		private RadioButton radiodefault;

		private RadioButton green;

		private RadioButton blue;

		private RadioButton pink;

		private RadioButton gold;

		private RadioButton red;

		private RadioButton gray;

		private Panel panel8;

		private GroupBox groupBox3;

		private GroupBox groupBox4;

		private CheckBox ChkModStyle;

		private GroupBox groupBox2;

		private RadioButton radio100;

		private RadioButton radio60;

		private RadioButton radio80;

		private NumericUpDown numBottom;

		private NumericUpDown numTop;

		private NumericUpDown numRight;

		private NumericUpDown numLeft;

		private Label label5;

		private Panel panel5;

		private CheckBox chkBodyBackground;

		private CtrlBackgroundStyle ctrlBackgroundStyle1;

		private CtrlModShellCustomMore ctrlModShellCustomMore1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.nuMForceHeight = new NumericUpDown();
			this.ChkForceHeight = new CheckBox();
			this.chkTitle = new CheckBox();
			this.chkBody = new CheckBox();
			this.btnCancel = new Button();
			this.btnOk = new Button();
			this.TxtStyle = new Label();
			this.groupBox1 = new GroupBox();
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.panel1 = new Panel();
			this.groupBox3 = new GroupBox();
			this.blue = new RadioButton();
			this.gold = new RadioButton();
			this.radiodefault = new RadioButton();
			this.gray = new RadioButton();
			this.green = new RadioButton();
			this.pink = new RadioButton();
			this.red = new RadioButton();
			this.groupBox4 = new GroupBox();
			this.ChkModStyle = new CheckBox();
			this.groupBox2 = new GroupBox();
			this.numBottom = new NumericUpDown();
			this.numLeft = new NumericUpDown();
			this.numTop = new NumericUpDown();
			this.numRight = new NumericUpDown();
			this.label5 = new Label();
			this.tabPage2 = new TabPage();
			this.panel8 = new Panel();
			this.panel4 = new Panel();
			this.panel3 = new Panel();
			this.panel7 = new Panel();
			this.panel5 = new Panel();
			this.chkBodyBackground = new CheckBox();
			this.panel6 = new Panel();
			this.panel2 = new Panel();
			this.radio60 = new RadioButton();
			this.radio80 = new RadioButton();
			this.radio100 = new RadioButton();
			this.WebBrowser1 = new WebBrowser();
			this.CtrlBodyTextStyle = new CtrlTextStyle();
			this.CtrlTitleTextStyle = new CtrlTextStyle();
			this.ctrlBackgroundStyle1 = new CtrlBackgroundStyle();
			this.ctrlModShellCustomMore1 = new CtrlModShellCustomMore();
			((ISupportInitialize)this.nuMForceHeight).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((ISupportInitialize)this.numBottom).BeginInit();
			((ISupportInitialize)this.numLeft).BeginInit();
			((ISupportInitialize)this.numTop).BeginInit();
			((ISupportInitialize)this.numRight).BeginInit();
			this.tabPage2.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel2.SuspendLayout();
			base.SuspendLayout();
			this.nuMForceHeight.Enabled = false;
			this.nuMForceHeight.Location = new System.Drawing.Point(120, 48);
			this.nuMForceHeight.Maximum = new decimal(new int[]
			{
				10000,
				0,
				0,
				0
			});
			this.nuMForceHeight.Minimum = new decimal(new int[]
			{
				2,
				0,
				0,
				0
			});
			this.nuMForceHeight.Name = "nuMForceHeight";
			this.nuMForceHeight.Size = new System.Drawing.Size(49, 21);
			this.nuMForceHeight.TabIndex = 27;
			this.nuMForceHeight.Value = new decimal(new int[]
			{
				160,
				0,
				0,
				0
			});
			this.ChkForceHeight.AutoSize = true;
			this.ChkForceHeight.Location = new System.Drawing.Point(12, 51);
			this.ChkForceHeight.Name = "ChkForceHeight";
			this.ChkForceHeight.Size = new System.Drawing.Size(108, 16);
			this.ChkForceHeight.TabIndex = 26;
			this.ChkForceHeight.Text = "固定模块高度：";
			this.ChkForceHeight.UseVisualStyleBackColor = true;
			this.ChkForceHeight.CheckedChanged += new EventHandler(this.ChkForceHeight_CheckedChanged);
			this.chkTitle.AutoSize = true;
			this.chkTitle.ForeColor = System.Drawing.Color.Black;
			this.chkTitle.Location = new System.Drawing.Point(10, 3);
			this.chkTitle.Name = "chkTitle";
			this.chkTitle.Size = new System.Drawing.Size(84, 16);
			this.chkTitle.TabIndex = 24;
			this.chkTitle.Text = "标题文本：";
			this.chkTitle.UseVisualStyleBackColor = true;
			this.chkTitle.CheckedChanged += new EventHandler(this.chkTitle_CheckedChanged);
			this.chkBody.AutoSize = true;
			this.chkBody.Location = new System.Drawing.Point(10, 3);
			this.chkBody.Name = "chkBody";
			this.chkBody.Size = new System.Drawing.Size(84, 16);
			this.chkBody.TabIndex = 25;
			this.chkBody.Text = "正文文本：";
			this.chkBody.UseVisualStyleBackColor = true;
			this.chkBody.CheckedChanged += new EventHandler(this.chkBody_CheckedChanged);
			this.btnCancel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnCancel.Location = new System.Drawing.Point(696, 7);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(84, 27);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnOk.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnOk.Location = new System.Drawing.Point(609, 7);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(81, 27);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "确认";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			this.TxtStyle.BackColor = System.Drawing.Color.Gainsboro;
			this.TxtStyle.BorderStyle = BorderStyle.Fixed3D;
			this.TxtStyle.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.TxtStyle.ForeColor = System.Drawing.Color.Blue;
			this.TxtStyle.Location = new System.Drawing.Point(120, 24);
			this.TxtStyle.Name = "TxtStyle";
			this.TxtStyle.Size = new System.Drawing.Size(48, 18);
			this.TxtStyle.TabIndex = 0;
			this.TxtStyle.Text = "1";
			this.TxtStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.groupBox1.Controls.Add(this.WebBrowser1);
			this.groupBox1.Dock = DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 86);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(784, 366);
			this.groupBox1.TabIndex = 19;
			this.groupBox1.TabStop = false;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.ItemSize = new System.Drawing.Size(60, 20);
			this.tabControl1.Location = new System.Drawing.Point(1, 1);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(792, 480);
			this.tabControl1.TabIndex = 31;
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.panel1);
			this.tabPage1.Location = new System.Drawing.Point(4, 24);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(784, 452);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "基础风格";
			this.tabPage1.UseVisualStyleBackColor = true;
			this.panel1.Controls.Add(this.groupBox3);
			this.panel1.Controls.Add(this.groupBox4);
			this.panel1.Controls.Add(this.groupBox2);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(784, 86);
			this.panel1.TabIndex = 20;
			this.groupBox3.Controls.Add(this.blue);
			this.groupBox3.Controls.Add(this.gold);
			this.groupBox3.Controls.Add(this.radiodefault);
			this.groupBox3.Controls.Add(this.gray);
			this.groupBox3.Controls.Add(this.green);
			this.groupBox3.Controls.Add(this.pink);
			this.groupBox3.Controls.Add(this.red);
			this.groupBox3.Dock = DockStyle.Fill;
			this.groupBox3.Location = new System.Drawing.Point(366, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(418, 86);
			this.groupBox3.TabIndex = 213;
			this.groupBox3.TabStop = false;
			this.blue.BackColor = System.Drawing.Color.SkyBlue;
			this.blue.Location = new System.Drawing.Point(10, 23);
			this.blue.Name = "blue";
			this.blue.Size = new System.Drawing.Size(52, 19);
			this.blue.TabIndex = 206;
			this.blue.Text = "蓝色";
			this.blue.UseVisualStyleBackColor = false;
			this.blue.Click += new EventHandler(this.Radio_Click);
			this.gold.BackColor = System.Drawing.Color.Gold;
			this.gold.Location = new System.Drawing.Point(68, 23);
			this.gold.Name = "gold";
			this.gold.Size = new System.Drawing.Size(52, 19);
			this.gold.TabIndex = 207;
			this.gold.Text = "金黄";
			this.gold.UseVisualStyleBackColor = false;
			this.gold.Click += new EventHandler(this.Radio_Click);
			this.radiodefault.BackColor = System.Drawing.Color.Transparent;
			this.radiodefault.Checked = true;
			this.radiodefault.Location = new System.Drawing.Point(126, 48);
			this.radiodefault.Name = "radiodefault";
			this.radiodefault.Size = new System.Drawing.Size(110, 19);
			this.radiodefault.TabIndex = 212;
			this.radiodefault.TabStop = true;
			this.radiodefault.Text = "继承的色调";
			this.radiodefault.UseVisualStyleBackColor = false;
			this.radiodefault.Click += new EventHandler(this.Radio_Click);
			this.gray.BackColor = System.Drawing.Color.Gainsboro;
			this.gray.Location = new System.Drawing.Point(10, 49);
			this.gray.Name = "gray";
			this.gray.Size = new System.Drawing.Size(52, 19);
			this.gray.TabIndex = 208;
			this.gray.Text = "灰色";
			this.gray.UseVisualStyleBackColor = false;
			this.gray.Click += new EventHandler(this.Radio_Click);
			this.green.BackColor = System.Drawing.Color.LimeGreen;
			this.green.Location = new System.Drawing.Point(68, 49);
			this.green.Name = "green";
			this.green.Size = new System.Drawing.Size(52, 19);
			this.green.TabIndex = 211;
			this.green.Text = "绿色";
			this.green.UseVisualStyleBackColor = false;
			this.green.Click += new EventHandler(this.Radio_Click);
			this.pink.BackColor = System.Drawing.Color.Pink;
			this.pink.Location = new System.Drawing.Point(126, 23);
			this.pink.Name = "pink";
			this.pink.Size = new System.Drawing.Size(52, 19);
			this.pink.TabIndex = 210;
			this.pink.Text = "粉红";
			this.pink.UseVisualStyleBackColor = false;
			this.pink.Click += new EventHandler(this.Radio_Click);
			this.red.BackColor = System.Drawing.Color.Red;
			this.red.Location = new System.Drawing.Point(184, 23);
			this.red.Name = "red";
			this.red.Size = new System.Drawing.Size(52, 19);
			this.red.TabIndex = 209;
			this.red.Text = "红色";
			this.red.UseVisualStyleBackColor = false;
			this.red.Click += new EventHandler(this.Radio_Click);
			this.groupBox4.Controls.Add(this.ChkModStyle);
			this.groupBox4.Controls.Add(this.ChkForceHeight);
			this.groupBox4.Controls.Add(this.nuMForceHeight);
			this.groupBox4.Controls.Add(this.TxtStyle);
			this.groupBox4.Dock = DockStyle.Left;
			this.groupBox4.Location = new System.Drawing.Point(185, 0);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(181, 86);
			this.groupBox4.TabIndex = 214;
			this.groupBox4.TabStop = false;
			this.ChkModStyle.AutoSize = true;
			this.ChkModStyle.Checked = true;
			this.ChkModStyle.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ChkModStyle.Location = new System.Drawing.Point(12, 25);
			this.ChkModStyle.Name = "ChkModStyle";
			this.ChkModStyle.Size = new System.Drawing.Size(108, 16);
			this.ChkModStyle.TabIndex = 27;
			this.ChkModStyle.Text = "启用模块风格：";
			this.ChkModStyle.UseVisualStyleBackColor = true;
			this.ChkModStyle.CheckedChanged += new EventHandler(this.ChkModStyle_CheckedChanged);
			this.groupBox2.Controls.Add(this.numBottom);
			this.groupBox2.Controls.Add(this.numLeft);
			this.groupBox2.Controls.Add(this.numTop);
			this.groupBox2.Controls.Add(this.numRight);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Dock = DockStyle.Left;
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(185, 86);
			this.groupBox2.TabIndex = 39;
			this.groupBox2.TabStop = false;
			this.numBottom.Location = new System.Drawing.Point(75, 59);
			this.numBottom.Maximum = new decimal(new int[]
			{
				255,
				0,
				0,
				0
			});
			this.numBottom.Name = "numBottom";
			this.numBottom.Size = new System.Drawing.Size(42, 21);
			this.numBottom.TabIndex = 38;
			this.numBottom.Value = new decimal(new int[]
			{
				2,
				0,
				0,
				0
			});
			this.numLeft.Location = new System.Drawing.Point(9, 35);
			this.numLeft.Maximum = new decimal(new int[]
			{
				255,
				0,
				0,
				0
			});
			this.numLeft.Name = "numLeft";
			this.numLeft.Size = new System.Drawing.Size(42, 21);
			this.numLeft.TabIndex = 35;
			this.numLeft.Value = new decimal(new int[]
			{
				2,
				0,
				0,
				0
			});
			this.numTop.Location = new System.Drawing.Point(75, 12);
			this.numTop.Maximum = new decimal(new int[]
			{
				255,
				0,
				0,
				0
			});
			this.numTop.Name = "numTop";
			this.numTop.Size = new System.Drawing.Size(42, 21);
			this.numTop.TabIndex = 37;
			this.numTop.Value = new decimal(new int[]
			{
				2,
				0,
				0,
				0
			});
			this.numRight.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.numRight.Location = new System.Drawing.Point(137, 35);
			this.numRight.Maximum = new decimal(new int[]
			{
				255,
				0,
				0,
				0
			});
			this.numRight.Name = "numRight";
			this.numRight.Size = new System.Drawing.Size(42, 21);
			this.numRight.TabIndex = 36;
			this.numRight.Value = new decimal(new int[]
			{
				2,
				0,
				0,
				0
			});
			this.label5.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.label5.BackColor = System.Drawing.Color.White;
			this.label5.BorderStyle = BorderStyle.FixedSingle;
			this.label5.Location = new System.Drawing.Point(55, 35);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(77, 21);
			this.label5.TabIndex = 34;
			this.label5.Text = "模块边距";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tabPage2.Controls.Add(this.panel8);
			this.tabPage2.Controls.Add(this.panel7);
			this.tabPage2.Location = new System.Drawing.Point(4, 24);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(784, 452);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "自定义风格";
			this.tabPage2.UseVisualStyleBackColor = true;
			this.panel8.Controls.Add(this.panel4);
			this.panel8.Controls.Add(this.panel3);
			this.panel8.Dock = DockStyle.Fill;
			this.panel8.Location = new System.Drawing.Point(467, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(317, 452);
			this.panel8.TabIndex = 47;
			this.panel4.Controls.Add(this.chkBody);
			this.panel4.Controls.Add(this.CtrlBodyTextStyle);
			this.panel4.Dock = DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 156);
			this.panel4.Name = "panel4";
			this.panel4.Padding = new System.Windows.Forms.Padding(3);
			this.panel4.Size = new System.Drawing.Size(317, 160);
			this.panel4.TabIndex = 43;
			this.panel3.Controls.Add(this.chkTitle);
			this.panel3.Controls.Add(this.CtrlTitleTextStyle);
			this.panel3.Dock = DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(3);
			this.panel3.Size = new System.Drawing.Size(317, 156);
			this.panel3.TabIndex = 42;
			this.panel7.Controls.Add(this.panel5);
			this.panel7.Controls.Add(this.panel6);
			this.panel7.Dock = DockStyle.Left;
			this.panel7.Location = new System.Drawing.Point(0, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(467, 452);
			this.panel7.TabIndex = 46;
			this.panel5.Controls.Add(this.chkBodyBackground);
			this.panel5.Controls.Add(this.ctrlBackgroundStyle1);
			this.panel5.Dock = DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(0, 243);
			this.panel5.Name = "panel5";
			this.panel5.Padding = new System.Windows.Forms.Padding(3);
			this.panel5.Size = new System.Drawing.Size(467, 86);
			this.panel5.TabIndex = 46;
			this.chkBodyBackground.AutoSize = true;
			this.chkBodyBackground.Location = new System.Drawing.Point(8, 2);
			this.chkBodyBackground.Name = "chkBodyBackground";
			this.chkBodyBackground.Size = new System.Drawing.Size(84, 16);
			this.chkBodyBackground.TabIndex = 28;
			this.chkBodyBackground.Text = "正文背景：";
			this.chkBodyBackground.UseVisualStyleBackColor = true;
			this.chkBodyBackground.CheckedChanged += new EventHandler(this.chkBodyBackground_CheckedChanged);
			this.panel6.Controls.Add(this.ctrlModShellCustomMore1);
			this.panel6.Dock = DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Padding = new System.Windows.Forms.Padding(3);
			this.panel6.Size = new System.Drawing.Size(467, 243);
			this.panel6.TabIndex = 45;
			this.panel2.Controls.Add(this.radio60);
			this.panel2.Controls.Add(this.radio80);
			this.panel2.Controls.Add(this.radio100);
			this.panel2.Controls.Add(this.btnCancel);
			this.panel2.Controls.Add(this.btnOk);
			this.panel2.Dock = DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(1, 481);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(792, 40);
			this.panel2.TabIndex = 193;
			this.radio60.AutoSize = true;
			this.radio60.Location = new System.Drawing.Point(161, 13);
			this.radio60.Name = "radio60";
			this.radio60.Size = new System.Drawing.Size(65, 16);
			this.radio60.TabIndex = 6;
			this.radio60.Text = "缩放60%";
			this.radio60.UseVisualStyleBackColor = true;
			this.radio60.Click += new EventHandler(this.radio60_Click);
			this.radio80.AutoSize = true;
			this.radio80.Location = new System.Drawing.Point(90, 13);
			this.radio80.Name = "radio80";
			this.radio80.Size = new System.Drawing.Size(65, 16);
			this.radio80.TabIndex = 5;
			this.radio80.Text = "缩放80%";
			this.radio80.UseVisualStyleBackColor = true;
			this.radio80.Click += new EventHandler(this.radio80_Click);
			this.radio100.AutoSize = true;
			this.radio100.Checked = true;
			this.radio100.Location = new System.Drawing.Point(13, 12);
			this.radio100.Name = "radio100";
			this.radio100.Size = new System.Drawing.Size(71, 16);
			this.radio100.TabIndex = 4;
			this.radio100.TabStop = true;
			this.radio100.Text = "正常显示";
			this.radio100.UseVisualStyleBackColor = true;
			this.radio100.Click += new EventHandler(this.radio100_Click);
			this.WebBrowser1.Dock = DockStyle.Fill;
			this.WebBrowser1.Location = new System.Drawing.Point(3, 17);
			this.WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.WebBrowser1.Name = "WebBrowser1";
			this.WebBrowser1.ScriptErrorsSuppressed = true;
			this.WebBrowser1.Size = new System.Drawing.Size(778, 346);
			this.WebBrowser1.TabIndex = 3;
			this.WebBrowser1.WebBrowserShortcutsEnabled = false;
			this.WebBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.WebBrowser1_DocumentCompleted_1);
			this.CtrlBodyTextStyle.Dock = DockStyle.Fill;
			this.CtrlBodyTextStyle.Enabled = false;
			this.CtrlBodyTextStyle.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.CtrlBodyTextStyle.Location = new System.Drawing.Point(3, 3);
			this.CtrlBodyTextStyle.Name = "CtrlBodyTextStyle";
			this.CtrlBodyTextStyle.Size = new System.Drawing.Size(311, 154);
			this.CtrlBodyTextStyle.TabIndex = 23;
			this.CtrlBodyTextStyle.Title = "";
			this.CtrlTitleTextStyle.Dock = DockStyle.Fill;
			this.CtrlTitleTextStyle.Enabled = false;
			this.CtrlTitleTextStyle.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.CtrlTitleTextStyle.Location = new System.Drawing.Point(3, 3);
			this.CtrlTitleTextStyle.Name = "CtrlTitleTextStyle";
			this.CtrlTitleTextStyle.Size = new System.Drawing.Size(311, 150);
			this.CtrlTitleTextStyle.TabIndex = 22;
			this.CtrlTitleTextStyle.Title = "";
			this.ctrlBackgroundStyle1.Dock = DockStyle.Fill;
			this.ctrlBackgroundStyle1.Enabled = false;
			this.ctrlBackgroundStyle1.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.ctrlBackgroundStyle1.Location = new System.Drawing.Point(3, 3);
			this.ctrlBackgroundStyle1.Name = "ctrlBackgroundStyle1";
			this.ctrlBackgroundStyle1.Size = new System.Drawing.Size(461, 80);
			this.ctrlBackgroundStyle1.TabIndex = 26;
			this.ctrlModShellCustomMore1.Dock = DockStyle.Fill;
			this.ctrlModShellCustomMore1.Location = new System.Drawing.Point(3, 3);
			this.ctrlModShellCustomMore1.Name = "ctrlModShellCustomMore1";
			this.ctrlModShellCustomMore1.Size = new System.Drawing.Size(461, 237);
			this.ctrlModShellCustomMore1.TabIndex = 41;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(794, 522);
			base.Controls.Add(this.tabControl1);
			base.Controls.Add(this.panel2);
			base.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			base.MinimumSize = new System.Drawing.Size(800, 560);
			base.Name = "FrmSetModShell";
			this.Padding = new System.Windows.Forms.Padding(1);
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "选择模块风格";
			base.Load += new EventHandler(this.FrmSetModShell_Load);
			((ISupportInitialize)this.nuMForceHeight).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			((ISupportInitialize)this.numBottom).EndInit();
			((ISupportInitialize)this.numLeft).EndInit();
			((ISupportInitialize)this.numTop).EndInit();
			((ISupportInitialize)this.numRight).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			base.ResumeLayout(false);
		}

		public FrmSetModShell(WebMod pWebMod, byte pDefaultSkin)
		{
			this.InitializeComponent();
			this.mWebMod = pWebMod;
			// Padding packs four 8-bit sides into one uint: top in bits 24-31, right in 16-23,
			// bottom in 8-15 and left in 0-7. For example, 0x02030405 gives top 2, right 3, bottom
			// 4 and left 5, which fits the spin boxes' 0-255 range.
			this.numTop.Value = (decimal)(this.mWebMod.Padding >> 24 & 255u);
			this.numRight.Value = (decimal)(this.mWebMod.Padding >> 16 & 255u);
			this.numBottom.Value = (decimal)(this.mWebMod.Padding >> 8 & 255u);
			this.numLeft.Value = (decimal)(this.mWebMod.Padding >> 0 & 255u);
			// A shell id of 0 means no module style, and unchecking the box disables the preview
			// group through ChkModStyle_CheckedChanged.
			this.ChkModStyle.Checked = (this.mWebMod.ModShellID != 0u);
			this.TxtStyle.Text = this.mWebMod.ModShellID.ToString();
			this.mDefaultSkin = pDefaultSkin;
			// Skin codes 0-5 map to blue, gold, gray, green, pink and red, and any other value
			// selects the inherited radio. GetModSkin reverses this mapping, so the two chains
			// must stay in step.
			if (this.mWebMod.Skin == 0)
			{
				this.blue.Checked = true;
			}
			else if (this.mWebMod.Skin == 1)
			{
				this.gold.Checked = true;
			}
			else if (this.mWebMod.Skin == 2)
			{
				this.gray.Checked = true;
			}
			else if (this.mWebMod.Skin == 3)
			{
				this.green.Checked = true;
			}
			else if (this.mWebMod.Skin == 4)
			{
				this.pink.Checked = true;
			}
			else if (this.mWebMod.Skin == 5)
			{
				this.red.Checked = true;
			}
			else
			{
				this.radiodefault.Checked = true;
			}
			// A null style means unset. Checking the box also enables the matching style control
			// through its CheckedChanged handler.
			if (this.mWebMod.TiStyle != null)
			{
				this.chkTitle.Checked = true;
				this.CtrlTitleTextStyle.SetTxtStyle(this.mWebMod.TiStyle);
			}
			else
			{
				this.chkTitle.Checked = false;
			}
			if (this.mWebMod.BodyStyle != null)
			{
				this.chkBody.Checked = true;
				this.CtrlBodyTextStyle.SetTxtStyle(this.mWebMod.BodyStyle);
			}
			else
			{
				this.chkBody.Checked = false;
			}
			if (this.mWebMod.BodyBackground != null)
			{
				this.chkBodyBackground.Checked = true;
				this.ctrlBackgroundStyle1.SetBackground(this.mWebMod.BodyBackground);
			}
			else
			{
				this.chkBodyBackground.Checked = false;
			}
			this.ctrlModShellCustomMore1.SetModCustomStyle(this.mWebMod.CustomStyle);
			// A ForceHeight of 0 means no fixed height, and the return skips the clamping below.
			if (this.mWebMod.ForceHeight == 0)
			{
				this.ChkForceHeight.Checked = false;
				return;
			}
			this.ChkForceHeight.Checked = true;
			// NumericUpDown.Value throws on out-of-range input, so a stored height outside 2-10000
			// is clamped on mWebMod itself first; for example, 1 becomes 2. This change stays on
			// the module even if the dialog is cancelled.
			if ((decimal)this.mWebMod.ForceHeight < this.nuMForceHeight.Minimum)
			{
				this.mWebMod.ForceHeight = (int)this.nuMForceHeight.Minimum;
			}
			if ((decimal)this.mWebMod.ForceHeight > this.nuMForceHeight.Maximum)
			{
				this.mWebMod.ForceHeight = (int)this.nuMForceHeight.Maximum;
			}
			this.nuMForceHeight.Value = (decimal)this.mWebMod.ForceHeight;
		}

		private void FrmSetModShell_Load(object sender, EventArgs e)
		{
			// mCanNav is set before Navigate so that the first page load is not cancelled by
			// pWebBrowser_Navigating.
			this.SetEvent(this.WebBrowser1);
			this.mCanNav = true;
			byte modSkin = this.GetModSkin();
			if (modSkin == 255)
			{
				modSkin = this.mDefaultSkin;
			}
			this.WebBrowser1.Navigate("http://" + RemotingWebServer.GetMyAuthority() + "/site/design/chiosemodshell.htm?type=" + modSkin);
		}

		/// <summary>
		/// Returns 0-5 for the checked colour radio and 255 for the inherited one. Callers
		/// substitute mDefaultSkin for 255 only when building the preview URL; btnOk_Click stores
		/// 255 unchanged.
		/// </summary>
		private byte GetModSkin()
		{
			byte result;
			if (this.blue.Checked)
			{
				result = 0;
			}
			else if (this.gold.Checked)
			{
				result = 1;
			}
			else if (this.gray.Checked)
			{
				result = 2;
			}
			else if (this.green.Checked)
			{
				result = 3;
			}
			else if (this.pink.Checked)
			{
				result = 4;
			}
			else if (this.red.Checked)
			{
				result = 5;
			}
			else
			{
				result = 255;
			}
			return result;
		}

		private void SetEvent(WebBrowser pWebBrowser)
		{
			pWebBrowser.Navigating += new WebBrowserNavigatingEventHandler(this.pWebBrowser_Navigating);
			pWebBrowser.NewWindow += new System.ComponentModel.CancelEventHandler(this.pWebBrowser_NewWindow);
		}

		private void pWebBrowser_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling NewWindow keeps the preview page from opening separate browser windows.
			e.Cancel = true;
		}

		/// <summary>
		/// If the form did not start the navigation, it is cancelled. A click to /site/using.htm is
		/// then mined for its query: splitting "?shell=12&amp;x=1" on '?' and '&amp;' gives
		/// "shell=12" and "x=1", so TxtStyle becomes "12". Pairs without exactly one '=', keys
		/// other than the case-sensitive "shell", and values that are not a uint are ignored.
		/// </summary>
		private void pWebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			if (!this.mCanNav)
			{
				e.Cancel = true;
				if (e.Url.AbsolutePath.Equals("/site/using.htm", StringComparison.OrdinalIgnoreCase) && e.Url.Query != null)
				{
					string[] parts = e.Url.Query.Split(new char[]
					{
						'&',
						'?'
					}, StringSplitOptions.RemoveEmptyEntries);
					for (int i = 0; i < parts.Length; i++)
					{
						string[] pair = parts[i].Split(new char[]
						{
							'='
						});
						if (pair.Length == 2 && pair[0].Equals("shell"))
						{
							uint shell;
							if (uint.TryParse(pair[1], out shell))
							{
								this.TxtStyle.Text = shell.ToString();
							}
						}
					}
				}
			}
			this.mCanNav = false;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (this.ChkModStyle.Checked)
			{
				// The label text is parsed straight into ModShellID. On failure TryParse writes 0
				// there, a message is shown and the dialog stays open with the other fields not
				// yet written.
				if (!uint.TryParse(this.TxtStyle.Text, out this.mWebMod.ModShellID))
				{
					MessageBox.Show("请选择有效的系统风格！");
					return;
				}
			}
			else
			{
				this.mWebMod.ModShellID = 0u;
			}
			// Stores 255 when the inherited colour is chosen, and the constructor maps any value
			// outside 0-5 back to the inherited radio.
			this.mWebMod.Skin = this.GetModSkin();
			if (this.chkTitle.Checked)
			{
				this.mWebMod.TiStyle = this.CtrlTitleTextStyle.GetTxtStyle();
			}
			else
			{
				this.mWebMod.TiStyle = null;
			}
			if (this.chkBody.Checked)
			{
				this.mWebMod.BodyStyle = this.CtrlBodyTextStyle.GetTxtStyle();
			}
			else
			{
				this.mWebMod.BodyStyle = null;
			}
			if (this.ChkForceHeight.Checked)
			{
				this.mWebMod.ForceHeight = (int)this.nuMForceHeight.Value;
			}
			else
			{
				this.mWebMod.ForceHeight = 0;
			}
			if (this.chkBodyBackground.Checked)
			{
				this.mWebMod.BodyBackground = this.ctrlBackgroundStyle1.GetBackground();
			}
			else
			{
				this.mWebMod.BodyBackground = null;
			}
			this.mWebMod.CustomStyle = this.ctrlModShellCustomMore1.GetModCustomStyle();
			// Reverses the constructor's packing; for example, top 2, right 3, bottom 4 and left 5
			// give 0x02030405.
			this.mWebMod.Padding = (((uint)this.numTop.Value & 255u) << 24 | ((uint)this.numRight.Value & 255u) << 16 | ((uint)this.numBottom.Value & 255u) << 8 | ((uint)this.numLeft.Value & 255u) << 0);
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		private void chkTitle_CheckedChanged(object sender, EventArgs e)
		{
			this.CtrlTitleTextStyle.Enabled = this.chkTitle.Checked;
		}

		private void chkBody_CheckedChanged(object sender, EventArgs e)
		{
			this.CtrlBodyTextStyle.Enabled = this.chkBody.Checked;
		}

		private void ChkForceHeight_CheckedChanged(object sender, EventArgs e)
		{
			this.nuMForceHeight.Enabled = this.ChkForceHeight.Checked;
		}

		private void chkBodyBackground_CheckedChanged(object sender, EventArgs e)
		{
			this.ctrlBackgroundStyle1.Enabled = this.chkBodyBackground.Checked;
		}

		private void ChkModStyle_CheckedChanged(object sender, EventArgs e)
		{
			// groupBox1 holds the preview browser, so turning the module style off also blocks
			// choosing a shell in the page.
			this.groupBox1.Enabled = this.ChkModStyle.Checked;
		}

		private void Radio_Click(object sender, EventArgs e)
		{
			// Setting the flag lets this reload pass the Navigating filter, so the preview shows
			// shells in the newly chosen colour.
			this.mCanNav = true;
			byte modSkin = this.GetModSkin();
			if (modSkin == 255)
			{
				modSkin = this.mDefaultSkin;
			}
			this.WebBrowser1.Navigate("http://" + RemotingWebServer.GetMyAuthority() + "/site/design/chiosemodshell.htm?type=" + modSkin);
		}

		private void WebBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
		}

		private void radio100_Click(object sender, EventArgs e)
		{
			// Document is null until a page has loaded, so the zoom is set only on an existing
			// page.
			if (this.WebBrowser1.Document != null)
			{
				this.WebBrowser1.Document.Body.Style = "zoom:100%";
			}
		}

		private void radio80_Click(object sender, EventArgs e)
		{
			if (this.WebBrowser1.Document != null)
			{
				this.WebBrowser1.Document.Body.Style = "zoom:80%";
			}
		}

		private void radio60_Click(object sender, EventArgs e)
		{
			if (this.WebBrowser1.Document != null)
			{
				this.WebBrowser1.Document.Body.Style = "zoom:60%";
			}
		}

		/// <summary>
		/// Each newly loaded document starts with its own body style, so the zoom chosen by the
		/// radios is applied again after every load.
		/// </summary>
		private void WebBrowser1_DocumentCompleted_1(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			if (this.radio80.Checked)
			{
				this.WebBrowser1.Document.Body.Style = "zoom:80%";
			}
			else if (this.radio60.Checked)
			{
				this.WebBrowser1.Document.Body.Style = "zoom:60%";
			}
			else
			{
				this.WebBrowser1.Document.Body.Style = "zoom:100%";
			}
		}
	}
}
