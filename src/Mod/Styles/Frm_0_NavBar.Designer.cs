namespace Miderel.Mod.Styles
{
    partial class Frm_0_NavBar
    {
        private System.ComponentModel.IContainer components = null;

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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tPageItems = new System.Windows.Forms.TabPage();
            this.ctrTextPiece1 = new Miderel.Frm.Ctrl.CtrTextPiece();
            this.tPageStyle = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.NumNavStyle = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.NumHeight = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.NumMenuWidth = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.NumLeftIndet = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.NumFontSize = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.NumSubItemWidth = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.NumSubItemHeight = new System.Windows.Forms.NumericUpDown();
            this.ChkBold = new System.Windows.Forms.CheckBox();
            this.ChkTransparent = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.LabNormalColor = new System.Windows.Forms.Label();
            this.linkNormalColor = new System.Windows.Forms.LinkLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.LabHoverColor = new System.Windows.Forms.Label();
            this.linkHoverColor = new System.Windows.Forms.LinkLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.TxtEmNavLabel = new System.Windows.Forms.TextBox();
            this.tPageBackground = new System.Windows.Forms.TabPage();
            this.panelNavBackground = new System.Windows.Forms.Panel();
            this.ChkNavBackground = new System.Windows.Forms.CheckBox();
            this.ctrlNavBackground = new Miderel.Frm.Ctrl.CtrlBackgroundStyle();
            this.panelItemCurrent = new System.Windows.Forms.Panel();
            this.ChkItemCurrent = new System.Windows.Forms.CheckBox();
            this.ctrlItemCurrent = new Miderel.Frm.Ctrl.CtrlBackgroundStyle();
            this.panelItemHover = new System.Windows.Forms.Panel();
            this.ChkItemHover = new System.Windows.Forms.CheckBox();
            this.ctrlItemHover = new Miderel.Frm.Ctrl.CtrlBackgroundStyle();
            this.panelSubItemNormal = new System.Windows.Forms.Panel();
            this.ChkSubItemNormal = new System.Windows.Forms.CheckBox();
            this.ctrlSubItemNormal = new Miderel.Frm.Ctrl.CtrlBackgroundStyle();
            this.panelSubItemHover = new System.Windows.Forms.Panel();
            this.ChkSubItemHover = new System.Windows.Forms.CheckBox();
            this.ctrlSubItemHover = new Miderel.Frm.Ctrl.CtrlBackgroundStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.tabControl1.SuspendLayout();
            this.tPageItems.SuspendLayout();
            this.tPageStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumNavStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumMenuWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumLeftIndet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSubItemWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSubItemHeight)).BeginInit();
            this.tPageBackground.SuspendLayout();
            this.panelNavBackground.SuspendLayout();
            this.panelItemCurrent.SuspendLayout();
            this.panelItemHover.SuspendLayout();
            this.panelSubItemNormal.SuspendLayout();
            this.panelSubItemHover.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tPageItems);
            this.tabControl1.Controls.Add(this.tPageStyle);
            this.tabControl1.Controls.Add(this.tPageBackground);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(554, 479);
            this.tabControl1.TabIndex = 0;
            // 
            // tPageItems
            // 
            this.tPageItems.Controls.Add(this.ctrTextPiece1);
            this.tPageItems.Location = new System.Drawing.Point(4, 22);
            this.tPageItems.Name = "tPageItems";
            this.tPageItems.Padding = new System.Windows.Forms.Padding(3);
            this.tPageItems.Size = new System.Drawing.Size(546, 453);
            this.tPageItems.TabIndex = 0;
            this.tPageItems.Text = "菜单项";
            this.tPageItems.UseVisualStyleBackColor = true;
            // 
            // ctrTextPiece1
            // 
            this.ctrTextPiece1.DataFormat = 9;
            this.ctrTextPiece1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrTextPiece1.Location = new System.Drawing.Point(3, 3);
            this.ctrTextPiece1.Name = "ctrTextPiece1";
            this.ctrTextPiece1.Size = new System.Drawing.Size(540, 447);
            this.ctrTextPiece1.TabIndex = 0;
            // 
            // tPageStyle
            // 
            this.tPageStyle.Controls.Add(this.label1);
            this.tPageStyle.Controls.Add(this.NumNavStyle);
            this.tPageStyle.Controls.Add(this.label2);
            this.tPageStyle.Controls.Add(this.NumHeight);
            this.tPageStyle.Controls.Add(this.label3);
            this.tPageStyle.Controls.Add(this.NumMenuWidth);
            this.tPageStyle.Controls.Add(this.label4);
            this.tPageStyle.Controls.Add(this.NumLeftIndet);
            this.tPageStyle.Controls.Add(this.label5);
            this.tPageStyle.Controls.Add(this.NumFontSize);
            this.tPageStyle.Controls.Add(this.label6);
            this.tPageStyle.Controls.Add(this.NumSubItemWidth);
            this.tPageStyle.Controls.Add(this.label7);
            this.tPageStyle.Controls.Add(this.NumSubItemHeight);
            this.tPageStyle.Controls.Add(this.ChkBold);
            this.tPageStyle.Controls.Add(this.ChkTransparent);
            this.tPageStyle.Controls.Add(this.label8);
            this.tPageStyle.Controls.Add(this.LabNormalColor);
            this.tPageStyle.Controls.Add(this.linkNormalColor);
            this.tPageStyle.Controls.Add(this.label9);
            this.tPageStyle.Controls.Add(this.LabHoverColor);
            this.tPageStyle.Controls.Add(this.linkHoverColor);
            this.tPageStyle.Controls.Add(this.label10);
            this.tPageStyle.Controls.Add(this.TxtEmNavLabel);
            this.tPageStyle.Location = new System.Drawing.Point(4, 22);
            this.tPageStyle.Name = "tPageStyle";
            this.tPageStyle.Padding = new System.Windows.Forms.Padding(3);
            this.tPageStyle.Size = new System.Drawing.Size(546, 453);
            this.tPageStyle.TabIndex = 1;
            this.tPageStyle.Text = "显示设置";
            this.tPageStyle.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "导航样式：";
            // 
            // NumNavStyle
            // 
            this.NumNavStyle.Location = new System.Drawing.Point(90, 13);
            this.NumNavStyle.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NumNavStyle.Name = "NumNavStyle";
            this.NumNavStyle.Size = new System.Drawing.Size(65, 21);
            this.NumNavStyle.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "菜单高度：";
            // 
            // NumHeight
            // 
            this.NumHeight.Location = new System.Drawing.Point(90, 42);
            this.NumHeight.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.NumHeight.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NumHeight.Name = "NumHeight";
            this.NumHeight.Size = new System.Drawing.Size(65, 21);
            this.NumHeight.TabIndex = 3;
            this.NumHeight.Value = new decimal(new int[] { 36, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(220, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "菜单宽度：";
            // 
            // NumMenuWidth
            // 
            this.NumMenuWidth.Location = new System.Drawing.Point(300, 42);
            this.NumMenuWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.NumMenuWidth.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NumMenuWidth.Name = "NumMenuWidth";
            this.NumMenuWidth.Size = new System.Drawing.Size(65, 21);
            this.NumMenuWidth.TabIndex = 5;
            this.NumMenuWidth.Value = new decimal(new int[] { 80, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "左缩进：";
            // 
            // NumLeftIndet
            // 
            this.NumLeftIndet.Location = new System.Drawing.Point(90, 71);
            this.NumLeftIndet.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.NumLeftIndet.Name = "NumLeftIndet";
            this.NumLeftIndet.Size = new System.Drawing.Size(65, 21);
            this.NumLeftIndet.TabIndex = 7;
            this.NumLeftIndet.Value = new decimal(new int[] { 45, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(220, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "字体大小：";
            // 
            // NumFontSize
            // 
            this.NumFontSize.Location = new System.Drawing.Point(300, 71);
            this.NumFontSize.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.NumFontSize.Minimum = new decimal(new int[] { 8, 0, 0, 0 });
            this.NumFontSize.Name = "NumFontSize";
            this.NumFontSize.Size = new System.Drawing.Size(65, 21);
            this.NumFontSize.TabIndex = 9;
            this.NumFontSize.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "子菜单宽：";
            // 
            // NumSubItemWidth
            // 
            this.NumSubItemWidth.Location = new System.Drawing.Point(90, 100);
            this.NumSubItemWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.NumSubItemWidth.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NumSubItemWidth.Name = "NumSubItemWidth";
            this.NumSubItemWidth.Size = new System.Drawing.Size(65, 21);
            this.NumSubItemWidth.TabIndex = 11;
            this.NumSubItemWidth.Value = new decimal(new int[] { 120, 0, 0, 0 });
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(220, 104);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "子菜单高：";
            // 
            // NumSubItemHeight
            // 
            this.NumSubItemHeight.Location = new System.Drawing.Point(300, 100);
            this.NumSubItemHeight.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.NumSubItemHeight.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NumSubItemHeight.Name = "NumSubItemHeight";
            this.NumSubItemHeight.Size = new System.Drawing.Size(65, 21);
            this.NumSubItemHeight.TabIndex = 13;
            this.NumSubItemHeight.Value = new decimal(new int[] { 28, 0, 0, 0 });
            // 
            // ChkBold
            // 
            this.ChkBold.AutoSize = true;
            this.ChkBold.Location = new System.Drawing.Point(90, 131);
            this.ChkBold.Name = "ChkBold";
            this.ChkBold.Size = new System.Drawing.Size(72, 16);
            this.ChkBold.TabIndex = 14;
            this.ChkBold.Text = "文字加粗";
            this.ChkBold.UseVisualStyleBackColor = true;
            // 
            // ChkTransparent
            // 
            this.ChkTransparent.AutoSize = true;
            this.ChkTransparent.Location = new System.Drawing.Point(300, 131);
            this.ChkTransparent.Name = "ChkTransparent";
            this.ChkTransparent.Size = new System.Drawing.Size(72, 16);
            this.ChkTransparent.TabIndex = 15;
            this.ChkTransparent.Text = "透明背景";
            this.ChkTransparent.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 162);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "文字颜色：";
            // 
            // LabNormalColor
            // 
            this.LabNormalColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabNormalColor.Location = new System.Drawing.Point(90, 158);
            this.LabNormalColor.Name = "LabNormalColor";
            this.LabNormalColor.Size = new System.Drawing.Size(40, 20);
            this.LabNormalColor.TabIndex = 17;
            // 
            // linkNormalColor
            // 
            this.linkNormalColor.AutoSize = true;
            this.linkNormalColor.Location = new System.Drawing.Point(138, 162);
            this.linkNormalColor.Name = "linkNormalColor";
            this.linkNormalColor.Size = new System.Drawing.Size(29, 12);
            this.linkNormalColor.TabIndex = 18;
            this.linkNormalColor.TabStop = true;
            this.linkNormalColor.Text = "选择";
            this.linkNormalColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkNormalColor_LinkClicked);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(220, 162);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "滑过颜色：";
            // 
            // LabHoverColor
            // 
            this.LabHoverColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabHoverColor.Location = new System.Drawing.Point(300, 158);
            this.LabHoverColor.Name = "LabHoverColor";
            this.LabHoverColor.Size = new System.Drawing.Size(40, 20);
            this.LabHoverColor.TabIndex = 20;
            // 
            // linkHoverColor
            // 
            this.linkHoverColor.AutoSize = true;
            this.linkHoverColor.Location = new System.Drawing.Point(348, 162);
            this.linkHoverColor.Name = "linkHoverColor";
            this.linkHoverColor.Size = new System.Drawing.Size(29, 12);
            this.linkHoverColor.TabIndex = 21;
            this.linkHoverColor.TabStop = true;
            this.linkHoverColor.Text = "选择";
            this.linkHoverColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkHoverColor_LinkClicked);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 193);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 22;
            this.label10.Text = "分隔符：";
            // 
            // TxtEmNavLabel
            // 
            this.TxtEmNavLabel.Location = new System.Drawing.Point(90, 189);
            this.TxtEmNavLabel.MaxLength = 200;
            this.TxtEmNavLabel.Name = "TxtEmNavLabel";
            this.TxtEmNavLabel.Size = new System.Drawing.Size(120, 21);
            this.TxtEmNavLabel.TabIndex = 23;
            // 
            // tPageBackground
            // 
            this.tPageBackground.Controls.Add(this.panelNavBackground);
            this.tPageBackground.Controls.Add(this.panelItemCurrent);
            this.tPageBackground.Controls.Add(this.panelItemHover);
            this.tPageBackground.Controls.Add(this.panelSubItemNormal);
            this.tPageBackground.Controls.Add(this.panelSubItemHover);
            this.tPageBackground.Location = new System.Drawing.Point(4, 22);
            this.tPageBackground.Name = "tPageBackground";
            this.tPageBackground.Padding = new System.Windows.Forms.Padding(3);
            this.tPageBackground.Size = new System.Drawing.Size(546, 453);
            this.tPageBackground.TabIndex = 2;
            this.tPageBackground.Text = "背景设置";
            this.tPageBackground.UseVisualStyleBackColor = true;
            this.tPageBackground.AutoScroll = true;
            // 
            // panelNavBackground
            // 
            this.panelNavBackground.Controls.Add(this.ChkNavBackground);
            this.panelNavBackground.Controls.Add(this.ctrlNavBackground);
            this.panelNavBackground.Location = new System.Drawing.Point(3, 3);
            this.panelNavBackground.Name = "panelNavBackground";
            this.panelNavBackground.Size = new System.Drawing.Size(380, 104);
            this.panelNavBackground.TabIndex = 0;
            // 
            // ChkNavBackground
            // 
            this.ChkNavBackground.AutoSize = true;
            this.ChkNavBackground.Location = new System.Drawing.Point(8, 3);
            this.ChkNavBackground.Name = "ChkNavBackground";
            this.ChkNavBackground.Size = new System.Drawing.Size(96, 16);
            this.ChkNavBackground.TabIndex = 0;
            this.ChkNavBackground.Text = "启用菜单栏背景";
            this.ChkNavBackground.UseVisualStyleBackColor = true;
            this.ChkNavBackground.CheckedChanged += new System.EventHandler(this.ChkBackground_CheckedChanged);
            // 
            // ctrlNavBackground
            // 
            this.ctrlNavBackground.Enabled = false;
            this.ctrlNavBackground.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrlNavBackground.Location = new System.Drawing.Point(3, 22);
            this.ctrlNavBackground.Name = "ctrlNavBackground";
            this.ctrlNavBackground.Size = new System.Drawing.Size(368, 79);
            this.ctrlNavBackground.TabIndex = 1;
            // 
            // panelItemCurrent
            // 
            this.panelItemCurrent.Controls.Add(this.ChkItemCurrent);
            this.panelItemCurrent.Controls.Add(this.ctrlItemCurrent);
            this.panelItemCurrent.Location = new System.Drawing.Point(3, 107);
            this.panelItemCurrent.Name = "panelItemCurrent";
            this.panelItemCurrent.Size = new System.Drawing.Size(380, 104);
            this.panelItemCurrent.TabIndex = 1;
            // 
            // ChkItemCurrent
            // 
            this.ChkItemCurrent.AutoSize = true;
            this.ChkItemCurrent.Location = new System.Drawing.Point(8, 3);
            this.ChkItemCurrent.Name = "ChkItemCurrent";
            this.ChkItemCurrent.Size = new System.Drawing.Size(96, 16);
            this.ChkItemCurrent.TabIndex = 0;
            this.ChkItemCurrent.Text = "启用当前项背景";
            this.ChkItemCurrent.UseVisualStyleBackColor = true;
            this.ChkItemCurrent.CheckedChanged += new System.EventHandler(this.ChkBackground_CheckedChanged);
            // 
            // ctrlItemCurrent
            // 
            this.ctrlItemCurrent.Enabled = false;
            this.ctrlItemCurrent.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrlItemCurrent.Location = new System.Drawing.Point(3, 22);
            this.ctrlItemCurrent.Name = "ctrlItemCurrent";
            this.ctrlItemCurrent.Size = new System.Drawing.Size(368, 79);
            this.ctrlItemCurrent.TabIndex = 1;
            // 
            // panelItemHover
            // 
            this.panelItemHover.Controls.Add(this.ChkItemHover);
            this.panelItemHover.Controls.Add(this.ctrlItemHover);
            this.panelItemHover.Location = new System.Drawing.Point(3, 211);
            this.panelItemHover.Name = "panelItemHover";
            this.panelItemHover.Size = new System.Drawing.Size(380, 104);
            this.panelItemHover.TabIndex = 2;
            // 
            // ChkItemHover
            // 
            this.ChkItemHover.AutoSize = true;
            this.ChkItemHover.Location = new System.Drawing.Point(8, 3);
            this.ChkItemHover.Name = "ChkItemHover";
            this.ChkItemHover.Size = new System.Drawing.Size(96, 16);
            this.ChkItemHover.TabIndex = 0;
            this.ChkItemHover.Text = "启用滑过项背景";
            this.ChkItemHover.UseVisualStyleBackColor = true;
            this.ChkItemHover.CheckedChanged += new System.EventHandler(this.ChkBackground_CheckedChanged);
            // 
            // ctrlItemHover
            // 
            this.ctrlItemHover.Enabled = false;
            this.ctrlItemHover.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrlItemHover.Location = new System.Drawing.Point(3, 22);
            this.ctrlItemHover.Name = "ctrlItemHover";
            this.ctrlItemHover.Size = new System.Drawing.Size(368, 79);
            this.ctrlItemHover.TabIndex = 1;
            // 
            // panelSubItemNormal
            // 
            this.panelSubItemNormal.Controls.Add(this.ChkSubItemNormal);
            this.panelSubItemNormal.Controls.Add(this.ctrlSubItemNormal);
            this.panelSubItemNormal.Location = new System.Drawing.Point(3, 315);
            this.panelSubItemNormal.Name = "panelSubItemNormal";
            this.panelSubItemNormal.Size = new System.Drawing.Size(380, 104);
            this.panelSubItemNormal.TabIndex = 3;
            // 
            // ChkSubItemNormal
            // 
            this.ChkSubItemNormal.AutoSize = true;
            this.ChkSubItemNormal.Location = new System.Drawing.Point(8, 3);
            this.ChkSubItemNormal.Name = "ChkSubItemNormal";
            this.ChkSubItemNormal.Size = new System.Drawing.Size(96, 16);
            this.ChkSubItemNormal.TabIndex = 0;
            this.ChkSubItemNormal.Text = "启用子菜单背景";
            this.ChkSubItemNormal.UseVisualStyleBackColor = true;
            this.ChkSubItemNormal.CheckedChanged += new System.EventHandler(this.ChkBackground_CheckedChanged);
            // 
            // ctrlSubItemNormal
            // 
            this.ctrlSubItemNormal.Enabled = false;
            this.ctrlSubItemNormal.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrlSubItemNormal.Location = new System.Drawing.Point(3, 22);
            this.ctrlSubItemNormal.Name = "ctrlSubItemNormal";
            this.ctrlSubItemNormal.Size = new System.Drawing.Size(368, 79);
            this.ctrlSubItemNormal.TabIndex = 1;
            // 
            // panelSubItemHover
            // 
            this.panelSubItemHover.Controls.Add(this.ChkSubItemHover);
            this.panelSubItemHover.Controls.Add(this.ctrlSubItemHover);
            this.panelSubItemHover.Location = new System.Drawing.Point(3, 419);
            this.panelSubItemHover.Name = "panelSubItemHover";
            this.panelSubItemHover.Size = new System.Drawing.Size(380, 104);
            this.panelSubItemHover.TabIndex = 4;
            // 
            // ChkSubItemHover
            // 
            this.ChkSubItemHover.AutoSize = true;
            this.ChkSubItemHover.Location = new System.Drawing.Point(8, 3);
            this.ChkSubItemHover.Name = "ChkSubItemHover";
            this.ChkSubItemHover.Size = new System.Drawing.Size(120, 16);
            this.ChkSubItemHover.TabIndex = 0;
            this.ChkSubItemHover.Text = "启用子菜单滑过背景";
            this.ChkSubItemHover.UseVisualStyleBackColor = true;
            this.ChkSubItemHover.CheckedChanged += new System.EventHandler(this.ChkBackground_CheckedChanged);
            // 
            // ctrlSubItemHover
            // 
            this.ctrlSubItemHover.Enabled = false;
            this.ctrlSubItemHover.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrlSubItemHover.Location = new System.Drawing.Point(3, 22);
            this.ctrlSubItemHover.Name = "ctrlSubItemHover";
            this.ctrlSubItemHover.Size = new System.Drawing.Size(368, 79);
            this.ctrlSubItemHover.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 485);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 35);
            this.panel1.TabIndex = 90;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label11.Location = new System.Drawing.Point(5, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(269, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "注意：修改数据会影响所有使用该数据源的模块！";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(387, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(77, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(470, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frm_0_NavBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(560, 520);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_0_NavBar";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "静态模块配置（导航条）";
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.tPageItems.ResumeLayout(false);
            this.tPageItems.PerformLayout();
            this.tPageStyle.ResumeLayout(false);
            this.tPageStyle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumNavStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumMenuWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumLeftIndet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSubItemWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSubItemHeight)).EndInit();
            this.tPageBackground.ResumeLayout(false);
            this.tPageBackground.PerformLayout();
            this.panelNavBackground.ResumeLayout(false);
            this.panelNavBackground.PerformLayout();
            this.panelItemCurrent.ResumeLayout(false);
            this.panelItemCurrent.PerformLayout();
            this.panelItemHover.ResumeLayout(false);
            this.panelItemHover.PerformLayout();
            this.panelSubItemNormal.ResumeLayout(false);
            this.panelSubItemNormal.PerformLayout();
            this.panelSubItemHover.ResumeLayout(false);
            this.panelSubItemHover.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tPageItems;
        private Miderel.Frm.Ctrl.CtrTextPiece ctrTextPiece1;
        private System.Windows.Forms.TabPage tPageStyle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown NumNavStyle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown NumHeight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown NumMenuWidth;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown NumLeftIndet;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown NumFontSize;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown NumSubItemWidth;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown NumSubItemHeight;
        private System.Windows.Forms.CheckBox ChkBold;
        private System.Windows.Forms.CheckBox ChkTransparent;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label LabNormalColor;
        private System.Windows.Forms.LinkLabel linkNormalColor;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label LabHoverColor;
        private System.Windows.Forms.LinkLabel linkHoverColor;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TxtEmNavLabel;
        private System.Windows.Forms.TabPage tPageBackground;
        private System.Windows.Forms.Panel panelNavBackground;
        private System.Windows.Forms.CheckBox ChkNavBackground;
        private Miderel.Frm.Ctrl.CtrlBackgroundStyle ctrlNavBackground;
        private System.Windows.Forms.Panel panelItemCurrent;
        private System.Windows.Forms.CheckBox ChkItemCurrent;
        private Miderel.Frm.Ctrl.CtrlBackgroundStyle ctrlItemCurrent;
        private System.Windows.Forms.Panel panelItemHover;
        private System.Windows.Forms.CheckBox ChkItemHover;
        private Miderel.Frm.Ctrl.CtrlBackgroundStyle ctrlItemHover;
        private System.Windows.Forms.Panel panelSubItemNormal;
        private System.Windows.Forms.CheckBox ChkSubItemNormal;
        private Miderel.Frm.Ctrl.CtrlBackgroundStyle ctrlSubItemNormal;
        private System.Windows.Forms.Panel panelSubItemHover;
        private System.Windows.Forms.CheckBox ChkSubItemHover;
        private Miderel.Frm.Ctrl.CtrlBackgroundStyle ctrlSubItemHover;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}

