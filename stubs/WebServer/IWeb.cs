// Stand-in for the website server, which is not part of this project: it answers the client's
// IWeb calls from state kept in memory (loaded from seed.txt beside it).
using System;

namespace Miderel.Web
{
    /// <summary>
    /// The service the client's proxy reaches: Mono dispatches a remote call by the type's full
    /// name, so this class has the client's name and methods. Every byte[] method takes a packet
    /// that begins with the operation name, the site name and the password, and hands it to Ops.
    /// </summary>
    class IWeb : MarshalByRefObject
    {
        public byte[] Register(byte[] pDat) { return Ops.Dispatch(pDat); }

        public byte[] Login(byte[] pDat) { return Ops.Dispatch(pDat); }

        public void Logout(byte[] pDat) { Ops.Dispatch(pDat); }

        public byte[] Syn(byte[] pDat) { return Ops.Dispatch(pDat); }

        public byte[] Site(byte[] pDat) { return Ops.Dispatch(pDat); }

        public byte[] ReadRes(byte[] pDat) { return Ops.Dispatch(pDat); }

        public byte[] DbService(byte[] pDat) { return Ops.Dispatch(pDat); }

        public byte[] Download(string pFileName, string pDotNetVersion) { return Ops.Download(pFileName); }

        public override object InitializeLifetimeService() { return null; }
    }
}
