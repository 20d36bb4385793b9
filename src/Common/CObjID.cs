/*
 * Packs a 32-bit ID, category code and database index into one 64-bit value and back, prints it as
 * hex, and builds an ETag string.
 */
namespace Miderel.Common
{
    using System;

    internal struct CObjID
    {
        /// <summary> 全局唯一ID </summary>
        public UInt32 ID;
        /// <summary> 数据库索引 </summary>
        public Byte DbIndex;
        /// <summary> 资源分类 0-文档 1-图片 2-FLash 3-多媒体 </summary>
        public Byte Code;
        /// <summary>
        /// 资源分类
        /// </summary>
        public string CodeName
        {
            get
            {
                // Any code other than 1, 2 or 3, including 0, falls through to the document
                // category.
                if (Code == 1)
                    return "图片";
                if (Code == 2)
                    return "Flash";
                if (Code == 3)
                    return "多媒体";
                return "文档";
            }
        }

        public CObjID(UInt32 pID, Byte pDbIndex, Byte pCode)
        {
            this.ID = pID;
            this.DbIndex = pDbIndex;
            this.Code = pCode;
        }

        /// <summary>
        /// Reverses the packing in ToString: the low 32 bits are ID, bits 32–39 Code and bits 40–47
        /// DbIndex; higher bits are dropped.
        /// </summary>
        public CObjID(UInt64 pDat)
        {
            ID = (UInt32)pDat;
            Code = (Byte)(pDat >> 32);
            DbIndex = (Byte)(pDat >> 40);
        }

        public override string ToString()
        {
            // For example, DbIndex 2, Code 1 and ID 0x10 give "20100000010".
            return (((UInt64)DbIndex << 40) | ((UInt64)Code << 32) | (UInt64)ID).ToString("x");
        }

        /// <summary>
        /// 取得资源ETag
        /// </summary>
        /// <param name="pDbID">数据库ID</param>
        /// <param name="pDt">上传时间</param>
        public string GetETag(int pDbID, System.DateTime pDt)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Fields are lowercase hex joined by underscores, and Code is left out.
            sb.Append(pDbID.ToString("x")).Append("_");
            sb.Append(DbIndex.ToString("x")).Append("_");
            sb.Append(ID.ToString("x")).Append("_");
            sb.Append(pDt.Ticks.ToString("x"));
            return sb.ToString();
        }
    }
}
