namespace Miderel.Frm
{
	partial class FrmPageFrame
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPageFrame));
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnOk = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.TView1 = new System.Windows.Forms.TreeView();
			this.Img = new System.Windows.Forms.ImageList(this.components);
			this.MenuEle = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuEleSetting = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuEleSpliter3 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuEleDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuMod = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuModShell = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuModSetting = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuEleSpliter2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuModDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuPane = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuPaneBackground = new System.Windows.Forms.ToolStripMenuItem();
			this.panel2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.MenuEle.SuspendLayout();
			this.MenuMod.SuspendLayout();
			this.MenuPane.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.btnOk);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 489);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(342, 34);
			this.panel2.TabIndex = 195;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(249, 6);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(81, 24);
			this.btnOk.TabIndex = 187;
			this.btnOk.Text = "关闭窗口";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.TView1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(342, 489);
			this.groupBox1.TabIndex = 196;
			this.groupBox1.TabStop = false;
			// 
			// TView1
			// 
			this.TView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TView1.FullRowSelect = true;
			this.TView1.HideSelection = false;
			this.TView1.ImageIndex = 0;
			this.TView1.ImageList = this.Img;
			this.TView1.ItemHeight = 20;
			this.TView1.Location = new System.Drawing.Point(3, 17);
			this.TView1.Name = "TView1";
			this.TView1.SelectedImageIndex = 0;
			this.TView1.Size = new System.Drawing.Size(336, 469);
			this.TView1.TabIndex = 192;
			this.TView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TView1_MouseDown);
			// 
			// Img
			// 
			this.Img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Img.ImageStream")));
			this.Img.TransparentColor = System.Drawing.Color.Transparent;
			this.Img.Images.SetKeyName(0, "隐藏");
			this.Img.Images.SetKeyName(1, "N分");
			this.Img.Images.SetKeyName(2, "二分");
			this.Img.Images.SetKeyName(3, "三分");
			this.Img.Images.SetKeyName(4, "模块");
			this.Img.Images.SetKeyName(5, "放置区");
			this.Img.Images.SetKeyName(6, "VN分");
			this.Img.Images.SetKeyName(7, "母板放置区");
			this.Img.Images.SetKeyName(8, "选项卡");
			// 
			// MenuEle
			// 
			this.MenuEle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuEleSetting,
            this.MenuEleSpliter3,
            this.MenuEleDelete});
			this.MenuEle.Name = "MyMenu";
			this.MenuEle.Size = new System.Drawing.Size(143, 54);
			// 
			// MenuEleSetting
			// 
			this.MenuEleSetting.Image = ((System.Drawing.Image)(resources.GetObject("MenuEleSetting.Image")));
			this.MenuEleSetting.ImageTransparentColor = System.Drawing.Color.White;
			this.MenuEleSetting.Name = "MenuEleSetting";
			this.MenuEleSetting.Size = new System.Drawing.Size(142, 22);
			this.MenuEleSetting.Text = "配置拆分元素";
			this.MenuEleSetting.Click += new System.EventHandler(this.MenuEleSetting_Click);
			// 
			// MenuEleSpliter3
			// 
			this.MenuEleSpliter3.Name = "MenuEleSpliter3";
			this.MenuEleSpliter3.Size = new System.Drawing.Size(139, 6);
			// 
			// MenuEleDelete
			// 
			this.MenuEleDelete.Image = ((System.Drawing.Image)(resources.GetObject("MenuEleDelete.Image")));
			this.MenuEleDelete.Name = "MenuEleDelete";
			this.MenuEleDelete.Size = new System.Drawing.Size(142, 22);
			this.MenuEleDelete.Text = "删除拆分元素";
			this.MenuEleDelete.Click += new System.EventHandler(this.MenuEleDelete_Click);
			// 
			// MenuMod
			// 
			this.MenuMod.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuModShell,
            this.MenuModSetting,
            this.MenuEleSpliter2,
            this.MenuModDelete});
			this.MenuMod.Name = "MyMenu";
			this.MenuMod.Size = new System.Drawing.Size(119, 76);
			// 
			// MenuModShell
			// 
			this.MenuModShell.Image = ((System.Drawing.Image)(resources.GetObject("MenuModShell.Image")));
			this.MenuModShell.ImageTransparentColor = System.Drawing.Color.White;
			this.MenuModShell.Name = "MenuModShell";
			this.MenuModShell.Size = new System.Drawing.Size(118, 22);
			this.MenuModShell.Text = "模块风格";
			this.MenuModShell.Click += new System.EventHandler(this.MenuModShell_Click);
			// 
			// MenuModSetting
			// 
			this.MenuModSetting.Image = ((System.Drawing.Image)(resources.GetObject("MenuModSetting.Image")));
			this.MenuModSetting.ImageTransparentColor = System.Drawing.Color.White;
			this.MenuModSetting.Name = "MenuModSetting";
			this.MenuModSetting.Size = new System.Drawing.Size(118, 22);
			this.MenuModSetting.Text = "配置模块";
			this.MenuModSetting.Click += new System.EventHandler(this.MenuModSetting_Click);
			// 
			// MenuEleSpliter2
			// 
			this.MenuEleSpliter2.Name = "MenuEleSpliter2";
			this.MenuEleSpliter2.Size = new System.Drawing.Size(115, 6);
			// 
			// MenuModDelete
			// 
			this.MenuModDelete.Image = ((System.Drawing.Image)(resources.GetObject("MenuModDelete.Image")));
			this.MenuModDelete.Name = "MenuModDelete";
			this.MenuModDelete.Size = new System.Drawing.Size(118, 22);
			this.MenuModDelete.Text = "删除模块";
			this.MenuModDelete.Click += new System.EventHandler(this.MenuModDelete_Click);
			// 
			// MenuPane
			// 
			this.MenuPane.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuPaneBackground});
			this.MenuPane.Name = "MyMenu";
			this.MenuPane.Size = new System.Drawing.Size(131, 26);
			// 
			// MenuPaneBackground
			// 
			this.MenuPaneBackground.Image = ((System.Drawing.Image)(resources.GetObject("MenuPaneBackground.Image")));
			this.MenuPaneBackground.ImageTransparentColor = System.Drawing.Color.White;
			this.MenuPaneBackground.Name = "MenuPaneBackground";
			this.MenuPaneBackground.Size = new System.Drawing.Size(130, 22);
			this.MenuPaneBackground.Text = "放置区背景";
			this.MenuPaneBackground.Click += new System.EventHandler(this.MenuPaneBackground_Click);
			// 
			// FrmPageFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(342, 523);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.panel2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmPageFrame";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "页面框架结构视图";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPageFrame_FormClosing);
			this.panel2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.MenuEle.ResumeLayout(false);
			this.MenuMod.ResumeLayout(false);
			this.MenuPane.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TreeView TView1;
		private System.Windows.Forms.ImageList Img;
		private System.Windows.Forms.ContextMenuStrip MenuEle;
		private System.Windows.Forms.ToolStripMenuItem MenuEleSetting;
		private System.Windows.Forms.ToolStripSeparator MenuEleSpliter3;
		private System.Windows.Forms.ToolStripMenuItem MenuEleDelete;
		private System.Windows.Forms.ContextMenuStrip MenuMod;
		private System.Windows.Forms.ToolStripMenuItem MenuModShell;
		private System.Windows.Forms.ToolStripMenuItem MenuModSetting;
		private System.Windows.Forms.ToolStripSeparator MenuEleSpliter2;
		private System.Windows.Forms.ToolStripMenuItem MenuModDelete;
		private System.Windows.Forms.ContextMenuStrip MenuPane;
		private System.Windows.Forms.ToolStripMenuItem MenuPaneBackground;

	}
}
