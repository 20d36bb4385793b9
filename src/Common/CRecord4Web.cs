/*
 * Plain data holder for one record: an unsigned ID, a title and a last-modified time.
 */
using System;
namespace Miderel.Common
{
	internal class CRecord4Web
	{
		public uint ID;
		public string Title;
		public DateTime LastModifyDt;
		public CRecord4Web(uint pID, string pTitle, DateTime pLastModifyDt)
		{
			this.ID = pID;
			this.Title = pTitle;
			this.LastModifyDt = pLastModifyDt;
		}
		public CRecord4Web()
		{
		}
	}
}
