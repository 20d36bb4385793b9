/*
 * Holds the styling of a block of web text as public fields, with three preset sizes and a
 * field-by-field copy. Each preset getter builds a new instance, so changing a returned object
 * never alters later presets.
 */
namespace Miderel.Web.Meta
{
    class TextStyle
    {

        public string Color;

        public int Indent=0;

        public int FontSize=0;

        public string FontFamily;

        public string FontWeight;

        public string Align;
        /// <summary>
        /// Each preset sets only the font size and line height (12 with 21, 14 with 24, 16 with
        /// 28); every other field keeps its default.
        /// </summary>
        public static TextStyle TextStyle12 {
            get {
                TextStyle pTextStyle = new TextStyle();
                pTextStyle.FontSize=12;
                pTextStyle.LineHeight = 21;
                return pTextStyle;
            }
        }

        public static TextStyle TextStyle14 {
            get {
                TextStyle pTextStyle = new TextStyle();
                pTextStyle.FontSize = 14;
                pTextStyle.LineHeight = 24;
                return pTextStyle;
            }
        }

        public static TextStyle TextStyle16 {
            get {
                TextStyle pTextStyle = new TextStyle();
                pTextStyle.FontSize = 16;
                pTextStyle.LineHeight = 28;
                return pTextStyle;
            }
        }

        public int LineHeight = 21;
        public uint Padding=2;

        /// <summary>
        /// Copies all eight fields, so the copy can be changed without affecting the source; string
        /// fields share the same immutable instances.
        /// </summary>
        internal TextStyle Clone() {
            TextStyle pTextStyle = new TextStyle();
            pTextStyle.Color = this.Color;
            pTextStyle.FontFamily = this.FontFamily;
            pTextStyle.FontSize = this.FontSize;
            pTextStyle.FontWeight = this.FontWeight;
            pTextStyle.Indent = this.Indent;
            pTextStyle.LineHeight = this.LineHeight;
            pTextStyle.Align = this.Align;
            pTextStyle.Padding = this.Padding;
            return pTextStyle;
        }


    }
}
