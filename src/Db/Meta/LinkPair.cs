/*
 * Reads and writes link entries laid out as "{%Res:key%}label=url", where both the key prefix and
 * the "=url" part are optional. The string constructor takes this layout apart and ToString builds
 * it again.
 */
using System;
using System.Text;

namespace Miderel.Db.Meta
{
    class LinkPair
    {
        public string Res;
        public string Label;
        public string Url;

        public LinkPair()
        {

        }
        public LinkPair(string pRes, string pLabel, string pUrl)
        {
            this.Res = pRes;
            this.Label = pLabel;
            this.Url = pUrl;
        }
        public LinkPair(string pDat)
        {
            // Splits at the first '=' only, so any later '=' stays inside Url. With no '=' at all,
            // the whole untrimmed text becomes Label.
            int ind = pDat.IndexOf('=');
            if (ind >= 0)
            {
                this.Label = pDat.Substring(0, ind).Trim();
                this.Url = pDat.Substring(ind + 1).Trim();
            }
            else this.Label = pDat;
            // The 200-character cut happens before the key prefix is removed, so the prefix counts
            // against that limit.
            if (this.Label.Length > 200) this.Label = this.Label.Substring(0, 200);
            if (this.Label.StartsWith("{%"))
            {
                int resend = this.Label.IndexOf("%}");
                if (resend > 2)
                {
                    string sres = this.Label.Substring(0, resend);
                    int sresind = sres.IndexOf(':');
                    // The key is whatever follows the first ':' inside the braces; for example,
                    // "{%Res:abc%}Home" gives Res "abc" and Label "Home". If no ':' appears past
                    // index 2, Res stays null but the prefix is still dropped.
                    if (sresind > 2) this.Res = sres.Substring(sresind + 1);
                    this.Label = this.Label.Substring(resend + 2);
                }
            }
        }
        public override string ToString()
        {
            StringBuilder sb=new StringBuilder();

            // An empty key is not written.
            if (this.Res != null && this.Res.Length > 0) sb.Append("{%Res:").Append(this.Res).Append("%}");
            sb.Append(this.Label);
            if (this.Url != null && this.Url.Length > 0) sb.Append("=").Append(this.Url);
            return sb.ToString();
        }
    }
}
