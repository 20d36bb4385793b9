/*
 * Builds fixed lookup tables of HTML tag names once, in the static constructor, and serves them
 * through GetKey and GetImgIndex and through the internal dictionaries. Keys maps an upper-case
 * tag name to an HtmlKey that carries a one-letter option and an optional list of other tag names.
 * A few of those HtmlKey objects are also exposed as static fields, so the same instance can be
 * reached either way. TextKeys, NoTextKeks and PureExceptKeks are name sets used only for
 * membership, and mImages maps names to integer indexes, with 0 as the fallback. Every dictionary
 * here uses the default case-sensitive comparer, so callers must pass names spelled exactly as
 * stored, in upper case.
 */
using System.Collections.Generic;

namespace Miderel.Html
{
    /// <summary>
    /// Has only static members; the private constructor below keeps it from being instantiated.
    /// </summary>
    class Criterion
    {

        #region 自动完成内容
        /// <summary>
        /// Name-to-index table read only through GetImgIndex. It lacks V, O, ST1, W and ?XML, which
        /// Keys has, and it has TEXT, which Keys lacks.
        /// </summary>
        private static Dictionary<string, int> mImages = new Dictionary<string, int>();
        #endregion

        #region 静态键值

        //关键字
        internal static Dictionary<string, HtmlKey> Keys;
        //具有正文的关键字
        internal static Dictionary<string, bool> TextKeys;
        //以CSS形式呈现的关键字列表
        internal static Dictionary<string, string> CssKeys = new Dictionary<string, string>();

        /// <summary>
        /// Presence set: every entry stores true, so only ContainsKey-style checks carry
        /// information.
        /// </summary>
        internal static Dictionary<string, bool> NoTextKeks = new Dictionary<string, bool>();
        /// <summary>
        /// HTML 与正文关键字。这两个内容将被设置为 Focus
        /// </summary>
        internal static HtmlKey HtmlKey = new HtmlKey("HTML", 'O', new string[] { "HTML" });
        /// <summary>
        /// Shared instances: the static constructor adds these same objects to Keys, so
        /// GetKey("HEAD") returns HeadKey itself and reference comparison against these fields
        /// works.
        /// </summary>
        internal static HtmlKey HeadKey = new HtmlKey("HEAD", 'O', new string[] { "BODY", "HTML" });

        internal static HtmlKey BodyKey = new HtmlKey("BODY", 'O', new string[] { "HTML" });
        /// <summary>
        /// Its makers array is null, so TableKey.Contains returns false for any name.
        /// </summary>
        internal static HtmlKey TableKey = new HtmlKey("TABLE", 'R', null);
        internal static HtmlKey TrKey = new HtmlKey("TR", 'O', new string[] { "TR" });
        internal static HtmlKey TdKey = new HtmlKey("TD", 'O', new string[] { "TD", "TR" });
        /// <summary>
        /// Not added to Keys, so GetKey("TEXT") returns null and this field is the only way to
        /// reach it, while GetImgIndex("TEXT") still returns 28.
        /// </summary>
        internal static HtmlKey TextKey = new HtmlKey("TEXT", 'F', null);

        /// <summary>
        /// Another presence set whose values are all true; it is filled inside the static
        /// constructor.
        /// </summary>
        internal static Dictionary<string, bool> PureExceptKeks = new Dictionary<string, bool>();

        #endregion

        #region 构造函数
        /// <summary>
        /// Private so that no instance can be created; all state is static.
        /// </summary>
        private Criterion()
        {
        }

