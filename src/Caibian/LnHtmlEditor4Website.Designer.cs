namespace Miderel.Caibian
{
    partial class LnHtmlEditor4Website
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LnHtmlEditor4Website));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TbarFontFamily = new System.Windows.Forms.ToolStripComboBox();
            this.TbarFontSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TbarAlignmentLeft = new System.Windows.Forms.ToolStripButton();
            this.TbarAlignmentCenter = new System.Windows.Forms.ToolStripButton();
            this.TbarAlignmentRight = new System.Windows.Forms.ToolStripButton();
            this.TbarClearFormat = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.TbarListOL = new System.Windows.Forms.ToolStripButton();
            this.TbarListUL = new System.Windows.Forms.ToolStripButton();
            this.TbarIndent = new System.Windows.Forms.ToolStripButton();
            this.TbarOutdent = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.TbarSub = new System.Windows.Forms.ToolStripButton();
            this.TbarSuper = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.TbarFindText = new System.Windows.Forms.ToolStripTextBox();
            this.TbarFind = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.TbarCut = new System.Windows.Forms.ToolStripButton();
            this.TbarCopy = new System.Windows.Forms.ToolStripButton();
            this.TbarPaste = new System.Windows.Forms.ToolStripButton();
            this.TbarPasteFromWord = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.TbarUndo = new System.Windows.Forms.ToolStripButton();
            this.TbarRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.TbarBold = new System.Windows.Forms.ToolStripButton();
            this.TbarItalic = new System.Windows.Forms.ToolStripButton();
            this.TbarUnderline = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.TbarFontColor = new System.Windows.Forms.ToolStripButton();
            this.TbarFontbackColor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.TbarInsertLink = new System.Windows.Forms.ToolStripButton();
            this.TbarDeleteLink = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.TbarInsertHr = new System.Windows.Forms.ToolStripButton();
            this.TbarInsertTime = new System.Windows.Forms.ToolStripButton();
            this.TbarInsertDate = new System.Windows.Forms.ToolStripButton();
            this.TbarInsertGroup = new System.Windows.Forms.ToolStripButton();
            this.TbarInsertTable = new System.Windows.Forms.ToolStripButton();
            this.TbarInsertFace = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.TbarInsertImage = new System.Windows.Forms.ToolStripButton();
            this.TbarInsertflash = new System.Windows.Forms.ToolStripButton();
            this.TbarInsertVideo = new System.Windows.Forms.ToolStripButton();
            this.TbarInsertFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.TxtEditHtml = new System.Windows.Forms.ToolStripButton();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.CMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CMenuProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CMenuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.CMenuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.CMenuChiose = new System.Windows.Forms.ToolStripMenuItem();
            this.htmlEditor2 = new HtmlEditor();
            this.htmlEditor1 = new HtmlEditor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.CMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TbarFontFamily,
            this.TbarFontSize,
            this.toolStripSeparator3,
            this.TbarAlignmentLeft,
            this.TbarAlignmentCenter,
            this.TbarAlignmentRight,
            this.TbarClearFormat,
            this.toolStripSeparator6,
            this.TbarListOL,
            this.TbarListUL,
            this.TbarIndent,
            this.TbarOutdent,
            this.toolStripSeparator8,
            this.TbarSub,
            this.TbarSuper,
            this.toolStripSeparator5,
            this.TbarFindText,
            this.TbarFind});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(696, 30);
            this.toolStrip1.TabIndex = 1;
            // 
            // TbarFontFamily
            // 
            this.TbarFontFamily.AutoSize = false;
            this.TbarFontFamily.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.TbarFontFamily.Items.AddRange(new object[] {
            "宋体",
            "黑体",
            "仿宋_GB2312",
            "楷体_GB2312",
            "微软雅黑",
            "隶书",
            "幼圆",
            "Arial",
            "Arial Black",
            "Arial Narrow",
            "Courier",
            "Courier New",
            "MS Sans Serif",
            "System",
            "Times New Roman",
            "Verdana",
            "Wide Latin",
            "Wingdings"});
            this.TbarFontFamily.Name = "TbarFontFamily";
            this.TbarFontFamily.Size = new System.Drawing.Size(100, 25);
            this.TbarFontFamily.Text = "宋体";
            this.TbarFontFamily.TextChanged += new System.EventHandler(this.TbarFontFamily_TextChanged);
            // 
            // TbarFontSize
            // 
            this.TbarFontSize.AutoSize = false;
            this.TbarFontSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.TbarFontSize.Items.AddRange(new object[] {
            "8",
            "10",
            "12",
            "18",
            "24",
            "32",
            "48"});
            this.TbarFontSize.MaxDropDownItems = 10;
            this.TbarFontSize.Name = "TbarFontSize";
            this.TbarFontSize.Size = new System.Drawing.Size(40, 25);
            this.TbarFontSize.Text = "12";
            this.TbarFontSize.TextChanged += new System.EventHandler(this.TbarFontSize_TextChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
            // 
            // TbarAlignmentLeft
            // 
            this.TbarAlignmentLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarAlignmentLeft.Image = ((System.Drawing.Image)(resources.GetObject("TbarAlignmentLeft.Image")));
            this.TbarAlignmentLeft.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarAlignmentLeft.Name = "TbarAlignmentLeft";
            this.TbarAlignmentLeft.Size = new System.Drawing.Size(23, 27);
            this.TbarAlignmentLeft.Text = "左对齐";
            this.TbarAlignmentLeft.Click += new System.EventHandler(this.TbarAlignmentLeft_Click);
            // 
            // TbarAlignmentCenter
            // 
            this.TbarAlignmentCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarAlignmentCenter.Image = ((System.Drawing.Image)(resources.GetObject("TbarAlignmentCenter.Image")));
            this.TbarAlignmentCenter.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarAlignmentCenter.Name = "TbarAlignmentCenter";
            this.TbarAlignmentCenter.Size = new System.Drawing.Size(23, 27);
            this.TbarAlignmentCenter.Text = "居中";
            this.TbarAlignmentCenter.ToolTipText = "居中";
            this.TbarAlignmentCenter.Click += new System.EventHandler(this.TbarAlignmentCenter_Click);
            // 
            // TbarAlignmentRight
            // 
            this.TbarAlignmentRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarAlignmentRight.Image = ((System.Drawing.Image)(resources.GetObject("TbarAlignmentRight.Image")));
            this.TbarAlignmentRight.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarAlignmentRight.Name = "TbarAlignmentRight";
            this.TbarAlignmentRight.Size = new System.Drawing.Size(23, 27);
            this.TbarAlignmentRight.Text = "右对齐";
            this.TbarAlignmentRight.Click += new System.EventHandler(this.TbarAlignmentRight_Click);
            // 
            // TbarClearFormat
            // 
            this.TbarClearFormat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarClearFormat.Image = ((System.Drawing.Image)(resources.GetObject("TbarClearFormat.Image")));
            this.TbarClearFormat.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarClearFormat.Name = "TbarClearFormat";
            this.TbarClearFormat.Size = new System.Drawing.Size(23, 27);
            this.TbarClearFormat.Text = "删除文本格式";
            this.TbarClearFormat.Click += new System.EventHandler(this.TbarClearFormat_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 30);
            // 
            // TbarListOL
            // 
            this.TbarListOL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarListOL.Image = ((System.Drawing.Image)(resources.GetObject("TbarListOL.Image")));
            this.TbarListOL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarListOL.Name = "TbarListOL";
            this.TbarListOL.Size = new System.Drawing.Size(23, 27);
            this.TbarListOL.Text = "编号";
            this.TbarListOL.Click += new System.EventHandler(this.TbarListOL_Click);
            // 
            // TbarListUL
            // 
            this.TbarListUL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarListUL.Image = ((System.Drawing.Image)(resources.GetObject("TbarListUL.Image")));
            this.TbarListUL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarListUL.Name = "TbarListUL";
            this.TbarListUL.Size = new System.Drawing.Size(23, 27);
            this.TbarListUL.Text = "项目符号";
            this.TbarListUL.Click += new System.EventHandler(this.TbarListUL_Click);
            // 
            // TbarIndent
            // 
            this.TbarIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarIndent.Image = ((System.Drawing.Image)(resources.GetObject("TbarIndent.Image")));
            this.TbarIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarIndent.Name = "TbarIndent";
            this.TbarIndent.Size = new System.Drawing.Size(23, 27);
            this.TbarIndent.Text = "增加缩进";
            this.TbarIndent.Click += new System.EventHandler(this.TbarIndent_Click);
            // 
            // TbarOutdent
            // 
            this.TbarOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarOutdent.Image = ((System.Drawing.Image)(resources.GetObject("TbarOutdent.Image")));
            this.TbarOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarOutdent.Name = "TbarOutdent";
            this.TbarOutdent.Size = new System.Drawing.Size(23, 27);
            this.TbarOutdent.Text = "减少缩进";
            this.TbarOutdent.Click += new System.EventHandler(this.TbarOutdent_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 30);
            // 
            // TbarSub
            // 
            this.TbarSub.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarSub.Image = ((System.Drawing.Image)(resources.GetObject("TbarSub.Image")));
            this.TbarSub.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarSub.Name = "TbarSub";
            this.TbarSub.Size = new System.Drawing.Size(23, 27);
            this.TbarSub.Text = "下标";
            this.TbarSub.Click += new System.EventHandler(this.TbarSub_Click);
            // 
            // TbarSuper
            // 
            this.TbarSuper.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarSuper.Image = ((System.Drawing.Image)(resources.GetObject("TbarSuper.Image")));
            this.TbarSuper.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarSuper.Name = "TbarSuper";
            this.TbarSuper.Size = new System.Drawing.Size(23, 27);
            this.TbarSuper.Text = "上标";
            this.TbarSuper.Click += new System.EventHandler(this.TbarSuper_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 30);
            // 
            // TbarFindText
            // 
            this.TbarFindText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbarFindText.Name = "TbarFindText";
            this.TbarFindText.Size = new System.Drawing.Size(148, 30);
            // 
            // TbarFind
            // 
            this.TbarFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarFind.Image = ((System.Drawing.Image)(resources.GetObject("TbarFind.Image")));
            this.TbarFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarFind.Name = "TbarFind";
            this.TbarFind.Size = new System.Drawing.Size(23, 27);
            this.TbarFind.Text = "查找文本";
            this.TbarFind.ToolTipText = "查找左侧文本框中的文本";
            this.TbarFind.Click += new System.EventHandler(this.TbarFind_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TbarCut,
            this.TbarCopy,
            this.TbarPaste,
            this.TbarPasteFromWord,
            this.toolStripSeparator12,
            this.TbarUndo,
            this.TbarRedo,
            this.toolStripSeparator13,
            this.TbarBold,
            this.TbarItalic,
            this.TbarUnderline,
            this.toolStripSeparator14,
            this.TbarFontColor,
            this.TbarFontbackColor,
            this.toolStripSeparator15,
            this.TbarInsertLink,
            this.TbarDeleteLink,
            this.toolStripSeparator18,
            this.TbarInsertHr,
            this.TbarInsertTime,
            this.TbarInsertDate,
            this.TbarInsertGroup,
            this.TbarInsertTable,
            this.TbarInsertFace,
            this.toolStripSeparator7,
            this.TbarInsertImage,
            this.TbarInsertflash,
            this.TbarInsertVideo,
            this.TbarInsertFile,
            this.toolStripSeparator19,
            this.TxtEditHtml});
            this.toolStrip2.Location = new System.Drawing.Point(0, 30);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(696, 32);
            this.toolStrip2.TabIndex = 2;
            // 
            // TbarCut
            // 
            this.TbarCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarCut.Image = ((System.Drawing.Image)(resources.GetObject("TbarCut.Image")));
            this.TbarCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarCut.Name = "TbarCut";
            this.TbarCut.Size = new System.Drawing.Size(23, 29);
            this.TbarCut.Text = "剪切";
            this.TbarCut.Click += new System.EventHandler(this.TbarCut_Click);
            // 
            // TbarCopy
            // 
            this.TbarCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarCopy.Image = ((System.Drawing.Image)(resources.GetObject("TbarCopy.Image")));
            this.TbarCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarCopy.Name = "TbarCopy";
            this.TbarCopy.Size = new System.Drawing.Size(23, 29);
            this.TbarCopy.Text = "复制";
            this.TbarCopy.Click += new System.EventHandler(this.TbarCopy_Click);
            // 
            // TbarPaste
            // 
            this.TbarPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarPaste.Image = ((System.Drawing.Image)(resources.GetObject("TbarPaste.Image")));
            this.TbarPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarPaste.Name = "TbarPaste";
            this.TbarPaste.Size = new System.Drawing.Size(23, 29);
            this.TbarPaste.Text = "粘贴";
            this.TbarPaste.Click += new System.EventHandler(this.TbarPaste_Click);
            // 
            // TbarPasteFromWord
            // 
            this.TbarPasteFromWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarPasteFromWord.Image = ((System.Drawing.Image)(resources.GetObject("TbarPasteFromWord.Image")));
            this.TbarPasteFromWord.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarPasteFromWord.Name = "TbarPasteFromWord";
            this.TbarPasteFromWord.Size = new System.Drawing.Size(23, 29);
            this.TbarPasteFromWord.Text = "从Word粘贴数据";
            this.TbarPasteFromWord.Click += new System.EventHandler(this.TbarPasteFromWord_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 32);
            // 
            // TbarUndo
            // 
            this.TbarUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarUndo.Enabled = false;
            this.TbarUndo.Image = ((System.Drawing.Image)(resources.GetObject("TbarUndo.Image")));
            this.TbarUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarUndo.Name = "TbarUndo";
            this.TbarUndo.Size = new System.Drawing.Size(23, 29);
            this.TbarUndo.Text = "撤销";
            this.TbarUndo.Click += new System.EventHandler(this.TbarUndo_Click);
            // 
            // TbarRedo
            // 
            this.TbarRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarRedo.Enabled = false;
            this.TbarRedo.Image = ((System.Drawing.Image)(resources.GetObject("TbarRedo.Image")));
            this.TbarRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarRedo.Name = "TbarRedo";
            this.TbarRedo.Size = new System.Drawing.Size(23, 29);
            this.TbarRedo.Text = "重做";
            this.TbarRedo.Click += new System.EventHandler(this.TbarRedo_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 32);
            // 
            // TbarBold
            // 
            this.TbarBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarBold.Image = ((System.Drawing.Image)(resources.GetObject("TbarBold.Image")));
            this.TbarBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarBold.Name = "TbarBold";
            this.TbarBold.Size = new System.Drawing.Size(23, 29);
            this.TbarBold.Text = "粗体";
            this.TbarBold.Click += new System.EventHandler(this.TbarBold_Click);
            // 
            // TbarItalic
            // 
            this.TbarItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarItalic.Image = ((System.Drawing.Image)(resources.GetObject("TbarItalic.Image")));
            this.TbarItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarItalic.Name = "TbarItalic";
            this.TbarItalic.Size = new System.Drawing.Size(23, 29);
            this.TbarItalic.Text = "斜体";
            this.TbarItalic.Click += new System.EventHandler(this.TbarItalic_Click);
            // 
            // TbarUnderline
            // 
            this.TbarUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarUnderline.Image = ((System.Drawing.Image)(resources.GetObject("TbarUnderline.Image")));
            this.TbarUnderline.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarUnderline.Name = "TbarUnderline";
            this.TbarUnderline.Size = new System.Drawing.Size(23, 29);
            this.TbarUnderline.Text = "下划线";
            this.TbarUnderline.Click += new System.EventHandler(this.TbarUnderline_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 32);
            // 
            // TbarFontColor
            // 
            this.TbarFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarFontColor.Image = ((System.Drawing.Image)(resources.GetObject("TbarFontColor.Image")));
            this.TbarFontColor.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarFontColor.Name = "TbarFontColor";
            this.TbarFontColor.Size = new System.Drawing.Size(23, 29);
            this.TbarFontColor.Text = "文本颜色";
            this.TbarFontColor.Click += new System.EventHandler(this.TbarFontColor_Click);
            // 
            // TbarFontbackColor
            // 
            this.TbarFontbackColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarFontbackColor.Image = ((System.Drawing.Image)(resources.GetObject("TbarFontbackColor.Image")));
            this.TbarFontbackColor.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarFontbackColor.Name = "TbarFontbackColor";
            this.TbarFontbackColor.Size = new System.Drawing.Size(23, 29);
            this.TbarFontbackColor.Text = "文字背景";
            this.TbarFontbackColor.Click += new System.EventHandler(this.TbarFontbackColor_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 32);
            // 
            // TbarInsertLink
            // 
            this.TbarInsertLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarInsertLink.Image = ((System.Drawing.Image)(resources.GetObject("TbarInsertLink.Image")));
            this.TbarInsertLink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarInsertLink.Name = "TbarInsertLink";
            this.TbarInsertLink.Size = new System.Drawing.Size(23, 29);
            this.TbarInsertLink.Text = "插入链接";
            this.TbarInsertLink.Click += new System.EventHandler(this.TbarInsertLink_Click);
            // 
            // TbarDeleteLink
            // 
            this.TbarDeleteLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarDeleteLink.Image = ((System.Drawing.Image)(resources.GetObject("TbarDeleteLink.Image")));
            this.TbarDeleteLink.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarDeleteLink.Name = "TbarDeleteLink";
            this.TbarDeleteLink.Size = new System.Drawing.Size(23, 29);
            this.TbarDeleteLink.Text = "删除链接";
            this.TbarDeleteLink.Click += new System.EventHandler(this.TbarDeleteLink_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 32);
            // 
            // TbarInsertHr
            // 
            this.TbarInsertHr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarInsertHr.Image = ((System.Drawing.Image)(resources.GetObject("TbarInsertHr.Image")));
            this.TbarInsertHr.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarInsertHr.Name = "TbarInsertHr";
            this.TbarInsertHr.Size = new System.Drawing.Size(23, 29);
            this.TbarInsertHr.Text = "插入水平线";
            this.TbarInsertHr.Click += new System.EventHandler(this.TbarInsertHr_Click);
            // 
            // TbarInsertTime
            // 
            this.TbarInsertTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarInsertTime.Image = ((System.Drawing.Image)(resources.GetObject("TbarInsertTime.Image")));
            this.TbarInsertTime.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarInsertTime.Name = "TbarInsertTime";
            this.TbarInsertTime.Size = new System.Drawing.Size(23, 29);
            this.TbarInsertTime.Text = "插入时间";
            this.TbarInsertTime.Click += new System.EventHandler(this.TbarInsertTime_Click);
            // 
            // TbarInsertDate
            // 
            this.TbarInsertDate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarInsertDate.Image = ((System.Drawing.Image)(resources.GetObject("TbarInsertDate.Image")));
            this.TbarInsertDate.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarInsertDate.Name = "TbarInsertDate";
            this.TbarInsertDate.Size = new System.Drawing.Size(23, 29);
            this.TbarInsertDate.Text = "插入当前日期";
            this.TbarInsertDate.Click += new System.EventHandler(this.TbarInsertDate_Click);
            // 
            // TbarInsertGroup
            // 
            this.TbarInsertGroup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarInsertGroup.Image = ((System.Drawing.Image)(resources.GetObject("TbarInsertGroup.Image")));
            this.TbarInsertGroup.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarInsertGroup.Name = "TbarInsertGroup";
            this.TbarInsertGroup.Size = new System.Drawing.Size(23, 29);
            this.TbarInsertGroup.Text = "插入栏目";
            this.TbarInsertGroup.Click += new System.EventHandler(this.TbarInsertGroup_Click);
            // 
            // TbarInsertTable
            // 
            this.TbarInsertTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarInsertTable.Image = ((System.Drawing.Image)(resources.GetObject("TbarInsertTable.Image")));
            this.TbarInsertTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarInsertTable.Name = "TbarInsertTable";
            this.TbarInsertTable.Size = new System.Drawing.Size(23, 29);
            this.TbarInsertTable.Text = "插入表格";
            this.TbarInsertTable.Click += new System.EventHandler(this.TbarInsertTable_Click);
            // 
            // TbarInsertFace
            // 
            this.TbarInsertFace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarInsertFace.Image = ((System.Drawing.Image)(resources.GetObject("TbarInsertFace.Image")));
            this.TbarInsertFace.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarInsertFace.Name = "TbarInsertFace";
            this.TbarInsertFace.Size = new System.Drawing.Size(23, 29);
            this.TbarInsertFace.Text = "插入表情";
            this.TbarInsertFace.Visible = false;
            this.TbarInsertFace.Click += new System.EventHandler(this.TbarInsertFace_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 32);
            // 
            // TbarInsertImage
            // 
            this.TbarInsertImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarInsertImage.Image = ((System.Drawing.Image)(resources.GetObject("TbarInsertImage.Image")));
            this.TbarInsertImage.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarInsertImage.Name = "TbarInsertImage";
            this.TbarInsertImage.Size = new System.Drawing.Size(23, 29);
            this.TbarInsertImage.Text = "插入图片";
            this.TbarInsertImage.Click += new System.EventHandler(this.TbarInsertImage_Click);
            // 
            // TbarInsertflash
            // 
            this.TbarInsertflash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarInsertflash.Image = ((System.Drawing.Image)(resources.GetObject("TbarInsertflash.Image")));
            this.TbarInsertflash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarInsertflash.Name = "TbarInsertflash";
            this.TbarInsertflash.Size = new System.Drawing.Size(23, 29);
            this.TbarInsertflash.Text = "插入Flash";
            this.TbarInsertflash.Click += new System.EventHandler(this.TbarInsertflash_Click);
            // 
            // TbarInsertVideo
            // 
            this.TbarInsertVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarInsertVideo.Image = ((System.Drawing.Image)(resources.GetObject("TbarInsertVideo.Image")));
            this.TbarInsertVideo.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarInsertVideo.Name = "TbarInsertVideo";
            this.TbarInsertVideo.Size = new System.Drawing.Size(23, 29);
            this.TbarInsertVideo.Text = "插入多媒体";
            this.TbarInsertVideo.Click += new System.EventHandler(this.TbarInsertVideo_Click);
            // 
            // TbarInsertFile
            // 
            this.TbarInsertFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbarInsertFile.Image = ((System.Drawing.Image)(resources.GetObject("TbarInsertFile.Image")));
            this.TbarInsertFile.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarInsertFile.Name = "TbarInsertFile";
            this.TbarInsertFile.Size = new System.Drawing.Size(23, 29);
            this.TbarInsertFile.Text = "插入文档附件";
            this.TbarInsertFile.Click += new System.EventHandler(this.TbarInsertFile_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 32);
            // 
            // TxtEditHtml
            // 
            this.TxtEditHtml.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TxtEditHtml.Image = ((System.Drawing.Image)(resources.GetObject("TxtEditHtml.Image")));
            this.TxtEditHtml.ImageTransparentColor = System.Drawing.Color.White;
            this.TxtEditHtml.Name = "TxtEditHtml";
            this.TxtEditHtml.Size = new System.Drawing.Size(23, 29);
            this.TxtEditHtml.Text = "HTML";
            this.TxtEditHtml.ToolTipText = "直接编辑Html代码";
            this.TxtEditHtml.Click += new System.EventHandler(this.TxtEditHtml_Click);
            // 
            // CMenu
            // 
            this.CMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMenuProperty,
            this.toolStripSeparator1,
            this.CMenuCut,
            this.CMenuCopy,
            this.CMenuPaste,
            this.toolStripSeparator2,
            this.CMenuDelete,
            this.toolStripSeparator4,
            this.CMenuChiose});
            this.CMenu.Name = "contextMenuStrip1";
            this.CMenu.Size = new System.Drawing.Size(101, 154);
            this.CMenu.Opening += new System.ComponentModel.CancelEventHandler(this.CMenu_Opening);
            // 
            // CMenuProperty
            // 
            this.CMenuProperty.Image = ((System.Drawing.Image)(resources.GetObject("CMenuProperty.Image")));
            this.CMenuProperty.ImageTransparentColor = System.Drawing.Color.White;
            this.CMenuProperty.Name = "CMenuProperty";
            this.CMenuProperty.Size = new System.Drawing.Size(100, 22);
            this.CMenuProperty.Text = "设置";
            this.CMenuProperty.Click += new System.EventHandler(this.CMenuProperty_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(97, 6);
            // 
            // CMenuCut
            // 
            this.CMenuCut.Image = ((System.Drawing.Image)(resources.GetObject("CMenuCut.Image")));
            this.CMenuCut.ImageTransparentColor = System.Drawing.Color.White;
            this.CMenuCut.Name = "CMenuCut";
            this.CMenuCut.Size = new System.Drawing.Size(100, 22);
            this.CMenuCut.Text = "剪切";
            this.CMenuCut.ToolTipText = "剪切选中内容";
            this.CMenuCut.Click += new System.EventHandler(this.CMenuCut_Click);
            // 
            // CMenuCopy
            // 
            this.CMenuCopy.Image = ((System.Drawing.Image)(resources.GetObject("CMenuCopy.Image")));
            this.CMenuCopy.ImageTransparentColor = System.Drawing.Color.White;
            this.CMenuCopy.Name = "CMenuCopy";
            this.CMenuCopy.Size = new System.Drawing.Size(100, 22);
            this.CMenuCopy.Text = "复制";
            this.CMenuCopy.ToolTipText = "复制选中内容";
            this.CMenuCopy.Click += new System.EventHandler(this.CMenuCopy_Click);
            // 
            // CMenuPaste
            // 
            this.CMenuPaste.Image = ((System.Drawing.Image)(resources.GetObject("CMenuPaste.Image")));
            this.CMenuPaste.ImageTransparentColor = System.Drawing.Color.White;
            this.CMenuPaste.Name = "CMenuPaste";
            this.CMenuPaste.Size = new System.Drawing.Size(100, 22);
            this.CMenuPaste.Text = "粘贴";
            this.CMenuPaste.ToolTipText = "粘贴剪切板中的内容";
            this.CMenuPaste.Click += new System.EventHandler(this.CMenuPaste_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(97, 6);
            // 
            // CMenuDelete
            // 
            this.CMenuDelete.Image = ((System.Drawing.Image)(resources.GetObject("CMenuDelete.Image")));
            this.CMenuDelete.ImageTransparentColor = System.Drawing.Color.White;
            this.CMenuDelete.Name = "CMenuDelete";
            this.CMenuDelete.Size = new System.Drawing.Size(100, 22);
            this.CMenuDelete.Text = "删除";
            this.CMenuDelete.ToolTipText = "删除当前选中内容";
            this.CMenuDelete.Click += new System.EventHandler(this.CMenuDelete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(97, 6);
            // 
            // CMenuChiose
            // 
            this.CMenuChiose.Image = ((System.Drawing.Image)(resources.GetObject("CMenuChiose.Image")));
            this.CMenuChiose.ImageTransparentColor = System.Drawing.Color.White;
            this.CMenuChiose.Name = "CMenuChiose";
            this.CMenuChiose.Size = new System.Drawing.Size(100, 22);
            this.CMenuChiose.Text = "全选";
            this.CMenuChiose.Click += new System.EventHandler(this.CMenuChiose_Click);
            // 
            // htmlEditor2
            // 
            this.htmlEditor2.BackColor = System.Drawing.Color.Black;
            this.htmlEditor2.Location = new System.Drawing.Point(681, -32);
            this.htmlEditor2.Name = "htmlEditor2";
            this.htmlEditor2.Size = new System.Drawing.Size(10, 10);
            this.htmlEditor2.TabIndex = 4;
            this.htmlEditor2.ContentChanged += new System.EventHandler(this.htmlEditor2_ContentChanged);
            // 
            // htmlEditor1
            // 
            this.htmlEditor1.BackColor = System.Drawing.Color.White;
            this.htmlEditor1.ContextMenuStrip = this.CMenu;
            this.htmlEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlEditor1.Location = new System.Drawing.Point(0, 10);
            this.htmlEditor1.Name = "htmlEditor1";
            this.htmlEditor1.Size = new System.Drawing.Size(696, 347);
            this.htmlEditor1.TabIndex = 0;
            this.htmlEditor1.ContentChanged += new System.EventHandler(this.htmlEditor1_ContentChanged);
            this.htmlEditor1.UpdateUI += new System.EventHandler(this.htmlEditor1_UpdateUI);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.htmlEditor1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 63);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel2.Size = new System.Drawing.Size(696, 357);
            this.panel2.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(696, 63);
            this.panel1.TabIndex = 8;
            // 
            // LnHtmlEditor4Website
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htmlEditor2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "LnHtmlEditor4Website";
            this.Size = new System.Drawing.Size(696, 420);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.CMenu.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private HtmlEditor htmlEditor1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripComboBox TbarFontFamily;
        private System.Windows.Forms.ToolStripComboBox TbarFontSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton TbarAlignmentLeft;
        private System.Windows.Forms.ToolStripButton TbarAlignmentCenter;
        private System.Windows.Forms.ToolStripButton TbarAlignmentRight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton TbarListOL;
        private System.Windows.Forms.ToolStripButton TbarListUL;
        private System.Windows.Forms.ToolStripButton TbarIndent;
        private System.Windows.Forms.ToolStripButton TbarOutdent;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton TbarCut;
        private System.Windows.Forms.ToolStripButton TbarCopy;
        private System.Windows.Forms.ToolStripButton TbarPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton TbarUndo;
        private System.Windows.Forms.ToolStripButton TbarRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton TbarBold;
        private System.Windows.Forms.ToolStripButton TbarItalic;
        private System.Windows.Forms.ToolStripButton TbarUnderline;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton TbarFontColor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton TbarInsertLink;
        private System.Windows.Forms.ToolStripButton TbarDeleteLink;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton TbarInsertImage;
        private System.Windows.Forms.ToolStripButton TbarInsertFile;
        private System.Windows.Forms.ToolStripButton TbarClearFormat;
        private System.Windows.Forms.ToolStripButton TbarFontbackColor;
        private System.Windows.Forms.ToolStripButton TbarInsertflash;
        private System.Windows.Forms.ToolStripButton TbarInsertVideo;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripTextBox TbarFindText;
        private System.Windows.Forms.ToolStripButton TbarFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton TbarSub;
        private System.Windows.Forms.ToolStripButton TbarSuper;
        private System.Windows.Forms.ToolStripButton TbarInsertHr;
        private System.Windows.Forms.ToolStripButton TbarInsertTime;
        private System.Windows.Forms.ToolStripButton TbarInsertDate;
        private System.Windows.Forms.ToolStripButton TbarInsertGroup;
        private System.Windows.Forms.ToolStripButton TbarInsertTable;
        private System.Windows.Forms.ToolStripButton TbarInsertFace;
        private System.Windows.Forms.ToolStripButton TxtEditHtml;
        private System.Windows.Forms.ContextMenuStrip CMenu;
        private System.Windows.Forms.ToolStripMenuItem CMenuChiose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem CMenuCut;
        private System.Windows.Forms.ToolStripMenuItem CMenuCopy;
        private System.Windows.Forms.ToolStripMenuItem CMenuPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem CMenuDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem CMenuProperty;
        private System.Windows.Forms.ToolStripButton TbarPasteFromWord;
        private HtmlEditor htmlEditor2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
    }
}
