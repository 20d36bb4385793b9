/*
 * Creates or edits a text piece, hosting CtrTextPiece for the content and a format combo whose
 * index maps through mFormats to a format byte. Saving is left to the control, and the form closes
 * with OK only when that save succeeds.
 */
using System;
using System.Windows.Forms;
using Miderel.Db.Meta;
using Miderel.Web;

namespace Miderel.Frm
{
    /// <summary>
    /// 新建或编辑站点的文本片段
    /// </summary>
    internal partial class FrmTextPiece : Form
    {
        /// <summary>
        /// 可选的数据格式，与CmbFormat的各项对应(名称同SiteResInfo.GetExtName)
        /// </summary>
        private static readonly byte[] mFormats = { 2, 3, 4, 7, 9 };

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pRes">要编辑的文本片段，为空时在pPath目录中新建</param>
        /// <param name="pPath">目录</param>
        public FrmTextPiece(SiteResInfo pRes, string pPath)
        {
            InitializeComponent();
            TextPieceInfo textPiece = pRes == null ? null : RemotingWebServer.ReadTextPiece(pRes.ID);
            if (textPiece == null)
            {
                // 不属于本站点的片段，CtrTextPiece保存时在其目录中新建
                textPiece = new TextPieceInfo();
                textPiece.Path = pPath;
                // Format 4 sits at index 2 of mFormats, so a new piece starts on 文本段落.
                textPiece.DataFormat = 4;
            }
            else
            {
                // An existing piece keeps its format; only a new piece can change it.
                CmbFormat.Enabled = false;
            }
            CmbFormat.SelectedIndex = Array.IndexOf(mFormats, textPiece.DataFormat);
            // This is set directly as well, because when IndexOf returns -1 the combo stays
            // unselected and the change handler skips the update.
            ctrTextPiece1.DataFormat = textPiece.DataFormat;
            ctrTextPiece1.LoadData(textPiece);
        }

        private void CmbFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmbFormat.SelectedIndex >= 0)
            {
                ctrTextPiece1.DataFormat = mFormats[CmbFormat.SelectedIndex];
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // btnOk has no DialogResult of its own, so a failed save leaves the dialog open.
            if (ctrTextPiece1.SaveData())
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
