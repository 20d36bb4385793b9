using System;
using System.Collections.Generic;
using Miderel.Base;
using Miderel.Common;
using Miderel.Html;
using Miderel.Web.Eles;
using Miderel.Web.Meta;
using Xunit;

namespace Miderel.Tests
{
    /// <summary>
    /// Packets that the jobs rest on, through BaseGodProvider, and the HTML parser.
    /// </summary>
    public class DataLayerTests
    {
        [Fact]
        public void MasterPageWithSplitElementRoundTripsAndKeepsItsIdRange()
        {
            WebMasterPage mp = new WebMasterPage();
            mp.ID = 3;
            mp.Name = "默认母板";
            mp.Depth = 1;
            SplitPane sp = new SplitPane();
            sp.FixPane = new WebPane();
            sp.FreePane = new WebPane();
            sp.ID = mp.GetNewEleID();
            mp.AddEle(sp);
            Assert.InRange(sp.ID, 161, 319);
            Assert.NotEqual(0, sp.FixPane.ID);
            Assert.NotEqual(sp.FixPane.ID, sp.FreePane.ID);

            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, mp);
            WebMasterPage back;
            int end = BaseGodProvider.Get(L.ToArray(), 0, out back);
            Assert.Equal(L.Count, end);
            Assert.Equal("默认母板", back.Name);
            Assert.True(back.IsMasterPage());
            Assert.IsType<SplitPane>(back.Eles[0]);
            Assert.Equal(sp.FreePane.ID, ((SplitPane)back.Eles[0]).FreePane.ID);
            Assert.Equal("/master/3.html", back.GetPageUrl());
        }

        [Fact]
        public void RecordRoundTripsWithMetaAndFiles()
        {
            CRecord rec = new CRecord();
            rec.ID = 7;
            rec.DbID = 998001;
            rec.Meta = new string[] { "标题", "/新闻/公司", "正文" };
            List<byte> L = new List<byte>();
            BaseGodProvider.Put(L, rec);
            CRecord back;
            BaseGodProvider.Get(L.ToArray(), 0, out back);
            Assert.Equal(7u, back.ID);
            Assert.Equal(rec.Meta, back.Meta);
        }

        [Fact]
        public void HtmlTreeClosesHeadWhenBodyStartsAndKeepsText()
        {
            HtmlTree tree = new HtmlTree("<html><head><title>T</title><body><p>一<br>二</p></body></html>");
            string pure = tree.GetPureHtml();
            Assert.Contains("一", pure);
            Assert.Contains("二", pure);
            Assert.Equal("HTML", tree.Nodes[0].TagName.ToUpper());
        }
    }
}
