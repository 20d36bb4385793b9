/*
 * Hosts a rich HTML editor (htmlEditor1) under two toolbars and a context menu, and turns each
 * button into either a formatting call or an HTML snippet inserted at the caret. Resource buttons
 * open a picker dialog and build image, link, Flash or media-player markup from the chosen items'
 * IDs and extensions under the site's private paths. Undo and redo are kept outside the editor:
 * htmlEditor1_ContentChanged pushes the previous body snapshot (mCurHtml) onto one of two stacks,
 * and OperFlag tells it whether the change came from an undo. Recording only starts once
 * InitHtmlPiece has loaded the first content. HtmlPiece reads the body back with this site's
 * absolute URLs turned into relative paths. Word pastes go through a second, tiny off-screen
 * editor whose content is cleaned and then inserted into the main one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Miderel.Db.Meta;
using Miderel.Html;
using Miderel.Web;
using Miderel.Frm;

namespace Miderel.Caibian
{
    /// <summary>
    /// 简单的Html编辑器，仅支持网站编辑使用
    /// </summary>
    internal partial class LnHtmlEditor4Website : UserControl
    {
        /// <summary>
        /// False only while htmlUpdateUI copies the selection's font into the combo boxes, so their
        /// TextChanged handlers do not write that same font back onto the selection.
        /// </summary>
        bool mCanDoFlag = true;
        /// <summary>
        /// Body HTML as it was before the most recent content change; ContentChanged pushes it onto
        /// a stack and then replaces it with the new body.
        /// </summary>
        string mCurHtml;
        /// <summary>
        /// Stays false until InitHtmlPiece has loaded content, so changes made before then, and the
        /// initial load itself, never reach the undo stack.
        /// </summary>
        bool mCanLogUndo = false;
        /// <summary>
        /// 0 means the next content change is an ordinary edit or a redo and goes to UndoList; 1 is
        /// set by the undo button so that the next change sends the replaced HTML to RedoList
        /// instead. It is reset to 0 right after.
        /// </summary>
        byte OperFlag = 0;
        /// <summary>
        /// Both stacks hold whole body snapshots, not diffs, so each entry costs as much as the
        /// full document.
        /// </summary>
        Stack<string> UndoList = new Stack<string>();//撤销
        Stack<string> RedoList = new Stack<string>();//重做
        /// <summary>
        /// 初始化
        /// </summary>
        public LnHtmlEditor4Website()
        {
            InitializeComponent();
            // The video/multimedia insert button is hidden for this build flavour; the other
            // buttons stay as the designer set them.
            if (Program.IsInternetVersion)
            {
                TbarInsertVideo.Visible = false;             
            }
        }

        #region 工具栏事件
        /// <summary>
        /// 字体值改变
        /// </summary>
        private void TbarFontFamily_TextChanged(object sender, EventArgs e)
        {
            // Skipped while UpdateUI is syncing the combo box, otherwise moving the caret would
            // reapply the font to the selection.
            if (mCanDoFlag)
            {
                htmlEditor1.SelectionFontName = TbarFontFamily.Text;
            }
        }

        /// <summary>
        /// 字体大小改变
        /// </summary>
        private void TbarFontSize_TextChanged(object sender, EventArgs e)
        {
            int s;
            if (!mCanDoFlag)
            {
                return;
            }
            // Free text in the combo is accepted only if it parses as an integer; "18" sets size
            // 18, while "abc" or an empty box leaves the selection unchanged.
            if (int.TryParse(TbarFontSize.Text, out s))
            {
                htmlEditor1.SelectionFontSize = s;
            }            
        }

        /// <summary>
        /// 左对齐
        /// </summary>
        private void TbarAlignmentLeft_Click(object sender, EventArgs e)
        {
            htmlEditor1.SelectionAlignment = HorizontalAlignment.Left;
        }

        /// <summary>
        /// 居中对齐
        /// </summary>
        private void TbarAlignmentCenter_Click(object sender, EventArgs e)
        {
            htmlEditor1.SelectionAlignment = HorizontalAlignment.Center;
        }

        /// <summary>
        /// 右对齐
        /// </summary>
        private void TbarAlignmentRight_Click(object sender, EventArgs e)
        {
            htmlEditor1.SelectionAlignment = HorizontalAlignment.Right;
        }

        /// <summary>
        /// 删除文本格式
        /// </summary>
        private void TbarClearFormat_Click(object sender, EventArgs e)
        {
            htmlEditor1.ClearSelectionFormatting();
        }

        /// <summary>
        /// 项目符号列表
        /// </summary>
        private void TbarListUL_Click(object sender, EventArgs e)
        {
            htmlEditor1.SelectionBullets = true;
        }

        /// <summary>
        /// 编号列表
        /// </summary>
        private void TbarListOL_Click(object sender, EventArgs e)
        {
            htmlEditor1.SelectionNumbering = true;
        }

        /// <summary>
        /// 增加缩进
        /// </summary>
        private void TbarIndent_Click(object sender, EventArgs e)
        {
            htmlEditor1.Indent();
        }

        /// <summary>
        /// 减少缩进
        /// </summary>
        private void TbarOutdent_Click(object sender, EventArgs e)
        {
            htmlEditor1.Outdent();
        }

        /// <summary>
        /// 插入水平线
        /// </summary>
        private void TbarInsertHr_Click(object sender, EventArgs e)
        {
            // Each insert below passes false as the second argument, as the other fixed-snippet
            // buttons do; only link insertion and Word paste pass true.
            htmlEditor1.InsertHtml("<hr>", false);
        }

        /// <summary>
        /// 插入当前时间
        /// </summary>
        private void TbarInsertTime_Click(object sender, EventArgs e)
        {
            // Uses the local clock in 24-hour form, e.g. 14:05:09; InsertDate below gives
            // 2024-03-01 style dates.
            htmlEditor1.InsertHtml(DateTime.Now.ToString("HH:mm:ss"), false);
        }

        /// <summary>
        /// 插入今天日期
        /// </summary>
        private void TbarInsertDate_Click(object sender, EventArgs e)
        {
            htmlEditor1.InsertHtml(DateTime.Now.ToString("yyyy-MM-dd"), false);
        }

        /// <summary>
        /// 插入栏目
        /// </summary>
        private void TbarInsertGroup_Click(object sender, EventArgs e)
        {
            htmlEditor1.InsertHtml(@"<fieldset><legend>栏目标题</legend>请在这里输入栏目框的内容</fieldset>", false);
        }

        /// <summary>
        /// 插入表格
        /// </summary>
        private void TbarInsertTable_Click(object sender, EventArgs e)
        {
            FrmTable frm = new FrmTable();
            // Cancelling the table dialog inserts nothing; on OK the dialog's prepared HTML goes
            // in unchanged.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                htmlEditor1.InsertHtml(frm.SelectHtml, false);
            }
        }

        /// <summary>
        /// 插入表情
        /// </summary>
        private void TbarInsertFace_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 剪切
        /// </summary>
        private void TbarCut_Click(object sender, EventArgs e)
        {
            htmlEditor1.Cut();
        }

        /// <summary>
        /// 复制
        /// </summary>
        private void TbarCopy_Click(object sender, EventArgs e)
        {
            htmlEditor1.Copy();
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        private void TbarPaste_Click(object sender, EventArgs e)
        {
            htmlEditor1.Paste();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void TbarDelete_Click(object sender, EventArgs e)
        {
            htmlEditor1.SelectedHTML = "";
        }

        /// <summary>
        /// 撤销按钮
        /// </summary>
        private void TbarUndo_Click(object sender, EventArgs e)
        {
            if (UndoList.Count > 0)
            {//撤销
                // The flag must be set before BodyHTML changes, because that change reaches
                // htmlEditor1_ContentChanged, which reads the flag to route the replaced snapshot
                // to RedoList.
                OperFlag = 1;
                // Pop removes the snapshot, so pressing undo twice walks two steps back; the
                // now-current body becomes the next redo entry.
                htmlEditor1.BodyHTML = UndoList.Pop();
            }
        }

        /// <summary>
        /// 重做按钮
        /// </summary>
        private void TbarRedo_Click(object sender, EventArgs e)
        {
            if (RedoList.Count > 0)
            {//重做
                // OperFlag stays 0 here, so the resulting content change pushes the pre-redo body
                // back onto UndoList, e.g. Init "A", type to "AB" (Undo=[A]), undo (body A,
                // Redo=[AB]), redo (body AB, Undo=[A]).
                htmlEditor1.BodyHTML = RedoList.Pop();
            }
        }

        /// <summary>
        /// 加粗
        /// </summary>
        private void TbarBold_Click(object sender, EventArgs e)
        {
            // Toggles by reading the current state and writing its inverse; italic and underline
            // below work the same way.
            htmlEditor1.SelectionBold = !htmlEditor1.SelectionBold;
        }

        /// <summary>
        /// 倾斜
        /// </summary>
        private void TbarItalic_Click(object sender, EventArgs e)
        {
            htmlEditor1.SelectionItalic = !htmlEditor1.SelectionItalic;
        }

        /// <summary>
        /// 下划线
        /// </summary>
        private void TbarUnderline_Click(object sender, EventArgs e)
        {
            htmlEditor1.SelectionUnderline = !htmlEditor1.SelectionUnderline;
        }

        /// <summary>
        /// 文本颜色
        /// </summary>
        private void TbarFontColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the selection's current color; if the user cancels, the
            // selection keeps its color.
            colorDialog1.Color = htmlEditor1.SelectionForeColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                htmlEditor1.SelectionForeColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// 文本背景色
        /// </summary>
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
        private void TbarInsertLink_Click(object sender, EventArgs e)
        {
            FrmInsertLink frm = new FrmInsertLink(htmlEditor1.SelectedText, "http://");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                htmlEditor1.InsertHtml(frm.SelectHtml, true);
            }
        }

        /// <summary>
        /// 删除链接
        /// </summary>
        private void TbarDeleteLink_Click(object sender, EventArgs e)
        {
            htmlEditor1.UnLink();
        }

        /// <summary>
        /// 插入图片
        /// </summary>
        private void TbarInsertImage_Click(object sender, EventArgs e)
        {
            // The second argument true lets the picker return several resources through
            // SelectedResInfos; Flash and media use false and read the single SelectedRes.
            FrmChoiseRes frm = new FrmChoiseRes("图片", true, "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < frm.SelectedResInfos.Count; i++)
                {
                    SiteResInfo img = frm.SelectedResInfos[i];
                    // Builds the URL as private image path + ID + "." + Ext, e.g. ID 15 and Ext
                    // "jpg" give path + "15.jpg?dt=" + current ticks, so every insert produces a
                    // URL different from earlier ones.
                    sb.Append("<img src=\"").Append(WebBaseProvider.SitePrivImgPath).Append(img.ID);
                    // The trailing space after each tag keeps consecutive images separated in the
                    // inserted run.
                    sb.Append(".").Append(img.Ext).Append("?dt=").Append(DateTime.Now.Ticks.ToString()).Append("\"> ");
                }
                htmlEditor1.InsertHtml(sb.ToString(), false);
            }
        }

        /// <summary>
        /// 插入flash
        /// </summary>
        private void TbarInsertflash_Click(object sender, EventArgs e)
        {
            FrmChoiseRes frm = new FrmChoiseRes("Flash", false, "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();
                // The div named ln_flash is the marker CMenu_Opening looks for to offer property
                // editing on this block; renaming it breaks that lookup.
                sb.Append("<div name='ln_flash'>");
                sb.Append("<object classid='clsid:D27CDB6E-AE6D-11CF-96B8-444553540000' ")
                    .Append("codebase='http://fpdownload.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=6,0,0,0'>")
                    .Append("<param name='movie' value='").Append(WebBaseProvider.SitePrivFlashPath).Append(frm.SelectedRes.ID)
                    .Append(".swf?dt=").Append(DateTime.Now.Ticks.ToString()).Append("'/>")
                    .Append("<param name='quality' value='high'/>")
                    .Append("<param name='bgcolor' value='#FFFFFF'/>")
                    .Append("<div style='padding:10px 0px 10px 0px;'>Flash动画</div></object>");
                sb.Append("</div>");
                htmlEditor1.InsertHtml(sb.ToString(), false);
            }
        }

        /// <summary>
        /// 插入音频视频
        /// </summary>
        private void TbarInsertVideo_Click(object sender, EventArgs e)
        {
            FrmChoiseRes frm = new FrmChoiseRes("多媒体", false, "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();//媒体播放器媒体宽高常量值必须与FrmTableProperty.cs 中相应的值一致，开始
                // The ln_player div name is the marker CMenu_Opening and CMenuProperty_Click use
                // to recognise and rebuild this block.
                sb.Append("<div name='ln_player'>");
                // The lower-cased extension decides the player: types listed in MediaPlayerList
                // get one object with a FileName parameter, and all others get the three-object
                // layout below.
                if (WebBaseProvider.MediaPlayerList.Contains(frm.SelectedRes.Ext.ToLower()))
                {
                    sb.Append("<object classid='CLSID:22D6F312-B0F6-11D0-94AB-0080C74C7E95'>")
                    .Append("<param name='FileName' value='");
                    sb.Append(WebBaseProvider.SitePrivMoviePath).Append(frm.SelectedRes.ID).Append(".").Append(frm.SelectedRes.Ext)
                        .Append("?dt=").Append(DateTime.Now.Ticks.ToString()).Append("'>");
                    sb.Append("<param name=ShowStatusBar value='1'></object>");
                }
                else
                {

                    // Three objects stacked with br, each 380 wide: image window (290 high),
                    // control panel (30), status bar (20). They are tied together by the shared
                    // CONSOLE value 'Video', and only the middle one carries the SRC.
                    sb.Append("<object width='380' height='290'  classid='clsid:CFCDAA03-8BE4-11cf-B84B-0020AFBBCCFA'>")
                        .Append("<param name='CONTROLS' value='ImageWindow'>")
                        .Append("<param name='CONSOLE' value='Video'>")
                        .Append("</object><br>")
                    .Append("<object width='380' height='30' classid='clsid:CFCDAA03-8BE4-11cf-B84B-0020AFBBCCFA'>")
                        .Append("<param name='CONTROLS' value='ControlPanel'>")
                        .Append("<param name='CONSOLE' value='Video'>");
                    sb.Append("<param name='SRC' value='");
                    sb.Append(WebBaseProvider.SitePrivMoviePath).Append(frm.SelectedRes.ID).Append(".").Append(frm.SelectedRes.Ext)
                        .Append("?dt=").Append(DateTime.Now.Ticks.ToString()).Append("'>");
                    sb.Append("<param name='AUTOSTART' value='1'>")
                        .Append("</object><br>")
                        .Append("<object width='380' height='20' classid='clsid:CFCDAA03-8BE4-11cf-B84B-0020AFBBCCFA'>")
                        .Append("<param name='CONTROLS' value='StatusBar'>")
                        .Append("<param name='CONSOLE' value='Video'>")
                        .Append("</object>");
                }//媒体播放器媒体宽高常量值必须与FrmTableProperty.cs 中相应的值一致，结束//
                sb.Append("</div>");
                htmlEditor1.InsertHtml(sb.ToString(), false);
            }
        }

        /// <summary>
        /// 插入文档附件
        /// </summary>
        private void TbarInsertFile_Click(object sender, EventArgs e)
        {
            FrmChoiseRes frm = new FrmChoiseRes("文档", true, "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < frm.SelectedResInfos.Count; i++)
                {
                    SiteResInfo file = frm.SelectedResInfos[i];
                    // Each document becomes a link whose visible text is the resource Title, with
                    // a br after it, so several picked files appear one per line.
                    sb.Append("<a href=\"").Append(WebBaseProvider.SitePrivFilePath).Append(file.ID).Append(".")
                        .Append(file.Ext).Append("?dt=").Append(DateTime.Now.Ticks.ToString())
                        .Append("\">").Append(file.Title).Append("</a><br>");
                }
                htmlEditor1.InsertHtml(sb.ToString(), false);
            }
        }

        /// <summary>
        /// 上标
        /// </summary>
        private void TbarSuper_Click(object sender, EventArgs e)
        {
            htmlEditor1.SelectionSuperscript = true;
        }

        /// <summary>
        /// 下标
        /// </summary>
        private void TbarSub_Click(object sender, EventArgs e)
        {
            htmlEditor1.SelectionSubscript = true;
        }

        /// <summary>
        /// 查找
        /// </summary>
        private void TbarFind_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only search box is rejected before searching; a non-blank term
            // is searched as typed, untrimmed.
            if (TbarFindText.Text.Trim() == "")
            {
                MessageBox.Show("请在左侧文本框中输入查找的内容！");
                return;
            }
            // The first search continues from the current position; a miss asks whether to search
            // again before reporting failure.
            if (!htmlEditor1.FindString(TbarFindText.Text, false, true))
            {
                if (MessageBox.Show("没有找到匹配的字符，从头开始查找？", "查找字符", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The retry uses the same arguments as the first call; a second miss shows the
                    // not-found message, and answering No ends silently.
                    if (!htmlEditor1.FindString(TbarFindText.Text, false, true))
                    {
                        MessageBox.Show("没有找到匹配的字符!");
                        return;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 同步控制按钮的状态
        /// </summary>
        private void htmlEditor1_UpdateUI(object sender, EventArgs e)
        {
            try
            {
                // Clearing the flag first stops the two assignments below from firing the combo
                // handlers back into the editor; finally restores it even if a getter throws.
                mCanDoFlag = false;
                TbarFontFamily.Text = htmlEditor1.SelectionFontName;
                TbarFontSize.Text = htmlEditor1.SelectionFontSize.ToString();
            }
            finally
            {
                mCanDoFlag = true;
            }
        }

        /// <summary>
        /// 记录编辑
        /// </summary>
        private void htmlEditor1_ContentChanged(object sender, EventArgs e)
        {
            // Before InitHtmlPiece this skips recording entirely but still refreshes the undo and
            // redo buttons below.
            if (mCanLogUndo)
            {
                if (OperFlag == 0)
                {
                    // A snapshot equal to the top of the stack is not pushed again, so repeated
                    // change events with no real difference add only one undo step.
                    if (UndoList.Count == 0 || mCurHtml != UndoList.Peek())
                        UndoList.Push(mCurHtml);
                }
                else
                {
                    if (RedoList.Count == 0 || mCurHtml != RedoList.Peek())
                        RedoList.Push(mCurHtml);
                    // Only the first change after an undo counts as an undo; later edits go back
                    // to UndoList.
                    OperFlag = 0;
                }
                // The new body becomes the snapshot that the next change will push.
                mCurHtml = htmlEditor1.BodyHTML;
            }
            // Buttons follow the stacks after every change; the designer starts both disabled.
            TbarUndo.Enabled = UndoList.Count > 0;
            TbarRedo.Enabled = RedoList.Count > 0;
        }

        /// <summary>
        /// 编辑Html标签
        /// </summary>
        private void TxtEditHtml_Click(object sender, EventArgs e)
        {
            // The code dialog starts from the raw body; on OK its result replaces the whole body,
            // which is then recorded through ContentChanged like any other edit.
            FrmEditHtmlCode frm = new FrmEditHtmlCode(htmlEditor1.BodyHTML);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                htmlEditor1.BodyHTML = frm.SelectHtml;
            }
        }

        /// <summary>
        /// Html代码
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public String HtmlPiece
        {
            get
            {
                String html = htmlEditor1.BodyHTML;
                if (html != null)
                {//将本站的相对路径转换为本地的相对路径
                    html = html.Replace(@"http://" + RemotingWebServer.GetMyAuthority() + WebBaseProvider.SitePrivFilePath, WebBaseProvider.SitePrivFilePath);
                    html = html.Replace(@"http://" + RemotingWebServer.GetMyAuthority() + WebBaseProvider.SitePrivFlashPath, WebBaseProvider.SitePrivFlashPath);
                    html = html.Replace(@"http://" + RemotingWebServer.GetMyAuthority() + WebBaseProvider.SitePrivImgPath, WebBaseProvider.SitePrivImgPath);
                    html = html.Replace(@"http://" + RemotingWebServer.GetMyAuthority() + WebBaseProvider.SitePrivMoviePath, WebBaseProvider.SitePrivMoviePath);
                    return html;
                }
                // A null body is returned as an empty string, so callers never get null.
                return "";
            }
            set
            {
                // Writes straight to the editor without touching mCurHtml or mCanLogUndo;
                // InitHtmlPiece is the entry point that also resets the undo baseline.
                htmlEditor1.BodyHTML = value;
            }
        }

        /// <summary>
        /// 初始化Html
        /// </summary>
        internal void InitHtmlPiece(String pHTML)
        {
            try
            {
                // Recording is off while the body is replaced, so loading content does not become
                // an undo step; mCurHtml then starts as the loaded HTML.
                mCanLogUndo = false;
                htmlEditor1.BodyHTML = pHTML;
                mCurHtml = pHTML;
            }
            finally
            {
                mCanLogUndo = true;
            }
        }

        /// <summary>
        /// 快捷菜单
        /// </summary>
        private void CMenu_Opening(object sender, CancelEventArgs e)
        {
            String t = htmlEditor1.SelectedHTML;
            // Cut and copy are offered only when the selection contains HTML; null or empty
            // disables both, while paste, delete and select-all stay as they are.
            if (t == null || t.Length == 0)
            {
                CMenuCut.Enabled = false;
                CMenuCopy.Enabled = false;
            }
            else
            {
                CMenuCut.Enabled = true;
                CMenuCopy.Enabled = true;
            }

            // CMenu.Tag is cast to the element the menu was opened on; when it is null the
            // property item stays disabled.
            HtmlElement e1 = (HtmlElement)CMenu.Tag;
            CMenuProperty.Enabled = false;
            if (e1 != null)
            {
                // Walks from that element up through its parents, and the nearest match wins: an
                // image inside a link selects the Img, not the A.
                for (HtmlElement ee = e1; ee != null; ee = ee.Parent)
                {
                    if (ee.TagName.Equals("A", StringComparison.OrdinalIgnoreCase)
                        || ee.TagName.Equals("Img", StringComparison.OrdinalIgnoreCase)
                        || ee.TagName.Equals("Table", StringComparison.OrdinalIgnoreCase)
                        || ee.TagName.Equals("fieldset", StringComparison.OrdinalIgnoreCase))
                    {
                        // The matched element is handed to CMenuProperty_Click through
                        // CMenuProperty.Tag, and the early return keeps outer ancestors from
                        // overwriting it.
                        CMenuProperty.Tag = ee;
                        CMenuProperty.Enabled = true;
                        return;
                    }
                    else if (ee.TagName.Equals("Div", StringComparison.OrdinalIgnoreCase) && ee.Name != null && (ee.Name.Equals("ln_player", StringComparison.OrdinalIgnoreCase) || ee.Name.Equals("ln_flash", StringComparison.OrdinalIgnoreCase)))
                    {
                        CMenuProperty.Tag = ee;
                        CMenuProperty.Enabled = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        private void CMenuChiose_Click(object sender, EventArgs e)
        {
            htmlEditor1.SelectAll();
        }

        /// <summary>
        /// 剪切
        /// </summary>
        private void CMenuCut_Click(object sender, EventArgs e)
        {
            htmlEditor1.Cut();
        }

        /// <summary>
        /// 复制
        /// </summary>
        private void CMenuCopy_Click(object sender, EventArgs e)
        {
            htmlEditor1.Copy();
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        private void CMenuPaste_Click(object sender, EventArgs e)
        {
            htmlEditor1.Paste();
        }


        /// <summary>
        /// 删除
        /// </summary>
        private void CMenuDelete_Click(object sender, EventArgs e)
        {
            htmlEditor1.DeleteSelection();
        }

        /// <summary>
        /// 属性
        /// </summary>
        private void CMenuProperty_Click(object sender, EventArgs e)
        {
            if (CMenuProperty.Tag == null)
            {
                return;
            }
            HtmlElement el = (HtmlElement)CMenuProperty.Tag;
            // Dispatches on the element's tag in the same order CMenu_Opening matched them; each
            // branch rebuilds the element through OuterHtml.
            if (el.TagName.Equals("A", StringComparison.OrdinalIgnoreCase))
            {
                // The link dialog is seeded from the existing link's text and href, and on OK its
                // HTML replaces the whole a element.
                FrmInsertLink frm = new FrmInsertLink(el.InnerText, el.GetAttribute("href"));
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    el.OuterHtml = frm.SelectHtml;
                }

            }
            else if (el.TagName.Equals("Img", StringComparison.OrdinalIgnoreCase))
            {
                // Picks one image and writes a new img tag in place of the old one; unlike the
                // toolbar insert, no ?dt= ticks are appended here.
                FrmChoiseRes frm = new FrmChoiseRes("图片", false, "");
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("<img src=\"").Append(WebBaseProvider.SitePrivImgPath).Append(frm.SelectedRes.ID);
                    sb.Append(".").Append(frm.SelectedRes.Ext).Append("\"> ");
                    el.OuterHtml = sb.ToString();
                }
            }
            else if (el.TagName.Equals("Table", StringComparison.OrdinalIgnoreCase))
            {
                // The table dialog is given the element itself, and no result is read back here.
                FrmTableProperty frm = new FrmTableProperty(el);
                frm.ShowDialog();
            }
            else if (el.TagName.Equals("div", StringComparison.OrdinalIgnoreCase))
            {
                if (el.Name.Equals("ln_player", StringComparison.OrdinalIgnoreCase))
                {
                    FrmChoiseRes frm = new FrmChoiseRes("多媒体", false, "");
                    if (frm.ShowDialog() == DialogResult.OK)
                    {//“媒体播放器媒体和控制栏的宽高”常量值必须与同类不同函数统一
                        StringBuilder sb = new StringBuilder();
                        sb.Append("<div name='ln_player'>");
                        // Same two layouts as TbarInsertVideo_Click, but the media URL has no ?dt=
                        // suffix.
                        if (WebBaseProvider.MediaPlayerList.Contains(frm.SelectedRes.Ext.ToLower()))
                        {
                            sb.Append("<object classid='CLSID:22D6F312-B0F6-11D0-94AB-0080C74C7E95'>")
                            .Append("<param name='FileName' value='");
                            sb.Append(WebBaseProvider.SitePrivMoviePath).Append(frm.SelectedRes.ID).Append(".").Append(frm.SelectedRes.Ext).Append("'>");
                            sb.Append("<param name=ShowStatusBar value='1'></object>");
                        }
                        else
                        {
                            sb.Append("<object width='380' height='290'  classid='clsid:CFCDAA03-8BE4-11cf-B84B-0020AFBBCCFA'>")
                                .Append("<param name='CONTROLS' value='ImageWindow'>")
                                .Append("<param name='CONSOLE' value='Video'>")
                                .Append("</object><br>")
                            .Append("<object width='380' height='30' classid='clsid:CFCDAA03-8BE4-11cf-B84B-0020AFBBCCFA'>")
                                .Append("<param name='CONTROLS' value='ControlPanel'>")
                                .Append("<param name='CONSOLE' value='Video'>");
                            sb.Append("<param name='SRC' value='");
                            sb.Append(WebBaseProvider.SitePrivMoviePath).Append(frm.SelectedRes.ID).Append(".").Append(frm.SelectedRes.Ext).Append("'>");
                            sb.Append("<param name='AUTOSTART' value='1'>")
                                .Append("</object><br>")
                                .Append("<object width='380' height='20' classid='clsid:CFCDAA03-8BE4-11cf-B84B-0020AFBBCCFA'>")
                                .Append("<param name='CONTROLS' value='StatusBar'>")
                                .Append("<param name='CONSOLE' value='Video'>")
                                .Append("</object>");
                        }//“媒体播放器媒体和控制栏的宽高”常量值必须与同类不同函数统一
                        sb.Append("</div>");
                        el.OuterHtml = sb.ToString();
                    }
                }
                else if (el.Name.Equals("ln_flash", StringComparison.OrdinalIgnoreCase))
                {
                    FrmChoiseRes frm = new FrmChoiseRes("Flash", false, "");
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append("<div name='ln_flash'>");
                        // Rebuilds the Flash block in the toolbar form, but without the ?dt=
                        // suffix on the movie URL.
                        sb.Append("<object classid='clsid:D27CDB6E-AE6D-11CF-96B8-444553540000' ")
                        .Append("codebase='http://fpdownload.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=6,0,0,0'>")
                            .Append("<param name='movie' value='").Append(WebBaseProvider.SitePrivFlashPath).Append(frm.SelectedRes.ID).Append(".swf'/>")
                            .Append("<param name='quality' value='high'/>")
                            .Append("<param name='bgcolor' value='#FFFFFF'/>")
                            .Append("<div style='padding:10px 0px 10px 0px;'>Flash动画</div></object>");
                        sb.Append("</div>");
                        el.OuterHtml = sb.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// 粘贴Word中的文本
        /// </summary>
        private void TbarPasteFromWord_Click(object sender, EventArgs e)
        {
            // The hidden editor is emptied before the flag is raised, so any change event from
            // clearing it is ignored and only the pasted content is processed.
            htmlEditor2.BodyHTML = "";
            mCanDO = true;
            htmlEditor2.Paste();
        }
        /// <summary>
        /// Armed by TbarPasteFromWord_Click and disarmed by the first htmlEditor2 content change
        /// after it, so each paste is converted exactly once.
        /// </summary>
        bool mCanDO;
        private void htmlEditor2_ContentChanged(object sender, EventArgs e)
        {
            if (mCanDO)
            {//将word中的部分粘贴过来
                // The flag is cleared before processing, so later changes to the hidden editor are
                // not inserted again.
                mCanDO = false;
                String html = htmlEditor2.BodyHTML;
                // An empty paste (no HTML) inserts nothing but still uses up the armed flag.
                if (html != null && html.Length > 0)
                {//处理html
                    HtmlTree tree = new HtmlTree(htmlEditor2.BodyHTML);
                    // HtmlTree.GetPureHtml produces the cleaned markup, and only its leading and
                    // trailing whitespace per line is adjusted afterwards.
                    String s = tree.GetPureHtml();
                    List<string> s1 = new List<string>(s.Split('\n'));
                    // Trims every line in place; the loop direction does not affect the result,
                    // because lines are only changed and none are removed.
                    for (int i = s1.Count - 1; i >= 0; i--)
                    {
                        s1[i] = s1[i].Trim();
                    }
                    // Lines are joined back with "\n" and inserted at the main editor's caret.
                    htmlEditor1.InsertHtml(string.Join("\n", s1.ToArray()), true);
                }
            }            
        }
    }
}
