/*
 * Hosts a strip of browser cards, each showing one site page or master page loaded from the local
 * web server, and turns right-clicks on the rendered HTML into layout edits. Selecting a page in
 * the sidebar creates or reuses its card, makes it FocusCard and scrolls the tab strip so it is
 * visible; toolbar, status, progress and zoom always follow FocusCard. The context menu handler
 * walks up from the clicked element to the first id prefixed "n_mod_", "n_pla_" or "n_spl_", picks
 * the matching menu and stores the element in that menu's Tag. Menu handlers parse the number
 * after the six-character prefix, usually call SynPageFrame so the page model matches the live
 * DOM, change the model, then SaveRefrash. Shared state is FocusCard, the card list with its
 * scroll offset, PasteMod and the menu Tags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Miderel.Web;
using Miderel.Web.Meta;
using Miderel.Web.Eles;
using Miderel.Frm;
using Miderel.Mod;
namespace Miderel.Ctrl {
	internal partial class CtrlExporer : UserControl {
		/// <summary>
		/// Raised only when the browser of the focused card reports Navigated; other cards'
		/// navigations are ignored.
		/// </summary>
		public event EventHandler Navigated;
		/// <summary>
		/// Module kept by cut or copy. Cut stores the element removed from the page, copy stores
		/// the page's element as returned by GetWebEleByID; pasting always goes through Clone, and
		/// both paste items are enabled only while this is non-null.
		/// </summary>
		public WebMod PasteMod;

		/// <summary>
		/// One delegate instance is kept so DocumentCompleted can remove exactly this handler
		/// before adding it, which leaves a document with a single subscription even when
		/// completion fires more than once.
		/// </summary>
		private HtmlElementEventHandler mHtmlElementEventHandler;

		/// <summary>
		/// Cards in tab order from left to right; the index in this list is the tab's position used
		/// by ShowCard and the close handler.
		/// </summary>
		private List<CtrlExploreCard> mCardList = new List<CtrlExploreCard>();
		/// <summary>
		/// Index of the first card shown when not all tabs fit; the scroll buttons move it by one
		/// and ShowCard pulls it back if it points past the last full window.
		/// </summary>
		private int mStartCard;

		/// <summary>
		/// Set by ShowCard to the focused card, so the close handler can keep the current focus
		/// when a background card is closed.
		/// </summary>
		private CtrlExploreCard mPreFocusCard;
		/// <summary>
		/// Active card; its browser drives the URL box, undo/redo buttons, status text, progress,
		/// zoom and context menus.
		/// </summary>
		public CtrlExploreCard FocusCard;

		public CtrlExporer() {
			InitializeComponent();
			// Created once here and reused for every document.
			this.mHtmlElementEventHandler = new HtmlElementEventHandler(this.sHtmlDocument_ContextMenuShowing);
			// Sidebar is 240 px wide on primary screens whose working area is wider than 1200 px,
			// otherwise 180 px.
			if (Screen.PrimaryScreen.WorkingArea.Width > 1200) {
				ctrlWebSiteBox1.Width = 240;

			} else {
				ctrlWebSiteBox1.Width = 180;
			}

			// The card list is empty at construction, so this returns immediately.
			ShowCard();
		}

		/// <summary>
		/// Loading is delegated entirely to the sidebar control, which later raises PageSelected
		/// and MasterPageSelected.
		/// </summary>
		public void LoadWebSite() {
			this.ctrlWebSiteBox1.LoadWebSite();
		}

		/// <summary>
		/// Lays out the tab strip: tabs start at x = 60, 120 px are reserved for the buttons, and
		/// each tab gets the available width divided by the card count, clamped to 80..180 px. At
		/// the 80 px floor only width / 80 tabs fit and a window starting at mStartCard is shown.
		/// Example: Width 1115 gives 995 px; 10 cards get 99 px each and all show; 20 cards would
		/// get 49, raised to 80, so showCount = 12 and the right scroll button appears.
		/// </summary>
		public void ShowCard() {
			bool needShowRighBtn = false;
			if (mCardList.Count == 0) {
				return;
			}
			int x = 60;
			int width = this.Width - 120;
			// A control narrower than 120 px would give a negative width; 80 keeps room for one
			// tab.
			if (width < 0) {
				width = 80;
			}
			int cardWidth = width / mCardList.Count;
			if (cardWidth > 180) {
				cardWidth = 180;
			}

			int showCount = mCardList.Count;
			if (cardWidth < 80) {
				cardWidth = 80;
				showCount = width / cardWidth;
			}

			if (showCount < mCardList.Count) {
				// If the window would run past the end it is shifted back so the last showCount
				// cards fill it; e.g. 20 cards, showCount 12, mStartCard 10 becomes 8.
				if (showCount + mStartCard < mCardList.Count) {
					needShowRighBtn = true;
				} else {
					CButtonToRight.Visible = false;
					mStartCard = mCardList.Count - showCount;
				}
				// The left button appears only when cards are hidden before the window.
				CButtonToLeft.Visible = mStartCard > 0;
			} else {
				mStartCard = 0;
				CButtonToRight.Visible = false;
				CButtonToLeft.Visible = false;
			}
			Control ctrl = null;

			// Cards left of the window are hidden and lose their focused look.
			for (int i = 0; i < mStartCard; i++) {
				ctrl = mCardList[i];
				if (ctrl != null && ctrl.Visible) {
					ctrl.Visible = false;
					mCardList[i].SetNoFocus();
				}
			}
			// Visible cards are placed side by side, x advancing by cardWidth each time; only
			// FocusCard keeps the focused look.
			for (int i = mStartCard; i < (mStartCard + showCount); i++) {
				ctrl = mCardList[i];
				ctrl.Location = new Point(x, 0);
				if (!ctrl.Visible) {
					ctrl.Visible = true;
				}
				x += cardWidth;
				ctrl.Width = cardWidth;
				if (FocusCard != mCardList[i]) {
					mCardList[i].SetNoFocus();
				}
			}
			FocusCard.SetFocus();
			// Cards right of the window are hidden as well.
			for (int i = (mStartCard + showCount); i < mCardList.Count; i++) {
				ctrl = mCardList[i];
				if (ctrl.Visible) {
					ctrl.Visible = false;
					mCardList[i].SetNoFocus();
				}
			}
			// The right scroll button sits 2 px after the last tab and pushes the add button 21 px
			// further right.
			if (needShowRighBtn) {
				CButtonToRight.Visible = true;
				CButtonToRight.Location = new Point(x + 2, 0);
				x += 21;
			}
			cBtnAddBrowser.Location = new Point(x, 0);
			if (mPreFocusCard != FocusCard) {
				mPreFocusCard = FocusCard;
			}
			// A card bound to a page shows the toolbar and its document URL, skipping
			// "about:blank".
			if (FocusCard.Page != null) {
				if ((FocusCard.Browser.Document != null) && (FocusCard.Browser.Document.Body != null) && (FocusCard.Browser.Document.Url.AbsoluteUri != "about:blank")) {
					this.TxtUrl.Text = FocusCard.Browser.Document.Url.AbsoluteUri;
				}
				ToolPanel.Visible = true;
				// If the page's master page changed after the page was last loaded, the page gets
				// a new UpdateDt and is reloaded, so the shown page reflects the master; ShowCard
				// returns right after starting that navigation.
				if (RemotingWebServer.WebSite.MasterPages.ContainsKey(FocusCard.Page.MasterPageID)) {
					WebMasterPage master = RemotingWebServer.WebSite.MasterPages[FocusCard.Page.MasterPageID];
					if (FocusCard.Page.UpdateDt < master.UpdateDt) {
						FocusCard.Page.UpdateDt = DateTime.Now;
						TxtUrl.Text = "http://" + RemotingWebServer.GetMyAuthority() + FocusCard.Page.GetPageUrl() + "?fox=1&date=" + FocusCard.Page.UpdateDt.Ticks;
						FocusCard.Navigate(TxtUrl.Text);
						return;
					}
				}
				
			} else {
				// A card without a page, such as the welcome screen, hides the toolbar.
				ToolPanel.Visible = false;
			}
		}
		/// <summary>
		/// Moves mStartCard so FocusCard falls inside the visible window, then lays out again.
		/// showCount is computed as in ShowCard but from CardPanel.Width. Example: showCount 12,
		/// mStartCard 0, focused index 15 gives mStartCard = 15 - 12 + 1 = 4, showing cards 4..15;
		/// a focused index of 2 with mStartCard 4 sets mStartCard to 2.
		/// </summary>
		public void EnSureCardVisibale() {
			if (FocusCard != null) {
				int width = CardPanel.Width - 120;
				if (width < 0) {
					width = 80;
				}
				int cardWidth = width / mCardList.Count;
				if (cardWidth > 180) {
					cardWidth = 180;
				}

				int showCount = mCardList.Count;
				if (cardWidth < 80) {
					cardWidth = 80;
					showCount = width / cardWidth;
				}
				int index = mCardList.IndexOf(FocusCard);
				if (index < mStartCard) {
					mStartCard = index;
				}
				if (index >= (mStartCard + showCount)) {
					mStartCard = index - showCount + 1;
				}
				ShowCard();
			}
		}
		/// <summary>
		/// Resizing relays the tabs; the Resize event wired in the designer also calls
		/// EnSureCardVisibale, so both run on each resize.
		/// </summary>
		protected override void OnResize(EventArgs e) {
			base.OnResize(e);
			ShowCard();
		}

		/// <summary>
		/// Overshooting the end is corrected by ShowCard.
		/// </summary>
		private void CButtonToRight_Click(object sender, EventArgs e) {
			mStartCard++;
			ShowCard();
		}

		/// <summary>
		/// This button is only visible while mStartCard is above zero.
		/// </summary>
		private void CButtonToLeft_Click(object sender, EventArgs e) {
			mStartCard--;
			ShowCard();
		}

		private void cBtnAddBrowser_Click(object sender, EventArgs e) {
		}

		/// <summary>
		/// Builds a card, appends it to the tab list and CardPanel and docks its browser in
		/// WebPanel, where all card browsers share the same space. The built-in browser menu is
		/// turned off so the menus come from the ContextMenuShowing handler. The caller must still
		/// bind a page with SetPage and navigate.
		/// </summary>
		private CtrlExploreCard CreateNewWindow() {
			CtrlExploreCard c = new CtrlExploreCard();
			mCardList.Add(c);
			CardPanel.Controls.Add(c);
			c.Click += Card_Click;
			c.ExploreClosed += sCard_ExploreClosed;
			WebPanel.Controls.Add(c.Browser);
			c.Browser.Dock = DockStyle.Fill;
			c.Browser.ScriptErrorsSuppressed = true;
			c.Browser.IsWebBrowserContextMenuEnabled = false;

			// Event hookup must precede the first document load so its completion reaches the
			// handlers.
			SetEvent(c.Browser);
			c.Browser.DocumentText = "<table style=\"width:100%;height:100%;text-align:center;font-size:14px;\"><tr><td>欢迎使用!</td></tr></table>";
			return c;
		}

		/// <summary>
		/// Picks the next focus before removing the card, since index refers to the list before
		/// RemoveAt: the previously focused card if it is not the one closing, else the left
		/// neighbour, else the right neighbour, else none.
		/// </summary>
		private void sCard_ExploreClosed(object sender, EventArgs e) {
			CtrlExploreCard c = (CtrlExploreCard)sender;
			int index = mCardList.IndexOf(c);

			if ((mPreFocusCard != null) && (mPreFocusCard == c)) {
				mPreFocusCard = null;
			}
			if (mPreFocusCard != null) {
				FocusCard = mPreFocusCard;
			} else if (index > 0) {
				FocusCard = mCardList[index - 1];
			} else if (index < (mCardList.Count - 1)) {
				FocusCard = mCardList[index + 1];
			} else {
				FocusCard = null;
			}
			mCardList.RemoveAt(index);
			// The page forgets its card, so the next sidebar selection of that page builds a new
			// card.
			if (c.Page != null) {
				c.Page.Card = null;
				c.Page = null;
			}

			CardPanel.Controls.Remove(c);

			WebPanel.Controls.Remove(c.Browser);
			c.Browser.Dispose();
			c.Dispose();
			// With no cards left ShowCard returns at once; otherwise FocusCard is the neighbour
			// chosen above.
			ShowCard();
		}

		/// <summary>
		/// Switching focus by clicking a tab updates the focus look, toolbar visibility, undo/redo
		/// buttons from the card's lists and the URL box; the tab strip is not scrolled here.
		/// </summary>
		private void Card_Click(object sender, EventArgs e) {
			CtrlExploreCard c = (CtrlExploreCard)sender;
			if (FocusCard != c) {
				FocusCard = c;
				for (int i = 0; i < mCardList.Count; i++) {
					if (FocusCard != mCardList[i]) {
						mCardList[i].SetNoFocus();
					}
				}
				FocusCard.SetFocus();
				ToolPanel.Visible = !(FocusCard.Page == null);
				this.TbarRedo.Enabled = FocusCard.RedoList.Count > 0 ;
				this.TbarUndo.Enabled = FocusCard.UndoList.Count > 0;
				this.TxtUrl.Text = FocusCard.Browser.Document.Url.AbsoluteUri;
			}
		}

		/// <summary>
		/// All handlers below check the sender against FocusCard, so background cards do not touch
		/// the shared toolbar and status bar.
		/// </summary>
		private void SetEvent(Browser.LnBrowser pJWebBrowser) {
			pJWebBrowser.StatusTextChanged += MyWebBrowser_StatusTextChanged;
			pJWebBrowser.StartNewWindow += MyWebBrowser_StartNewWindow;
			pJWebBrowser.Navigated += pJWebBrowser_Navigated;
			pJWebBrowser.ProgressChanged += pJWebBrowser_ProgressChanged;
			pJWebBrowser.DocumentCompleted += pJWebBrowser_DocumentCompleted;
			pJWebBrowser.Navigating += pJWebBrowser_Navigating;
		}

		private void pJWebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e) {
			Browser.LnBrowser browser = (Browser.LnBrowser)sender;
			// The card decides through CanNav whether its browser may leave the current page;
			// otherwise navigation is cancelled.
			if (!browser.Card.CanNav()) {
				e.Cancel = true;
			}
		}

		private void pJWebBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e) {
			Browser.LnBrowser browser = (Browser.LnBrowser)sender;
			if ((FocusCard.Browser == browser) && (this.Navigated != null)) {
				Navigated(sender, e);
			}
		}

		/// <summary>
		/// Each completed load re-attaches the context menu handler to the browser's current
		/// document. For the focused card the progress bar is reset and the card's stored zoom is
		/// applied again to the new body.
		/// </summary>
		private void pJWebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {
			Browser.LnBrowser browser = (Browser.LnBrowser)sender;
			HtmlDocument document = browser.Document;
			document.ContextMenuShowing -= mHtmlElementEventHandler;
			document.ContextMenuShowing += mHtmlElementEventHandler;
			if (FocusCard.Browser == browser) {
				TbarPrograss.Value = 0;
				Zoom(FocusCard.ZoomPara);
			}
		}

		private void pJWebBrowser_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e) {
			Browser.LnBrowser browser = (Browser.LnBrowser)sender;
			// MaximumProgress of zero is skipped to avoid dividing by zero. Example: 300 of 1200
			// gives 25; the result is clamped to the bar's default 0..100 range.
			if ((FocusCard.Browser == browser) && (e.MaximumProgress != 0)) {
				int iCur = (int)(e.CurrentProgress * 100 / e.MaximumProgress);
				if (iCur > 100) {
					iCur = 100;
				} else if (iCur < 0) {
					iCur = 0;
				}
				TbarPrograss.Value = iCur;
			}
		}
		/// <summary>
		/// Counts cancelled new-window attempts between warnings.
		/// </summary>
		private int mClickCount;
		private void MyWebBrowser_StartNewWindow(object sender, Browser.NavigatingEventArgs e) {
			// Every new-window request is cancelled; the warning appears on the sixth attempt and
			// the count restarts, so it repeats every sixth attempt.
			e.Cancel = true;
			mClickCount++;
			if (mClickCount > 5) {
				MessageBox.Show("设计状态下，禁止导航，如果您想测试效果，请点击“预览”按钮！");
				mClickCount = 0;
			}
		}

		private void MyWebBrowser_StatusTextChanged(object sender, EventArgs e) {
			Browser.LnBrowser c = (Browser.LnBrowser)sender;
			if (FocusCard != null && (FocusCard.Browser == c)) {
				this.TBarStatus.Text = c.StatusText;
			}
		}

		/// <summary>
		/// Clears the browser menu first, then walks from the element under the mouse up to the
		/// body; the first id with a known prefix chooses the menu, whose Tag keeps the element for
		/// the click handlers. If nothing matches no menu shows. Any exception is swallowed.
		/// </summary>
		private void sHtmlDocument_ContextMenuShowing(object sender, HtmlElementEventArgs e) {
			try {
				if (FocusCard != null && FocusCard.Page != null) {
					FocusCard.Browser.ContextMenuStrip = null;
					HtmlDocument mhd = (HtmlDocument)sender;
					for (HtmlElement ele = mhd.GetElementFromPoint(e.ClientMousePosition); ele != null && ele != mhd.Body && ele != mhd.Body.Parent; ele = ele.Parent) {
						string eleID = ele.Id;
						if (eleID != null) {
							// Module menu: paste needs a held module, and show-hidden appears only
							// when the page has a module (type 4) at top level with Parent 0,
							// which is where MenuModHidden_Click puts hidden modules.
							if (eleID.StartsWith("n_mod_", StringComparison.OrdinalIgnoreCase)) {
								this.MenuModPaste.Enabled = !(PasteMod == null);
									this.MenuModHidden.Visible=false;
									this.MenuModShow.Visible=false;
									this.MenuModHidden.Visible=true;
								if(FocusCard.Page.Eles!=null)
								for (int i = 0; i < FocusCard.Page.Eles.Count; i++) {
										if(FocusCard.Page.Eles[i].Type==(byte)4 && FocusCard.Page.Eles[i].Parent==0 ){
											this.MenuModShow.Visible=true;
											break;
										}
									}
								MenuMod.Tag = ele;
								FocusCard.Browser.ContextMenuStrip = MenuMod;
								return;
							} else if (eleID.StartsWith("n_pla_", StringComparison.OrdinalIgnoreCase)) {	//放置区菜单模式
								// A "n_pla_t_" id is mapped to the matching placement area, e.g.
								// "n_pla_t_12" to the element with id "n_pla_12".
								if (eleID.StartsWith("n_pla_t_", StringComparison.OrdinalIgnoreCase)) {
									eleID = eleID.Replace("n_pla_t_", "n_pla_");
									ele = mhd.GetElementById(eleID);
									
								}
								if (ele != null) {
									MenuEle.Tag = ele;
									// Placement area 0 allows none of add, paste, style or
									// show-hidden.
									if (eleID == "n_pla_0") {
										this.MenuEleAdd.Enabled = false;
										this.MenuElePaste.Enabled=false;
										this.MenuEleSetPaneStyle.Enabled = false;
										this.MenuEleShowHidden.Enabled=false;
									} else {
										this.MenuElePaste.Enabled=!(PasteMod == null);
											this.MenuEleAdd.Enabled = true;
										this.MenuEleSetPaneStyle.Enabled = true;	
										this.MenuEleShowHidden.Enabled=true;
										
									}
									this.MenuEleShowHidden.Visible=false;
									if(FocusCard.Page.Eles!=null)
									for (int i = 0; i < FocusCard.Page.Eles.Count; i++) {
										if(FocusCard.Page.Eles[i].Type==(byte)4 && FocusCard.Page.Eles[i].Parent==0 ){
											this.MenuEleShowHidden.Visible=true;
											break;
										}
									}
									this.MenuEleSetting.Enabled = false;
									this.MenuEleDelete.Enabled = false;
									// Setting and delete stay disabled unless an ancestor is a
									// split element ("n_spl_"); that ancestor is stored in the
									// Tags of both items, which the split menu handlers read.
									for (HtmlElement ele2 = ele; (ele2.Parent != null) && (ele2 != ele2.Document.Body); ele2 = ele2.Parent) {
										if (ele2.Id != null && ele2.Id.StartsWith("n_spl_", StringComparison.OrdinalIgnoreCase)) {
											MenuEleSetting.Tag = ele2;
											MenuEleDelete.Tag = ele2;
											this.MenuEleSetting.Enabled = true;
											this.MenuEleDelete.Enabled = true;
											break;
										}
									}
									FocusCard.Browser.ContextMenuStrip = MenuEle;
									return;
								} else {
									continue;
								}
							} else if (eleID.StartsWith("n_spl_", StringComparison.OrdinalIgnoreCase)) {	//拆分区菜单模式
								MenuEleSetting.Tag = ele;
								MenuEleDelete.Tag = ele;
								FocusCard.Browser.ContextMenuStrip = MenuSplitEle;
								return;
							}
						}
					}
				}
			} catch {
			}
		}

		/// <summary>
		/// Applies a CSS zoom to the body and stores it on the card so DocumentCompleted can
		/// restore it after reloads; the label shows the percentage, e.g. 0.75 gives "75%".
		/// </summary>
		private void Zoom(double pValue) {
			if (FocusCard != null && FocusCard.Browser.Document != null) {
				FocusCard.ZoomPara = pValue;
				FocusCard.Browser.Document.Body.Style = "zoom:" + pValue;
				this.TbarZoom.Text = ((int)(pValue * 100)).ToString() + "%";
			}
		}

		private void TbarZoom400_Click(object sender, EventArgs e) {
			Zoom(4);
		}

		private void TbarZoom200_Click(object sender, EventArgs e) {
			Zoom(2);
		}

		private void TbarZoom150_Click(object sender, EventArgs e) {
			Zoom(1.5);
		}

		private void TbarZoom125_Click(object sender, EventArgs e) {
			Zoom(1.25);
		}

		private void TbarZoom100_Click(object sender, EventArgs e) {
			Zoom(1);
		}

		private void TbarZoom75_Click(object sender, EventArgs e) {
			Zoom(0.75);
		}

		private void TbarZoom50_Click(object sender, EventArgs e) {
			Zoom(0.5);
		}

		/// <summary>
		/// Sidebar and splitter are hidden and shown together.
		/// </summary>
		private void Btn边栏_Click(object sender, EventArgs e) {
			Splitter1.Visible = !Splitter1.Visible;
			ctrlWebSiteBox1.Visible = Splitter1.Visible;
		}

		/// <summary>
		/// The first selection of a page creates its card, binds the page and loads it; later
		/// selections reuse the card and reload only when pNeedRefrash is true. UpdateDt is set
		/// before building the URL, so ShowCard's comparison with the master page's UpdateDt starts
		/// from this load.
		/// </summary>
		private void CtrlLeftSidebar_PageSelected(TreeNode pNode, WebPage pWebPage, bool pNeedRefrash) {
			if (pWebPage.Card == null) {
				pWebPage.Card = CreateNewWindow();
				pWebPage.Card.SetPage(pWebPage);
				pWebPage.UpdateDt = DateTime.Now;
				TxtUrl.Text = "http://" + RemotingWebServer.GetMyAuthority() + pWebPage.GetPageUrl() + "?fox=1&date=" + pWebPage.UpdateDt.Ticks;
				pWebPage.Card.Navigate(TxtUrl.Text);
			} else if (pNeedRefrash) {
				pWebPage.UpdateDt = DateTime.Now;
				TxtUrl.Text = "http://" + RemotingWebServer.GetMyAuthority() + pWebPage.GetPageUrl() + "?fox=1&date=" + pWebPage.UpdateDt.Ticks;
				pWebPage.Card.Navigate(TxtUrl.Text);
			}
			// Focus moves and the strip scrolls before the undo/redo buttons are read from the
			// card.
			FocusCard = pWebPage.Card;
			EnSureCardVisibale();
			this.TbarRedo.Enabled = FocusCard.RedoList.Count > 0 ;
			this.TbarUndo.Enabled = FocusCard.UndoList.Count > 0;
		}

		/// <summary>
		/// Same flow as PageSelected, for master pages.
		/// </summary>
		private void CtrlLeftSidebar_MasterPageSelected(TreeNode pNode, WebMasterPage pWebMasterPage, bool pNeedRefrash) {
			if (pWebMasterPage.Card == null) {
				pWebMasterPage.Card = CreateNewWindow();
				pWebMasterPage.Card.SetPage(pWebMasterPage);
				pWebMasterPage.UpdateDt = DateTime.Now;
				TxtUrl.Text = "http://" + RemotingWebServer.GetMyAuthority() + pWebMasterPage.GetPageUrl() + "?fox=1&date=" + pWebMasterPage.UpdateDt.Ticks;
				pWebMasterPage.Card.Navigate(TxtUrl.Text);
			}else if (pNeedRefrash) {
				pWebMasterPage.UpdateDt = DateTime.Now;
				TxtUrl.Text = "http://" + RemotingWebServer.GetMyAuthority() + pWebMasterPage.GetPageUrl() + "?fox=1&date=" + pWebMasterPage.UpdateDt.Ticks;
				pWebMasterPage.Card.Navigate(TxtUrl.Text);
			}
			FocusCard = pWebMasterPage.Card;
			EnSureCardVisibale();
			this.TbarRedo.Enabled = FocusCard.RedoList.Count > 0 ;
			this.TbarUndo.Enabled = FocusCard.UndoList.Count > 0;
		}

		private void TbarPageFrame_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null) {
				// The model is synced from the DOM before the dialog so it edits the current
				// layout; the page is saved only on OK.
				SynPageFrame(FocusCard);
				FrmPageFrame f = new FrmPageFrame(FocusCard.Page);
				if (f.ShowDialog() == DialogResult.OK) {
					this.SaveRefrash(FocusCard);
				}
			}
		}

		private void TbarPageProperty_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null) {
				// Master pages at depth 0 open FrmMasterPage, deeper ones FrmSubMasterPage; on OK
				// the selection handler runs again with refresh set so the card reloads.
				if (FocusCard.Page.IsMasterPage()) {
					WebMasterPage wmp = (WebMasterPage)(FocusCard.Page.Node.Tag);
					Form f = null;
					if (wmp.Depth == 0) {
						f = new FrmMasterPage(wmp);
					} else {
						f = new FrmSubMasterPage(FocusCard.Page.Node, wmp);
					}
					if (f != null && f.ShowDialog() == DialogResult.OK) {
						CtrlLeftSidebar_MasterPageSelected(FocusCard.Page.Node, wmp, true);
					}
				} else {
					FrmWebPage f = new FrmWebPage(FocusCard.Page.Node);
					if (f.ShowDialog() == DialogResult.OK) {
						CtrlLeftSidebar_PageSelected(FocusCard.Page.Node, (WebPage)FocusCard.Page, true);
					}
				}
			}
		}

		private void TbarSave_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null) {
				// Save always follows a sync so module positions in the DOM reach the model.
				SynPageFrame(FocusCard);
				this.SaveRefrash(FocusCard);
			}
		}

		private void TbarPreview_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null) {
				// Preview saves first, then opens iexplore.exe with a URL that has only the date
				// parameter, without "fox=1".
				SynPageFrame(FocusCard);
				this.SaveRefrash(FocusCard);
				string sFileName = "iexplore.exe";
				System.Diagnostics.Process.Start(sFileName, "http://" + RemotingWebServer.GetMyAuthority() + FocusCard.Page.GetPageUrl() + "?date=" + DateTime.Now.Ticks);
			}
		}

		private void TbarRefrash_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null) {
				// Reloads the page with current ticks without syncing or saving.
				TxtUrl.Text = "http://" + RemotingWebServer.GetMyAuthority() + FocusCard.Page.GetPageUrl() + "?fox=1&date=" + DateTime.Now.Ticks;
				FocusCard.Navigate(TxtUrl.Text);
			}

		}

		private void MenuEleAdd_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null && MenuEle.Tag != null) {
				// The right-clicked placement area receives a newly created module.
				CreateMod((HtmlElement)MenuEle.Tag, FocusCard.Page,null);
			}
		}
		private void MenuElePaste_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null && MenuEle.Tag != null && PasteMod!=null) {
				CreateMod((HtmlElement)MenuEle.Tag, FocusCard.Page,PasteMod);
			}
		}
		
		private void MenuEleShowHidden_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null && MenuEle.Tag != null) {
				HtmlElement pElement=(HtmlElement)MenuEle.Tag;
				int iEleID=0;
				// The number after "n_pla_" is the pane id, e.g. "n_pla_7" gives 7. When the
				// page's model has that pane the dialog gets the pane, otherwise only the id.
				if (pElement.Id != null&& pElement.Id.StartsWith("n_pla_", StringComparison.OrdinalIgnoreCase) && int.TryParse(pElement.Id.Substring(6), out iEleID)) {
					this.SynPageFrame(FocusCard);
					WebPane pWp=(WebPane)FocusCard.Page.GetWebEleByID(iEleID);
					FrmShowHiddenMod f;
					if(pWp!=null){
						f = new FrmShowHiddenMod(pWp,FocusCard.Page);
							
					}else {
						f = new FrmShowHiddenMod(iEleID,FocusCard.Page);
					}
					if (f.ShowDialog() == DialogResult.OK) {
						SaveRefrash(FocusCard);
					}
				}
				pElement=pElement.Parent;
			}
		}

		/// <summary>
		/// Split type codes passed here: 0 vertical list, 2 two-way, 3 three-way, 4 horizontal
		/// list, 6 tab pane.
		/// </summary>
		private void MenuEleSplitV_Click(object sender, EventArgs e) {
			AddSplitEle(FocusCard, (HtmlElement)MenuEle.Tag, 0);
		}

		private void MenuEleSplit2_Click(object sender, EventArgs e) {
			AddSplitEle(FocusCard, (HtmlElement)MenuEle.Tag, 2);
		}

		private void MenuEleSplit3_Click(object sender, EventArgs e) {
			AddSplitEle(FocusCard, (HtmlElement)MenuEle.Tag, 3);
		}
		private void MenuEleSplitH_Click(object sender, EventArgs e) {
			AddSplitEle(FocusCard, (HtmlElement)MenuEle.Tag, 4);
		}
		private void MenuEleTabPane_Click(object sender, EventArgs e) {
			AddSplitEle(FocusCard, (HtmlElement)MenuEle.Tag, 6);
		}

		/// <summary>
		/// Checks that the element is a placement area with a numeric id, reserves a new element id
		/// (-1 means the limit is reached), builds the element and its dialog, and sets ID and
		/// Parent to the placement id. The page changes only if the dialog returns OK. Types 4 and
		/// 0 both build a ListPane with different dialogs; unknown codes fall to the vertical
		/// dialog.
		/// </summary>
		private void AddSplitEle(CtrlExploreCard pCard, HtmlElement pPlaceElement, byte pType) {
			int placeListID;
			if (pCard != null && pCard.Page != null && pPlaceElement != null && pPlaceElement.Id.StartsWith("n_pla_", StringComparison.OrdinalIgnoreCase) && int.TryParse(pPlaceElement.Id.Substring(6), out placeListID)) {
				int id = pCard.Page.GetNewEleID();
				if (id == -1) {
					MessageBox.Show("已达系统的最大限制，拆分放置区失败！");
					return;
				}
				WebEle eleSource;
				Form f;
				if (pType == 2) {
					eleSource = new SplitPane();
					f = new FrmSplitEle2((SplitPane)eleSource);
				} else if (pType == 3) {
					eleSource = new TriSplitPane();
					f = new FrmSplitEle3((TriSplitPane)eleSource);
				} else if (pType == 4) {
					eleSource = new ListPane();
					f = new FrmSplitEleH((ListPane)eleSource);
				}else if(pType==6){
					eleSource = new TabPane();
					f = new FrmTabPane((TabPane)eleSource);
				} else {
					eleSource = new ListPane();
					f = new FrmSplitEleV((ListPane)eleSource);
				}
				eleSource.ID = id;
				eleSource.Parent = placeListID;
				if (f.ShowDialog() == DialogResult.OK) {
					pCard.Page.AddEle((WebEle)eleSource);
					this.SaveRefrash(pCard);
				}
			}
		}
		/// <summary>
		/// Reopens the dialog for a split element by its Type: 1 is a ListPane whose WithVSplit
		/// picks the vertical or horizontal dialog, 2 and 3 the split dialogs, 6 the tab dialog;
		/// other types open nothing. On OK the element is updated before the sync and save.
		/// </summary>
		private void MenuEleSetting_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null && MenuEleSetting.Tag != null) { 
				HtmlElement clickEle = (HtmlElement)MenuEleSetting.Tag;
				if (clickEle.Id != null && clickEle.Id.StartsWith("n_spl_", StringComparison.OrdinalIgnoreCase)) {
					int iEleID = 0;
					if (int.TryParse(clickEle.Id.Substring(6), out iEleID)) {
						WebEle eleSource = FocusCard.Page.GetWebEleByID(iEleID);
						if (eleSource != null) {
							Form f = null;
							if (eleSource.Type == (byte)1) {
								ListPane lp = (ListPane)eleSource;
								if (lp.WithVSplit) {
									f = new FrmSplitEleV(lp);
								} else {
									f = new FrmSplitEleH(lp);
								}
							} else if (eleSource.Type == (byte)2) {
								SplitPane sp = (SplitPane)eleSource;
								f = new FrmSplitEle2(sp);
							} else if (eleSource.Type == (byte)3) {
								TriSplitPane sp = (TriSplitPane)eleSource;
								f = new FrmSplitEle3(sp);
							} else if (eleSource.Type == (byte)6) {
								f = new FrmTabPane((TabPane)eleSource);
							}
							if (f != null && f.ShowDialog() == DialogResult.OK) {
								FocusCard.Page.UpdateEle(eleSource);
								this.SynPageFrame(FocusCard);
								this.SaveRefrash(FocusCard);
							}
						}
					}
				}
			}
		}
		private void MenuEleDelete_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null && MenuEleDelete.Tag != null) {
				HtmlElement clickEle = (HtmlElement)MenuEleDelete.Tag;
				if (clickEle.Id != null && clickEle.Id.StartsWith("n_spl_", StringComparison.OrdinalIgnoreCase)) {
					int iEleID = 0;
					// The confirmation states that child elements are deleted with the split
					// element.
					if (int.TryParse(clickEle.Id.Substring(6), out iEleID) && MessageBox.Show("将关联删除所有子元素，确认删除？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
						this.SynPageFrame(FocusCard);
						FocusCard.Page.RemoveEle(iEleID);
						this.SaveRefrash(FocusCard);
					}
				}
			}
		}

		private void MenuModAdd_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null && MenuMod.Tag != null) {
				// Walks up from the module to its enclosing placement area and adds the new module
				// there.
				for (HtmlElement ele = (HtmlElement)MenuMod.Tag; ele.Parent != null && ele != ele.Document.Body; ele = ele.Parent) {
					if (ele.Id != null && ele.Id.StartsWith("n_pla_", StringComparison.OrdinalIgnoreCase)) {
						CreateMod(ele, FocusCard.Page, null);
						return;
					}
				}
			}
		}
		private void MenuModCut_Click(object sender, EventArgs e) {

			if (FocusCard != null && FocusCard.Page != null && MenuMod.Tag != null) {
				HtmlElement ele = (HtmlElement)MenuMod.Tag;
				int eleID;
				if (ele.Id.StartsWith("n_mod_", StringComparison.OrdinalIgnoreCase) && int.TryParse(ele.Id.Substring(6), out eleID)) {
					this.SynPageFrame(FocusCard);
					// Cut removes the module from the page and keeps the removed element for
					// pasting; the page is saved only when something was removed.
					PasteMod = (WebMod)FocusCard.Page.RemoveEle(eleID);
					if (PasteMod != null) {
						SaveRefrash(FocusCard);
					}
				}
			}
		}
		private void MenuModCopy_Click(object sender, EventArgs e) {

			if (FocusCard != null && FocusCard.Page != null && MenuMod.Tag != null) {
				HtmlElement ele = (HtmlElement)MenuMod.Tag;
				int eleID;
				if (ele.Id.StartsWith("n_mod_", StringComparison.OrdinalIgnoreCase) && int.TryParse(ele.Id.Substring(6), out eleID)) {
					// Copy holds the page's element without saving; paste later clones it, so the
					// original is not moved.
					PasteMod = (WebMod)FocusCard.Page.GetWebEleByID(eleID);
					
				}
			}
		}
		private void MenuModPaste_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null && MenuMod.Tag != null && PasteMod!=null) {
				// Paste goes to the placement area enclosing the right-clicked module.
				for (HtmlElement ele = (HtmlElement)MenuMod.Tag; ele.Parent != null && ele != ele.Document.Body; ele = ele.Parent) {
					if (ele.Id != null && ele.Id.StartsWith("n_pla_", StringComparison.OrdinalIgnoreCase)) {
						CreateMod(ele, FocusCard.Page, PasteMod);
						return;
					}
				}
			}
		}
		private void MenuModShell_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null && MenuMod.Tag != null) {
				WebMod eleSource =GetWebMod( (HtmlElement)MenuMod.Tag);
				if (eleSource != null) {
					FrmSetModShell f = new FrmSetModShell(eleSource, FocusCard.Page.GetSkin());
					if (f.ShowDialog() == DialogResult.OK) {
						this.SynPageFrame(FocusCard);
						this.SaveRefrash(FocusCard);
					}
				}
			}
		}
		private void MenuModSetting_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null && MenuMod.Tag != null) {
				WebMod eleSource =GetWebMod( (HtmlElement)MenuMod.Tag);
				if (eleSource != null) {
					// ModSetting may return no form, in which case nothing is saved.
					Form f = WebModService.ModSetting(eleSource);
					if (f != null && f.ShowDialog() == DialogResult.OK) {
						this.SynPageFrame(FocusCard);
						this.SaveRefrash(FocusCard);
					}
				}
			}
		}
		/// <summary>
		/// Unlike split elements, modules are deleted without confirmation.
		/// </summary>
		private void MenuModDelete_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null && MenuMod.Tag != null) {
				HtmlElement clickEle = (HtmlElement)MenuMod.Tag;
				if (clickEle.Id != null && clickEle.Id.StartsWith("n_mod_", StringComparison.OrdinalIgnoreCase)) {
					int iEleID = 0;
					if (int.TryParse(clickEle.Id.Substring(6), out iEleID)) {
						this.SynPageFrame(FocusCard);
						this.FocusCard.Page.RemoveEle(iEleID);
						this.SaveRefrash(FocusCard);
					}
				}
			}
		}
		/// <summary>
		/// Returns the model module for a "n_mod_" element, e.g. "n_mod_15" gives element 15 if its
		/// Type is 4; any other id, type or missing element gives null.
		/// </summary>
		private WebMod GetWebMod(HtmlElement pElement) {
			int eleID=0;
			if (pElement != null && pElement.Id != null && pElement.Id.StartsWith("n_mod_", StringComparison.OrdinalIgnoreCase) && int.TryParse(pElement.Id.Substring(6),out eleID)) {
				WebEle webEle = FocusCard.Page.GetWebEleByID(eleID);
				if (webEle != null && webEle.Type == (byte)4) {
					return (WebMod)webEle;
				}
			}
			return null;
		}
		/// <summary>
		/// Hiding removes the module from its pane and re-adds it at page level with Parent 0, the
		/// state the show-hidden menu items look for.
		/// </summary>
		private void MenuModHidden_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null && MenuMod.Tag != null) {
				WebMod eleSource =GetWebMod( (HtmlElement)MenuMod.Tag);
				if (eleSource != null) {
					this.SynPageFrame(FocusCard);
					this.FocusCard.Page.RemoveEle(eleSource.ID);
					this.FocusCard.Page.Eles.Add(eleSource);
					eleSource.Parent=0;
					this.SaveRefrash(FocusCard);
				}
			}
		}
		private void MenuModShow_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null && MenuMod.Tag != null) {
				// The nearest placement area above the module is the one whose hidden modules are
				// listed.
				for (HtmlElement ele = (HtmlElement)MenuMod.Tag; ele.Parent != null && ele != ele.Document.Body; ele = ele.Parent) {
					int eleID = 0;
					if (ele.Id != null&& ele.Id.StartsWith("n_pla_", StringComparison.OrdinalIgnoreCase) && int.TryParse(ele.Id.Substring(6), out eleID)) {
						this.SynPageFrame(FocusCard);
						WebPane pWp=(WebPane)FocusCard.Page.GetWebEleByID(eleID);
						FrmShowHiddenMod f;
						if(pWp!=null){
							f = new FrmShowHiddenMod(pWp,FocusCard.Page);
							
						}else {
							f = new FrmShowHiddenMod(eleID,FocusCard.Page);
						}
						if (f.ShowDialog() == DialogResult.OK) {
							SaveRefrash(FocusCard);
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Syncs, reserves an id, then either runs FrmCreateMod on a new module or clones the held
		/// one. The module is added only if the settings dialog returns OK. If the placement id
		/// names a WebPane (type 5) in the model, the module joins that pane; otherwise it goes to
		/// page level with Parent set to the placement id.
		/// </summary>
		private void CreateMod(HtmlElement pPalceElement, PageBase pPage, WebMod pCloneSoure) {
			int placeListID;
			if (pPalceElement.Id.StartsWith("n_pla_", StringComparison.OrdinalIgnoreCase) && int.TryParse(pPalceElement.Id.Substring(6), out placeListID)) {
				this.SynPageFrame(FocusCard);
				int eleID = pPage.GetNewEleID();
				if (eleID == -1) {
					MessageBox.Show("网页元素数量已达系统的最大限制，不允许添加新的元素！");
					return;
				}
				WebMod webMod;
				if (pCloneSoure == null) {
					webMod = new WebMod();
					FrmCreateMod f = new FrmCreateMod(webMod);
					if (f.ShowDialog() != DialogResult.OK) {
						return;
					}
				} else {
					webMod = pCloneSoure.Clone();
				}
				webMod.ID = eleID;
				Form frmModSetting = WebModService.ModSetting(webMod);
				if (frmModSetting != null && frmModSetting.ShowDialog() == DialogResult.OK) {
					WebEle weList = FocusCard.Page.GetWebEleByID(placeListID);
					if (weList != null && weList.Type==(byte)5) {
						webMod.Parent =weList.ID;
						((WebPane)weList).Eles.Add(webMod);
					} else {
						webMod.Parent = placeListID;
						FocusCard.Page.Eles.Add(webMod);
					}
					SaveRefrash(FocusCard);
				}
			}
		}

		/// <summary>
		/// Rebuilds module placement from the live DOM. It collects placement ids, empties every
		/// pane (type 5), gathers all modules (type 4), drops split elements (types 1, 2, 3, 6)
		/// whose parent placement area is not in the DOM, and removes page-level modules. Each
		/// module is then reattached by where its "n_mod_" element sits; modules not found in the
		/// DOM end at page level with Parent 0.
		/// </summary>
		private void SynPageFrame(CtrlExploreCard pCard) {
			HtmlDocument document = pCard == null ? null : pCard.Browser.Document;

			if (pCard == null || pCard.Page == null || document == null) {
				return;
			}
			Dictionary<int, string> wplist = new Dictionary<int, string>();
			foreach (HtmlElement ele in document.All) {
				string eleID = ele.Id;
				if (eleID != null && eleID.StartsWith("n_pla_", StringComparison.OrdinalIgnoreCase)) {
					int iEleID = 0;
					if (int.TryParse(eleID.Substring(6), out iEleID)) {
						wplist[iEleID] = ele.GetAttribute("canp");
					}
				}
			}

			Dictionary<int, WebMod> innerMod = new Dictionary<int, WebMod>();
			Dictionary<int, WebEle> eleDic = pCard.Page.GetEleDic();
			foreach (KeyValuePair<int, WebEle> de in eleDic) {
				if (de.Value.Type == (byte)5) {
					((WebPane)de.Value).ClearMod();
				} else if (de.Value.Type == (byte)4) {
					innerMod[de.Key] = (WebMod)de.Value;
				} else if (de.Value.Type == (byte)1 || de.Value.Type == (byte)2 || de.Value.Type == (byte)3 || de.Value.Type == (byte)6) {
					if (wplist.ContainsKey(de.Value.Parent) == false) {
						pCard.Page.RemoveEle(de.Key);
					}
				}
			}
			if (pCard.Page.Eles != null) {
				for (int p = pCard.Page.Eles.Count - 1; p >= 0; p--) {
					if (pCard.Page.Eles[p].Type == (byte)4) {
						pCard.Page.Eles.RemoveAt(p);
					}
				}
			}
			// The element dictionary is read again because the removals above may have dropped
			// panes.
			eleDic = pCard.Page.GetEleDic();
			foreach (HtmlElement ele in document.All) {
				string eleID = ele.Id;
				if (eleID != null && eleID.StartsWith("n_mod_", StringComparison.OrdinalIgnoreCase)) {
					int iEleID = 0;
					if (int.TryParse(eleID.Substring(6), out iEleID) && innerMod.ContainsKey(iEleID)) {
						WebMod m = innerMod[iEleID];
						// Removing the entry makes a module whose id occurs twice in the DOM
						// attach only once.
						innerMod.Remove(m.ID);
						HtmlElement panel = FindParent(ele);
						// Only an enclosing placement area whose "canp" attribute is "0" receives
						// the module; e.g. n_mod_9 inside n_pla_3 with canp "0" joins pane 3 with
						// Parent 3, or page level with Parent 3 if pane 3 is not in the model. Any
						// other case gives Parent 0.
						if (panel != null && panel.GetAttribute("canp") == "0") {
							int paneID = 0;
							if (int.TryParse(panel.Id.Substring(6), out paneID)) {
								m.Parent = paneID;
								if (eleDic.ContainsKey(paneID)) {
									((WebPane)eleDic[paneID]).Eles.Add(m);
								} else if (pCard.Page.Eles != null) {
									pCard.Page.Eles.Add(m);
								}
							}
						} else if(pCard.Page.Eles!=null){
							m.Parent = 0;
							pCard.Page.Eles.Add(m);
						}
					}
				}
			}

			foreach (KeyValuePair<int, WebMod> de in innerMod) {
				de.Value.Parent = 0;
				if (pCard.Page.Eles != null) {
					pCard.Page.Eles.Add(de.Value);
				}
			}
		}
		/// <summary>
		/// The card's Save returns the new URL or null; only on a non-null result are the URL box
		/// and undo/redo buttons updated.
		/// </summary>
		private void SaveRefrash(CtrlExploreCard pCard) {
			if (pCard != null && pCard.Page != null) {
				string s = pCard.Save();
				if (s != null) {
					TxtUrl.Text = s;
					TbarRedo.Enabled = pCard.RedoList.Count > 0;
					TbarUndo.Enabled = pCard.UndoList.Count > 0;
				}
			}
		}
		/// <summary>
		/// Returns the nearest ancestor, not the element itself, whose id starts with "n_pla_", or
		/// null at the top of the tree.
		/// </summary>
		private HtmlElement FindParent(HtmlElement pEle) {
			for (HtmlElement father = pEle.Parent; father != null; father = father.Parent) {
				if (father.Id != null && father.Id.StartsWith("n_pla_", StringComparison.OrdinalIgnoreCase)) {
					return father;
				}
			}
			return null;
		}
		private void TbarSite_Click(object sender, EventArgs e) {
			Form f = new FrmSiteInfo();
			if (f.ShowDialog() == DialogResult.OK) {
				// After site settings change, the focused card is synced and saved; both calls do
				// nothing when there is no card or page.
				this.SynPageFrame(FocusCard);
				SaveRefrash(FocusCard);
			}
		}
		private void CtrlExporer_Resize(object sender, EventArgs e) {
			this.EnSureCardVisibale();
		}
		private void MenuEleSetPaneStyle_Click(object sender, EventArgs e) {
			if (FocusCard != null && FocusCard.Page != null && MenuEle.Tag != null) {
				HtmlElement pElement = (HtmlElement)MenuEle.Tag;
				if (pElement.Id != null && pElement.Id.StartsWith("n_pla_", StringComparison.OrdinalIgnoreCase)) {
					int eleID = 0;
					if (int.TryParse(pElement.Id.Substring(6), out eleID)) {
						WebEle webEle = FocusCard.Page.GetWebEleByID(eleID);
						// A placement area present in the DOM but missing from this page's model
						// is reported as inherited from the master page.
						if (webEle != null) {
							FrmSetWebPaneShell f = new FrmSetWebPaneShell(((WebPane)webEle), FocusCard.Page.GetSkin());
							if (f.ShowDialog() == DialogResult.OK) {
								this.SynPageFrame(FocusCard);
								SaveRefrash(FocusCard);
							}
						}else{
							MessageBox.Show("该放置区属于继承的母板页，请到母板页中进行设置！");
						}
					}
				}
			}
		}
		private void TbarUndo_Click(object sender, EventArgs e) {
			if (FocusCard == null || FocusCard.Page == null) {
				return;
			}
			// Undo returns the URL to show, or null when nothing changed; the buttons reflect the
			// remaining undo and redo entries.
			string s = FocusCard.Undo();
			if (s != null) {
				this.TxtUrl.Text = s;
				this.TbarRedo.Enabled = FocusCard.RedoList.Count > 0;
				this.TbarUndo.Enabled = FocusCard.UndoList.Count > 0;
			}
		}

		private void TbarRedo_Click(object sender, EventArgs e) {
			if (FocusCard == null || FocusCard.Page == null) {
				return;
			}
			// Redo follows the same rules as undo.
			string s = FocusCard.Redo();
			if (s != null) {
				this.TxtUrl.Text = s;
				this.TbarRedo.Enabled = FocusCard.RedoList.Count > 0;
				this.TbarUndo.Enabled = FocusCard.UndoList.Count > 0;
			}
		}

		private void ctrlWebSiteBox1_Load(object sender, EventArgs e) {

		}
	}
}
