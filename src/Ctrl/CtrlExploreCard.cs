/*
 * Draws a browser tab card in three looks from a cached bitmap, owns one LnBrowser that it shows
 * only while focused, and raises ExploreClosed from its close button or from Close. It also keeps
 * undo and redo history for the page being edited, where each snapshot is the page serialized
 * through BaseGodProvider. Save, Undo and Redo push Page to RemotingWebServer and, on success,
 * reload it in the browser through Navigate. That navigation arms CanNav so that only the load it
 * starts is allowed. Page must be set through SetPage before Save, Undo or Redo run, because they
 * read Page and CurrentOper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Miderel.Base;
using Miderel.Browser;
using Miderel.Web;
using Miderel.Web.Eles;
using Miderel.Web.Meta;

namespace Miderel.Ctrl
{
    internal class CtrlExploreCard : Control
    {
        private IContainer components;
        private ToolTip Tip;
        private ImageList ImgClose;
        private ImageList Img2;
        private ImageList Img1;

        /// <summary>
        /// Serialized snapshot of the page as last set, saved, undone or redone; before it is
        /// replaced it is pushed onto one of the two stacks.
        /// </summary>
        private byte[] CurrentOper;
        public PageBase Page;
        public LnBrowser Browser;

        /// <summary>
        /// Disposing the container also releases the tooltip and the three image lists created in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CtrlExploreCard));
            this.Tip = new ToolTip(this.components);
            this.ImgClose = new ImageList(this.components);
            this.Img2 = new ImageList(this.components);
            this.Img1 = new ImageList(this.components);
            this.SuspendLayout();
            // 
            // Tip
            // 
            this.Tip.AutomaticDelay = 300;
            this.Tip.AutoPopDelay = 3000;
            this.Tip.InitialDelay = 200;
            this.Tip.ReshowDelay = 60;
            this.Tip.ShowAlways = true;
            // 
            // ImgClose
            // 
            this.ImgClose.ImageStream = (ImageListStreamer)resources.GetObject("ImgClose.ImageStream");
            this.ImgClose.TransparentColor = Color.Transparent;
            this.ImgClose.Images.SetKeyName(0, "关闭_normal.png");
            this.ImgClose.Images.SetKeyName(1, "关闭_hot.png");
            this.ImgClose.Images.SetKeyName(2, "关闭_down.png");
            // 
            // Img2
            // 
            this.Img2.ImageStream = (ImageListStreamer)resources.GetObject("Img2.ImageStream");
            this.Img2.TransparentColor = Color.Transparent;
            this.Img2.Images.SetKeyName(0, "Normal_Background.bmp");
            this.Img2.Images.SetKeyName(1, "Focus_Background.bmp");
            this.Img2.Images.SetKeyName(2, "Hover_Background.bmp");
            // 
            // Img1
            // 
            this.Img1.ImageStream = (ImageListStreamer)resources.GetObject("Img1.ImageStream");
            this.Img1.TransparentColor = Color.Transparent;
            this.Img1.Images.SetKeyName(0, "Normal_Left.bmp");
            this.Img1.Images.SetKeyName(1, "左_C.png");
            this.Img1.Images.SetKeyName(2, "Hover_Left.bmp");
            this.Img1.Images.SetKeyName(3, "Normal_Right.bmp");
            this.Img1.Images.SetKeyName(4, "右_C.png");
            this.Img1.Images.SetKeyName(5, "Hover_RIght.bmp");
            // 
            // CtrlExploreCard
            // 
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            this.BackgroundImageLayout = ImageLayout.Center;
            this.MaximumSize = new Size(200, 31);
            this.MinimumSize = new Size(60, 31);
            this.Size = new Size(161, 31);
            this.Text = "```````````````````````````````````````````````````";
            this.ResumeLayout(false);
        }

        //关闭按钮点击时事件
        public event EventHandler ExploreClosed;
        bool mShowToolBox = true;
        public bool ShowToolBox
        {
            get { return mShowToolBox; }
            set { mShowToolBox = value; }
        }
        /// <summary>
        /// 撤销和恢复
        /// </summary>
        internal Stack<byte[]> UndoList = new Stack<byte[]>();
        /// <summary>
        /// Snapshots that were undone and not yet redone; Save clears this stack, so redo works
        /// only straight after undos.
        /// </summary>
        internal Stack<byte[]> RedoList = new Stack<byte[]>();

        /// <summary>
        /// When true, the next Draw rebuilds the cached bitmap mBp; every change to state, title or
        /// size sets it.
        /// </summary>
        bool mNeedReDraw = true;
        string mTitle = "未命名";
        public double ZoomPara = 1;
        /// <summary>
        /// Links the browser back to this card and follows title changes so the tab caption tracks
        /// the loaded document.
        /// </summary>
        public CtrlExploreCard()
        {
            InitializeComponent();

            Browser = new LnBrowser();
            Browser.Card = this;
            Browser.DocumentTitleChanged += new EventHandler(Browser_DocumentTitleChanged);
        }

        void Browser_DocumentTitleChanged(object sender, EventArgs e)
        {
            // A null or empty document title falls back to the default caption.
            if (Browser.Document.Title != null && Browser.Document.Title.Length > 0)
            {
                mTitle = Browser.Document.Title;
            }
            else
            {
                mTitle = "未命名";
            }

            mNeedReDraw = true;
            Draw(this.CreateGraphics(), ClientRectangle);
        }

        /// <summary>
        /// Close button with its own hit rectangle; State 0, 1 and 2 pick the normal, hot and
        /// pressed images from ImgClose, and EnterOrLeave and OnMouseUp return true only when State
        /// changed, so callers repaint only then.
        /// </summary>
        private class PreviewBoxButton
        {
            byte State;
            public Rectangle Rect;
            public PreviewBoxButton(int pX, int pY)
            {
                Rect = new Rectangle(pX, pY, 15, 15);
            }

            internal void Draw(Graphics g, System.Windows.Forms.ImageList pImgList)
            {
                // The image sits 2 px inside the 15 px rectangle.
                g.DrawImage(pImgList.Images[State], Rect.Left + 2, Rect.Top + 2);
            }

            internal bool EnterOrLeave(Point pPt)
            {
                if (Rect.Contains(pPt))
                {
                    // A pressed button (State 2) stays pressed while the pointer remains inside.
                    if (State == 0)
                    {
                        State = 1;
                        return true;
                    }
                }
                else
                {
                    if (State != 0)
                    {
                        State = 0;
                        return true;
                    }
                }
                return false;
            }

            internal bool OnMouseDown(Point pPt)
            {
                if (Rect.Contains(pPt))
                {
                    State = 2;
                    return true;
                }
                return false;
            }

            internal bool OnMouseUp(Point pPt)
            {
                if (Rect.Contains(pPt))
                {
                    if (State != 1)
                    {
                        State = 1;
                        return true;
                    }
                }
                else
                {
                    if (State != 0)
                    {
                        State = 0;
                        return true;
                    }
                }
                return false;
            }
        }

        PreviewBoxButton BtnClose;
        protected override void OnPaint(PaintEventArgs pe)
        {
            Draw(pe.Graphics, pe.ClipRectangle);
            base.OnPaint(pe);
        }

        Bitmap mBp;
        /// <summary>
        /// Copies only pRect from the cached bitmap to g, so painting a clipped region takes one
        /// blit; the bitmap is rebuilt first when mNeedReDraw is set.
        /// </summary>
        private void Draw(Graphics g, Rectangle pRect)
        {
            // Bitmap rejects a zero width or height, so a collapsed control draws nothing.
            if (Width == 0 || Height == 0)
            {
                return;
            }

            if (mNeedReDraw)
            {
                mBp = new Bitmap(Width, Height);
                Graphics g2 = Graphics.FromImage(mBp);
                g2.FillRectangle(System.Drawing.Brushes.White, 0, 0, Width, Height);
                DrawOutLine(g2, mState);
            }

            g.DrawImage(mBp, pRect, pRect, GraphicsUnit.Pixel);

            mNeedReDraw = false;//防止重复绘图
        }

        /// <summary>
        /// pBaseIndex is mState (0 normal, 1 focused, 2 hovered). The middle image is stamped at
        /// every x from 5 to Width-6, then the left and right caps (Img1 entries pBaseIndex and
        /// pBaseIndex+3) cover the 5 px ends; in the hovered state 2, for example, the right cap is
        /// image 5 at x = Width-5.
        /// </summary>
        private void DrawOutLine(Graphics g, byte pBaseIndex)
        {
            for (int i = 5; i < Width - 5; i++)
            {
                g.DrawImage(Img2.Images[pBaseIndex], i, 0);
            }
            g.DrawImage(Img1.Images[pBaseIndex], 0, 0);
            g.DrawImage(Img1.Images[pBaseIndex + 3], Width - 5, 0);

            DrawTitle(g, mTitle, pBaseIndex);

            // The control's BackgroundImage is drawn as the 16x16 icon at (3,8).
            g.DrawImage(BackgroundImage, 3, 8, 16, 16);

            // Only focused or hovered cards get a close button; it is created once and set back to
            // null when the card returns to normal, and the mouse handlers then skip it.
            if (mState != 0)
            {
                if (BtnClose == null)
                {
                    BtnClose = new PreviewBoxButton(Width - 18, 9);
                }
                BtnClose.Draw(g, this.ImgClose);
            }
            else
            {
                BtnClose = null;
            }
        }

        /// <summary>
        /// Text is orange when focused and royal blue otherwise. The clip rectangle is 12 px
        /// narrower while the close button shows: at the default width of 161 the title runs from x
        /// 22 to 143, where the button starts (161-18).
        /// </summary>
        private void DrawTitle(Graphics g, string pTitle, byte pBaseIndex)
        {
            Brush b = pBaseIndex == 1 ? Brushes.Orange : Brushes.RoyalBlue;
            RectangleF rec;
            if (pBaseIndex == 0)
            {
                rec = new RectangleF(22, 10, Width - 28, 12);
            }
            else
            {
                rec = new RectangleF(22, 10, Width - 40, 12);
            }
            g.DrawString(pTitle, System.Drawing.SystemFonts.DefaultFont, b, rec);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps the close button 18 px from the right edge after a width change.
            if (BtnClose != null)
            {
                BtnClose.Rect = new Rectangle(Width - 18, 9, 15, 15);
            }
            mNeedReDraw = true;
            Draw(this.CreateGraphics(), ClientRectangle);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Hover is tracked only while no button is held, so a press followed by a drag keeps
            // the pressed image.
            if (e.Button == MouseButtons.None)
			{
		            if (BtnClose != null && BtnClose.EnterOrLeave(e.Location))
		            {
		                // Only the button is painted now, so the cached bitmap is marked stale and
		                // the next full Draw includes the new button look.
		                mNeedReDraw = true;
		                BtnClose.Draw(this.CreateGraphics(), ImgClose);
		            }		
			}
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (BtnClose != null && BtnClose.OnMouseDown(e.Location))
                {
                    mNeedReDraw = true;
                    BtnClose.Draw(this.CreateGraphics(), ImgClose);
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Closing fires on a completed click inside the button rectangle, not on the press.
            if (e.Button == MouseButtons.Left && BtnClose != null && BtnClose.Rect.Contains(e.Location))
            {
                if (ExploreClosed != null)
                {
                    ExploreClosed(this, e);
                }
            }
        }

        /// <summary>
        /// Card look: 0 normal, 1 focused, 2 hovered; the value indexes Img1 and Img2 directly.
        /// </summary>
        byte mState;
        /// <summary>
        /// 获得焦点
        /// </summary>
        public void SetFocus()
        {
            // The browser is visible only while its card is focused; SetNoFocus hides it again.
            if (mState != 1)
            {
                mState = 1;
                Browser.Visible = true;

                mNeedReDraw = true;
                Draw(this.CreateGraphics(), ClientRectangle);
            }
        }

        public void SetNoFocus()
        {
            // A hovered card (2) also drops to normal here, and its browser is hidden.
            if (mState == 1 || mState == 2)
            {
                mState = 0;
                Browser.Visible = false;

                mNeedReDraw = true;
                Draw(this.CreateGraphics(), ClientRectangle);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // The hover look applies only to a normal card; a focused card keeps its look.
            if (mState == 0)
            {
                mState = 2;
                mNeedReDraw = true;
                Draw(this.CreateGraphics(), ClientRectangle);
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (mState == 2)
            {
                mState = 0;
                mNeedReDraw = true;
                Draw(this.CreateGraphics(), ClientRectangle);
            }
            base.OnMouseLeave(e);
        }

        public void SetNormal()
        {
            // Clears only a hover look and leaves focus untouched.
            if (mState == 2)
            {
                mState = 0;
                mNeedReDraw = true;
                Draw(this.CreateGraphics(), ClientRectangle);
            }
        }

        bool mCanNav = true;
        int mClickCount;
        /// <summary>
        /// 导航前检查
        /// </summary>
        /// <returns>经Navigate发起的导航允许一次，其余禁止，每第4次禁止时给出提示</returns>
        internal bool CanNav()
        {
            if (mCanNav)
            {
                mClickCount = 0;
                mCanNav = false;
                return true;
            }
            else
            {
                mClickCount++;
                if (mClickCount > 3)
                {
                    MessageBox.Show("设计状态下，禁止导航，如果您想测试效果，请点击“预览”按钮！");
                    mClickCount = 0;
                }
                return false;
            }
        }

        internal void Navigate(string pUrl)
        {
            // The flag is set before the call so that the single check for this navigation passes.
            mCanNav = true;
            Browser.Navigate(pUrl);
        }

        internal void Zoom(double pValue)
        {
        }

        internal void Close()
        {
            // Raised with null event args, unlike the click path, which passes the mouse args.
            if (ExploreClosed != null)
            {
                ExploreClosed(this, null);
            }
        }

        internal string Save()
        {
            // The cast follows IsMasterPage, so a page that reports itself as a master page must
            // be a WebMasterPage.
            List<byte> toPut = new List<byte>();
            if (Page.IsMasterPage())
            {
                BaseGodProvider.Put(toPut, (WebMasterPage)Page);
            }
            else
            {
                BaseGodProvider.Put(toPut, (WebPage)Page);
            }
            // An unchanged page is found by a byte comparison with the top of UndoList; in that
            // case nothing is sent and null is returned.
            if (UndoList.Count > 0)
            {
                if (ClientService.ByteEquas(toPut.ToArray(), UndoList.Peek()))
                {
                    return null;
                }
            }
            // History changes only after the server accepts the update; on failure the server
            // message is shown and both stacks stay as they are.
            ReturnInfo pri = RemotingWebServer.UpdatePage(Page);
            if (pri.Result)
            {
                Page.UpdateDt = DateTime.Now;
                // The ticks of the new UpdateDt make the address differ after each successful
                // update.
                string url = "http://" + RemotingWebServer.GetMyAuthority() + Page.GetPageUrl()
                        + "?fox=1&date=" + Page.UpdateDt.Ticks.ToString();
                Navigate(url);

                // The previous snapshot becomes undoable, the new one becomes current, and any
                // redo history is dropped.
                if (CurrentOper != null)
                {
                    UndoList.Push(CurrentOper);
                }
                CurrentOper = toPut.ToArray();
                RedoList.Clear();
                return url;
            }
            else
            {
                MessageBox.Show(pri.Info);
                return null;
            }
        }

        internal string Undo()
        {
            // With an empty UndoList the page is not changed, but it is still sent to the server
            // and reloaded.
            if (UndoList.Count > 0)
            {
                if (CurrentOper != null)
                {
                    RedoList.Push(CurrentOper);
                }
                // The popped bytes are decoded from offset 0 into a new page object, which is
                // applied to the existing Page through Update.
                CurrentOper = UndoList.Pop();
                if (Page.IsMasterPage())
                {
                    WebMasterPage wmp1;
                    BaseGodProvider.Get(CurrentOper, 0, out wmp1);
                    ((WebMasterPage)Page).Update(wmp1);
                }
                else
                {
                    WebPage wp1;
                    BaseGodProvider.Get(CurrentOper, 0, out wp1);
                    ((WebPage)Page).Update(wp1);
                }
            }

            ReturnInfo pri = RemotingWebServer.UpdatePage(Page);
            if (pri.Result)
            {
                Page.UpdateDt = DateTime.Now;
                string url = "http://" + RemotingWebServer.GetMyAuthority() +Page.GetPageUrl()
                    + "?fox=1&date=" + Page.UpdateDt.Ticks.ToString();
                Navigate(url);

                return url;
            }
            else
            {
                MessageBox.Show(pri.Info);
                return null;
            }
        }

        internal string Redo()
        {
            // Mirrors Undo: the current snapshot goes onto UndoList and the newest redo snapshot
            // becomes current; with an empty RedoList the page is still sent again.
            if (RedoList.Count > 0)
            {
                if (CurrentOper != null)
                {
                    UndoList.Push(CurrentOper);
                }
                CurrentOper = RedoList.Pop();
                if (Page.IsMasterPage())
                {
                    WebMasterPage wmp1;
                    BaseGodProvider.Get(CurrentOper, 0, out wmp1);
                    ((WebMasterPage)Page).Update(wmp1);
                }
                else
                {
                    WebPage wp1;
                    BaseGodProvider.Get(CurrentOper, 0, out wp1);
                    ((WebPage)Page).Update(wp1);
                }
            }

            ReturnInfo pri = RemotingWebServer.UpdatePage(Page);
            if (pri.Result)
            {
                Page.UpdateDt = DateTime.Now;
                string url = "http://" + RemotingWebServer.GetMyAuthority()+ Page.GetPageUrl()
                        + "?fox=1&date=" + Page.UpdateDt.Ticks.ToString();
                Navigate(url);

                return url;
            }
            else
            {
                MessageBox.Show(pri.Info);
                return null;
            }
        }

        /// <summary>
        /// Sets the baseline snapshot without touching either stack, so the first successful Save
        /// pushes this state onto UndoList.
        /// </summary>
        internal void SetPage(WebMasterPage pWebMasterPage)
        {
            Page = pWebMasterPage;

            List<byte> toPut = new List<byte>();
            BaseGodProvider.Put(toPut, pWebMasterPage);
            CurrentOper = toPut.ToArray();
        }

        internal void SetPage(WebPage pWebPage)
        {
            Page = pWebPage;

            List<byte> toPut = new List<byte>();
            BaseGodProvider.Put(toPut, pWebPage);
            CurrentOper = toPut.ToArray();
        }
    }
}
