/*
 * Holds a background's color, image and mode, and converts it to and from a pipe-separated text
 * form; Clone copies all three fields into a new instance.
 */
using System;
namespace Miderel.Web.Meta
{
    internal class BackgroundStyle
    {
        public string Color;
        public string Img;
        public string Mode = "repeat";
        internal BackgroundStyle Clone()
        {
            var ret = new BackgroundStyle();
            ret.Color = this.Color;
            ret.Img = this.Img;
            ret.Mode = this.Mode;
            return ret;
        }
        internal static void TryParse(string pStr, out BackgroundStyle pNavItemStyle)
        {
            pNavItemStyle = null;
            if (pStr != null)
            {
                String[] strArr = pStr.Split(new char[] { '|' });
                // Any count other than exactly three fields leaves the out value null, so "a|b"
                // fails, while "red||" gives Color "red", Img null and Mode "repeat".
                if (strArr.Length == 3)
                {
                    pNavItemStyle = new BackgroundStyle();
                    if (strArr[0].Length > 0)
                    {
                        pNavItemStyle.Color = strArr[0];
                    }
                    if (strArr[1].Length > 0)
                    {
                        pNavItemStyle.Img = strArr[1];
                    }
                    if (strArr[2].Length > 0)
                    {
                        pNavItemStyle.Mode = strArr[2];
                    }
                }
            }
        }
        public override string ToString()
        {
            // Null fields concatenate as empty text, so an unset Color or Img turns into an empty
            // field that TryParse reads back as null.
            return Color + "|" + Img + "|" + Mode;
        }
    }
}
