/*
 * Plain data holder describing a database: its identifiers, its field definitions and the index of
 * its title field.
 */
namespace Miderel.Common
{
	internal class CDbDefine
	{
		public int ID;
		public string DbName;
		public int DbModelID;
		public byte ClossID;
		public CFdDefine[] Fields;
		public int TitleFdIndex;
		public CDbDefine()
		{
		}
		public override string ToString()
		{
			return this.DbName;
		}
	}
}
