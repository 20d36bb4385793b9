using System;
using Miderel.Base;

namespace Miderel.Web
{
    /// <summary>
    /// Derives from MarshalByRefObject, so remoting clients call it through a proxy rather than a
    /// copy.
    /// </summary>
    class IWeb : MarshalByRefObject
    {
        #region 服务方法

        /// <summary>
        /// 注册服务。
        /// </summary>
        /// <param name="pDat">
        /// 数据包。
        /// </param>
        /// <returns>
        /// 返回的数据包。
        /// </returns>
        public byte[] Register(byte[] pDat)
        {
            return null;
        }

        /// <summary>
        /// 登陆服务。
        /// </summary>
        /// <param name="pDat">
        /// 数据包。
        /// </param>
        /// <returns>
        /// 返回的数据包。
        /// </returns>
        public byte[] Login(byte[] pDat)
        {
            return null;
        }

        /// <summary>
        /// 退出服务。
        /// </summary>
        /// <param name="pDat">
        /// 数据包。
        /// </param>
        public void Logout(byte[] pDat)
        {

        }

        /// <summary>
        /// 同步服务。
        /// </summary>
        /// <param name="pDat">
        /// 数据包。
        /// </param>
        /// <returns>
        /// 返回的数据包。
        /// </returns>
        public byte[] Syn(byte[] pDat)
        {
            return null;
        }

        /// <summary>
        /// 站点管理服务。
        /// </summary>
        /// <param name="pDat">
        /// 数据包。
        /// </param>
        /// <returns>
        /// 返回的数据包。
        /// </returns>
        public byte[] Site(byte[] pDat)
        {
            return null;
        }

        /// <summary>
        /// 资源服务。
        /// </summary>
        /// <param name="pDat">
        /// 数据包。
        /// </param>
        /// <returns>
        /// 返回的数据包。
        /// </returns>
        public byte[] ReadRes(byte[] pDat)
        {
            return null;
        }

        /// <summary>
        /// Currently always returns null.
        /// </summary>
        public byte[] GZipDbService(byte[] pDat)
        {
            return null;
        }

        public byte[] DbService(byte[] pDat)
        {
            return null;
        }

        /// <summary>
        /// Currently always returns null, whatever file name and version are given.
        /// </summary>
        public byte[] Download(string pFileName,string pDotNetVersion)
        {
            return null;
        }
        #endregion
    }
}
