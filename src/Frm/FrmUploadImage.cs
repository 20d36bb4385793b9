/*
 * Lets a user pick an image file, preview and zoom it, optionally shrink it, and upload it through
 * RemotingWebServer, either as a new image or as a replacement for an existing site resource.
 * TbarOpen_Click opens and decodes the file and hands it to LoadImage, which records its size,
 * fills the resize boxes and enables the upload button and side panel. linkDo_LinkClicked resizes
 * the previewed image with DealImg and sets IsDealImage, so TbarUpdate_Click re-encodes it as JPEG
 * instead of sending the file's own bytes. TbarUpdate_Click enforces title and size limits, calls
 * CreateImage or UpdateImage depending on whether UploadResInfo is set, caches a 96x96 thumbnail
 * and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Miderel.Db.Meta;
using Miderel.Web;
using Miderel.Base;

namespace Miderel.Frm
{
    /// <summary>
    /// 上传图片窗口
    /// </summary>
    internal partial class FrmUploadImage : Form
    {
        /// <summary>
        /// Carries the path, ID, site, name, extension and bytes that are sent to the server.
        /// </summary>
        private ImgInfo mImgInfo;
        /// <summary>
        /// Pixel width of the image now in Pic; it is the base for zoom sizes and the divisor in
        /// the keep-ratio math, and stays 0 until LoadImage runs.
        /// </summary>
        private int mWidth;
        private int mHeight;
        /// <summary>
        /// Guard flag that stops numWidth and numHeight from re-triggering each other's ratio
        /// update, and stops LoadImage's own value changes from doing so.
        /// </summary>
        private bool mCanChange;
        /// <summary>
        /// Sent to the server only when mIsCreatCustomThumb is true; the labels in GroupThumb show
        /// it.
        /// </summary>
        private Size mThumbSize;
        private bool mIsCreatCustomThumb;
        /// <summary>
        /// When 1, the title box is read-only and opening a file does not replace the title with
        /// the file name.
        /// </summary>
        private byte mTitleType;
        /// <summary>
        /// True once the preview has been resized, which makes upload encode Pic.Image as JPEG
        /// rather than reread the chosen file.
        /// </summary>
        private bool IsDealImage;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pImgPath">图片路径</param>
        /// <param name="pThumbSize">缩略图大小</param>
        /// <param name="pTitleType">标题类型 0 不是 1 文件名</param>
        /// <param name="pFilter">过滤扩展名</param>
        public FrmUploadImage(string pImgPath, bool pIsCreatThumb, Size pThumbSize, byte pTitleType, string pFilter)
        {
            InitializeComponent();
            mImgInfo = new ImgInfo();
            mImgInfo.Path = pImgPath;
            mThumbSize = pThumbSize;
            this.mIsCreatCustomThumb = pIsCreatThumb;
            this.GroupThumb.Visible = pIsCreatThumb;
            labelThumbWidth.Text = pThumbSize.Width.ToString();
            labelThumbHeight.Text = pThumbSize.Height.ToString();
            mTitleType = pTitleType;
            // Title type 1 locks the title box.
            if (pTitleType == 1)
            {
                TxtTitle.ReadOnly = true;
            }
            if (pFilter != null && pFilter.Length > 0)
            {
                // Narrows the dialog to one extension; for example pFilter "png" gives the filter
                // "png文件|*.png".
                OpenDlg.Filter = pFilter + "文件|*." + pFilter;
            }
            TxtTitle.Text = mImgInfo.Name;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pSiteResInfo">站点资源</param>
        /// <param name="pThumbSize">缩略图大小</param>
        /// <param name="pTitleType">标题类型 0 不是 1 文件名</param>
        /// <param name="pFilter">过滤扩展名</param>
        public FrmUploadImage(SiteResInfo pSiteResInfo, bool pIsCreatThumb, Size pThumbSize, byte pTitleType, string pFilter)
        {
            InitializeComponent();
            // Setting UploadResInfo here is what makes TbarUpdate_Click call UpdateImage instead
            // of CreateImage.
            UploadResInfo = pSiteResInfo;
            mImgInfo = new ImgInfo();
            mImgInfo.Path = UploadResInfo.Path;
            mImgInfo.ID = UploadResInfo.ID;
            mImgInfo.SiteID = UploadResInfo.SiteID;
            mImgInfo.Name = UploadResInfo.Title;
            mThumbSize = pThumbSize;
            this.mIsCreatCustomThumb = pIsCreatThumb;
            this.GroupThumb.Visible = pIsCreatThumb;
            labelThumbWidth.Text = pThumbSize.Width.ToString();
            labelThumbHeight.Text = pThumbSize.Height.ToString();
            mTitleType = pTitleType;
            if (pTitleType == 1)
            {
                TxtTitle.ReadOnly = true;
            }
            if (pFilter != null && pFilter.Length > 0)
            {
                OpenDlg.Filter = pFilter + "文件|*." + pFilter;
            }
            TxtTitle.Text = mImgInfo.Name;
        }

        /// <summary>
        /// 站点资源
        /// </summary>
        public SiteResInfo UploadResInfo;

        /// <summary>
        /// 文件流
        /// </summary>
        public FileStream mFileStream;

        /// <summary>
        /// 载入图片
        /// </summary>
        /// <param name="pImage"></param>
        private void LoadImage(Image pImage)
        {
            //更新图像
            Pic.Image = pImage;
            // The image's own size, not the PictureBox size, so zooming starts from the real
            // pixels.
            mWidth = Pic.Image.Width;
            mHeight = Pic.Image.Height;
            labelImgWidth.Text = mWidth.ToString();
            labelImgHeight.Text = mHeight.ToString();
            // Cleared so that setting numWidth and numHeight below does not run the keep-ratio
            // handlers against each other.
            mCanChange = false;
            // The numeric boxes allow only 1 to 1024, and setting Value above Maximum would throw,
            // so larger sizes are capped at 1024.
            if (mWidth < 1024)
            {
                numWidth.Value = mWidth;
            }
            else
            {
                numWidth.Value = 1024;
            }
            if (mHeight < 1024)
            {
                numHeight.Value = mHeight;
            }
            else
            {
                numHeight.Value = 1024;
            }
            mCanChange = true;
            PicBar1.Enabled = true;
            Pan.Enabled = true;
            TbarUpdate.Enabled = true;
            // Reapplies the current zoom level to the new image size.
            PicBar1_Scroll(null, null);
        }

        /// <summary>
        /// 打开图像文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TbarOpen_Click(object sender, EventArgs e)
        {
            if (OpenDlg.ShowDialog() == DialogResult.OK)
            {
                // Upload stays disabled unless the new file decodes; LoadImage re-enables it.
                TbarUpdate.Enabled = false;
                labInfo.Text = OpenDlg.FileName;
                FileInfo FInfo = new FileInfo(OpenDlg.FileName);
                // 5 MB limit, 5,242,880 bytes; larger files are rejected before any decoding.
                if (FInfo.Length > 1024 * 1024 * 5) //最大5M
                {
                    MessageBox.Show("图片太大，请使用专业图像处理软件进行处理然后再尝试上传!！", "上传限制", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The byte count in fixed-point form, for example 2048 shows as "2048.00".
                labSize.Text = FInfo.Length.ToString("F");
                if (mTitleType != 1)
                {
                    TxtTitle.Text = FInfo.Name;
                }
                // Extension includes the leading dot, so ".png" becomes "png"; a file with no
                // extension keeps the previous Ext.
                if(FInfo.Extension.Length>0)
                {
                    mImgInfo.Ext = FInfo.Extension.Substring(1);
                }
                Pic.Image = null;
                // A fresh file starts unprocessed, so upload will send its original bytes.
                IsDealImage = false;
                // The previous stream is closed before the new one opens; the new stream stays
                // open because a GDI+ image made by Image.FromStream needs its stream for as long
                // as the image is used.
                if (mFileStream != null)
                {
                    mFileStream.Close();
                }
                mFileStream = new FileStream(OpenDlg.FileName, FileMode.Open, FileAccess.Read);
                try
                {
                    Image lImage = Image.FromStream(mFileStream);
                    LoadImage(lImage);
                }
                catch (Exception Exp)
                {
                    // On a decode failure only the message is shown, and the upload button stays
                    // disabled.
                    MessageBox.Show(Exp.Message);
                }
            }
        }

        /// <summary>
        /// 上传图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TbarUpdate_Click(object sender, EventArgs e)
        {
            TxtTitle.Text = TxtTitle.Text.Trim();
            if (TxtTitle.Text.Length == 0)
            {
                MessageBox.Show("请先设置图片标题");
                return;
            }
            MemoryStream lStream;
            // A resized image is re-encoded as JPEG at quality 60 and the extension is forced to
            // "jpg" to match.
            if (IsDealImage)
            {
                lStream = new MemoryStream();
                ImageCodecInfo lCodec = GetJpegEncoder();
                EncoderParameters lParams = new EncoderParameters();
                lParams.Param[0] = new EncoderParameter(Encoder.Quality, (long)60);
                Pic.Image.Save(lStream, lCodec, lParams);
                mImgInfo.Ext = "jpg";
            }
            else
            {
                // Otherwise the original file is read again from disk into memory.
                using (FileStream lr = new FileStream(OpenDlg.FileName, FileMode.Open, FileAccess.Read))
                {
                    Byte[] lBytes = new byte[lr.Length];
                    lr.Read(lBytes, 0, lBytes.Length);
                    lStream = new MemoryStream(lBytes);
                }
            }
            // Hard limit of 1 MB, 1,048,576 bytes; the resize panel is shown and the upload stops.
            if (lStream.Length > 1024 * 1024)
            {
                MessageBox.Show("请对您的图像进行压缩处理，不允许上传超过1M的图片\n过大的图片会造成下载缓慢，严重影响用户体验！\n在保持必要清晰度的同时，图片文件越小越好！");
                Pan.Show();
                return;
            }
            else if (lStream.Length > 163840 && MessageBox.Show("你的图片文件尺寸超过了160K，\n大图片会造成下载缓慢，严重影响用户体验！\n在保持必要清晰度的同时，图片文件越小越好！\n是否对图像文件进行处理？", "友情提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Between 160 KB (163,840 bytes) and 1 MB the user is asked; answering Yes opens
                // the resize panel and stops, answering No uploads as is.
                Pan.Show();
                return;
            }
            mImgInfo.Data = lStream.ToArray();
            mImgInfo.Name = TxtTitle.Text;
            ReturnInfo lReturn;
            // No existing resource means a new image; the server returns the new ID as text in
            // Info.
            if (UploadResInfo == null)
            {
                if (mIsCreatCustomThumb)
                {
                    lReturn = RemotingWebServer.CreateImage(mImgInfo, mThumbSize);
                }
                else
                {
                    lReturn = RemotingWebServer.CreateImage(mImgInfo);
                }
                if (lReturn.Result)
                {
                    // If Info does not parse, TryParse leaves the ID at 0.
                    uint.TryParse(lReturn.Info, out mImgInfo.ID);
                    UploadResInfo = mImgInfo.ToSiteResInfo();
                }
            }
            else
            {
                // An existing resource is replaced in place, and on success its local copy gets
                // the new title, extension, time and length.
                if (mIsCreatCustomThumb)
                {
                    lReturn = RemotingWebServer.UpdateImage(mImgInfo, mThumbSize);
                }
                else
                {
                    lReturn = RemotingWebServer.UpdateImage(mImgInfo);
                }
                if (lReturn.Result)
                {
                    UploadResInfo.Title = mImgInfo.Name;
                    UploadResInfo.Ext = mImgInfo.Ext;
                    UploadResInfo.CreateDt = DateTime.Now;
                    UploadResInfo.Len = mImgInfo.Length;
                }
            }
            // After a successful upload, a 96x96 letterboxed thumbnail is written to the image
            // cache as "{ID}_thumb.{Ext}"; any failure here is swallowed so the upload still
            // counts as done.
            if (lReturn.Result)
            {
                try
                {
                    Image lThumb = DealImg2(Pic.Image, new Size(96,96));
                    using (FileStream lImageStream = new FileStream(Program.ImageCachePath + "\\" + mImgInfo.ID + "_thumb." + mImgInfo.Ext, FileMode.Create, FileAccess.Write, FileShare.Read))
                    {
                        lThumb.Save(lImageStream, ImageFormat.Jpeg);
                        lImageStream.Close();
                    }
                }
                catch
                { }
                // DialogResult.OK tells the caller to read UploadResInfo.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // On failure the form stays open and shows the server's Info text.
                MessageBox.Show(lReturn.Info);
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TbarClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 获取编码器
        /// </summary>
        /// <returns></returns>
        private ImageCodecInfo GetJpegEncoder()
        {
            // Scans the codecs from GetImageDecoders for the one whose FormatID is the JPEG GUID,
            // returning null if none matches.
            ImageCodecInfo[] lCodecInfo = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo iCodec in lCodecInfo)
            {
                if (iCodec.FormatID == ImageFormat.Jpeg.Guid)
                {
                    return iCodec;
                }
            }
            return null;
        }

        /// <summary>
        /// 二次处理图片
        /// </summary>
        /// <param name="pImage"></param>
        /// <param name="pSize"></param>
        /// <returns></returns>
        private Image DealImg2(Image pImage, Size pSize)
        {
            // Fits the image inside pSize keeping its aspect ratio and centres it on a white
            // background.
            double lScale = (double)pImage.Width / (double)pImage.Height;
            Bitmap lBitmap = new Bitmap(pSize.Width, pSize.Height);
            Graphics lgResized = Graphics.FromImage(lBitmap);
            lgResized.FillRectangle(Brushes.White, new Rectangle(0, 0, pSize.Width, pSize.Height));

            lgResized.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            lgResized.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            lgResized.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // A wider image fills the width and is centred vertically: a 400x200 image into 96x96
            // gives ratio 2 > 1, so it is drawn 96x48 at y = (96-48)/2 = 24. Otherwise it fills
            // the height and is centred horizontally, so a 200x400 image is drawn 48x96 at x = 24.
            if (lScale > (double)pSize.Width / (double)pSize.Height)
            {
                lgResized.DrawImage(pImage,
                    new Rectangle(0, (pSize.Height - (int)(pSize.Width / lScale)) / 2, pSize.Width,(int)(pSize.Width / lScale)),
                    0, 0, pImage.Width, pImage.Height, GraphicsUnit.Pixel);
            }
            else
            {
                lgResized.DrawImage(pImage,
                   new Rectangle((pSize.Width - (int)(pSize.Height * lScale)) / 2, 0, (int)(pSize.Height * lScale),pSize.Height),
                   0, 0, pImage.Width, pImage.Height, GraphicsUnit.Pixel);
            }
            lgResized.Dispose();
            return lBitmap;
        }

        /// <summary>
        /// 处理图片
        /// </summary>
        /// <param name="pImage"></param>
        /// <param name="pSize"></param>
        /// <returns></returns>
        private Image DealImg(Image pImage, Size pSize)
        {
            // Stretches the whole image to exactly pSize with no aspect correction; the keep-ratio
            // checkbox only shapes the numbers passed in.
            Bitmap lBitmap = new Bitmap(pSize.Width, pSize.Height);
            Graphics lgResized = Graphics.FromImage(lBitmap);
            lgResized.FillRectangle(Brushes.White, new Rectangle(0, 0, pSize.Width, pSize.Height));

            lgResized.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            lgResized.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            lgResized.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            lgResized.DrawImage(pImage,
                new Rectangle(0, 0, pSize.Width, pSize.Height),
                0, 0, pImage.Width, pImage.Height, GraphicsUnit.Pixel);
            lgResized.Dispose();
            return lBitmap;
        }

        /// <summary>
        /// 缩放改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PicBar1_Scroll(object sender, EventArgs e)
        {
            // The track bar runs from -90 to 90. Positive steps add 10% each, so 5 gives 150% and
            // a 400 px width becomes 600. Non-positive steps remove 1% each, so -30 gives 70% and
            // 400 becomes 280. Integer division truncates.
            if (PicBar1.Value > 0)
            {
                labPercent.Text = (100 + 100 * PicBar1.Value / 10).ToString() + "%";
                Pic.Size = new Size(mWidth + (mWidth * PicBar1.Value / 10), mHeight + (mHeight * PicBar1.Value / 10));
            }
            else
            {
                labPercent.Text = (100 + 100 * PicBar1.Value / 100).ToString() + "%";
                Pic.Size = new Size(mWidth + (mWidth * PicBar1.Value / 100), mHeight + (mHeight * PicBar1.Value / 100));
            }
        }

        /// <summary>
        /// 完成显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmUploadImage_Shown(object sender, EventArgs e)
        {
            // Before any image is loaded, the preview box fills the scroll panel.
            Pic.Size = panel2.Size;
        }

        /// <summary>
        /// 图像转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TbarPic_Click(object sender, EventArgs e)
        {
            // Toggles the resize panel; the upload size checks open it with Pan.Show.
            Pan.Visible = !Pan.Visible;
        }

        /// <summary>
        /// 宽度改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numWidth_ValueChanged(object sender, EventArgs e)
        {
            // Only recomputes when keep-ratio is checked and no other update is in progress.
            if (CheckRit.Checked && mCanChange)
            {
                mCanChange = false;
                // Height follows width by integer math: an 800x600 image with width 400 gives
                // 400*600/800 = 300. Results of 1024 or more are capped at 1024.
                if (numHeight.Value != ((int)numWidth.Value) * mHeight / mWidth)
                {
                    if (((int)numWidth.Value)* mHeight / mWidth < 1024)
                    {
                        numHeight.Value = ((int)numWidth.Value) * mHeight / mWidth;
                    }
                    else
                    {
                        numHeight.Value = 1024;
                    }
                }
                // Re-armed only after numHeight is set, so its handler skipped the change.
                mCanChange = true;
            }
        }

        /// <summary>
        /// 高度改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numHeight_ValueChanged(object sender, EventArgs e)
        {
            if (CheckRit.Checked && mCanChange)
            {
                mCanChange = false;
                // Mirror of the width handler: a 800x600 image with height 300 gives width
                // 300*800/600 = 400, capped at 1024.
                if (numWidth.Value != ((int)numHeight.Value * mWidth / mHeight))
                {
                    if ( (int)numHeight.Value * mWidth / mHeight < 1024)
                    {
                        numWidth.Value = ((int)numHeight.Value * mWidth / mHeight);
                    }
                    else
                    {
                        numWidth.Value = 1024;
                    }
                }
                mCanChange = true;
            }
        }

        /// <summary>
        /// Resizes the current preview image, which may already have been resized, so repeated
        /// clicks build on the last result. LoadImage then makes the new size the base for zoom and
        /// ratio. IsDealImage is set only after LoadImage returns.
        /// </summary>
        private void linkDo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LoadImage(DealImg(Pic.Image, new Size((int)numWidth.Value, (int)numHeight.Value)));
            IsDealImage = true;
        }
    }
}
