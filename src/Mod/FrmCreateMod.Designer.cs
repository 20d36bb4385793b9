namespace Miderel.Mod
{
    partial class FrmCreateMod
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("静态模块", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("动态模块", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("数字仓储模块", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("常用服务", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup5 = new System.Windows.Forms.ListViewGroup("站点私有资源", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("数据列表", "数据列表");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("简单图文", "简单图文");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("图片", "图片");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Flash", "Flash");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("多媒体", "多媒体");
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("多图展示", "多图展示");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("数据表格", "数据表格");
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("HTML片段", "HTML片段");
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("嵌入窗口", "嵌入窗口");
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("导航条", "导行条");
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("页脚", "页脚");
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("列表浏览", "仓储数据");
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("多图展示", "多图展示");
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem("搜索框", "搜索框");
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem("简单日历", "简单日历");
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem("数据库列表", "数据库列表");
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem("排行榜", "排行榜");
            System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem("浏览导航", "浏览导航");
            System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem("在线用户", "在线用户");
            System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem("热点词汇", "热点词汇");
            System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem("列表浏览", "数据列表");
            System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem("多图展示", "多图展示");
            System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem("站内搜索", "搜索框");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCreateMod));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tPageCreate = new System.Windows.Forms.TabPage();
            this.LViewCreate = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.LagImage = new System.Windows.Forms.ImageList(this.components);
            this.tPageClone = new System.Windows.Forms.TabPage();
            this.LViewMods = new System.Windows.Forms.ListView();
            this.ch标识 = new System.Windows.Forms.ColumnHeader();
            this.ch所属页面 = new System.Windows.Forms.ColumnHeader();
            this.ch所属类别 = new System.Windows.Forms.ColumnHeader();
            this.ch模块名称 = new System.Windows.Forms.ColumnHeader();
            this.ch模块标题 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tPageCreate.SuspendLayout();
            this.tPageClone.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tPageCreate);
            this.tabControl1.Controls.Add(this.tPageClone);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(2, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(777, 541);
            this.tabControl1.TabIndex = 0;
            // 
            // tPageCreate
            // 
            this.tPageCreate.Controls.Add(this.LViewCreate);
            this.tPageCreate.Location = new System.Drawing.Point(4, 22);
            this.tPageCreate.Name = "tPageCreate";
            this.tPageCreate.Padding = new System.Windows.Forms.Padding(3);
            this.tPageCreate.Size = new System.Drawing.Size(769, 515);
            this.tPageCreate.TabIndex = 1;
            this.tPageCreate.Text = "创建新模块";
            this.tPageCreate.UseVisualStyleBackColor = true;
            // 
            // LViewCreate
            // 
            this.LViewCreate.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.LViewCreate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LViewCreate.FullRowSelect = true;
            listViewGroup1.Header = "静态模块";
            listViewGroup1.Name = "静态模块";
            listViewGroup2.Header = "动态模块";
            listViewGroup2.Name = "动态模块";
            listViewGroup3.Header = "数字仓储模块";
            listViewGroup3.Name = "数字仓储模块";
            listViewGroup4.Header = "常用服务";
            listViewGroup4.Name = "常用服务";
            listViewGroup5.Header = "站点私有资源";
            listViewGroup5.Name = "站点私有资源";
            this.LViewCreate.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3,
            listViewGroup4,
            listViewGroup5});
            this.LViewCreate.HideSelection = false;
            listViewItem1.Group = listViewGroup1;
            listViewItem1.Tag = "样式1";
            listViewItem1.ToolTipText = "展示列表类数据的模块";
            listViewItem2.Group = listViewGroup1;
            listViewItem2.ToolTipText = "展示简单图文类数据的模块";
            listViewItem3.Group = listViewGroup1;
            listViewItem3.ToolTipText = "展示图片的模块";
            listViewItem4.Group = listViewGroup1;
            listViewItem4.ToolTipText = "播放Flash动画的模块";
            listViewItem5.Group = listViewGroup1;
            listViewItem5.ToolTipText = "播放多媒体的模块";
            listViewItem6.Group = listViewGroup1;
            listViewItem6.ToolTipText = "展示多张图片的模块";
            listViewItem7.Group = listViewGroup1;
            listViewItem7.ToolTipText = "展示表格类数据的模块";
            listViewItem8.Group = listViewGroup1;
            listViewItem8.ToolTipText = "插入特定HTML片段的模块";
            listViewItem9.Group = listViewGroup1;
            listViewItem9.ToolTipText = "插入嵌入式窗口的模块";
            listViewItem10.Group = listViewGroup1;
            listViewItem10.ToolTipText = "网站导航条";
            listViewItem11.Group = listViewGroup1;
            listViewItem12.Group = listViewGroup3;
            listViewItem12.ToolTipText = "按聚合或分类方式浏览数据";
            listViewItem13.Group = listViewGroup3;
            listViewItem14.Group = listViewGroup3;
            listViewItem14.ToolTipText = "数字仓储搜索引擎的发布入口";
            listViewItem15.Group = listViewGroup4;
            listViewItem16.Group = listViewGroup3;
            listViewItem17.Group = listViewGroup3;
            listViewItem18.Group = listViewGroup3;
            listViewItem19.Group = listViewGroup4;
            listViewItem20.Group = listViewGroup3;
            listViewItem21.Group = listViewGroup2;
            listViewItem22.Group = listViewGroup2;
            listViewItem23.Group = listViewGroup2;
            this.LViewCreate.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16,
            listViewItem17,
            listViewItem18,
            listViewItem19,
            listViewItem20,
            listViewItem21,
            listViewItem22,
            listViewItem23});
            this.LViewCreate.LargeImageList = this.LagImage;
            this.LViewCreate.Location = new System.Drawing.Point(3, 3);
            this.LViewCreate.MultiSelect = false;
            this.LViewCreate.Name = "LViewCreate";
            this.LViewCreate.ShowItemToolTips = true;
            this.LViewCreate.Size = new System.Drawing.Size(763, 509);
            this.LViewCreate.TabIndex = 1;
            this.LViewCreate.UseCompatibleStateImageBehavior = false;
            this.LViewCreate.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LViewCreate_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "名称";
            // 
            // LagImage
            // 
            this.LagImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("LagImage.ImageStream")));
            this.LagImage.TransparentColor = System.Drawing.Color.Transparent;
            this.LagImage.Images.SetKeyName(0, "HTML片段");
            this.LagImage.Images.SetKeyName(1, "图片");
            this.LagImage.Images.SetKeyName(2, "多图展示");
            this.LagImage.Images.SetKeyName(3, "嵌入窗口");
            this.LagImage.Images.SetKeyName(4, "数据表格");
            this.LagImage.Images.SetKeyName(5, "数据列表");
            this.LagImage.Images.SetKeyName(6, "简单图文");
            this.LagImage.Images.SetKeyName(7, "导行条");
            this.LagImage.Images.SetKeyName(8, "页脚");
            this.LagImage.Images.SetKeyName(9, "新闻资讯");
            this.LagImage.Images.SetKeyName(10, "搜索框");
            this.LagImage.Images.SetKeyName(11, "仓储数据");
            this.LagImage.Images.SetKeyName(12, "简单日历");
            this.LagImage.Images.SetKeyName(13, "排行榜");
            this.LagImage.Images.SetKeyName(14, "数据库列表");
            this.LagImage.Images.SetKeyName(15, "浏览导航");
            this.LagImage.Images.SetKeyName(16, "多媒体");
            this.LagImage.Images.SetKeyName(17, "Flash");
            this.LagImage.Images.SetKeyName(18, "在线用户");
            this.LagImage.Images.SetKeyName(19, "热点词汇");
            // 
            // tPageClone
            // 
            this.tPageClone.Controls.Add(this.LViewMods);
            this.tPageClone.Location = new System.Drawing.Point(4, 22);
            this.tPageClone.Name = "tPageClone";
            this.tPageClone.Padding = new System.Windows.Forms.Padding(3);
            this.tPageClone.Size = new System.Drawing.Size(769, 515);
            this.tPageClone.TabIndex = 0;
            this.tPageClone.Text = "克隆已有模块";
            this.tPageClone.UseVisualStyleBackColor = true;
            // 
            // LViewMods
            // 
            this.LViewMods.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch标识,
            this.ch所属页面,
            this.ch所属类别,
            this.ch模块名称,
            this.ch模块标题});
            this.LViewMods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LViewMods.FullRowSelect = true;
            this.LViewMods.HideSelection = false;
            this.LViewMods.Location = new System.Drawing.Point(3, 3);
            this.LViewMods.MultiSelect = false;
            this.LViewMods.Name = "LViewMods";
            this.LViewMods.Size = new System.Drawing.Size(667, 472);
            this.LViewMods.TabIndex = 0;
            this.LViewMods.UseCompatibleStateImageBehavior = false;
            this.LViewMods.View = System.Windows.Forms.View.Details;
            this.LViewMods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LViewMods_MouseDoubleClick);
            // 
            // ch标识
            // 
            this.ch标识.Text = "标识";
            this.ch标识.Width = 45;
            // 
            // ch所属页面
            // 
            this.ch所属页面.Text = "所属页面";
            this.ch所属页面.Width = 200;
            // 
            // ch所属类别
            // 
            this.ch所属类别.Text = "所属类别";
            this.ch所属类别.Width = 90;
            // 
            // ch模块名称
            // 
            this.ch模块名称.Text = "模块名称";
            this.ch模块名称.Width = 80;
            // 
            // ch模块标题
            // 
            this.ch模块标题.Text = "模块标题";
            this.ch模块标题.Width = 150;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(2, 543);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(777, 34);
            this.panel1.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(269, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "小提示：您可以通过双击选择所要需的模块类型！";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(686, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(599, 7);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确认";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmCreateMod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 579);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmCreateMod";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加模块";
            this.Load += new System.EventHandler(this.FrmCreatMod_Load);
            this.tabControl1.ResumeLayout(false);
            this.tPageCreate.ResumeLayout(false);
            this.tPageClone.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tPageClone;
        private System.Windows.Forms.TabPage tPageCreate;
        private System.Windows.Forms.ListView LViewCreate;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ImageList LagImage;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ListView LViewMods;
        private System.Windows.Forms.ColumnHeader ch标识;
        private System.Windows.Forms.ColumnHeader ch模块标题;
        private System.Windows.Forms.ColumnHeader ch所属页面;
        private System.Windows.Forms.ColumnHeader ch所属类别;
        private System.Windows.Forms.ColumnHeader ch模块名称;
    }
}
