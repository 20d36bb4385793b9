/*
 * Holds an image embedded beside text, read from and written to a tab-separated data string. The
 * constructors split that string into six leading fields, and GetModData writes the same six back
 * in the same order. Text is passed in separately and is not part of the string.
 */
namespace Miderel.Db.Meta
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Text;

	internal class WebDatImgWithTxt : WebDat
	{
		public byte EmbedType;
		public uint EmbedID;
		public int With;
		public int Height;
		public bool DockRight;
		public string Ext;
		public string Text;

		public WebDatImgWithTxt() 
		{
			this.With = 200;
			this.Height = 200;
			this.DockRight = false;
			this.DatType = 4;
		}

		public WebDatImgWithTxt(string pDat, string pText) 
		{
			this.With = 200;
			this.Height = 200;
			this.DockRight = false;
			this.DatType = 4;
			if (pDat != null)
			{
				char[] chArray1 = new char[] { '\t' };
				string[] strArray = pDat.Split(chArray1);
				// With fewer than six parts, the defaults stay: 200 by 200 and not docked right. A
				// part that fails to parse sets its field to zero or false, not to the default.
				if (strArray.Length >= 6)
				{
					byte.TryParse(strArray[0], out this.EmbedType);
					uint.TryParse(strArray[1], out this.EmbedID);
					int.TryParse(strArray[2], out this.With);
					int.TryParse(strArray[3], out this.Height);
					bool.TryParse(strArray[4], out this.DockRight);
					this.Ext = strArray[5];
				}
			}
			this.Text = pText;
			return;
		}

		public WebDatImgWithTxt(string pDat) 
		{
			this.With = 200;
			this.Height = 200;
			this.DockRight = false;
			this.DatType = 4;
			if (pDat != null)
			{
				char[] chArray1 = new char[] { '\t' };
				string[] strArray = pDat.Split(chArray1);
				if (strArray.Length >= 6)
				{
					byte.TryParse(strArray[0], out this.EmbedType);
					uint.TryParse(strArray[1], out this.EmbedID);
					int.TryParse(strArray[2], out this.With);
					int.TryParse(strArray[3], out this.Height);
					bool.TryParse(strArray[4], out this.DockRight);
					this.Ext = strArray[5];
				}
			}
			return;
		}

		/// <summary>
		/// Writes the six fields, each followed by a tab, plus five more tabs. Splitting the result
		/// gives twelve parts, the last six empty, which the constructors accept.
		/// </summary>
		internal string GetModData()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(this.EmbedType).Append("\x0009");
			builder.Append(this.EmbedID).Append("\x0009");
			builder.Append(this.With).Append("\x0009");
			builder.Append(this.Height).Append("\x0009");
			builder.Append(this.DockRight).Append("\x0009");
			builder.Append(this.Ext).Append("\x0009" + "\x0009" + "\x0009" + "\x0009" + "\x0009" + "\x0009");
			return builder.ToString();
		}
	}
}
