/*
 * Stores image-list display settings and converts them to and from one tab-separated string. The
 * string constructor reads the first seven fields by position, and GetModData writes them in the
 * same order, so the two must stay in step; a null or short string leaves the defaults in place.
 */
namespace Miderel.Db.Meta
{
    /// <summary>
    /// 图片列表(数据库)
    /// </summary>
    class WebDatDbImgList : WebDat
    {
        public WebDatDbImgList()
        {
            this.DatType = WebDatType.WebDatDbImgList;
        }

        public WebDatDbImgList(string pDat)
        {
            this.DatType = WebDatType.WebDatDbImgList;
            if (pDat == null) return;
            string[] ss = pDat.Split('\t');
            // Fewer than seven fields skips parsing entirely, keeping the 200 defaults; extra
            // fields, such as the trailing tabs GetModData appends, are ignored.
            if (ss.Length >= 7)
            {
                this.Title = ss[0];
                this.MoreUrl = ss[1];
                byte.TryParse(ss[2], out this.ShowTypeID);
                // A failed TryParse writes 0, not the 200 default, so "abc" here gives a width of
                // 0.
                int.TryParse(ss[3], out this.With);
                int.TryParse(ss[4], out this.Height);
                int.TryParse(ss[5], out this.ScrollSize);
                bool.TryParse(ss[6], out this.HideTitle);
            }
        }

        /// <summary>显示方式ID</summary>
        public byte ShowTypeID;
        /// <summary>隐藏标题</summary>
        public bool HideTitle;
        /// <summary>宽度</summary>
        public int With = 200;
        /// <summary>高度</summary>
        public int Height = 200;
        /// <summary>滚动距离</summary>
        public int ScrollSize = 200;

        internal string GetModData()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(this.Title);
            sb.Append('\t').Append(this.MoreUrl);
            sb.Append('\t').Append(this.ShowTypeID);
            sb.Append('\t').Append(this.With);
            sb.Append('\t').Append(this.Height);
            sb.Append('\t').Append(this.ScrollSize);
            sb.Append('\t').Append(this.HideTitle);
            // Ten empty trailing fields, so reading the string back gives 17 parts and passes the
            // seven-field check.
            sb.Append("\t\t\t\t\t\t\t\t\t\t");
            return sb.ToString();
        }
    }
}
