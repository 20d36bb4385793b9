/*
 * One page of site outlines with total and start; the string constructor stores Info and leaves
 * Result true.
 */
namespace Miderel.Web.Meta
{
    class WebSiteOutlinePage
    {
        public string Info;
        public int Total;
        public int Start;
        public WebSiteOutline[] Outlines;
        public bool Result=true;

        public WebSiteOutlinePage(string pInfo)
        {
            this.Info = pInfo;
        }
        public WebSiteOutlinePage()
        {

        }
    }

}
