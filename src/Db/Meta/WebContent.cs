/*
 * Holds web content records: a base with a type code, title and link, an iframe variant stored as
 * a tab-separated string, and image metadata that converts to a site resource record. The iframe's
 * string constructor reads height, scroll flag, Url, Title and MoreUrl in the order GetModData
 * writes them.
 */
using System;
using System.Linq;
using System.Text;

namespace Miderel.Db.Meta
{
	class WebDat
	{
		public Byte DatType;
		public string Title;
		public string MoreUrl;
	}
	class WebDatIframe : WebDat
	{
		public int Height = 200;
		public bool CanScroll;
		public string Url;
		public WebDatIframe()
		{
			DatType = 8;
		}
		public WebDatIframe(string pDat)
		{
			DatType = 8;
			if (pDat != null)
			{
				string[] words = pDat.Split('\t');
				// With fewer than five fields, every value keeps its default: Height 200,
				// CanScroll false, strings null.
				if (words.Length >= 5)
				{
					// A failed parse sets Height to 0, not 200.
					int.TryParse(words[0], out Height);
					bool.TryParse(words[1], out CanScroll);
					Url = words[2];
					Title = words[3];
					MoreUrl = words[4];
				}
			}
		}
		internal string GetModData()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(Height).Append("\t");
			sb.Append(CanScroll).Append("\t");
			// Tabs are removed so each value stays one field when the string constructor splits it
			// again.
			sb.Append(Url.Replace("\t", "")).Append("\t");
			sb.Append(Title.Replace("\t", "")).Append("\t");
			sb.Append(MoreUrl.Replace("\t", "")).Append("\t\t\t\t\t\t");
			return sb.ToString();
		}
	}
	class ImgInfo
	{
		public UInt32 ID,SiteID;
		public int Length,Width,Height;
		public string Ext;
		public DateTime CreateDt;
		public byte[] Data;
		public string Path,Name;

		internal SiteResInfo ToSiteResInfo()
		{
			SiteResInfo info=new SiteResInfo();
			info.ID = ID;
			info.ResType = 3;
			info.Path=Path;
			info.Title=Name;
			info.SiteID = SiteID;
			info.Len = Length;
			info.CreateDt = CreateDt;
			info.Ext = Ext;
			return info;
		}
	}
}
