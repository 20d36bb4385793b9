using System;
using System.Text;

namespace Miderel.Db.Meta
{
    /// <summary>
    /// 列表模块数据：列表样式、滚动、分栏与突出显示项，存为一行以制表符分隔的文本
    /// </summary>
    class WebDatList : WebDat
    {
        public int ListStyleID;
        public bool CanScroll;
        /// <summary>
        /// These defaults hold when the stored text has fewer than eight fields.
        /// </summary>
        public int ScrollSize = 200;
        public int ScrollStyleID = 3;
        public int ColCount = 1;
        public bool ColPrior;
        public string StrongItem;
        public string StrongColor;

        public WebDatList()
        {
            DatType = 10;
        }

        /// <summary>
        /// Reads the fields in the order GetModData writes them; fewer than 8 fields keep the
        /// defaults.
        /// </summary>
        public WebDatList(string pDat)
        {
            DatType = 10;
            if (pDat != null)
            {
                string[] sz = pDat.Split('\t');
                if (sz.Length >= 8)
                {
                    // A field that fails TryParse becomes 0 or false, not its default. For
                    // example, an unreadable ScrollSize yields 0, not 200.
                    int.TryParse(sz[0], out this.ListStyleID);
                    bool.TryParse(sz[1], out this.CanScroll);
                    int.TryParse(sz[2], out this.ScrollSize);
                    int.TryParse(sz[3], out this.ScrollStyleID);
                    int.TryParse(sz[4], out this.ColCount);
                    bool.TryParse(sz[5], out this.ColPrior);
                    this.StrongItem = sz[6];
                    // Empty color text reads back as null; GetModData writes null as empty text,
                    // so the value round-trips.
                    this.StrongColor = sz[7].Length > 0 ? sz[7] : null;
                }
            }
        }

        /// <summary>
        /// The field order must match the parsing constructor. A tab inside StrongItem or
        /// StrongColor would shift every later field.
        /// </summary>
        internal string GetModData()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(this.ListStyleID).Append("\t");
            sb.Append(this.CanScroll).Append("\t");
            sb.Append(this.ScrollSize).Append("\t");
            sb.Append(this.ScrollStyleID).Append("\t");
            sb.Append(this.ColCount).Append("\t");
            sb.Append(this.ColPrior).Append("\t");
            sb.Append(this.StrongItem).Append("\t");
            sb.Append(this.StrongColor);
            return sb.ToString();
        }
    }
}
