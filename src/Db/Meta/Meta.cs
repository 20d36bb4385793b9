/*
 * Converts two kinds of WebDat content between a tab-separated text record and typed fields. Each
 * constructor splits a record on tabs and parses fields by position, and GetModData writes the
 * same fields back in the same order, so the matching constructor can read its output. Both
 * constructors set DatType before parsing. A null record or a wrong field count leaves the fields
 * at their defaults.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Miderel.Db.Meta
{
    class WebDatUserOnline : WebDat
    {
        public byte ShowUserOnlie;
        public byte ShowTodayVisit;
        public ulong StartValue;
        public byte CountHomePage;
        public byte CountStaPage;
        public byte CountDynPage;

        public WebDatUserOnline()
            : base()
        {
            this.DatType = 61;
        }

        public WebDatUserOnline(string pDat)
        {
            this.DatType = 61;
            if (pDat != null)
            {
                // (char)9 is the tab character, which matches the "\t" separators that GetModData
                // writes.
                string[] kDatList = pDat.Split((char)9);
                // A record with fewer than six fields is ignored entirely, so every numeric field
                // stays zero.
                if (kDatList.Length >= 6)
                {
                    // If the text is not a valid number in range, TryParse writes zero to the
                    // field; for example, "300" gives 0 for a byte.
                    byte.TryParse(kDatList[0], out ShowUserOnlie);
                    byte.TryParse(kDatList[1], out ShowTodayVisit);
                    byte.TryParse(kDatList[2], out CountHomePage);
                    byte.TryParse(kDatList[3], out CountStaPage);
                    byte.TryParse(kDatList[4], out CountDynPage);
                    ulong.TryParse(kDatList[5], out StartValue);
                    // The title at position 6 is optional, and any fields after it are ignored,
                    // such as the four empty ones that GetModData appends.
                    if (kDatList.Length > 6)
                        this.Title = kDatList[6];
                }
            }
        }

        internal string GetModData()
        {
            StringBuilder kBuilder = new StringBuilder();
            kBuilder.Append(ShowUserOnlie).Append("\t");
            kBuilder.Append(ShowTodayVisit).Append("\t");
            kBuilder.Append(CountHomePage).Append("\t");
            kBuilder.Append(CountStaPage).Append("\t");
            kBuilder.Append(CountDynPage).Append("\t");
            kBuilder.Append(StartValue).Append("\t");
            // Tabs are removed from the title so that it stays a single field when the record is
            // parsed again, and the trailing tabs only add empty fields after position 6.
            kBuilder.Append(this.Title.Replace("\t", "")).Append("\t\t\t\t");
            return kBuilder.ToString();

        }
    }

    class WebDatMutipleImg : WebDat
    {
        internal class SingleImg
        {
            public uint ID;
            public string Title;
            public string Ext;
            public string Url;

            public SingleImg(uint pID, string pTitle, string pUrl, string pExt)
            {
                this.ID = pID;
                this.Title = pTitle;
                this.Url = pUrl;
                this.Ext = pExt;
            }
        }

        /// <summary>
        /// These defaults hold only until a record is parsed, because TryParse sets a field to 0
        /// when its text is not a valid integer.
        /// </summary>
        public int With = 200;
        public int Height = 160;
        public int ScrollSize = 200;
        internal SingleImg[] ImgList;
        public byte ShowTypeID;

        public WebDatMutipleImg()
            : base()
        {
            this.DatType = 6;
        }

        public WebDatMutipleImg(string pDat)
        {
            this.DatType = 6;
            if (pDat != null)
            {
                string[] kDatList = pDat.Split((char)9);
                // The record needs six header fields plus whole groups of four. Ten fields give
                // one image and 14 give two, while 9 or 11 fields reject the record and leave
                // ImgList null.
                if (kDatList.Length >= 6 && (kDatList.Length - 6) % 4 == 0)
                {
                    this.Title = kDatList[0];
                    this.MoreUrl = kDatList[1];
                    byte.TryParse(kDatList[2], out ShowTypeID);
                    int.TryParse(kDatList[3], out With);
                    int.TryParse(kDatList[4], out Height);
                    int.TryParse(kDatList[5], out ScrollSize);
                    List<SingleImg> kArr = new List<SingleImg>();
                    for (int i = 6; i < kDatList.Length; i += 4)
                    {
                        uint kID = 0;
                        // A group whose ID is not a valid uint is dropped, so ImgList can be
                        // shorter than the number of groups.
                        if (uint.TryParse(kDatList[i], out kID))
                            kArr.Add(new SingleImg(kID, kDatList[i + 1], kDatList[i + 2], kDatList[i + 3]));
                    }
                    ImgList = kArr.ToArray();
                }
            }
        }

        internal string GetModData()
        {
            StringBuilder kBuilder = new StringBuilder();
            kBuilder.Append(this.Title);
            kBuilder.Append("\t").Append(this.MoreUrl);
            kBuilder.Append("\t").Append(this.ShowTypeID);
            kBuilder.Append("\t").Append(this.With);
            kBuilder.Append("\t").Append(this.Height);
            kBuilder.Append("\t").Append(this.ScrollSize);
            // With a null or empty ImgList, only the six header fields are written, and the
            // constructor reads that back as an empty list.
            if (ImgList != null && ImgList.Length > 0)
            {
                for (int i = 0; i < ImgList.Length; i++)
                {
                    kBuilder.Append("\t").Append(ImgList[i].ID.ToString());
                    // Tabs are removed from the title and URL so that each image still takes
                    // exactly four fields.
                    kBuilder.Append("\t").Append(ImgList[i].Title.Replace("\t", ""));
                    kBuilder.Append("\t").Append(ImgList[i].Url.Replace("\t", ""));
                    kBuilder.Append("\t").Append(ImgList[i].Ext);
                }
            }
            return kBuilder.ToString();
        }
    }
}
