// Stand-in for the website server, which is not part of this project.
using System;
using System.Collections.Generic;
using Miderel.Common;
using Miderel.Db.Meta;
using Miderel.Web.Meta;

namespace Miderel.Web
{
    /// <summary>
    /// One site the stand-in keeps: its account and everything the client's WebSiteInfo packet
    /// carries, plus the bytes of its resources and its records.
    /// </summary>
    partial class SiteData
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
        public Dictionary<uint, byte[]> FileData = new Dictionary<uint, byte[]>();
    }

    /// <summary>
    /// The stand-in's whole state: every site (sub-sites have ParentID set), the records of the
    /// four system databases, and one counter for new IDs.
    /// </summary>
    static partial class Store
    {
        public static SortedList<uint, SiteData> Sites = new SortedList<uint, SiteData>();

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
    }
}
