// Stand-in for the website server, which is not part of this project.
using System;
using Miderel.Base;
using Miderel.Web.Meta;

namespace Miderel.Web
{
    /// <summary>
    /// The site's base information and owner, as FrmSiteInfo and FrmSiteOwner save them.
    /// </summary>
    static partial class Ops
    {
        static byte[] Op_SaveSiteBaseInfo(Req r)
        {
            WebSiteBaseInfo info;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out info);
            // The site's ID and its bound domains are the server's, not the client's to change.
            info.SiteID = r.Site.ID;
            info.Authoritys = r.Site.BaseInfo.Authoritys;
            r.Site.BaseInfo = info;
            return Reply(new ReturnInfo());
        }

        static byte[] Op_SaveSiteOwner(Req r)
        {
            WebSiteOwner owner;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out owner);
            owner.SiteID = r.Site.ID;
            r.Site.Owner = owner;
            return Reply(new ReturnInfo());
        }
    }
}
