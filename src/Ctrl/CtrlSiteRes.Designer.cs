namespace Miderel.Ctrl
{
    partial class CtrlSiteRes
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TbarText = new System.Windows.Forms.ToolStripButton();
            this.TbarImage = new System.Windows.Forms.ToolStripButton();
            this.TbarFlash = new System.Windows.Forms.ToolStripButton();
            this.TbarMovie = new System.Windows.Forms.ToolStripButton();
            this.TbarFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TbarNewFolder = new System.Windows.Forms.ToolStripButton();
            this.TbarAdd = new System.Windows.Forms.ToolStripButton();
            this.TbarUpdate = new System.Windows.Forms.ToolStripButton();
            this.TbarDelete = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.TView = new System.Windows.Forms.TreeView();
            this.LView = new System.Windows.Forms.ListView();
            this.chTitle = new System.Windows.Forms.ColumnHeader();
            this.chExt = new System.Windows.Forms.ColumnHeader();
            this.chLen = new System.Windows.Forms.ColumnHeader();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.OpenDlg = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TbarText,
            this.TbarImage,
            this.TbarFlash,
            this.TbarMovie,
            this.TbarFile,
            this.toolStripSeparator1,
            this.TbarNewFolder,
            this.TbarAdd,
            this.TbarUpdate,
            this.TbarDelete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(760, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // TbarText
            // 
            this.TbarText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TbarText.Name = "TbarText";
            this.TbarText.Size = new System.Drawing.Size(33, 22);
            this.TbarText.Text = "文本";
            this.TbarText.ToolTipText = "文本片段";
            this.TbarText.Click += new System.EventHandler(this.TbarType_Click);
            // 
            // TbarImage
            // 
            this.TbarImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TbarImage.Name = "TbarImage";
            this.TbarImage.Size = new System.Drawing.Size(33, 22);
            this.TbarImage.Text = "图片";
            this.TbarImage.Click += new System.EventHandler(this.TbarType_Click);
            // 
            // TbarFlash
            // 
            this.TbarFlash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TbarFlash.Name = "TbarFlash";
            this.TbarFlash.Size = new System.Drawing.Size(39, 22);
            this.TbarFlash.Text = "Flash";
            this.TbarFlash.Click += new System.EventHandler(this.TbarType_Click);
            // 
            // TbarMovie
            // 
            this.TbarMovie.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TbarMovie.Name = "TbarMovie";
            this.TbarMovie.Size = new System.Drawing.Size(45, 22);
            this.TbarMovie.Text = "多媒体";
            this.TbarMovie.ToolTipText = "影片、音乐";
            this.TbarMovie.Click += new System.EventHandler(this.TbarType_Click);
            // 
            // TbarFile
            // 
            this.TbarFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TbarFile.Name = "TbarFile";
            this.TbarFile.Size = new System.Drawing.Size(33, 22);
            this.TbarFile.Text = "文档";
            this.TbarFile.ToolTipText = "文件";
            this.TbarFile.Click += new System.EventHandler(this.TbarType_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // TbarNewFolder
            // 
            this.TbarNewFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TbarNewFolder.Name = "TbarNewFolder";
            this.TbarNewFolder.Size = new System.Drawing.Size(69, 22);
            this.TbarNewFolder.Text = "新建目录";
            this.TbarNewFolder.Click += new System.EventHandler(this.TbarNewFolder_Click);
            // 
            // TbarAdd
            // 
            this.TbarAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TbarAdd.Name = "TbarAdd";
            this.TbarAdd.Size = new System.Drawing.Size(33, 22);
            this.TbarAdd.Text = "添加";
            this.TbarAdd.ToolTipText = "添加资源到当前目录";
            this.TbarAdd.Click += new System.EventHandler(this.TbarAdd_Click);
            // 
            // TbarUpdate
            // 
            this.TbarUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TbarUpdate.Name = "TbarUpdate";
            this.TbarUpdate.Size = new System.Drawing.Size(33, 22);
            this.TbarUpdate.Text = "修改";
            this.TbarUpdate.ToolTipText = "编辑文本或重新上传文件";
            this.TbarUpdate.Click += new System.EventHandler(this.TbarUpdate_Click);
            // 
            // TbarDelete
            // 
            this.TbarDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TbarDelete.Name = "TbarDelete";
            this.TbarDelete.Size = new System.Drawing.Size(33, 22);
            this.TbarDelete.Text = "删除";
            this.TbarDelete.Click += new System.EventHandler(this.TbarDelete_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.TView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.LView);
            this.splitContainer1.Size = new System.Drawing.Size(760, 455);
            this.splitContainer1.SplitterDistance = 220;
            this.splitContainer1.TabIndex = 1;
            // 
            // TView
            // 
            this.TView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TView.HideSelection = false;
            this.TView.Location = new System.Drawing.Point(0, 0);
            this.TView.Name = "TView";
            this.TView.Size = new System.Drawing.Size(220, 455);
            this.TView.TabIndex = 0;
            this.TView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TView_AfterSelect);
            // 
            // LView
            // 
            this.LView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chTitle,
            this.chExt,
            this.chLen,
            this.chDate});
            this.LView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LView.FullRowSelect = true;
            this.LView.HideSelection = false;
            this.LView.Location = new System.Drawing.Point(0, 0);
            this.LView.Name = "LView";
            this.LView.Size = new System.Drawing.Size(536, 455);
            this.LView.TabIndex = 0;
            this.LView.UseCompatibleStateImageBehavior = false;
            this.LView.View = System.Windows.Forms.View.Details;
            this.LView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LView_MouseDoubleClick);
            // 
            // chTitle
            // 
            this.chTitle.Text = "标题";
            this.chTitle.Width = 220;
            // 
            // chExt
            // 
            this.chExt.Text = "格式";
            this.chExt.Width = 80;
            // 
            // chLen
            // 
            this.chLen.Text = "大小";
            this.chLen.Width = 80;
            // 
            // chDate
            // 
            this.chDate.Text = "日期";
            this.chDate.Width = 130;
            // 
            // OpenDlg
            // 
            this.OpenDlg.Title = "上传文件";
            // 
            // CtrlSiteRes
            // 
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "CtrlSiteRes";
            this.Size = new System.Drawing.Size(760, 480);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TbarText;
        private System.Windows.Forms.ToolStripButton TbarImage;
        private System.Windows.Forms.ToolStripButton TbarFlash;
        private System.Windows.Forms.ToolStripButton TbarMovie;
        private System.Windows.Forms.ToolStripButton TbarFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton TbarNewFolder;
        private System.Windows.Forms.ToolStripButton TbarAdd;
        private System.Windows.Forms.ToolStripButton TbarUpdate;
        private System.Windows.Forms.ToolStripButton TbarDelete;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView TView;
        private System.Windows.Forms.ListView LView;
        private System.Windows.Forms.ColumnHeader chTitle;
        private System.Windows.Forms.ColumnHeader chExt;
        private System.Windows.Forms.ColumnHeader chLen;
        private System.Windows.Forms.ColumnHeader chDate;
        private System.Windows.Forms.OpenFileDialog OpenDlg;
    }
}
