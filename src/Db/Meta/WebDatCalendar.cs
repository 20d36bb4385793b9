/*
 * Holds a calendar's date and weekday display flags and its title, with DatType 60. The string
 * constructor reads these from the first three tab-separated fields. It keeps the default flags of
 * 1 when the input is null or has fewer than three fields. GetModData writes the values back in
 * the same order, followed by empty fields.
 */
using System;
using System.Text;

namespace Miderel.Db.Meta
{
    class WebDatCalendar : WebDat
    {
        /// <summary>
        /// 1 显示 日期
        /// </summary>
        public byte Show日期 = 1;
        /// <summary>
        /// 1 显示 星期
        /// </summary>
        public byte Show星期 = 1;

        public WebDatCalendar()
        {
            DatType = 60;
        }
        /// <summary>
        /// 可以生成一个非空的对象
        /// </summary>
        /// <param name="pDat"></param>
        public WebDatCalendar(string pDat)
        {
            DatType = 60;
            if (pDat == null)
            {
                return;
            }
            string[] parts = pDat.Split('\t');
            if (parts.Length < 3)
            {
                return;
            }

            // TryParse sets a field that fails to parse to 0, so "x" in the first field turns the
            // date display off.
            byte.TryParse(parts[0],out Show日期);
            byte.TryParse(parts[1],out Show星期);

            this.Title = parts[2];
        }
        internal string GetModData()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(this.Show日期).Append("\t");
            sb.Append(this.Show星期).Append("\t");
            // Tabs are removed from the title so it stays a single field when the constructor
            // splits the string again.
            sb.Append(this.Title.Replace("\t", "")).Append("\t");//1
            sb.Append("\t");//2
            sb.Append("\t");//3
            sb.Append("\t");//4
            sb.Append("\t");//5
            sb.Append("\t");//6
            sb.Append("\t");//7
            sb.Append("\t");//8
            return sb.ToString();
        }

    }
}