       /// <summary>
       /// Runs once, before the first use of Criterion and after the field initializers above, so
       /// mImages, NoTextKeks and PureExceptKeks already exist while Keys and TextKeys are created
       /// here. Dictionary.Add throws on a repeated name; an exception here surfaces as a
       /// TypeInitializationException and leaves the class unusable for the rest of the process.
       /// </summary>
       static Criterion()
        {
            #region 创建关键字

            // The capacity of 120 is only an initial size, and the dictionary grows if more
            // entries are added.
            Keys = new Dictionary<string, HtmlKey>(120);

            // Each entry pairs the lookup name with a new HtmlKey whose char is stored as
            // CloseOption and whose array, when not null, is copied into Makers.
            Keys.Add("A", new HtmlKey("A", 'R', null));
            Keys.Add("ABBR", new HtmlKey("ABBR", 'R', null));
            Keys.Add("ACRONYM", new HtmlKey("ACRONYM", 'R', null));
            Keys.Add("ADDRESS", new HtmlKey("ADDRESS", 'R', null));
            Keys.Add("APPLET", new HtmlKey("APPLET", 'I', null));
            Keys.Add("AREA", new HtmlKey("AREA", 'F', null));

            Keys.Add("B", new HtmlKey("B", 'R', null));
            Keys.Add("BASE", new HtmlKey("BASE", 'F', null));
            Keys.Add("BASEFONT", new HtmlKey("BASEFONT", 'F', null));
            Keys.Add("BDO", new HtmlKey("BDO", 'R', null));
            Keys.Add("BIG", new HtmlKey("BIG", 'R', null));
            // This key is looked up as "BLOCKQUOTE", like the other upper-case names.
            Keys.Add("BLOCKQUOTE", new HtmlKey("BLOCKQUOTE", 'R', null));
            // Reuses the static BodyKey instead of creating a new object. HEAD, HTML, TABLE, TD
            // and TR below do the same.
            Keys.Add("BODY", BodyKey);
            Keys.Add("BR", new HtmlKey("BR", 'F', null));
            Keys.Add("BUTTON", new HtmlKey("BUTTON", 'R', null));

            Keys.Add("CAPTION", new HtmlKey("CAPTION", 'R', null));
            Keys.Add("CENTER", new HtmlKey("CENTER", 'R', null));
            Keys.Add("CITE", new HtmlKey("CITE", 'R', null));
            Keys.Add("CODE", new HtmlKey("CODE", 'R', null));
            Keys.Add("COL", new HtmlKey("COL", 'F', null));
            // A key may list its own name, so GetKey("COLGROUP").Contains("COLGROUP") is true.
            Keys.Add("COLGROUP", new HtmlKey("COLGROUP", 'O', new string[] { "COLGROUP" }));

            Keys.Add("DD", new HtmlKey("DD", 'O', new string[] { "DD", "DT" }));
            Keys.Add("DEL", new HtmlKey("DEL", 'R', null));
            Keys.Add("DFN", new HtmlKey("DFN", 'R', null));
            Keys.Add("DIR", new HtmlKey("DIR", 'R', null));
            Keys.Add("DIV", new HtmlKey("DIV", 'R', null));
            Keys.Add("DL", new HtmlKey("DL", 'R', null));
            Keys.Add("DT", new HtmlKey("DT", 'O', new string[] { "DT" }));

            Keys.Add("EM", new HtmlKey("EM", 'R', null));
            Keys.Add("EMBED", new HtmlKey("EMBED", 'F', null));

            Keys.Add("FIELDSET", new HtmlKey("FIELDSET", 'R', null));
            // FONT has option 'R' but still a non-null makers list, so a makers list is not tied
            // to one option letter. Contains("TD") is true here, while Contains("SPAN") is false.
            Keys.Add("FONT", new HtmlKey("FONT", 'R', new string[] { "TD", "P", "DIV", "TABLE", "BODY", "HTML", "TR" }));
            Keys.Add("FORM", new HtmlKey("FORM", 'R', null));
            Keys.Add("FRAME", new HtmlKey("FRAME", 'F', null));
            Keys.Add("FRAMESET", new HtmlKey("FRAMESET", 'R', null));

            // H1 to H6 each get their own array with the same six names, and each HtmlKey copies
            // it into its own list.
            Keys.Add("H1", new HtmlKey("H1", 'R', new string[] { "H1", "H2", "H3", "H4", "H5", "H6" }));
            Keys.Add("H2", new HtmlKey("H2", 'R', new string[] { "H1", "H2", "H3", "H4", "H5", "H6" }));
            Keys.Add("H3", new HtmlKey("H3", 'R', new string[] { "H1", "H2", "H3", "H4", "H5", "H6" }));
            Keys.Add("H4", new HtmlKey("H4", 'R', new string[] { "H1", "H2", "H3", "H4", "H5", "H6" }));
            Keys.Add("H5", new HtmlKey("H5", 'R', new string[] { "H1", "H2", "H3", "H4", "H5", "H6" }));
            Keys.Add("H6", new HtmlKey("H6", 'R', new string[] { "H1", "H2", "H3", "H4", "H5", "H6" }));
            Keys.Add("HEAD", HeadKey);
            Keys.Add("HR", new HtmlKey("HR", 'F', null));
            Keys.Add("HTML", HtmlKey);

            Keys.Add("I", new HtmlKey("I", 'R', null));
            Keys.Add("IFRAME", new HtmlKey("IFRAME", 'R', null));
            Keys.Add("IMG", new HtmlKey("IMG", 'F', null));
            Keys.Add("INPUT", new HtmlKey("INPUT", 'F', null));
            Keys.Add("INS", new HtmlKey("INS", 'R', null));
            Keys.Add("ISINDEX", new HtmlKey("ISINDEX", 'F', null));

            Keys.Add("KBD", new HtmlKey("KBD", 'R', null));
            Keys.Add("LABEL", new HtmlKey("LABEL", 'R', null));
            Keys.Add("LEGEND", new HtmlKey("LEGEND", 'R', null));
            Keys.Add("LI", new HtmlKey("LI", 'O', new string[] { "LI" }));
            Keys.Add("LINK", new HtmlKey("LINK", 'F', null));

            Keys.Add("MAP", new HtmlKey("MAP", 'R', null));
            Keys.Add("MENU", new HtmlKey("MENU", 'R', null));
            Keys.Add("META", new HtmlKey("META", 'F', null));
            Keys.Add("MARQUEE", new HtmlKey("MARQUEE", 'R', null));

            Keys.Add("NOFRAMES", new HtmlKey("NOFRAMES", 'R', null));
            Keys.Add("NOBR", new HtmlKey("NOBR", 'R', null));
            Keys.Add("NOSCRIPT", new HtmlKey("NOSCRIPT", 'R', null));

            Keys.Add("OBJECT", new HtmlKey("OBJECT", 'R', null));
            Keys.Add("OL", new HtmlKey("OL", 'R', null));
            Keys.Add("OPTGROUP", new HtmlKey("OPTGROUP", 'O', new string[] { "OPTGROUP" }));
            Keys.Add("OPTION", new HtmlKey("OPTION", 'O', new string[] { "OPTION", "OPTGROUP" }));

            Keys.Add("P", new HtmlKey("P", 'O', new string[] { "P" }));
            Keys.Add("PARAM", new HtmlKey("PARAM", 'F', null));
            Keys.Add("PRE", new HtmlKey("PRE", 'R', null));

            Keys.Add("Q", new HtmlKey("Q", 'R', null));
            Keys.Add("S", new HtmlKey("S", 'R', null));
            Keys.Add("SAMP", new HtmlKey("SAMP", 'R', null));
            Keys.Add("SCRIPT", new HtmlKey("SCRIPT", 'I', null));
            Keys.Add("SELECT", new HtmlKey("SELECT", 'R', null));
            Keys.Add("SMALL", new HtmlKey("SMALL", 'R', null));
            Keys.Add("SPAN", new HtmlKey("SPAN", 'R', null));
            Keys.Add("STRIKE", new HtmlKey("STRIKE", 'R', null));
            Keys.Add("STRONG", new HtmlKey("STRONG", 'R', null));
            Keys.Add("STYLE", new HtmlKey("STYLE", 'I', null));
            Keys.Add("SUB", new HtmlKey("SUB", 'R', null));
            Keys.Add("SUP", new HtmlKey("SUP", 'R', null));

            Keys.Add("TABLE", TableKey);
            // TBODY, TFOOT and THEAD are closed by the start of any of THEAD, TBODY or TFOOT.
            Keys.Add("TBODY", new HtmlKey("TBODY", 'O', new string[] { "THEAD", "TBODY", "TFOOT" }));
            Keys.Add("TD", TdKey);
            Keys.Add("TEXTAREA", new HtmlKey("TEXTAREA", 'I', null));
            // TFOOT uses the same makers as its siblings; TH is closed by TH or TR.
            Keys.Add("TFOOT", new HtmlKey("TFOOT", 'O', new string[] { "THEAD", "TBODY", "TFOOT" }));
            Keys.Add("TH", new HtmlKey("TH", 'O', new string[] { "TH", "TR" }));
            Keys.Add("THEAD", new HtmlKey("THEAD", 'O', new string[] { "THEAD", "TBODY", "TFOOT" }));
            Keys.Add("TITLE", new HtmlKey("TITLE", 'R', null));
            Keys.Add("TR", TrKey);
            Keys.Add("TT", new HtmlKey("TT", 'R', null));

            Keys.Add("U", new HtmlKey("U", 'R', null));
            Keys.Add("UL", new HtmlKey("UL", 'R', null));

            Keys.Add("VAR", new HtmlKey("VAR", 'R', null));

            // These entries are keyed by markup prefixes rather than tag names, so the caller must
            // pass the punctuation exactly as written here, such as "!--".
            Keys.Add("!", new HtmlKey("!", 'F', null));
            Keys.Add("!--", new HtmlKey("!--", 'F', null));
            Keys.Add("XML", new HtmlKey("XML", 'I', null));
            Keys.Add("?XML", new HtmlKey("XML", 'F', null));

            #region 微软特有的标志符
            Keys.Add("V", new HtmlKey("V", 'R', null));
            Keys.Add("O", new HtmlKey("O", 'R', null));
            Keys.Add("ST1", new HtmlKey("ST1", 'R', null));
            Keys.Add("W", new HtmlKey("ST1", 'R', null));

            // Membership here is independent of Keys: SPAN, FONT, B and A also appear, and ?XML
            // and W are listed under those exact names.
            PureExceptKeks.Add("XML", true);
            PureExceptKeks.Add("V", true);
            PureExceptKeks.Add("O", true);
            PureExceptKeks.Add("ST1", true);
            PureExceptKeks.Add("SPAN", true);
            PureExceptKeks.Add("FONT", true);
            PureExceptKeks.Add("?XML", true);
            PureExceptKeks.Add("W", true);
            PureExceptKeks.Add("B", true);
            PureExceptKeks.Add("A", true);

            #endregion
            #endregion

            #region 确定具有正文关键字的关键字
            // Capacity 20 covers the 19 names added below without a resize.
            TextKeys = new Dictionary<string, bool>(20);
            TextKeys.Add("DIV", true);
            TextKeys.Add("P", true);
            TextKeys.Add("UR", true);
            TextKeys.Add("OL", true);
            TextKeys.Add("LI", true);
            TextKeys.Add("DL", true);
            TextKeys.Add("DT", true);
            TextKeys.Add("DD", true);
            TextKeys.Add("HR", true);
            TextKeys.Add("TABLE", true);
            TextKeys.Add("TR", true);
            TextKeys.Add("TH", true);
            TextKeys.Add("TD", true);
            TextKeys.Add("CAPTION", true);
            TextKeys.Add("THEAD", true);
            TextKeys.Add("TFOOT", true);
            TextKeys.Add("TBODY", true);
            TextKeys.Add("COLGROUP", true);
            TextKeys.Add("COL", true);
            #endregion

            #region 确定不具有正文的特定关键字
            // None of these names is also in TextKeys, so a name is in at most one of the two
            // sets, and names such as SPAN are in neither.
            NoTextKeks.Add("!", true);
            NoTextKeks.Add("!--", true);
            NoTextKeks.Add("STYLE", true);
            NoTextKeks.Add("SCRIPT", true);
            NoTextKeks.Add("OBJECT", true);
            NoTextKeks.Add("XML", true);
            NoTextKeks.Add("TEXTAREA", true);
            #endregion

            #region 具有 自动完成的关键字列表
            // Uses the indexer rather than Add, so assigning a name twice keeps the last value
            // instead of throwing.
            mImages["A"] = 13;
            mImages["ABBR"] = 12;
            mImages["ACRONYM"] = 12;
            mImages["ADDRESS"] = 12;
            mImages["APPLET"] = 23;
            mImages["AREA"] = 12;

            mImages["B"] = 12;
            mImages["BASE"] = 12;
            mImages["BASEFONT"] = 12;
            mImages["BDO"] = 12;
            mImages["BIG"] = 12;
            // This key matches the name stored in HtmlKey for BLOCKQUOTE.
            mImages["BLOCKQUOTE"] = 12;
            mImages["BODY"] = 3;
            mImages["BR"] = 12;
            mImages["BUTTON"] = 14;

            mImages["CAPTION"] = 12;
            mImages["CENTER"] = 12;
            mImages["CITE"] = 12;
            mImages["CODE"] = 12;
            mImages["COL"] = 12;
            mImages["COLGROUP"] = 12;

            mImages["DD"] = 12;
            mImages["DEL"] = 12;
            mImages["DFN"] = 12;
            mImages["DIR"] = 12;
            mImages["DIV"] = 15;
            mImages["DL"] = 12;
            mImages["DT"] = 12;

            mImages["EM"] = 12;
            mImages["EMBED"] = 12;

            mImages["FIELDSET"] = 12;
            mImages["FONT"] = 12;
            mImages["FORM"] = 16;
            mImages["FRAME"] = 18;
            mImages["FRAMESET"] = 7;

            mImages["H1"] = 12;
            mImages["H2"] = 12;
            mImages["H3"] = 12;
            mImages["H4"] = 12;
            mImages["H5"] = 12;
            mImages["H6"] = 12;
            mImages["HEAD"] = 2;
            // Several names store 0, the same value GetImgIndex returns for unknown names, so a
            // result of 0 cannot tell an unmapped name from these.
            mImages["HR"] = 0;
            mImages["HTML"] = 1;

            mImages["I"] = 0;
            mImages["IFRAME"] = 18;
            mImages["IMG"] = 19;
            mImages["INPUT"] = 25;
            mImages["INS"] = 12;
            mImages["ISINDEX"] = 12;

            mImages["KBD"] = 12;
            mImages["LABEL"] = 12;
            mImages["LEGEND"] = 12;
            mImages["LI"] = 0;
            mImages["LINK"] = 13;
            mImages["MAP"] = 12;
            mImages["MENU"] = 12;
            mImages["META"] = 4;
            mImages["MARQUEE"] = 12;

            mImages["NOFRAMES"] = 12;
            mImages["NOSCRIPT"] = 12;
            mImages["NOBR"] = 12;

            mImages["OBJECT"] = 20;
            mImages["OL"] = 0;
            mImages["OPTGROUP"] = 12;
            mImages["OPTION"] = 12;

            mImages["P"] = 21;
            mImages["PARAM"] = 0;
            mImages["PRE"] = 12;

            mImages["Q"] = 12;
            mImages["S"] = 12;
            mImages["SAMP"] = 23;
            mImages["SCRIPT"] = 23;
            mImages["SELECT"] = 26;
            mImages["SMALL"] = 12;
            mImages["SPAN"] = 15;
            mImages["STRIKE"] = 12;
            mImages["STRONG"] = 12;
            mImages["STYLE"] = 24;
            mImages["SUB"] = 12;
            mImages["SUP"] = 12;

            mImages["TABLE"] = 8;
            mImages["TBODY"] = 12;
            mImages["TD"] = 10;
            mImages["TEXTAREA"] = 10;
            mImages["TFOOT"] = 12;
            mImages["TH"] = 12;
            mImages["THEAD"] = 12;
            mImages["TITLE"] = 4;
            mImages["TR"] = 9;
            mImages["TT"] = 12;

            mImages["U"] = 0;
            mImages["UL"] = 0;

            mImages["VAR"] = 5;

            mImages["!"] = 12;
            mImages["!--"] = 12;
            mImages["XML"] = 0;

            // TEXT matches the Name of TextKey, which is not registered in Keys.
            mImages["TEXT"] = 28;
            #endregion
        }

        #endregion

        #region 静态方法 用于处理
        /// <summary>
        /// 根据一个字符串，搜索其对应的关键字对象
        /// </summary>
        /// <param name="pKeyName">目标对象名</param>
        /// <returns></returns>
        internal static HtmlKey GetKey(string pKeyName)
        {
            // Exact, case-sensitive match: GetKey("TD") returns the shared TdKey, while
            // GetKey("td") and GetKey("TEXT") return null. A null name makes ContainsKey throw
            // ArgumentNullException rather than return null.
            if (Keys.ContainsKey(pKeyName))
            {
                return Keys[pKeyName];
            }
            // Callers must handle null for any name missing from Keys.
            return null;
        }


        /// <summary>
        /// 获得关键字对应的图片索引 如果不存在就返回0 
        /// </summary>
        /// <param name="pName"></param>
        /// <returns></returns>
        public static int GetImgIndex(string pName)
        {
            // Same case-sensitive lookup and null behaviour as GetKey. For example,
            // GetImgIndex("TD") gives 10, and GetImgIndex("V") gives 0 because V is in Keys but
            // not in mImages.
            if (mImages.ContainsKey(pName))
            {
                return mImages[pName];
            }
            else
            {
                return 0;
            }
        }

        #endregion

    }
}
