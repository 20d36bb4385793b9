/*
 * Shows a dialog that edits a WebMod in place: its title, cache span, database condition and list
 * layout settings. The constructor copies the module's values into the controls, clamping them to
 * each control's range. It loads the database list first, and without it the layout panel is
 * disabled. The OK handler reads the controls back into a new WebDatList, serializes it into the
 * module and closes with DialogResult.OK; Cancel closes without writing anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Miderel.Common.Search;
using Miderel.Db.Condition;
using Miderel.Db.Meta;
using Miderel.Frm.Ctrl;
using Miderel.Web;
using Miderel.Web.Eles;

namespace Miderel.Mod.Styles
{
	internal class Frm_2_DbNavigate : Form
	{
		private IContainer components;

		private Panel panel3;

		private GroupBox groupBox1;

		private Panel PanelRedio;

		private RadioButton radio_34;

		private RadioButton radio_35;

		private RadioButton radio_36;

		private RadioButton radio_33;

		private RadioButton radio_32;

		private RadioButton radio_31;

		private RadioButton radio_00;

		private RadioButton radio_12;

		private RadioButton radio_01;

		private RadioButton radio_11;

		private RadioButton radio_02;

		private RadioButton radio_10;

		private RadioButton radio_03;

		private RadioButton radio_29;

		private RadioButton radio_20;

		private RadioButton radio_22;

		private RadioButton radio_23;

		private RadioButton radio_28;

		private RadioButton radio_21;

		private RadioButton radio_25;

		private GroupBox groupBox3;

		private Panel panelHeight;

		private RadioButton radio4;

		private RadioButton radio3;

		private NumericUpDown numTotalHeight;

		private CheckBox chkColPrior;

		private CheckBox ChkModHeight;

		private NumericUpDown numCols;

		private Label label3;

		private Panel panel2;

		private Button btnCancel;

		private Button btnOk;

		private Panel panel1;

		private TextBox TxtTitle;

		private Label label2;

		private Splitter splitter1;

		private CtrlCxDbCondition3 ctrlCxDbCondition31;

		private Label label4;

		private NumericUpDown NumCacheSpan;

		private Label label1;

		/// <summary>
		/// Module being edited; the constructor reads it and btnOk_Click overwrites its fields
		/// directly, so the caller sees changes only after OK.
		/// </summary>
		private WebMod mWebMod;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Frm_2_DbNavigate));
			this.panel3 = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.PanelRedio = new System.Windows.Forms.Panel();
			this.radio_34 = new System.Windows.Forms.RadioButton();
			this.radio_35 = new System.Windows.Forms.RadioButton();
			this.radio_36 = new System.Windows.Forms.RadioButton();
			this.radio_33 = new System.Windows.Forms.RadioButton();
			this.radio_32 = new System.Windows.Forms.RadioButton();
			this.radio_31 = new System.Windows.Forms.RadioButton();
			this.radio_00 = new System.Windows.Forms.RadioButton();
			this.radio_12 = new System.Windows.Forms.RadioButton();
			this.radio_01 = new System.Windows.Forms.RadioButton();
			this.radio_11 = new System.Windows.Forms.RadioButton();
			this.radio_02 = new System.Windows.Forms.RadioButton();
			this.radio_10 = new System.Windows.Forms.RadioButton();
			this.radio_03 = new System.Windows.Forms.RadioButton();
			this.radio_29 = new System.Windows.Forms.RadioButton();
			this.radio_20 = new System.Windows.Forms.RadioButton();
			this.radio_22 = new System.Windows.Forms.RadioButton();
			this.radio_23 = new System.Windows.Forms.RadioButton();
			this.radio_28 = new System.Windows.Forms.RadioButton();
			this.radio_21 = new System.Windows.Forms.RadioButton();
			this.radio_25 = new System.Windows.Forms.RadioButton();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.panelHeight = new System.Windows.Forms.Panel();
			this.radio4 = new System.Windows.Forms.RadioButton();
			this.radio3 = new System.Windows.Forms.RadioButton();
			this.numTotalHeight = new System.Windows.Forms.NumericUpDown();
			this.chkColPrior = new System.Windows.Forms.CheckBox();
			this.ChkModHeight = new System.Windows.Forms.CheckBox();
			this.numCols = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.NumCacheSpan = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.TxtTitle = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.ctrlCxDbCondition31 = new Miderel.Frm.Ctrl.CtrlCxDbCondition3();
			this.panel3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.PanelRedio.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panelHeight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.numTotalHeight).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numCols).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.NumCacheSpan).BeginInit();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.panel3.Controls.Add(this.groupBox1);
			this.panel3.Controls.Add(this.splitter1);
			this.panel3.Controls.Add(this.groupBox3);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 354);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(5);
			this.panel3.Size = new System.Drawing.Size(572, 141);
			this.panel3.TabIndex = 44;
			this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox1.Controls.Add(this.PanelRedio);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(5, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(302, 131);
			this.groupBox1.TabIndex = 58;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "列表样式：";
			this.PanelRedio.BackColor = System.Drawing.Color.White;
			this.PanelRedio.Controls.Add(this.radio_34);
			this.PanelRedio.Controls.Add(this.radio_35);
			this.PanelRedio.Controls.Add(this.radio_36);
			this.PanelRedio.Controls.Add(this.radio_33);
			this.PanelRedio.Controls.Add(this.radio_32);
			this.PanelRedio.Controls.Add(this.radio_31);
			this.PanelRedio.Controls.Add(this.radio_00);
			this.PanelRedio.Controls.Add(this.radio_12);
			this.PanelRedio.Controls.Add(this.radio_01);
			this.PanelRedio.Controls.Add(this.radio_11);
			this.PanelRedio.Controls.Add(this.radio_02);
			this.PanelRedio.Controls.Add(this.radio_10);
			this.PanelRedio.Controls.Add(this.radio_03);
			this.PanelRedio.Controls.Add(this.radio_29);
			this.PanelRedio.Controls.Add(this.radio_20);
			this.PanelRedio.Controls.Add(this.radio_22);
			this.PanelRedio.Controls.Add(this.radio_23);
			this.PanelRedio.Controls.Add(this.radio_28);
			this.PanelRedio.Controls.Add(this.radio_21);
			this.PanelRedio.Controls.Add(this.radio_25);
			this.PanelRedio.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelRedio.Location = new System.Drawing.Point(3, 17);
			this.PanelRedio.Name = "PanelRedio";
			this.PanelRedio.Size = new System.Drawing.Size(296, 111);
			this.PanelRedio.TabIndex = 57;
			this.radio_34.BackColor = System.Drawing.Color.White;
			this.radio_34.Image = Miderel.Properties.Resources._34;
			this.radio_34.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_34.Location = new System.Drawing.Point(219, 9);
			this.radio_34.Name = "radio_34";
			this.radio_34.Size = new System.Drawing.Size(40, 22);
			this.radio_34.TabIndex = 31;
			this.radio_34.Tag = "1715";
			this.radio_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_34.UseVisualStyleBackColor = false;
			this.radio_35.BackColor = System.Drawing.Color.White;
			this.radio_35.Image = (System.Drawing.Image)componentResourceManager.GetObject("radio_35.Image");
			this.radio_35.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_35.Location = new System.Drawing.Point(173, 32);
			this.radio_35.Name = "radio_35";
			this.radio_35.Size = new System.Drawing.Size(40, 22);
			this.radio_35.TabIndex = 30;
			this.radio_35.Tag = "1716";
			this.radio_35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_35.UseVisualStyleBackColor = false;
			this.radio_36.BackColor = System.Drawing.Color.White;
			this.radio_36.Image = Miderel.Properties.Resources._36;
			this.radio_36.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_36.Location = new System.Drawing.Point(173, 9);
			this.radio_36.Name = "radio_36";
			this.radio_36.Size = new System.Drawing.Size(40, 22);
			this.radio_36.TabIndex = 26;
			this.radio_36.Tag = "1717";
			this.radio_36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_36.UseVisualStyleBackColor = false;
			this.radio_33.BackColor = System.Drawing.Color.White;
			this.radio_33.Image = Miderel.Properties.Resources._33;
			this.radio_33.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_33.Location = new System.Drawing.Point(219, 32);
			this.radio_33.Name = "radio_33";
			this.radio_33.Size = new System.Drawing.Size(40, 22);
			this.radio_33.TabIndex = 27;
			this.radio_33.Tag = "1714";
			this.radio_33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_33.UseVisualStyleBackColor = false;
			this.radio_32.BackColor = System.Drawing.Color.White;
			this.radio_32.Image = Miderel.Properties.Resources._32;
			this.radio_32.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_32.Location = new System.Drawing.Point(127, 79);
			this.radio_32.Name = "radio_32";
			this.radio_32.Size = new System.Drawing.Size(40, 22);
			this.radio_32.TabIndex = 23;
			this.radio_32.Tag = "1713";
			this.radio_32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_32.UseVisualStyleBackColor = false;
			this.radio_31.BackColor = System.Drawing.Color.White;
			this.radio_31.Image = Miderel.Properties.Resources._31;
			this.radio_31.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_31.Location = new System.Drawing.Point(173, 79);
			this.radio_31.Name = "radio_31";
			this.radio_31.Size = new System.Drawing.Size(40, 22);
			this.radio_31.TabIndex = 19;
			this.radio_31.Tag = "1712";
			this.radio_31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_31.UseVisualStyleBackColor = false;
			this.radio_00.BackColor = System.Drawing.Color.White;
			this.radio_00.Checked = true;
			this.radio_00.Location = new System.Drawing.Point(15, 9);
			this.radio_00.Name = "radio_00";
			this.radio_00.Size = new System.Drawing.Size(60, 22);
			this.radio_00.TabIndex = 8;
			this.radio_00.TabStop = true;
			this.radio_00.Tag = "0";
			this.radio_00.Text = "无";
			this.radio_00.UseVisualStyleBackColor = false;
			this.radio_12.BackColor = System.Drawing.Color.White;
			this.radio_12.Image = (System.Drawing.Image)componentResourceManager.GetObject("radio_12.Image");
			this.radio_12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_12.Location = new System.Drawing.Point(81, 55);
			this.radio_12.Name = "radio_12";
			this.radio_12.Size = new System.Drawing.Size(40, 22);
			this.radio_12.TabIndex = 14;
			this.radio_12.Tag = "12";
			this.radio_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_12.UseVisualStyleBackColor = false;
			this.radio_01.Location = new System.Drawing.Point(15, 32);
			this.radio_01.Name = "radio_01";
			this.radio_01.Size = new System.Drawing.Size(60, 22);
			this.radio_01.TabIndex = 9;
			this.radio_01.Tag = "1";
			this.radio_01.Text = "1,2 ..";
			this.radio_01.UseVisualStyleBackColor = true;
			this.radio_11.BackColor = System.Drawing.Color.White;
			this.radio_11.Image = (System.Drawing.Image)componentResourceManager.GetObject("radio_11.Image");
			this.radio_11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_11.Location = new System.Drawing.Point(81, 32);
			this.radio_11.Name = "radio_11";
			this.radio_11.Size = new System.Drawing.Size(40, 22);
			this.radio_11.TabIndex = 13;
			this.radio_11.Tag = "11";
			this.radio_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_11.UseVisualStyleBackColor = false;
			this.radio_02.Location = new System.Drawing.Point(15, 55);
			this.radio_02.Name = "radio_02";
			this.radio_02.Size = new System.Drawing.Size(60, 22);
			this.radio_02.TabIndex = 10;
			this.radio_02.Tag = "2";
			this.radio_02.Text = "a,b ..";
			this.radio_02.UseVisualStyleBackColor = true;
			this.radio_10.BackColor = System.Drawing.Color.White;
			this.radio_10.Image = (System.Drawing.Image)componentResourceManager.GetObject("radio_10.Image");
			this.radio_10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_10.Location = new System.Drawing.Point(81, 9);
			this.radio_10.Name = "radio_10";
			this.radio_10.Size = new System.Drawing.Size(40, 22);
			this.radio_10.TabIndex = 12;
			this.radio_10.Tag = "10";
			this.radio_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_10.UseVisualStyleBackColor = false;
			this.radio_03.Location = new System.Drawing.Point(15, 79);
			this.radio_03.Name = "radio_03";
			this.radio_03.Size = new System.Drawing.Size(60, 22);
			this.radio_03.TabIndex = 11;
			this.radio_03.Tag = "3";
			this.radio_03.Text = "A,B ..";
			this.radio_03.UseVisualStyleBackColor = true;
			this.radio_29.BackColor = System.Drawing.Color.White;
			this.radio_29.Image = Miderel.Properties.Resources._29;
			this.radio_29.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_29.Location = new System.Drawing.Point(81, 79);
			this.radio_29.Name = "radio_29";
			this.radio_29.Size = new System.Drawing.Size(40, 22);
			this.radio_29.TabIndex = 15;
			this.radio_29.Tag = "1711";
			this.radio_29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_29.UseVisualStyleBackColor = false;
			this.radio_20.BackColor = System.Drawing.Color.White;
			this.radio_20.Image = Miderel.Properties.Resources._20;
			this.radio_20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_20.Location = new System.Drawing.Point(127, 9);
			this.radio_20.Name = "radio_20";
			this.radio_20.Size = new System.Drawing.Size(40, 22);
			this.radio_20.TabIndex = 16;
			this.radio_20.Tag = "1705";
			this.radio_20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_20.UseVisualStyleBackColor = false;
			this.radio_22.BackColor = System.Drawing.Color.White;
			this.radio_22.Image = Miderel.Properties.Resources._22;
			this.radio_22.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_22.Location = new System.Drawing.Point(173, 55);
			this.radio_22.Name = "radio_22";
			this.radio_22.Size = new System.Drawing.Size(40, 22);
			this.radio_22.TabIndex = 18;
			this.radio_22.Tag = "1707";
			this.radio_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_22.UseVisualStyleBackColor = false;
			this.radio_23.BackColor = System.Drawing.Color.White;
			this.radio_23.Image = Miderel.Properties.Resources._23;
			this.radio_23.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_23.Location = new System.Drawing.Point(127, 55);
			this.radio_23.Name = "radio_23";
			this.radio_23.Size = new System.Drawing.Size(40, 22);
			this.radio_23.TabIndex = 20;
			this.radio_23.Tag = "1708";
			this.radio_23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_23.UseVisualStyleBackColor = false;
			this.radio_28.BackColor = System.Drawing.Color.White;
			this.radio_28.Image = Miderel.Properties.Resources._28;
			this.radio_28.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_28.Location = new System.Drawing.Point(219, 55);
			this.radio_28.Name = "radio_28";
			this.radio_28.Size = new System.Drawing.Size(40, 22);
			this.radio_28.TabIndex = 25;
			this.radio_28.Tag = "1710";
			this.radio_28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_28.UseVisualStyleBackColor = false;
			this.radio_21.BackColor = System.Drawing.Color.White;
			this.radio_21.Image = Miderel.Properties.Resources._21;
			this.radio_21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_21.Location = new System.Drawing.Point(127, 32);
			this.radio_21.Name = "radio_21";
			this.radio_21.Size = new System.Drawing.Size(40, 22);
			this.radio_21.TabIndex = 17;
			this.radio_21.Tag = "1706";
			this.radio_21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_21.UseVisualStyleBackColor = false;
			this.radio_25.BackColor = System.Drawing.Color.White;
			this.radio_25.Image = Miderel.Properties.Resources._25;
			this.radio_25.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_25.Location = new System.Drawing.Point(219, 79);
			this.radio_25.Name = "radio_25";
			this.radio_25.Size = new System.Drawing.Size(40, 22);
			this.radio_25.TabIndex = 28;
			this.radio_25.Tag = "1709";
			this.radio_25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_25.UseVisualStyleBackColor = false;
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(307, 5);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(6, 131);
			this.splitter1.TabIndex = 74;
			this.splitter1.TabStop = false;
			this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox3.Controls.Add(this.panelHeight);
			this.groupBox3.Controls.Add(this.chkColPrior);
			this.groupBox3.Controls.Add(this.ChkModHeight);
			this.groupBox3.Controls.Add(this.numCols);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Right;
			this.groupBox3.Location = new System.Drawing.Point(313, 5);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(254, 131);
			this.groupBox3.TabIndex = 60;
			this.groupBox3.TabStop = false;
			this.panelHeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panelHeight.Controls.Add(this.radio4);
			this.panelHeight.Controls.Add(this.radio3);
			this.panelHeight.Controls.Add(this.numTotalHeight);
			this.panelHeight.Enabled = false;
			this.panelHeight.Location = new System.Drawing.Point(115, 22);
			this.panelHeight.Name = "panelHeight";
			this.panelHeight.Size = new System.Drawing.Size(133, 46);
			this.panelHeight.TabIndex = 70;
			this.radio4.AutoSize = true;
			this.radio4.Location = new System.Drawing.Point(52, 22);
			this.radio4.Name = "radio4";
			this.radio4.Size = new System.Drawing.Size(71, 16);
			this.radio4.TabIndex = 64;
			this.radio4.Text = "垂直下滚";
			this.radio4.UseVisualStyleBackColor = true;
			this.radio3.AutoSize = true;
			this.radio3.Checked = true;
			this.radio3.Location = new System.Drawing.Point(52, 4);
			this.radio3.Name = "radio3";
			this.radio3.Size = new System.Drawing.Size(71, 16);
			this.radio3.TabIndex = 63;
			this.radio3.TabStop = true;
			this.radio3.Text = "垂直上滚";
			this.radio3.UseVisualStyleBackColor = true;
			this.numTotalHeight.ForeColor = System.Drawing.Color.Black;
			this.numTotalHeight.Location = new System.Drawing.Point(3, 5);
			this.numTotalHeight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.numTotalHeight.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.numTotalHeight.Name = "numTotalHeight";
			this.numTotalHeight.Size = new System.Drawing.Size(42, 21);
			this.numTotalHeight.TabIndex = 62;
			this.numTotalHeight.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.chkColPrior.AutoSize = true;
			this.chkColPrior.Checked = true;
			this.chkColPrior.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkColPrior.Location = new System.Drawing.Point(115, 92);
			this.chkColPrior.Name = "chkColPrior";
			this.chkColPrior.Size = new System.Drawing.Size(84, 16);
			this.chkColPrior.TabIndex = 72;
			this.chkColPrior.Text = "列优先排列";
			this.chkColPrior.UseVisualStyleBackColor = true;
			this.ChkModHeight.AutoSize = true;
			this.ChkModHeight.Location = new System.Drawing.Point(7, 28);
			this.ChkModHeight.Name = "ChkModHeight";
			this.ChkModHeight.Size = new System.Drawing.Size(108, 16);
			this.ChkModHeight.TabIndex = 71;
			this.ChkModHeight.Text = "超出滚动显示：";
			this.ChkModHeight.UseVisualStyleBackColor = true;
			this.ChkModHeight.CheckedChanged += new System.EventHandler(ChkModHeight_CheckedChanged);
			this.numCols.ForeColor = System.Drawing.Color.Black;
			this.numCols.Location = new System.Drawing.Point(50, 89);
			this.numCols.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.numCols.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numCols.Name = "numCols";
			this.numCols.Size = new System.Drawing.Size(54, 21);
			this.numCols.TabIndex = 65;
			this.numCols.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numCols.ValueChanged += new System.EventHandler(numCols_ValueChanged);
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 93);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 12);
			this.label3.TabIndex = 59;
			this.label3.Text = "列数：";
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.NumCacheSpan);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.btnCancel);
			this.panel2.Controls.Add(this.btnOk);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 495);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(572, 35);
			this.panel2.TabIndex = 45;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(121, 11);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 12);
			this.label4.TabIndex = 26;
			this.label4.Text = "分钟";
			this.NumCacheSpan.Location = new System.Drawing.Point(75, 7);
			this.NumCacheSpan.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.NumCacheSpan.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.NumCacheSpan.Name = "NumCacheSpan";
			this.NumCacheSpan.Size = new System.Drawing.Size(40, 21);
			this.NumCacheSpan.TabIndex = 25;
			this.NumCacheSpan.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 12);
			this.label1.TabIndex = 24;
			this.label1.Text = "缓存周期：";
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.Location = new System.Drawing.Point(487, 5);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(77, 25);
			this.btnCancel.TabIndex = 20;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(btnCancel_Click);
			this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOk.Location = new System.Drawing.Point(406, 5);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(77, 25);
			this.btnOk.TabIndex = 19;
			this.btnOk.Text = "确认";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(btnOk_Click);
			this.panel1.Controls.Add(this.TxtTitle);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(572, 43);
			this.panel1.TabIndex = 53;
			this.TxtTitle.Location = new System.Drawing.Point(82, 12);
			this.TxtTitle.MaxLength = 200;
			this.TxtTitle.Name = "TxtTitle";
			this.TxtTitle.Size = new System.Drawing.Size(478, 21);
			this.TxtTitle.TabIndex = 39;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(11, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 40;
			this.label2.Text = "模块标题：";
			this.ctrlCxDbCondition31.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlCxDbCondition31.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.ctrlCxDbCondition31.Location = new System.Drawing.Point(0, 43);
			this.ctrlCxDbCondition31.Name = "ctrlCxDbCondition31";
			this.ctrlCxDbCondition31.Padding = new System.Windows.Forms.Padding(5);
			this.ctrlCxDbCondition31.Size = new System.Drawing.Size(572, 311);
			this.ctrlCxDbCondition31.TabIndex = 54;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(572, 530);
			base.Controls.Add(this.ctrlCxDbCondition31);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.panel3);
			base.Controls.Add(this.panel2);
			base.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			base.Name = "Frm_2_DbNavigate";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "数字仓储模块配置（浏览导航）";
			this.panel3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.PanelRedio.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.panelHeight.ResumeLayout(false);
			this.panelHeight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.numTotalHeight).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numCols).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.NumCacheSpan).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
		}

		public Frm_2_DbNavigate(WebMod pWebMod)
		{
			InitializeComponent();
			mWebMod = pWebMod;
			TxtTitle.Text = mWebMod.Title;
			if (TxtTitle.Text == "")
			{
				TxtTitle.Text = "浏览数据";
			}
			// byte.MaxValue is shown as 250, and values below 5 are raised to 5 so they fit
			// NumCacheSpan's 5–255 range; e.g. 3 becomes 5 before the assignment.
			if (mWebMod.ModCacheSpan == byte.MaxValue)
			{
				mWebMod.ModCacheSpan = 250;
			}
			if (mWebMod.ModCacheSpan < 5)
			{
				mWebMod.ModCacheSpan = 5;
			}

			NumCacheSpan.Value = mWebMod.ModCacheSpan;
			// When no database list comes back, the else branch disables only panel3; the title,
			// cache span, condition control and OK button stay usable.
			DbWithClassiInfo[] dbList = RemotingWebServer.GetDbList(0);
			if (dbList != null)
			{
				ctrlCxDbCondition31.SetCondition((DbExplorerCondition)mWebMod.Condition, dbList);
				WebDatList webDatList = new WebDatList(mWebMod.Data);
				// Selects the radio whose Tag text equals ListStyleID; when none matches, radio_00
				// keeps its designer-set check.
				for (int i = 0; i < PanelRedio.Controls.Count; i++)
				{
					if (PanelRedio.Controls[i].GetType() == typeof(RadioButton) && PanelRedio.Controls[i].Tag != null && PanelRedio.Controls[i].Tag.ToString() == webDatList.ListStyleID.ToString())
					{
						((RadioButton)PanelRedio.Controls[i]).Checked = true;
						break;
					}
				}
				ChkModHeight.Checked = webDatList.CanScroll;
				// Clamped to numTotalHeight's 30–10000 range because assigning an out-of-range
				// Value throws; e.g. 20 becomes 30.
				if (webDatList.ScrollSize < (int)numTotalHeight.Minimum)
				{
					webDatList.ScrollSize = (int)numTotalHeight.Minimum;
				}
				if (webDatList.ScrollSize > (int)numTotalHeight.Maximum)
				{
					webDatList.ScrollSize = (int)numTotalHeight.Maximum;
				}
				numTotalHeight.Value = webDatList.ScrollSize;
				// Any ScrollStyleID other than 3 or 4 leaves radio3, the designer default,
				// checked.
				if (webDatList.ScrollStyleID == 3)
				{
					radio3.Checked = true;
				}
				else if (webDatList.ScrollStyleID == 4)
				{
					radio4.Checked = true;
				}
				// Clamped to 1–60 for the same reason; a changed value also fires
				// numCols_ValueChanged, which shows or hides chkColPrior.
				if (webDatList.ColCount < (int)numCols.Minimum)
				{
					webDatList.ColCount = (int)numCols.Minimum;
				}
				if (webDatList.ColCount > (int)numCols.Maximum)
				{
					webDatList.ColCount = (int)numCols.Maximum;
				}
				numCols.Value = webDatList.ColCount;
				chkColPrior.Checked = webDatList.ColPrior;
			}
			else
			{
				MessageBox.Show("没有任何运行的数据库！无法配置该模块");
				panel3.Enabled = false;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Also fires when the constructor assigns ChkModHeight.Checked, so the height panel
		/// follows the loaded CanScroll.
		/// </summary>
		private void ChkModHeight_CheckedChanged(object sender, EventArgs e)
		{
			panelHeight.Enabled = ChkModHeight.Checked;
		}

		private void numCols_ValueChanged(object sender, EventArgs e)
		{
			if (numCols.Value > 1m)
			{
				chkColPrior.Visible = true;
			}
			else
			{
				chkColPrior.Visible = false;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// The trimmed title is written back, so a blank-only title fails the check below.
			TxtTitle.Text = TxtTitle.Text.Trim();
			if (TxtTitle.Text.Length == 0)
			{
				MessageBox.Show("模块标题不能为空！");
				return;
			}

			DbExplorerCondition condition = ctrlCxDbCondition31.GetCondition();
			// A null condition leaves the dialog open with nothing saved.
			if (condition != null)
			{
				WebDatList webDatList = new WebDatList();
				for (int i = 0; i < PanelRedio.Controls.Count; i++)
				{
					if (PanelRedio.Controls[i].GetType() == typeof(RadioButton) && PanelRedio.Controls[i].Tag != null && ((RadioButton)PanelRedio.Controls[i]).Checked)
					{
						// Every radio Tag in PanelRedio is numeric text, so int.Parse reads the
						// style id straight from the checked button.
						webDatList.ListStyleID = int.Parse(PanelRedio.Controls[i].Tag.ToString());
						break;
					}
				}
				webDatList.ColCount = (int)numCols.Value;
				webDatList.ColPrior = chkColPrior.Checked;
				webDatList.CanScroll = ChkModHeight.Checked;
				webDatList.ScrollSize = (int)numTotalHeight.Value;
				if (radio3.Checked)
				{
					webDatList.ScrollStyleID = 3;
				}
				else if (radio4.Checked)
				{
					webDatList.ScrollStyleID = 4;
				}
				// Both fields are set to 2 on every save, whatever the module held before.
				mWebMod.DsProvider = 2;
				mWebMod.DataFormat = 2;
				mWebMod.Condition = condition;
				mWebMod.Data = webDatList.GetModData();
				mWebMod.Title = TxtTitle.Text;
				// NumCacheSpan tops out at 255, so the byte cast keeps the value unchanged.
				mWebMod.ModCacheSpan = (byte)NumCacheSpan.Value;
				base.DialogResult = DialogResult.OK;
				Close();
			}
		}
	}
}
