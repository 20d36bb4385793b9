/*
 * Wraps every call to the remote web service and keeps the local WebSite cache in step with it.
 * Most requests start from Request, which writes the operation name and the stored site name and
 * password; arguments follow through BaseGodProvider.Put. The packet goes to an IWeb method, and
 * the reply is read back with BaseGodProvider.Get, usually as a ReturnInfo from offset 0. Login
 * must succeed first to store the credentials Request sends, and WebSite must be filled by Syn
 * before any method that reads it. Apart from Syn, which replaces WebSite outright, methods change
 * the cache only after a reply whose Result is true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Miderel.Base;
using Miderel.Common;
using Miderel.Common.Search;
using Miderel.Db.Meta;
using Miderel.Web.Meta;

namespace Miderel.Web
{
    /// <summary>
    /// 网站服务的客户端。每个请求以操作名、登录的站点名和密码开头（WebLoginResult不带会话标识，
    /// 服务端按站点名和密码识别站点），其后是用BaseGodProvider打包的参数，经IWeb代理发出，
    /// 回复再用BaseGodProvider解出。
    /// </summary>
    static class RemotingWebServer
    {
        /// <summary>
        /// 当前登录站点的数据，由Syn填充
        /// </summary>
        internal static WebSiteInfo WebSite;

        /// <summary>
        /// 站点的访问域名，登录后设置
        /// </summary>
        internal static string SiteBaseAutority;

        /// <summary>
        /// Set only by a successful Login; ChangePassword replaces mPassword once the server
        /// accepts the new one.
        /// </summary>
        private static string mSiteName;
        private static string mPassword;

        internal static string GetMyAuthority()
        {
            return SiteBaseAutority;
        }

        /// <summary>
        /// 远程服务的代理。IWeb的方法不是虚方法，经返回值调用才生成callvirt，Mono才会把调用交给代理
        /// </summary>
        private static IWeb Proxy()
        {
            // A new IWeb instance is made for every call.
            return new IWeb();
        }

        private static List<byte> Request(string pOp)
        {
            // Header for every request except Download and Login: operation name, then site name,
            // then password, in that order.
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, pOp);
            BaseGodProvider.Put(L, mSiteName);
            BaseGodProvider.Put(L, mPassword);
            return L;
        }

        private static ReturnInfo ToReturnInfo(byte[] pReply)
        {
            ReturnInfo ri;
            // Only the ReturnInfo at offset 0 is read; anything after it in the reply is ignored.
            BaseGodProvider.Get(pReply, 0, out ri);
            return ri;
        }

        #region 登录与同步

        internal static byte[] Download(string pFileName, string pDotNetVersion)
        {
            // Skips the packet format and passes both arguments straight to IWeb.Download.
            return Proxy().Download(pFileName, pDotNetVersion);
        }

        internal static ReturnInfo CheckUpdate(string pServerCode, int pVersion, string pComputeCode)
        {
            // CheckUpdate carries the usual credential header but is sent to the Login endpoint,
            // not Site.
            List<byte> L = Request("CheckUpdate");
            BaseGodProvider.Put(L, pServerCode);
            BaseGodProvider.Put(L, pVersion);
            BaseGodProvider.Put(L, pComputeCode);
            return ToReturnInfo(Proxy().Login(L.ToArray()));
        }

        internal static WebLoginResult Login(string pName, string pPwd, bool pForce)
        {
            // Built by hand instead of through Request, since the credentials are not stored until
            // this call succeeds; the name and password go in as arguments.
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, "Login");
            BaseGodProvider.Put(L, pName);
            BaseGodProvider.Put(L, pPwd);
            BaseGodProvider.Put(L, pForce);
            // The client's Version and ComputeCode go with every login; the reply carries
            // ServerVersion and UpdateLink back.
            BaseGodProvider.Put(L, Program.Version);
            BaseGodProvider.Put(L, Program.ComputeCode);
            byte[] bs = Proxy().Login(L.ToArray());
            WebLoginResult r = new WebLoginResult();
            // Each Get returns the offset just past the field it read, which feeds the next Get,
            // so these reads must stay in the order the server writes them.
            int b = BaseGodProvider.Get(bs, 0, out r.Result);
            b = BaseGodProvider.Get(bs, b, out r.Info);
            b = BaseGodProvider.Get(bs, b, out r.ErrCode);
            b = BaseGodProvider.Get(bs, b, out r.ServerVersion);
            b = BaseGodProvider.Get(bs, b, out r.LastLoginIp);
            b = BaseGodProvider.Get(bs, b, out r.LastLoginDt);
            BaseGodProvider.Get(bs, b, out r.UpdateLink);
            // Credentials are kept only on success, so a failed login leaves any earlier ones in
            // place.
            if (r.Result)
            {
                mSiteName = pName;
                mPassword = pPwd;
            }
            return r;
        }

        internal static void Logout()
        {
            // Sends the header alone and reads nothing back; the stored credentials and WebSite
            // are left as they are.
            Proxy().Logout(Request("Logout").ToArray());
        }

        /// <summary>
        /// 取回登录站点的全部数据，填入WebSite
        /// </summary>
        internal static WebSiteInfo Syn()
        {
            // WebSite is replaced as a whole, so objects taken from the old cache are no longer
            // part of it after a Syn.
            WebSite = new WebSiteInfo(Proxy().Syn(Request("Syn").ToArray()));
            return WebSite;
        }

        #endregion

        #region 站点与帐户

        internal static WebSiteOutline Register(string pName, string pPwd, string pTransPwd, string pTitle, string pEmail, int pLimit, ulong pRid, string pPath)
        {
            List<byte> L = Request("Register");
            BaseGodProvider.Put(L, pName);
            BaseGodProvider.Put(L, pPwd);
            BaseGodProvider.Put(L, pTransPwd);
            BaseGodProvider.Put(L, pTitle);
            BaseGodProvider.Put(L, pEmail);
            BaseGodProvider.Put(L, pLimit);
            BaseGodProvider.Put(L, pRid);
            BaseGodProvider.Put(L, pPath);
            WebSiteOutline r;
            // The reply is a whole WebSiteOutline, not a ReturnInfo; on success the new site is
            // copied into the cached SubSites.
            BaseGodProvider.Get(Proxy().Register(L.ToArray()), 0, out r);
            if (r.Result)
            {
                WebSiteNameInfo info = new WebSiteNameInfo();
                info.ID = r.ID;
                info.ParentID = r.ParentID;
                info.Name = r.Name;
                info.Level = r.Level;
                info.Title = r.Title;
                info.Path = r.Path;
                // A null SubSites counts as empty, so the first registration yields a one-element
                // array.
                List<WebSiteNameInfo> subSites = new List<WebSiteNameInfo>(WebSite.SubSites ?? new WebSiteNameInfo[0]);
                subSites.Add(info);
                WebSite.SubSites = subSites.ToArray();
            }
            return r;
        }

        internal static WebSiteOutline GetWebSiteOutLine(uint pSiteID)
        {
            List<byte> L = Request("GetWebSiteOutLine");
            // Reads a WebSiteOutline for any site ID and leaves the cache alone.
            BaseGodProvider.Put(L, pSiteID);
            WebSiteOutline r;
            BaseGodProvider.Get(Proxy().Site(L.ToArray()), 0, out r);
            return r;
        }

        internal static ReturnInfo SetSiteLevel(string pSiteName, byte pLevel)
        {
            List<byte> L = Request("SetSiteLevel");
            BaseGodProvider.Put(L, pSiteName);
            BaseGodProvider.Put(L, pLevel);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            if (ri.Result && WebSite.SubSites != null)
            {
                // Every cached sub-site with that name is updated, not only the first.
                foreach (WebSiteNameInfo info in WebSite.SubSites)
                {
                    if (info.Name == pSiteName)
                    {
                        info.Level = pLevel;
                    }
                }
            }
            return ri;
        }

        #endregion

        #region 页面与母板

        /// <summary>
        /// 保存页面或母板页；新页面(ID为0)保存后取得服务端给出的ID
        /// </summary>
        internal static ReturnInfo UpdatePage(PageBase pPage)
        {
            List<byte> L = Request("UpdatePage");
            // The flag goes first so the server knows which page type follows; a master page is
            // packed as WebMasterPage, any other page as WebPage.
            BaseGodProvider.Put(L, pPage.IsMasterPage());
            if (pPage.IsMasterPage())
            {
                BaseGodProvider.Put(L, (WebMasterPage)pPage);
            }
            else
            {
                BaseGodProvider.Put(L, (WebPage)pPage);
            }
            return ToReturnInfo(Proxy().Site(L.ToArray()));
        }

        internal static ReturnInfo DeleteWebPage(uint pID)
        {
            List<byte> L = Request("DeleteWebPage");
            BaseGodProvider.Put(L, pID);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            if (ri.Result)
            {
                // DeleteWebPage drops the page from CurSite.Pages; DeleteMasterPage below drops it
                // from the site-wide MasterPages.
                WebSite.CurSite.Pages.Remove(pID);
            }
            return ri;
        }

        internal static ReturnInfo DeleteMasterPage(uint pID)
        {
            List<byte> L = Request("DeleteMasterPage");
            BaseGodProvider.Put(L, pID);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            if (ri.Result)
            {
                WebSite.MasterPages.Remove(pID);
            }
            return ri;
        }

        internal static ReturnInfo SetStartPage(uint pID)
        {
            List<byte> L = Request("SetStartPage");
            BaseGodProvider.Put(L, pID);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            if (ri.Result)
            {
                WebSite.CurSite.StartPage = pID;
            }
            return ri;
        }

        /// <summary>
        /// 母板页列表，每项为 "ID_名称"，前面的'-'个数表示子母板的层次
        /// </summary>
        internal static string[] GetMasterPages()
        {
            List<string> list = new List<string>();
            // Parent 0 selects the top-level masters; each level down adds one '-' to the prefix.
            AddMasterPages(list, 0, "");
            return list.ToArray();
        }

        private static void AddMasterPages(List<string> pList, uint pParentID, string pPrefix)
        {
            foreach (WebMasterPage mp in WebSite.MasterPages.Values)
            {
                // The ID check skips a master that names itself as parent, which also keeps the
                // recursion from revisiting the same ID. With master 5 (parent 0, name A) and
                // master 7 (parent 5, name B), the list is "5_A", "-7_B". Siblings come in
                // MasterPages.Values order.
                if (mp.MasterPageID == pParentID && mp.ID != pParentID)
                {
                    pList.Add(pPrefix + mp.ID + "_" + mp.Name);
                    AddMasterPages(pList, mp.ID, pPrefix + "-");
                }
            }
        }

        #endregion

        #region 资源

        internal static TextPieceInfo ReadTextPiece(uint pID)
        {
            List<byte> L = Request("ReadTextPiece");
            BaseGodProvider.Put(L, pID);
            TextPieceInfo r;
            // A null r is returned unchanged.
            BaseGodProvider.Get(Proxy().ReadRes(L.ToArray()), 0, out r);
            // 副本编号不在数据包中：服务端答的是当前站点副本的片段
            if (r != null && r.SiteID == WebSite.ID)
            {
                r.SiteCopyID = WebSite.CurSite.ID;
            }
            return r;
        }

        /// <summary>
        /// 新建文本片段，成功时Info为新ID，片段取得ID、站点和站点副本
        /// </summary>
        internal static ReturnInfo CreateTextPiece(TextPieceInfo pTextPiece)
        {
            // SiteID and SiteCopyID are set before packing so they travel in the request.
            pTextPiece.SiteID = WebSite.ID;
            pTextPiece.SiteCopyID = WebSite.CurSite.ID;
            List<byte> L = Request("CreateTextPiece");
            BaseGodProvider.Put(L, pTextPiece);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            if (ri.Result)
            {
                // uint.Parse throws if Info is not a plain unsigned number. The cache keeps a
                // ToSiteResInfo summary, not the piece itself.
                pTextPiece.ID = uint.Parse(ri.Info);
                WebSite.TextPieces[pTextPiece.ID] = pTextPiece.ToSiteResInfo();
            }
            return ri;
        }

        internal static ReturnInfo UpdateTextPiece(TextPieceInfo pTextPiece)
        {
            List<byte> L = Request("UpdateTextPiece");
            BaseGodProvider.Put(L, pTextPiece);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            if (ri.Result)
            {
                // The cached summary under this ID is replaced with a fresh ToSiteResInfo.
                WebSite.TextPieces[pTextPiece.ID] = pTextPiece.ToSiteResInfo();
            }
            return ri;
        }

        /// <summary>
        /// 读取图片，pKind为1时读缩略图
        /// </summary>
        internal static ImgInfo ReadImage(uint pID, int pKind)
        {
            List<byte> L = Request("ReadImage");
            BaseGodProvider.Put(L, pID);
            BaseGodProvider.Put(L, pKind);
            ImgInfo r;
            // Read through the ReadRes endpoint like ReadTextPiece; the reply is an ImgInfo, not a
            // ReturnInfo.
            BaseGodProvider.Get(Proxy().ReadRes(L.ToArray()), 0, out r);
            return r;
        }

        internal static ReturnInfo CreateImage(ImgInfo pImg)
        {
            // The one-argument form sends Size.Empty; UpdateImage(ImgInfo) does the same.
            return CreateImage(pImg, Size.Empty);
        }

        /// <summary>
        /// 上传图片，pThumbSize非空时服务端按它生成缩略图；成功时Info为新ID
        /// </summary>
        internal static ReturnInfo CreateImage(ImgInfo pImg, Size pThumbSize)
        {
            // SiteID comes from the logged-in site and overrides whatever pImg carried.
            pImg.SiteID = WebSite.ID;
            List<byte> L = Request("CreateImage");
            BaseGodProvider.Put(L, pImg);
            // The size is always sent, even when empty, so the packet has the same fields every
            // time.
            BaseGodProvider.Put(L, pThumbSize);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            if (ri.Result)
            {
                pImg.ID = uint.Parse(ri.Info);
                // Length and CreateDt are filled locally before caching. Length comes from Data,
                // so Data must be set; CreateDt comes from the client clock, not the server.
                pImg.Length = pImg.Data.Length;
                pImg.CreateDt = DateTime.Now;
                WebSite.Images[pImg.ID] = pImg.ToSiteResInfo();
            }
            return ri;
        }

        internal static ReturnInfo UpdateImage(ImgInfo pImg)
        {
            return UpdateImage(pImg, Size.Empty);
        }

        internal static ReturnInfo UpdateImage(ImgInfo pImg, Size pThumbSize)
        {
            List<byte> L = Request("UpdateImage");
            BaseGodProvider.Put(L, pImg);
            BaseGodProvider.Put(L, pThumbSize);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            if (ri.Result)
            {
                // Same local refresh as CreateImage, kept under the image's existing ID.
                pImg.Length = pImg.Data.Length;
                pImg.CreateDt = DateTime.Now;
                WebSite.Images[pImg.ID] = pImg.ToSiteResInfo();
            }
            return ri;
        }

        #endregion

        #region 数据库

        internal static DbWithClassiInfo[] GetDbList(int pFlag)
        {
            // The database calls below send IDs, groups and records and return the server's
            // answer; none of them changes WebSite.
            List<byte> L = Request("GetDbList");
            BaseGodProvider.Put(L, pFlag);
            DbWithClassiInfo[] r;
            BaseGodProvider.Get(Proxy().DbService(L.ToArray()), 0, out r);
            return r;
        }

        internal static AggregationField[] GetDbAggregationFields(int pDbId)
        {
            List<byte> L = Request("GetDbAggregationFields");
            BaseGodProvider.Put(L, pDbId);
            AggregationField[] r;
            BaseGodProvider.Get(Proxy().DbService(L.ToArray()), 0, out r);
            return r;
        }

        internal static ClassifyField[] GetDbClassifyFields(int pDbId)
        {
            List<byte> L = Request("GetDbClassifyFields");
            BaseGodProvider.Put(L, pDbId);
            ClassifyField[] r;
            BaseGodProvider.Get(Proxy().DbService(L.ToArray()), 0, out r);
            return r;
        }

        internal static CClassify GetClassify(int pDbId, byte pClassifyID)
        {
            List<byte> L = Request("GetClassify");
            BaseGodProvider.Put(L, pDbId);
            BaseGodProvider.Put(L, pClassifyID);
            CClassify r;
            BaseGodProvider.Get(Proxy().DbService(L.ToArray()), 0, out r);
            return r;
        }

        /// <summary>
        /// 站点在该库的分组，Name为'/'分隔的路径，ID为组内记录数
        /// </summary>
        internal static IdName[] GetGroupList(int pDbId)
        {
            List<byte> L = Request("GetGroupList");
            BaseGodProvider.Put(L, pDbId);
            IdName[] r;
            BaseGodProvider.Get(Proxy().DbService(L.ToArray()), 0, out r);
            return r;
        }

        /// <summary>
        /// 分页取组内记录；pStart为-1时取最后一页
        /// </summary>
        internal static CRecord4WebPage GetRecordBySiteGroup(int pDbId, string pGroup, int pStart, int pCount)
        {
            List<byte> L = Request("GetRecordBySiteGroup");
            BaseGodProvider.Put(L, pDbId);
            BaseGodProvider.Put(L, pGroup);
            BaseGodProvider.Put(L, pStart);
            BaseGodProvider.Put(L, pCount);
            CRecord4WebPage r;
            // The reply is one CRecord4WebPage covering the pStart and pCount window.
            BaseGodProvider.Get(Proxy().DbService(L.ToArray()), 0, out r);
            return r;
        }

        internal static CRecord GetRecord(int pDbId, uint pRecordID)
        {
            List<byte> L = Request("GetRecord");
            BaseGodProvider.Put(L, pDbId);
            BaseGodProvider.Put(L, pRecordID);
            CRecord r;
            BaseGodProvider.Get(Proxy().DbService(L.ToArray()), 0, out r);
            return r;
        }

        /// <summary>
        /// 新建记录，分组路径在Meta[1]；成功时Info为新记录ID
        /// </summary>
        internal static ReturnInfo CreateRecord(int pDbId, CRecord pRecord)
        {
            List<byte> L = Request("CreateRecord");
            BaseGodProvider.Put(L, pDbId);
            BaseGodProvider.Put(L, pRecord);
            // On success Info holds the new ID as text; it is not parsed here.
            return ToReturnInfo(Proxy().DbService(L.ToArray()));
        }

        internal static ReturnInfo UpdateRecord(int pDbId, CRecord pRecord, bool pReview)
        {
            List<byte> L = Request("UpdateRecord");
            BaseGodProvider.Put(L, pDbId);
            BaseGodProvider.Put(L, pRecord);
            BaseGodProvider.Put(L, pReview);
            return ToReturnInfo(Proxy().DbService(L.ToArray()));
        }

        internal static ReturnInfo DeleteRecord(int pDbId, uint pRecordID, string pGroup)
        {
            List<byte> L = Request("DeleteRecord");
            BaseGodProvider.Put(L, pDbId);
            BaseGodProvider.Put(L, pRecordID);
            BaseGodProvider.Put(L, pGroup);
            return ToReturnInfo(Proxy().DbService(L.ToArray()));
        }

        internal static ReturnInfo DeleteRecordGroup(int pDbId, string pGroup)
        {
            List<byte> L = Request("DeleteRecordGroup");
            BaseGodProvider.Put(L, pDbId);
            BaseGodProvider.Put(L, pGroup);
            return ToReturnInfo(Proxy().DbService(L.ToArray()));
        }

        internal static ReturnInfo MoveRecordGroup(int pDbId, uint pRecordID, string pOldGroup, string pNewGroup)
        {
            List<byte> L = Request("MoveRecordGroup");
            BaseGodProvider.Put(L, pDbId);
            BaseGodProvider.Put(L, pRecordID);
            // The old group comes before the new group in the packet; swapping the arguments moves
            // the record the other way.
            BaseGodProvider.Put(L, pOldGroup);
            BaseGodProvider.Put(L, pNewGroup);
            return ToReturnInfo(Proxy().DbService(L.ToArray()));
        }

        internal static ReturnInfo AddRecordToGroup(int pDbId, uint pRecordID, string pGroup)
        {
            List<byte> L = Request("AddRecordToGroup");
            BaseGodProvider.Put(L, pDbId);
            BaseGodProvider.Put(L, pRecordID);
            BaseGodProvider.Put(L, pGroup);
            return ToReturnInfo(Proxy().DbService(L.ToArray()));
        }

        internal static CThumb ReadRecordThumb(int pDbId, uint pRecordID)
        {
            List<byte> L = Request("ReadRecordThumb");
            BaseGodProvider.Put(L, pDbId);
            BaseGodProvider.Put(L, pRecordID);
            CThumb r;
            BaseGodProvider.Get(Proxy().DbService(L.ToArray()), 0, out r);
            return r;
        }

        /// <summary>
        /// 上传记录的封面图片（MetaID为记录ID）；成功时Info为图片ID
        /// </summary>
        internal static ReturnInfo UploadRecordImg(int pDbId, CImage pImg)
        {
            List<byte> L = Request("UploadRecordImg");
            BaseGodProvider.Put(L, pDbId);
            BaseGodProvider.Put(L, pImg);
            // Nothing is cached, and Info is left as text for the caller.
            return ToReturnInfo(Proxy().DbService(L.ToArray()));
        }

        internal static ReturnInfo DeleteRecordImg(int pDbId, uint pRecordID)
        {
            List<byte> L = Request("DeleteRecordImg");
            BaseGodProvider.Put(L, pDbId);
            BaseGodProvider.Put(L, pRecordID);
            return ToReturnInfo(Proxy().DbService(L.ToArray()));
        }

        internal static CObject[] GetRecordFileObjects(int pDbId, uint pRecordID)
        {
            List<byte> L = Request("GetRecordFileObjects");
            BaseGodProvider.Put(L, pDbId);
            BaseGodProvider.Put(L, pRecordID);
            CObject[] r;
            BaseGodProvider.Get(Proxy().DbService(L.ToArray()), 0, out r);
            return r;
        }

        /// <summary>
        /// 上传附件的第一段（Length为全长）；ID为0表示失败
        /// </summary>
        internal static CObjID UpLoadRecordFile(int pDbId, CObject pObj)
        {
            // A file goes up through this call first, then through UpLoadRecordFilePart for each
            // later piece, using the returned CObjID and the byte offset pPos. When the returned
            // ID is 0, there is no file to send further parts to.
            List<byte> L = Request("UpLoadRecordFile");
            BaseGodProvider.Put(L, pDbId);
            BaseGodProvider.Put(L, pObj);
            CObjID r;
            BaseGodProvider.Get(Proxy().DbService(L.ToArray()), 0, out r);
            return r;
        }

        /// <summary>
        /// 写入附件从pPos起的一段
        /// </summary>
        internal static void UpLoadRecordFilePart(int pDbId, CObjID pID, uint pPos, byte[] pData)
        {
            List<byte> L = Request("UpLoadRecordFilePart");
            BaseGodProvider.Put(L, pDbId);
            BaseGodProvider.Put(L, pID);
            BaseGodProvider.Put(L, pPos);
            BaseGodProvider.Put(L, pData);
            // The server's reply is not read, and the method returns nothing.
            Proxy().DbService(L.ToArray());
        }

        internal static ReturnInfo DeleteRecordFile(int pDbId, uint pRecordID, CObjID pFileID)
        {
            List<byte> L = Request("DeleteRecordFile");
            BaseGodProvider.Put(L, pDbId);
            BaseGodProvider.Put(L, pRecordID);
            BaseGodProvider.Put(L, pFileID);
            return ToReturnInfo(Proxy().DbService(L.ToArray()));
        }

        #endregion

        #region 网站信息

        /// <summary>
        /// 保存网站基本信息，成功后替换WebSite.BaseInfo
        /// </summary>
        internal static ReturnInfo SaveSiteBaseInfo(WebSiteBaseInfo pBaseInfo)
        {
            List<byte> L = Request("SaveSiteBaseInfo");
            BaseGodProvider.Put(L, pBaseInfo);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            if (ri.Result)
            {
                // The saved object itself becomes the cache entry, so later edits to pBaseInfo
                // also show in WebSite.BaseInfo.
                WebSite.BaseInfo = pBaseInfo;
            }
            return ri;
        }

        /// <summary>
        /// 保存网站责任者信息，成功后替换WebSite.Owner
        /// </summary>
        internal static ReturnInfo SaveSiteOwner(WebSiteOwner pOwner)
        {
            List<byte> L = Request("SaveSiteOwner");
            BaseGodProvider.Put(L, pOwner);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            if (ri.Result)
            {
                WebSite.Owner = pOwner;
            }
            return ri;
        }

        #endregion

        #region 站点资源管理

        /// <summary>
        /// 按资源类型(2 Flash, 3 文件, 4 多媒体，同WebSiteInfo.GetPathList)取缓存的列表
        /// </summary>
        private static SortedList<uint, SiteResInfo> GetFileList(byte pResType)
        {
            // Any type other than 2 or 3 maps to Movies, so 4 and unknown values such as 1 both
            // land there.
            if (pResType == 2)
            {
                return WebSite.Flashs;
            }
            if (pResType == 3)
            {
                return WebSite.Files;
            }
            return WebSite.Movies;
        }

        /// <summary>
        /// 上传Flash、多媒体或文件(ResType为2、4、3)；ID为0时新建，成功时Info为新ID，否则替换该资源
        /// </summary>
        internal static ReturnInfo UploadSiteFile(FileObj pFile)
        {
            pFile.SiteID = WebSite.ID;
            List<byte> L = Request("UploadSiteFile");
            BaseGodProvider.Put(L, pFile);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            if (ri.Result)
            {
                // A nonzero ID keeps its value and replaces that resource; only a new file takes
                // its ID from Info.
                if (pFile.ID == 0)
                {
                    pFile.ID = uint.Parse(ri.Info);
                }
                // The SortedList indexer adds or overwrites. The same ResType picks the list here
                // and in DeleteSiteFile, so a file must be deleted with the type it was uploaded
                // with to leave that list.
                GetFileList(pFile.ResType)[pFile.ID] = pFile.ToSiteResInfo();
            }
            return ri;
        }

        internal static ReturnInfo DeleteSiteFile(uint pID, byte pResType)
        {
            List<byte> L = Request("DeleteSiteFile");
            BaseGodProvider.Put(L, pID);
            BaseGodProvider.Put(L, pResType);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            if (ri.Result)
            {
                // SortedList.Remove simply returns false when the ID is not in the chosen list.
                GetFileList(pResType).Remove(pID);
            }
            return ri;
        }

        internal static ReturnInfo DeleteImage(uint pID)
        {
            List<byte> L = Request("DeleteImage");
            BaseGodProvider.Put(L, pID);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            if (ri.Result)
            {
                // Images, TextPieces and the file lists are separate caches, and each delete call
                // clears only its own.
                WebSite.Images.Remove(pID);
            }
            return ri;
        }

        internal static ReturnInfo DeleteTextPiece(uint pID)
        {
            List<byte> L = Request("DeleteTextPiece");
            BaseGodProvider.Put(L, pID);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            if (ri.Result)
            {
                WebSite.TextPieces.Remove(pID);
            }
            return ri;
        }

        #endregion

        #region 帐户

        /// <summary>
        /// 修改登录站点的管理密码；成功后以新密码继续请求
        /// </summary>
        internal static ReturnInfo ChangePassword(string pOldPwd, string pNewPwd)
        {
            List<byte> L = Request("ChangePassword");
            // The header still carries the old stored password, and mPassword changes only after
            // the server accepts; later requests then use the new one.
            BaseGodProvider.Put(L, pOldPwd);
            BaseGodProvider.Put(L, pNewPwd);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            if (ri.Result)
            {
                mPassword = pNewPwd;
            }
            return ri;
        }

        /// <summary>
        /// 取下级站点的管理密码，只有其上级站点可取；成功时Info为密码
        /// </summary>
        internal static ReturnInfo GetSubSitePassword(string pSiteName)
        {
            List<byte> L = Request("GetSubSitePassword");
            BaseGodProvider.Put(L, pSiteName);
            // Nothing is cached; the password comes back as text in Info.
            return ToReturnInfo(Proxy().Site(L.ToArray()));
        }

        /// <summary>
        /// 添加本站员工（WebMember的包不含密码，密码另行发送）；成功时Info为新ID
        /// </summary>
        internal static ReturnInfo AddMember(WebMember pMember)
        {
            pMember.SiteID = WebSite.ID;
            List<byte> L = Request("AddMember");
            BaseGodProvider.Put(L, pMember);
            BaseGodProvider.Put(L, pMember.Password);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            if (ri.Result)
            {
                pMember.ID = uint.Parse(ri.Info);
                // A null Members dictionary is created on the first add. Entries are keyed by
                // UserName, so a repeated name replaces the earlier entry.
                if (WebSite.Members == null)
                {
                    WebSite.Members = new Dictionary<string, WebMember>();
                }
                WebSite.Members[pMember.UserName] = pMember;
            }
            return ri;
        }

        /// <summary>
        /// 把客户站点转到代理商pAgentID下；转走的站点不再是本站的直接下级
        /// </summary>
        internal static ReturnInfo MoveSubSites(uint[] pSiteIDs, uint pAgentID)
        {
            List<byte> L = Request("MoveSubSites");
            BaseGodProvider.Put(L, pSiteIDs);
            BaseGodProvider.Put(L, pAgentID);
            ReturnInfo ri = ToReturnInfo(Proxy().Site(L.ToArray()));
            // Skipped when SubSites is null, so no list is created for an empty cache.
            if (ri.Result && WebSite.SubSites != null)
            {
                List<WebSiteNameInfo> kSites = new List<WebSiteNameInfo>();
                foreach (WebSiteNameInfo s in WebSite.SubSites)
                {
                    // Keeps the sub-sites whose ID is not in pSiteIDs. With cached IDs 1, 2, 3 and
                    // pSiteIDs {2}, SubSites becomes 1, 3; IDs that are not cached are ignored.
                    if (Array.IndexOf(pSiteIDs, s.ID) < 0)
                    {
                        kSites.Add(s);
                    }
                }
                WebSite.SubSites = kSites.ToArray();
            }
            return ri;
        }

        #endregion
    }
}
