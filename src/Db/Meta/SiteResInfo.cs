/*
 * Holds one site resource's fields and derives a display title, image URLs and a type label from
 * them; Update refreshes title, length and creation time from a text piece.
 */
using System;

namespace Miderel.Db.Meta {
    internal class SiteResInfo {
        #region IO
        public uint ID;
        public uint SiteID;
        public byte ResType;
        public int Len;
        public DateTime CreateDt;
        public string Path;
        public string Title;
        public string Ext;
        public object Tag;
        #endregion

        /// <summary>
        /// For example, ID 12 with Title "a" gives "12_a".
        /// </summary>
        internal string GetTitle() {
            return ID + "_" + Title;
        }
        /// <summary>
        /// ID 5 with Ext "png" gives "/site/img/5_th.png" for a thumbnail, else "/site/img/5.png".
        /// </summary>
        internal string GetUrl(bool pThumb) {
            if (pThumb)
                return "/site/img/" + ID + "_th." + Ext;
            return "/site/img/" + ID + "." + Ext;
        }

        internal void Update(TextPieceInfo pTextPieceInfo) {
            Title = pTextPieceInfo.Title;
            // A null Content sets Len to 0 instead of throwing.
            if (pTextPieceInfo.Content != null)
                Len = pTextPieceInfo.Content.Length;
            else Len = 0;
            CreateDt = pTextPieceInfo.CreateDt;
        }
        /// <summary>
        /// Ext is treated as a numeric code string here; any code other than 2, 3, 4, 7 or 9
        /// returns an empty label.
        /// </summary>
        internal string GetExtName() {
            if (Ext == "2")
                return "数据列表";
            if (Ext == "3")
                return "数据表格";
            if (Ext == "4")
                return "文本段落";
            if (Ext == "7")
                return "HTML片段";
            if (Ext == "9")
                return "导航条";
            return "";
        }

    }
}
