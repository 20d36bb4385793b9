namespace Miderel.Db
{
    /// <summary>
    /// 模块的数据源提供者，设置对话框按 Frm_提供者_名称 命名
    /// </summary>
    static class DsProvider
    {
        /// <summary>
        /// 静态模块
        /// </summary>
        public const int PLAIN = 0;
        /// <summary>
        /// 站点数据
        /// </summary>
        public const int SITE_DAT = 1;
        /// <summary>
        /// 数字仓储（远程数据库）
        /// </summary>
        public const int REMOTE_DB = 2;
        /// <summary>
        /// 常用服务
        /// </summary>
        public const int SERVER_OP = 3;
    }
}
