/*
 * One page of records, with a total count and a start position that defaults to 1.
 */
namespace Miderel.Common
{
    class CRecordPage
    {
        public CRecordPage()
        {
        }
        public uint Total;
        public CRecord[] RecordList;
        public uint Start = 1;
    }
}
