/*
 * Shared site-relative folder paths plus the media-extension and icon-category lists; public
 * resources sit under /site/pub/, private ones under /site/prv/, and generated content under
 * /auto/.
 */
using System.Collections.Generic;

namespace Miderel.Web
{
    class WebBaseProvider
    {
        public const string QQOnlineBackgroundImage = "/site/pub/1.png";
        public const string BgSoundPath = "/site/bgsound/";
        #region This region defines some application internal string. Do not modify.
        /// <summary>
        /// Extensions are stored in lowercase without a leading dot, and List.Contains compares
        /// case-sensitively, so callers must normalise a file extension the same way before looking
        /// it up.
        /// </summary>
        public static List<string> MediaPlayerList = new List<string>(new string[]{
            "mp3", "wav", "mid", "midi", "wma", "wmv", "mpg", "mpeg", "avi", "asf", "aiff",
            "au", "wax", "wvx", "asx", "dvr-ms", "wpl", "wm", "wmx", "wmd", "wmz", "cda",
            "m3u", "mpe", "mv1", "mp2", "mpv2", "mp2v", "mpa", "rmi", "aif", "aifc", "snd" });
        public static string[] IcoResList = 
        {"更多", "新", "箭头", "国旗", "邮箱", "翻页", "电话", "手机", "音乐", "心", 
         "热点", "下载", "首页", "软件", "书籍", "喇叭", "放大镜", "电视机", "符号", "小动画", 
         "经典小图标", "列表", "导航条", "页脚", "仓储平台图片"};
        /// <summary>
        /// Each folder path starts and ends with a slash, so a file name can be appended directly
        /// without adding a separator.
        /// </summary>
        public static string SitePubImgPath = "/site/pub/img/";
        public static string SitePubFlashPath = "/site/pub/fls/";
        public static string SiteDesignPath = "/site/design/";
        public static string SitePrivImgPath = "/site/prv/img/";
        public static string SitePrivFlashPath = "/site/prv/fls/";
        public static string SitePrivFilePath = "/site/prv/fil/";
        public static string SitePrivMoviePath = "/site/prv/mov/";
        public static string AutoDbPath = "/auto/db/";
        public static string AutoDbImgPath = "/auto/dbimg/";
        public static string AutoDbFilePath = "/auto/dbfile/";
        public static string AutoPubPath = "/auto/pub/";
        public static string WebPath = "/web/";
        #endregion

    }
}
