// Stand-in for the website server, which is not part of this project.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using Miderel.Base;
using Miderel.Common;
using Miderel.Common.Search;
using Miderel.Db.Meta;
using Miderel.Web.Meta;

namespace Miderel.Web
{
    /// <summary>
    /// A request being answered: its packet, the read position, and the logged-in site that sent
    /// it (null for Login and CheckUpdate). Handlers read their arguments with
    /// r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out x).
    /// </summary>
    class Req
    {
        public byte[] Buf;
        public int Pos;
        public string SiteName;
        public string Password;
        public SiteData Site;
    }

    /// <summary>
    /// Each operation "X" of the client's RemotingWebServer is answered by a static method
    /// Op_X(Req) of this partial class, which returns the reply packet. Files of this folder add
    /// their operations as further parts.
    /// </summary>
    static partial class Ops
    {
        internal static readonly object Lock = new object();

        /// <summary>
        /// The client version the stand-in offers (CheckUpdate), and the oldest one it accepts.
        /// </summary>
        internal const int ClientVersion = 1100003;
        internal const int MinClientVersion = 1100000;
        internal const double ServerVersion = 1;
        internal const string UpdateLink = "http://server.example/download/";

        /// <summary>
        /// Address of the caller of the request being answered, set by the channel's ClientIpSink.
        /// </summary>
        [ThreadStatic]
        internal static string ClientIp;

        internal static byte[] Dispatch(byte[] pDat)
        {
            Req r = new Req();
            r.Buf = pDat;
            string op;
            r.Pos = BaseGodProvider.Get(pDat, 0, out op);
            r.Pos = BaseGodProvider.Get(pDat, r.Pos, out r.SiteName);
            r.Pos = BaseGodProvider.Get(pDat, r.Pos, out r.Password);
            MethodInfo m = typeof(Ops).GetMethod("Op_" + op, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            if (m == null)
            {
                return Reply(new ReturnInfo("未知的操作：" + op));
            }
            lock (Lock)
            {
                if (op != "Login" && op != "CheckUpdate")
                {
                    r.Site = Store.Authenticate(r.SiteName, r.Password);
                    if (r.Site == null)
                    {
                        return Reply(new ReturnInfo("未登录或密码错误"));
                    }
                }
                return (byte[])m.Invoke(null, new object[] { r });
            }
        }

        internal static byte[] Reply(ReturnInfo pInfo)
        {
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, pInfo);
            return L.ToArray();
        }

