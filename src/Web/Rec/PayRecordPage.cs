/*
 * One page of payment records with total and start; the string constructor stores only Info and
 * leaves Result true.
 */
namespace Miderel.Web.Rec
{
    class PayRecordPage
    {
        public string Info;
        public int Total;
        public int Start;
        public PayRecord[] Records;
        public bool Result = true;

        public PayRecordPage(string pInfo)
        {
            this.Info = pInfo;
        }
        public PayRecordPage()
        {

        }
    }

}
