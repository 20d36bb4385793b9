namespace Miderel.Frm.Ctrl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class CtrlCxDbCondition2
    {
        private IContainer components;
        private CheckBox ChkUseMaster;
        private CtrlMasterSetting ctrlMasterSetting1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private ImageList imageList1;
        private RadioButton radioExplore;
        private RadioButton radioSearch;
        private SplitContainer splitContainer1;
        private ToolTip toolTip1;
        private TreeView TViewDb;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(CtrlCxDbCondition2));
            this.splitContainer1 = new SplitContainer();
            this.groupBox2 = new GroupBox();
            this.TViewDb = new TreeView();
            this.imageList1 = new ImageList(this.components);
            this.ChkUseMaster = new CheckBox();
            this.ctrlMasterSetting1 = new CtrlMasterSetting();
            this.toolTip1 = new ToolTip(this.components);
            this.groupBox1 = new GroupBox();
            this.radioSearch = new RadioButton();
            this.radioExplore = new RadioButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(5, 5);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.ChkUseMaster);
            this.splitContainer1.Panel2.Controls.Add(this.ctrlMasterSetting1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new Size(0x21b, 0x109);
            this.splitContainer1.SplitterDistance = 180;
            this.splitContainer1.TabIndex = 0x35;
            this.groupBox2.Controls.Add(this.TViewDb);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(180, 0x109);
            this.groupBox2.TabIndex = 0x2f;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "数据库：";
            this.TViewDb.CheckBoxes = true;
            this.TViewDb.Dock = DockStyle.Fill;
            this.TViewDb.FullRowSelect = true;
            this.TViewDb.HideSelection = false;
            this.TViewDb.ImageIndex = 0;
            this.TViewDb.ImageList = this.imageList1;
            this.TViewDb.ItemHeight = 0x12;
            this.TViewDb.Location = new Point(3, 0x11);
            this.TViewDb.Name = "TViewDb";
            this.TViewDb.SelectedImageIndex = 0;
            this.TViewDb.Size = new Size(0xae, 0xf5);
            this.TViewDb.TabIndex = 2;
            this.imageList1.ImageStream = (ImageListStreamer) manager.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "特色库");
            this.ChkUseMaster.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ChkUseMaster.AutoSize = true;
            this.ChkUseMaster.Location = new Point(0xf1, 0x3e);
            this.ChkUseMaster.Name = "ChkUseMaster";
            this.ChkUseMaster.Size = new Size(0x6c, 0x10);
            this.ChkUseMaster.TabIndex = 0x3d;
            this.ChkUseMaster.Text = "启用自定义母板";
            this.ChkUseMaster.UseVisualStyleBackColor = true;
            this.ChkUseMaster.CheckedChanged += new EventHandler(this.ChkUseMaster_CheckedChanged);
            this.ctrlMasterSetting1.Dock = DockStyle.Fill;
            this.ctrlMasterSetting1.Enabled = false;
            this.ctrlMasterSetting1.Location = new Point(0, 0x3e);
            this.ctrlMasterSetting1.Name = "ctrlMasterSetting1";
            this.ctrlMasterSetting1.Size = new Size(0x163, 0xcb);
            this.ctrlMasterSetting1.TabIndex = 0x3c;
            this.groupBox1.Controls.Add(this.radioSearch);
            this.groupBox1.Controls.Add(this.radioExplore);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x163, 0x3e);
            this.groupBox1.TabIndex = 0x3e;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "导航方式：";
            this.radioSearch.AutoSize = true;
            this.radioSearch.Checked = true;
            this.radioSearch.Location = new Point(0x13, 0x1c);
            this.radioSearch.Name = "radioSearch";
            this.radioSearch.Size = new Size(0x47, 0x10);
            this.radioSearch.TabIndex = 0x47;
            this.radioSearch.TabStop = true;
            this.radioSearch.Text = "搜索模式";
            this.radioSearch.UseVisualStyleBackColor = true;
            this.radioExplore.AutoSize = true;
            this.radioExplore.Location = new Point(0x60, 0x1c);
            this.radioExplore.Name = "radioExplore";
            this.radioExplore.Size = new Size(0x47, 0x10);
            this.radioExplore.TabIndex = 70;
            this.radioExplore.Text = "浏览模式";
            this.radioExplore.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.splitContainer1);
            base.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Name = "CtrlCxDbCondition2";
            base.Padding = new Padding(5);
            base.Size = new Size(0x225, 0x113);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
