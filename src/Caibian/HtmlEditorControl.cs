using System;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;

namespace Miderel.Caibian
{
    /// <summary>
    /// HTML 编辑控件：WebBrowser 载入 HtmlEditorService 的默认页面，正文可编辑，
    /// 格式命令交给文档的 execCommand 和页面脚本。
    /// 没有文档时（浏览器尚未载入或没有引擎）正文保存在 mBodyHtml 中，格式命令不起作用。
    /// </summary>
    partial class HtmlEditor : UserControl
    {
        /// <summary>
        /// 正文 HTML；文档载入后以文档正文为准
        /// </summary>
        private string mBodyHtml = "";

        /// <summary>
        /// 默认页面载入完成后为真
        /// </summary>
        private bool mReady;

        /// <summary>
        /// 字号列表（磅），依次对应 FontSize 命令的 1 到 7
        /// </summary>
        private static readonly int[] FontSizes = new int[] { 8, 10, 12, 18, 24, 32, 48 };

        public event EventHandler ContentChanged;
        public event EventHandler UpdateUI;

        public HtmlEditor()
        {
            InitializeComponent();
        }

        #region 文档
        private void HtmlEditor_Load(object sender, EventArgs e)
        {
            // 页面脚本放进 head，格式状态和选区操作都靠这些函数
            webBrowser1.DocumentText = HtmlEditorService.DefaultHtml.Replace("</head>", HtmlEditorService.JSFunctions + "</head>");
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlDocument doc = webBrowser1.Document;
            if (mReady || doc == null || doc.Body == null)
            {
                return;
            }
            // 用 contentEditable 而不是 designMode：designMode 下页面脚本不再执行
            doc.Body.SetAttribute("contentEditable", "true");
            doc.Body.InnerHtml = mBodyHtml;
            doc.Body.KeyUp += new HtmlElementEventHandler(Document_Changed);
            doc.MouseUp += new HtmlElementEventHandler(Document_Changed);
            doc.ContextMenuShowing += new HtmlElementEventHandler(Document_ContextMenuShowing);
            doc.AttachEventHandler("onselectionchange", new EventHandler(Document_SelectionChange));
            mReady = true;
        }

        /// <summary>
        /// 可编辑的文档，没有时为 null
        /// </summary>
        private HtmlDocument EditDocument
        {
            get { return mReady ? webBrowser1.Document : null; }
        }

        private void Document_Changed(object sender, HtmlElementEventArgs e)
        {
            CheckContent();
        }

