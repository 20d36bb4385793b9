/*
 * Stores a site search box's title, background and optional master page settings as a
 * tab-separated string. The constructor reads that string back, and GetModData writes the fields
 * in the same order.
 */
namespace Miderel.Db.Meta
{
	using Miderel.Common;
	using System;
	using System.Runtime.CompilerServices;
	using System.Text;

	internal class WebDatSiteSearchBox : WebDat
	{
		public string Background;
		public MasterSetting MstSetting;

		public WebDatSiteSearchBox() 
		{
			this.DatType = 0x1f;
		}

		public WebDatSiteSearchBox(string pDat) 
		{
			this.DatType = 0x1f;
			if (pDat != null)
			{
				char[] chArray1 = new char[] { '\t' };
				string[] strArray = pDat.Split(chArray1);
				// Parts are title, background, then eight settings at indexes 2 to 9; an empty
				// index 2 means no settings, so MstSetting stays null.
				if (strArray.Length >= 10)
				{
					base.Title = strArray[0];
					this.Background = strArray[1];
					if (strArray[2] != "")
					{
						this.MstSetting = new MasterSetting();
						// A setting whose part fails to parse is set to zero.
						int.TryParse(strArray[2], out this.MstSetting.SearchPlaceID);
						int.TryParse(strArray[3], out this.MstSetting.PageCount);
						uint.TryParse(strArray[4], out this.MstSetting.SearchMasterPageID);
						int.TryParse(strArray[5], out this.MstSetting.DetailPlaceID);
						uint.TryParse(strArray[6], out this.MstSetting.DetailMasterPageID);
						int.TryParse(strArray[7], out this.MstSetting.ListPlaceID);
						uint.TryParse(strArray[8], out this.MstSetting.ListMasterPageID);
						byte.TryParse(strArray[9], out this.MstSetting.Language);
					}
				}
			}
			return;
		}

		internal string GetModData()
		{
			StringBuilder builder = new StringBuilder();
			// Tabs are removed from the title so it cannot shift the later fields.
			builder.Append(base.Title.Replace("\x0009", "")).Append("\x0009");
			builder.Append(this.Background).Append("\x0009");
			// With settings, 15 tabs give 16 parts. Without them, 14 tabs give 15 parts whose
			// index 2 is empty, so parsing restores a null MstSetting.
			if (this.MstSetting != null)
			{
				builder.Append(this.MstSetting.SearchPlaceID).Append("\x0009");
				builder.Append(this.MstSetting.PageCount).Append("\x0009");
				builder.Append(this.MstSetting.SearchMasterPageID).Append("\x0009");
				builder.Append(this.MstSetting.DetailPlaceID).Append("\x0009");
				builder.Append(this.MstSetting.DetailMasterPageID).Append("\x0009");
				builder.Append(this.MstSetting.ListPlaceID).Append("\x0009");
				builder.Append(this.MstSetting.ListMasterPageID).Append("\x0009");
				builder.Append(this.MstSetting.Language).Append("\x0009" + "\x0009" + "\x0009" + "\x0009" + "\x0009" + "\x0009");
			}
			else
			{
				builder.Append("\x0009" + "\x0009" + "\x0009" + "\x0009" + "\x0009" + "\x0009" + "\x0009" + "\x0009" + "\x0009" + "\x0009" + "\x0009" + "\x0009");
			}
			return builder.ToString();
		}
	}
}
