/*
 * Plain data for a site's identity, bound domains, contacts and default skin.
 * WebMasterPage.GetSkin falls back to Skin, and RemotingWebServer.SaveSiteBaseInfo keeps the saved
 * object itself as WebSite.BaseInfo.
 */
namespace Miderel.Web.Meta
{
    /// <summary>
    /// 网站基本信息
    /// </summary>
    class WebSiteBaseInfo
    {
        /// <summary>
        /// 站点编号
        /// </summary>
        public uint SiteID;
        /// <summary>
        /// 绑定的域名
        /// </summary>
        public string[] Authoritys;
        public string Charset;
        public string Languge;
        public string Title;
        public string Phone;
        public string Email;
        public string Address;
        public string PostCode;
        public string IM;
        public string Copyright;
        public string Classify;
        /// <summary>
        /// 默认皮肤
        /// </summary>
        public byte Skin;
    }
}
