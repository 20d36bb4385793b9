namespace Miderel.Mod.Styles
{
    partial class Frm_2_SearchBox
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtTitle = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tPageSearch = new System.Windows.Forms.TabPage();
            this.tPageLook = new System.Windows.Forms.TabPage();
            this.tPageMaster = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.CmbDb = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CmbClassify = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CmbAgg = new System.Windows.Forms.ComboBox();
            this.ChkDoUniSearch = new System.Windows.Forms.CheckBox();
            this.ChkHideSiteSearch = new System.Windows.Forms.CheckBox();
            this.ChkCanChoiseDb = new System.Windows.Forms.CheckBox();
            this.ChkListDb = new System.Windows.Forms.CheckedListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TxtBtnText = new System.Windows.Forms.TextBox();
            this.ChkBtnBold = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.NumBtnWidth = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.NumBtnFontSize = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.NumHeight = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.NumFontSize = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.NumPreIndent = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.NumDbIndent = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.NumDbShowWidth = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.NumChoiseDbBoxWidth = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.LabColor = new System.Windows.Forms.Label();
            this.linkColor = new System.Windows.Forms.LinkLabel();
            this.linkColorDelete = new System.Windows.Forms.LinkLabel();
            this.label18 = new System.Windows.Forms.Label();
            this.LabBackImg = new System.Windows.Forms.Label();
            this.linkBackImg = new System.Windows.Forms.LinkLabel();
            this.linkBackImgDelete = new System.Windows.Forms.LinkLabel();
            this.ctrlMasterSetting1 = new Miderel.Frm.Ctrl.CtrlMasterSetting();
            this.ChkUseMaster = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tPageSearch.SuspendLayout();
            this.tPageLook.SuspendLayout();
            this.tPageMaster.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumBtnWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumBtnFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPreIndent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumDbIndent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumDbShowWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumChoiseDbBoxWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.TxtTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 40);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "模块标题：";
            // 
            // TxtTitle
            // 
            this.TxtTitle.Location = new System.Drawing.Point(82, 11);
            this.TxtTitle.MaxLength = 200;
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new System.Drawing.Size(384, 21);
            this.TxtTitle.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tPageSearch);
            this.tabControl1.Controls.Add(this.tPageLook);
            this.tabControl1.Controls.Add(this.tPageMaster);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 40);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(480, 345);
            this.tabControl1.TabIndex = 1;
            // 
            // tPageSearch
            // 
            this.tPageSearch.Controls.Add(this.label3);
            this.tPageSearch.Controls.Add(this.CmbDb);
            this.tPageSearch.Controls.Add(this.label5);
            this.tPageSearch.Controls.Add(this.CmbClassify);
            this.tPageSearch.Controls.Add(this.label6);
            this.tPageSearch.Controls.Add(this.CmbAgg);
            this.tPageSearch.Controls.Add(this.ChkDoUniSearch);
            this.tPageSearch.Controls.Add(this.ChkHideSiteSearch);
            this.tPageSearch.Controls.Add(this.ChkCanChoiseDb);
            this.tPageSearch.Controls.Add(this.ChkListDb);
            this.tPageSearch.Location = new System.Drawing.Point(4, 22);
            this.tPageSearch.Name = "tPageSearch";
            this.tPageSearch.Padding = new System.Windows.Forms.Padding(3);
            this.tPageSearch.Size = new System.Drawing.Size(472, 319);
            this.tPageSearch.TabIndex = 0;
            this.tPageSearch.Text = "搜索设置";
            this.tPageSearch.UseVisualStyleBackColor = true;
            // 
            // tPageLook
            // 
            this.tPageLook.Controls.Add(this.label7);
            this.tPageLook.Controls.Add(this.TxtBtnText);
            this.tPageLook.Controls.Add(this.ChkBtnBold);
            this.tPageLook.Controls.Add(this.label8);
            this.tPageLook.Controls.Add(this.NumBtnWidth);
            this.tPageLook.Controls.Add(this.label9);
            this.tPageLook.Controls.Add(this.NumBtnFontSize);
            this.tPageLook.Controls.Add(this.label10);
            this.tPageLook.Controls.Add(this.NumHeight);
            this.tPageLook.Controls.Add(this.label12);
            this.tPageLook.Controls.Add(this.NumFontSize);
            this.tPageLook.Controls.Add(this.label13);
            this.tPageLook.Controls.Add(this.NumPreIndent);
            this.tPageLook.Controls.Add(this.label14);
            this.tPageLook.Controls.Add(this.NumDbIndent);
            this.tPageLook.Controls.Add(this.label15);
            this.tPageLook.Controls.Add(this.NumDbShowWidth);
            this.tPageLook.Controls.Add(this.label16);
            this.tPageLook.Controls.Add(this.NumChoiseDbBoxWidth);
            this.tPageLook.Controls.Add(this.label17);
            this.tPageLook.Controls.Add(this.LabColor);
            this.tPageLook.Controls.Add(this.linkColor);
            this.tPageLook.Controls.Add(this.linkColorDelete);
            this.tPageLook.Controls.Add(this.label18);
            this.tPageLook.Controls.Add(this.LabBackImg);
            this.tPageLook.Controls.Add(this.linkBackImg);
            this.tPageLook.Controls.Add(this.linkBackImgDelete);
            this.tPageLook.Location = new System.Drawing.Point(4, 22);
            this.tPageLook.Name = "tPageLook";
            this.tPageLook.Padding = new System.Windows.Forms.Padding(3);
            this.tPageLook.Size = new System.Drawing.Size(472, 319);
            this.tPageLook.TabIndex = 1;
            this.tPageLook.Text = "外观";
            this.tPageLook.UseVisualStyleBackColor = true;
            // 
            // tPageMaster
            // 
            this.tPageMaster.Controls.Add(this.ctrlMasterSetting1);
            this.tPageMaster.Controls.Add(this.ChkUseMaster);
            this.tPageMaster.Location = new System.Drawing.Point(4, 22);
            this.tPageMaster.Name = "tPageMaster";
            this.tPageMaster.Padding = new System.Windows.Forms.Padding(3);
            this.tPageMaster.Size = new System.Drawing.Size(472, 319);
            this.tPageMaster.TabIndex = 2;
            this.tPageMaster.Text = "搜索结果母板";
            this.tPageMaster.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "默认数据库：";
            // 
            // CmbDb
            // 
            this.CmbDb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbDb.FormattingEnabled = true;
            this.CmbDb.Location = new System.Drawing.Point(95, 12);
            this.CmbDb.MaxDropDownItems = 25;
            this.CmbDb.Name = "CmbDb";
            this.CmbDb.Size = new System.Drawing.Size(360, 20);
            this.CmbDb.TabIndex = 4;
            this.CmbDb.SelectedIndexChanged += new System.EventHandler(this.CmbDb_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "分类限定：";
            // 
            // CmbClassify
            // 
            this.CmbClassify.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbClassify.FormattingEnabled = true;
            this.CmbClassify.Location = new System.Drawing.Point(95, 40);
            this.CmbClassify.MaxDropDownItems = 25;
            this.CmbClassify.Name = "CmbClassify";
            this.CmbClassify.Size = new System.Drawing.Size(360, 20);
            this.CmbClassify.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "聚合限定：";
            // 
            // CmbAgg
            // 
            this.CmbAgg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbAgg.FormattingEnabled = true;
            this.CmbAgg.Location = new System.Drawing.Point(95, 68);
            this.CmbAgg.MaxDropDownItems = 25;
            this.CmbAgg.Name = "CmbAgg";
            this.CmbAgg.Size = new System.Drawing.Size(360, 20);
            this.CmbAgg.TabIndex = 8;
            // 
            // ChkDoUniSearch
            // 
            this.ChkDoUniSearch.AutoSize = true;
            this.ChkDoUniSearch.Location = new System.Drawing.Point(14, 100);
            this.ChkDoUniSearch.Name = "ChkDoUniSearch";
            this.ChkDoUniSearch.Size = new System.Drawing.Size(156, 16);
            this.ChkDoUniSearch.TabIndex = 9;
            this.ChkDoUniSearch.Text = "统一检索所有可选数据库";
            this.ChkDoUniSearch.UseVisualStyleBackColor = true;
            // 
            // ChkHideSiteSearch
            // 
            this.ChkHideSiteSearch.AutoSize = true;
            this.ChkHideSiteSearch.Location = new System.Drawing.Point(250, 100);
            this.ChkHideSiteSearch.Name = "ChkHideSiteSearch";
            this.ChkHideSiteSearch.Size = new System.Drawing.Size(120, 16);
            this.ChkHideSiteSearch.TabIndex = 10;
            this.ChkHideSiteSearch.Text = "隐藏站内搜索结果";
            this.ChkHideSiteSearch.UseVisualStyleBackColor = true;
            // 
            // ChkCanChoiseDb
            // 
            this.ChkCanChoiseDb.AutoSize = true;
            this.ChkCanChoiseDb.Location = new System.Drawing.Point(14, 126);
            this.ChkCanChoiseDb.Name = "ChkCanChoiseDb";
            this.ChkCanChoiseDb.Size = new System.Drawing.Size(150, 16);
            this.ChkCanChoiseDb.TabIndex = 11;
            this.ChkCanChoiseDb.Text = "允许访问者选择数据库：";
            this.ChkCanChoiseDb.UseVisualStyleBackColor = true;
            this.ChkCanChoiseDb.CheckedChanged += new System.EventHandler(this.ChkCanChoiseDb_CheckedChanged);
            // 
            // ChkListDb
            // 
            this.ChkListDb.CheckOnClick = true;
            this.ChkListDb.Enabled = false;
            this.ChkListDb.FormattingEnabled = true;
            this.ChkListDb.Location = new System.Drawing.Point(32, 148);
            this.ChkListDb.Name = "ChkListDb";
            this.ChkListDb.Size = new System.Drawing.Size(423, 148);
            this.ChkListDb.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 13;
            this.label7.Text = "按钮文字：";
            // 
            // TxtBtnText
            // 
            this.TxtBtnText.Location = new System.Drawing.Point(107, 12);
            this.TxtBtnText.MaxLength = 50;
            this.TxtBtnText.Name = "TxtBtnText";
            this.TxtBtnText.Size = new System.Drawing.Size(100, 21);
            this.TxtBtnText.TabIndex = 14;
            // 
            // ChkBtnBold
            // 
            this.ChkBtnBold.AutoSize = true;
            this.ChkBtnBold.Location = new System.Drawing.Point(240, 15);
            this.ChkBtnBold.Name = "ChkBtnBold";
            this.ChkBtnBold.Size = new System.Drawing.Size(96, 16);
            this.ChkBtnBold.TabIndex = 15;
            this.ChkBtnBold.Text = "按钮文字加粗";
            this.ChkBtnBold.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "按钮宽度：";
            // 
            // NumBtnWidth
            // 
            this.NumBtnWidth.Location = new System.Drawing.Point(107, 44);
            this.NumBtnWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NumBtnWidth.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumBtnWidth.Name = "NumBtnWidth";
            this.NumBtnWidth.Size = new System.Drawing.Size(60, 21);
            this.NumBtnWidth.TabIndex = 17;
            this.NumBtnWidth.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(240, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "按钮字号：";
            // 
            // NumBtnFontSize
            // 
            this.NumBtnFontSize.Location = new System.Drawing.Point(323, 44);
            this.NumBtnFontSize.Maximum = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.NumBtnFontSize.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.NumBtnFontSize.Name = "NumBtnFontSize";
            this.NumBtnFontSize.Size = new System.Drawing.Size(60, 21);
            this.NumBtnFontSize.TabIndex = 19;
            this.NumBtnFontSize.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 20;
            this.label10.Text = "搜索框高度：";
            // 
            // NumHeight
            // 
            this.NumHeight.Location = new System.Drawing.Point(107, 72);
            this.NumHeight.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.NumHeight.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumHeight.Name = "NumHeight";
            this.NumHeight.Size = new System.Drawing.Size(60, 21);
            this.NumHeight.TabIndex = 21;
            this.NumHeight.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(240, 76);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 22;
            this.label12.Text = "文字字号：";
            // 
            // NumFontSize
            // 
            this.NumFontSize.Location = new System.Drawing.Point(323, 72);
            this.NumFontSize.Maximum = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.NumFontSize.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.NumFontSize.Name = "NumFontSize";
            this.NumFontSize.Size = new System.Drawing.Size(60, 21);
            this.NumFontSize.TabIndex = 23;
            this.NumFontSize.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 104);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 12);
            this.label13.TabIndex = 24;
            this.label13.Text = "左侧缩进：";
            // 
            // NumPreIndent
            // 
            this.NumPreIndent.Location = new System.Drawing.Point(107, 100);
            this.NumPreIndent.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NumPreIndent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumPreIndent.Name = "NumPreIndent";
            this.NumPreIndent.Size = new System.Drawing.Size(60, 21);
            this.NumPreIndent.TabIndex = 25;
            this.NumPreIndent.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(240, 104);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 26;
            this.label14.Text = "数据库缩进：";
            // 
            // NumDbIndent
            // 
            this.NumDbIndent.Location = new System.Drawing.Point(323, 100);
            this.NumDbIndent.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NumDbIndent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumDbIndent.Name = "NumDbIndent";
            this.NumDbIndent.Size = new System.Drawing.Size(60, 21);
            this.NumDbIndent.TabIndex = 27;
            this.NumDbIndent.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 132);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 12);
            this.label15.TabIndex = 28;
            this.label15.Text = "数据库名宽度：";
            // 
            // NumDbShowWidth
            // 
            this.NumDbShowWidth.Location = new System.Drawing.Point(107, 128);
            this.NumDbShowWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NumDbShowWidth.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumDbShowWidth.Name = "NumDbShowWidth";
            this.NumDbShowWidth.Size = new System.Drawing.Size(60, 21);
            this.NumDbShowWidth.TabIndex = 29;
            this.NumDbShowWidth.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(240, 132);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 12);
            this.label16.TabIndex = 30;
            this.label16.Text = "选择框宽度：";
            // 
            // NumChoiseDbBoxWidth
            // 
            this.NumChoiseDbBoxWidth.Location = new System.Drawing.Point(323, 128);
            this.NumChoiseDbBoxWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NumChoiseDbBoxWidth.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumChoiseDbBoxWidth.Name = "NumChoiseDbBoxWidth";
            this.NumChoiseDbBoxWidth.Size = new System.Drawing.Size(60, 21);
            this.NumChoiseDbBoxWidth.TabIndex = 31;
            this.NumChoiseDbBoxWidth.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 160);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 32;
            this.label17.Text = "背景颜色：";
            // 
            // LabColor
            // 
            this.LabColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabColor.Location = new System.Drawing.Point(107, 156);
            this.LabColor.Name = "LabColor";
            this.LabColor.Size = new System.Drawing.Size(40, 20);
            this.LabColor.TabIndex = 33;
            // 
            // linkColor
            // 
            this.linkColor.AutoSize = true;
            this.linkColor.Location = new System.Drawing.Point(155, 160);
            this.linkColor.Name = "linkColor";
            this.linkColor.Size = new System.Drawing.Size(29, 12);
            this.linkColor.TabIndex = 34;
            this.linkColor.TabStop = true;
            this.linkColor.Text = "选择";
            this.linkColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkColor_LinkClicked);
            // 
            // linkColorDelete
            // 
            this.linkColorDelete.AutoSize = true;
            this.linkColorDelete.Location = new System.Drawing.Point(190, 160);
            this.linkColorDelete.Name = "linkColorDelete";
            this.linkColorDelete.Size = new System.Drawing.Size(29, 12);
            this.linkColorDelete.TabIndex = 35;
            this.linkColorDelete.TabStop = true;
            this.linkColorDelete.Text = "清除";
            this.linkColorDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkColorDelete_LinkClicked);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 188);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 36;
            this.label18.Text = "背景图片：";
            // 
            // LabBackImg
            // 
            this.LabBackImg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabBackImg.Location = new System.Drawing.Point(107, 184);
            this.LabBackImg.Name = "LabBackImg";
            this.LabBackImg.Size = new System.Drawing.Size(100, 20);
            this.LabBackImg.TabIndex = 37;
            // 
            // linkBackImg
            // 
            this.linkBackImg.AutoSize = true;
            this.linkBackImg.Location = new System.Drawing.Point(215, 188);
            this.linkBackImg.Name = "linkBackImg";
            this.linkBackImg.Size = new System.Drawing.Size(29, 12);
            this.linkBackImg.TabIndex = 38;
            this.linkBackImg.TabStop = true;
            this.linkBackImg.Text = "选择";
            this.linkBackImg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkBackImg_LinkClicked);
            // 
            // linkBackImgDelete
            // 
            this.linkBackImgDelete.AutoSize = true;
            this.linkBackImgDelete.Location = new System.Drawing.Point(250, 188);
            this.linkBackImgDelete.Name = "linkBackImgDelete";
            this.linkBackImgDelete.Size = new System.Drawing.Size(29, 12);
            this.linkBackImgDelete.TabIndex = 39;
            this.linkBackImgDelete.TabStop = true;
            this.linkBackImgDelete.Text = "清除";
            this.linkBackImgDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkBackImgDelete_LinkClicked);
            // 
            // ctrlMasterSetting1
            // 
            this.ctrlMasterSetting1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlMasterSetting1.Enabled = false;
            this.ctrlMasterSetting1.Location = new System.Drawing.Point(3, 23);
            this.ctrlMasterSetting1.Name = "ctrlMasterSetting1";
            this.ctrlMasterSetting1.Size = new System.Drawing.Size(466, 293);
            this.ctrlMasterSetting1.TabIndex = 1;
            // 
            // ChkUseMaster
            // 
            this.ChkUseMaster.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkUseMaster.Location = new System.Drawing.Point(3, 3);
            this.ChkUseMaster.Name = "ChkUseMaster";
            this.ChkUseMaster.Size = new System.Drawing.Size(466, 20);
            this.ChkUseMaster.TabIndex = 0;
            this.ChkUseMaster.Text = "启用自定义母板";
            this.ChkUseMaster.UseVisualStyleBackColor = true;
            this.ChkUseMaster.CheckedChanged += new System.EventHandler(this.ChkUseMaster_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnOk);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 385);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(480, 35);
            this.panel2.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(314, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(77, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(395, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frm_2_SearchBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 420);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_2_SearchBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数字仓储模块配置（搜索框）";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tPageSearch.ResumeLayout(false);
            this.tPageSearch.PerformLayout();
            this.tPageLook.ResumeLayout(false);
            this.tPageLook.PerformLayout();
            this.tPageMaster.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumBtnWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumBtnFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPreIndent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumDbIndent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumDbShowWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumChoiseDbBoxWidth)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tPageSearch;
        private System.Windows.Forms.TabPage tPageLook;
        private System.Windows.Forms.TabPage tPageMaster;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CmbDb;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CmbClassify;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CmbAgg;
        private System.Windows.Forms.CheckBox ChkDoUniSearch;
        private System.Windows.Forms.CheckBox ChkHideSiteSearch;
        private System.Windows.Forms.CheckBox ChkCanChoiseDb;
        private System.Windows.Forms.CheckedListBox ChkListDb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TxtBtnText;
        private System.Windows.Forms.CheckBox ChkBtnBold;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown NumBtnWidth;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown NumBtnFontSize;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown NumHeight;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown NumFontSize;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown NumPreIndent;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown NumDbIndent;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown NumDbShowWidth;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown NumChoiseDbBoxWidth;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label LabColor;
        private System.Windows.Forms.LinkLabel linkColor;
        private System.Windows.Forms.LinkLabel linkColorDelete;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label LabBackImg;
        private System.Windows.Forms.LinkLabel linkBackImg;
        private System.Windows.Forms.LinkLabel linkBackImgDelete;
        private Miderel.Frm.Ctrl.CtrlMasterSetting ctrlMasterSetting1;
        private System.Windows.Forms.CheckBox ChkUseMaster;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
