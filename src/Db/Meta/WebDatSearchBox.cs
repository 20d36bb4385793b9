/*
 * A search-box page item (DatType 30) that stores its settings as one tab-separated line. The
 * string constructor reads the fields by position, and GetModData writes them back in the same
 * order, so the two must change together. Fields after index 11 are optional and are read only
 * when the line is long enough. This lets shorter lines load while the later fields keep their
 * initial values.
 */
using System;
using System.Text;
using Miderel.Common;

namespace Miderel.Db.Meta
{
	class WebDatSearchBox : WebDat
	{
		public int AggFdIndex;
		public string AggName;
		public string DbName;
		public int DbId;
		public byte CrossID;
		public bool DoUniSearch;
		public string Background;
		public bool CanChoiseDb;
		public bool HideSiteSearchResult;
		public MasterSetting MstSetting;

		public string BackImg;
		/// <summary>
		/// These layout defaults survive only when the line has fewer than 30 fields. A field that
		/// is present but fails TryParse sets its value to 0 instead of keeping the default.
		/// </summary>
		public int PreIndent = 10;
		public int BtnWidth = 64;
		public int Height = 23;
		public int DbIndent = 10;
		public int FontSize = 12;
		public int BtnFontSize = 12;
		public int DbShowWidth = 60;
		public string BtnText = "搜  索";
		public bool BtnBold;
		public int ChoiseDbBoxWidth = 120;
		public string DbList;

		public WebDatSearchBox()
		{
			this.DatType = 30;
		}
		public WebDatSearchBox(string pDat)
		{
			this.DatType = 30;
			if (pDat != null)
			{
				string[] spl = pDat.Split('\t');
				// A line with fewer than 12 fields is ignored entirely, leaving every field at its
				// initial value.
				if (spl.Length >= 12)
				{
					DbName = spl[0];
					int.TryParse(spl[1], out DbId);
					byte.TryParse(spl[2], out CrossID);
					bool.TryParse(spl[3], out DoUniSearch);
					Title = spl[4];
					// An empty sixth field means there is no MasterSetting. GetModData writes five
					// empty fields in that case, so saving and reloading keeps MstSetting null.
					if (spl[5] != "")
					{
						MstSetting = new MasterSetting();
						int.TryParse(spl[5], out MstSetting.SearchPlaceID);
						int.TryParse(spl[6], out MstSetting.PageCount);
						uint.TryParse(spl[7], out MstSetting.SearchMasterPageID);
						int.TryParse(spl[8], out MstSetting.DetailPlaceID);
						uint.TryParse(spl[9], out MstSetting.DetailMasterPageID);
					}

					bool.TryParse(spl[10], out CanChoiseDb);
					Background = spl[11];
					if (spl.Length > 12) int.TryParse(spl[12], out ChoiseDbBoxWidth);
					if (spl.Length > 14)
					{
						int.TryParse(spl[13], out AggFdIndex);
						AggName = spl[14];
					}
					// Fields 15 to 17 belong to MasterSetting and are skipped when it is null,
					// which matches the three empty fields GetModData writes for that case.
					if (spl.Length > 17)
					{
						if (MstSetting != null)
						{
							int.TryParse(spl[15], out MstSetting.ListPlaceID);
							uint.TryParse(spl[16], out MstSetting.ListMasterPageID);
							byte.TryParse(spl[17], out MstSetting.Language);
						}
					}
					if (spl.Length > 29)
					{
						BackImg = spl[18];
						int.TryParse(spl[19], out PreIndent);
						int.TryParse(spl[20], out BtnWidth);
						int.TryParse(spl[21], out Height);
						int.TryParse(spl[22], out DbIndent);
						int.TryParse(spl[23], out FontSize);
						int.TryParse(spl[24], out BtnFontSize);
						bool.TryParse(spl[25], out HideSiteSearchResult);
						int.TryParse(spl[26], out DbShowWidth);
						bool.TryParse(spl[27], out BtnBold);
						BtnText = spl[28];
						DbList = spl[29];
					}
				}
			}
		}
		/// <summary>
		/// Writes 30 tab-separated fields, index 0 to 29, in the positions the constructor reads.
		/// Only Title has its tabs removed, so a tab inside another string field would shift every
		/// later field on reload.
		/// </summary>
		internal string GetModData()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(DbName).Append("\t");
			sb.Append(DbId).Append("\t");
			sb.Append(CrossID).Append("\t");
			sb.Append(DoUniSearch).Append("\t");
			sb.Append(Title.Replace("\t", "")).Append("\t");
			if (MstSetting != null)
			{
				sb.Append(MstSetting.SearchPlaceID).Append("\t");
				sb.Append(MstSetting.PageCount).Append("\t");
				sb.Append(MstSetting.SearchMasterPageID).Append("\t");
				sb.Append(MstSetting.DetailPlaceID).Append("\t");
				sb.Append(MstSetting.DetailMasterPageID).Append("\t");
			}
			else sb.Append("\t\t\t\t\t");
			sb.Append(CanChoiseDb).Append("\t");
			sb.Append(Background).Append("\t");
			sb.Append(ChoiseDbBoxWidth).Append("\t");
			sb.Append(AggFdIndex).Append("\t");
			sb.Append(AggName).Append("\t");
			if (MstSetting != null)
			{
				sb.Append(MstSetting.ListPlaceID).Append("\t");
				sb.Append(MstSetting.ListMasterPageID).Append("\t");
				sb.Append(MstSetting.Language).Append("\t");
			}
			else sb.Append("\t\t\t");
			sb.Append(BackImg).Append("\t");
			sb.Append(PreIndent).Append("\t");
			sb.Append(BtnWidth).Append("\t");
			sb.Append(Height).Append("\t");
			sb.Append(DbIndent).Append("\t");
			sb.Append(FontSize).Append("\t");
			sb.Append(BtnFontSize).Append("\t");
			sb.Append(HideSiteSearchResult).Append("\t");
			sb.Append(DbShowWidth).Append("\t");
			sb.Append(BtnBold).Append("\t");
			sb.Append(BtnText).Append("\t");
			sb.Append(DbList);
			return sb.ToString();
		}
	}
}
