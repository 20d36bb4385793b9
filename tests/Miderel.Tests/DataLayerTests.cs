using System.Linq;
using Miderel.Html;
using Miderel.Mod;
using Miderel.Web.Eles;
using Miderel.Web.Meta;
using Xunit;
using static Miderel.Tests.FormDriver;

namespace Miderel.Tests
{
    /// <summary>
    /// Element ids of a master page, and the HTML parser.
    /// </summary>
    public class DataLayerTests
    {
        [Fact]
        public void SplitOnASubMasterPageGetsIdsOfItsDepthRange()
        {
            WebMasterPage mp = new WebMasterPage { Depth = 1 };
            // As AddSplitEle does: a fresh element with its ID and area, added only on OK.
            SplitPane sp = new SplitPane();
            FrmSplitEle2 f = new FrmSplitEle2(sp);
            sp.ID = mp.GetNewEleID();
            sp.Parent = 1;
            ClickOk(f);
            mp.AddEle(sp);
            int[] ids = { sp.ID, sp.FixPane.ID, sp.FreePane.ID };
            Assert.All(ids, id => Assert.InRange(id, 161, 319));
            Assert.Equal(3, ids.Distinct().Count());
        }

        [Fact]
        public void HtmlTreeClosesHeadWhenBodyStartsAndKeepsText()
        {
            HtmlTree tree = new HtmlTree("<html><head><title>T</title><body><p>一<br>二</p></body></html>");
            HtmlNode html = Assert.Single(tree.Nodes);
            Assert.Equal(new[] { "HEAD", "BODY" }, html.Nodes.Select(n => n.TagName));
            Assert.Equal("TITLE", Assert.Single(html.Nodes[0].Nodes).TagName);
            Assert.Equal("P", Assert.Single(html.Nodes[1].Nodes).TagName);
            string pure = tree.GetPureHtml();
            Assert.InRange(pure.IndexOf("</head>"), 0, pure.IndexOf("<body>"));
            Assert.Contains("一", pure);
            Assert.Contains("二", pure);
            // Text before the first tag and after the last, and text whose second character is '/'.
            pure = new HtmlTree("前言<p>3/4 杯</p>后记").GetPureHtml();
            Assert.Equal(new[] { "前言", "<p>", "    3/4 杯", "</p>", "后记", "" }, pure.Split('\n'));
        }
    }
}
