/*
 * A concrete page whose elements form a tree: top-level Eles, with panes holding their own child
 * Eles. GetEleDic flattens that tree into a fresh ID map on each call, and lookup, ID allocation,
 * insertion and removal all work from it. Child panes of new or updated container elements get IDs
 * from the 500 range that no other element uses. The skin comes from the page setting, then the
 * master page, then the site default.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Miderel.Web.Eles;

namespace Miderel.Web.Meta {
	internal class WebPage : PageBase {
		public uint ID;

		public uint SiteID;
		public uint SiteCopyID;

		//0-false,1-true
		public byte State;
		public byte Level;

		public string Name;
		public string Path;

		//背景音
		public string BgSound;

		//页面设置
		public PageSetting Setting; //为null时，照母板

		//SEO信息
		public string Title;
		public string KeyWords;
		public string Description;

		//在线咨询
		public string QQOnLine;

		//额外Meta信息
		public string MetaTag;

		/// <summary>
		/// For example, Name "index" with Title "Home" gives "index(Home)".
		/// </summary>
		internal string GetTitle() {
			if (Title != null && Title.Length > 0) {
				return Name + "(" + Title + ")";
			} else {
				return Name;
			}
		}


		public override int GetMaxID() {
			return 10 + 1170;
		}

		public override bool IsMasterPage() {
			return false;
		}

		/// <summary>
		/// For example, Path "news" with Name "a" gives "/news/a.html", and an empty Path gives
		/// "/a.html".
		/// </summary>
		public override string GetPageUrl() {
			if (Path == null || Path.Length == 0) {
				return "/" + Name + ".html";
			} else {
				return "/" + Path + "/" + Name + ".html";
			}
		}

		public override List<WebMod> GetWebModList() {
			List<WebMod> vModList = new List<WebMod>();
			for (int i = 0; i < this.Eles.Count; i++) {
				this.Eles[i].AddModToList(vModList);
			}
			return vModList;
		}

		public override int GetNewEleID() {
			// Returns the first unused ID from 500 to 1179, or -1 when all of them are taken.
			Dictionary<int, WebEle> vDic = GetEleDic();
			for (int vIdx = 500; vIdx < 1180; vIdx++) {
				if (!vDic.ContainsKey(vIdx)) {
					return vIdx;
				}
			}
			return -1;
		}

		public override void AddEle(WebEle pWebEle) {
			//需要处理的Pane
			List<WebEle> vSubPaneList = new List<WebEle>();

			// Collects the child panes of container types (1 list, 2 split, 3 three-way split, 6
			// tab) so they can be numbered after insertion.
			if (pWebEle.Type == 1) {
				foreach (WebPane vPane in ((ListPane)pWebEle).Panes) {
					vSubPaneList.Add(vPane);
				}
			} else if (pWebEle.Type == 2) {
				SplitPane vSplitPane = (SplitPane)pWebEle;
				vSubPaneList.Add(vSplitPane.FixPane);
				vSubPaneList.Add(vSplitPane.FreePane);
			} else if (pWebEle.Type == 3) {
				TriSplitPane vTriSplitPane = (TriSplitPane)pWebEle;
				vSubPaneList.Add(vTriSplitPane.LeftPane);
				vSubPaneList.Add(vTriSplitPane.RightPane);
				vSubPaneList.Add(vTriSplitPane.FreePane);
			} else if (pWebEle.Type == 6) {
				foreach (WebPane vPane in ((TabPane)pWebEle).Panes) {
					vSubPaneList.Add(vPane);
				}
			}

			Dictionary<int, WebEle> vDic = GetEleDic();
			// A parent found in the map is cast to WebPane; an unknown parent places the element
			// at the top level.
			if (vDic.ContainsKey(pWebEle.Parent)) {
				((WebPane)(vDic[pWebEle.Parent])).Eles.Add(pWebEle);
			} else {
				//没有父亲时，添加到最外层
				this.Eles.Add(pWebEle);
			}
			// The new element's ID is registered first so that SetNewEleID cannot give the same ID
			// to one of its panes.
			vDic[pWebEle.ID] = pWebEle;
			// With pForceNew false, only panes whose ID is 0 get a new ID; existing IDs are kept.
			SetNewEleID(vSubPaneList, false, vDic);
		}

		public override void UpdateEle(WebEle pWebEle) {
			// Only list and tab panes are renumbered here; panes with ID 0 get free IDs.
			if (pWebEle.Type == 1) {
				List<WebEle> vSubPaneList = new List<WebEle>();
				foreach (WebPane vPane in ((ListPane)pWebEle).Panes) {
					vSubPaneList.Add(vPane);
				}
				Dictionary<int, WebEle> vDic = GetEleDic();
				SetNewEleID(vSubPaneList, false, vDic);
			} else if (pWebEle.Type == 6) {
				List<WebEle> vSubPaneList = new List<WebEle>();
				foreach (WebPane vPane in ((TabPane)pWebEle).Panes) {
					vSubPaneList.Add(vPane);
				}
				Dictionary<int, WebEle> vDic = GetEleDic();
				SetNewEleID(vSubPaneList, false, vDic);
			}
		}

		/// <summary>
		/// 设置元素ID，ID为零或pForceNew为真时取新ID
		/// </summary>
		private void SetNewEleID(List<WebEle> pList, Boolean pForceNew, Dictionary<int, WebEle> pDic) {
			// vPaneIdx carries over between items, so each search resumes after the last ID
			// assigned, and every assigned ID goes into pDic. For example, with 500 and 501 taken,
			// two zero-ID panes get 502 and 503. If nothing below 1200 is free, the pane keeps its
			// ID.
			int vPaneIdx = 500;
			for (int i = 0; i < pList.Count; i++) {
				if (pList[i].ID == 0 || pForceNew) {
					while (vPaneIdx < 1200) {
						if (!pDic.ContainsKey(vPaneIdx)) {
							pList[i].ID = vPaneIdx;
							pDic[vPaneIdx] = pList[i];
							vPaneIdx++;
							break;
						} else {
							vPaneIdx++;
						}
					}
				}
			}
		}

		public override WebEle GetWebEleByID(int pEleid) {
			Dictionary<int, WebEle> vDic = GetEleDic();
			if (vDic.ContainsKey(pEleid)) {
				return vDic[pEleid];
			}
			return null;
		}

		public override Dictionary<int, WebEle> GetEleDic() {
			Dictionary<int, WebEle> vDic = new Dictionary<int, WebEle>();
			for (int i = 0; i < this.Eles.Count; i++) {
				this.Eles[i].AddIdToDic(vDic);
			}
			return vDic;
		}

		/// <summary>
		/// 移除元素
		/// </summary>
		public override WebEle RemoveEle(int pId) {
			Dictionary<int, WebEle> vDic = GetEleDic();
			if (vDic.ContainsKey(pId)) {
				WebEle vWebEle = vDic[pId];
				// The element is removed from its parent pane's list when the parent is in the
				// map, and otherwise from the top-level list.
				if (vDic.ContainsKey(vWebEle.Parent)) {
					WebPane vWebPane = (WebPane)vDic[vWebEle.Parent];
					vWebPane.Eles.Remove(vWebEle);
					// A Parent of 0 also clears the top-level list, in case the element sits there
					// as well.
					if (vWebEle.Parent == 0) {//检查外层元素，清除一次
						this.Eles.Remove(vWebEle);
					}
				} else {
					this.Eles.Remove(vWebEle);
				}
				// Returns the removed element, or null when the ID is unknown.
				return vWebEle;
			}
			return null;
		}

		/// <summary>
		/// 清除动态模型
		/// </summary>
		internal void ClearMod(Dictionary<int, WebPane> sMasterDic) {
			// Walks backwards so RemoveAt does not skip entries. Type 4 elements are always
			// dropped, and others stay only if their Parent is a key in sMasterDic.
			for (int i = this.Eles.Count - 1; i >= 0; i--) {
				if (this.Eles[i].Type == 4) {
					//清除模型元素
					this.Eles.RemoveAt(i);
				} else {
					if (!sMasterDic.ContainsKey(this.Eles[i].Parent)) {
						this.Eles.RemoveAt(i);
					}
				}
			}
		}

		public override byte GetSkin() {
			// A Skin of 255 means no value of its own, so the master page and then the site
			// default are used.
			if (this.Setting != null && this.Setting.Skin != 255) {
				return Setting.Skin;
			} else if (RemotingWebServer.WebSite.MasterPages.ContainsKey(this.MasterPageID)) {
				return RemotingWebServer.WebSite.MasterPages[this.MasterPageID].GetSkin();
			} else {
				return RemotingWebServer.WebSite.BaseInfo.Skin;
			}
		}

		/// <summary>
		/// Eles is assigned by reference, so both pages share one list afterwards. QQOnLine,
		/// MetaTag, Card, Node and Depth keep their current values.
		/// </summary>
		internal void Update(WebPage pPage) {
			this.BgSound = pPage.BgSound;
			this.Eles = pPage.Eles;
			this.ID = pPage.ID;
			this.Level = pPage.Level;
			this.MasterPageID = pPage.MasterPageID;
			this.Name = pPage.Name;
			this.Path = pPage.Path;
			this.Setting = pPage.Setting;
			this.SiteCopyID = pPage.SiteCopyID;
			this.SiteID = pPage.SiteID;
			this.State = pPage.State;
			this.UpdateDt = pPage.UpdateDt;
			this.Title = pPage.Title;
			this.KeyWords = pPage.KeyWords;
			this.Description = pPage.Description;
		}
	}
}
