using System;
using System.Reflection;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Caibian;
using Miderel.Common;
using Miderel.Ctrl.Editor;
using Miderel.Web;
using Xunit;
using static Miderel.Tests.FormDriver;

namespace Miderel.Tests
{
    /// <summary>
    /// Record editors of the content manager, saved through their own SaveRecord against the stand-in.
    /// </summary>
    [Collection("Server")]
    public class ContentTests
    {
        public ContentTests(ServerFixture pFixture)
        {
        }

        [Fact]
        public void NewsRecordSavedByItsEditorIsListedInItsGroupThenDeleted()
        {
            FrmRecordNews f = new FrmRecordNews("/公司新闻", null);
            Call(f, "FrmRecordNews_Load", f, EventArgs.Empty);
            Field<TextBox>(f, "TxtTitle").Text = "新品发布";
            ReturnInfo r = (ReturnInfo)Call(f, "SaveRecord", true);
            Assert.True(r.Result, r.Info);
            uint id = f.mCRecord.ID;

            // CtrlContentManager reloads the last page after a new record
            CRecord4WebPage page = RemotingWebServer.GetRecordBySiteGroup(SysDbDefines.资讯库标识, "/公司新闻", -1, 25);
            Assert.Contains(page.RecordList, x => x.ID == id && x.Title == "新品发布");

            Assert.True(RemotingWebServer.DeleteRecord(SysDbDefines.资讯库标识, id, "/公司新闻").Result);
            page = RemotingWebServer.GetRecordBySiteGroup(SysDbDefines.资讯库标识, "/公司新闻", -1, 25);
            Assert.DoesNotContain(page.RecordList ?? new CRecord4Web[0], x => x.ID == id);
        }

        [Fact]
        public void SupplyDemandRecordKeepsItsDemandChoice()
        {
            FrmRecordSdInfo f = new FrmRecordSdInfo("/求购", null);
            Call(f, "FrmRecordNews_Load", f, EventArgs.Empty);
            Field<TextBox>(f, "TxtTitle").Text = "求购显示器";
            Field<RadioButton>(f, "radioQiugou").Checked = true;
            ReturnInfo r = (ReturnInfo)Call(f, "SaveRecord", true);
            Assert.True(r.Result, r.Info);

            Assert.Equal("求", RemotingWebServer.GetRecord(SysDbDefines.供求库标识, f.mCRecord.ID).Meta[8]);
        }
    }

    public class ContentEditorTests
    {
        [Fact]
        public void RecordBodyKeepsItsHtmlWithoutADocument()
        {
            Form f = new Form();
            LnHtmlEditor4Record ed = new LnHtmlEditor4Record();
            f.Controls.Add(ed);
            f.Show();
            Application.DoEvents();
            ed.HtmlPiece = "<p>招聘&amp;<b>启事</b></p>";
            Application.DoEvents();
            Assert.Equal("<p>招聘&amp;<b>启事</b></p>", ed.HtmlPiece);
            Assert.Equal("招聘&启事", ed.GetDesc());
            f.Close();
        }
    }
}
