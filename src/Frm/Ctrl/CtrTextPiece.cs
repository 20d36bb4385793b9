/*
 * A WinForms user control for editing one text piece: a title, a link URL and a body text, loaded
 * from and saved through RemotingWebServer. The DataFormat setter relabels the body box and shows
 * or hides the helper link and the icon menu item for each format code. LoadData fills the fields
 * and remembers the piece and its path. SaveData validates the input and then either updates the
 * current piece or creates a new one under the stored path. Set DataFormat before calling
 * SaveData, because SaveData writes mDataFormat into the piece and the helper link also branches
 * on it.
 */
using System;
using System.Windows.Forms;
using Miderel.Db.Meta;
using Miderel.Base;
using Miderel.Web;

namespace Miderel.Frm.Ctrl
{
    internal class CtrTextPiece : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Owns the tooltip and the context menu, so disposing it in Dispose releases both.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel linkPrepair;
        private System.Windows.Forms.RichTextBox TxtContent;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtUrl;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel linkChoice;
        private System.Windows.Forms.LinkLabel linkCreate;
        private ContextMenuStrip MenuText;
        private ToolStripMenuItem MenuInsertIcon;
        private ToolStripMenuItem MenuCut;
        private ToolStripMenuItem MenuCopy;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem MenuPaste;

