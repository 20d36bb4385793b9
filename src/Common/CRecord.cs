/*
 * Plain data holders. CRecord is one content record with string metadata and file references, and
 * its Get methods turn fields into display text. CImage and CThumb carry raw image or thumbnail
 * bytes with their sizes and times.
 */
using System;

namespace Miderel.Common
{
    /// <summary>
    /// 公共内容记录类
    /// 用字符串存储内容，便于在界面上编辑
    /// </summary>
    class CRecord
    {
        public const char RecordSpliter = '\0';
        public const char FeildSpliter = '\x01';
        public uint ID;
        public int DbID;
        /// <summary>
        /// 记录状态 ID
        /// 0为存在
        /// </summary>
        public byte State;
        public byte Level;
        public uint Source;
        public uint Thumb;
        public CObjID[] Files;
        /// <summary>
        /// 分组ID
        /// </summary>
        public uint Group;
        /// <summary>
        /// 特征码
        /// </summary>
        public byte Feature0;
        /// <summary>
        /// 特征吗
        /// </summary>
        public byte Feature1;
        /// <summary>
        /// 特征码
        /// </summary>
        public byte Feature2;
        public string[] Meta;

        /// <summary>
        /// Index into Meta of the title field; GetTitle returns null when it is negative or past
        /// the end of Meta, and also when Meta is null.
        /// </summary>
        public int TitleFdIndex;

        /// <summary>
        /// Defaults to the local time at which the object was constructed.
        /// </summary>
        public DateTime UpdateDt = DateTime.Now;

        #region operations
        public string GetStateName()
        {
            // Only 255 shows as marked deleted; every other value, not just 0, shows as normal.
            if (State == 255)
                return "标记删除";
            else
                return "正常";
        }
        public string GetHasThumb()
        {
            // A Thumb of 0 means no thumbnail; any other value counts as having one.
            if (this.Thumb == 0)
                return "无";
            else
                return "有";
        }
        public string GetFileCount()
        {
            // A null Files array counts as zero files rather than failing.
            if (this.Files == null)
                return "0";
            else
                return this.Files.Length.ToString();
        }
        public string GetTitle()
        {
            if (this.Meta != null && this.TitleFdIndex >= 0 && this.TitleFdIndex < this.Meta.Length)
                return this.Meta[this.TitleFdIndex];
            else
                return null;
        }
        #endregion
    }
    class CImage
    {
        public uint ID;
        public uint MetaID;
        public int Width;
        public int Height;
        public int Length;
        public string Ext;
        public DateTime CreateDt;
        public byte[] Data;
    }
    class CThumb
    {
        public DateTime CreateDt;
        public byte[] Data;
    }
}
