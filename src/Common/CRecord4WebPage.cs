/*
 * Holds one page of web records: the record array, a Total count, and a start position defaulting
 * to 1.
 */
using System.Data.OleDb;

using Miderel.Web;

namespace Miderel.Common
{
    /// <summary>
    /// 网页记录集
    /// </summary>
    internal class CRecord4WebPage
    {
        public int Start = 1;
        public int Total;
        public CRecord4Web[] RecordList;
        public CRecord4WebPage()
        {
        }
    }
}
