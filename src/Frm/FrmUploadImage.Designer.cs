namespace Miderel.Frm
{
    partial class FrmUploadImage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUploadImage));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TbarTotal = new System.Windows.Forms.ToolStripLabel();
            this.TbarOpen = new System.Windows.Forms.ToolStripButton();
            this.TbarUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TbarClose = new System.Windows.Forms.ToolStripButton();
            this.TbarPic = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.OpenDlg = new System.Windows.Forms.OpenFileDialog();
            this.Pan = new System.Windows.Forms.Panel();
            this.GroupThumb = new System.Windows.Forms.GroupBox();
            this.labelThumbHeight = new System.Windows.Forms.Label();
            this.labelThumbWidth = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numHeight = new System.Windows.Forms.NumericUpDown();
            this.numWidth = new System.Windows.Forms.NumericUpDown();
            this.linkDo = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CheckRit = new System.Windows.Forms.CheckBox();
            this.labelImgHeight = new System.Windows.Forms.Label();
            this.labelImgWidth = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labPercent = new System.Windows.Forms.Label();
            this.PicBar1 = new System.Windows.Forms.TrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtTitle = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Pic = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labSize = new System.Windows.Forms.Label();
            this.labInfo = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.toolStrip1.SuspendLayout();
            this.Pan.SuspendLayout();
            this.GroupThumb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBar1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TbarTotal,
            this.TbarOpen,
            this.TbarUpdate,
            this.toolStripLabel1,
            this.toolStripSeparator1,
            this.TbarClose,
            this.TbarPic,
            this.toolStripLabel2});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(753, 28);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TbarTotal
            // 
            this.TbarTotal.Name = "TbarTotal";
            this.TbarTotal.Size = new System.Drawing.Size(0, 25);
            this.TbarTotal.ToolTipText = "总项数";
            // 
            // TbarOpen
            // 
            this.TbarOpen.Image = ((System.Drawing.Image)(resources.GetObject("TbarOpen.Image")));
            this.TbarOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarOpen.Name = "TbarOpen";
            this.TbarOpen.Size = new System.Drawing.Size(51, 25);
            this.TbarOpen.Text = "打开";
            this.TbarOpen.ToolTipText = "打开图片文件";
            this.TbarOpen.Click += new System.EventHandler(this.TbarOpen_Click);
            // 
            // TbarUpdate
            // 
            this.TbarUpdate.Enabled = false;
            this.TbarUpdate.Image = ((System.Drawing.Image)(resources.GetObject("TbarUpdate.Image")));
            this.TbarUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarUpdate.Name = "TbarUpdate";
            this.TbarUpdate.Size = new System.Drawing.Size(51, 25);
            this.TbarUpdate.Text = "上传";
            this.TbarUpdate.ToolTipText = "上传图片文件";
            this.TbarUpdate.Click += new System.EventHandler(this.TbarUpdate_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // TbarClose
            // 
            this.TbarClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TbarClose.Image = ((System.Drawing.Image)(resources.GetObject("TbarClose.Image")));
            this.TbarClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarClose.Name = "TbarClose";
            this.TbarClose.Size = new System.Drawing.Size(75, 25);
            this.TbarClose.Text = "关闭窗口";
            this.TbarClose.Click += new System.EventHandler(this.TbarClose_Click);
            // 
            // TbarPic
            // 
            this.TbarPic.Image = ((System.Drawing.Image)(resources.GetObject("TbarPic.Image")));
            this.TbarPic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarPic.Name = "TbarPic";
            this.TbarPic.Size = new System.Drawing.Size(75, 25);
            this.TbarPic.Text = "图片处理";
            this.TbarPic.Click += new System.EventHandler(this.TbarPic_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(67, 25);
            this.toolStripLabel2.Text = "图片标题：";
            // 
            // OpenDlg
            // 
            this.OpenDlg.Filter = "*.jpg;*.png;*.gif;*.bmp|*.jpg;*.png;*.gif;*.bmp;*.jpeg";
            this.OpenDlg.Title = "上传图片";
            // 
            // Pan
            // 
            this.Pan.Controls.Add(this.GroupThumb);
            this.Pan.Controls.Add(this.numHeight);
            this.Pan.Controls.Add(this.numWidth);
            this.Pan.Controls.Add(this.linkDo);
            this.Pan.Controls.Add(this.label4);
            this.Pan.Controls.Add(this.label5);
            this.Pan.Controls.Add(this.CheckRit);
            this.Pan.Controls.Add(this.labelImgHeight);
            this.Pan.Controls.Add(this.labelImgWidth);
            this.Pan.Controls.Add(this.label3);
            this.Pan.Controls.Add(this.label1);
            this.Pan.Dock = System.Windows.Forms.DockStyle.Right;
            this.Pan.Enabled = false;
            this.Pan.Location = new System.Drawing.Point(615, 30);
            this.Pan.MinimumSize = new System.Drawing.Size(140, 0);
            this.Pan.Name = "Pan";
            this.Pan.Size = new System.Drawing.Size(140, 440);
            this.Pan.TabIndex = 15;
            this.Pan.Visible = false;
            // 
            // GroupThumb
            // 
            this.GroupThumb.Controls.Add(this.labelThumbHeight);
            this.GroupThumb.Controls.Add(this.labelThumbWidth);
            this.GroupThumb.Controls.Add(this.label8);
            this.GroupThumb.Controls.Add(this.label9);
            this.GroupThumb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GroupThumb.Location = new System.Drawing.Point(0, 364);
            this.GroupThumb.Name = "GroupThumb";
            this.GroupThumb.Size = new System.Drawing.Size(140, 76);
            this.GroupThumb.TabIndex = 15;
            this.GroupThumb.TabStop = false;
            this.GroupThumb.Text = "自动生成缩略图";
            // 
            // labelThumbHeight
            // 
            this.labelThumbHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelThumbHeight.ForeColor = System.Drawing.Color.Blue;
            this.labelThumbHeight.Location = new System.Drawing.Point(83, 49);
            this.labelThumbHeight.Name = "labelThumbHeight";
            this.labelThumbHeight.Size = new System.Drawing.Size(43, 18);
            this.labelThumbHeight.TabIndex = 10;
            this.labelThumbHeight.Text = "0";
            this.labelThumbHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelThumbWidth
            // 
            this.labelThumbWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelThumbWidth.ForeColor = System.Drawing.Color.Blue;
            this.labelThumbWidth.Location = new System.Drawing.Point(83, 24);
            this.labelThumbWidth.Name = "labelThumbWidth";
            this.labelThumbWidth.Size = new System.Drawing.Size(43, 18);
            this.labelThumbWidth.TabIndex = 9;
            this.labelThumbWidth.Text = "0";
            this.labelThumbWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "缩略图高度：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "缩略图宽度：";
            // 
            // numHeight
            // 
            this.numHeight.Location = new System.Drawing.Point(73, 122);
            this.numHeight.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numHeight.Name = "numHeight";
            this.numHeight.Size = new System.Drawing.Size(53, 21);
            this.numHeight.TabIndex = 14;
            this.numHeight.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numHeight.ValueChanged += new System.EventHandler(this.numHeight_ValueChanged);
            // 
            // numWidth
            // 
            this.numWidth.Location = new System.Drawing.Point(73, 93);
            this.numWidth.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numWidth.Name = "numWidth";
            this.numWidth.Size = new System.Drawing.Size(53, 21);
            this.numWidth.TabIndex = 13;
            this.numWidth.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numWidth.ValueChanged += new System.EventHandler(this.numWidth_ValueChanged);
            // 
            // linkDo
            // 
            this.linkDo.AutoSize = true;
            this.linkDo.Location = new System.Drawing.Point(44, 165);
            this.linkDo.Name = "linkDo";
            this.linkDo.Size = new System.Drawing.Size(53, 12);
            this.linkDo.TabIndex = 12;
            this.linkDo.TabStop = true;
            this.linkDo.Text = "确认压缩";
            this.linkDo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDo_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "压缩高度：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "压缩宽度：";
            // 
            // CheckRit
            // 
            this.CheckRit.AutoSize = true;
            this.CheckRit.Checked = true;
            this.CheckRit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckRit.Location = new System.Drawing.Point(27, 64);
            this.CheckRit.Name = "CheckRit";
            this.CheckRit.Size = new System.Drawing.Size(96, 16);
            this.CheckRit.TabIndex = 7;
            this.CheckRit.Text = "保持图片比例";
            this.CheckRit.UseVisualStyleBackColor = true;
            // 
            // labelImgHeight
            // 
            this.labelImgHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelImgHeight.ForeColor = System.Drawing.Color.Blue;
            this.labelImgHeight.Location = new System.Drawing.Point(73, 30);
            this.labelImgHeight.Name = "labelImgHeight";
            this.labelImgHeight.Size = new System.Drawing.Size(56, 18);
            this.labelImgHeight.TabIndex = 6;
            this.labelImgHeight.Text = "0";
            this.labelImgHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelImgWidth
            // 
            this.labelImgWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelImgWidth.ForeColor = System.Drawing.Color.Blue;
            this.labelImgWidth.Location = new System.Drawing.Point(73, 5);
            this.labelImgWidth.Name = "labelImgWidth";
            this.labelImgWidth.Size = new System.Drawing.Size(56, 18);
            this.labelImgWidth.TabIndex = 5;
            this.labelImgWidth.Text = "0";
            this.labelImgWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "图片高度：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "图片宽度：";
            // 
            // labPercent
            // 
            this.labPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labPercent.ForeColor = System.Drawing.Color.Blue;
            this.labPercent.Location = new System.Drawing.Point(711, 8);
            this.labPercent.Name = "labPercent";
            this.labPercent.Size = new System.Drawing.Size(33, 18);
            this.labPercent.TabIndex = 4;
            this.labPercent.Text = "100%";
            this.labPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PicBar1
            // 
            this.PicBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PicBar1.AutoSize = false;
            this.PicBar1.Enabled = false;
            this.PicBar1.Location = new System.Drawing.Point(566, 6);
            this.PicBar1.Maximum = 90;
            this.PicBar1.Minimum = -90;
            this.PicBar1.Name = "PicBar1";
            this.PicBar1.Size = new System.Drawing.Size(139, 22);
            this.PicBar1.TabIndex = 3;
            this.PicBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.PicBar1.Scroll += new System.EventHandler(this.PicBar1_Scroll);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(501, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "缩放比例：";
            // 
            // TxtTitle
            // 
            this.TxtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTitle.Location = new System.Drawing.Point(263, 5);
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new System.Drawing.Size(404, 21);
            this.TxtTitle.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.Pic);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(2, 30);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(610, 440);
            this.panel2.TabIndex = 184;
            // 
            // Pic
            // 
            this.Pic.Location = new System.Drawing.Point(1, 1);
            this.Pic.Name = "Pic";
            this.Pic.Size = new System.Drawing.Size(157, 148);
            this.Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Pic.TabIndex = 0;
            this.Pic.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labSize);
            this.panel3.Controls.Add(this.labPercent);
            this.panel3.Controls.Add(this.labInfo);
            this.panel3.Controls.Add(this.PicBar1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(2, 470);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(753, 33);
            this.panel3.TabIndex = 185;
            // 
            // labSize
            // 
            this.labSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labSize.BackColor = System.Drawing.Color.Transparent;
            this.labSize.Location = new System.Drawing.Point(352, 4);
            this.labSize.Name = "labSize";
            this.labSize.Size = new System.Drawing.Size(143, 27);
            this.labSize.TabIndex = 184;
            this.labSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labInfo
            // 
            this.labInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labInfo.BackColor = System.Drawing.Color.Transparent;
            this.labInfo.Location = new System.Drawing.Point(0, 3);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new System.Drawing.Size(346, 27);
            this.labInfo.TabIndex = 183;
            this.labInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(612, 30);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 440);
            this.splitter1.TabIndex = 186;
            this.splitter1.TabStop = false;
            // 
            // FrmUploadImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 505);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.TxtTitle);
            this.Controls.Add(this.Pan);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MinimumSize = new System.Drawing.Size(500, 360);
            this.Name = "FrmUploadImage";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "上传图片";
            this.Shown += new System.EventHandler(this.FrmUploadImage_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.Pan.ResumeLayout(false);
            this.Pan.PerformLayout();
            this.GroupThumb.ResumeLayout(false);
            this.GroupThumb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBar1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel TbarTotal;
        private System.Windows.Forms.ToolStripButton TbarOpen;
        private System.Windows.Forms.ToolStripButton TbarUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.OpenFileDialog OpenDlg;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.Panel Pan;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TrackBar PicBar1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labPercent;
        private System.Windows.Forms.ToolStripButton TbarPic;
        private System.Windows.Forms.ToolStripButton TbarClose;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labInfo;
        private System.Windows.Forms.PictureBox Pic;
        private System.Windows.Forms.Label labelImgHeight;
        private System.Windows.Forms.Label labelImgWidth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox CheckRit;
        private System.Windows.Forms.LinkLabel linkDo;
        private System.Windows.Forms.NumericUpDown numHeight;
        private System.Windows.Forms.NumericUpDown numWidth;
        private System.Windows.Forms.GroupBox GroupThumb;
        private System.Windows.Forms.Label labelThumbHeight;
        private System.Windows.Forms.Label labelThumbWidth;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labSize;
    }
}
