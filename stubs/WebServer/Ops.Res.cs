// Stand-in for the website server, which is not part of this project.
using System;
using System.Collections.Generic;
using Miderel.Base;
using Miderel.Db.Meta;

namespace Miderel.Web
{
    /// <summary>
    /// 我的资源: uploading Flash, movies and files (their lists only) and deleting any site
    /// resource.
    /// </summary>
    static partial class Ops
    {
        /// <summary>
        /// The site's list for a resource type as WebSiteInfo.GetPathList numbers them
        /// (2 Flash, 3 files, 4 movies), or null.
        /// </summary>
        static SortedList<uint, SiteResInfo> FileList(SiteData s, byte pResType)
        {
            if (pResType == 2)
            {
                return s.Flashs;
            }
            if (pResType == 3)
            {
                return s.Files;
            }
            if (pResType == 4)
            {
                return s.Movies;
            }
            return null;
        }

        static byte[] Op_UploadSiteFile(Req r)
        {
            FileObj f;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out f);
            SortedList<uint, SiteResInfo> list = f == null ? null : FileList(r.Site, f.ResType);
            if (list == null)
            {
                return Reply(new ReturnInfo("未知的资源类型"));
            }
            if (f.ID == 0)
            {
                f.ID = Store.NewID();
            }
            else if (!list.ContainsKey(f.ID))
            {
                return Reply(new ReturnInfo("资源不存在：" + f.ID));
            }
            f.SiteID = r.Site.ID;
            f.Length = f.Data == null ? 0 : f.Data.Length;
            list[f.ID] = f.ToSiteResInfo();
            return Reply(new ReturnInfo(true, f.ID.ToString()));
        }

        static byte[] Op_DeleteSiteFile(Req r)
        {
            uint id;
            byte type;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out id);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out type);
            SortedList<uint, SiteResInfo> list = FileList(r.Site, type);
            if (list == null || !list.Remove(id))
            {
                return Reply(new ReturnInfo("资源不存在：" + id));
            }
            return Reply(new ReturnInfo());
        }

        static byte[] Op_DeleteImage(Req r)
        {
            uint id;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out id);
            if (!r.Site.Images.Remove(id))
            {
                return Reply(new ReturnInfo("图片不存在：" + id));
            }
            r.Site.ImageData.Remove(id);
            r.Site.ThumbData.Remove(id);
            return Reply(new ReturnInfo());
        }

        static byte[] Op_DeleteTextPiece(Req r)
        {
            uint id;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out id);
            if (!r.Site.TextPieces.Remove(id))
            {
                return Reply(new ReturnInfo("文本片段不存在：" + id));
            }
            r.Site.TextPieceData.Remove(id);
            return Reply(new ReturnInfo());
        }
    }
}
