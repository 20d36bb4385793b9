/*
 * Holds a record's preview data. CRecordReview carries the record's identity, title and file
 * references, and stores its field values as CFdReview pairs of field index and text. It also
 * turns the thumbnail and file fields into display text.
 */
using System;

namespace Miderel.Common
{
    /// <summary>
    /// 公共记录预览辅助类
    /// </summary>
    class CRecordReview
    {
        public int DbID;
        public string DbName;
        public uint ID;
        public byte Level;
        public uint Source;
        public uint Group;
        public uint Thumb;
        public CObjID[] Files;
        public DateTime UpdateDt = DateTime.Now;
        public CFdReview[] Meta;
        public string Title;

        #region operations
        public string GetHasThumb()
        {
            // Any Thumb other than 0 counts as having a thumbnail.
            if (this.Thumb == 0)
                return "无";
            else
                return "有";
        }
        public string GetFileCount()
        {
            if (this.Files == null)
                return "0";
            else
                return this.Files.Length.ToString();
        }
        #endregion
    }
    /// <summary>
    /// 栏目配置预览辅助类
    /// </summary>
    class CFdReview
    {
        public int FdIndex;
        public string Value;
        public CFdReview(int pFdIndex,string pValue)
        {
            this.FdIndex = pFdIndex;
            this.Value = pValue;
        }
        /// <summary>
        /// Leaves FdIndex at 0 and Value null until they are assigned.
        /// </summary>
        public CFdReview() { }
    }
}
