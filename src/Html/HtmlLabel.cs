/*
 * Marks one tag found in HTML text by its key and start position. It also holds an end position
 * that can be set later and an optional property map.
 */
using System.Collections.Generic;
namespace Miderel.Html
{
    class HtmlLabel
    {
        public readonly HtmlKey Key;
        public readonly int Start;
        public int End;

        public Dictionary<string, string> Propertys;

        internal HtmlLabel()
        {

        }
        internal int Length
        {
            // End is inclusive: Start 5 and End 9 give a Length of 5.
            get { return this.End - this.Start + 1; }
        }
        internal HtmlLabel(HtmlKey pKey, int pStart)
        {
            this.Key = pKey;
            this.Start = pStart;
        }
        internal HtmlLabel(HtmlKey pKey, int pStart, int pEnd)
        {
            this.Key = pKey;
            this.Start = pStart;
            this.End = pEnd;
        }

    }
}
