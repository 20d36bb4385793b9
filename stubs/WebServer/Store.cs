// Stand-in for the website server, which is not part of this project.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Miderel.Common;
using Miderel.Common.Search;
using Miderel.Db.Meta;
using Miderel.Web.Meta;

namespace Miderel.Web
{
    /// <summary>
    /// One site the stand-in keeps: its account and everything the client's WebSiteInfo packet
    /// carries, plus the bytes of its resources and its records.
    /// </summary>
    class SiteData
    {
        public uint ID;
        public string Name;
        public string Password;
        public byte Level;
        public byte State;
        public uint ParentID;
        public string Path;
        public DateTime LimitDt;
        public ulong Rid;
        public long TotalAmount;
        public long BonusAmount;
        public long ConsumeAmount;
        public bool Online;
        public string LastLoginIp;
        public DateTime LastLoginDt;

        public WebSiteOwner Owner = new WebSiteOwner();
        public WebSiteBaseInfo BaseInfo = new WebSiteBaseInfo();
        public SortedList<uint, WebMasterPage> MasterPages = new SortedList<uint, WebMasterPage>();
        public WebSiteCopyInfo CurSite = new WebSiteCopyInfo();
        public SortedList<uint, WebSiteCopyInfo> CopySites = new SortedList<uint, WebSiteCopyInfo>();
        public Dictionary<string, WebMember> Members = new Dictionary<string, WebMember>();

        // Resource lists as the client sees them, keyed by ID
        public SortedList<uint, SiteResInfo> Images = new SortedList<uint, SiteResInfo>();
        public SortedList<uint, SiteResInfo> Flashs = new SortedList<uint, SiteResInfo>();
        public SortedList<uint, SiteResInfo> Files = new SortedList<uint, SiteResInfo>();
        public SortedList<uint, SiteResInfo> TextPieces = new SortedList<uint, SiteResInfo>();
        public SortedList<uint, SiteResInfo> Movies = new SortedList<uint, SiteResInfo>();

        // Resource contents, keyed by ID
        public Dictionary<uint, TextPieceInfo> TextPieceData = new Dictionary<uint, TextPieceInfo>();
        public Dictionary<uint, ImgInfo> ImageData = new Dictionary<uint, ImgInfo>();
        public Dictionary<uint, ImgInfo> ThumbData = new Dictionary<uint, ImgInfo>();

        // The site's record groups ('/'-paths) in each database, keyed by database ID
        public Dictionary<int, List<string>> Groups = new Dictionary<int, List<string>>();

        internal List<string> GetGroups(int pDbId)
        {
            if (!Groups.ContainsKey(pDbId))
            {
                Groups[pDbId] = new List<string>();
            }
            return Groups[pDbId];
        }
    }

    /// <summary>
    /// One of the system databases: its classification, the fields whose values it aggregates,
    /// and its records (every site's, told apart by CRecord.Source).
    /// </summary>
    class DbData
    {
        public int ID;
        public string Name;
        public byte ClassifyID;
        public List<AggregationField> Aggregations = new List<AggregationField>();
        public SortedList<uint, RecordData> Records = new SortedList<uint, RecordData>();
    }

    /// <summary>
    /// A record with the groups it is in, its cover's thumbnail, and its attachments
    /// (each CObject holds the whole file in Data).
    /// </summary>
    class RecordData
    {
        public CRecord Rec;
        public List<string> Groups = new List<string>();
        public CThumb Thumb;
        public List<CObject> Files = new List<CObject>();

        internal bool InGroup(string pGroup)
        {
            return Groups.FindIndex(g => string.Equals(g, pGroup, StringComparison.OrdinalIgnoreCase)) >= 0;
        }
    }

    /// <summary>
    /// The stand-in's whole state: every site (sub-sites have ParentID set), the records of the
    /// four system databases, and one counter for new IDs.
    /// </summary>
    static class Store
    {
        public static SortedList<uint, SiteData> Sites = new SortedList<uint, SiteData>();
        public static SortedList<int, DbData> Dbs = new SortedList<int, DbData>();
        public static SortedList<byte, CClassify> Classifies = new SortedList<byte, CClassify>();

        private static uint mLastID = 1000;

        internal static uint NewID()
        {
            return ++mLastID;
        }

        /// <summary>
        /// The site whose name (or one of whose Authoritys) and password match, or null.
        /// </summary>
        internal static SiteData Authenticate(string pName, string pPassword)
        {
            SiteData s = Find(pName);
            if (s != null && s.Password == pPassword)
            {
                return s;
            }
            return null;
        }

