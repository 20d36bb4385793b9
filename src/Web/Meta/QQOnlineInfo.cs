/*
 * Parses an online-consult setting where fields are tab-separated, the first is the title and the
 * rest are entries. GetSetting rebuilds the string from the current fields.
 */
using System;
using System.Collections.Generic;

namespace Miderel.Web.Meta {
	internal class QQOnlineInfo {
		public string Title = "在线咨询";
		public String[] QQList;

		public QQOnlineInfo(String pQQOnline) {
			// Null or empty input keeps the default title and leaves QQList null.
			if (pQQOnline == null || pQQOnline.Length == 0) {
				return;
			}
			String[] vItems = pQQOnline.Split('\t');
			this.Title = vItems[0];
			this.QQList = new String[vItems.Length - 1];
			Array.Copy(vItems, 1, QQList, 0, QQList.Length);
		}

		public QQOnlineInfo() {

		}

		/// <summary>
		/// Returns null unless at least one entry is not blank. For example, Title "T" with entries
		/// "" and " a " gives "T\ta".
		/// </summary>
		internal string GetSetting() {
			if (this.QQList != null && QQList.Length > 0) {
				List<String> vList = new List<String>();
				vList.Add(this.Title);
				for (int i = 0; i < QQList.Length; i++) {
					if (QQList[i].Trim().Length > 0) {
						vList.Add(QQList[i].Trim());
					}
				}
				if (vList.Count > 1) {
					return string.Join("\t", vList.ToArray());
				}
			}
			return null;
		}
	}
}
