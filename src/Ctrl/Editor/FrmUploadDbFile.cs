/*
 * Lets the user pick a local file and checks its size against a limit that depends on
 * Program.IsInternetVersion. It then uploads the file to database mDbId through RemotingWebServer
 * on a BackgroundWorker. The type combo sets the dialog filter and mCObject.ID.Code, and opening a
 * file sets mCObject.Ext and enables the upload button, so the object is filled in before DoWork
 * runs. DoWork sends the first block with UpLoadRecordFile to get a record ID, and that block is
 * the whole file if it is under 25600 bytes. It then streams the rest in 25600-byte parts with
 * UpLoadRecordFilePart. The upload button's caption switches it between start and cancel, and
 * RunWorkerCompleted either closes with DialogResult.OK or restores the idle controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Miderel.Common;
using Miderel.Web;

namespace Miderel.Ctrl.Editor
{
    /// <summary>
    /// 窗体：上传数字对象文件
    /// 建立时间：2011-04-16
    /// </summary>
    internal class FrmUploadDbFile : Form
    {
        /// <summary>
        /// Target database id passed to every RemotingWebServer call.
        /// </summary>
        private int mDbId;
        /// <summary>
        /// Upload descriptor; this form fills in its Code, Ext, Length, Data and ID before and
        /// during the upload.
        /// </summary>
        private CObject mCObject;

        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripLabel TbarTotal;
        private ToolStripButton TbarOpen;
        private ToolStripButton TbarUpLoad;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton TbarClose;
        private OpenFileDialog openFileDialog1;
        private ToolTip toolTip1;
        private BackgroundWorker backgroundWorker1;
        private ProgressBar progressBar1;
        private Label label4;
        private Label label1;
        private ToolStripLabel toolStripLabel2;
        private Label labInfo;
        private ToolStripLabel toolStripLabel3;
        private ToolStripComboBox TBarResType;

        public FrmUploadDbFile(int pDbId, CObject pCObject)
        {
            InitializeComponent();
            mDbId = pDbId;
            mCObject = pCObject;

            // The designer's item list is replaced so 多媒体 can be left out of the Internet version.
            // The change handler matches on text, not index, so each type keeps its code whichever
            // list is shown.
            TBarResType.Items.Clear();
            TBarResType.Items.Add("");
            TBarResType.Items.Add("图片");
            TBarResType.Items.Add("Flash");
            if (!Program.IsInternetVersion)
            {
                TBarResType.Items.Add("多媒体");
            }
            TBarResType.Items.Add("文档");
            // Setting index 1 fires TBarResType_SelectedIndexChanged, so the form starts as 图片
            // with Code 1 and the image filter.
            TBarResType.SelectedIndex = 1;
        }

        private void TbarOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                var lInfo = new FileInfo(openFileDialog1.FileName);

                // The Internet version caps files at 20 × 1024 × 1024 = 20,971,520 bytes, and
                // other builds cap them at 1 GB. A rejected file leaves the previous path and
                // upload button state unchanged.
                if (Program.IsInternetVersion)
                {
                    if (lInfo.Length > 20 * 1024 * 1024)
                    {
                        MessageBox.Show("请将文件的大小控制在20MB以内！", "上传限制", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (lInfo.Length > 1024 * 1024 * 1024)
                {
                    MessageBox.Show("请将文件的大小控制在1GB以内！", "上传限制", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // labInfo holds the full path, which TbarUpLoad_Click later hands to the worker as
                // its argument.
                labInfo.Text = openFileDialog1.FileName;
                label1.Text = @"文件大小：" + lInfo.Length.ToString("N0");

                // Stores the extension without its dot, e.g. ".jpg" becomes "jpg".
                mCObject.Ext = lInfo.Extension.Trim(new[] { '.' });
                TbarUpLoad.Enabled = true;                
            }
        }

        private void TbarUpLoad_Click(object sender, EventArgs e)
        {
            // The caption is the mode flag: 上传 starts a run, and any other caption (取消上传) requests
            // cancellation.
            if (TbarUpLoad.Text == "上传")
            {
                backgroundWorker1.RunWorkerAsync(labInfo.Text);
                TbarUpLoad.Text = "取消上传";
                TbarOpen.Enabled = false;
                label4.Enabled = true;
                progressBar1.Visible = true;
            }
            else
            {
                if (backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.CancelAsync();
                }
                // After a cancel the button stays disabled even once RunWorkerCompleted restores
                // its caption; only opening a file again enables it.
                TbarUpLoad.Enabled = false;
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread. Any exception falls into the empty catch, and the
                // result becomes false.
                using (var reader = new FileStream(e.Argument.ToString(), FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    mCObject.Length = (uint)reader.Length;
                    //小文件（<25K）直接采用标准上传，提速
                    byte[] buffer;
                    CObjID id;
                    // Files under 25600 bytes go in one UpLoadRecordFile call with their whole
                    // content. Larger files send only their first 25600 bytes that way and reuse
                    // the same buffer for the remaining parts.
                    if (mCObject.Length < 25600)
                    {
                        buffer = new byte[(int)mCObject.Length];
                        reader.Read(buffer, 0, buffer.Length);
                        mCObject.Data = buffer;

                        //上传标准参数
                        id = RemotingWebServer.UpLoadRecordFile(mDbId, mCObject);
                    }
                    else
                    {
                        //先上传标准参数
                        buffer = new byte[25600];//上传大小为25k
                        reader.Read(buffer, 0, buffer.Length);
                        mCObject.Data = buffer;

                        id = RemotingWebServer.UpLoadRecordFile(mDbId, mCObject);
                    }

                    // A positive ID means a record was created, and its DbIndex and ID are copied
                    // so each part addresses it. A non-positive ID ends with result false.
                    if (id.ID > 0)
                    {
                        mCObject.ID.DbIndex = id.DbIndex;
                        mCObject.ID.ID = id.ID;
                        //上传文件的分块数据
                        uint pos = (uint)reader.Position;//数据块的起始位置
                        // For a small file the stream is already at its end, so this read returns
                        // 0 and the loop is skipped. For a 60000-byte file, parts go at offsets
                        // 25600 (25600 bytes, 85%) and 51200 (8800 bytes, 100%), then a read of 0
                        // ends the loop.
                        int count = reader.Read(buffer, 0, buffer.Length);
                        while (count > 0)
                        {
                            // Progress uses the position after the read, so it reaches 100 before
                            // the last part is sent.
                            backgroundWorker1.ReportProgress((int)(reader.Position * 100 / reader.Length));
                            //当需要中断上传时，停止上传
                            if (backgroundWorker1.CancellationPending)
                            {
                                // Cancellation is checked once per part, before that part is sent,
                                // and parts already sent are not undone here.
                                e.Result = false;
                                return;
                            }

                            //当读取的数据不足缓冲区大小时，重建缓冲区
                            if (buffer.Length == count)
                            {
                                RemotingWebServer.UpLoadRecordFilePart(mDbId, mCObject.ID, pos, buffer);
                            }
                            else
                            {
                                // A short final read is copied into an exact-length array so the
                                // part carries no leftover bytes from the previous block.
                                var buf = new byte[count];
                                Array.Copy(buffer, buf, count);
                                RemotingWebServer.UpLoadRecordFilePart(mDbId, mCObject.ID, pos, buf);
                            }
                            // Records the offset of the next part before reading it.
                            pos = (uint)reader.Position;
                            count = reader.Read(buffer, 0, buffer.Length);
                        }
                        e.Result = true;
                        return;
                    }
                }
            }
            catch
            {
            }
            e.Result = false;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            label1.Text = @"已完成：" + e.ProgressPercentage + @"%";
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork sets Result on every path, the catch included, so this cast always gets a
            // bool.
            if ((bool)e.Result)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // On failure or cancellation the form returns to its idle state and keeps the
                // selected path in labInfo.
                TbarUpLoad.Text = "上传";
                TbarOpen.Enabled = true;
                label4.Enabled = false;
                progressBar1.Visible = false;
            }      
        }

        private void TbarClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmUploadFile_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing while busy only requests cancellation; the form does not wait for the worker
            // to stop.
            if (backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
            }
        }

        private void TBarResType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches on the item text; the empty item or any other text gives Code 0 and an
            // all-files filter.
            if (TBarResType.Text == "图片")
            {
                Text = @"上传图片";
                openFileDialog1.Filter = @"图片文件|*.jpg;*.png;*.gif;*.bmp;*.jpeg";
                mCObject.ID.Code = 1;
            }
            else if (TBarResType.Text == @"Flash")
            {
                Text = @"上传Flash";
                openFileDialog1.Filter = @"Flash文件|*.swf";
                mCObject.ID.Code = 2;
            }
            else if (TBarResType.Text == "多媒体")
            {
                Text = @"上传多媒体";
                openFileDialog1.Filter = @"音视频文件|*.mp3;*.wav;*.mid;*.midi;*.wma;*.wmv;*.rm;*.mpg;*.mpeg;*.avi;*.mov;*.3gp;*.rmvb;*.mp4;*.flv";
                mCObject.ID.Code = 3;
            }
            else if (TBarResType.Text == "文档")
            {
                Text = @"上传文档";
                openFileDialog1.Filter = @"文档|*.txt;*.doc;*.docx;*.xls;*.xlsx;*.pdf;*.caj;*.mlf;*.nh;*.kdh;*.xml;*.htm;*.html;*.djvu;*.rtf";
                mCObject.ID.Code = 4;
            }
            else
            {
                Text = @"上传文件";
                openFileDialog1.Filter = @"所有文件|*.*";
                mCObject.ID.Code = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the constructor replaces its combo items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(FrmUploadDbFile));
            this.toolStrip1 = new ToolStrip();
            this.TbarTotal = new ToolStripLabel();
            this.TbarOpen = new ToolStripButton();
            this.TbarUpLoad = new ToolStripButton();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.TbarClose = new ToolStripButton();
            this.toolStripLabel2 = new ToolStripLabel();
            this.toolStripLabel3 = new ToolStripLabel();
            this.TBarResType = new ToolStripComboBox();
            this.progressBar1 = new ProgressBar();
            this.openFileDialog1 = new OpenFileDialog();
            this.toolTip1 = new ToolTip(this.components);
            this.backgroundWorker1 = new BackgroundWorker();
            this.label1 = new Label();
            this.labInfo = new Label();
            this.label4 = new Label();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.TbarTotal,
                this.TbarOpen,
                this.TbarUpLoad,
                this.toolStripLabel1,
                this.toolStripSeparator1,
                this.TbarClose,
                this.toolStripLabel2,
                this.toolStripLabel3,
                this.TBarResType});
            this.toolStrip1.Location = new Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(521, 28);
            this.toolStrip1.TabIndex = 15;
            // 
            // TbarTotal
            // 
            this.TbarTotal.Name = "TbarTotal";
            this.TbarTotal.Size = new Size(0, 25);
            this.TbarTotal.ToolTipText = "总项数";
            // 
            // TbarOpen
            // 
            this.TbarOpen.Image = (Image)resources.GetObject("TbarOpen.Image");
            this.TbarOpen.ImageTransparentColor = Color.Magenta;
            this.TbarOpen.Name = "TbarOpen";
            this.TbarOpen.Size = new Size(51, 25);
            this.TbarOpen.Text = "打开";
            this.TbarOpen.ToolTipText = "打开图片文件";
            this.TbarOpen.Click += new EventHandler(this.TbarOpen_Click);
            // 
            // TbarUpLoad
            // 
            this.TbarUpLoad.Enabled = false;
            this.TbarUpLoad.Image = (Image)resources.GetObject("TbarUpLoad.Image");
            this.TbarUpLoad.ImageTransparentColor = Color.Magenta;
            this.TbarUpLoad.Name = "TbarUpLoad";
            this.TbarUpLoad.Size = new Size(51, 25);
            this.TbarUpLoad.Text = "上传";
            this.TbarUpLoad.ToolTipText = "上传图片文件";
            this.TbarUpLoad.Click += new EventHandler(this.TbarUpLoad_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(0, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 28);
            // 
            // TbarClose
            // 
            this.TbarClose.Alignment = ToolStripItemAlignment.Right;
            this.TbarClose.Image = (Image)resources.GetObject("TbarClose.Image");
            this.TbarClose.ImageTransparentColor = Color.Magenta;
            this.TbarClose.Name = "TbarClose";
            this.TbarClose.Size = new Size(75, 25);
            this.TbarClose.Text = "关闭窗口";
            this.TbarClose.Click += new EventHandler(this.TbarClose_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(0, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(91, 25);
            this.toolStripLabel3.Text = "数字对象类型：";
            // 
            // TBarResType
            // 
            this.TBarResType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TBarResType.Items.AddRange(new object[] {
                "",
                "图片",
                "Flash",
                "多媒体",
                "文档"});
            this.TBarResType.Name = "TBarResType";
            this.TBarResType.Size = new Size(121, 28);
            this.TBarResType.SelectedIndexChanged += new EventHandler(this.TBarResType_SelectedIndexChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = DockStyle.Top;
            this.progressBar1.Location = new Point(2, 30);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(521, 9);
            this.progressBar1.Style = ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 178;
            this.progressBar1.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "所有文件|*.*";
            this.openFileDialog1.Title = "上传文件";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // label1
            // 
            this.label1.BackColor = Color.White;
            this.label1.Location = new Point(181, 146);
            this.label1.Name = "label1";
            this.label1.Size = new Size(164, 20);
            this.label1.TabIndex = 180;
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labInfo
            // 
            this.labInfo.BackColor = Color.Transparent;
            this.labInfo.Dock = DockStyle.Bottom;
            this.labInfo.Location = new Point(2, 275);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new Size(521, 24);
            this.labInfo.TabIndex = 182;
            this.labInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = Color.White;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Enabled = false;
            this.label4.ForeColor = Color.Blue;
            this.label4.Image = (Image)resources.GetObject("label4.Image");
            this.label4.Location = new Point(2, 39);
            this.label4.Name = "label4";
            this.label4.Size = new Size(521, 236);
            this.label4.TabIndex = 179;
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmUploadDbFile
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(525, 301);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.labInfo);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(300, 100);
            this.Name = "FrmUploadDbFile";
            this.Padding = new Padding(2);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "上传文件";
            this.FormClosing += new FormClosingEventHandler(this.FrmUploadFile_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