        internal static SiteData Find(string pName)
        {
            if (pName == null)
            {
                return null;
            }
            foreach (SiteData s in Sites.Values)
            {
                if (string.Equals(s.Name, pName, StringComparison.OrdinalIgnoreCase))
                {
                    return s;
                }
                if (s.BaseInfo != null && s.BaseInfo.Authoritys != null && Array.IndexOf(s.BaseInfo.Authoritys, pName) >= 0)
                {
                    return s;
                }
            }
            return null;
        }

        /// <summary>
        /// True when pSite is pSub itself or one of its parents.
        /// </summary>
        internal static bool IsSelfOrAncestor(SiteData pSite, SiteData pSub)
        {
            while (pSub != null)
            {
                if (pSub.ID == pSite.ID)
                {
                    return true;
                }
                pSub = pSub.ParentID != pSub.ID && Sites.ContainsKey(pSub.ParentID) ? Sites[pSub.ParentID] : null;
            }
            return false;
        }

        internal static WebSiteNameInfo[] SubSitesOf(uint pSiteID)
        {
            List<WebSiteNameInfo> list = new List<WebSiteNameInfo>();
            foreach (SiteData s in Sites.Values)
            {
                if (s.ParentID == pSiteID && s.ID != pSiteID)
                {
                    WebSiteNameInfo n = new WebSiteNameInfo();
                    n.ID = s.ID;
                    n.ParentID = s.ParentID;
                    n.Name = s.Name;
                    n.Level = s.Level;
                    n.Title = s.BaseInfo.Title;
                    n.Path = s.Path;
                    list.Add(n);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// The picture drawn onto a bitmap of pSize, as JPEG bytes.
        /// </summary>
        internal static byte[] MakeThumb(byte[] pData, Size pSize)
        {
            using (Image src = Image.FromStream(new MemoryStream(pData)))
            using (Bitmap bmp = new Bitmap(pSize.Width, pSize.Height))
            using (Graphics g = Graphics.FromImage(bmp))
            using (MemoryStream ms = new MemoryStream())
            {
                g.Clear(Color.White);
                g.DrawImage(src, 0, 0, pSize.Width, pSize.Height);
                bmp.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Keeps an image of the site (filling its Length, Width and Height from the bytes) with
        /// its thumbnail of pThumbSize, and lists it among the site's images.
        /// </summary>
        internal static void PutImage(SiteData pSite, ImgInfo pImg, Size pThumbSize)
        {
            pImg.SiteID = pSite.ID;
            pImg.Length = pImg.Data.Length;
            using (Image img = Image.FromStream(new MemoryStream(pImg.Data)))
            {
                pImg.Width = img.Width;
                pImg.Height = img.Height;
            }
            ImgInfo th = new ImgInfo();
            th.ID = pImg.ID;
            th.SiteID = pSite.ID;
            th.Name = pImg.Name;
            th.Path = pImg.Path;
            th.CreateDt = pImg.CreateDt;
            th.Ext = "jpg";
            th.Data = MakeThumb(pImg.Data, pThumbSize);
            th.Length = th.Data.Length;
            th.Width = pThumbSize.Width;
            th.Height = pThumbSize.Height;
            pSite.ImageData[pImg.ID] = pImg;
            pSite.ThumbData[pImg.ID] = th;
            pSite.Images[pImg.ID] = pImg.ToSiteResInfo();
        }

        #region 种子文件

        /// <summary>
        /// Reads the seed file (format in its header): one record per line, tab-separated, "-" for
        /// an empty field, '#' starts a comment line.
        /// </summary>
        internal static void Load(string pPath)
        {
            foreach (string line in File.ReadAllLines(pPath))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] f = line.Split('\t');
                for (int i = 0; i < f.Length; i++)
                {
                    if (f[i] == "-")
                    {
                        f[i] = "";
                    }
                }
                uint id = f.Length > 1 ? ToUInt(f[1]) : 0;
                switch (f[0])
                {
                    case "site":
                        LoadSite(f);
                        break;
                    case "master":
                        WebMasterPage mp = new WebMasterPage();
                        mp.ID = id;
                        mp.SiteID = ToUInt(f[2]);
                        mp.MasterPageID = ToUInt(f[3]);
                        mp.Name = f[4];
                        mp.Setting = new PageSetting();
                        mp.Setting.Skin = 255;
                        mp.UpdateDt = DateTime.Now;
                        Sites[mp.SiteID].MasterPages[mp.ID] = mp;
                        break;
                    case "page":
                        WebPage p = new WebPage();
                        p.ID = id;
                        p.SiteID = ToUInt(f[2]);
                        p.SiteCopyID = Sites[p.SiteID].CurSite.ID;
                        p.MasterPageID = ToUInt(f[3]);
                        p.Path = f[4];
                        p.Name = f[5];
                        p.Title = f[6];
                        p.UpdateDt = DateTime.Now;
                        Sites[p.SiteID].CurSite.Pages[p.ID] = p;
                        break;
                    case "start":
                        Sites[id].CurSite.StartPage = ToUInt(f[2]);
                        break;
                    case "text":
                        TextPieceInfo tp = new TextPieceInfo();
                        tp.ID = id;
                        tp.SiteID = ToUInt(f[2]);
                        tp.Path = f[3];
                        tp.Title = f[4];
                        tp.DataFormat = (byte)ToUInt(f[5]);
                        tp.Content = f[6];
                        tp.CreateDt = DateTime.Now;
                        Sites[tp.SiteID].TextPieceData[tp.ID] = tp;
                        Sites[tp.SiteID].TextPieces[tp.ID] = tp.ToSiteResInfo();
                        break;
                    case "image":
                        ImgInfo img = new ImgInfo();
                        img.ID = id;
                        img.Path = f[3];
                        img.Name = f[4];
                        img.Ext = f[5];
                        img.Data = Convert.FromBase64String(f[6]);
                        img.CreateDt = DateTime.Now;
                        PutImage(Sites[ToUInt(f[2])], img, new Size(96, 96));
                        break;
                    case "class":
                        Classifies[(byte)id] = new CClassify((byte)id, f[2]);
                        Classifies[(byte)id].List = new CoName[0];
                        break;
                    case "item":
                        CoName cn = new CoName();
                        cn.ID = ToUInt(f[2]);
                        cn.Code = f[3];
                        cn.Name = f[4];
                        List<CoName> items = new List<CoName>(Classifies[(byte)id].List);
                        items.Add(cn);
                        Classifies[(byte)id].List = items.ToArray();
                        break;
                    case "db":
                        DbData db = new DbData();
                        db.ID = (int)id;
                        db.Name = f[2];
                        db.ClassifyID = (byte)ToUInt(f[3]);
                        Dbs[db.ID] = db;
                        break;
                    case "agg":
                        AggregationField af = new AggregationField();
                        af.FdIndex = (int)ToUInt(f[2]);
                        af.Name = f[3];
                        Dbs[(int)id].Aggregations.Add(af);
                        break;
                    case "record":
                        LoadRecord(f);
                        break;
                }
            }
        }

        private static void LoadSite(string[] f)
        {
            SiteData s = new SiteData();
            s.ID = ToUInt(f[1]);
            s.Name = f[2];
            s.Password = f[3];
            s.Level = (byte)ToUInt(f[4]);
            s.ParentID = ToUInt(f[5]);
            s.Path = f[6];
            s.LimitDt = DateTime.Parse(f[7], System.Globalization.CultureInfo.InvariantCulture);
            s.BaseInfo.SiteID = s.ID;
            s.BaseInfo.Title = f[8];
            s.BaseInfo.Skin = (byte)ToUInt(f[9]);
            s.BaseInfo.Authoritys = f[10].Length > 0 ? f[10].Split(';') : new string[0];
            s.Owner.SiteID = s.ID;
            s.Owner._责任人 = f[11];
            s.Owner._联系电话 = f[12];
            s.Owner._电子邮件 = f[13];
            s.State = (byte)ToUInt(f[14]);
            s.TotalAmount = ToUInt(f[15]);
            s.BonusAmount = ToUInt(f[16]);
            s.ConsumeAmount = ToUInt(f[17]);
            s.CurSite.ID = NewID();
            s.CurSite.SiteID = s.ID;
            s.CurSite.Name = s.BaseInfo.Title;
            s.CurSite.CreateDt = DateTime.Now;
            s.CopySites[s.CurSite.ID] = s.CurSite;
            Sites[s.ID] = s;
        }

        private static void LoadRecord(string[] f)
        {
            RecordData rd = new RecordData();
            rd.Rec = new CRecord();
            rd.Rec.ID = ToUInt(f[1]);
            rd.Rec.DbID = (int)ToUInt(f[2]);
            rd.Rec.Source = ToUInt(f[3]);
            rd.Rec.Files = new CObjID[0];
            rd.Rec.Meta = new string[10];
            rd.Rec.Meta[0] = f[5];
            rd.Rec.Meta[1] = f[4];
            for (int i = 6; i < f.Length && i - 4 < 10; i++)
            {
                rd.Rec.Meta[i - 4] = f[i];
            }
            if (f[4].Length > 0)
            {
                rd.Groups.Add(f[4]);
                List<string> groups = Sites[rd.Rec.Source].GetGroups(rd.Rec.DbID);
                if (!groups.Contains(f[4]))
                {
                    groups.Add(f[4]);
                }
            }
            Dbs[rd.Rec.DbID].Records[rd.Rec.ID] = rd;
        }

        private static uint ToUInt(string pText)
        {
            uint v;
            uint.TryParse(pText, out v);
            return v;
        }

        #endregion
    }
}
