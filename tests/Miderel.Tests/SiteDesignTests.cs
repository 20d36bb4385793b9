using System;
using System.Reflection;
using System.Windows.Forms;
using Miderel.Frm;
using Miderel.Web;
using Miderel.Web.Meta;
using Xunit;
using static Miderel.Tests.FormDriver;

namespace Miderel.Tests
{
    /// <summary>
    /// The site tree's dialogs, driven through their own OK handlers and read back from the
    /// stand-in.
    /// </summary>
    [Collection("Server")]
    public class SiteDesignTests
    {
        public SiteDesignTests(ServerFixture pFixture)
        {
        }

        private static void ClickOk(Form pForm)
        {
            FormDriver.ClickOk(pForm);
            Assert.Equal(DialogResult.OK, pForm.DialogResult);
        }

        private static string NewName(string pPrefix)
        {
            return pPrefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void AddingAPageInAFolderSavesItWithTheFolderPath()
        {
            TreeNode root = new TreeNode("网页", 3, 3);
            TreeNode folder = new TreeNode("news", 4, 4);
            TreeNode sub = new TreeNode("2010", 4, 4);
            root.Nodes.Add(folder);
            folder.Nodes.Add(sub);

            FrmWebPage frm = new FrmWebPage(sub);
            string name = NewName("p");
            Field<TextBox>(frm, "TxtName").Text = name;
            Field<TextBox>(frm, "TxtTitle").Text = "新闻";
            ClickOk(frm);

            WebPage page = (WebPage)sub.Nodes[0].Tag;
            Assert.True(page.ID > 0);
            Assert.Equal(name + "(新闻)", sub.Nodes[0].Text);
            Assert.Same(page, RemotingWebServer.WebSite.CurSite.Pages[page.ID]);

            RemotingWebServer.Syn();
            WebPage back = RemotingWebServer.WebSite.CurSite.Pages[page.ID];
            Assert.Equal(name, back.Name);
            Assert.Equal("news\\2010", back.Path);
            Assert.Equal("新闻", back.Title);
        }

        [Fact]
        public void AddingAMasterAndASubMasterLinksThemOnTheServer()
        {
            TreeNode folder = new TreeNode("母板页", 1, 1);
            FrmMasterPage frm = new FrmMasterPage(folder);
            string name = NewName("m");
            Field<TextBox>(frm, "TxtName").Text = name;
            ClickOk(frm);
            WebMasterPage master = (WebMasterPage)folder.Nodes[0].Tag;
            Assert.True(master.ID > 0);

            FrmSubMasterPage sub = new FrmSubMasterPage(folder.Nodes[0]);
            Field<TextBox>(sub, "TxtName").Text = name + "s";
            ClickOk(sub);
            WebMasterPage child = (WebMasterPage)folder.Nodes[0].Nodes[0].Tag;
            Assert.Equal(1, child.Depth);

            RemotingWebServer.Syn();
            Assert.Equal(name, RemotingWebServer.WebSite.MasterPages[master.ID].Name);
            Assert.Equal(0u, RemotingWebServer.WebSite.MasterPages[master.ID].MasterPageID);
            Assert.Equal(master.ID, RemotingWebServer.WebSite.MasterPages[child.ID].MasterPageID);
        }

        [Fact]
        public void SiteInfoIsSavedOnTheServer()
        {
            FrmSiteInfo frm = new FrmSiteInfo();
            string title = NewName("站点");
            Field<TextBox>(frm, "TxtTitle").Text = title;
            ClickOk(frm);

            RemotingWebServer.Syn();
            Assert.Equal(title, RemotingWebServer.WebSite.BaseInfo.Title);
        }
    }
}