        /// <summary>
        /// 当前文本段落
        /// </summary>
        public TextPieceInfo CurTextPiece;
        /// <summary>
        /// Folder path given to newly created pieces. LoadData sets it from a loaded piece, and the
        /// folder picker sets it too; LoadData(null) leaves it unchanged.
        /// </summary>
        private string mPth;
        /// <summary>
        /// Backing field for DataFormat, read by the helper link, the resource picker filter and
        /// SaveData.
        /// </summary>
        private byte mDataFormat;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.linkPrepair = new System.Windows.Forms.LinkLabel();
            this.TxtContent = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkChoice = new System.Windows.Forms.LinkLabel();
            this.linkCreate = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtUrl = new System.Windows.Forms.TextBox();
            this.TxtTitle = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.MenuText = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuInsertIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.MenuText.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.linkPrepair);
            this.groupBox2.Controls.Add(this.TxtContent);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 70);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(783, 414);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "文字内容：(请勿插入Html代码)";
            // 
            // linkPrepair
            // 
            this.linkPrepair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkPrepair.AutoSize = true;
            this.linkPrepair.Location = new System.Drawing.Point(692, 2);
            this.linkPrepair.Name = "linkPrepair";
            this.linkPrepair.Size = new System.Drawing.Size(77, 12);
            this.linkPrepair.TabIndex = 29;
            this.linkPrepair.TabStop = true;
            this.linkPrepair.Text = "辅助处理工具";
            this.linkPrepair.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPrepair_LinkClicked);
            // 
            // TxtContent
            // 
            this.TxtContent.AcceptsTab = true;
            this.TxtContent.ContextMenuStrip = this.MenuText;
            this.TxtContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtContent.Location = new System.Drawing.Point(3, 17);
            this.TxtContent.Name = "TxtContent";
            this.TxtContent.Size = new System.Drawing.Size(777, 394);
            this.TxtContent.TabIndex = 2;
            this.TxtContent.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.linkChoice);
            this.panel1.Controls.Add(this.linkCreate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.TxtUrl);
            this.panel1.Controls.Add(this.TxtTitle);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(783, 70);
            this.panel1.TabIndex = 39;
            // 
            // linkChoice
            // 
            this.linkChoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkChoice.AutoSize = true;
            this.linkChoice.Location = new System.Drawing.Point(702, 42);
            this.linkChoice.Name = "linkChoice";
            this.linkChoice.Size = new System.Drawing.Size(65, 12);
            this.linkChoice.TabIndex = 29;
            this.linkChoice.TabStop = true;
            this.linkChoice.Text = "选择数据源";
            this.linkChoice.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkChoice_LinkClicked);
            // 
            // linkCreate
            // 
            this.linkCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkCreate.AutoSize = true;
            this.linkCreate.Location = new System.Drawing.Point(702, 19);
            this.linkCreate.Name = "linkCreate";
            this.linkCreate.Size = new System.Drawing.Size(65, 12);
            this.linkCreate.TabIndex = 28;
            this.linkCreate.TabStop = true;
            this.linkCreate.Text = "新建数据源";
            this.linkCreate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCreate_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 21;
            this.label1.Text = "标题：";
            this.toolTip1.SetToolTip(this.label1, "文本段落的标题");
            // 
            // TxtUrl
            // 
            this.TxtUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtUrl.Location = new System.Drawing.Point(54, 39);
            this.TxtUrl.MaxLength = 1000;
            this.TxtUrl.Name = "TxtUrl";
            this.TxtUrl.Size = new System.Drawing.Size(628, 21);
            this.TxtUrl.TabIndex = 22;
            this.toolTip1.SetToolTip(this.TxtUrl, "更多相关内容的链接地址");
            // 
            // TxtTitle
            // 
            this.TxtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTitle.Location = new System.Drawing.Point(54, 11);
            this.TxtTitle.MaxLength = 200;
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new System.Drawing.Size(628, 21);
            this.TxtTitle.TabIndex = 20;
            this.toolTip1.SetToolTip(this.TxtTitle, "文本段落的标题");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 23;
            this.label2.Text = "链接：";
            this.toolTip1.SetToolTip(this.label2, "更多相关内容的链接地址");
            // 
            // MenuText
            // 
            this.MenuText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCut,
            this.MenuCopy,
            this.toolStripMenuItem2,
            this.MenuPaste,
            this.MenuInsertIcon});
            this.MenuText.Name = "MenuInsert";
            this.MenuText.Size = new System.Drawing.Size(125, 98);
            // 
            // MenuCut
            // 
            this.MenuCut.Name = "MenuCut";
            this.MenuCut.Size = new System.Drawing.Size(152, 22);
            this.MenuCut.Text = "剪切(&C)";
            this.MenuCut.Click += new System.EventHandler(this.MenuCut_Click);
            // 
            // MenuCopy
            // 
            this.MenuCopy.Name = "MenuCopy";
            this.MenuCopy.Size = new System.Drawing.Size(152, 22);
            this.MenuCopy.Text = "复制(&O)";
            this.MenuCopy.Click += new System.EventHandler(this.MenuCopy_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(149, 6);
            // 
            // MenuPaste
            // 
            this.MenuPaste.Name = "MenuPaste";
            this.MenuPaste.Size = new System.Drawing.Size(152, 22);
            this.MenuPaste.Text = "粘贴(&P)";
            this.MenuPaste.Click += new System.EventHandler(this.MenuPaste_Click);
            // 
            // MenuInsertIcon
            // 
            this.MenuInsertIcon.Name = "MenuInsertIcon";
            this.MenuInsertIcon.Size = new System.Drawing.Size(152, 22);
            this.MenuInsertIcon.Text = "插入图标";
            this.MenuInsertIcon.ToolTipText = "插入资源标识";
            this.MenuInsertIcon.Click += new System.EventHandler(this.MenuInsertIcon_Click);
            // 
            // CtrTextPiece
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Name = "CtrTextPiece";
            this.Size = new System.Drawing.Size(783, 484);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.MenuText.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 数据格式(0文本,1数值_,2数值列表,3数值表格,4文章段落,5图片_,6组图,7网页,8代码)
        /// </summary>
        public byte DataFormat
        {
            get { return mDataFormat; }
            // The icon menu item is hidden first, so only format 2 turns it back on. Formats 3, 7
            // and 9 show the helper link, which matches the three branches handled in
            // linkPrepair_LinkClicked.
            set
            {
                mDataFormat = value;
                this.MenuInsertIcon.Visible = false;
                if (mDataFormat == 2)
                {
                    this.groupBox2.Text = "数据列表：(每行一条)";
                    this.linkPrepair.Visible = false;
                    this.MenuInsertIcon.Visible = true;
                }
                else if (mDataFormat == 3)
                {
                    this.groupBox2.Text = "数据表格：（首行为标题行，各字段之间用TAB分隔）";
                    this.linkPrepair.Visible = true;
                }
                else if (mDataFormat == 4)
                {
                    this.groupBox2.Text = "文本段落：(禁止输入Html代码)";
                    this.linkPrepair.Visible = false;
                }
                else if (mDataFormat == 7)
                {
                    this.groupBox2.Text = "HTML片段：";
                    this.linkPrepair.Visible = true;
                }
                else if (mDataFormat == 9)
                {
                    this.groupBox2.Text = "菜单项列表：（每行一项，子菜单缩进符为“-”）";
                    this.linkPrepair.Visible = true;
                }
                else
                {
                    this.groupBox2.Text = "文本片段：";
                    this.linkPrepair.Visible = false;
                }
            }
        }

        public CtrTextPiece()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

        }
        /// <summary>
        /// 装载数据
        /// </summary>
        public void LoadData(TextPieceInfo pTextPieceInfo)
        {
            // This is assigned before the null check, so LoadData(null) also clears CurTextPiece,
            // and the next SaveData then takes the create branch.
            CurTextPiece = pTextPieceInfo;
            if (CurTextPiece != null)
            {
                this.TxtTitle.Text = CurTextPiece.Title;
                this.TxtUrl.Text = CurTextPiece.Url;
                this.TxtContent.Text = CurTextPiece.Content;
                // The path is replaced only when a piece is given; a null argument keeps the
                // previous mPth, which linkCreate_LinkClicked relies on.
                mPth = CurTextPiece.Path;
            }
            else
            {
                this.TxtTitle.Text = "";
                this.TxtUrl.Text = "";
                this.TxtContent.Text = "";
            }
        }

        private void linkPrepair_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if(mDataFormat == 3)
            {
                // Each helper form receives the rich text box itself rather than its text, so it
                // can edit the content in place.
                Miderel.Frm.Tool.FrmTestDataTable frm = new Miderel.Frm.Tool.FrmTestDataTable(this.TxtContent);
					frm.ShowDialog();
            }
            else if(mDataFormat == 7)
            {
                Miderel.Frm.Tool.FrmHtmlEditor frm = new Miderel.Frm.Tool.FrmHtmlEditor(this.TxtContent);
					frm.ShowDialog();
            }
            else if (mDataFormat == 9)
            {
                Miderel.Frm.Tool.FrmNavbarContent frm = new Miderel.Frm.Tool.FrmNavbarContent(this.TxtContent);
                    frm.ShowDialog();
            }
       }

        private void linkChoice_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Lists text resources filtered by the current format code, passed as its decimal
            // string (for example "3").
            FrmChoiseRes frm = new FrmChoiseRes("文本",false,this.mDataFormat.ToString());
            if(frm.ShowDialog() == DialogResult.OK)
            {
                // Reloads the full piece by the chosen ID. A null result leaves the fields and
                // CurTextPiece as they were.
                TextPieceInfo textPiece = RemotingWebServer.ReadTextPiece(frm.SelectedRes.ID);
                if(textPiece != null)
                {
                    LoadData(textPiece);
                }
            }
        }

        private void linkCreate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Miderel.Frm.Tool.FrmSelectFolder frm = new Miderel.Frm.Tool.FrmSelectFolder();
            if(frm.ShowDialog() == DialogResult.OK)
            {
                // The path is set before LoadData(null), which clears the fields and CurTextPiece
                // but keeps mPth, so the next save creates a piece in this folder.
                mPth = frm.SelectedPath;
                this.LoadData(null);
            }
        }

        /// <summary>
        /// 保存文本段落
        /// </summary>
        public bool SaveData()
        {
            // The trimmed title is written back so the user sees the value that will be saved. A
            // title of only spaces becomes empty and is rejected.
            this.TxtTitle.Text = this.TxtTitle.Text.Trim();
            if(this.TxtTitle.Text.Length == 0)
            {
                MessageBox.Show("标题不能为空！");
                return false;
            }

            //安全校验
            if(mDataFormat == 4)
                this.TxtContent.Text = Caibian.HtmlEditorService.CleanXSS(TxtContent.Text);

            ReturnInfo result;
            // An update happens only when the current piece belongs to both the connected site and
            // its current site copy. Otherwise, for example when a piece from another copy was
            // loaded, a new piece is created from the form values and mPth, and the original is
            // left untouched.
            if (CurTextPiece!=null && CurTextPiece.SiteID == RemotingWebServer.WebSite.ID && CurTextPiece.SiteCopyID == RemotingWebServer.WebSite.CurSite.ID)
            {
                CurTextPiece.Title = this.TxtTitle.Text;
                CurTextPiece.Url = this.TxtUrl.Text;
                CurTextPiece.Content = this.TxtContent.Text;
                CurTextPiece.DataFormat = mDataFormat;
                result = RemotingWebServer.UpdateTextPiece(CurTextPiece);
            }
            else
            {
                TextPieceInfo newTextPiece = new TextPieceInfo();
                newTextPiece.DataFormat = mDataFormat;
                newTextPiece.Path = mPth;
                newTextPiece.Title = this.TxtTitle.Text;
                newTextPiece.Url = this.TxtUrl.Text;
                newTextPiece.Content = this.TxtContent.Text;
                newTextPiece.CreateDt = DateTime.Now;
                result = RemotingWebServer.CreateTextPiece(newTextPiece);
                if(result.Result == true)
                {
                    // Only on success does the new object become CurTextPiece. A later save
                    // updates it only if its SiteID and SiteCopyID pass the check above.
                    CurTextPiece = newTextPiece;
                }
            }
            // Both branches share this failure path: the server message is shown and false is
            // returned. A true result means the piece was stored.
            if(result.Result == false)
            {
                MessageBox.Show(result.Info);
                return false;
            }
            return true;
        }

        private void MenuCut_Click(object sender, EventArgs e)
        {
            // Puts the selected text on the clipboard as plain text, then deletes the selection.
            Clipboard.SetData(DataFormats.Text, TxtContent.SelectedText);
            TxtContent.SelectedText = "";
        }

        private void MenuCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetData(DataFormats.Text, TxtContent.SelectedText);
        }

        private void MenuPaste_Click(object sender, EventArgs e)
        {
            TxtContent.Paste();
        }

        private void MenuInsertIcon_Click(object sender, EventArgs e)
        {
            FrmChoiseSysRes frm = new FrmChoiseSysRes();
            if(frm.ShowDialog() == DialogResult.OK)
            {
                // Finds the line holding the caret and moves the caret to that line's first
                // character, so the reference is inserted at the start of the line.
                int row = TxtContent.GetLineFromCharIndex(TxtContent.SelectionStart);
                TxtContent.SelectionStart = TxtContent.GetFirstCharIndexFromLine(row);
                string[] lines = TxtContent.Lines;
                // A caret line with no entry in Lines is treated as empty, so nothing is replaced.
                string rowCode = row < lines.Length ? lines[row].Trim() : "";
                //判断是否已经为资源引用，是则替换
                if(rowCode.StartsWith("{%"))
                {
                    // If the trimmed line already begins with a reference, the selection is
                    // stretched over it up to and including "%}". For example, with "{%Res:7%}
                    // text", m is 7 and the length is 9, which selects exactly "{%Res:7%}".
                    int m = rowCode.IndexOf("%}");
                    if(m > 0)
                    {
                        TxtContent.SelectionLength = m + 2;
                    }
                }
                // This replaces the selected reference, or inserts the new one before the line's
                // existing text when nothing is selected.
                TxtContent.SelectedText = "{%Res:" + frm.SelectRes + "%}";
            }
        }
    }
}
