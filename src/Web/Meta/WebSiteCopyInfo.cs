/*
 * Describes one copy of a site with its pages keyed by ID, and can list every page as sorted
 * "title=url" text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Miderel.Base;
using Miderel.Common;
using Miderel.Web.Eles;
using Miderel.Web;

namespace Miderel.Web.Meta
{
    internal class WebSiteCopyInfo
    {
        public uint ID;
        public uint SiteID;
        public uint State;
        public uint StartPage;
        public string Name;
        public DateTime CreateDt;
        public string CloneSource;
        public SortedList<uint, WebPage> Pages = new SortedList<uint, WebPage>();

        /// <summary>
        /// The two empty strings sort first, so pages A and B give "\n\nA=urlA\nB=urlB"; with no
        /// pages the result is a single newline.
        /// </summary>
        internal string GetAllUrl()
        {
            List<string> L = new List<string>();
            L.Add("");
            L.Add("");
            foreach (KeyValuePair<uint, WebPage> kv in Pages)
            {
                L.Add(kv.Value.Title + "=" + kv.Value.GetPageUrl());
            }
            L.Sort();
            return string.Join("\n", L.ToArray());
        }
    }
}
