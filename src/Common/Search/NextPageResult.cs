/*
 * One page of search results with hits, start, words and records; the string constructor marks a
 * failure and stores its message.
 */
namespace Miderel.Common.Search
{
    class NextPageResult
    {
        public string Info;
        public int Hits;
        public int Start;
        public string[] Words;
        public CRecordReview[] Records;
        public bool Result = true;

        public NextPageResult()
        {
            this.Result = true;
        }
        public NextPageResult(string pErrInfo)
        {
            this.Result = false;
            this.Info = pErrInfo;
        }
    }
}
