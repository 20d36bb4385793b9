/*
 * A WinForms dialog that edits the list-display settings of a WebMod. The constructor copies the
 * module's title, cache span, condition and list settings into the controls, clamping numbers to
 * the controls' ranges. It does this only when the server returns a database list. The style radio
 * buttons in PanelRedio carry their style IDs in Tag strings: they are matched as text on load and
 * parsed as int on save. The OK handler builds a fresh WebDatList from the controls, writes
 * everything back onto the same WebMod and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Miderel.Db.Meta;
using Miderel.Web.Eles;
using Miderel.Db.Condition;
using Miderel.Db;
using Miderel.Common.Search;
using Miderel.Frm.Ctrl;
using Miderel.Web;
using Miderel.Properties;

namespace Miderel.Mod.Styles
{
    internal class Frm_2_BillBoard : Form
    {
        private IContainer components = null;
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
        private CtrlBillBoardCondition ctrlBillBoardCondition1;
        private Label label4;
        private NumericUpDown NumCacheSpan;
        private Label label1;

        /// <summary>
        /// The module being edited. The constructor reads it and btnOk_Click writes into it in
        /// place, so the caller sees the changes on its own object.
        /// </summary>
        private WebMod mWebMod;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_2_BillBoard));
            this.panel3 = new Panel();
            this.groupBox1 = new GroupBox();
            this.PanelRedio = new Panel();
            this.radio_34 = new RadioButton();
            this.radio_35 = new RadioButton();
            this.radio_36 = new RadioButton();
            this.radio_33 = new RadioButton();
            this.radio_32 = new RadioButton();
            this.radio_31 = new RadioButton();
            this.radio_00 = new RadioButton();
            this.radio_12 = new RadioButton();
            this.radio_01 = new RadioButton();
            this.radio_11 = new RadioButton();
            this.radio_02 = new RadioButton();
            this.radio_10 = new RadioButton();
            this.radio_03 = new RadioButton();
            this.radio_29 = new RadioButton();
            this.radio_20 = new RadioButton();
            this.radio_22 = new RadioButton();
            this.radio_23 = new RadioButton();
            this.radio_28 = new RadioButton();
            this.radio_21 = new RadioButton();
            this.radio_25 = new RadioButton();
            this.splitter1 = new Splitter();
            this.groupBox3 = new GroupBox();
            this.panelHeight = new Panel();
            this.radio4 = new RadioButton();
            this.radio3 = new RadioButton();
            this.numTotalHeight = new NumericUpDown();
            this.chkColPrior = new CheckBox();
            this.ChkModHeight = new CheckBox();
            this.numCols = new NumericUpDown();
            this.label3 = new Label();
            this.panel2 = new Panel();
            this.label4 = new Label();
            this.NumCacheSpan = new NumericUpDown();
            this.label1 = new Label();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.panel1 = new Panel();
            this.TxtTitle = new TextBox();
            this.label2 = new Label();
            this.ctrlBillBoardCondition1 = new CtrlBillBoardCondition();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.PanelRedio.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panelHeight.SuspendLayout();
            ((ISupportInitialize)(this.numTotalHeight)).BeginInit();
            ((ISupportInitialize)(this.numCols)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.NumCacheSpan)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.splitter1);
            this.panel3.Controls.Add(this.groupBox3);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 242);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new Padding(5);
            this.panel3.Size = new Size(544, 141);
            this.panel3.TabIndex = 44;

            this.groupBox1.BackColor = SystemColors.Control;
            this.groupBox1.Controls.Add(this.PanelRedio);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(274, 131);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "列表样式：";

            this.PanelRedio.BackColor = Color.White;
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
            this.PanelRedio.Dock = DockStyle.Fill;
            this.PanelRedio.Location = new Point(3, 17);
            this.PanelRedio.Name = "PanelRedio";
            this.PanelRedio.Size = new Size(268, 111);
            this.PanelRedio.TabIndex = 57;

            this.radio_34.BackColor = Color.White;
            this.radio_34.Image = global::Miderel.Properties.Resources._34;
            this.radio_34.ImageAlign = ContentAlignment.MiddleLeft;
            this.radio_34.Location = new Point(219, 9);
            this.radio_34.Name = "radio_34";
            this.radio_34.Size = new Size(40, 22);
            this.radio_34.TabIndex = 31;
            this.radio_34.Tag = "1715";
            this.radio_34.TextAlign = ContentAlignment.MiddleCenter;
            this.radio_34.UseVisualStyleBackColor = false;

            this.radio_35.BackColor = Color.White;
            this.radio_35.Image = ((Image)(resources.GetObject("radio_35.Image")));
            this.radio_35.ImageAlign = ContentAlignment.MiddleLeft;
            this.radio_35.Location = new Point(173, 32);
            this.radio_35.Name = "radio_35";
            this.radio_35.Size = new Size(40, 22);
            this.radio_35.TabIndex = 30;
            this.radio_35.Tag = "1716";
            this.radio_35.TextAlign = ContentAlignment.MiddleCenter;
            this.radio_35.UseVisualStyleBackColor = false;

            this.radio_36.BackColor = Color.White;
            this.radio_36.Image = global::Miderel.Properties.Resources._36;
            this.radio_36.ImageAlign = ContentAlignment.MiddleLeft;
            this.radio_36.Location = new Point(173, 9);
            this.radio_36.Name = "radio_36";
            this.radio_36.Size = new Size(40, 22);
            this.radio_36.TabIndex = 26;
            this.radio_36.Tag = "1717";
            this.radio_36.TextAlign = ContentAlignment.MiddleCenter;
            this.radio_36.UseVisualStyleBackColor = false;

            this.radio_33.BackColor = Color.White;
            this.radio_33.Image = global::Miderel.Properties.Resources._33;
            this.radio_33.ImageAlign = ContentAlignment.MiddleLeft;
            this.radio_33.Location = new Point(219, 32);
            this.radio_33.Name = "radio_33";
            this.radio_33.Size = new Size(40, 22);
            this.radio_33.TabIndex = 27;
            this.radio_33.Tag = "1714";
            this.radio_33.TextAlign = ContentAlignment.MiddleCenter;
            this.radio_33.UseVisualStyleBackColor = false;

            this.radio_32.BackColor = Color.White;
            this.radio_32.Image = global::Miderel.Properties.Resources._32;
            this.radio_32.ImageAlign = ContentAlignment.MiddleLeft;
            this.radio_32.Location = new Point(127, 79);
            this.radio_32.Name = "radio_32";
            this.radio_32.Size = new Size(40, 22);
            this.radio_32.TabIndex = 23;
            this.radio_32.Tag = "1713";
            this.radio_32.TextAlign = ContentAlignment.MiddleCenter;
            this.radio_32.UseVisualStyleBackColor = false;

            this.radio_31.BackColor = Color.White;
            this.radio_31.Image = global::Miderel.Properties.Resources._31;
            this.radio_31.ImageAlign = ContentAlignment.MiddleLeft;
            this.radio_31.Location = new Point(173, 79);
            this.radio_31.Name = "radio_31";
            this.radio_31.Size = new Size(40, 22);
            this.radio_31.TabIndex = 19;
            this.radio_31.Tag = "1712";
            this.radio_31.TextAlign = ContentAlignment.MiddleCenter;
            this.radio_31.UseVisualStyleBackColor = false;

            this.radio_00.BackColor = Color.White;
            this.radio_00.Checked = true;
            this.radio_00.Location = new Point(15, 9);
            this.radio_00.Name = "radio_00";
            this.radio_00.Size = new Size(60, 22);
            this.radio_00.TabIndex = 8;
            this.radio_00.TabStop = true;
            this.radio_00.Tag = "0";
            this.radio_00.Text = "无";
            this.radio_00.UseVisualStyleBackColor = false;

            this.radio_12.BackColor = Color.White;
            this.radio_12.Image = ((Image)(resources.GetObject("radio_12.Image")));
            this.radio_12.ImageAlign = ContentAlignment.MiddleLeft;
            this.radio_12.Location = new Point(81, 55);
            this.radio_12.Name = "radio_12";
            this.radio_12.Size = new Size(40, 22);
            this.radio_12.TabIndex = 14;
            this.radio_12.Tag = "12";
            this.radio_12.TextAlign = ContentAlignment.MiddleCenter;
            this.radio_12.UseVisualStyleBackColor = false;

            this.radio_01.Location = new Point(15, 32);
            this.radio_01.Name = "radio_01";
            this.radio_01.Size = new Size(60, 22);
            this.radio_01.TabIndex = 9;
            this.radio_01.Tag = "1";
            this.radio_01.Text = "1,2 ..";
            this.radio_01.UseVisualStyleBackColor = true;

            this.radio_11.BackColor = Color.White;
            this.radio_11.Image = ((Image)(resources.GetObject("radio_11.Image")));
            this.radio_11.ImageAlign = ContentAlignment.MiddleLeft;
            this.radio_11.Location = new Point(81, 32);
            this.radio_11.Name = "radio_11";
            this.radio_11.Size = new Size(40, 22);
            this.radio_11.TabIndex = 13;
            this.radio_11.Tag = "11";
            this.radio_11.TextAlign = ContentAlignment.MiddleCenter;
            this.radio_11.UseVisualStyleBackColor = false;

            this.radio_02.Location = new Point(15, 55);
            this.radio_02.Name = "radio_02";
            this.radio_02.Size = new Size(60, 22);
            this.radio_02.TabIndex = 10;
            this.radio_02.Tag = "2";
            this.radio_02.Text = "a,b ..";
            this.radio_02.UseVisualStyleBackColor = true;

            this.radio_10.BackColor = Color.White;
            this.radio_10.Image = ((Image)(resources.GetObject("radio_10.Image")));
            this.radio_10.ImageAlign = ContentAlignment.MiddleLeft;
            this.radio_10.Location = new Point(81, 9);
            this.radio_10.Name = "radio_10";
            this.radio_10.Size = new Size(40, 22);
            this.radio_10.TabIndex = 12;
            this.radio_10.Tag = "10";
            this.radio_10.TextAlign = ContentAlignment.MiddleCenter;
            this.radio_10.UseVisualStyleBackColor = false;

            this.radio_03.Location = new Point(15, 79);
            this.radio_03.Name = "radio_03";
            this.radio_03.Size = new Size(60, 22);
            this.radio_03.TabIndex = 11;
            this.radio_03.Tag = "3";
            this.radio_03.Text = "A,B ..";
            this.radio_03.UseVisualStyleBackColor = true;

            this.radio_29.BackColor = Color.White;
            this.radio_29.Image = global::Miderel.Properties.Resources._29;
            this.radio_29.ImageAlign = ContentAlignment.MiddleLeft;
            this.radio_29.Location = new Point(81, 79);
            this.radio_29.Name = "radio_29";
            this.radio_29.Size = new Size(40, 22);
            this.radio_29.TabIndex = 15;
            this.radio_29.Tag = "1711";
            this.radio_29.TextAlign = ContentAlignment.MiddleCenter;
            this.radio_29.UseVisualStyleBackColor = false;

            this.radio_20.BackColor = Color.White;
            this.radio_20.Image = global::Miderel.Properties.Resources._20;
            this.radio_20.ImageAlign = ContentAlignment.MiddleLeft;
            this.radio_20.Location = new Point(127, 9);
            this.radio_20.Name = "radio_20";
            this.radio_20.Size = new Size(40, 22);
            this.radio_20.TabIndex = 16;
            this.radio_20.Tag = "1705";
            this.radio_20.TextAlign = ContentAlignment.MiddleCenter;
            this.radio_20.UseVisualStyleBackColor = false;

            this.radio_22.BackColor = Color.White;
            this.radio_22.Image = global::Miderel.Properties.Resources._22;
            this.radio_22.ImageAlign = ContentAlignment.MiddleLeft;
            this.radio_22.Location = new Point(173, 55);
            this.radio_22.Name = "radio_22";
            this.radio_22.Size = new Size(40, 22);
            this.radio_22.TabIndex = 18;
            this.radio_22.Tag = "1707";
            this.radio_22.TextAlign = ContentAlignment.MiddleCenter;
            this.radio_22.UseVisualStyleBackColor = false;

            this.radio_23.BackColor = Color.White;
            this.radio_23.Image = global::Miderel.Properties.Resources._23;
            this.radio_23.ImageAlign = ContentAlignment.MiddleLeft;
            this.radio_23.Location = new Point(127, 55);
            this.radio_23.Name = "radio_23";
            this.radio_23.Size = new Size(40, 22);
            this.radio_23.TabIndex = 20;
            this.radio_23.Tag = "1708";
            this.radio_23.TextAlign = ContentAlignment.MiddleCenter;
            this.radio_23.UseVisualStyleBackColor = false;

            this.radio_28.BackColor = Color.White;
            this.radio_28.Image = global::Miderel.Properties.Resources._28;
            this.radio_28.ImageAlign = ContentAlignment.MiddleLeft;
            this.radio_28.Location = new Point(219, 55);
            this.radio_28.Name = "radio_28";
            this.radio_28.Size = new Size(40, 22);
            this.radio_28.TabIndex = 25;
            this.radio_28.Tag = "1710";
            this.radio_28.TextAlign = ContentAlignment.MiddleCenter;
            this.radio_28.UseVisualStyleBackColor = false;

            this.radio_21.BackColor = Color.White;
            this.radio_21.Image = global::Miderel.Properties.Resources._21;
            this.radio_21.ImageAlign = ContentAlignment.MiddleLeft;
            this.radio_21.Location = new Point(127, 32);
            this.radio_21.Name = "radio_21";
            this.radio_21.Size = new Size(40, 22);
            this.radio_21.TabIndex = 17;
            this.radio_21.Tag = "1706";
            this.radio_21.TextAlign = ContentAlignment.MiddleCenter;
            this.radio_21.UseVisualStyleBackColor = false;

            this.radio_25.BackColor = Color.White;
            this.radio_25.Image = global::Miderel.Properties.Resources._25;
            this.radio_25.ImageAlign = ContentAlignment.MiddleLeft;
            this.radio_25.Location = new Point(219, 79);
            this.radio_25.Name = "radio_25";
            this.radio_25.Size = new Size(40, 22);
            this.radio_25.TabIndex = 28;
            this.radio_25.Tag = "1709";
            this.radio_25.TextAlign = ContentAlignment.MiddleCenter;
            this.radio_25.UseVisualStyleBackColor = false;

            this.splitter1.Dock = DockStyle.Right;
            this.splitter1.Location = new Point(279, 5);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(6, 131);
            this.splitter1.TabIndex = 74;
            this.splitter1.TabStop = false;

            this.groupBox3.BackColor = SystemColors.Control;
            this.groupBox3.Controls.Add(this.panelHeight);
            this.groupBox3.Controls.Add(this.chkColPrior);
            this.groupBox3.Controls.Add(this.ChkModHeight);
            this.groupBox3.Controls.Add(this.numCols);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Dock = DockStyle.Right;
            this.groupBox3.Location = new Point(285, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(254, 131);
            this.groupBox3.TabIndex = 60;
            this.groupBox3.TabStop = false;

            this.panelHeight.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panelHeight.Controls.Add(this.radio4);
            this.panelHeight.Controls.Add(this.radio3);
            this.panelHeight.Controls.Add(this.numTotalHeight);
            this.panelHeight.Enabled = false;
            this.panelHeight.Location = new Point(115, 22);
            this.panelHeight.Name = "panelHeight";
            this.panelHeight.Size = new Size(133, 46);
            this.panelHeight.TabIndex = 70;

            this.radio4.AutoSize = true;
            this.radio4.Location = new Point(52, 22);
            this.radio4.Name = "radio4";
            this.radio4.Size = new Size(71, 16);
            this.radio4.TabIndex = 64;
            this.radio4.Text = "垂直下滚";
            this.radio4.UseVisualStyleBackColor = true;

            this.radio3.AutoSize = true;
            this.radio3.Checked = true;
            this.radio3.Location = new Point(52, 4);
            this.radio3.Name = "radio3";
            this.radio3.Size = new Size(71, 16);
            this.radio3.TabIndex = 63;
            this.radio3.TabStop = true;
            this.radio3.Text = "垂直上滚";
            this.radio3.UseVisualStyleBackColor = true;

            this.numTotalHeight.ForeColor = Color.Black;
            this.numTotalHeight.Location = new Point(3, 5);
            this.numTotalHeight.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numTotalHeight.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numTotalHeight.Name = "numTotalHeight";
            this.numTotalHeight.Size = new Size(42, 21);
            this.numTotalHeight.TabIndex = 62;
            this.numTotalHeight.Value = new decimal(new int[] { 300, 0, 0, 0 });

            this.chkColPrior.AutoSize = true;
            this.chkColPrior.Checked = true;
            this.chkColPrior.CheckState = CheckState.Checked;
            this.chkColPrior.Location = new Point(115, 92);
            this.chkColPrior.Name = "chkColPrior";
            this.chkColPrior.Size = new Size(84, 16);
            this.chkColPrior.TabIndex = 72;
            this.chkColPrior.Text = "列优先排列";
            this.chkColPrior.UseVisualStyleBackColor = true;

            this.ChkModHeight.AutoSize = true;
            this.ChkModHeight.Location = new Point(7, 28);
            this.ChkModHeight.Name = "ChkModHeight";
            this.ChkModHeight.Size = new Size(108, 16);
            this.ChkModHeight.TabIndex = 71;
            this.ChkModHeight.Text = "超出滚动显示：";
            this.ChkModHeight.UseVisualStyleBackColor = true;
            this.ChkModHeight.CheckedChanged += new EventHandler(this.ChkModHeight_CheckedChanged);

            this.numCols.ForeColor = Color.Black;
            this.numCols.Location = new Point(50, 89);
            this.numCols.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numCols.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCols.Name = "numCols";
            this.numCols.Size = new Size(54, 21);
            this.numCols.TabIndex = 65;
            this.numCols.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCols.ValueChanged += new EventHandler(this.numCols_ValueChanged);

            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 93);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 12);
            this.label3.TabIndex = 59;
            this.label3.Text = "列数：";

            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.NumCacheSpan);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnOk);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 383);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(544, 35);
            this.panel2.TabIndex = 45;

            this.label4.AutoSize = true;
            this.label4.Location = new Point(121, 11);
            this.label4.Name = "label4";
            this.label4.Size = new Size(29, 12);
            this.label4.TabIndex = 26;
            this.label4.Text = "分钟";

            this.NumCacheSpan.Location = new Point(75, 7);
            this.NumCacheSpan.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NumCacheSpan.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumCacheSpan.Name = "NumCacheSpan";
            this.NumCacheSpan.Size = new Size(40, 21);
            this.NumCacheSpan.TabIndex = 25;
            this.NumCacheSpan.Value = new decimal(new int[] { 3, 0, 0, 0 });

            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 24;
            this.label1.Text = "缓存周期：";

            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.Location = new Point(459, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(77, 25);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            this.btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOk.Location = new Point(378, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(77, 25);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "确认";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);

            this.panel1.Controls.Add(this.TxtTitle);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(544, 43);
            this.panel1.TabIndex = 53;

            this.TxtTitle.Location = new Point(82, 12);
            this.TxtTitle.MaxLength = 200;
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new Size(478, 21);
            this.TxtTitle.TabIndex = 39;

            this.label2.AutoSize = true;
            this.label2.Location = new Point(11, 16);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 40;
            this.label2.Text = "模块标题：";

            this.ctrlBillBoardCondition1.Dock = DockStyle.Fill;
            this.ctrlBillBoardCondition1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ctrlBillBoardCondition1.Location = new Point(0, 43);
            this.ctrlBillBoardCondition1.Name = "ctrlBillBoardCondition1";
            this.ctrlBillBoardCondition1.Padding = new Padding(5);
            this.ctrlBillBoardCondition1.Size = new Size(544, 199);
            this.ctrlBillBoardCondition1.TabIndex = 54;

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(544, 418);
            this.Controls.Add(this.ctrlBillBoardCondition1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Frm_2_BillBoard";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数字仓储模块配置（数据列表）";
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.PanelRedio.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panelHeight.ResumeLayout(false);
            this.panelHeight.PerformLayout();
            ((ISupportInitialize)(this.numTotalHeight)).EndInit();
            ((ISupportInitialize)(this.numCols)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.NumCacheSpan)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        public Frm_2_BillBoard(WebMod pWebMod)
        {
            InitializeComponent();
            mWebMod = pWebMod;
            TxtTitle.Text = mWebMod.Title;
            if (TxtTitle.Text == "")
            {
                TxtTitle.Text = "浏览数据";
            }

            // Both adjustments assign to mWebMod itself, so they stick even if the dialog is
            // cancelled. A stored 255 is shown as 3, and 0 is shown as 1.
            if (mWebMod.ModCacheSpan == 255)
            {
                mWebMod.ModCacheSpan = 3;
            }
            if (mWebMod.ModCacheSpan < 1)
            {
                mWebMod.ModCacheSpan = 1;
            }
            NumCacheSpan.Value = mWebMod.ModCacheSpan;

            // Loading the condition and list settings happens only in this branch; otherwise the
            // controls keep their designer defaults.
            DbWithClassiInfo[] strDbList = RemotingWebServer.GetDbList(0);
            if (strDbList != null)
            {
                ctrlBillBoardCondition1.SetCondition((BillBoardCondition)mWebMod.Condition, strDbList);
                WebDatList mList = new WebDatList(mWebMod.Data);
                for (int i = 0; i < PanelRedio.Controls.Count; i++)
                {
                    // The first radio button whose Tag text equals ListStyleID wins, and other
                    // controls are skipped. If nothing matches, radio_00 stays checked from the
                    // designer.
                    if (PanelRedio.Controls[i].GetType() == typeof(RadioButton) && PanelRedio.Controls[i].Tag !=null && PanelRedio.Controls[i].Tag.ToString() == mList.ListStyleID.ToString())
                    {
                        ((RadioButton)PanelRedio.Controls[i]).Checked = true;
                        break;
                    }
                }
                // When this turns the checkbox on, ChkModHeight_CheckedChanged fires and enables
                // panelHeight.
                ChkModHeight.Checked = mList.CanScroll;
                // Setting NumericUpDown.Value outside Minimum..Maximum throws, so the stored size
                // is clamped first. For example, 20 becomes 30 and 12000 becomes 10000.
                if (mList.ScrollSize < numTotalHeight.Minimum)
                {
                    mList.ScrollSize = (int)numTotalHeight.Minimum;
                }
                if (mList.ScrollSize > numTotalHeight.Maximum)
                {
                    mList.ScrollSize = (int)numTotalHeight.Maximum;
                }
                numTotalHeight.Value =mList.ScrollSize;
                // Any other ScrollStyleID leaves radio3, the designer default, checked.
                if (mList.ScrollStyleID == 3)
                {
                    radio3.Checked = true;
                }
                else if (mList.ScrollStyleID == 4)
                {
                    radio4.Checked = true;
                }
                // Same clamp against 1..60 so the assignment to numCols.Value cannot throw.
                if (mList.ColCount < numCols.Minimum)
                {
                    mList.ColCount = (int)numCols.Minimum;
                }
                if (mList.ColCount > numCols.Maximum)
                {
                    mList.ColCount = (int)numCols.Maximum;
                }
                numCols.Value = mList.ColCount;
                chkColPrior.Checked = mList.ColPrior;
            }
            else
            {
                // Only the style and scroll area is disabled; the title, cache span and OK button
                // stay usable.
                MessageBox.Show("没有任何运行的数据库！无法配置该模块");
                panel3.Enabled = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ChkModHeight_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the height and scroll-direction controls editable only while scrolling is
            // switched on.
            panelHeight.Enabled = ChkModHeight.Checked;
        }

        private void numCols_ValueChanged(object sender, EventArgs e)
        {
            // The column-priority option only applies when there is more than one column.
            if (numCols.Value > 1)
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
            // The trimmed title is written back so the saved title has no outer spaces; an
            // all-space title counts as empty.
            TxtTitle.Text = TxtTitle.Text.Trim();
            if (TxtTitle.Text.Length == 0)
            {
                MessageBox.Show("模块标题不能为空！");
                return;
            }
            BillBoardCondition mCon = ctrlBillBoardCondition1.GetCondition();
            // If GetCondition returns null, nothing is saved and the dialog stays open.
            if (mCon!=null)
            {
                WebDatList mList = new WebDatList();
                for (int i = 0; i < PanelRedio.Controls.Count; i++)
                {
                    // int.Parse relies on every Tag in PanelRedio being a digit string. If no
                    // button is checked, ListStyleID keeps WebDatList's default.
                    if (PanelRedio.Controls[i].GetType() == typeof(RadioButton) && PanelRedio.Controls[i].Tag !=null && ((RadioButton)PanelRedio.Controls[i]).Checked)
                    {
                        mList.ListStyleID = int.Parse(PanelRedio.Controls[i].Tag.ToString());
                        break;
                    }
                }
                mList.ColCount =(int) numCols.Value;
                mList.ColPrior = chkColPrior.Checked;
                mList.CanScroll = ChkModHeight.Checked;
                mList.ScrollSize =(int) numTotalHeight.Value;
                // radio3 and radio4 share panelHeight as their container, so at most one is
                // checked.
                if (radio3.Checked)
                {
                    mList.ScrollStyleID = 3;
                }
                else if(radio4.Checked)
                {
                    mList.ScrollStyleID = 4;
                }
                mWebMod.DsProvider = 2;
                mWebMod.DataFormat = 2;
                mWebMod.Condition = mCon;
                mWebMod.Data = mList.GetModData();
                mWebMod.Title = TxtTitle.Text;
                // The cast fits in a byte because NumCacheSpan is limited to 1..255.
                mWebMod.ModCacheSpan = (byte)NumCacheSpan.Value;
                // Setting DialogResult to OK lets the caller tell a save apart from
                // btnCancel_Click, which closes without setting it.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
