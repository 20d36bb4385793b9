/*
 * Collects page layout and style; the constructor sets width 970, TextStyle12 text, and hex
 * colours for normal and hovered links.
 */
namespace Miderel.Web.Meta
{
	using Miderel.Common;
	using System.Runtime.CompilerServices;

	internal class PageSetting
	{
		public int Width;
		public BackgroundStyle BackGround;
		public TextStyle PageTextStyle;
		public string A_link;
		public string A_hover;
		public byte Skin;
		public MasterSetting MstSetting;

		public PageSetting() 
		{
			this.Width = 970;
			this.PageTextStyle = TextStyle.TextStyle12;
			this.A_link = "#336699";
			this.A_hover = "#669900";
		}
	}
}
