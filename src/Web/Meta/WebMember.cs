namespace Miderel.Web.Meta
{
    /// <summary>
    /// A site member. The four byte fields hold the extended permission values.
    /// </summary>
    class WebMember
    {
        // 成员ID
        public uint ID;
        // 站点ID
        public uint SiteID;
        // 成员名
        public string UserName;
        // 登录密码
        public string Password;
        // 扩展权限1 建站权限
        public byte 建站权限;
        // 扩展权限2 资讯管理权限
        public byte 资讯管理权限;
        // 扩展权限3 产品管理权限
        public byte 产品管理权限;
        // 扩展权限4 招聘管理权限
        public byte 招聘管理权限;
    }
}
