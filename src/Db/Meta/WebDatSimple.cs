/*
 * Holds one simple-list module item and converts it to and from a tab-separated record. The string
 * constructor reads seven fields in a fixed order: embed type, embed ID, width, height, title,
 * extra URL and extension. GetModData writes the same fields back in the same order, so its output
 * can be passed to that constructor again.
 */
using System;
using System.Text;

namespace Miderel.Db.Meta
{
    /// <summary>
    /// 简单列表的模块数据
    /// EmbedType 内嵌数据类型 1-图片 2-视频 3-音频 4-FLASH 
    /// EmbedID 所属数据
    /// Width与Height在下 为文件大小
    /// Title为简介
    /// MoreUrl 附加属性
    /// Ext 扩展
    /// </summary>
    class WebDatSimple : WebDat
    {
        public byte EmbedType;
        public uint EmbedID;
        public string Ext;
        public int Width = 380;
        public int Height = 360;

        public WebDatSimple()
        {
            DatType = 5;
        }
        public WebDatSimple(string pDat)
        {
            DatType = 5;
            if (pDat != null)
            {
                string[] sz = pDat.Split('\t');
                // A record with fewer than seven fields is ignored as a whole, so the defaults
                // stay in place (Width 380, Height 360, DatType 5).
                if (sz.Length >= 7)
                {
                    // TryParse sets its out field to zero when parsing fails, so a bad number does
                    // not keep the default: an unreadable width becomes 0, not 380.
                    byte.TryParse(sz[0], out this.EmbedType);
                    uint.TryParse(sz[1], out this.EmbedID);
                    int.TryParse(sz[2], out this.Width);
                    int.TryParse(sz[3], out this.Height);
                    this.Title = sz[4];
                    this.MoreUrl = sz[5];
                    this.Ext = sz[6];
                }
            }
        }

        internal string GetModData()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(EmbedType).Append("\t");
            sb.Append(EmbedID).Append("\t");
            sb.Append(Width).Append("\t");
            sb.Append(Height).Append("\t");
            // Tabs are removed from the free-text fields so they cannot shift the positions of
            // later fields when the record is parsed again.
            sb.Append(Title.Replace("\t", "")).Append("\t");
            if (MoreUrl != null)
                sb.Append(MoreUrl.Replace("\t", ""));
            sb.Append("\t");
            // The six extra tabs give the record more than seven fields, and the parser reads only
            // the first seven.
            sb.Append(Ext).Append("\t\t\t\t\t\t");
            return sb.ToString();
        }
    }
}
