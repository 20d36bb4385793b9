/*
 * Stores footer settings (which contact details to show, which page visits to count, and the
 * counter style and start value) and round-trips them through a tab-separated string. The
 * constructor reads thirteen fields by position, and GetModData writes the same thirteen in the
 * same order, with Title last. A null string, or one with fewer than thirteen fields, leaves every
 * flag true, the style at 1 and the start value at 0.
 */
namespace Miderel.Db.Meta
{
    /// <summary>
    /// 页脚
    /// </summary>
    class WebDatFooter : WebDat
    {
        public WebDatFooter()
        {
            this.DatType = WebDatType.WebDatFooter;
        }

        public WebDatFooter(string pDat)
        {
            this.DatType = WebDatType.WebDatFooter;
            if (pDat == null) return;
            string[] ss = pDat.Split('\t');
            // Any field that fails to parse is set to false or 0 by TryParse, rather than keeping
            // its true or 1 default.
            if (ss.Length >= 13)
            {
                // bool.TryParse ignores case, so the "True" and "False" text written by GetModData
                // reads back correctly.
                bool.TryParse(ss[0], out this.ShowPhone);
                bool.TryParse(ss[1], out this.ShowEmail);
                bool.TryParse(ss[2], out this.ShowAddress);
                bool.TryParse(ss[3], out this.ShowPostCode);
                bool.TryParse(ss[4], out this.ShowIM);
                bool.TryParse(ss[5], out this.ShowCopyright);
                bool.TryParse(ss[6], out this.CountHomePage);
                bool.TryParse(ss[7], out this.CountStaPage);
                bool.TryParse(ss[8], out this.CountDynPage);
                bool.TryParse(ss[9], out this.ShowCounter);
                byte.TryParse(ss[10], out this.CounterStyleID);
                // StartValue is unsigned 64-bit, so a negative value fails to parse and becomes 0.
                ulong.TryParse(ss[11], out this.StartValue);
                this.Title = ss[12];
            }
        }

        /// <summary>计数器起始值</summary>
        public ulong StartValue;
        /// <summary>显示电话</summary>
        public bool ShowPhone = true;
        /// <summary>显示EMAIL</summary>
        public bool ShowEmail = true;
        /// <summary>显示地址</summary>
        public bool ShowAddress = true;
        /// <summary>显示邮编</summary>
        public bool ShowPostCode = true;
        /// <summary>显示即时通讯</summary>
        public bool ShowIM = true;
        /// <summary>显示版权信息</summary>
        public bool ShowCopyright = true;
        /// <summary>统计首页访问次数</summary>
        public bool CountHomePage = true;
        /// <summary>统计静态页访问次数</summary>
        public bool CountStaPage = true;
        /// <summary>统计动态页访问次数</summary>
        public bool CountDynPage = true;
        /// <summary>显示计数器</summary>
        public bool ShowCounter = true;
        /// <summary>计数器样式</summary>
        public byte CounterStyleID = 1;

        internal string GetModData()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(this.ShowPhone).Append('\t');
            sb.Append(this.ShowEmail).Append('\t');
            sb.Append(this.ShowAddress).Append('\t');
            sb.Append(this.ShowPostCode).Append('\t');
            sb.Append(this.ShowIM).Append('\t');
            sb.Append(this.ShowCopyright).Append('\t');
            sb.Append(this.CountHomePage).Append('\t');
            sb.Append(this.CountStaPage).Append('\t');
            sb.Append(this.CountDynPage).Append('\t');
            sb.Append(this.ShowCounter).Append('\t');
            sb.Append(this.CounterStyleID).Append('\t');
            sb.Append(this.StartValue).Append('\t');
            // Tabs are stripped from Title so it cannot split into extra fields; the six trailing
            // tabs give 19 parts on reading, meeting the thirteen-field check.
            sb.Append(this.Title.Replace("\t", "")).Append("\t\t\t\t\t\t");
            return sb.ToString();
        }
    }
}
