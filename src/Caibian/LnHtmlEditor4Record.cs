/*
 * Wraps an HtmlEditor with two toolbars and a context menu so a user can format text and insert
 * images, animations, media and document links drawn from the record's resource list. Toolbar and
 * menu handlers mostly forward to htmlEditor1, while the insert handlers build markup that points
 * at database file or image URLs built from DbID, RecordID and a chosen resource. A snapshot-based
 * undo and redo scheme runs off the editor's ContentChanged event, using mCurHtml as the last
 * known body and OperFlag to send the old body to the right stack. InitHtmlPiece should load the
 * starting content, because undo logging stays off until it runs. A hidden second editor receives
 * pastes from the word-processor button, and the stripped result is inserted into the main editor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Miderel.Common;
using Miderel.Html;
using Miderel.Web;


namespace Miderel.Caibian

{
    /// <summary>

    /// 栏目Html部件编辑器

    /// </summary>

    partial class LnHtmlEditor4Record : UserControl

    {
        /// <summary>
        /// 当前HTML片段
        /// </summary>
        private string mCurHtml;
        /// <summary>
        /// Cleared while htmlEditor1_UpdateUI copies the selection's font into the combo boxes, so
        /// their TextChanged handlers do not apply that same font back to the selection.
        /// </summary>
        private bool mCanDoFlag = true;

        /// <summary>
        /// Starts false, so content changes before InitHtmlPiece are never logged; InitHtmlPiece
        /// also clears it while loading and sets it to true in its finally block.
        /// </summary>
        private bool mCanLogUndo;
        /// <summary>
        /// 撤销操作的堆栈
        /// </summary>
        private Stack<string> UndoList = new Stack<string>();
        /// <summary>
        /// 重做操作的堆栈
        /// </summary>
        private Stack<string> RedoList = new Stack<string>();
        /// <summary>
        /// 0表示正常，1表示在重做状态
        /// </summary>
        private byte OperFlag = 0;
        /// <summary>
        /// Used with DbID in every resource URL the insert handlers build, as the rid and db query
        /// values.
        /// </summary>
        public uint RecordID;
        /// <summary>
        /// Written as the db query value in each generated image, file, animation or media URL.
        /// </summary>
        public int DbID;
        /// <summary>
        /// 可选用的资源对象列表
        /// </summary>
        public List<CObject> ObjList = new List<CObject>();
        /// <summary>封面图片编号
        /// </summary>
        public uint ThumbID;

        /// <summary>
        /// Runs the designer setup first, so the toolbar items exist before the video button is
        /// hidden.
        /// </summary>
        public LnHtmlEditor4Record()

        {
            InitializeComponent();
            // When Program.IsInternetVersion is true, the media insert button is hidden; the
            // context menu can still edit an existing player block.
            if (Program.IsInternetVersion)
            {
                TbarInsertVideo.Visible = false;
            }
        }

        #region 属性
        /// <summary>
        /// 获得和设置编辑的html片段
        /// </summary>

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string HtmlPiece
        {
            get
            {
                string tempHtml = HtmlEditorService.CleanXSS(htmlEditor1.BodyHTML);  //再过滤一次，防止用户修改html的内容
                tempHtml = tempHtml.Replace("http://" + RemotingWebServer.GetMyAuthority() +
                                                        WebBaseProvider.AutoDbFilePath,
                                            WebBaseProvider.AutoDbFilePath);
                tempHtml = tempHtml.Replace("http://" + RemotingWebServer.GetMyAuthority() +
                                                        WebBaseProvider.AutoDbImgPath,
                                            WebBaseProvider.AutoDbImgPath);
                tempHtml = tempHtml.Replace("http://" + RemotingWebServer.GetMyAuthority() +
                                                        WebBaseProvider.AutoPubPath,
                                            WebBaseProvider.AutoPubPath);
                tempHtml = tempHtml.Replace("http://" + RemotingWebServer.GetMyAuthority() +
                                                        WebBaseProvider.AutoDbPath,
                                            WebBaseProvider.AutoDbPath);
                return tempHtml;
            }
            // Writes straight to the editor. Unlike InitHtmlPiece it leaves mCanLogUndo as it is,
            // so if a ContentChanged follows, the previous mCurHtml is pushed onto the undo stack.
            set
            {
                htmlEditor1.BodyHTML = value;

            }
        }

        /// <summary>
        /// Passes through to the editor's own GetDesc without changing the result.
        /// </summary>
        internal string GetDesc()
        {
            return this.htmlEditor1.GetDesc();
        }
        #endregion 属性

        #region 菜单点击
        /// <summary>
        /// 字体改变
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarFontFamily_TextChanged(object sender, EventArgs e)

        {
            // False only during htmlEditor1_UpdateUI, when the text was set by code rather than by
            // the user.
            if (mCanDoFlag)
            {
                htmlEditor1.SelectionFontName = TbarFontFamily.Text;
            }
        }

        /// <summary>
        /// 字体大小改变
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarFontSize_TextChanged(object sender, EventArgs e)

        {
            int size;
            // Text that is not a whole number is ignored while the user types: "12" sets size 12,
            // and "1a" or "" changes nothing.
            if (mCanDoFlag && int.TryParse(TbarFontSize.Text, out size))
            {
                htmlEditor1.SelectionFontSize = size;
            }
        }

        /// <summary>
        /// 左对齐
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarAlignmentLeft_Click(object sender, EventArgs e)

        {
            htmlEditor1.SelectionAlignment = HorizontalAlignment.Left;

        }

        /// <summary>
        /// 居中
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarAlignmentCenter_Click(object sender, EventArgs e)

        {
            htmlEditor1.SelectionAlignment = HorizontalAlignment.Center;

        }

        /// <summary>
        /// 右对齐
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarAlignmentRight_Click(object sender, EventArgs e)

        {
            htmlEditor1.SelectionAlignment = HorizontalAlignment.Right;
        }

        /// <summary>
        /// 清除当前样式
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarClearFormat_Click(object sender, EventArgs e)

        {
            htmlEditor1.ClearSelectionFormatting();

        }

        /// <summary>
        /// 显示项目符号
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarListUL_Click(object sender, EventArgs e)

        {
            // Toggles by reading the current state and writing its opposite; the numbering and
            // bold, italic and underline buttons work the same way.
            htmlEditor1.SelectionBullets = !htmlEditor1.SelectionBullets;
        }

        /// <summary>
        /// 显示编号
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarListOL_Click(object sender, EventArgs e)

        {
            htmlEditor1.SelectionNumbering = !htmlEditor1.SelectionNumbering;

        }

        /// <summary>
        /// 增加缩进
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarIndent_Click(object sender, EventArgs e)

        {
            htmlEditor1.Indent();

        }

        /// <summary>
        /// 减少缩进
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarOutdent_Click(object sender, EventArgs e)

        {
            htmlEditor1.Outdent();
        }

        /// <summary>
        /// 插入Hr
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarInsertHr_Click(object sender, EventArgs e)

        {
            // The second argument is false for plain insertions here; the link dialog and the
            // word-processor paste pass true.
            htmlEditor1.InsertHtml("<hr>", false);

        }

        /// <summary>
        /// 插入时间
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarInsertTime_Click(object sender, EventArgs e)

        {
            // Inserts the current local time in 24-hour form with seconds, as plain text and not
            // as markup.
            htmlEditor1.InsertHtml(DateTime.Now.ToString("HH:mm:ss"), false);

        }

        /// <summary>
        /// 插入日期
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarInsertDate_Click(object sender, EventArgs e)

        {
            // Inserts the current local date as year, month and day with leading zeros and
            // hyphens.
            htmlEditor1.InsertHtml(DateTime.Now.ToString("yyyy-MM-dd"), false);

        }

        /// <summary>
        /// 插入栏目指示
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarInsertGroup_Click(object sender, EventArgs e)

        {
            // A fieldset is one of the tags that CMenu_Opening accepts for the property menu item.
            htmlEditor1.InsertHtml("<fieldset><legend>栏目标题</legend>请在这里输入栏目框的内容</fieldset>", false);
        }

        /// <summary>
        /// 插入表格
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarInsertTable_Click(object sender, EventArgs e)

        {
            FrmTable frm = new FrmTable();
            // Nothing is inserted unless the table dialog closes with OK, and the dialog's
            // SelectHtml is inserted as is.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                htmlEditor1.InsertHtml(frm.SelectHtml, false);
            }
        }

        /// <summary>
        /// 插入表情
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarInsertFace_Click(object sender, EventArgs e)

        {

        }

        /// <summary>
        /// 剪切
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarCut_Click(object sender, EventArgs e)

        {
            htmlEditor1.Cut();
        }

        /// <summary>
        /// 复制
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarCopy_Click(object sender, EventArgs e)

        {
            htmlEditor1.Copy();
        }

        /// <summary>
        /// 粘贴
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarPaste_Click(object sender, EventArgs e)

        {
            htmlEditor1.Paste();
        }

        /// <summary>
        /// 删除
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarDelete_Click(object sender, EventArgs e)

        {
            htmlEditor1.SelectedHTML = "";
        }

        /// <summary>
        /// 撤销
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarUndo_Click(object sender, EventArgs e)

        {
            // Does nothing on an empty stack. OperFlag is set before BodyHTML changes, so the next
            // logged ContentChanged pushes the body being left onto RedoList instead of UndoList.
            if (UndoList.Count > 0)
            {
                OperFlag = 1;
                // Example: mCurHtml "B", UndoList top "A". Undo shows "A"; the logged
                // ContentChanged pushes "B" onto RedoList, resets OperFlag to 0 and sets mCurHtml
                // to "A".
                htmlEditor1.BodyHTML = UndoList.Pop();
            }
        }

        /// <summary>
        /// 重做
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarRedo_Click(object sender, EventArgs e)

        {
            // OperFlag stays 0 here, so a logged ContentChanged pushes the body being left onto
            // UndoList. In the example above, Redo pops "B" and "A" goes back onto UndoList.
            if (RedoList.Count > 0)
            {
                htmlEditor1.BodyHTML = RedoList.Pop();
            }
        }

        /// <summary>
        /// 粗体
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarBold_Click(object sender, EventArgs e)

        {
            htmlEditor1.SelectionBold = !htmlEditor1.SelectionBold;
        }

        /// <summary>
        /// 斜体
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarItalic_Click(object sender, EventArgs e)
        {
            htmlEditor1.SelectionItalic = !htmlEditor1.SelectionItalic;


        }

        /// <summary>
        /// 下划线
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarUnderline_Click(object sender, EventArgs e)

        {
            htmlEditor1.SelectionUnderline = !htmlEditor1.SelectionUnderline;

        }

        /// <summary>
        /// 文档中的文本颜色
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarFontColor_Click(object sender, EventArgs e)

        {
            // The dialog opens on the selection's current color, and the color is applied only
            // when the dialog returns OK; the background button follows the same steps.
            colorDialog1.Color = htmlEditor1.SelectionForeColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                htmlEditor1.SelectionForeColor = colorDialog1.Color;
            }

        }

        /// <summary>
        /// 文档中的和文本背景颜色
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarFontbackColor_Click(object sender, EventArgs e)

        {
            colorDialog1.Color = htmlEditor1.SelectionBackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                htmlEditor1.SelectionBackColor = colorDialog1.Color;
            }

        }

        /// <summary>
        /// 插入链接
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarInsertLink_Click(object sender, EventArgs e)
        {
            FrmInsertLink frm = new FrmInsertLink(htmlEditor1.SelectedText, "http://");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                htmlEditor1.InsertHtml(frm.SelectHtml, true);
            }
        }

        /// <summary>
        /// 取消链接
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarDeleteLink_Click(object sender, EventArgs e)
        {
            htmlEditor1.UnLink();

        }

        /// <summary>
        /// 获取指定类型的资源对象列表
        /// </summary>

        /// <param name="pResType"></param>

        private List<CObject> GetCObjList(string pResType)
        {
            // Filters ObjList by an exact, case-sensitive match on ID.CodeName and keeps the
            // original order. It returns an empty list, never null, when nothing matches.
            List<CObject> tempList = new List<CObject>();
            for (int i = 0; i < ObjList.Count; ++i)
            {
                if (ObjList[i].ID.CodeName == pResType)
                {
                    tempList.Add(ObjList[i]);
                }
            }
            return tempList;
        }

        /// <summary>
        /// 文档中插入行间图片
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarInsertImage_Click(object sender, EventArgs e)
        {
            List<CObject> lObjList = GetCObjList("图片");
            // Images may come from the cover picture, so the picker still opens with no image
            // resources as long as ThumbID is nonzero; it is refused only when both are missing.
            if (ThumbID == 0 && lObjList.Count == 0)
            {
                MessageBox.Show("没有可用的图片资源，请上传封面图片或者图片类数字对象！");
                return;
            }
            Miderel.Ctrl.Editor.FrmChoiseDbRes frm = new Miderel.Ctrl.Editor.FrmChoiseDbRes("图片", ThumbID, lObjList);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();
                // A positive frm.Thumb selects the record's cover URL, with no fid. Otherwise the
                // chosen resource's file URL is used. Example with DbID 3 and RecordID 7:
                // AutoDbImgPath + "image?db=3&rid=7&dt=" followed by the current tick count.
                if(frm.Thumb>0)
                sb.Append("<img src='").Append(WebBaseProvider.AutoDbImgPath).Append("image?db=").Append(DbID)
                    .Append("&rid=").Append(this.RecordID).Append("&dt=").Append(DateTime.Now.Ticks.ToString()).Append("'> ");
                else 
                     sb.Append("<img src='").Append(WebBaseProvider.AutoDbFilePath).Append("file?db=").Append(DbID)
                    .Append("&rid=").Append(this.RecordID).Append("&fid=").Append(frm.SelectedRes.ID.ToString())
                    .Append("&dt=").Append(DateTime.Now.Ticks.ToString()).Append("'> ");
                // The dt tick value makes each inserted URL differ from any earlier insert of the
                // same resource.
                htmlEditor1.InsertHtml(sb.ToString(), false);
            }
        }

        /// <summary>
        /// 文档中插入行间Flash
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarInsertflash_Click(object sender, EventArgs e)
        {
            // This type, unlike images, has no cover fallback, so an empty list ends the handler
            // with a message.
            List<CObject> lObjList = GetCObjList("Flash");
            if (lObjList.Count == 0)
            {
                MessageBox.Show("没有可用的Flash，请上传Flash类型的数字对象！");
                return;
            }
            Miderel.Ctrl.Editor.FrmChoiseDbRes frm = new Miderel.Ctrl.Editor.FrmChoiseDbRes("Flash", 0, lObjList);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();
                // The wrapper div's name 'ln_flash' is what CMenu_Opening looks for to offer the
                // property item, and what CMenuProperty_Click uses to rebuild the block.
                sb.Append("<div name='ln_flash'>");
                // The inner div is the object's fallback content, shown where the object cannot be
                // rendered.
                sb.Append("<object classid='clsid:D27CDB6E-AE6D-11CF-96B8-444553540000' ")
                    .Append("codebase='http://fpdownload.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=6,0,0,0'>")
                    .Append("<param name='movie' value='").Append(WebBaseProvider.AutoDbFilePath).Append("file?db=").Append(DbID)
                    .Append("&rid=").Append(this.RecordID).Append("&fid=").Append(frm.SelectedRes.ID.ToString())
                    .Append("&dt=").Append(DateTime.Now.Ticks.ToString()).Append("'/>")
                    .Append("<param name='quality' value='high'/>")
                    .Append("<param name='bgcolor' value='#FFFFFF'/>")
                    .Append("<div style='padding:10px 0px 10px 0px;'>Flash动画</div></object>");
                sb.Append("</div>");
                htmlEditor1.InsertHtml(sb.ToString(), false);
            }
        }

        /// <summary>
        /// 文档中插入音频和视频
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarInsertVideo_Click(object sender, EventArgs e)
        {
            List<CObject> lObjList = GetCObjList("多媒体");
            if (lObjList.Count == 0)
            {
                MessageBox.Show("没有可用的音视频资源，请上传音视频类型的数字对象！");
                return;
            }
            Miderel.Ctrl.Editor.FrmChoiseDbRes frm = new Miderel.Ctrl.Editor.FrmChoiseDbRes("多媒体", 0, lObjList);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();
                // The 'ln_player' name ties this block to the context menu's property editing, in
                // the same way as 'ln_flash'.
                sb.Append("<div name='ln_player'>");
                // The extension is lowercased before the lookup, so "MP3" and "mp3" choose the
                // same branch. A listed extension gets a single object with a FileName parameter.
                if (WebBaseProvider.MediaPlayerList.Contains(frm.SelectedRes.Ext.ToLower()))
                {
                    sb.Append("<object classid='CLSID:22D6F312-B0F6-11D0-94AB-0080C74C7E95'>");
                    sb.Append("<param name='FileName' value='");
                    sb.Append(WebBaseProvider.AutoDbFilePath).Append("file?db=").Append(DbID)
                        .Append("&rid=").Append(this.RecordID).Append("&fid=").Append(frm.SelectedRes.ID.ToString())
                        .Append("&dt=").Append(DateTime.Now.Ticks.ToString()).Append("'>");
                    sb.Append("<param name=ShowStatusBar value='1'></object>");
                }
                else
                {
                    // Other extensions get three stacked objects of one class: a 380x290 image
                    // window, a 380x30 control panel that holds the source URL and starts playing,
                    // and a 380x20 status bar, linked by the shared CONSOLE value.
                    sb.Append("<object width='380' height='290'  classid='clsid:CFCDAA03-8BE4-11cf-B84B-0020AFBBCCFA'>");
                    sb.Append("<param name='CONTROLS' value='ImageWindow'>");
                    sb.Append("<param name='CONSOLE' value='Video'>");
                    sb.Append("</object><br>");
                    sb.Append("<object width='380' height='30' classid='clsid:CFCDAA03-8BE4-11cf-B84B-0020AFBBCCFA'>");
                    sb.Append("<param name='CONTROLS' value='ControlPanel'>");
                    sb.Append("<param name='CONSOLE' value='Video'>");
                    sb.Append("<param name='SRC' value='");
                    sb.Append(WebBaseProvider.AutoDbFilePath).Append("file?db=").Append(DbID)
                        .Append("&rid=").Append(this.RecordID).Append("&fid=").Append(frm.SelectedRes.ID.ToString())
                        .Append("&dt=").Append(DateTime.Now.Ticks.ToString()).Append("'>");
                    sb.Append("<param name='AUTOSTART' value='1'>");
                    sb.Append("</object><br>");
                    sb.Append("<object width='380' height='20' classid='clsid:CFCDAA03-8BE4-11cf-B84B-0020AFBBCCFA'>");
                    sb.Append("<param name='CONTROLS' value='StatusBar'>");
                    sb.Append("<param name='CONSOLE' value='Video'>");
                    sb.Append("</object>");
                }
                sb.Append("</div>");
                htmlEditor1.InsertHtml(sb.ToString(), false);
            }
        }

        /// <summary>
        /// 文档中插入文档资源
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TbarInsertFile_Click(object sender, EventArgs e)
        {
            List<CObject> lObjList = GetCObjList("文档");
            if (lObjList.Count == 0)
            {
                MessageBox.Show("没有可用的文档资源，请上传文档类型的数字对象！");
                return;
            }
            Miderel.Ctrl.Editor.FrmChoiseDbRes frm = new Miderel.Ctrl.Editor.FrmChoiseDbRes("文档", 0, lObjList);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();
                // The link text is fixed, and fname carries RecordID rather than the resource's
                // own name.
                sb.Append("<a href=\"")
                    .Append(WebBaseProvider.AutoDbFilePath).Append("file?db=").Append(DbID)
                    .Append("&rid=").Append(this.RecordID).Append("&fid=").Append(frm.SelectedRes.ID.ToString()).Append("&fname=").Append(this.RecordID)
                    .Append("&dt=").Append(DateTime.Now.Ticks.ToString()).Append("\">相关文档</a>");
                htmlEditor1.InsertHtml(sb.ToString(), false);
            }
        }
        #endregion 菜单点击

        #region 事件
        private void TbarSuper_Click(object sender, EventArgs e)
        {
            // Sets the attribute instead of toggling it, so clicking again leaves superscript on;
            // subscript works the same way.
            htmlEditor1.SelectionSuperscript = true;
        }

        private void TbarSub_Click(object sender, EventArgs e)
        {
            htmlEditor1.SelectionSubscript = true;
        }

        private void TbarFind_Click(object sender, EventArgs e)
        {

            // Whitespace-only input counts as empty, but the untrimmed text is what gets searched.
            if (this.TbarFindText.Text.Trim() == "")
            {
                MessageBox.Show("请在左侧文本框中输入查找的内容！");
                return;
            }
            // If the first search fails and the user answers Yes, FindString is called a second
            // time with the same arguments; only that second result decides the final message.
            if (!htmlEditor1.FindString(this.TbarFindText.Text, false, true))
            {
                if (MessageBox.Show("没有找到匹配的字符，从头开始查找？", "查找字符", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!htmlEditor1.FindString(this.TbarFindText.Text, false, true))
                    {
                        MessageBox.Show("没有找到匹配的字符!");
                    }
                }
            }

        }
        /// <summary>
        /// 状态改变
        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void htmlEditor1_UpdateUI(object sender, EventArgs e)

        {
            // The finally block restores mCanDoFlag even if reading the selection throws, so later
            // user changes to the combo boxes still take effect.
            try
            {
                mCanDoFlag = false;
                TbarFontFamily.Text = htmlEditor1.SelectionFontName;
                // Writing the numeric size as text goes through TbarFontSize_TextChanged, which
                // the cleared flag turns into a no-op.
                TbarFontSize.Text = htmlEditor1.SelectionFontSize.ToString();
            }
            finally
            {
                mCanDoFlag = true;
            }

        }

        /// <summary>
        /// Snapshot logging: mCurHtml holds the body from before this change, and it goes onto one
        /// stack before being replaced with the new body.
        /// </summary>
        private void htmlEditor1_ContentChanged(object sender, EventArgs e)
        {
            if (mCanLogUndo)
            {
                if (OperFlag == 0)
                {
                    // Skips a push equal to the current top, so repeated events for the same state
                    // do not stack duplicate snapshots; RedoList gets the same check below.
                    if (UndoList.Count == 0 || mCurHtml != UndoList.Peek())
                    {
                        UndoList.Push(mCurHtml);
                    }
                }
                else
                {
                    if (RedoList.Count == 0 || mCurHtml != RedoList.Peek())
                    {
                        RedoList.Push(mCurHtml);
                    }
                    // OperFlag goes back to 0 after one logged change, so only the change caused
                    // by an undo is routed to RedoList.
                    OperFlag = 0;
                }
                mCurHtml = htmlEditor1.BodyHTML;
            }
            // Button states follow the stack counts on every event, including the ones raised
            // while logging is off.
            this.TbarUndo.Enabled = UndoList.Count > 0;
            this.TbarRedo.Enabled = RedoList.Count > 0;
        }

        /// <summary>
        /// Loads the starting content without logging it, and sets mCurHtml so the first real edit
        /// records the loaded HTML as its undo point.
        /// </summary>
        internal void InitHtmlPiece(string pHTML)
        {
            try
            {
                // Logging is off during the load; the finally block turns it on again even if
                // setting BodyHTML throws.
                this.mCanLogUndo = false;
                htmlEditor1.BodyHTML = pHTML;
                this.mCurHtml = pHTML;
            }
            finally { this.mCanLogUndo = true; }
        }

        private void TxtEditHtml_Click(object sender, EventArgs e)
        {
            // The dialog starts with the current body. On OK the whole body is replaced, and the
            // change is logged like any other edit.
            FrmEditHtmlCode frm = new FrmEditHtmlCode(htmlEditor1.BodyHTML);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                htmlEditor1.BodyHTML = frm.SelectHtml;
            }
        }
        #endregion

        #region 右键菜单
        private void CMenu_Opening(object sender, CancelEventArgs e)
        {
            // Cut and copy are enabled only when some HTML is selected; paste, delete and
            // select-all keep their current state.
            string tempSelect = htmlEditor1.SelectedHTML;
            if (tempSelect == null || tempSelect.Length == 0)
            {
                CMenuCut.Enabled = false;
                CMenuCopy.Enabled = false;
            }
            else
            {
                CMenuCut.Enabled = true;
                CMenuCopy.Enabled = true;
            }
            // Reads the element stored in the menu's Tag. The cast gives null when Tag is null,
            // and then the property item stays disabled.
            HtmlElement node = (HtmlElement)CMenu.Tag;
            // Disabled first, so the item is enabled only if the ancestor walk below finds a
            // match. A Tag left from an earlier opening is kept but cannot be clicked.
            CMenuProperty.Enabled = false;
            if (node != null)
            {
                // Walks from the element up through its parents and stops at the first editable
                // ancestor. Example: text inside a cell matches the enclosing Table, and a link
                // inside that table matches the A first.
                for (HtmlElement curNode = node; curNode != null; curNode = curNode.Parent)
                {
                    if (curNode.TagName.Equals("A", StringComparison.OrdinalIgnoreCase) ||
                        curNode.TagName.Equals("Img", StringComparison.OrdinalIgnoreCase) ||
                        curNode.TagName.Equals("Table", StringComparison.OrdinalIgnoreCase) ||
                        curNode.TagName.Equals("fieldset", StringComparison.OrdinalIgnoreCase))
                    {
                        CMenuProperty.Tag = curNode;
                        CMenuProperty.Enabled = true;
                        return;
                    }
                    else if (curNode.TagName.Equals("Div", StringComparison.OrdinalIgnoreCase) && curNode.Name != null)
                    {
                        if (curNode.Name.Equals("ln_player", StringComparison.OrdinalIgnoreCase) ||
                            curNode.Name.Equals("ln_flash", StringComparison.OrdinalIgnoreCase))
                        {
                            CMenuProperty.Tag = curNode;
                            CMenuProperty.Enabled = true;
                            return;
                        }
                    }
                }
            }
        }

        private void CMenuChiose_Click(object sender, EventArgs e)
        {
            htmlEditor1.SelectAll();
        }

        private void CMenuCut_Click(object sender, EventArgs e)
        {
            htmlEditor1.Cut();
        }

        private void CMenuCopy_Click(object sender, EventArgs e)
        {
            htmlEditor1.Copy();
        }

        private void CMenuPaste_Click(object sender, EventArgs e)
        {
            htmlEditor1.Paste();
        }

        private void CMenuDelete_Click(object sender, EventArgs e)
        {
            htmlEditor1.DeleteSelection();
        }

        private void CMenuProperty_Click(object sender, EventArgs e)
        {
            // Rebuilds or edits the element found by CMenu_Opening and writes the new markup into
            // its OuterHtml, which replaces the element in place.
            if (CMenuProperty.Tag == null) return;
            HtmlElement curEle = (HtmlElement)CMenuProperty.Tag;
            if (curEle.TagName.Equals("A", StringComparison.OrdinalIgnoreCase))
            {
                // The link dialog starts with the element's inner text and current href.
                FrmInsertLink frm = new FrmInsertLink(curEle.InnerText, curEle.GetAttribute("href"));
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    curEle.OuterHtml = frm.SelectHtml;
                }
            }
            else if (curEle.TagName.Equals("Img", StringComparison.OrdinalIgnoreCase))
            {
                List<CObject> lObjList = GetCObjList("图片");
                if (ThumbID == 0 && lObjList.Count == 0)
                {
                    MessageBox.Show("没有可用的图片资源，请上传封面图片或者图片类数字对象！");
                    return;
                }
                Miderel.Ctrl.Editor.FrmChoiseDbRes frm = new Miderel.Ctrl.Editor.FrmChoiseDbRes("图片", ThumbID, lObjList);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                     StringBuilder sb = new StringBuilder();
                     // Uses the same choice as the toolbar image insert, but the rebuilt URLs have
                     // no dt parameter.
                     if (frm.Thumb > 0)
                         sb.Append("<img src='").Append(WebBaseProvider.AutoDbImgPath).Append("image?db=").Append(DbID)
                             .Append("&rid=").Append(this.RecordID).Append("'> ");
                     else
                         sb.Append("<img src='").Append(WebBaseProvider.AutoDbFilePath).Append("file?db=").Append(DbID)
                         .Append("&rid=").Append(this.RecordID).Append("&fid=").Append(frm.SelectedRes.ID.ToString()).Append("'> ");
                     curEle.OuterHtml = sb.ToString();
                }
            }
            else if (curEle.TagName.Equals("Table", StringComparison.OrdinalIgnoreCase))
            {
                // The table dialog receives the live element itself, and any change is made by the
                // dialog, not by this method.
                FrmTableProperty frm = new FrmTableProperty(curEle);
                frm.ShowDialog();
            }
            else if (curEle.TagName.Equals("div", StringComparison.OrdinalIgnoreCase))
            {
                // Name is not null here, because CMenu_Opening stores a div only when its name is
                // ln_player or ln_flash.
                if (curEle.Name.Equals("ln_player", StringComparison.OrdinalIgnoreCase))
                {
                    List<CObject> lObjList = GetCObjList("多媒体");
                    if (lObjList.Count == 0)
                    {
                        MessageBox.Show("没有可用的音视频资源，请上传音视频类型的数字对象！");
                        return;
                    }
                    Miderel.Ctrl.Editor.FrmChoiseDbRes frm = new Miderel.Ctrl.Editor.FrmChoiseDbRes("多媒体", 0, lObjList);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append("<div name='ln_player'>");
                        // Same player markup as TbarInsertVideo_Click, except that the source URL
                        // has no dt value.
                        if (WebBaseProvider.MediaPlayerList.Contains(frm.SelectedRes.Ext.ToLower()))
                        {
                            sb.Append("<object classid='CLSID:22D6F312-B0F6-11D0-94AB-0080C74C7E95'>");
                            sb.Append("<param name='FileName' value='");
                            sb.Append(WebBaseProvider.AutoDbFilePath).Append("file?db=").Append(DbID)
                                .Append("&rid=").Append(this.RecordID).Append("&fid=").Append(frm.SelectedRes.ID.ToString())
                                .Append("'>");
                            sb.Append("<param name=ShowStatusBar value='1'></object>");
                        }
                        else
                        {
                            sb.Append("<object width='380' height='290'  classid='clsid:CFCDAA03-8BE4-11cf-B84B-0020AFBBCCFA'>");
                            sb.Append("<param name='CONTROLS' value='ImageWindow'>");
                            sb.Append("<param name='CONSOLE' value='Video'>");
                            sb.Append("</object><br>");
                            sb.Append("<object width='380' height='30' classid='clsid:CFCDAA03-8BE4-11cf-B84B-0020AFBBCCFA'>");
                            sb.Append("<param name='CONTROLS' value='ControlPanel'>");
                            sb.Append("<param name='CONSOLE' value='Video'>");
                            sb.Append("<param name='SRC' value='");
                            sb.Append(WebBaseProvider.AutoDbFilePath).Append("file?db=").Append(DbID)
                                .Append("&rid=").Append(this.RecordID).Append("&fid=").Append(frm.SelectedRes.ID.ToString())
                                .Append("'>");
                            sb.Append("<param name='AUTOSTART' value='1'>");
                            sb.Append("</object><br>");
                            sb.Append("<object width='380' height='20' classid='clsid:CFCDAA03-8BE4-11cf-B84B-0020AFBBCCFA'>");
                            sb.Append("<param name='CONTROLS' value='StatusBar'>");
                            sb.Append("<param name='CONSOLE' value='Video'>");
                            sb.Append("</object>");
                        }
                        sb.Append("</div>");
                        curEle.OuterHtml = sb.ToString();
                    }
                }
                else if (curEle.Name.Equals("ln_flash", StringComparison.OrdinalIgnoreCase))
                {
                    List<CObject> lObjList = GetCObjList("Flash");
                    if (lObjList.Count == 0)
                    {
                        MessageBox.Show("没有可用的Flash，请上传Flash类型的数字对象！");
                        return;
                    }
                    Miderel.Ctrl.Editor.FrmChoiseDbRes frm = new Miderel.Ctrl.Editor.FrmChoiseDbRes("Flash", 0, lObjList);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append("<div name='ln_flash'>");
                        // Same markup as TbarInsertflash_Click without dt, and the 'ln_flash'
                        // wrapper is kept so the block can be edited again.
                        sb.Append("<object classid='clsid:D27CDB6E-AE6D-11CF-96B8-444553540000' ")
                            .Append("codebase='http://fpdownload.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=6,0,0,0'>")
                            .Append("<param name='movie' value='").Append(WebBaseProvider.AutoDbFilePath).Append("file?db=").Append(DbID)
                            .Append("&rid=").Append(this.RecordID).Append("&fid=").Append(frm.SelectedRes.ID.ToString())
                            .Append("'/>")
                            .Append("<param name='quality' value='high'/>")
                            .Append("<param name='bgcolor' value='#FFFFFF'/>")
                            .Append("<div style='padding:10px 0px 10px 0px;'>Flash动画</div></object>");
                        sb.Append("</div>");
                        curEle.OuterHtml = sb.ToString();
                    }
                }
            }
        }
        #endregion 右键菜单

        /// <summary>
        /// Pastes into the hidden htmlEditor2, whose ContentChanged handler does the conversion.
        /// The body is cleared before mCanDO is set, so a change event from the clearing is
        /// ignored.
        /// </summary>
        private void TbarPasteFromWord_Click(object sender, EventArgs e)
        {
            this.htmlEditor2.BodyHTML = "";
            this.mCanDO = true;
            this.htmlEditor2.Paste();
        }
        /// <summary>
        /// Set for exactly one paste; htmlEditor2_ContentChanged clears it before doing anything
        /// else, so later changes to the hidden editor are ignored.
        /// </summary>
        private bool mCanDO = false;
        /// <summary>
        /// Turns the pasted body into the output of HtmlTree.GetPureHtml, trims every line and
        /// inserts the result into the main editor.
        /// </summary>
        private void htmlEditor2_ContentChanged(object sender, EventArgs e)
        {
            if (mCanDO)
            {
                mCanDO = false;
                string tempHtml = htmlEditor2.BodyHTML;
                // An empty paste inserts nothing, and the flag is already cleared either way.
                if (tempHtml != null && tempHtml.Length != 0)
                {
                    Miderel.Html.HtmlTree htmlTree = new HtmlTree(htmlEditor2.BodyHTML);
                    string pureHtml = htmlTree.GetPureHtml();
                    List<string> strList = new List<string>(pureHtml.Split('\n'));
                    // The lines are trimmed in place, so the loop direction does not change the
                    // result. Example: " <p>a</p> \n  b" becomes "<p>a</p>\nb".
                    for (int i = strList.Count - 1; i >= 0; --i)
                    {
                        strList[i] = strList[i].Trim();
                    }
                    // Lines are joined again with "\n", and true is passed as the second argument,
                    // as for inserted links.
                    this.htmlEditor1.InsertHtml(string.Join("\n", strList.ToArray()), true);
                }
            }
        }
    }

}
