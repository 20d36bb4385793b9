/*
 * Holds a stored file's metadata and raw bytes, and can copy that metadata into a SiteResInfo.
 */
using System;
using Miderel.Db.Meta;
using Miderel.Common;

namespace Miderel.Db.Meta
{
    class FileObj
    {
        public uint ID;
        public uint SiteID;
        public byte ResType;
        public DateTime CreateDt;
        public string Ext;
        public int Length;
        public byte[] Data;
        public string Path;
        public string Name;


        /// <summary>
        /// Copies metadata only: Data is not carried over, Name becomes Title and Length becomes
        /// Len.
        /// </summary>
        internal SiteResInfo ToSiteResInfo()
        {
            SiteResInfo sfile = new SiteResInfo();
            sfile.ID = this.ID;
            sfile.Path = this.Path;
            sfile.Ext = this.Ext;
            sfile.Title = this.Name;
            sfile.ResType = this.ResType;
            sfile.SiteID = this.SiteID;
            sfile.Len = this.Length;
            sfile.CreateDt = this.CreateDt;
            return sfile;
        }

    }

}
