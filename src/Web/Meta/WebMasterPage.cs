/*
 * Holds a master page's element tree and hands out element IDs from a band set by its depth.
 * Lookup, insert and removal each rebuild an ID-to-element dictionary through the top-level
 * elements' AddIdToDic, so the dictionary is never cached between calls. AddEle and UpdateEle give
 * any direct child pane still at ID 0 the lowest free ID in the band. GetSkin climbs through
 * parent masters until one sets a skin, else uses the site default.
 */
using System;
using System.Collections.Generic;
using Miderel.Web.Eles;

namespace Miderel.Web.Meta {
	/// <summary>
	/// 母板页；子母板由MasterPageID指向上级母板，最多三层，元素ID按深度分段，低于页面的500起始编号
	/// </summary>
	internal class WebMasterPage : PageBase {
		public uint ID;

		public uint SiteID;

		//0-false,1-true
		public byte State;

		public string Name;

		//页面设置
		public PageSetting Setting;

		//在线咨询
		public QQOnlineInfo QQOnLine;

		public override int GetMaxID() {
			// Exclusive upper bound of this depth's ID band: depth 0 gives 160, so IDs 1 to 159;
			// depth 1 gives 320, so IDs 161 to 319.
			return 160 * (Depth + 1);
		}

		public override bool IsMasterPage() {
			return true;
		}

		public override string GetPageUrl() {
			return "/master/" + ID + ".html";
		}

		public override List<WebMod> GetWebModList() {
			List<WebMod> vModList = new List<WebMod>();
			for (int i = 0; i < this.Eles.Count; i++) {
				this.Eles[i].AddModToList(vModList);
			}
			return vModList;
		}

		/// <summary>
		/// 取本深度段内最小的空闲ID，段满时返回-1
		/// </summary>
		public override int GetNewEleID() {
			Dictionary<int, WebEle> vDic = GetEleDic();
			// Scans the band's 159 IDs in ascending order, so the lowest free one wins.
			for (int vIdx = GetMaxID() - 159; vIdx < GetMaxID(); vIdx++) {
				if (!vDic.ContainsKey(vIdx)) {
					return vIdx;
				}
			}
			return -1;
		}

		public override void AddEle(WebEle pWebEle) {
			Dictionary<int, WebEle> vDic = GetEleDic();
			// A parent found in the tree must be a WebPane or the cast throws; a Parent not in the
			// tree puts the element at top level.
			if (vDic.ContainsKey(pWebEle.Parent)) {
				((WebPane)(vDic[pWebEle.Parent])).Eles.Add(pWebEle);
			} else {
				this.Eles.Add(pWebEle);
			}
			// Registering the new element first keeps SetNewEleID from handing its ID to one of
			// its own panes.
			vDic[pWebEle.ID] = pWebEle;
			List<WebEle> vSubPaneList = new List<WebEle>();
			CollectPanes(pWebEle, vSubPaneList);
			SetNewEleID(vSubPaneList, vDic);
		}

		public override void UpdateEle(WebEle pWebEle) {
			// Only ListPane (1) and TabPane (6) are rechecked here; split panes get no new pane
			// IDs on update.
			if (pWebEle.Type == 1 || pWebEle.Type == 6) {
				List<WebEle> vSubPaneList = new List<WebEle>();
				CollectPanes(pWebEle, vSubPaneList);
				SetNewEleID(vSubPaneList, GetEleDic());
			}
		}

		private static void CollectPanes(WebEle pWebEle, List<WebEle> pList) {
			// Collects direct child panes only, not deeper ones; types 4 and 5 add nothing.
			if (pWebEle.Type == 1) {
				pList.AddRange(((ListPane)pWebEle).Panes);
			} else if (pWebEle.Type == 2) {
				pList.Add(((SplitPane)pWebEle).FixPane);
				pList.Add(((SplitPane)pWebEle).FreePane);
			} else if (pWebEle.Type == 3) {
				pList.Add(((TriSplitPane)pWebEle).LeftPane);
				pList.Add(((TriSplitPane)pWebEle).RightPane);
				pList.Add(((TriSplitPane)pWebEle).FreePane);
			} else if (pWebEle.Type == 6) {
				pList.AddRange(((TabPane)pWebEle).Panes);
			}
		}

		/// <summary>
		/// ID为零的放置区取本段的新ID
		/// </summary>
		private void SetNewEleID(List<WebEle> pList, Dictionary<int, WebEle> pDic) {
			// vPaneIdx keeps its place across the list: at depth 0 with IDs 1 and 2 taken, two new
			// panes get 3 and 4. When the band is full, a pane keeps ID 0.
			int vPaneIdx = GetMaxID() - 159;
			for (int i = 0; i < pList.Count; i++) {
				if (pList[i].ID == 0) {
					while (vPaneIdx < GetMaxID() && pDic.ContainsKey(vPaneIdx)) {
						vPaneIdx++;
					}
					if (vPaneIdx < GetMaxID()) {
						pList[i].ID = vPaneIdx;
						pDic[vPaneIdx] = pList[i];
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

		public override WebEle RemoveEle(int pId) {
			Dictionary<int, WebEle> vDic = GetEleDic();
			if (vDic.ContainsKey(pId)) {
				WebEle vWebEle = vDic[pId];
				if (vDic.ContainsKey(vWebEle.Parent)) {
					((WebPane)vDic[vWebEle.Parent]).Eles.Remove(vWebEle);
				}
				// Covers elements at top level, whose Parent is not in the dictionary.
				this.Eles.Remove(vWebEle);
				return vWebEle;
			}
			return null;
		}

		/// <summary>
		/// 自身皮肤为255时取上级母板的，再取站点默认
		/// </summary>
		public override byte GetSkin() {
			// A skin of 255, or no Setting, defers to the parent master. A master whose
			// MasterPageID is its own ID, or names no known master, takes the site's
			// BaseInfo.Skin.
			if (this.Setting != null && this.Setting.Skin != 255) {
				return Setting.Skin;
			} else if (this.MasterPageID != this.ID && RemotingWebServer.WebSite.MasterPages.ContainsKey(this.MasterPageID)) {
				return RemotingWebServer.WebSite.MasterPages[this.MasterPageID].GetSkin();
			} else {
				return RemotingWebServer.WebSite.BaseInfo.Skin;
			}
		}

		internal void Update(WebMasterPage pPage) {
			this.Eles = pPage.Eles;
			this.ID = pPage.ID;
			this.MasterPageID = pPage.MasterPageID;
			this.Name = pPage.Name;
			this.Setting = pPage.Setting;
			this.SiteID = pPage.SiteID;
			this.State = pPage.State;
			this.UpdateDt = pPage.UpdateDt;
			this.QQOnLine = pPage.QQOnLine;
		}
	}
}
