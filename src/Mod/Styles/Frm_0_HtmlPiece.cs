/*
 * Edits an HTML-piece module whose content lives in a separately stored text piece rather than in
 * the module's Data. The constructor loads the referenced piece into the CtrTextPiece editor
 * through RemotingWebServer.ReadTextPiece. OK asks the editor to save, then points the module's
 * condition at the saved piece's ID.
 */
using System;
using System.Windows.Forms;
using Miderel.Db.Condition;
using Miderel.Web;
using Miderel.Web.Eles;

namespace Miderel.Mod.Styles
{
    /// <summary>
    /// 静态模块配置（HTML片段）：HTML代码保存在格式为7的文本片段中，模块只记下片段的编号
    /// </summary>
    internal partial class Frm_0_HtmlPiece : Form
    {
        private WebMod mWebMod;

        public Frm_0_HtmlPiece(WebMod pWebMod)
        {
            this.InitializeComponent();
            this.mWebMod = pWebMod;
            // As in Frm_0_DataList, only a type 1 condition on Db "0" refers to an existing text
            // piece; otherwise the editor starts empty.
            if (this.mWebMod.Condition == null || this.mWebMod.Condition.Type != 1 || this.mWebMod.Condition.Db != "0")
            {
                this.ctrTextPiece1.LoadData(null);
                return;
            }
            WebDsCondition vCondition = (WebDsCondition)this.mWebMod.Condition;
            this.ctrTextPiece1.LoadData(RemotingWebServer.ReadTextPiece(vCondition.RecordId));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // If the editor's save fails, the WebMod is left unchanged and the dialog stays open.
            if (!this.ctrTextPiece1.SaveData())
            {
                return;
            }
            this.mWebMod.DsProvider = 0;
            this.mWebMod.DataFormat = 7;
            // Data is cleared because the content is reached through the condition's record ID on
            // Db "0". The module title follows the piece's title.
            this.mWebMod.Data = null;
            WebDsCondition vCondition = new WebDsCondition();
            vCondition.Db = "0";
            vCondition.RecordId = this.ctrTextPiece1.CurTextPiece.ID;
            this.mWebMod.Condition = vCondition;
            this.mWebMod.Title = this.ctrTextPiece1.CurTextPiece.Title;
            this.mWebMod.ModCacheSpan = 255;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
