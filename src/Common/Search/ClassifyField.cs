/*
 * Holds one classification field (its cross-classification number, name and values) and groups
 * such fields under a database; ToString never returns null, so an unnamed field lists as empty.
 */
namespace Miderel.Common.Search
{
    /// <summary>
    /// 分类字段；ToString给出列表中显示的名称
    /// </summary>
    class ClassifyField
    {
        //交叉分类编号
        public byte CrossId;
        public string Name;
        public IdName[] Values;

        public override string ToString()
        {
            if (Name == null)
            {
                return "";
            }
            return Name;
        }
    }

    /// <summary>
    /// 数据库及其分类字段
    /// </summary>
    class DbWithClassiInfo
    {
        public int DbId;
        public string DbName;
        public ClassifyField[] Values;
    }
}
