/*
 * Lets the user pick an image file, preview it with a zoom bar, optionally shrink it to at most
 * 1024 pixels per side, and upload it for a database record. TbarOpen_Click decodes the chosen
 * file and hands it to LoadImage, which fills the size fields and enables uploading;
 * linkDo_LinkClicked resizes the shown image through DealImg and reloads it the same way.
 * TbarUpdate_Click then sends either the original file bytes or a JPEG re-encoding of the resized
 * image, applying size limits, and on success stores the returned ID in the CImage and closes with
 * OK. The mCanChange flag stops the width and height handlers from re-triggering each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Common;
using Miderel.Web;
namespace Miderel.Ctrl.Editor
{
    internal class FrmUploadDbImage : Form
    {
        /// <summary>
        /// Pixel width of the image currently shown; it is the base for zoom and for the
        /// aspect-ratio calculations, together with mHeight.
        /// </summary>
        private int mWidth;

        private int mHeight;

        /// <summary>
        /// Guard that is false while one size box is being set by code, so the other box's
        /// ValueChanged handler does nothing.
        /// </summary>
        private bool mCanChange;

        /// <summary>
        /// True once the shown image has been resized, which makes the upload re-encode it as JPEG
        /// instead of sending the file's own bytes.
        /// </summary>
        private bool IsDealImage;

        /// <summary>
        /// Record filled by this form: Ext and Data before upload, ID after a successful upload.
        /// </summary>
        private CImage mCImage;

        private int mDbId;

        /// <summary>
        /// Kept as a field because an Image created with Image.FromStream needs its stream to stay
        /// open for the image's lifetime.
        /// </summary>
        private FileStream mFileStream;

        private IContainer components;

        private ToolStrip toolStrip1;

        private ToolStripLabel TbarTotal;

        private ToolStripButton TbarOpen;

        private ToolStripButton TbarUpdate;

        private ToolStripSeparator toolStripSeparator1;

        private OpenFileDialog OpenDlg;

        private ToolStripLabel toolStripLabel1;

        private Panel Pan;

        private PictureBox Pic;

        private Panel panel2;

        private TrackBar PicBar1;

        private Label label2;

        private Label labPercent;

        private ToolStripButton TbarPic;

        private ToolStripButton TbarClose;

        private Panel panel3;

        private Label labInfo;

        private Label labelImgHeight;

        private Label labelImgWidth;

        private Label label3;

        private Label label1;

        private Splitter splitter1;

        private Label label4;

        private Label label5;

        private CheckBox CheckRit;

        private LinkLabel linkDo;

        private NumericUpDown numHeight;

        private NumericUpDown numWidth;

        private Label labSize;

        public FrmUploadDbImage(CImage pCImage, int pDbId)
        {
            this.InitializeComponent();
            this.mCImage = pCImage;
            this.mDbId = pDbId;
        }

        private void LoadImage(Image pImage)
        {
            // Every later size, zoom and ratio calculation uses the dimensions of this image.
            this.Pic.Image = pImage;
            this.mWidth = this.Pic.Image.Width;
            this.mHeight = this.Pic.Image.Height;
            this.labelImgWidth.Text = this.mWidth.ToString();
            this.labelImgHeight.Text = this.mHeight.ToString();
            // Cleared while both boxes are set so the ratio handlers do not rewrite one box from
            // the other during the load.
            this.mCanChange = false;
            // The size boxes accept 1 to 1024, so a larger side is capped: a 1600x900 image gives
            // 1024 and 900.
            if (this.mWidth < 1024)
            {
                this.numWidth.Value = this.mWidth;
            }
            else
            {
                this.numWidth.Value = 1024m;
            }
            if (this.mHeight < 1024)
            {
                this.numHeight.Value = this.mHeight;
            }
            else
            {
                this.numHeight.Value = 1024m;
            }
            this.mCanChange = true;
            this.PicBar1.Enabled = true;
            this.Pan.Enabled = true;
            this.TbarUpdate.Enabled = true;
            // Reapplies the zoom bar's current value to the new image size.
            this.PicBar1_Scroll(null, null);
        }

        private void TbarOpen_Click(object sender, EventArgs e)
        {
            if (this.OpenDlg.ShowDialog() == DialogResult.OK)
            {
                // Stays disabled until LoadImage succeeds, so a rejected or undecodable file
                // cannot be uploaded.
                this.TbarUpdate.Enabled = false;
                this.labInfo.Text = this.OpenDlg.FileName;
                FileInfo fileInfo = new FileInfo(this.OpenDlg.FileName);
                // 5242880 bytes is 5 MB; larger files are refused before any decoding.
                if (fileInfo.Length > 5242880L)
                {
                    MessageBox.Show("图片太大，请使用专业图像处理软件进行处理然后再尝试上传!！", "上传限制", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.labSize.Text = fileInfo.Length.ToString("F");
                    if (fileInfo.Extension.Length > 0)
                    {
                        // ".png" becomes "png"; a file without an extension leaves Ext as it was.
                        this.mCImage.Ext = fileInfo.Extension.Substring(1);
                    }
                    // A freshly opened file counts as unprocessed, so the upload will send its
                    // original bytes.
                    this.IsDealImage = false;
                    this.mFileStream = new FileStream(this.OpenDlg.FileName, FileMode.Open, FileAccess.Read);
                    Image pImage;
                    try
                    {
                        pImage = Image.FromStream(this.mFileStream);
                        this.LoadImage(pImage);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private void TbarUpdate_Click(object sender, EventArgs e)
        {
            MemoryStream memoryStream;
            // A resized image exists only as a Bitmap, so it is encoded as JPEG at quality 60 and
            // the extension switches to jpg to match.
            if (this.IsDealImage)
            {
                memoryStream = new MemoryStream();
                System.Drawing.Imaging.ImageCodecInfo jpegEncoder = this.GetJpegEncoder();
                System.Drawing.Imaging.EncoderParameters encoderParameters = new System.Drawing.Imaging.EncoderParameters();
                encoderParameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 60L);
                this.Pic.Image.Save(memoryStream, jpegEncoder, encoderParameters);
                this.mCImage.Ext = "jpg";
            }
            else
            {
                // The unprocessed file is read again by name, so the upload keeps its original
                // format and bytes.
                using (FileStream fileStream = new FileStream(this.OpenDlg.FileName, FileMode.Open, FileAccess.Read))
                {
                    byte[] bytes = new byte[fileStream.Length];
                    fileStream.Read(bytes, 0, bytes.Length);
                    memoryStream = new MemoryStream(bytes);
                }
            }
            // 1048576 bytes (1 MB) is a hard limit: the processing panel is shown and nothing is
            // sent.
            if (memoryStream.Length > 1048576L)
            {
                MessageBox.Show("请对您的图像进行压缩处理，不允许上传超过1M的图片\n过大的图片会造成下载缓慢，严重影响用户体验！\n在保持必要清晰度的同时，图片文件越小越好！");
                this.Pan.Show();
            }
            else if (memoryStream.Length > 163840L && MessageBox.Show("你的图片文件尺寸超过了160K，\n大图片会造成下载缓慢，严重影响用户体验！\n在保持必要清晰度的同时，图片文件越小越好！\n是否对图像文件进行处理？", "友情提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Above 163840 bytes (160 KB) the user may choose to process the image first;
                // answering No falls through to the upload.
                this.Pan.Show();
            }
            else
            {
                this.mCImage.Data = memoryStream.ToArray();
                // On success the result's Info carries the new image ID; otherwise it carries the
                // message shown to the user.
                ReturnInfo returnInfo = RemotingWebServer.UploadRecordImg(this.mDbId, this.mCImage);
                if (returnInfo.Result)
                {
                    this.mCImage.ID = uint.Parse(returnInfo.Info);
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
                else
                {
                    MessageBox.Show(returnInfo.Info);
                }
            }
        }

        private void TbarClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Walks the installed codecs and returns the first whose format is JPEG, or null when
        /// there is none.
        /// </summary>
        private System.Drawing.Imaging.ImageCodecInfo GetJpegEncoder()
        {
            System.Drawing.Imaging.ImageCodecInfo[] imageDecoders = System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders();
            for (int i = 0; i < imageDecoders.Length; i++)
            {
                System.Drawing.Imaging.ImageCodecInfo imageCodecInfo = imageDecoders[i];
                if (imageCodecInfo.FormatID == System.Drawing.Imaging.ImageFormat.Jpeg.Guid)
                {
                    return imageCodecInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// Draws pImage stretched into a new bitmap of exactly pSize. The white fill first gives
        /// any transparent area a white background in the result, which is later saved as JPEG.
        /// </summary>
        private Image DealImg(Image pImage, Size pSize)
        {
            Bitmap bitmap = new Bitmap(pSize.Width, pSize.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.FillRectangle(Brushes.White, new Rectangle(0, 0, pSize.Width, pSize.Height));
            graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphics.DrawImage(pImage, new Rectangle(0, 0, pSize.Width, pSize.Height), 0, 0, pImage.Width, pImage.Height, GraphicsUnit.Pixel);
            graphics.Dispose();
            return bitmap;
        }

        /// <summary>
        /// The bar runs from -90 to 90. A positive value adds a tenth per step: 5 gives 150% and a
        /// size of w + w*5/10. A negative value removes a hundredth per step: -30 gives 70%, so the
        /// range is 10% to 1000%.
        /// </summary>
        private void PicBar1_Scroll(object sender, EventArgs e)
        {
            if (this.PicBar1.Value > 0)
            {
                this.labPercent.Text = (100 + 100 * this.PicBar1.Value / 10).ToString() + "%";
                this.Pic.Size = new Size(this.mWidth + this.mWidth * this.PicBar1.Value / 10, this.mHeight + this.mHeight * this.PicBar1.Value / 10);
            }
            else
            {
                this.labPercent.Text = (100 + 100 * this.PicBar1.Value / 100).ToString() + "%";
                this.Pic.Size = new Size(this.mWidth + this.mWidth * this.PicBar1.Value / 100, this.mHeight + this.mHeight * this.PicBar1.Value / 100);
            }
        }

        private void FrmUploadImage_Shown(object sender, EventArgs e)
        {
            // Before any image is loaded, the picture box simply fills the scrolling panel.
            this.Pic.Size = this.panel2.Size;
        }

        private void TbarPic_Click(object sender, EventArgs e)
        {
            // Shows or hides the resize panel, which LoadImage enables once an image exists.
            this.Pan.Visible = !this.Pan.Visible;
        }

        private void numWidth_ValueChanged(object sender, EventArgs e)
        {
            if (this.CheckRit.Checked && this.mCanChange)
            {
                this.mCanChange = false;
                // Derives the height from the width at the original ratio with integer division: a
                // 1600x900 image with width 800 gives 800*900/1600 = 450, and the result is capped
                // at the box maximum of 1024.
                if (this.numHeight.Value != (int)this.numWidth.Value * this.mHeight / this.mWidth)
                {
                    if ((int)this.numWidth.Value * this.mHeight / this.mWidth < 1024)
                    {
                        this.numHeight.Value = (int)this.numWidth.Value * this.mHeight / this.mWidth;
                    }
                    else
                    {
                        this.numHeight.Value = 1024m;
                    }
                }
                this.mCanChange = true;
            }
        }

        private void numHeight_ValueChanged(object sender, EventArgs e)
        {
            if (this.CheckRit.Checked && this.mCanChange)
            {
                this.mCanChange = false;
                // Mirror of the width handler: a 1600x900 image with height 450 gives width
                // 450*1600/900 = 800, capped at 1024.
                if (this.numWidth.Value != (int)this.numHeight.Value * this.mWidth / this.mHeight)
                {
                    if ((int)this.numHeight.Value * this.mWidth / this.mHeight < 1024)
                    {
                        this.numWidth.Value = (int)this.numHeight.Value * this.mWidth / this.mHeight;
                    }
                    else
                    {
                        this.numWidth.Value = 1024m;
                    }
                }
                this.mCanChange = true;
            }
        }

        private void linkDo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The resized bitmap replaces the preview and becomes the new base for zoom and for
            // any further resizing.
            this.LoadImage(this.DealImg(this.Pic.Image, new Size((int)this.numWidth.Value, (int)this.numHeight.Value)));
            this.IsDealImage = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the resize panel Pan starts hidden and disabled, both size boxes range
        /// from 1 to 1024 with the ratio box checked, and the zoom bar ranges from -90 to 90.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmUploadDbImage));
            this.toolStrip1 = new ToolStrip();
            this.TbarTotal = new ToolStripLabel();
            this.TbarOpen = new ToolStripButton();
            this.TbarUpdate = new ToolStripButton();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.TbarClose = new ToolStripButton();
            this.TbarPic = new ToolStripButton();
            this.OpenDlg = new OpenFileDialog();
            this.Pan = new Panel();
            this.numHeight = new NumericUpDown();
            this.numWidth = new NumericUpDown();
            this.linkDo = new LinkLabel();
            this.label4 = new Label();
            this.label5 = new Label();
            this.CheckRit = new CheckBox();
            this.labelImgHeight = new Label();
            this.labelImgWidth = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.labPercent = new Label();
            this.PicBar1 = new TrackBar();
            this.label2 = new Label();
            this.Pic = new PictureBox();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.labSize = new Label();
            this.labInfo = new Label();
            this.splitter1 = new Splitter();
            this.toolStrip1.SuspendLayout();
            this.Pan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.numHeight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.numWidth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.PicBar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Pic).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            base.SuspendLayout();
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.TbarTotal,
                this.TbarOpen,
                this.TbarUpdate,
                this.toolStripLabel1,
                this.toolStripSeparator1,
                this.TbarClose,
                this.TbarPic
            });
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(753, 28);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            this.TbarTotal.Name = "TbarTotal";
            this.TbarTotal.Size = new System.Drawing.Size(0, 25);
            this.TbarTotal.ToolTipText = "总项数";
            this.TbarOpen.Image = (Image)componentResourceManager.GetObject("TbarOpen.Image");
            this.TbarOpen.ImageTransparentColor = Color.Magenta;
            this.TbarOpen.Name = "TbarOpen";
            this.TbarOpen.Size = new System.Drawing.Size(51, 25);
            this.TbarOpen.Text = "打开";
            this.TbarOpen.ToolTipText = "打开图片文件";
            this.TbarOpen.Click += new EventHandler(this.TbarOpen_Click);
            this.TbarUpdate.Enabled = false;
            this.TbarUpdate.Image = (Image)componentResourceManager.GetObject("TbarUpdate.Image");
            this.TbarUpdate.ImageTransparentColor = Color.Magenta;
            this.TbarUpdate.Name = "TbarUpdate";
            this.TbarUpdate.Size = new System.Drawing.Size(51, 25);
            this.TbarUpdate.Text = "上传";
            this.TbarUpdate.ToolTipText = "上传图片文件";
            this.TbarUpdate.Click += new EventHandler(this.TbarUpdate_Click);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 25);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            this.TbarClose.Alignment = ToolStripItemAlignment.Right;
            this.TbarClose.Image = (Image)componentResourceManager.GetObject("TbarClose.Image");
            this.TbarClose.ImageTransparentColor = Color.Magenta;
            this.TbarClose.Name = "TbarClose";
            this.TbarClose.Size = new System.Drawing.Size(75, 25);
            this.TbarClose.Text = "关闭窗口";
            this.TbarClose.Click += new EventHandler(this.TbarClose_Click);
            this.TbarPic.Image = (Image)componentResourceManager.GetObject("TbarPic.Image");
            this.TbarPic.ImageTransparentColor = Color.Magenta;
            this.TbarPic.Name = "TbarPic";
            this.TbarPic.Size = new System.Drawing.Size(75, 25);
            this.TbarPic.Text = "图片处理";
            this.TbarPic.Click += new EventHandler(this.TbarPic_Click);
            this.OpenDlg.Filter = "*.jpg;*.png;*.gif;*.bmp|*.jpg;*.png;*.gif;*.bmp;*.jpeg";
            this.OpenDlg.Title = "上传图片";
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
            this.Pan.Dock = DockStyle.Right;
            this.Pan.Enabled = false;
            this.Pan.Location = new System.Drawing.Point(615, 30);
            this.Pan.MinimumSize = new System.Drawing.Size(140, 0);
            this.Pan.Name = "Pan";
            this.Pan.Size = new System.Drawing.Size(140, 440);
            this.Pan.TabIndex = 15;
            this.Pan.Visible = false;
            this.numHeight.Location = new System.Drawing.Point(73, 122);
            this.numHeight.Maximum = new decimal(new int[]
            {
                1024,
                0,
                0,
                0
            });
            this.numHeight.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.numHeight.Name = "numHeight";
            this.numHeight.Size = new System.Drawing.Size(53, 21);
            this.numHeight.TabIndex = 14;
            this.numHeight.Value = new decimal(new int[]
            {
                100,
                0,
                0,
                0
            });
            this.numHeight.ValueChanged += new EventHandler(this.numHeight_ValueChanged);
            this.numWidth.Location = new System.Drawing.Point(73, 93);
            this.numWidth.Maximum = new decimal(new int[]
            {
                1024,
                0,
                0,
                0
            });
            this.numWidth.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.numWidth.Name = "numWidth";
            this.numWidth.Size = new System.Drawing.Size(53, 21);
            this.numWidth.TabIndex = 13;
            this.numWidth.Value = new decimal(new int[]
            {
                100,
                0,
                0,
                0
            });
            this.numWidth.ValueChanged += new EventHandler(this.numWidth_ValueChanged);
            this.linkDo.AutoSize = true;
            this.linkDo.Location = new System.Drawing.Point(44, 165);
            this.linkDo.Name = "linkDo";
            this.linkDo.Size = new System.Drawing.Size(53, 12);
            this.linkDo.TabIndex = 12;
            this.linkDo.TabStop = true;
            this.linkDo.Text = "确认压缩";
            this.linkDo.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkDo_LinkClicked);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "压缩高度：";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "压缩宽度：";
            this.CheckRit.AutoSize = true;
            this.CheckRit.Checked = true;
            this.CheckRit.CheckState = CheckState.Checked;
            this.CheckRit.Location = new System.Drawing.Point(27, 64);
            this.CheckRit.Name = "CheckRit";
            this.CheckRit.Size = new System.Drawing.Size(96, 16);
            this.CheckRit.TabIndex = 7;
            this.CheckRit.Text = "保持图片比例";
            this.CheckRit.UseVisualStyleBackColor = true;
            this.labelImgHeight.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.labelImgHeight.ForeColor = Color.Blue;
            this.labelImgHeight.Location = new System.Drawing.Point(73, 30);
            this.labelImgHeight.Name = "labelImgHeight";
            this.labelImgHeight.Size = new System.Drawing.Size(56, 18);
            this.labelImgHeight.TabIndex = 6;
            this.labelImgHeight.Text = "0";
            this.labelImgHeight.TextAlign = ContentAlignment.MiddleLeft;
            this.labelImgWidth.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.labelImgWidth.ForeColor = Color.Blue;
            this.labelImgWidth.Location = new System.Drawing.Point(73, 5);
            this.labelImgWidth.Name = "labelImgWidth";
            this.labelImgWidth.Size = new System.Drawing.Size(56, 18);
            this.labelImgWidth.TabIndex = 5;
            this.labelImgWidth.Text = "0";
            this.labelImgWidth.TextAlign = ContentAlignment.MiddleLeft;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "图片高度：";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "图片宽度：";
            this.labPercent.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.labPercent.ForeColor = Color.Blue;
            this.labPercent.Location = new System.Drawing.Point(711, 8);
            this.labPercent.Name = "labPercent";
            this.labPercent.Size = new System.Drawing.Size(33, 18);
            this.labPercent.TabIndex = 4;
            this.labPercent.Text = "100%";
            this.labPercent.TextAlign = ContentAlignment.MiddleLeft;
            this.PicBar1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.PicBar1.AutoSize = false;
            this.PicBar1.Enabled = false;
            this.PicBar1.Location = new System.Drawing.Point(566, 6);
            this.PicBar1.Maximum = 90;
            this.PicBar1.Minimum = -90;
            this.PicBar1.Name = "PicBar1";
            this.PicBar1.Size = new System.Drawing.Size(139, 22);
            this.PicBar1.TabIndex = 3;
            this.PicBar1.TickStyle = TickStyle.None;
            this.PicBar1.Scroll += new EventHandler(this.PicBar1_Scroll);
            this.label2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(501, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "缩放比例：";
            this.Pic.BackColor = Color.White;
            this.Pic.Location = new System.Drawing.Point(3, 3);
            this.Pic.Name = "Pic";
            this.Pic.Size = new System.Drawing.Size(332, 206);
            this.Pic.SizeMode = PictureBoxSizeMode.Zoom;
            this.Pic.TabIndex = 183;
            this.Pic.TabStop = false;
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = Color.White;
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.Pic);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(2, 30);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(3);
            this.panel2.Size = new System.Drawing.Size(610, 440);
            this.panel2.TabIndex = 184;
            this.panel3.Controls.Add(this.labSize);
            this.panel3.Controls.Add(this.labPercent);
            this.panel3.Controls.Add(this.labInfo);
            this.panel3.Controls.Add(this.PicBar1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(2, 470);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(753, 33);
            this.panel3.TabIndex = 185;
            this.labSize.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
            this.labSize.BackColor = Color.Transparent;
            this.labSize.Location = new System.Drawing.Point(352, 4);
            this.labSize.Name = "labSize";
            this.labSize.Size = new System.Drawing.Size(143, 27);
            this.labSize.TabIndex = 184;
            this.labSize.TextAlign = ContentAlignment.MiddleLeft;
            this.labInfo.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.labInfo.BackColor = Color.Transparent;
            this.labInfo.Location = new System.Drawing.Point(0, 3);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new System.Drawing.Size(346, 27);
            this.labInfo.TabIndex = 183;
            this.labInfo.TextAlign = ContentAlignment.MiddleLeft;
            this.splitter1.Dock = DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(612, 30);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 440);
            this.splitter1.TabIndex = 186;
            this.splitter1.TabStop = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(757, 505);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.splitter1);
            base.Controls.Add(this.Pan);
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.panel3);
            base.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            base.MinimumSize = new System.Drawing.Size(500, 360);
            base.Name = "FrmUploadDbImage";
            base.Padding = new Padding(2);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "图片上载";
            base.Shown += new EventHandler(this.FrmUploadImage_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.Pan.ResumeLayout(false);
            this.Pan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.numHeight).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.numWidth).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.PicBar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Pic).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