        /// <summary>
        /// The bytes of a file in the stand-in's folder, or an empty array.
        /// </summary>
        internal static byte[] Download(string pFileName)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(pFileName ?? ""));
            if (pFileName == null || !File.Exists(path))
            {
                return new byte[0];
            }
            return File.ReadAllBytes(path);
        }

        #region 登录与同步

        static byte[] Op_CheckUpdate(Req r)
        {
            string serverCode;
            int version;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out serverCode);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out version);
            return Reply(new ReturnInfo(ClientVersion > version, UpdateLink));
        }

        static byte[] Op_Login(Req r)
        {
            bool force;
            int version;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out force);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out version);
            WebLoginResult res = new WebLoginResult();
            res.ServerVersion = ServerVersion;
            SiteData s = Store.Authenticate(r.SiteName, r.Password);
            if (version < MinClientVersion)
            {
                res.ErrCode = 9;
                res.Info = "您的客户端版本过低，";
                res.UpdateLink = UpdateLink;
            }
            else if (s == null)
            {
                res.Info = "站点名称或密码错误！";
            }
            else if (s.Online && !force)
            {
                res.ErrCode = 1;
                res.Info = "该站点已在别处登录。";
            }
            else
            {
                res.Result = true;
                res.LastLoginIp = s.LastLoginIp;
                res.LastLoginDt = s.LastLoginDt;
                s.Online = true;
                s.LastLoginIp = ClientIp;
                s.LastLoginDt = DateTime.Now;
            }
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, res.Result);
            BaseGodProvider.Put(L, res.Info);
            BaseGodProvider.Put(L, res.ErrCode);
            BaseGodProvider.Put(L, res.ServerVersion);
            BaseGodProvider.Put(L, res.LastLoginIp);
            BaseGodProvider.Put(L, res.LastLoginDt);
            BaseGodProvider.Put(L, res.UpdateLink);
            return L.ToArray();
        }

        static byte[] Op_Logout(Req r)
        {
            r.Site.Online = false;
            return Reply(new ReturnInfo());
        }

        /// <summary>
        /// The whole site, in the order WebSiteInfo(byte[]) reads it.
        /// </summary>
        static byte[] Op_Syn(Req r)
        {
            SiteData s = r.Site;
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, s.ID);
            BaseGodProvider.Put(L, s.State);
            BaseGodProvider.Put(L, s.Level);
            BaseGodProvider.Put(L, s.Name);
            BaseGodProvider.Put(L, s.LimitDt);
            BaseGodProvider.Put(L, s.Rid);
            // 身份证、组织机构代码、营业执照的图片标识，审核人与审核时间：未审核
            BaseGodProvider.Put(L, (uint)0);
            BaseGodProvider.Put(L, (uint)0);
            BaseGodProvider.Put(L, (uint)0);
            BaseGodProvider.Put(L, (uint)0);
            BaseGodProvider.Put(L, DateTime.MinValue);
            BaseGodProvider.Put(L, s.Owner);
            BaseGodProvider.Put(L, s.BaseInfo);
            BaseGodProvider.Put(L, s.MasterPages);
            BaseGodProvider.Put(L, s.CurSite);
            BaseGodProvider.Put(L, s.CopySites);
            BaseGodProvider.Put(L, s.Images);
            BaseGodProvider.Put(L, s.Flashs);
            BaseGodProvider.Put(L, s.Files);
            BaseGodProvider.Put(L, s.TextPieces);
            BaseGodProvider.Put(L, s.Movies);
            BaseGodProvider.Put(L, s.Members);
            BaseGodProvider.Put(L, s.TotalAmount);
            BaseGodProvider.Put(L, s.BonusAmount);
            BaseGodProvider.Put(L, s.ConsumeAmount);
            BaseGodProvider.Put(L, Store.SubSitesOf(s.ID));
            BaseGodProvider.Put(L, new List<int>(Store.Dbs.Keys).ToArray());
            return L.ToArray();
        }

        #endregion

        #region 站点与帐户

        static WebSiteOutline ToOutline(SiteData s)
        {
            WebSiteOutline o = new WebSiteOutline();
            o.Result = true;
            o.Info = "";
            o.ID = s.ID;
            o.ParentID = s.ParentID;
            o.Name = s.Name;
            o.Level = s.Level;
            o.Path = s.Path;
            o.LimitDt = s.LimitDt;
            o.Rid = s.Rid;
            o.LastLoginDt = s.LastLoginDt;
            o.Title = s.BaseInfo.Title;
            o.Authoritys = s.BaseInfo.Authoritys;
            o._责任人 = s.Owner._责任人;
            o._联系电话 = s.Owner._联系电话;
            o._电子邮件 = s.Owner._电子邮件;
            o._网站备案编号 = s.Owner._网站备案编号;
            o.TotalAmount = s.TotalAmount;
            o.ConsumeAmount = s.ConsumeAmount;
            o.SubSites = Store.SubSitesOf(s.ID);
            return o;
        }

        static byte[] Reply(WebSiteOutline pOutline)
        {
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, pOutline);
            return L.ToArray();
        }

        /// <summary>
        /// A customer site under the caller, on trial for pLimit days.
        /// </summary>
        static byte[] Op_Register(Req r)
        {
            string name, pwd, transPwd, title, email, path;
            int limit;
            ulong rid;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out name);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out pwd);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out transPwd);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out title);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out email);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out limit);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out rid);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out path);
            if (r.Site.Level == 0)
            {
                return Reply(new WebSiteOutline("客户站点不能开设下级站点"));
            }
            if (Store.Find(name) != null)
            {
                return Reply(new WebSiteOutline("站点名称“" + name + "”已被使用"));
            }
            SiteData s = new SiteData();
            s.ID = Store.NewID();
            s.Name = name;
            s.Password = pwd;
            s.Level = 0;
            s.ParentID = r.Site.ID;
            s.Path = path;
            s.Rid = rid;
            s.LimitDt = DateTime.Now.AddDays(limit);
            s.BaseInfo.SiteID = s.ID;
            s.BaseInfo.Title = title;
            s.BaseInfo.Authoritys = new string[0];
            s.Owner.SiteID = s.ID;
            s.Owner._电子邮件 = email;
            s.CurSite.ID = Store.NewID();
            s.CurSite.SiteID = s.ID;
            s.CurSite.Name = title;
            s.CurSite.CreateDt = DateTime.Now;
            s.CopySites[s.CurSite.ID] = s.CurSite;
            Store.Sites[s.ID] = s;
            WebSiteOutline o = ToOutline(s);
            o.Info = "站点已开设，试用至" + s.LimitDt.ToString("yyyy-MM-dd");
            return Reply(o);
        }

        static byte[] Op_GetWebSiteOutLine(Req r)
        {
            uint id;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out id);
            if (!Store.Sites.ContainsKey(id) || !Store.IsSelfOrAncestor(r.Site, Store.Sites[id]))
            {
                return Reply(new WebSiteOutline("无权查看该站点"));
            }
            return Reply(ToOutline(Store.Sites[id]));
        }

        static byte[] Op_SetSiteLevel(Req r)
        {
            string name;
            byte level;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out name);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out level);
            SiteData s = Store.Find(name);
            if (s == null)
            {
                return Reply(new ReturnInfo("站点不存在"));
            }
            if (s.ID == r.Site.ID || (r.Site.ID != 1 && s.ParentID != r.Site.ID))
            {
                return Reply(new ReturnInfo("只有主站或直接上级可以调整该站点"));
            }
            s.Level = level;
            return Reply(new ReturnInfo());
        }

        #endregion

        #region 页面与母板

        /// <summary>
        /// Saves a master page or a page (by the leading bool); ID 0 is a new one, whose ID is the
        /// answer's Info.
        /// </summary>
        static byte[] Op_UpdatePage(Req r)
        {
            bool isMaster;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out isMaster);
            if (isMaster)
            {
                WebMasterPage mp;
                r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out mp);
                if (mp.ID == 0)
                {
                    mp.ID = Store.NewID();
                }
                else if (!r.Site.MasterPages.ContainsKey(mp.ID))
                {
                    return Reply(new ReturnInfo("母板页不存在"));
                }
                mp.SiteID = r.Site.ID;
                mp.UpdateDt = DateTime.Now;
                r.Site.MasterPages[mp.ID] = mp;
                return Reply(new ReturnInfo(true, mp.ID.ToString()));
            }
            WebPage p;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out p);
            if (p.ID == 0)
            {
                p.ID = Store.NewID();
            }
            else if (!r.Site.CurSite.Pages.ContainsKey(p.ID))
            {
                return Reply(new ReturnInfo("页面不存在"));
            }
            p.SiteID = r.Site.ID;
            p.SiteCopyID = r.Site.CurSite.ID;
            p.UpdateDt = DateTime.Now;
            r.Site.CurSite.Pages[p.ID] = p;
            return Reply(new ReturnInfo(true, p.ID.ToString()));
        }

        static byte[] Op_DeleteWebPage(Req r)
        {
            uint id;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out id);
            if (!r.Site.CurSite.Pages.Remove(id))
            {
                return Reply(new ReturnInfo("页面不存在"));
            }
            if (r.Site.CurSite.StartPage == id)
            {
                r.Site.CurSite.StartPage = 0;
            }
            return Reply(new ReturnInfo());
        }

        static byte[] Op_DeleteMasterPage(Req r)
        {
            uint id;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out id);
            if (!r.Site.MasterPages.ContainsKey(id))
            {
                return Reply(new ReturnInfo("母板页不存在"));
            }
            foreach (WebMasterPage mp in r.Site.MasterPages.Values)
            {
                if (mp.MasterPageID == id && mp.ID != id)
                {
                    return Reply(new ReturnInfo("母板页“" + mp.Name + "”以它为上级母板，不能删除"));
                }
            }
            foreach (WebPage p in r.Site.CurSite.Pages.Values)
            {
                if (p.MasterPageID == id)
                {
                    return Reply(new ReturnInfo("页面“" + p.Name + "”使用该母板，不能删除"));
                }
            }
            r.Site.MasterPages.Remove(id);
            return Reply(new ReturnInfo());
        }

        static byte[] Op_SetStartPage(Req r)
        {
            uint id;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out id);
            if (!r.Site.CurSite.Pages.ContainsKey(id))
            {
                return Reply(new ReturnInfo("页面不存在"));
            }
            r.Site.CurSite.StartPage = id;
            return Reply(new ReturnInfo());
        }

        #endregion

        #region 资源

        static byte[] Op_ReadTextPiece(Req r)
        {
            uint id;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out id);
            TextPieceInfo tp;
            r.Site.TextPieceData.TryGetValue(id, out tp);
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, tp);
            return L.ToArray();
        }

        static byte[] Op_CreateTextPiece(Req r)
        {
            TextPieceInfo tp;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out tp);
            tp.ID = Store.NewID();
            tp.SiteID = r.Site.ID;
            tp.CreateDt = DateTime.Now;
            r.Site.TextPieceData[tp.ID] = tp;
            r.Site.TextPieces[tp.ID] = tp.ToSiteResInfo();
            return Reply(new ReturnInfo(true, tp.ID.ToString()));
        }

        static byte[] Op_UpdateTextPiece(Req r)
        {
            TextPieceInfo tp;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out tp);
            if (!r.Site.TextPieceData.ContainsKey(tp.ID))
            {
                return Reply(new ReturnInfo("文本片段不存在"));
            }
            tp.SiteID = r.Site.ID;
            r.Site.TextPieceData[tp.ID] = tp;
            r.Site.TextPieces[tp.ID] = tp.ToSiteResInfo();
            return Reply(new ReturnInfo(true, tp.ID.ToString()));
        }

        /// <summary>
        /// The image, or its thumbnail when the kind is 1.
        /// </summary>
        static byte[] Op_ReadImage(Req r)
        {
            uint id;
            int kind;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out id);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out kind);
            ImgInfo img;
            (kind == 1 ? r.Site.ThumbData : r.Site.ImageData).TryGetValue(id, out img);
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, img);
            return L.ToArray();
        }

        static byte[] Op_CreateImage(Req r)
        {
            ImgInfo img;
            Size size;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out img);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out size);
            img.ID = Store.NewID();
            img.CreateDt = DateTime.Now;
            Store.PutImage(r.Site, img, size.IsEmpty ? new Size(96, 96) : size);
            return Reply(new ReturnInfo(true, img.ID.ToString()));
        }

        static byte[] Op_UpdateImage(Req r)
        {
            ImgInfo img;
            Size size;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out img);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out size);
            if (!r.Site.ImageData.ContainsKey(img.ID))
            {
                return Reply(new ReturnInfo("图片不存在"));
            }
            img.CreateDt = DateTime.Now;
            Store.PutImage(r.Site, img, size.IsEmpty ? new Size(96, 96) : size);
            return Reply(new ReturnInfo(true, img.ID.ToString()));
        }

        #endregion

        #region 数据库

        static ClassifyField[] ClassifyFields(DbData db)
        {
            if (!Store.Classifies.ContainsKey(db.ClassifyID))
            {
                return new ClassifyField[0];
            }
            CClassify c = Store.Classifies[db.ClassifyID];
            ClassifyField cf = new ClassifyField();
            cf.CrossId = c.ID;
            cf.Name = c.Name;
            cf.Values = new IdName[c.List.Length];
            for (int i = 0; i < c.List.Length; i++)
            {
                cf.Values[i] = new IdName(c.List[i].ID, c.List[i].Name);
            }
            return new ClassifyField[] { cf };
        }

        static DbData ReadDb(Req r)
        {
            int dbId;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out dbId);
            DbData db;
            Store.Dbs.TryGetValue(dbId, out db);
            return db;
        }

        /// <summary>
        /// The caller's record of that ID in the database, or null.
        /// </summary>
        static RecordData FindRecord(Req r, DbData db, uint pID)
        {
            RecordData rd;
            if (db != null && db.Records.TryGetValue(pID, out rd) && rd.Rec.Source == r.Site.ID)
            {
                return rd;
            }
            return null;
        }

        static RecordData ReadRecord(Req r, DbData db)
        {
            uint id;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out id);
            return FindRecord(r, db, id);
        }

        /// <summary>
        /// Puts the record in the group (and the group in the site's list); "" is no group.
        /// </summary>
        static void AddToGroup(Req r, DbData db, RecordData rd, string pGroup)
        {
            if (pGroup.Length == 0)
            {
                return;
            }
            if (!rd.InGroup(pGroup))
            {
                rd.Groups.Add(pGroup);
            }
            List<string> groups = r.Site.GetGroups(db.ID);
            if (groups.FindIndex(g => string.Equals(g, pGroup, StringComparison.OrdinalIgnoreCase)) < 0)
            {
                groups.Add(pGroup);
            }
        }

        /// <summary>
        /// Takes the record out of the group ("" = out of every group); a record left in no group
        /// is deleted.
        /// </summary>
        static void RemoveFromGroup(DbData db, RecordData rd, string pGroup)
        {
            if (pGroup.Length == 0)
            {
                rd.Groups.Clear();
            }
            else
            {
                rd.Groups.RemoveAll(g => string.Equals(g, pGroup, StringComparison.OrdinalIgnoreCase));
            }
            if (rd.Groups.Count == 0)
            {
                db.Records.Remove(rd.Rec.ID);
            }
        }

        static byte[] Op_GetDbList(Req r)
        {
            int flag;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out flag);
            List<DbWithClassiInfo> list = new List<DbWithClassiInfo>();
            foreach (DbData db in Store.Dbs.Values)
            {
                DbWithClassiInfo d = new DbWithClassiInfo();
                d.DbId = db.ID;
                d.DbName = db.Name;
                d.Values = ClassifyFields(db);
                list.Add(d);
            }
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, list.ToArray());
            return L.ToArray();
        }

        /// <summary>
        /// The database's aggregated fields, each with the distinct values the caller's records
        /// hold in it.
        /// </summary>
        static byte[] Op_GetDbAggregationFields(Req r)
        {
            DbData db = ReadDb(r);
            List<AggregationField> list = new List<AggregationField>();
            if (db != null)
            {
                foreach (AggregationField a in db.Aggregations)
                {
                    List<string> values = new List<string>();
                    foreach (RecordData rd in db.Records.Values)
                    {
                        string v = rd.Rec.Meta != null && a.FdIndex < rd.Rec.Meta.Length ? rd.Rec.Meta[a.FdIndex] : null;
                        if (rd.Rec.Source == r.Site.ID && !string.IsNullOrEmpty(v) && !values.Contains(v))
                        {
                            values.Add(v);
                        }
                    }
                    AggregationField f = new AggregationField();
                    f.FdIndex = a.FdIndex;
                    f.Name = a.Name;
                    f.Values = values.ToArray();
                    list.Add(f);
                }
            }
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, list.ToArray());
            return L.ToArray();
        }

        static byte[] Op_GetDbClassifyFields(Req r)
        {
            DbData db = ReadDb(r);
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, db == null ? new ClassifyField[0] : ClassifyFields(db));
            return L.ToArray();
        }

        static byte[] Op_GetClassify(Req r)
        {
            DbData db = ReadDb(r);
            byte id;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out id);
            CClassify c = null;
            if (db != null && db.ClassifyID == id)
            {
                Store.Classifies.TryGetValue(id, out c);
            }
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, c);
            return L.ToArray();
        }

        /// <summary>
        /// The caller's groups in the database: Name = path, ID = number of records in it.
        /// </summary>
        static byte[] Op_GetGroupList(Req r)
        {
            DbData db = ReadDb(r);
            List<IdName> list = new List<IdName>();
            if (db != null)
            {
                foreach (string g in r.Site.GetGroups(db.ID))
                {
                    uint n = 0;
                    foreach (RecordData rd in db.Records.Values)
                    {
                        if (rd.Rec.Source == r.Site.ID && rd.InGroup(g))
                        {
                            n++;
                        }
                    }
                    list.Add(new IdName(n, g));
                }
            }
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, list.ToArray());
            return L.ToArray();
        }

        /// <summary>
        /// One page of the caller's records in the group (all of them for no group), from the
        /// 0-based start; start -1 is the last page.
        /// </summary>
        static byte[] Op_GetRecordBySiteGroup(Req r)
        {
            DbData db = ReadDb(r);
            string group;
            int start, count;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out group);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out start);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out count);
            List<RecordData> all = new List<RecordData>();
            if (db != null)
            {
                foreach (RecordData rd in db.Records.Values)
                {
                    if (rd.Rec.Source == r.Site.ID && (group.Length == 0 || rd.InGroup(group)))
                    {
                        all.Add(rd);
                    }
                }
            }
            CRecord4WebPage page = new CRecord4WebPage();
            page.Total = all.Count;
            if (start < 0)
            {
                start = all.Count == 0 ? 0 : (all.Count - 1) / count * count;
            }
            page.Start = start;
            List<CRecord4Web> list = new List<CRecord4Web>();
            for (int i = start; i < all.Count && i < start + count; i++)
            {
                list.Add(new CRecord4Web(all[i].Rec.ID, all[i].Rec.GetTitle(), all[i].Rec.UpdateDt));
            }
            page.RecordList = list.ToArray();
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, page);
            return L.ToArray();
        }

        static byte[] Op_GetRecord(Req r)
        {
            RecordData rd = ReadRecord(r, ReadDb(r));
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, rd == null ? null : rd.Rec);
            return L.ToArray();
        }

        /// <summary>
        /// A new record of the caller in the group of Meta[1]; Info is its ID.
        /// </summary>
        static byte[] Op_CreateRecord(Req r)
        {
            DbData db = ReadDb(r);
            CRecord rec;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out rec);
            if (db == null)
            {
                return Reply(new ReturnInfo("数据库不存在"));
            }
            rec.ID = Store.NewID();
            rec.DbID = db.ID;
            rec.Source = r.Site.ID;
            rec.Thumb = 0;
            rec.Files = new CObjID[0];
            rec.UpdateDt = DateTime.Now;
            RecordData rd = new RecordData();
            rd.Rec = rec;
            db.Records[rec.ID] = rd;
            if (rec.Meta != null && rec.Meta.Length > 1 && rec.Meta[1] != null)
            {
                AddToGroup(r, db, rd, rec.Meta[1]);
            }
            return Reply(new ReturnInfo(true, rec.ID.ToString()));
        }

        /// <summary>
        /// Replaces the record's fields; its groups, cover and attachments stay.
        /// </summary>
        static byte[] Op_UpdateRecord(Req r)
        {
            DbData db = ReadDb(r);
            CRecord rec;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out rec);
            RecordData rd = FindRecord(r, db, rec.ID);
            if (rd == null)
            {
                return Reply(new ReturnInfo("记录不存在"));
            }
            rd.Rec.Meta = rec.Meta;
            rd.Rec.State = rec.State;
            rd.Rec.Level = rec.Level;
            rd.Rec.Group = rec.Group;
            rd.Rec.Feature0 = rec.Feature0;
            rd.Rec.Feature1 = rec.Feature1;
            rd.Rec.Feature2 = rec.Feature2;
            rd.Rec.TitleFdIndex = rec.TitleFdIndex;
            rd.Rec.UpdateDt = DateTime.Now;
            return Reply(new ReturnInfo());
        }

        static byte[] Op_DeleteRecord(Req r)
        {
            DbData db = ReadDb(r);
            RecordData rd = ReadRecord(r, db);
            string group;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out group);
            if (rd == null)
            {
                return Reply(new ReturnInfo("记录不存在"));
            }
            RemoveFromGroup(db, rd, group);
            return Reply(new ReturnInfo());
        }

        /// <summary>
        /// Drops the group and every record's membership in it.
        /// </summary>
        static byte[] Op_DeleteRecordGroup(Req r)
        {
            DbData db = ReadDb(r);
            string group;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out group);
            if (db == null || group.Length == 0)
            {
                return Reply(new ReturnInfo("分组不存在"));
            }
            r.Site.GetGroups(db.ID).RemoveAll(g => string.Equals(g, group, StringComparison.OrdinalIgnoreCase));
            foreach (RecordData rd in new List<RecordData>(db.Records.Values))
            {
                if (rd.Rec.Source == r.Site.ID && rd.InGroup(group))
                {
                    RemoveFromGroup(db, rd, group);
                }
            }
            return Reply(new ReturnInfo());
        }

        static byte[] Op_MoveRecordGroup(Req r)
        {
            DbData db = ReadDb(r);
            RecordData rd = ReadRecord(r, db);
            string oldGroup, newGroup;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out oldGroup);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out newGroup);
            if (rd == null)
            {
                return Reply(new ReturnInfo("记录不存在"));
            }
            rd.Groups.RemoveAll(g => string.Equals(g, oldGroup, StringComparison.OrdinalIgnoreCase));
            AddToGroup(r, db, rd, newGroup);
            return Reply(new ReturnInfo());
        }

        static byte[] Op_AddRecordToGroup(Req r)
        {
            DbData db = ReadDb(r);
            RecordData rd = ReadRecord(r, db);
            string group;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out group);
            if (rd == null)
            {
                return Reply(new ReturnInfo("记录不存在"));
            }
            AddToGroup(r, db, rd, group);
            return Reply(new ReturnInfo());
        }

        static byte[] Op_ReadRecordThumb(Req r)
        {
            RecordData rd = ReadRecord(r, ReadDb(r));
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, rd == null ? null : rd.Thumb);
            return L.ToArray();
        }

        /// <summary>
        /// The record's cover (MetaID = record ID) with a 96x96 thumbnail; Info is the image ID.
        /// </summary>
        static byte[] Op_UploadRecordImg(Req r)
        {
            DbData db = ReadDb(r);
            CImage img;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out img);
            RecordData rd = FindRecord(r, db, img.MetaID);
            if (rd == null)
            {
                return Reply(new ReturnInfo("记录不存在"));
            }
            img.ID = Store.NewID();
            img.CreateDt = DateTime.Now;
            rd.Thumb = new CThumb();
            rd.Thumb.CreateDt = img.CreateDt;
            rd.Thumb.Data = Store.MakeThumb(img.Data, new Size(96, 96));
            rd.Rec.Thumb = img.ID;
            return Reply(new ReturnInfo(true, img.ID.ToString()));
        }

        static byte[] Op_DeleteRecordImg(Req r)
        {
            RecordData rd = ReadRecord(r, ReadDb(r));
            if (rd == null)
            {
                return Reply(new ReturnInfo("记录不存在"));
            }
            rd.Thumb = null;
            rd.Rec.Thumb = 0;
            return Reply(new ReturnInfo());
        }

        /// <summary>
        /// The record's attachments without their bytes.
        /// </summary>
        static byte[] Op_GetRecordFileObjects(Req r)
        {
            RecordData rd = ReadRecord(r, ReadDb(r));
            List<CObject> list = new List<CObject>();
            if (rd != null)
            {
                foreach (CObject o in rd.Files)
                {
                    CObject c = new CObject();
                    c.ID = o.ID;
                    c.MetaID = o.MetaID;
                    c.CreateDt = o.CreateDt;
                    c.Length = o.Length;
                    c.ExtCode = o.ExtCode;
                    c.Ext = o.Ext;
                    list.Add(c);
                }
            }
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, list.ToArray());
            return L.ToArray();
        }

        /// <summary>
        /// A new attachment of Length bytes holding the first part; answers its CObjID (ID 0 on
        /// failure).
        /// </summary>
        static byte[] Op_UpLoadRecordFile(Req r)
        {
            DbData db = ReadDb(r);
            CObject obj;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out obj);
            RecordData rd = FindRecord(r, db, obj.MetaID);
            CObjID id = new CObjID();
            if (rd != null)
            {
                id = new CObjID(Store.NewID(), 1, obj.ID.Code);
                byte[] data = new byte[obj.Length];
                Array.Copy(obj.Data, data, Math.Min(obj.Data.Length, data.Length));
                obj.ID = id;
                obj.Data = data;
                obj.CreateDt = DateTime.Now;
                rd.Files.Add(obj);
                rd.Rec.Files = rd.Files.ConvertAll(o => o.ID).ToArray();
            }
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, id);
            return L.ToArray();
        }

        static CObject FindFile(Req r, DbData db, CObjID pID)
        {
            if (db != null)
            {
                foreach (RecordData rd in db.Records.Values)
                {
                    if (rd.Rec.Source == r.Site.ID)
                    {
                        CObject o = rd.Files.Find(f => f.ID.ID == pID.ID);
                        if (o != null)
                        {
                            return o;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Writes a further part of an attachment at its position.
        /// </summary>
        static byte[] Op_UpLoadRecordFilePart(Req r)
        {
            DbData db = ReadDb(r);
            CObjID id;
            uint pos;
            byte[] data;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out id);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out pos);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out data);
            CObject o = FindFile(r, db, id);
            if (o == null || pos + data.Length > o.Data.Length)
            {
                return Reply(new ReturnInfo("附件不存在或超出长度"));
            }
            Array.Copy(data, 0, o.Data, pos, data.Length);
            return Reply(new ReturnInfo());
        }

        static byte[] Op_DeleteRecordFile(Req r)
        {
            DbData db = ReadDb(r);
            RecordData rd = ReadRecord(r, db);
            CObjID id;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out id);
            if (rd == null || rd.Files.RemoveAll(f => f.ID.ID == id.ID) == 0)
            {
                return Reply(new ReturnInfo("附件不存在"));
            }
            rd.Rec.Files = rd.Files.ConvertAll(o => o.ID).ToArray();
            return Reply(new ReturnInfo());
        }

        #endregion
    }
}
