/*
 * Stores a navigation bar's settings and its menu items, and converts both to and from text. The
 * settings travel as one tab-separated line: the string constructors parse it and GetModData
 * writes it. Menu items travel as one line per item, read by LoadContent and written by GetContent
 * through WebDatNavBarItem's string constructor and ToString. Every constructor sets DatType to 9,
 * and a field that is never parsed keeps its declared default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Miderel.Web.Meta;

namespace Miderel.Db.Meta
{
    /// <summary>
    /// 菜单控件
    /// </summary>
    class WebDatNavBar : WebDat
    {
        /// <summary>
        /// 导航类型，
        /// </summary>
        public int NavStyleID;
        /// <summary>
        /// 菜单左缩进
        /// </summary>
        public int LeftIndet=45;
        /// <summary>
        /// 菜单宽度
        /// </summary>
        public int MenuWidth=80;
        /// <summary>
        /// 字体大小
        /// </summary>
        public int FontSize=12;
        /// <summary>
        /// 是否加粗
        /// </summary>
        public bool IsBold;
        /// <summary>
        /// 是否透明背景
        /// </summary>
        public bool TranspantBackGround;
        /// <summary>
        /// 菜单高度
        /// </summary>
        public int Height=36;
        /// <summary>
        /// 子菜单的宽度
        /// </summary>
        public int SubItemWidth=120;
        /// <summary>
        /// 子菜单的高度
        /// </summary>
        public int SubItemheight=28;
        /// <summary>
        /// 普通颜色
        /// </summary>
        public string NormalColor="white";
        /// <summary>
        /// 滑过字号颜色
        /// </summary>
        public string HoverColor="red";
        /// <summary>
        /// 导航当前选中项背景
        /// </summary>
        public BackgroundStyle NavItemCurrent;
        /// <summary>
        /// 导航滑过背景
        /// </summary>
        public BackgroundStyle NavItemHover;
        /// <summary>
        /// 正常的子菜单背景
        /// </summary>
        public BackgroundStyle NavSubItemNormal;
        /// <summary>
        /// 滑过子菜单背景
        /// </summary>
        public BackgroundStyle NavSubItemHover;
        /// <summary>
        /// 回车分割符号
        /// </summary>
        public string EmNavLabel;
        /// <summary>
        /// 菜单栏背景
        /// </summary>
        public BackgroundStyle NavBackground;

        /// <summary>
        /// 数据列表
        /// </summary>
        public List<WebDatNavBarItem> Pairs = new List<WebDatNavBarItem>();

        /// <summary>
        /// 构建导航工具集
        /// </summary>
        public WebDatNavBar()
        {
            this.DatType = 9;
        }
        /// <summary>
        /// 从字符串中加载菜单内容
        /// </summary>
        /// <param name="pText"></param>
        public WebDatNavBar(string[] pText)
        {
            this.DatType = 9;
            LoadContent(pText);
        }
        /// <summary>
        /// 从字符串中加载菜单内容
        /// </summary>
        /// <param name="pText"></param>
        public WebDatNavBar(string pDat,string pText)
        {
            this.DatType = 9;
            if (pDat != null)
            {
                // Fields are positional. Fewer than 6 parts leaves every field at its default, 6
                // to 16 parts set only the first six, and 17 or more set all seventeen. A value
                // containing a tab would shift every later field, so the colors and EmNavLabel
                // must not hold tabs.
                string[] aContents = pDat.Split('\t');
                if (aContents.Length >= 6)
                {
                    int.TryParse(aContents[0], out NavStyleID);
                    // int.TryParse writes 0 on failure, so a malformed part resets the field to 0
                    // instead of keeping its default; "abc" in position 1 turns LeftIndet from 45
                    // to 0. bool.TryParse likewise writes false.
                    int.TryParse(aContents[1], out LeftIndet);
                    int.TryParse(aContents[2], out MenuWidth);
                    int.TryParse(aContents[3], out FontSize);
                    bool.TryParse(aContents[4], out IsBold);
                    bool.TryParse(aContents[5], out TranspantBackGround);
                    if (aContents.Length >= 17)
                    {
                        int.TryParse(aContents[6], out Height);
                        int.TryParse(aContents[7], out SubItemWidth);
                        int.TryParse(aContents[8], out SubItemheight);
                        // Colors and EmNavLabel are copied as raw text, so an empty part gives an
                        // empty string rather than the default.
                        NormalColor = aContents[9];
                        HoverColor = aContents[10];
                        BackgroundStyle.TryParse(aContents[11], out NavItemCurrent);
                        BackgroundStyle.TryParse(aContents[12], out NavItemHover);
                        BackgroundStyle.TryParse(aContents[13], out NavSubItemNormal);
                        BackgroundStyle.TryParse(aContents[14], out NavSubItemHover);
                        EmNavLabel = aContents[15];
                        BackgroundStyle.TryParse(aContents[16], out NavBackground);
                    }
                }
            }
            if (pText != null && pText.Length > 0)
            {
                // Splitting on both '\r' and '\n' and dropping empty entries lets lines end in
                // "\r\n", "\n" or "\r" without yielding blank items. When pText is null or empty,
                // Pairs stays the empty list from its initializer.
                string[] aLines = pText.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                LoadContent(aLines);
            }
        }

        /// <summary>
        /// Parses only the settings line; Pairs stays empty until LoadContent is called.
        /// </summary>
        public WebDatNavBar(string pDat)
        {
            this.DatType = 9;
            if (pDat != null)
            {
                string[] aContents = pDat.Split('\t');
                if (aContents.Length >= 6)
                {
                    int.TryParse(aContents[0], out NavStyleID);
                    int.TryParse(aContents[1], out LeftIndet);
                    int.TryParse(aContents[2], out MenuWidth);
                    int.TryParse(aContents[3], out FontSize);
                    bool.TryParse(aContents[4], out IsBold);
                    bool.TryParse(aContents[5], out TranspantBackGround);
                    if (aContents.Length >= 17)
                    {
                        int.TryParse(aContents[6], out Height);
                        int.TryParse(aContents[7], out SubItemWidth);
                        int.TryParse(aContents[8], out SubItemheight);
                        NormalColor = aContents[9];
                        HoverColor = aContents[10];
                        BackgroundStyle.TryParse(aContents[11], out NavItemCurrent);
                        BackgroundStyle.TryParse(aContents[12], out NavItemHover);
                        BackgroundStyle.TryParse(aContents[13], out NavSubItemNormal);
                        BackgroundStyle.TryParse(aContents[14], out NavSubItemHover);
                        EmNavLabel = aContents[15];
                        BackgroundStyle.TryParse(aContents[16], out NavBackground);
                    }
                }
            }
        }
        #region operations
        internal string GetModData()
        {
            // Always writes all seventeen fields followed by six extra tabs. Splitting the result
            // on '\t' therefore gives 23 parts, and the constructors' 17-part branch reads every
            // field back. Booleans are written as "True" or "False", which bool.TryParse accepts.
            // A null color, label or background is appended as nothing, leaving an empty part.
            StringBuilder aDat = new StringBuilder();
            aDat.Append(NavStyleID).Append('\t');
            aDat.Append(LeftIndet).Append('\t');
            aDat.Append(MenuWidth).Append('\t');
            aDat.Append(FontSize).Append('\t');
            aDat.Append(IsBold).Append('\t');
            aDat.Append(TranspantBackGround).Append('\t');
            aDat.Append(Height).Append('\t');
            aDat.Append(SubItemWidth).Append('\t');
            aDat.Append(SubItemheight).Append('\t');
            aDat.Append(NormalColor).Append('\t');
            aDat.Append(HoverColor).Append('\t');
            aDat.Append(NavItemCurrent).Append('\t');
            aDat.Append(NavItemHover).Append('\t');
            aDat.Append(NavSubItemNormal).Append('\t');
            aDat.Append(NavSubItemHover).Append('\t');
            aDat.Append(EmNavLabel).Append('\t');
            aDat.Append(NavBackground).Append("\t\t\t\t\t\t");
            return aDat.ToString();
        }
        public string[] GetContent()
        {
            // Writes one line per item in list order, in the form the item's string constructor
            // reads.
            List<string> aLines = new List<string>();
            for (int aIndex = 0; aIndex < Pairs.Count; aIndex++)
            {
                aLines.Add(Pairs[aIndex].ToString());
            }
            return aLines.ToArray();
        }
        internal void LoadContent(string[] pLines)
        {
            // Replaces Pairs with a new list rather than appending to it, so earlier items are
            // dropped even when pLines is null.
            Pairs = new List<WebDatNavBarItem>();
            if (pLines != null)
            {
                for (int aIndex = 0; aIndex < pLines.Length; aIndex++)
                {
                    WebDatNavBarItem aItem = new WebDatNavBarItem(pLines[aIndex]);
                    // Items whose label is empty after parsing are skipped. "---" and "-=/a" both
                    // end with an empty label once their dashes are stripped, so neither is added.
                    if (aItem.Label.Length > 0)
                    {
                        Pairs.Add(aItem);
                    }
                }
            }
        }
      
        #endregion
    }

    /// <summary>
    /// 菜单项
    /// </summary>
    class WebDatNavBarItem
    {
        /// <summary>
        /// The string constructor sets only 0 or 1; ToString treats any value of 1 or more as a
        /// sub-item.
        /// </summary>
        public byte Level;
        public string Label;
        public string Url;

        public WebDatNavBarItem() { }
        public WebDatNavBarItem(byte pLevel,string pLabel,string pUrl)
        {
            this.Level = pLevel;
            this.Label = pLabel;
            this.Url = pUrl;
        }

        public WebDatNavBarItem(string pDat)
        {
            // Splits at the first '=' only, so a URL's own query string stays whole: " News =
            // /list?id=3" gives Label "News" and Url "/list?id=3". Only this branch trims; a line
            // without '=' becomes the label verbatim and Url stays null.
            int aIndex = pDat.IndexOf('=');
            if (aIndex >= 0)
            {
                Label = pDat.Substring(0, aIndex).Trim();
                Url = pDat.Substring(aIndex + 1).Trim();
            }
            else
            {
                Label = pDat;
            }
            // Label is cut to 200 characters before its leading dashes are stripped.
            if (Label.Length > 200)
                Label = Label.Substring(0, 200);
            // Any number of leading dashes marks a sub-item: "--Sub" gives Level 1 and Label
            // "Sub", and ToString writes it back as "-Sub".
            if (Label.StartsWith("-"))
            {
                Level = 1;
                Label = Label.TrimStart('-');
            }
        }

        public override string ToString()
        {
            StringBuilder aDat = new StringBuilder();
            if (Level >= 1)
                aDat.Append("-");
            aDat.Append(Label);
            // "=" and the URL are written only for a non-empty Url, so an item without one reads
            // back with Url null.
            if (Url != null && Url.Length > 0)
            {
                aDat.Append("=").Append(Url);
            }
            return aDat.ToString();
        }
    }
}
