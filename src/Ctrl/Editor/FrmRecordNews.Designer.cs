namespace Miderel.Ctrl.Editor
{
    partial class FrmRecordNews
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.HtmlEditor1 = new Miderel.Caibian.LnHtmlEditor4Record();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSave = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.Pic = new System.Windows.Forms.Panel();
            this.linkDeleteImg = new System.Windows.Forms.LinkLabel();
            this.linkUpLoadImg = new System.Windows.Forms.LinkLabel();
            this.linkFileUpload = new System.Windows.Forms.LinkLabel();
            this.linkFileDelete = new System.Windows.Forms.LinkLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupPic = new System.Windows.Forms.GroupBox();
            this.groupFiles = new System.Windows.Forms.GroupBox();
            this.LViewFiles = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.MenuFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuFileUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuFileDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.NumLevel = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtTitle = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtSource = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtAuthor = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CmbClassify = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TxtSummary = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumLevel)).BeginInit();
            this.groupPic.SuspendLayout();
            this.groupFiles.SuspendLayout();
            this.MenuFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.HtmlEditor1);
            this.groupBox1.Location = new System.Drawing.Point(6, 212);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(971, 493);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "资讯内容";
            // 
            // HtmlEditor1
            // 
            this.HtmlEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlEditor1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.HtmlEditor1.Location = new System.Drawing.Point(3, 17);
            this.HtmlEditor1.Name = "HtmlEditor1";
            this.HtmlEditor1.Size = new System.Drawing.Size(965, 473);
            this.HtmlEditor1.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(692, 169);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 27);
            this.btnSave.TabIndex = 46;
            this.btnSave.Text = "创建记录";
            this.toolTip1.SetToolTip(this.btnSave, "创建记录后才能上传封面和数字对象");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Location = new System.Drawing.Point(784, 169);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(86, 27);
            this.btnNew.TabIndex = 45;
            this.btnNew.Text = "新增记录";
            this.toolTip1.SetToolTip(this.btnNew, "创建新记录");
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(878, 169);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 27);
            this.btnClose.TabIndex = 44;
            this.btnClose.Text = "关闭窗口";
            this.toolTip1.SetToolTip(this.btnClose, "关闭窗口");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Pic
            // 
            this.Pic.BackColor = System.Drawing.Color.White;
            this.Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pic.Location = new System.Drawing.Point(13, 23);
            this.Pic.Name = "Pic";
            this.Pic.Size = new System.Drawing.Size(120, 90);
            this.Pic.TabIndex = 8;
            this.toolTip1.SetToolTip(this.Pic, "封面图片");
            // 
            // linkDeleteImg
            // 
            this.linkDeleteImg.AutoSize = true;
            this.linkDeleteImg.Location = new System.Drawing.Point(108, 0);
            this.linkDeleteImg.Name = "linkDeleteImg";
            this.linkDeleteImg.Size = new System.Drawing.Size(29, 12);
            this.linkDeleteImg.TabIndex = 6;
            this.linkDeleteImg.TabStop = true;
            this.linkDeleteImg.Text = "删除";
            this.toolTip1.SetToolTip(this.linkDeleteImg, "删除封面图片");
            this.linkDeleteImg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDeleteImg_LinkClicked);
            // 
            // linkUpLoadImg
            // 
            this.linkUpLoadImg.AutoSize = true;
            this.linkUpLoadImg.Location = new System.Drawing.Point(79, 0);
            this.linkUpLoadImg.Name = "linkUpLoadImg";
            this.linkUpLoadImg.Size = new System.Drawing.Size(29, 12);
            this.linkUpLoadImg.TabIndex = 5;
            this.linkUpLoadImg.TabStop = true;
            this.linkUpLoadImg.Text = "上传";
            this.toolTip1.SetToolTip(this.linkUpLoadImg, "上传封面图片");
            this.linkUpLoadImg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUpLoadImg_LinkClicked);
            // 
            // linkFileUpload
            // 
            this.linkFileUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkFileUpload.AutoSize = true;
            this.linkFileUpload.Location = new System.Drawing.Point(282, 2);
            this.linkFileUpload.Name = "linkFileUpload";
            this.linkFileUpload.Size = new System.Drawing.Size(29, 12);
            this.linkFileUpload.TabIndex = 19;
            this.linkFileUpload.TabStop = true;
            this.linkFileUpload.Text = "上传";
            this.toolTip1.SetToolTip(this.linkFileUpload, "上传封面图片");
            this.linkFileUpload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFileUpload_LinkClicked);
            // 
            // linkFileDelete
            // 
            this.linkFileDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkFileDelete.AutoSize = true;
            this.linkFileDelete.Location = new System.Drawing.Point(311, 2);
            this.linkFileDelete.Name = "linkFileDelete";
            this.linkFileDelete.Size = new System.Drawing.Size(29, 12);
            this.linkFileDelete.TabIndex = 20;
            this.linkFileDelete.TabStop = true;
            this.linkFileDelete.Text = "删除";
            this.toolTip1.SetToolTip(this.linkFileDelete, "删除封面图片");
            this.linkFileDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFileDelete_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 30;
            this.label1.Text = "记 录 号：";
            // 
            // TxtID
            // 
            this.TxtID.Location = new System.Drawing.Point(80, 20);
            this.TxtID.Name = "TxtID";
            this.TxtID.ReadOnly = true;
            this.TxtID.Size = new System.Drawing.Size(154, 21);
            this.TxtID.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 32;
            this.label2.Text = "密    级：";
            // 
            // NumLevel
            // 
            this.NumLevel.Location = new System.Drawing.Point(308, 19);
            this.NumLevel.Name = "NumLevel";
            this.NumLevel.Size = new System.Drawing.Size(148, 21);
            this.NumLevel.TabIndex = 33;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 34;
            this.label3.Text = "标    题：";
            // 
            // TxtTitle
            // 
            this.TxtTitle.BackColor = System.Drawing.Color.White;
            this.TxtTitle.Location = new System.Drawing.Point(80, 49);
            this.TxtTitle.MaxLength = 78;
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new System.Drawing.Size(376, 21);
            this.TxtTitle.TabIndex = 35;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 36;
            this.label4.Text = "来    源：";
            // 
            // TxtSource
            // 
            this.TxtSource.BackColor = System.Drawing.Color.White;
            this.TxtSource.Location = new System.Drawing.Point(80, 80);
            this.TxtSource.MaxLength = 60;
            this.TxtSource.Name = "TxtSource";
            this.TxtSource.Size = new System.Drawing.Size(154, 21);
            this.TxtSource.TabIndex = 37;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(240, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 38;
            this.label5.Text = "作    者：";
            // 
            // TxtAuthor
            // 
            this.TxtAuthor.BackColor = System.Drawing.Color.White;
            this.TxtAuthor.Location = new System.Drawing.Point(308, 80);
            this.TxtAuthor.MaxLength = 60;
            this.TxtAuthor.Name = "TxtAuthor";
            this.TxtAuthor.Size = new System.Drawing.Size(148, 21);
            this.TxtAuthor.TabIndex = 39;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 40;
            this.label6.Text = "所属分类：";
            // 
            // CmbClassify
            // 
            this.CmbClassify.BackColor = System.Drawing.Color.White;
            this.CmbClassify.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbClassify.FormattingEnabled = true;
            this.CmbClassify.Location = new System.Drawing.Point(80, 111);
            this.CmbClassify.MaxDropDownItems = 30;
            this.CmbClassify.Name = "CmbClassify";
            this.CmbClassify.Size = new System.Drawing.Size(154, 20);
            this.CmbClassify.TabIndex = 41;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 144);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 42;
            this.label7.Text = "摘    要：";
            // 
            // TxtSummary
            // 
            this.TxtSummary.BackColor = System.Drawing.Color.White;
            this.TxtSummary.Location = new System.Drawing.Point(80, 140);
            this.TxtSummary.MaxLength = 500;
            this.TxtSummary.Multiline = true;
            this.TxtSummary.Name = "TxtSummary";
            this.TxtSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtSummary.Size = new System.Drawing.Size(376, 48);
            this.TxtSummary.TabIndex = 43;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.TxtID);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.NumLevel);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.TxtTitle);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.TxtSource);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.TxtAuthor);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.CmbClassify);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.TxtSummary);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(468, 200);
            this.groupBox3.TabIndex = 46;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基本信息";
            // 
            // groupPic
            // 
            this.groupPic.Controls.Add(this.Pic);
            this.groupPic.Controls.Add(this.linkUpLoadImg);
            this.groupPic.Controls.Add(this.linkDeleteImg);
            this.groupPic.Location = new System.Drawing.Point(480, 6);
            this.groupPic.Name = "groupPic";
            this.groupPic.Size = new System.Drawing.Size(145, 124);
            this.groupPic.TabIndex = 47;
            this.groupPic.TabStop = false;
            this.groupPic.Text = "封面图片";
            // 
            // groupFiles
            // 
            this.groupFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupFiles.Controls.Add(this.linkFileDelete);
            this.groupFiles.Controls.Add(this.linkFileUpload);
            this.groupFiles.Controls.Add(this.LViewFiles);
            this.groupFiles.Enabled = false;
            this.groupFiles.Location = new System.Drawing.Point(628, 6);
            this.groupFiles.Name = "groupFiles";
            this.groupFiles.Size = new System.Drawing.Size(349, 124);
            this.groupFiles.TabIndex = 48;
            this.groupFiles.TabStop = false;
            this.groupFiles.Text = "相关图片、相关文档、音视频";
            // 
            // LViewFiles
            // 
            this.LViewFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LViewFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.LViewFiles.FullRowSelect = true;
            this.LViewFiles.GridLines = true;
            this.LViewFiles.HideSelection = false;
            this.LViewFiles.Location = new System.Drawing.Point(8, 18);
            this.LViewFiles.MultiSelect = false;
            this.LViewFiles.Name = "LViewFiles";
            this.LViewFiles.Size = new System.Drawing.Size(333, 96);
            this.LViewFiles.TabIndex = 18;
            this.LViewFiles.UseCompatibleStateImageBehavior = false;
            this.LViewFiles.View = System.Windows.Forms.View.Details;
            this.LViewFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LViewFiles_MouseDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "标识";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "所属类别";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "文件格式";
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "文件大小";
            this.columnHeader4.Width = 70;
            // 
            // MenuFile
            // 
            this.MenuFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFileUpload,
            this.toolStripMenuItem1,
            this.MenuFileDelete});
            this.MenuFile.Name = "MenuFile";
            this.MenuFile.Size = new System.Drawing.Size(101, 54);
            // 
            // MenuFileUpload
            // 
            this.MenuFileUpload.Name = "MenuFileUpload";
            this.MenuFileUpload.Size = new System.Drawing.Size(100, 22);
            this.MenuFileUpload.Text = "上传";
            this.MenuFileUpload.Click += new System.EventHandler(this.MenuFileUpload_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(97, 6);
            // 
            // MenuFileDelete
            // 
            this.MenuFileDelete.Name = "MenuFileDelete";
            this.MenuFileDelete.Size = new System.Drawing.Size(100, 22);
            this.MenuFileDelete.Text = "删除";
            this.MenuFileDelete.Click += new System.EventHandler(this.MenuFileDelete_Click);
            // 
            // FrmRecordNews
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 708);
            this.Controls.Add(this.groupFiles);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupPic);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnNew);
            this.Name = "FrmRecordNews";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "资讯信息采编工具";
            this.Load += new System.EventHandler(this.FrmRecordNews_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumLevel)).EndInit();
            this.groupPic.ResumeLayout(false);
            this.groupPic.PerformLayout();
            this.groupFiles.ResumeLayout(false);
            this.groupFiles.PerformLayout();
            this.MenuFile.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private Miderel.Caibian.LnHtmlEditor4Record HtmlEditor1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel Pic;
        private System.Windows.Forms.LinkLabel linkDeleteImg;
        private System.Windows.Forms.LinkLabel linkUpLoadImg;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupPic;
        private System.Windows.Forms.GroupBox groupFiles;
        private System.Windows.Forms.LinkLabel linkFileDelete;
        private System.Windows.Forms.LinkLabel linkFileUpload;
        private System.Windows.Forms.ListView LViewFiles;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ContextMenuStrip MenuFile;
        private System.Windows.Forms.ToolStripMenuItem MenuFileUpload;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuFileDelete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown NumLevel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TxtSource;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TxtAuthor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CmbClassify;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TxtSummary;
    }
}
