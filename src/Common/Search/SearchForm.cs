/*
 * Plain data types for a search: a query with its word, database number, aggregation field index
 * and result limit, and an aggregation field that displays as its name.
 */
using System.Windows.Forms;


namespace Miderel.Common.Search
{
    /// <summary>
    /// 用户查询类
    /// </summary>
    class UserQuery
    {
        public int DbId;
        public string Word;

        /// <summary>
        /// AggregationField
        /// </summary>
        public int AggFdIndex = -1;

        /// <summary>
        /// 限制数量
        /// </summary>
        public int Count = 10;
    }


    class AggregationField
    {
        //在字段数组中的索引号
        public int FdIndex;
        public string Name;
        public string[] Values;

        public override string ToString()
        {
            // An unnamed field shows as an empty string rather than null, so lists that display it
            // still get text.
            if (Name == null)
            {
                return "";
            }
            return Name;
        }
    }
}