        private void Document_SelectionChange(object sender, EventArgs e)
        {
            if (UpdateUI != null)
            {
                UpdateUI(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 弹出本控件的快捷菜单，菜单的 Tag 为鼠标下的元素
        /// </summary>
        private void Document_ContextMenuShowing(object sender, HtmlElementEventArgs e)
        {
            e.ReturnValue = false;
            if (this.ContextMenuStrip != null)
            {
                this.ContextMenuStrip.Tag = EditDocument.GetElementFromPoint(e.ClientMousePosition);
                this.ContextMenuStrip.Show(webBrowser1, e.ClientMousePosition);
            }
        }

        /// <summary>
        /// 文档正文与上次不同时，记下并通知内容改变
        /// </summary>
        private void CheckContent()
        {
            HtmlDocument doc = EditDocument;
            if (doc != null && doc.Body.InnerHtml != mBodyHtml)
            {
                mBodyHtml = doc.Body.InnerHtml;
                OnContentChanged();
            }
        }

        private void OnContentChanged()
        {
            if (ContentChanged != null)
            {
                ContentChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 执行编辑命令
        /// </summary>
        private void Exec(string pCommand, object pValue)
        {
            HtmlDocument doc = EditDocument;
            if (doc != null)
            {
                doc.ExecCommand(pCommand, false, pValue);
                CheckContent();
            }
        }

        /// <summary>
        /// 当前选区的命令值（页面脚本 getCommandValue），没有文档时为 null
        /// </summary>
        private object Query(string pCommand)
        {
            HtmlDocument doc = EditDocument;
            return doc == null ? null : doc.InvokeScript("getCommandValue", new object[] { pCommand });
        }

        private bool QueryState(string pCommand)
        {
            return true.Equals(Query(pCommand));
        }

        /// <summary>
        /// 状态与要求不同时执行开关命令
        /// </summary>
        private void Toggle(string pCommand, bool pValue)
        {
            if (QueryState(pCommand) != pValue)
            {
                Exec(pCommand, null);
            }
        }

        private static object Com(object pTarget, string pName, BindingFlags pFlags, params object[] pArgs)
        {
            return pTarget.GetType().InvokeMember(pName, pFlags, null, pTarget, pArgs);
        }

        /// <summary>
        /// 当前选区（document.selection.createRange()）
        /// </summary>
        private object GetRange(out bool pIsControl)
        {
            object sel = Com(EditDocument.DomDocument, "selection", BindingFlags.GetProperty);
            pIsControl = "Control".Equals(Com(sel, "type", BindingFlags.GetProperty));
            return Com(sel, "createRange", BindingFlags.InvokeMethod);
        }
        #endregion

        #region 属性
        /// <summary>
        /// 正文 HTML
        /// </summary>
        public string BodyHTML
        {
            get
            {
                HtmlDocument doc = EditDocument;
                return doc != null ? doc.Body.InnerHtml : mBodyHtml;
            }
            set
            {
                mBodyHtml = value;
                HtmlDocument doc = EditDocument;
                if (doc != null)
                {
                    doc.Body.InnerHtml = value;
                }
                OnContentChanged();
            }
        }

        /// <summary>
        /// 选中的 HTML；赋值替换选区
        /// </summary>
        public string SelectedHTML
        {
            get
            {
                if (EditDocument == null)
                {
                    return "";
                }
                bool isControl;
                object range = GetRange(out isControl);
                if (isControl)
                {
                    return (string)Com(Com(range, "item", BindingFlags.InvokeMethod, 0), "outerHTML", BindingFlags.GetProperty);
                }
                return (string)Com(range, "htmlText", BindingFlags.GetProperty);
            }
            set
            {
                if (EditDocument != null)
                {
                    EditDocument.InvokeScript("setSelectedHtml", new object[] { value });
                    CheckContent();
                }
            }
        }

        /// <summary>
        /// 选中的文字；赋值替换选区
        /// </summary>
        public string SelectedText
        {
            get
            {
                if (EditDocument == null)
                {
                    return "";
                }
                bool isControl;
                object range = GetRange(out isControl);
                return isControl ? "" : (string)Com(range, "text", BindingFlags.GetProperty);
            }
            set
            {
                if (EditDocument != null)
                {
                    EditDocument.InvokeScript("setSelectedText", new object[] { value });
                    CheckContent();
                }
            }
        }

        public HorizontalAlignment SelectionAlignment
        {
            get
            {
                if (QueryState("JustifyCenter"))
                {
                    return HorizontalAlignment.Center;
                }
                if (QueryState("JustifyRight"))
                {
                    return HorizontalAlignment.Right;
                }
                return HorizontalAlignment.Left;
            }
            set
            {
                Exec("Justify" + value.ToString(), null);
            }
        }

        public Color SelectionForeColor
        {
            get { return ToColor(Query("ForeColor"), Color.Black); }
            set { Exec("ForeColor", ColorTranslator.ToHtml(value)); }
        }

        public Color SelectionBackColor
        {
            get { return ToColor(Query("BackColor"), Color.White); }
            set { Exec("BackColor", ColorTranslator.ToHtml(value)); }
        }

        /// <summary>
        /// 颜色命令的值为 0xBBGGRR 整数
        /// </summary>
        private static Color ToColor(object pValue, Color pDefault)
        {
            if (pValue is int)
            {
                int v = (int)pValue;
                return Color.FromArgb(v & 0xFF, (v >> 8) & 0xFF, (v >> 16) & 0xFF);
            }
            return pDefault;
        }

        public bool SelectionBold
        {
            get { return QueryState("Bold"); }
            set { Toggle("Bold", value); }
        }

        public bool SelectionItalic
        {
            get { return QueryState("Italic"); }
            set { Toggle("Italic", value); }
        }

        public bool SelectionUnderline
        {
            get { return QueryState("Underline"); }
            set { Toggle("Underline", value); }
        }

        public bool SelectionBullets
        {
            get { return QueryState("InsertUnorderedList"); }
            set { Toggle("InsertUnorderedList", value); }
        }

        public bool SelectionNumbering
        {
            get { return QueryState("InsertOrderedList"); }
            set { Toggle("InsertOrderedList", value); }
        }

        public bool SelectionSubscript
        {
            get { return QueryState("Subscript"); }
            set { Toggle("Subscript", value); }
        }

        public bool SelectionSuperscript
        {
            get { return QueryState("Superscript"); }
            set { Toggle("Superscript", value); }
        }

        public string SelectionFontName
        {
            get { return Query("FontName") as string ?? ""; }
            set { Exec("FontName", value); }
        }

        /// <summary>
        /// 字号（磅），取 FontSizes 中不小于给定值的第一项
        /// </summary>
        public int SelectionFontSize
        {
            get
            {
                object v = Query("FontSize");
                int i = v is int ? (int)v : 3;
                return FontSizes[Math.Max(1, Math.Min(FontSizes.Length, i)) - 1];
            }
            set
            {
                int i = 0;
                while (i < FontSizes.Length - 1 && FontSizes[i] < value)
                {
                    i++;
                }
                Exec("FontSize", i + 1);
            }
        }
        #endregion

        #region 命令
        public void ClearSelectionFormatting()
        {
            Exec("RemoveFormat", null);
        }

        public void Cut()
        {
            Exec("Cut", null);
        }

        public void Copy()
        {
            Exec("Copy", null);
        }

        public void Paste()
        {
            Exec("Paste", null);
        }

        public void SelectAll()
        {
            Exec("SelectAll", null);
        }

        public void DeleteSelection()
        {
            Exec("Delete", null);
        }

        public void Indent()
        {
            Exec("Indent", null);
        }

        public void Outdent()
        {
            Exec("Outdent", null);
        }

        public void UnLink()
        {
            Exec("Unlink", null);
        }

        /// <summary>
        /// 从上次找到处向后查找文字（页面脚本 findString），找到则选中
        /// </summary>
        public bool FindString(string pText, bool pWholeWord, bool pMatchCase)
        {
            HtmlDocument doc = EditDocument;
            if (doc == null)
            {
                return false;
            }
            int settings = (pWholeWord ? 2 : 0) | (pMatchCase ? 4 : 0);
            return true.Equals(doc.InvokeScript("findString", new object[] { pText, settings }));
        }

        /// <summary>
        /// 插入 HTML：pReplace 为真时替换选中的文字，否则插在选区之后；没有文档时接在正文末尾
        /// </summary>
        public void InsertHtml(string pHtml, bool pReplace)
        {
            if (EditDocument == null)
            {
                BodyHTML = mBodyHtml + pHtml;
                return;
            }
            bool isControl;
            object range = GetRange(out isControl);
            if (isControl)
            {
                // 选中的是图片等对象时插在它后面
                Com(Com(range, "item", BindingFlags.InvokeMethod, 0), "insertAdjacentHTML", BindingFlags.InvokeMethod, "afterEnd", pHtml);
            }
            else
            {
                if (!pReplace)
                {
                    Com(range, "collapse", BindingFlags.InvokeMethod, false);
                }
                Com(range, "pasteHTML", BindingFlags.InvokeMethod, pHtml);
            }
            CheckContent();
        }

        /// <summary>
        /// 正文的纯文本
        /// </summary>
        public string GetDesc()
        {
            string html = HtmlEditorService.CleanXSS(BodyHTML);
            return HttpUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", "")).Trim();
        }
        #endregion
    }
}
