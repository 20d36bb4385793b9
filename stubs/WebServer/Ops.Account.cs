// Stand-in for the website server, which is not part of this project.
using System;
using System.Collections.Generic;
using Miderel.Base;
using Miderel.Web.Meta;

namespace Miderel.Web
{
    /// <summary>
    /// 我的帐户: the own password, a sub-site's password, staff members and moving customers
    /// between agents. As in the client, the main site (ID 1) may act on any site, an agent only
    /// on its own sub-sites.
    /// </summary>
    static partial class Ops
    {
        /// <summary>
        /// Whether pAncestor is pSite's parent, or its parent's parent, and so on.
        /// </summary>
        static bool IsAncestor(SiteData pAncestor, SiteData pSite)
        {
            return pSite.ID != pAncestor.ID && Store.IsSelfOrAncestor(pAncestor, pSite);
        }

        static byte[] Op_ChangePassword(Req r)
        {
            string oldPwd, newPwd;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out oldPwd);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out newPwd);
            if (oldPwd != r.Site.Password)
            {
                return Reply(new ReturnInfo("原密码不正确！"));
            }
            r.Site.Password = newPwd;
            return Reply(new ReturnInfo());
        }

        static byte[] Op_GetSubSitePassword(Req r)
        {
            string name;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out name);
            SiteData s = Store.Find(name);
            if (s == null)
            {
                return Reply(new ReturnInfo("站点不存在：" + name));
            }
            if (r.Site.Level == 0 || !IsAncestor(r.Site, s))
            {
                return Reply(new ReturnInfo("只能查看下级站点的管理密码！"));
            }
            return Reply(new ReturnInfo(true, s.Password));
        }

        static byte[] Op_AddMember(Req r)
        {
            WebMember m;
            string pwd;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out m);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out pwd);
            if (r.Site.Members.ContainsKey(m.UserName))
            {
                return Reply(new ReturnInfo("帐户名称已存在：" + m.UserName));
            }
            m.ID = Store.NewID();
            m.SiteID = r.Site.ID;
            m.Password = pwd;
            r.Site.Members[m.UserName] = m;
            return Reply(new ReturnInfo(true, m.ID.ToString()));
        }

        static byte[] Op_MoveSubSites(Req r)
        {
            uint[] ids;
            uint agentID;
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out ids);
            r.Pos = BaseGodProvider.Get(r.Buf, r.Pos, out agentID);
            if (r.Site.Level == 0)
            {
                return Reply(new ReturnInfo("客户站点不能转移客户！"));
            }
            SiteData agent;
            if (!Store.Sites.TryGetValue(agentID, out agent) || agent.Level != 1 || !IsAncestor(r.Site, agent))
            {
                return Reply(new ReturnInfo("只能转移到本站下级的代理商！"));
            }
            List<SiteData> sites = new List<SiteData>();
            foreach (uint id in ids)
            {
                SiteData s;
                if (!Store.Sites.TryGetValue(id, out s) || s.Level != 0)
                {
                    return Reply(new ReturnInfo("不是客户站点：" + id));
                }
                if (r.Site.ID != 1 && s.ParentID != r.Site.ID)
                {
                    return Reply(new ReturnInfo("不是本站的客户：" + s.Name));
                }
                sites.Add(s);
            }
            foreach (SiteData s in sites)
            {
                s.ParentID = agent.ID;
                // The group folders belong to the old agent, so the site starts at the new
                // agent's top.
                s.Path = "";
            }
            return Reply(new ReturnInfo());
        }
    }
}
