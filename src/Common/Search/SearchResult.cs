/*
 * Plain data holders for search output and small id/name pairs. The parameterless SearchResult
 * constructor marks a success. The string constructor marks a failure and keeps the message in
 * Info. Callers fill in the remaining fields. IdName shows only its name through ToString, but
 * both name and id through ToText.
 */
namespace Miderel.Common.Search
{
    class SearchResult
    {
        public bool Result;
        public string Info;

        public ulong Key;
        public int DbID;
        public string DbName;
        public string[] Words;
        public uint Hits;
        public uint MaxReturnHits;
        public IdNameHits[] FieldHits;
        public CRecordReview[] Records;
        public float TimeUsed;

        
        public SearchResult()
        {
            this.Result = true;
        }
        /// <summary>
        /// Failure result: Result is false and the message goes in Info, while every other field
        /// keeps its default value.
        /// </summary>
        public SearchResult(string pErrInfo)
        {
            this.Result = false;
            this.Info = pErrInfo;
        }
    }
    class IdNameHits
    {
        public uint ID;
        public string Name;
        public uint Hits;
    }

    class IdName
    {
        public uint ID;
        public string Name;
        public IdName()
        {

        }

        public IdName(uint pID, string pName)
        {
            this.ID = pID;
            this.Name = pName;
        }

        public override string ToString()
        {
            return this.Name;
        }
        /// <summary>
        /// Gives the name followed by the id in parentheses; for example, Name "News" with ID 7
        /// gives "News(7)".
        /// </summary>
        public string ToText()
        {
            return this.Name + "(" + this.ID + ")";
        }
    }
    class CoString
    {
        public string No;
        public string Name;
        public CoString()
        {

        }

        public CoString(string pNo, string pName)
        {
            this.No = pNo;
            this.Name = pName;
        }

    }

}
