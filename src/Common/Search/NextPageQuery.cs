/*
 * Holds paging state for a follow-up search; Count defaults to 10 and FdIndex to -1.
 */
namespace Miderel.Common.Search
{
    internal class NextPageQuery
    {
        public int DbID;
        public ulong Key;
        public int Start;
        public int FdIndex = -1;
        public int Count = 10;


        public NextPageQuery()
        { 
        }
    }
}
