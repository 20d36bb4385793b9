/*
 * Models a web site decoded from a binary buffer and answers lookups over its resources and
 * sub-sites. WebSiteInfo reads its fields in a fixed order. Its helpers then choose one of five
 * resource lists by a type code, group or filter sub-sites by path, and copy summary fields into a
 * WebSiteOutline. WebModShell and ModSkin carry layout defaults and skin settings for a module
 * frame, and ModSkin can copy itself field by field.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Miderel.Base;
using Miderel.Common;
using Miderel.Common.Search;
using Miderel.Db.Meta;

namespace Miderel.Web.Meta
{
    class WebSiteInfo
    {
        public uint ID;
        public byte State;
        public byte Level;
        public string Name;
        /// <summary>
        /// The constructor does not fill Password or TransPwd from the buffer.
        /// </summary>
        public string Password;
        public string TransPwd;
        public DateTime LimitDt;
        public ulong Rid;
        public uint _身份证图片标识;
        public uint _组织机构代码图片标识;
        public uint _营业执照图片标识;
        public uint CheckerID;
        public DateTime CheckDt;
        public int[] AuthedDbList;

        public WebSiteOwner Owner;
        public WebSiteBaseInfo BaseInfo;
        public SortedList<uint, WebMasterPage> MasterPages;
        public WebSiteCopyInfo CurSite;
        public SortedList<uint, WebSiteCopyInfo> CopySites;
        public Dictionary<string, WebMember> Members;
        public SortedList<uint, SiteResInfo> Images;
        public SortedList<uint, SiteResInfo> Flashs;
        public SortedList<uint, SiteResInfo> Files;
        public SortedList<uint, SiteResInfo> TextPieces;
        /// <summary>
        /// The constructor replaces this initial list when it reads Movies, because the callee must
        /// assign an out argument.
        /// </summary>
        public SortedList<uint, SiteResInfo> Movies = new SortedList<uint, SiteResInfo>();
        public long TotalAmount;
        public long BonusAmount;
        public long ConsumeAmount;
        public WebSiteNameInfo[] SubSites;

        /// <summary>
        /// Each Get call reads one value at the given offset and returns the offset just past it.
        /// The calls must therefore follow exactly the order in which the buffer was written, and
        /// inserting or reordering a read shifts every later one. Members is read after Movies, and
        /// AuthedDbList is read last, which is not their declaration order.
        /// </summary>
        public WebSiteInfo(byte[] pBuffer)
        {
            int index = BaseGodProvider.Get(pBuffer, 0, out ID);
            index = BaseGodProvider.Get(pBuffer, index, out State);
            index = BaseGodProvider.Get(pBuffer, index, out Level);
            index = BaseGodProvider.Get(pBuffer, index, out Name);
            index = BaseGodProvider.Get(pBuffer, index, out LimitDt);
            index = BaseGodProvider.Get(pBuffer, index, out Rid);
            index = BaseGodProvider.Get(pBuffer, index, out _身份证图片标识);
            index = BaseGodProvider.Get(pBuffer, index, out _组织机构代码图片标识);
            index = BaseGodProvider.Get(pBuffer, index, out _营业执照图片标识);
            index = BaseGodProvider.Get(pBuffer, index, out CheckerID);
            index = BaseGodProvider.Get(pBuffer, index, out CheckDt);
            index = BaseGodProvider.Get(pBuffer, index, out Owner);
            index = BaseGodProvider.Get(pBuffer, index, out BaseInfo);
            index = BaseGodProvider.Get(pBuffer, index, out MasterPages);
            index = BaseGodProvider.Get(pBuffer, index, out CurSite);
            index = BaseGodProvider.Get(pBuffer, index, out CopySites);
            index = BaseGodProvider.Get(pBuffer, index, out Images);
            index = BaseGodProvider.Get(pBuffer, index, out Flashs);
            index = BaseGodProvider.Get(pBuffer, index, out Files);
            index = BaseGodProvider.Get(pBuffer, index, out TextPieces);
            index = BaseGodProvider.Get(pBuffer, index, out Movies);
            index = BaseGodProvider.Get(pBuffer, index, out Members);
            index = BaseGodProvider.Get(pBuffer, index, out TotalAmount);
            index = BaseGodProvider.Get(pBuffer, index, out BonusAmount);
            index = BaseGodProvider.Get(pBuffer, index, out ConsumeAmount);
            index = BaseGodProvider.Get(pBuffer, index, out SubSites);
            index = BaseGodProvider.Get(pBuffer, index, out AuthedDbList);
        }

        /// <summary>
        /// Returns the distinct non-null paths of one resource list in sorted order, always
        /// including the empty string. For example, the paths "/b", "/a", "/a" give "", "/a", "/b".
        /// </summary>
        internal List<string> GetPathList(byte pType)
        {
            Dictionary<string, byte> kDictionary = new Dictionary<string, byte>();
            kDictionary[""] = 0;

            // Type code 1 selects Images, 2 selects Flashs, 3 selects Files and 4 selects Movies,
            // and any other value selects TextPieces.
            SortedList<uint, SiteResInfo> kList = this.TextPieces;
            if (pType == 1)
                kList = this.Images;
            else if (pType == 2)
                kList = this.Flashs;
            else if (pType == 3)
                kList = this.Files;
            else if (pType == 4)
                kList = this.Movies;

            foreach (KeyValuePair<uint, SiteResInfo> item in kList)
            {
                // Null paths are skipped because a dictionary cannot take a null key.
                if (item.Value.Path != null)
                    kDictionary[item.Value.Path] = 0;
            }

            List<string> kVList = new List<string>(kDictionary.Keys);
            kVList.Sort();
            return kVList;
        }

        /// <summary>
        /// Uses the same type-code mapping as GetPathList and returns null when the ID is not in
        /// the chosen list.
        /// </summary>
        internal SiteResInfo GetSiteResInfo(uint pID, byte pType)
        {
            SortedList<uint, SiteResInfo> kList = this.TextPieces;
            if (pType == 1)
                kList = this.Images;
            else if (pType == 2)
                kList = this.Flashs;
            else if (pType == 3)
                kList = this.Files;
            else if (pType == 4)
                kList = this.Movies;
            if (kList.ContainsKey(pID))
                return kList[pID];
            return null;
        }

        internal WebMasterPage GetMasterPage(uint pMasterPageID)
        {
            // An ID of 0 returns null without a lookup, so it acts as "no master page".
            if (pMasterPageID > 0 && this.MasterPages.ContainsKey(pMasterPageID))
                return this.MasterPages[pMasterPageID];
            return null;
        }

        /// <summary>
        /// Groups sub-sites by path and returns one IdName per distinct path, with the number of
        /// sub-sites as the numeric part. For example, the paths "/a", "/a", "/b" give (2, "/a")
        /// and (1, "/b"). Paths are grouped as they are currently stored, and GetSubSites rewrites
        /// them in place, so "news" and "/news" are counted apart until it has run. The order
        /// follows dictionary enumeration and is not sorted.
        /// </summary>
        internal IdName[] GetSubSiteFolders()
        {
            Dictionary<string, int> kDictionary = new Dictionary<string, int>();
            if (this.SubSites != null)
            {
                for (int i = 0; i < this.SubSites.Length; i++)
                {
                    if (this.SubSites[i].Path != null)
                    {
                       var key = this.SubSites[i].Path;
                        if (kDictionary.ContainsKey(key))
                            kDictionary[key] = kDictionary[key] + 1;
                        else
                            kDictionary[key] = 1;
                    }
                }
            }

            List<IdName> kLish = new List<IdName>();
            foreach (KeyValuePair<string, int> item in kDictionary)
                kLish.Add(new IdName((uint)item.Value, item.Key));

            return kLish.ToArray();
        }

        /// <summary>
        /// Normalizes each stored path in place, turning null into "" and adding a leading "/" to a
        /// non-empty path, then returns the sub-sites whose path equals pPath. pPath is compared as
        /// given, so after a stored "news" has become "/news" it is found only with "/news". Pass
        /// "" for the root.
        /// </summary>
        internal List<WebSiteNameInfo> GetSubSites(string pPath)
        {
            List<WebSiteNameInfo> kSites = new List<WebSiteNameInfo>();
            if (pPath == null)
                pPath = "";

            if (this.SubSites != null)
            {
                for (int i = 0; i < this.SubSites.Length; i++)
                {
                    if (SubSites[i].Path == null)
                        SubSites[i].Path = "";
                    else if (SubSites[i].Path.Length > 0 && !SubSites[i].Path.StartsWith("/"))
                        SubSites[i].Path = "/" + SubSites[i].Path;

                    if (this.SubSites[i].Path == pPath)
                        kSites.Add(this.SubSites[i]);
                }
            }
            return kSites;
        }

        /// <summary>
        /// Scans the sub-sites by ID and returns false when SubSites is null.
        /// </summary>
        internal bool IsContains(uint pSubSiteId)
        {
            if (this.SubSites != null)
            {
                for (int i = 0; i < this.SubSites.Length; i++)
                {
                    if (this.SubSites[i].ID == pSubSiteId)
                        return true;
                }
            }
            return false;
        }

        public WebSiteOutline ToOutline()
        {
            WebSiteOutline kTmp = new WebSiteOutline();
            kTmp.Level = this.Level;
            kTmp.ID = this.ID;
            kTmp.Name = this.Name;
            kTmp.Rid = this.Rid;
            kTmp.LimitDt = this.LimitDt;
            // LastLoginDt is set to the current local time rather than taken from stored data.
            kTmp.LastLoginDt = DateTime.Now;
            // BaseInfo and Owner must not be null here, or a NullReferenceException is thrown.
            kTmp.Title = this.BaseInfo.Title;
            kTmp.Authoritys = this.BaseInfo.Authoritys;
            kTmp._责任人 = this.Owner._责任人;
            kTmp._联系电话 = this.Owner._联系电话;
            kTmp._电子邮件 = this.Owner._电子邮件;
            kTmp._网站备案编号 = this.Owner._网站备案编号;
            kTmp.TotalAmount = this.TotalAmount;
            kTmp.ConsumeAmount = this.ConsumeAmount;
            return kTmp;
        }
    }

    /// <summary>
    /// Skin and Skins are created non-null, so callers can add to them directly. HeadHeight,
    /// RightWidth and BorderWidth default to 30, 10 and 1.
    /// </summary>
    class WebModShell
    {
        public uint ID;
        public uint SiteID;
        public byte State;
        public byte TiAlign;
        public uint MoreFlag;
        public TextStyle TiStyle;
        public byte BorderType;
        public int BorderBottomHeight;
        public ModSkin Skin = new ModSkin();
        public Dictionary<byte, ModSkin> Skins = new Dictionary<byte, ModSkin>();
        public byte HeadHeight = 30;
        public byte RightWidth = 10;
        public int BorderWidth = 1;
    }

    /// <summary>
    /// 样式皮肤。
    /// </summary>
    public class ModSkin
    {
        public byte Code;
        public string TitleImage;
        public string BorderStyle;
        public string BorderImg;

        public ModSkin()
        {
        }

        public ModSkin(byte pCode)
        {
            this.Code = pCode;
        }

        /// <summary>
        /// Copies all four fields into a new instance, and because strings are immutable, later
        /// changes to the copy's fields never reach the original.
        /// </summary>
        public ModSkin Clone()
        {
            ModSkin kTmp = new ModSkin();
            kTmp.Code = this.Code;
            kTmp.TitleImage = this.TitleImage;
            kTmp.BorderStyle = this.BorderStyle;
            kTmp.BorderImg = this.BorderImg;
            return kTmp;
        }
    }
}
