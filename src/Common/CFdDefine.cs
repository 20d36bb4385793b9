/*
 * Plain data holder for one field definition; Spliter defaults to semicolon, colon and comma in
 * both half-width and full-width forms.
 */
namespace Miderel.Common
{
	internal class CFdDefine
	{
		public string Name;
		public bool NotNull;
		public byte State;
		public byte IndexMode;
		public byte ValidType;
		public byte InputType;
		public bool AutoSet;
		public string Spliter = ";；:：,，";
		public string[] AggList;
		public CFdDefine()
		{
		}
		public CFdDefine(string pName)
		{
			this.Name = pName;
		}
	}
}
