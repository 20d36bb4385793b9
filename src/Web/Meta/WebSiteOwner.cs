using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Miderel.Web.Meta
{
    /// <summary>
    /// 网站组织机构
    /// </summary>
    class WebSiteOwner
    {
        /// <summary>
        /// 站点编号
        /// </summary>
        public uint SiteID;

        /// <summary>
        /// 责任人
        /// </summary>
        public string _责任人;
        /// <summary>
        /// 责任人身份证号
        /// </summary>
        public string _责任人身份证号;
        /// <summary>
        /// 企业名称
        /// </summary>
        public string _企业名称;
        /// <summary>
        /// 主营业务
        /// </summary>
        public string _主营业务;
        /// <summary>
        /// 企业简介
        /// </summary>
        public string _企业简介;
        /// <summary>
        /// 联系电话
        /// </summary>
        public string _联系电话;
        /// <summary>
        /// 电子邮件
        /// </summary>
        public string _电子邮件;
        /// <summary>
        /// 组织机构代码
        /// </summary>
        public string _组织机构代码;
        /// <summary>
        /// 营业执照代码
        /// </summary>
        public string _营业执照代码;
        /// <summary>
        /// 网站备案编号
        /// </summary>
        public string _网站备案编号;
        /// <summary>
        /// 申请顶级域名绑定
        /// </summary>
        public string _申请顶级域名绑定;
    }
}
