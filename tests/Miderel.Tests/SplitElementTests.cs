/*
 * Builds split elements on in-memory pages and runs the split and hidden-module dialogs' OK
 * handlers, checking where elements end up and how pane IDs are numbered. AddSplit is also used by
 * SiteDesignTests. SplitElementServerTests additionally saves a page with a split through
 * RemotingWebServer and reads it back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Mod;
using Miderel.Web;
using Miderel.Web.Eles;
using Miderel.Web.Meta;
using Xunit;
using static Miderel.Tests.FormDriver;

namespace Miderel.Tests
{
    /// <summary>
    /// Split elements and hidden modules, through the dialogs' own OK handlers.
    /// </summary>
    public class SplitElementTests
    {
        /// <summary>
        /// Adds to pPage a split in area 1 whose FixPane and FreePane are numbered by AddEle.
        /// </summary>
        internal static SplitPane AddSplit(WebPage pPage)
        {
            SplitPane sp = new SplitPane();
            sp.FixPane = new WebPane();
            sp.FreePane = new WebPane();
            // The split's own ID comes from the page before AddEle, so it is already set when the
            // split is added.
            sp.ID = pPage.GetNewEleID();
            sp.Parent = 1;
            pPage.AddEle(sp);
            return sp;
        }

        [Fact]
        public void ShowHiddenModPutsCheckedModuleIntoPaneOrMasterArea()
        {
            WebPage page = new WebPage();
            SplitPane sp = AddSplit(page);
            WebMod m1 = new WebMod { ID = 600, Name = "图片" };
            WebMod m2 = new WebMod { ID = 601, Name = "页脚" };
            page.Eles.Add(m1);
            page.Eles.Add(m2);

            // Both modules added straight to page.Eles are offered as hidden modules, giving 2
            // items.
            FrmShowHiddenMod f = new FrmShowHiddenMod(sp.FreePane, page);
            ListView lv = Field<ListView>(f, "LViewMods");
            Assert.Equal(2, lv.Items.Count);
            lv.Items.Cast<ListViewItem>().First(i => i.Tag == m1).Checked = true;
            ClickOk(f);
            // Showing into a pane this page holds moves the module out of page.Eles into the pane
            // and sets its Parent to the pane's ID.
            Assert.Same(m1, sp.FreePane.Eles.Single());
            Assert.Equal(sp.FreePane.ID, m1.Parent);
            Assert.DoesNotContain(m1, page.Eles);

            // An area of the master page (not held by this page): the module stays at page level
            // under that area and is no longer hidden.
            f = new FrmShowHiddenMod(12, page);
            lv = Field<ListView>(f, "LViewMods");
            // Items[0] is m2, the only module still hidden after m1 was shown.
            lv.Items[0].Checked = true;
            ClickOk(f);
            Assert.Contains(m2, page.Eles);
            Assert.Equal(12, m2.Parent);
        }

        [Fact]
        public void HorizontalSplitGrowingToThreePanesGetsNewPaneId()
        {
            WebPage page = new WebPage();
            SplitPane sp = AddSplit(page);
            ListPane lp = new ListPane();
            lp.ID = page.GetNewEleID();
            lp.Parent = sp.FreePane.ID;
            // OK on a fresh ListPane gives it two panes before it joins the page.
            ClickOk(new FrmSplitEleH(lp));
            page.AddEle(lp);
            Assert.Equal(2, lp.Panes.Count);

            FrmSplitEleH f = new FrmSplitEleH(lp);
            Field<NumericUpDown>(f, "NumCount").Value = 3;
            ClickOk(f);
            // UpdateEle lets the page number the pane added by growing to three.
            page.UpdateEle(lp);
            Assert.False(lp.WithVSplit);
            Assert.Equal(3, lp.Panes.Count);
            Assert.NotEqual(0, lp.Panes[2].ID);
            // The panes, the list, the split and both split panes all need IDs distinct from one
            // another.
            int[] ids = lp.Panes.Select(p => p.ID).Concat(new[] { lp.ID, sp.ID, sp.FixPane.ID, sp.FreePane.ID }).ToArray();
            Assert.Equal(ids.Length, ids.Distinct().Count());
        }
    }

    [Collection("Server")]
    public class SplitElementServerTests
    {
        /// <summary>
        /// xUnit supplies the Server collection's fixture here; nothing is kept from it.
        /// </summary>
        public SplitElementServerTests(ServerFixture pFixture)
        {
        }

        [Fact]
        public void SplitSetThroughFrmSplitEle2IsSavedWithThePage()
        {
            WebPage page = new WebPage();
            page.Name = "s" + Guid.NewGuid().ToString("N").Substring(0, 8);
            ReturnInfo ri = RemotingWebServer.UpdatePage(page);
            Assert.True(ri.Result, ri.Info);
            // A new page's save returns its ID as text in Info, e.g. "57" parses to 57. The
            // assertion above shows Info as the message when the save fails.
            page.ID = uint.Parse(ri.Info);

            // As AddSplitEle does: a fresh element with its ID and area, added only on OK.
            SplitPane sp = new SplitPane();
            FrmSplitEle2 f = new FrmSplitEle2(sp);
            sp.ID = page.GetNewEleID();
            sp.Parent = 1;
            // A right dock with fixed width 240 must read back as DockLeft false and FixPane.Width
            // 240.
            Field<RadioButton>(f, "RadioRight").Checked = true;
            Field<NumericUpDown>(f, "NumFixWidth").Value = 240;
            ClickOk(f);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            page.AddEle(sp);
            Assert.True(RemotingWebServer.UpdatePage(page).Result);

            RemotingWebServer.Syn();
            SplitPane back = (SplitPane)RemotingWebServer.WebSite.CurSite.Pages[page.ID].Eles.Single();
            Assert.Equal(sp.ID, back.ID);
            Assert.False(back.DockLeft);
            Assert.Equal(240, back.FixPane.Width);
            // The panes come back with distinct non-zero IDs even though only the split's own ID
            // was set here.
            Assert.NotEqual(0, back.FixPane.ID);
            Assert.NotEqual(back.FixPane.ID, back.FreePane.ID);
        }
    }
}
