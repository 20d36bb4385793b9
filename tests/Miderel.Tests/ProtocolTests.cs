using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Common;
using Miderel.Common.Search;
using Miderel.Ctrl;
using Miderel.Ctrl.Editor;
using Miderel.Web;
using Miderel.Web.Meta;
using Xunit;
using static Miderel.Tests.FormDriver;

namespace Miderel.Tests
{
    /// <summary>
    /// RemotingWebServer against the stand-in: each kind of call does its work on the server's state.
    /// </summary>
    [Collection("Server")]
    public class ProtocolTests
    {
        private readonly int mDb = SysDbDefines.资讯库标识;

        public ProtocolTests(ServerFixture pServer)
        {
        }

        private uint NewRecord(string pGroup)
        {
            CRecord rec = new CRecord();
            rec.Meta = new string[10];
            rec.Meta[0] = "测试记录";
            rec.Meta[1] = pGroup;
            ReturnInfo ri = RemotingWebServer.CreateRecord(mDb, rec);
            Assert.True(ri.Result, ri.Info);
            return uint.Parse(ri.Info);
        }

        [Fact]
        public void LoginFailsOnWrongPasswordOrWhenOnlineAndSucceedsWhenForced()
        {
            WebLoginResult bad = RemotingWebServer.Login("miderel", "wrong-pwd", false);
            Assert.False(bad.Result);
            Assert.NotEmpty(bad.Info);

            Assert.Equal(1, RemotingWebServer.Login("miderel", "main2026", false).ErrCode);

            WebLoginResult ok = RemotingWebServer.Login("miderel", "main2026", true);
            Assert.True(ok.Result);
            Assert.NotEqual(DateTime.MinValue, ok.LastLoginDt);
            Assert.Equal("127.0.0.1", ok.LastLoginIp);
            Assert.Equal("miderel", RemotingWebServer.Syn().Name);
        }

        [Fact]
        public void NewPageSavedIsReadBackThroughSyn()
        {
            WebPage page = new WebPage();
            page.Name = "news";
            page.Title = "新闻中心";
            page.MasterPageID = RemotingWebServer.WebSite.MasterPages.Keys[0];
            ReturnInfo ri = RemotingWebServer.UpdatePage(page);
            Assert.True(ri.Result, ri.Info);

            WebSiteInfo site = RemotingWebServer.Syn();
            WebPage back = site.CurSite.Pages[uint.Parse(ri.Info)];
            Assert.Equal("新闻中心", back.Title);
            Assert.Equal(site.CurSite.ID, back.SiteCopyID);
        }

        [Fact]
        public void RecordCreatedIsListedByGroupAndGoneWhenDeletedFromIt()
        {
            uint id = NewRecord("/测试分组");
            Assert.Contains(RemotingWebServer.GetGroupList(mDb), g => g.Name == "/测试分组" && g.ID == 1);
            CRecord4WebPage page = RemotingWebServer.GetRecordBySiteGroup(mDb, "/测试分组", -1, 25);
            Assert.Equal(1, page.Total);
            Assert.Equal(id, page.RecordList[0].ID);

            Assert.True(RemotingWebServer.DeleteRecord(mDb, id, "/测试分组").Result);
            Assert.Null(RemotingWebServer.GetRecord(mDb, id));
        }

        [Fact]
        public void ContentManagerDeletesTheSelectedGroupByItsPath()
        {
            uint id = NewRecord("/待删分组");
            RemotingWebServer.DeleteRecord(mDb, id, "/待删分组");
            CtrlContentManager ctrl = new CtrlContentManager();
            ctrl.Init("新闻资讯");
            TreeView tree = (TreeView)typeof(CtrlContentManager).GetField("TView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ctrl);
            foreach (TreeNode n in tree.Nodes[0].Nodes)
            {
                if (((FolderNode)n.Tag).Path == "/待删分组")
                {
                    tree.SelectedNode = n;
                }
            }
            Call(ctrl, "MenuFolderDelete_Click", null, EventArgs.Empty);
            Assert.DoesNotContain(RemotingWebServer.GetGroupList(mDb), g => g.Name == "/待删分组");
        }

        [Fact]
        public void AttachmentUploadedInTwoPartsIsListedWithItsFullLength()
        {
            uint id = NewRecord("/附件");
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[30000]);
            CObject obj = new CObject();
            obj.MetaID = id;
            DoWorkEventArgs e = new DoWorkEventArgs(file);
            Call(new FrmUploadDbFile(mDb, obj), "backgroundWorker1_DoWork", null, e);
            File.Delete(file);
            Assert.True((bool)e.Result);

            CObject[] list = RemotingWebServer.GetRecordFileObjects(mDb, id);
            Assert.Single(list);
            Assert.Equal(obj.ID.ID, list[0].ID.ID);
            Assert.Equal(30000u, list[0].Length);
        }
    }
}
