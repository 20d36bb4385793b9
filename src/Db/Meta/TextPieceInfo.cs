/*
 * Carries one text piece's metadata and content and turns it into a SiteResInfo record tagged with
 * resource type 4.
 */
using System;

namespace Miderel.Db.Meta
{
    internal class TextPieceInfo
    {
        public uint ID;
        public uint SiteID;
        public uint SiteCopyID;
        public byte DataFormat;
        public DateTime CreateDt;
        public string Path;
        public string Title;
        public string Url;
        public string Content;

        internal SiteResInfo ToSiteResInfo()
        {
            SiteResInfo res = new SiteResInfo();

            res.ID = ID;
            res.ResType = 4;
            res.Path = this.Path;
            // DataFormat goes into Ext as decimal text, so a format of 2 becomes "2".
            res.Ext = ((int)DataFormat).ToString();
            res.Title = this.Title;
            res.SiteID = SiteID;
            // Len counts content characters and is only assigned when content exists.
            if (this.Content != null)
            {
                res.Len = this.Content.Length;
            }
            res.CreateDt = CreateDt;

            return res;
        }
    }
}
