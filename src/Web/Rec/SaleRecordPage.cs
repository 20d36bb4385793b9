/*
 * Carries one page of sale records together with its total, start position, info text and result
 * flag, plus SaleRecord, which extends TransRecord.
 */
namespace Miderel.Web.Rec
{
    class SaleRecordPage
    {
        public SaleRecordPage(string pInfo) {
            this.Info = pInfo;
        }

        public SaleRecordPage() {
        }

        public string Info;

        public int Total;

        public int Start;

        public bool Result=true;

        public SaleRecord[] Records;

    }

    class SaleRecord: TransRecord {

        public SaleRecord()
            : base() {
            // Every SaleRecord sets the inherited TransCode to 2.
            this.TransCode = 2;
        }

        public string Item;
        public int Quantity;
        public double RefPrice;
        public double Price;
        public string IP;
        public string Memo;


    }
}
