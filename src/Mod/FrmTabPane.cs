/*
 * Provides a modal editor for a TabPane's layout and styles and for its ordered list of WebPane
 * tabs. The constructor copies the TabPane's values into the controls and builds one tree node per
 * pane, with the WebPane itself kept in the node's Tag. The add link, the context menu and the
 * reorder items then work only on the tree. Apart from the three numeric values the constructor
 * writes back, btnOk_Click is the only place that stores settings on the TabPane: it rebuilds
 * Panes from the node order and sets each style to null when its checkbox is unchecked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Miderel.Web.Eles;

namespace Miderel.Mod
{
    internal class FrmTabPane : Form
    {
        private Miderel.Frm.Ctrl.CtrlBackgroundStyle ctrlTabBackground;
        private System.Windows.Forms.CheckBox chkCarTextStyle;
        private System.Windows.Forms.CheckBox chkTabBackground;
        private Miderel.Frm.Ctrl.CtrlBackgroundStyle ctrlTabSelectedBackground;
        private Miderel.Frm.Ctrl.CtrlTextStyle ctrlTextStyle1;
        private System.Windows.Forms.Panel panel2;
        private CheckBox chkTabSelectedBackground;
        private Miderel.Frm.Ctrl.CtrlBackgroundStyle ctrlCardBackground;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox chkCardBackground;
        private System.Windows.Forms.Panel panel7;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The TabPane being edited, assigned once in the constructor; the panes and settings are
        /// written back into this same object.
        /// </summary>
        private TabPane mTabPane;
        private GroupBox groupBox2;
        private LinkLabel linkAddTabPage;
        /// <summary>
        /// Node order is the tab order that btnOk_Click writes back, and each node's Tag holds its
        /// WebPane.
        /// </summary>
        private TreeView TView1;
        private Panel panel3;
        private Label label1;
        private GroupBox groupBox1;
        private CheckBox ChkHideCardBorder;
        private ComboBox CmbCardChange;
        private NumericUpDown numTabHeight;
        private Label label5;
        private NumericUpDown NumTabStart;
        private Label label4;
        private NumericUpDown numTabWidth;
        private Label label3;
        private LinkLabel linkDeleteColor;
        /// <summary>
        /// Its BackColor is the stored border color, and Transparent is the marker for no color,
        /// both when loading and when saving.
        /// </summary>
        private Label LabColor;
        private Label label2;
        private LinkLabel linkSetColor;
        /// <summary>
        /// Its BackColor is the stored text color of the selected tab; unlike LabColor it has no
        /// "none" state and is always saved.
        /// </summary>
        private Label labSelectedTabTextColor;
        private LinkLabel linkSetSelectColor;
        /// <summary>
        /// Shared by both color links; each link copies the chosen color into its own label only
        /// when the user confirms.
        /// </summary>
        private ColorDialog colorDialog1;
        private Panel panel6;
        private Button btnCancel;
        private Panel panel1;
        private Button btnOk;
        private ToolStripMenuItem MenuAdd;

        private ToolStripMenuItem MenuDelete;
        private ToolStripMenuItem MenuEdit;
        private ToolStripMenuItem MenuUp;
        private ToolStripMenuItem MenuDown;
        /// <summary>
        /// Opened by TView1_MouseDown at the cursor; its Up, Down, Edit and Delete items act on
        /// TView1.SelectedNode.
        /// </summary>
        private ContextMenuStrip MenuCard;
        private ImageList imageList1;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem2;


        /// <summary>
        /// Standard disposal of the designer's component container, which owns imageList1 and
        /// MenuCard.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout. The three background editors and the text style editor start disabled
        /// until their checkbox is checked. Tab width and height accept 20 to 200, and the left
        /// indent accepts 0 to 200. The two CmbCardChange items (hover, click) map in order to
        /// ClickChange values 0 and 1. Inside panel7 the three Top-docked panels stack in reverse
        /// order of adding: panel5 (card area background) first, then panel4, then panel2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTabPane));
            this.btnOk = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkCarTextStyle = new System.Windows.Forms.CheckBox();
            this.chkTabBackground = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkTabSelectedBackground = new System.Windows.Forms.CheckBox();
            this.ctrlTabSelectedBackground = new Miderel.Frm.Ctrl.CtrlBackgroundStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ctrlTabBackground = new Miderel.Frm.Ctrl.CtrlBackgroundStyle();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chkCardBackground = new System.Windows.Forms.CheckBox();
            this.ctrlCardBackground = new Miderel.Frm.Ctrl.CtrlBackgroundStyle();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.linkAddTabPage = new System.Windows.Forms.LinkLabel();
            this.TView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ChkHideCardBorder = new System.Windows.Forms.CheckBox();
            this.CmbCardChange = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numTabHeight = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.NumTabStart = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numTabWidth = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.linkDeleteColor = new System.Windows.Forms.LinkLabel();
            this.LabColor = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.linkSetColor = new System.Windows.Forms.LinkLabel();
            this.ctrlTextStyle1 = new Miderel.Frm.Ctrl.CtrlTextStyle();
            this.labSelectedTabTextColor = new System.Windows.Forms.Label();
            this.linkSetSelectColor = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.MenuCard = new System.Windows.Forms.ContextMenuStrip(this.components);
            MenuUp = new System.Windows.Forms.ToolStripMenuItem();
            MenuDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            MenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            MenuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            MenuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
           
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTabHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumTabStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTabWidth)).BeginInit();
            this.panel6.SuspendLayout();
            this.MenuCard.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(418, 7);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确认(&Y)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 452);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(574, 36);
            this.panel1.TabIndex = 235;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(496, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消(&N)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkCarTextStyle
            // 
            this.chkCarTextStyle.AutoSize = true;
            this.chkCarTextStyle.Location = new System.Drawing.Point(266, 4);
            this.chkCarTextStyle.Name = "chkCarTextStyle";
            this.chkCarTextStyle.Size = new System.Drawing.Size(132, 16);
            this.chkCarTextStyle.TabIndex = 245;
            this.chkCarTextStyle.Text = "启用选项卡文本风格";
            this.chkCarTextStyle.UseVisualStyleBackColor = true;
            this.chkCarTextStyle.CheckedChanged += new System.EventHandler(this.chkCarTextStyle_CheckedChanged);
            // 
            // chkTabBackground
            // 
            this.chkTabBackground.AutoSize = true;
            this.chkTabBackground.Location = new System.Drawing.Point(11, 3);
            this.chkTabBackground.Name = "chkTabBackground";
            this.chkTabBackground.Size = new System.Drawing.Size(108, 16);
            this.chkTabBackground.TabIndex = 238;
            this.chkTabBackground.Text = "启用选项卡背景";
            this.chkTabBackground.UseVisualStyleBackColor = true;
            this.chkTabBackground.CheckedChanged += new System.EventHandler(this.chkTabBackground_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkTabSelectedBackground);
            this.panel2.Controls.Add(this.ctrlTabSelectedBackground);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 170);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(374, 86);
            this.panel2.TabIndex = 221;
            // 
            // chkTabSelectedBackground
            // 
            this.chkTabSelectedBackground.AutoSize = true;
            this.chkTabSelectedBackground.Location = new System.Drawing.Point(11, 3);
            this.chkTabSelectedBackground.Name = "chkTabSelectedBackground";
            this.chkTabSelectedBackground.Size = new System.Drawing.Size(132, 16);
            this.chkTabSelectedBackground.TabIndex = 237;
            this.chkTabSelectedBackground.Text = "启用焦点选项卡背景";
            this.chkTabSelectedBackground.UseVisualStyleBackColor = true;
            this.chkTabSelectedBackground.CheckedChanged += new System.EventHandler(this.chkTabSelectedBackground_CheckedChanged);
            // 
            // ctrlTabSelectedBackground
            // 
            this.ctrlTabSelectedBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlTabSelectedBackground.Enabled = false;
            this.ctrlTabSelectedBackground.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrlTabSelectedBackground.Location = new System.Drawing.Point(3, 3);
            this.ctrlTabSelectedBackground.Name = "ctrlTabSelectedBackground";
            this.ctrlTabSelectedBackground.Size = new System.Drawing.Size(368, 80);
            this.ctrlTabSelectedBackground.TabIndex = 241;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkTabBackground);
            this.panel4.Controls.Add(this.ctrlTabBackground);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 85);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(3);
            this.panel4.Size = new System.Drawing.Size(374, 85);
            this.panel4.TabIndex = 224;
            // 
            // ctrlTabBackground
            // 
            this.ctrlTabBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlTabBackground.Enabled = false;
            this.ctrlTabBackground.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrlTabBackground.Location = new System.Drawing.Point(3, 3);
            this.ctrlTabBackground.Name = "ctrlTabBackground";
            this.ctrlTabBackground.Size = new System.Drawing.Size(368, 79);
            this.ctrlTabBackground.TabIndex = 240;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chkCardBackground);
            this.panel5.Controls.Add(this.ctrlCardBackground);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(3);
            this.panel5.Size = new System.Drawing.Size(374, 85);
            this.panel5.TabIndex = 220;
            // 
            // chkCardBackground
            // 
            this.chkCardBackground.AutoSize = true;
            this.chkCardBackground.Location = new System.Drawing.Point(11, 2);
            this.chkCardBackground.Name = "chkCardBackground";
            this.chkCardBackground.Size = new System.Drawing.Size(120, 16);
            this.chkCardBackground.TabIndex = 236;
            this.chkCardBackground.Text = "启用选项卡区背景";
            this.chkCardBackground.UseVisualStyleBackColor = true;
            this.chkCardBackground.CheckedChanged += new System.EventHandler(this.chkCardBackground_CheckedChanged);
            // 
            // ctrlCardBackground
            // 
            this.ctrlCardBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCardBackground.Enabled = false;
            this.ctrlCardBackground.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrlCardBackground.Location = new System.Drawing.Point(3, 3);
            this.ctrlCardBackground.Name = "ctrlCardBackground";
            this.ctrlCardBackground.Size = new System.Drawing.Size(368, 79);
            this.ctrlCardBackground.TabIndex = 239;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel2);
            this.panel7.Controls.Add(this.panel4);
            this.panel7.Controls.Add(this.panel5);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(374, 266);
            this.panel7.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.linkAddTabPage);
            this.groupBox2.Controls.Add(this.TView1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox2.Location = new System.Drawing.Point(374, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 266);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选项卡";
            // 
            // linkAddTabPage
            // 
            this.linkAddTabPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkAddTabPage.AutoSize = true;
            this.linkAddTabPage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkAddTabPage.Location = new System.Drawing.Point(164, 2);
            this.linkAddTabPage.Name = "linkAddTabPage";
            this.linkAddTabPage.Size = new System.Drawing.Size(29, 12);
            this.linkAddTabPage.TabIndex = 219;
            this.linkAddTabPage.TabStop = true;
            this.linkAddTabPage.Text = "添加";
            this.linkAddTabPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkAddTabPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAddTabPage_LinkClicked);
            // 
            // TView1
            // 
            this.TView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TView1.ImageIndex = 0;
            this.TView1.ImageList = this.imageList1;
            this.TView1.Location = new System.Drawing.Point(3, 17);
            this.TView1.Name = "TView1";
            this.TView1.SelectedImageIndex = 0;
            this.TView1.Size = new System.Drawing.Size(194, 246);
            this.TView1.TabIndex = 0;
            this.TView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TView1_MouseDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "放置区");
            this.imageList1.Images.SetKeyName(1, "放置区1");
            // 
            // ChkHideCardBorder
            // 
            this.ChkHideCardBorder.AutoSize = true;
            this.ChkHideCardBorder.Location = new System.Drawing.Point(83, 146);
            this.ChkHideCardBorder.Name = "ChkHideCardBorder";
            this.ChkHideCardBorder.Size = new System.Drawing.Size(96, 16);
            this.ChkHideCardBorder.TabIndex = 231;
            this.ChkHideCardBorder.Text = "隐藏卡区边框";
            this.ChkHideCardBorder.UseVisualStyleBackColor = true;
            // 
            // CmbCardChange
            // 
            this.CmbCardChange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbCardChange.FormattingEnabled = true;
            this.CmbCardChange.Items.AddRange(new object[] {
            "鼠标悬停",
            "鼠标单击"});
            this.CmbCardChange.Location = new System.Drawing.Point(83, 25);
            this.CmbCardChange.Name = "CmbCardChange";
            this.CmbCardChange.Size = new System.Drawing.Size(151, 20);
            this.CmbCardChange.TabIndex = 229;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.chkCarTextStyle);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.ctrlTextStyle1);
            this.panel3.Controls.Add(this.labSelectedTabTextColor);
            this.panel3.Controls.Add(this.linkSetSelectColor);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(574, 183);
            this.panel3.TabIndex = 243;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(266, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 247;
            this.label1.Text = "焦点选项卡文本颜色：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ChkHideCardBorder);
            this.groupBox1.Controls.Add(this.CmbCardChange);
            this.groupBox1.Controls.Add(this.numTabHeight);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.NumTabStart);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.numTabWidth);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.linkDeleteColor);
            this.groupBox1.Controls.Add(this.LabColor);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.linkSetColor);
            this.groupBox1.Location = new System.Drawing.Point(3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(246, 174);
            this.groupBox1.TabIndex = 242;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基础设置";
            // 
            // numTabHeight
            // 
            this.numTabHeight.Location = new System.Drawing.Point(162, 54);
            this.numTabHeight.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numTabHeight.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numTabHeight.Name = "numTabHeight";
            this.numTabHeight.Size = new System.Drawing.Size(72, 21);
            this.numTabHeight.TabIndex = 228;
            this.numTabHeight.Value = new decimal(new int[] {
            26,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 227;
            this.label5.Text = "卡片尺寸：";
            // 
            // NumTabStart
            // 
            this.NumTabStart.Location = new System.Drawing.Point(83, 85);
            this.NumTabStart.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.NumTabStart.Name = "NumTabStart";
            this.NumTabStart.Size = new System.Drawing.Size(72, 21);
            this.NumTabStart.TabIndex = 226;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 225;
            this.label4.Text = "左侧缩进：";
            // 
            // numTabWidth
            // 
            this.numTabWidth.Location = new System.Drawing.Point(83, 54);
            this.numTabWidth.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numTabWidth.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numTabWidth.Name = "numTabWidth";
            this.numTabWidth.Size = new System.Drawing.Size(72, 21);
            this.numTabWidth.TabIndex = 224;
            this.numTabWidth.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 221;
            this.label3.Text = "切换方式：";
            // 
            // linkDeleteColor
            // 
            this.linkDeleteColor.AutoSize = true;
            this.linkDeleteColor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkDeleteColor.Location = new System.Drawing.Point(181, 119);
            this.linkDeleteColor.Name = "linkDeleteColor";
            this.linkDeleteColor.Size = new System.Drawing.Size(53, 12);
            this.linkDeleteColor.TabIndex = 219;
            this.linkDeleteColor.TabStop = true;
            this.linkDeleteColor.Text = "删除颜色";
            this.linkDeleteColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkDeleteColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDeleteColor_LinkClicked);
            // 
            // LabColor
            // 
            this.LabColor.BackColor = System.Drawing.Color.Transparent;
            this.LabColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabColor.Location = new System.Drawing.Point(83, 116);
            this.LabColor.Name = "LabColor";
            this.LabColor.Size = new System.Drawing.Size(32, 19);
            this.LabColor.TabIndex = 217;
            this.LabColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 216;
            this.label2.Text = "边框颜色：";
            // 
            // linkSetColor
            // 
            this.linkSetColor.AutoSize = true;
            this.linkSetColor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkSetColor.Location = new System.Drawing.Point(121, 119);
            this.linkSetColor.Name = "linkSetColor";
            this.linkSetColor.Size = new System.Drawing.Size(53, 12);
            this.linkSetColor.TabIndex = 218;
            this.linkSetColor.TabStop = true;
            this.linkSetColor.Text = "选择颜色";
            this.linkSetColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkSetColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSetColor_LinkClicked);
            // 
            // ctrlTextStyle1
            // 
            this.ctrlTextStyle1.Enabled = false;
            this.ctrlTextStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrlTextStyle1.Location = new System.Drawing.Point(255, 4);
            this.ctrlTextStyle1.Name = "ctrlTextStyle1";
            this.ctrlTextStyle1.Size = new System.Drawing.Size(313, 148);
            this.ctrlTextStyle1.TabIndex = 246;
            this.ctrlTextStyle1.Title = "";
            // 
            // labSelectedTabTextColor
            // 
            this.labSelectedTabTextColor.BackColor = System.Drawing.Color.White;
            this.labSelectedTabTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSelectedTabTextColor.Location = new System.Drawing.Point(393, 157);
            this.labSelectedTabTextColor.Name = "labSelectedTabTextColor";
            this.labSelectedTabTextColor.Size = new System.Drawing.Size(68, 19);
            this.labSelectedTabTextColor.TabIndex = 248;
            this.labSelectedTabTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkSetSelectColor
            // 
            this.linkSetSelectColor.AutoSize = true;
            this.linkSetSelectColor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkSetSelectColor.Location = new System.Drawing.Point(467, 160);
            this.linkSetSelectColor.Name = "linkSetSelectColor";
            this.linkSetSelectColor.Size = new System.Drawing.Size(53, 12);
            this.linkSetSelectColor.TabIndex = 249;
            this.linkSetSelectColor.TabStop = true;
            this.linkSetSelectColor.Text = "选择颜色";
            this.linkSetSelectColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkSetSelectColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSetSelectColor_LinkClicked);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.groupBox2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 186);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(574, 266);
            this.panel6.TabIndex = 244;
            // 
            // MenuCard
            // 
            this.MenuCard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            MenuUp,
            MenuDown,
            this.toolStripMenuItem1,
            MenuEdit,
            MenuAdd,
            this.toolStripMenuItem2,
            MenuDelete});
            this.MenuCard.Name = "MenuCard";
            this.MenuCard.Size = new System.Drawing.Size(101, 126);
            // 
            // MenuUp
            // 
            MenuUp.Name = "MenuUp";
            MenuUp.Size = new System.Drawing.Size(100, 22);
            MenuUp.Text = "上移";
            MenuUp.Click += new System.EventHandler(this.MenuUp_Click);
            // 
            // MenuDown
            // 
            MenuDown.Name = "MenuDown";
            MenuDown.Size = new System.Drawing.Size(100, 22);
            MenuDown.Text = "下移";
            MenuDown.Click += new System.EventHandler(this.MenuDown_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(97, 6);
            // 
            // MenuEdit
            // 
            MenuEdit.Name = "MenuEdit";
            MenuEdit.Size = new System.Drawing.Size(100, 22);
            MenuEdit.Text = "编辑";
            MenuEdit.Click += new System.EventHandler(this.MenuEdit_Click);
            // 
            // MenuAdd
            // 
            MenuAdd.Name = "MenuAdd";
            MenuAdd.Size = new System.Drawing.Size(100, 22);
            MenuAdd.Text = "添加";
            MenuAdd.Click += new System.EventHandler(this.MenuAdd_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(97, 6);
            // 
            // MenuDelete
            // 
            MenuDelete.Name = "MenuDelete";
            MenuDelete.Size = new System.Drawing.Size(100, 22);
            MenuDelete.Text = "删除";
            MenuDelete.Click += new System.EventHandler(this.MenuDelete_Click);
            // 
            // FrmTabPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 491);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTabPane";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选项卡式拆分";
        
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTabHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumTabStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTabWidth)).EndInit();
            this.panel6.ResumeLayout(false);
            this.MenuCard.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public FrmTabPane(TabPane pTabPane)
        {
            InitializeComponent();
            // Must be set before the loop below and the reads that follow, all of which
            // dereference it.
            this.mTabPane = pTabPane;
            // 更新选项卡列表
            for (int i = 0; i < this.mTabPane.Panes.Count; i++)
            {
                // Image index 0 is used for both the normal and the selected state, so nodes look
                // the same when selected.
                TreeNode xNode = new TreeNode(this.mTabPane.Panes[i].Name, 0, 0);
                xNode.Tag = this.mTabPane.Panes[i];
                this.TView1.Nodes.Add(xNode);
            }
            // The value returned by SetNumValue is assigned back to the TabPane at once, so these
            // three writes happen even if the dialog is later cancelled.
            this.mTabPane.TabWidth = ClientService.SetNumValue(this.numTabWidth, this.mTabPane.TabWidth);
            this.mTabPane.TabHeight = ClientService.SetNumValue(this.numTabHeight, this.mTabPane.TabHeight);
            this.mTabPane.TabStart = ClientService.SetNumValue(this.NumTabStart, this.mTabPane.TabStart);

            this.ChkHideCardBorder.Checked = this.mTabPane.HideCardBorder;
            // A null or empty BorderColor shows as Transparent; for example "#FF0000" is shown as
            // red.
            if (this.mTabPane.BorderColor != null && this.mTabPane.BorderColor.Length > 0)
            {
                this.LabColor.BackColor = System.Drawing.ColorTranslator.FromHtml(this.mTabPane.BorderColor);
            }
            else
            {
                this.LabColor.BackColor = Color.Transparent;
            }

            if (this.mTabPane.CardTextStyle != null)
            {
                // Setting Checked raises CheckedChanged, which enables the matching style editor.
                // The same holds for the three background checkboxes below.
                this.chkCarTextStyle.Checked = true;
                ctrlTextStyle1.SetTxtStyle(this.mTabPane.CardTextStyle);
            }

            if (this.mTabPane.CardBackGround != null)
            {
                this.chkCardBackground.Checked = true;
                ctrlCardBackground.SetBackground(this.mTabPane.CardBackGround);
            }
            if (this.mTabPane.TabBackGround != null)
            {
                this.chkTabBackground.Checked = true;
                ctrlTabBackground.SetBackground(this.mTabPane.TabBackGround);
            }
            if (this.mTabPane.TabSelectedBackGround != null)
            {
                this.chkTabSelectedBackground.Checked = true;
                ctrlTabSelectedBackground.SetBackground(this.mTabPane.TabSelectedBackGround);
            }
            // ClickChange is used directly as the combo index, so only 0 or 1 fits the two items;
            // any other value makes SelectedIndex throw ArgumentOutOfRangeException.
            this.CmbCardChange.SelectedIndex = (int)this.mTabPane.ClickChange;
            this.labSelectedTabTextColor.BackColor = System.Drawing.ColorTranslator.FromHtml(this.mTabPane.SelectedTabTextColor);
        }

        #region 业务事件

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty tab list is rejected before anything is written, leaving the TabPane as it
            // was.
            if (this.TView1.Nodes.Count == 0)
            {
                MessageBox.Show("至少要添加一个选项卡！");
                return;
            }
            // Clearing and refilling makes Panes match the tree exactly. Reordered nodes change
            // the tab order, and deleted nodes drop their panes only at this point.
            this.mTabPane.Panes.Clear();
            for (int i = 0; i < TView1.Nodes.Count; i++)
            {
                this.mTabPane.Panes.Add((WebPane)TView1.Nodes[i].Tag);
            }
            // For each style, an unchecked box stores null rather than the editor's current
            // contents.
            if (this.chkCardBackground.Checked)
            {
                this.mTabPane.CardBackGround = ctrlCardBackground.GetBackground();
            }
            else
            {
                this.mTabPane.CardBackGround = null;
            }
            if (this.chkTabBackground.Checked)
            {
                this.mTabPane.TabBackGround = this.ctrlTabBackground.GetBackground();
            }
            else
            {
                this.mTabPane.TabBackGround = null;
            }
            if (this.chkTabSelectedBackground.Checked)
            {
                this.mTabPane.TabSelectedBackGround = this.ctrlTabSelectedBackground.GetBackground();
            }
            else
            {
                this.mTabPane.TabSelectedBackGround = null;
            }
            if (this.chkCarTextStyle.Checked)
            {
                this.mTabPane.CardTextStyle = ctrlTextStyle1.GetTxtStyle();
            }
            else
            {
                this.mTabPane.CardTextStyle = null;
            }
            this.mTabPane.ClickChange = (byte)this.CmbCardChange.SelectedIndex;
            this.mTabPane.TabWidth = (int)this.numTabWidth.Value;
            this.mTabPane.TabHeight = (int)this.numTabHeight.Value;
            this.mTabPane.TabStart = (int)this.NumTabStart.Value;
            // Transparent, set either at load or by the delete link, is saved as null; any other
            // color is stored as an HTML color string.
            if (this.LabColor.BackColor != Color.Transparent)
            {
                this.mTabPane.BorderColor = System.Drawing.ColorTranslator.ToHtml(this.LabColor.BackColor);
            }
            else
            {
                this.mTabPane.BorderColor = null;
            }
            this.mTabPane.SelectedTabTextColor = ColorTranslator.ToHtml(labSelectedTabTextColor.BackColor);
            this.mTabPane.HideCardBorder = this.ChkHideCardBorder.Checked;
            // Callers can check for OK to know the TabPane was updated; Cancel just closes and
            // leaves the result at its default.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void linkAddTabPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shares the Add menu handler so the link and the menu item behave the same.
            MenuAdd_Click(sender, e);
        }

        private void TView1_MouseUp(object sender, MouseEventArgs e)
        {
          
        }

        /// <summary>
        /// The new WebPane becomes a node only when FrmTabWebPane returns OK. An empty name is
        /// replaced with the default "选项卡" label.
        /// </summary>
        private void MenuAdd_Click(object sender, EventArgs e)
        {
            WebPane xPane = new WebPane();

            FrmTabWebPane xFrm = new FrmTabWebPane(xPane);
            if (xFrm.ShowDialog() == DialogResult.OK)
            {
                if (xPane.Name == "")
                {
                    xPane.Name = "选项卡";
                }
                TreeNode xNode = new TreeNode(xPane.Name, 0, 0);
                xNode.Tag = xPane;
                this.TView1.Nodes.Add(xNode);
            }
        }

        private void MenuEdit_Click(object sender, EventArgs e)
        {
            // Uses the selected node's own WebPane instance and reads its Name again after the
            // dialog to refresh the node text. The item is disabled when the right-click missed
            // every node.
            WebPane xPane = (WebPane)TView1.SelectedNode.Tag;

            FrmTabWebPane xFrm = new FrmTabWebPane(xPane);
            if (xFrm.ShowDialog() == DialogResult.OK)
            {
                if (xPane.Name == "")
                {
                    xPane.Name = "选项卡";
                }
                TView1.SelectedNode.Text = xPane.Name;
            }
        }

        private void MenuUp_Click(object sender, EventArgs e)
        {
            TreeNode xNode = TView1.SelectedNode;
            // The index is read before Remove because a removed node no longer has a position. For
            // example, a node at index 2 is removed and then inserted at 1.
            int iIndex = xNode.Index;
            if (iIndex > 0)
            {
                this.TView1.Nodes.Remove(xNode);
                this.TView1.Nodes.Insert(iIndex - 1, xNode);
            }
        }

        private void MenuDown_Click(object sender, EventArgs e)
        {
            TreeNode xNode = TView1.SelectedNode;
            int iIndex = xNode.Index;
            // For example, with three nodes and the node at index 1: after removal two nodes
            // remain, and inserting at 2 places it last.
            if (iIndex < this.TView1.Nodes.Count - 1)
            {
                this.TView1.Nodes.Remove(xNode);
                this.TView1.Nodes.Insert(iIndex + 1, xNode);
            }
        }

        private void MenuDelete_Click(object sender, EventArgs e)
        {
            // Removes only the tree node; the pane leaves TabPane.Panes when btnOk_Click rebuilds
            // the list.
            this.TView1.SelectedNode.Remove();
        }

        private void linkSetColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.LabColor.BackColor = this.colorDialog1.Color;
            }
        }

        private void linkDeleteColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Resets to the Transparent marker, which btnOk_Click saves as a null border color.
            this.LabColor.BackColor = System.Drawing.Color.Transparent;
        }

        #endregion

        /// <summary>
        /// Each of these four handlers ties one style editor's Enabled state to its checkbox. Only
        /// checked editors are read in btnOk_Click.
        /// </summary>
        private void chkCarTextStyle_CheckedChanged(object sender, EventArgs e)
        {
            this.ctrlTextStyle1.Enabled = this.chkCarTextStyle.Checked;
        }

        private void chkCardBackground_CheckedChanged(object sender, EventArgs e)
        {
            this.ctrlCardBackground.Enabled = this.chkCardBackground.Checked;
        }

        private void chkTabBackground_CheckedChanged(object sender, EventArgs e)
        {
            this.ctrlTabBackground.Enabled = this.chkTabBackground.Checked;
        }

        private void chkTabSelectedBackground_CheckedChanged(object sender, EventArgs e)
        {
            this.ctrlTabSelectedBackground.Enabled = this.chkTabSelectedBackground.Checked;
        }

        private void linkSetSelectColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                labSelectedTabTextColor.BackColor = this.colorDialog1.Color;
            }
        }

        private void TView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button is handled. The node under the cursor is selected first so
            // that the menu items act on it rather than on an earlier selection.
            if (e.Button == MouseButtons.Right)
            {
                TreeNode xNode = TView1.GetNodeAt(e.X, e.Y);
                if (xNode != null)
                {
                    TView1.SelectedNode = xNode;
                    MenuDelete.Enabled = true;
                    MenuDown.Enabled = true;
                    MenuEdit.Enabled = true;
                    MenuUp.Enabled = true;
                }
                else
                {
                    // A click on empty space leaves only Add usable, since the other four items
                    // need a selected node.
                    MenuDelete.Enabled = false;
                    MenuDown.Enabled = false;
                    MenuEdit.Enabled = false;
                    MenuUp.Enabled = false;
                }
                this.MenuCard.Show(TView1, e.X, e.Y);
            }
        }


    }
}
