/*
 * Chooses the settings form to open for a dynamic model. It branches first on the model's
 * DsProvider and then on its Name, and builds the matching form around that same WebMod instance.
 * The method can change the passed model: a PLAIN model with an empty Name is renamed before the
 * choice is made. Unmatched combinations return null, so callers must handle a missing form.
 */
using System;
using System.Windows.Forms;
using Miderel.Db;
using Miderel.Db.Meta;
using Miderel.Mod.Styles;
using Miderel.Web.Eles;

namespace Miderel.Mod {
	///<summary>
	/// 动态模型功能窗体服务类
	///</summary>
	internal class WebModService {

		/// <summary>
		/// 获取动态模型设置界面
		/// </summary>
		public static Form ModSetting(WebMod pWebMod) {
			// Stays null when no provider and name pair matches below.
			Form vForm = null;
			if (pWebMod.DsProvider == DsProvider.PLAIN) {
				// Sets the Name on the caller's object, so an empty-named PLAIN model is stored as
				// "多图展示" from now on and opens Frm_0_MutipleImg further down.
				if (pWebMod.Name == "") {
					//向下兼容
					pWebMod.Name = "多图展示";
				}
				if (pWebMod.Name == "数据列表") {
					vForm = new Frm_0_DataList(pWebMod);
				} else if (pWebMod.Name == "简单图文") {
					vForm = new Frm_0_ImgWithTxt(pWebMod);
				} else if (pWebMod.Name == "单个对象") {
					// For "单个对象" the form depends on the stored data: EmbedType 2 opens the Flash
					// form, and any other value opens the image form.
					WebDatSimple vWebDat = new WebDatSimple(pWebMod.Data);
					if (vWebDat.EmbedType == 2) {
						vForm = new Frm_0_Flash(pWebMod);
					} else {
						vForm = new Frm_0_Image(pWebMod);
					}
				} else if (pWebMod.Name == "图片") {
					vForm = new Frm_0_Image(pWebMod);
				} else if (pWebMod.Name.Equals("Flash", StringComparison.OrdinalIgnoreCase)) {
					vForm = new Frm_0_Flash(pWebMod);
				} else if (pWebMod.Name == "多媒体") {
					vForm = new Frm_0_Movie(pWebMod);
				} else if (pWebMod.Name == "多图展示") {
					vForm = new Frm_0_MutipleImg(pWebMod);
				} else if (pWebMod.Name == "数据表格") {
					vForm = new Frm_0_DataTable(pWebMod);
				} else if (pWebMod.Name.Equals("HTML片段", StringComparison.OrdinalIgnoreCase)) {
					vForm = new Frm_0_HtmlPiece(pWebMod);
				} else if (pWebMod.Name == "嵌入窗口") {
					vForm = new Frm_0_IFrame(pWebMod);
				} else if (pWebMod.Name == "导航条") {
					vForm = new Frm_0_NavBar(pWebMod);
				} else if (pWebMod.Name == "页脚") {
					vForm = new Frm_0_Footer(pWebMod);
				}
			} else if (pWebMod.DsProvider == DsProvider.SITE_DAT) {
				if (pWebMod.Name == "多图展示") {
					vForm = new Frm_1_SiteDatappt(pWebMod);
				} else if (pWebMod.Name == "站内搜索") {
					vForm = new Frm_1_SiteSearchBox(pWebMod);
				} else {
					vForm = new Frm_1_SiteDataExplorer(pWebMod);
				}
			} else if (pWebMod.DsProvider == DsProvider.REMOTE_DB) {
				// REMOTE_DB and SERVER_OP have no fallback, so unlisted names return null.
				if (pWebMod.Name == "搜索框") {
					vForm = new Frm_2_SearchBox(pWebMod);
				} else if (pWebMod.Name == "数据库列表") {
					vForm = new Frm_2_DbExplorer(pWebMod);
				} else if (pWebMod.Name == "列表浏览") {
					vForm = new Frm_2_DataExplorer(pWebMod);
				} else if (pWebMod.Name == "排行榜") {
					vForm = new Frm_2_BillBoard(pWebMod);
				} else if (pWebMod.Name == "浏览导航") {
					vForm = new Frm_2_DbNavigate(pWebMod);
				} else if (pWebMod.Name == "热点词汇") {
					vForm = new Frm_2_HotWord(pWebMod);
				} else if (pWebMod.Name == "多图展示") {
					vForm = new Frm_2_Datappt(pWebMod);
				}
			} else if (pWebMod.DsProvider == DsProvider.SERVER_OP) {
				if (pWebMod.Name == "简单日历") {
					vForm = new Frm_3_Calendar(pWebMod);
				} else if (pWebMod.Name == "在线用户") {
					vForm = new Frm_3_UserOnline(pWebMod);
				}
			}
			return vForm;
		}
	}
}
