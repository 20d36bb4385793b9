// Stand-in for the website server, which is not part of this project.
using System;
using System.Collections.Generic;
using System.Reflection;
using Miderel.Base;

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
    }
}
