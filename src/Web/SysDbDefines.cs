/*
 * Fixed identifiers for the four system databases and their built-in taxonomies; each database
 * marker is 100 above the previous one, and the taxonomy IDs run from 80 to 83 in the same order.
 */
namespace Miderel.Web
{
    class SysDbDefines
    {
        #region 系统数据库区间标识
        public static int 资讯库标识 = 998001;
        public static int 产品库标识 = 998101;
        public static int 招聘库标识 = 998201;
        public static int 供求库标识 = 998301;
        #endregion
        #region 系统数据库分类法
        /// <summary> 
        /// 软件系统中写死的分类法ID
        /// </summary>
        public static byte 资讯库分类法 = 80;
        /// <summary> 
        /// 软件系统中写死的分类法ID
        /// </summary>
        public static byte 产品库分类法 = 81;
        /// <summary> 
        /// 软件系统中写死的分类法ID
        /// </summary>
        public static byte 招聘库分类法 = 82;
        /// <summary> 
        /// 软件系统中写死的分类法ID
        /// </summary>
        public static byte 供求库分类法 = 83;
        #endregion
    }
}
