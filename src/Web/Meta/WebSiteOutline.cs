/*
 * Carries the outline of one website as returned to callers: a success flag with a message,
 * identity and hierarchy fields, contact, billing and authorised-folder data, and the child sites
 * as WebSiteNameInfo entries. GetSubSiteFolders counts the child sites under each path, and
 * GetSubSites picks the child sites at one path, rewriting each child's Path in place as it goes.
 * GetSiteType maps Level to a label, and ToNameInfo copies the identity fields into a lighter
 * WebSiteNameInfo. Because GetSubSites changes SubSites, folder counts taken after it see the
 * rewritten paths.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;


using Miderel.Common.Search;

namespace Miderel.Web.Meta
{
    /// <summary>
    /// 网站概要
    /// </summary>
    public class WebSiteOutline
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Result; 

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Info;

        /// <summary>
        /// 标题
        /// </summary>
        public string Title;

        /// <summary>
        /// 上级
        /// </summary>
        public uint ParentID;
        /// <summary>
        /// 站点层级
        /// </summary>
        public byte Level; 
        /// <summary>
        /// 编号
        /// </summary>
        public uint ID;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;

        /// <summary>
        /// 合同期限
        /// </summary>
        public DateTime LimitDt;
        /// <summary>
        /// 操作人编号
        /// </summary>
        public ulong Rid;
        /// <summary>
        /// 最后登录时间
        /// </summary>
        public DateTime LastLoginDt;
        /// <summary>
        /// 授权的目录
        /// </summary>
        public string[] Authoritys;

        /// <summary>
        /// 责任人
        /// </summary>
        public string _责任人;
        /// <summary>
        /// 联系电话
        /// </summary>
        public string _联系电话;
        /// <summary>
        /// 电子邮件
        /// </summary>
        public string _电子邮件;
        /// <summary>
        /// 网站备案编号
        /// </summary>
        public string _网站备案编号;
        /// <summary>
        /// 总金额
        /// </summary>
        public long TotalAmount;
        /// <summary>
        /// 消耗金额
        /// </summary>
        public long ConsumeAmount;

        /// <summary>
        /// Path
        /// </summary>
        public string Path;
        /// <summary>
        /// SubSite
        /// </summary>
        public WebSiteNameInfo[] SubSites;

        /// <summary>
        /// WebSiteOutline
        /// </summary>
        /// <param name="pInfo">错误信息</param>
        public WebSiteOutline(string pInfo)
        {
            // Marks a failed outline: only Result and Info are set, and every other field keeps
            // its default.
            Result = false;
            Info = pInfo;
        }

        /// <summary>
        /// WebSiteOutline
        /// </summary>
        public WebSiteOutline()
        {
        }

        /// <summary>
        /// Returns one IdName for each distinct child Path, with the count in the numeric slot and
        /// the path as the name; a null SubSites gives an empty array. For example, paths "/a",
        /// "/a", "/b" give (2, "/a") and (1, "/b").
        /// </summary>
        internal Common.Search.IdName[] GetSubSiteFolders()
        {
            Dictionary<string, int> pairs=new Dictionary<string,int>();

            if(SubSites!=null)
            {
                for (int i = 0; i < SubSites.Length; i++)
                {
                    // Null paths are skipped here. After GetSubSites has run they have become
                    // empty strings, so they are then counted as a folder of their own.
                    if (SubSites[i].Path != null)
                    {
                        string f = SubSites[i].Path;
                        if (pairs.ContainsKey(f))
                        {
                            pairs[f] = pairs[f]+1;
                        }
                        else
                        {
                            pairs[f] = 1;
                        }
                    }
                }
            }

            List<Common.Search.IdName> list = new List<Common.Search.IdName>();
            foreach(KeyValuePair<string,int> p in pairs)
            {
                // The dictionary value is a count of at least 1, so the cast to uint cannot go
                // negative.
                list.Add(new Common.Search.IdName((uint)p.Value,p.Key));
            }
            return list.ToArray();
        }


        /// <summary>
        /// Returns the child sites whose Path equals pPath exactly, using a case-sensitive string
        /// comparison; a null pPath is treated as the empty string.
        /// </summary>
        internal List<WebSiteNameInfo> GetSubSites(string pPath)
        {
            List<WebSiteNameInfo> list = new List<WebSiteNameInfo>();
            if (pPath == null)
            {
                pPath = "";
            }

            if (SubSites != null)
            {
                for (int i = 0; i < SubSites.Length; i++)
                {
                    // Each child's Path is rewritten in place before the comparison, and the
                    // change stays in SubSites. A null path becomes "", and a non-empty path
                    // without a leading slash gains one, so "news" turns into "/news".
                    if (SubSites[i].Path == null)
                    {
                        SubSites[i].Path = "";
                    }
                    else if (SubSites[i].Path.Length > 0 && !SubSites[i].Path.StartsWith("/"))
                    {
                        SubSites[i].Path ="/"+ SubSites[i].Path;
                    }
                    // pPath itself is not given a leading slash, so a caller passing "news" finds
                    // no match against the rewritten "/news".
                    if (SubSites[i].Path == pPath)
                    {
                        list.Add(SubSites[i]);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Level 255 maps to the main-site label, 1 to the agent label, and any other value to the
        /// customer label.
        /// </summary>
        internal string GetSiteType()
        {
            if (Level==255)
            {
                return "主站";
            }

            if (Level == 1)
            {
                return "代理商";
            }
            return "客户";

        }

        /// <summary>
        /// Copies only the six identity fields. Contact, billing, authorisation and sub-site data
        /// are not carried over.
        /// </summary>
        internal WebSiteNameInfo ToNameInfo()
        {
            WebSiteNameInfo nameInfo = new WebSiteNameInfo();
            nameInfo.ID = ID;
            nameInfo.ParentID = ParentID;
            nameInfo.Name = Name;
            nameInfo.Level = Level;
            nameInfo.Title = Title;
            nameInfo.Path = Path;

            return nameInfo;
        }

        public override string ToString()
        {
            // A null Name or Title adds nothing to the string, so ID 7 with no name and title
            // "Home" gives "7__Home".
            return ID + "_" + Name + "_" + Title;
        }
    }

    /// <summary>
    /// WebSiteNameInfo
    /// </summary>
    public class WebSiteNameInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public uint ID;
        /// <summary>
        /// ParentID
        /// </summary>
        public uint ParentID;
        /// <summary>
        /// Name
        /// </summary>
        public string Name;
        /// <summary>
        /// Level
        /// </summary>
        public byte Level;
        /// <summary>
        /// Title
        /// </summary>
        public string Title;
        /// <summary>
        /// Path
        /// </summary>
        public string Path;

        /// <summary>
        /// Override ToString
        /// </summary>
        /// <returns>String</returns>
        public override string ToString()
        {
            // Uses the same format as WebSiteOutline.ToString, so an outline and its ToNameInfo
            // copy print the same text.
            return ID + "_" + Name + "_" + Title;
        }
    }
}
