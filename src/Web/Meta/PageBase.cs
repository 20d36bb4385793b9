/*
 * Abstract base for pages. It holds the top-level elements, the explorer card and tree node
 * showing the page, the master page link and the depth. Subclasses supply element ID allocation,
 * lookup, insertion, removal and skin resolution.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Miderel.Ctrl;
using Miderel.Web.Eles;

namespace Miderel.Web.Meta {
	internal abstract class PageBase {

		/// <summary>
		/// Holds top-level elements only. WebPage reaches nested ones by flattening the tree
		/// through GetEleDic.
		/// </summary>
		public List<WebEle> Eles = new List<WebEle>();

		public CtrlExploreCard Card;
		public TreeNode Node;
		public DateTime UpdateDt;

		//母板
		public uint MasterPageID = 0;

		//页面深度
		public byte Depth;

		public abstract int GetMaxID();
		public abstract Dictionary<int, WebEle> GetEleDic();
		public abstract int GetNewEleID();
		public abstract string GetPageUrl();
		public abstract WebEle GetWebEleByID(int pEleid);
		public abstract List<WebMod> GetWebModList();
		public abstract WebEle RemoveEle(int pId);
		public abstract void AddEle(WebEle pWebEle);
		public abstract void UpdateEle(WebEle pWebEle);
		public abstract bool IsMasterPage();
		public abstract byte GetSkin();
	}
}
