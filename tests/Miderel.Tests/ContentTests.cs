/*
 * Tests the record editors (news, supply and demand, job, product) and the content manager control
 * against the server. Each test fills editor fields, runs the editor's SaveRecord or a menu
 * handler by name through FormDriver, then reads the record, its thumbnail or its group listing
 * back with RemotingWebServer. Most tests put their records in a group made unique with a GUID, so
 * the records of one test don't show up in another. ContentEditorTests needs no server: it checks
 * LnHtmlEditor4Record's HTML and summary on a form of its own.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Caibian;
using Miderel.Common;
using Miderel.Ctrl;
using Miderel.Ctrl.Editor;
using Miderel.Web;
using Xunit;
using static Miderel.Tests.FormDriver;

namespace Miderel.Tests
{
    /// <summary>
    /// The content manager (CtrlContentManager) and its record editors, saved through their own
    /// SaveRecord, against the stand-in.
    /// </summary>
    [Collection("Server")]
    public class ContentTests
    {
        /// <summary>
        /// The shared fixture comes from the "Server" collection; nothing is kept from it.
        /// </summary>
        public ContentTests(ServerFixture pFixture)
        {
        }

        [Fact]
        public void NewsRecordSavedByItsEditorIsListedInItsGroupThenDeleted()
        {
            // The editor takes the group its record goes into and the listed item to edit; null
            // makes a new record.
            FrmRecordNews f = new FrmRecordNews("/公司新闻", null);
            Call(f, "FrmRecordNews_Load", f, EventArgs.Empty);
            Field<TextBox>(f, "TxtTitle").Text = "新品发布";
            ReturnInfo r = (ReturnInfo)Call(f, "SaveRecord", true);
            Assert.True(r.Result, r.Info);
            // After a successful save, mCRecord carries the ID of the record the server created.
            uint id = f.mCRecord.ID;

            // CtrlContentManager reloads the last page after a new record
            CRecord4WebPage page = RemotingWebServer.GetRecordBySiteGroup(SysDbDefines.资讯库标识, "/公司新闻", -1, 25);
            Assert.Contains(page.RecordList, x => x.ID == id && x.Title == "新品发布");

            Assert.True(RemotingWebServer.DeleteRecord(SysDbDefines.资讯库标识, id, "/公司新闻").Result);
            page = RemotingWebServer.GetRecordBySiteGroup(SysDbDefines.资讯库标识, "/公司新闻", -1, 25);
            // RecordList may be null once the group has no records, hence the empty fallback.
            Assert.DoesNotContain(page.RecordList ?? new CRecord4Web[0], x => x.ID == id);
        }

        [Fact]
        public void SupplyDemandRecordKeepsItsDemandChoice()
        {
            FrmRecordSdInfo f = new FrmRecordSdInfo("/求购", null);
            // The supply and demand editor runs the load handler named for the news editor.
            Call(f, "FrmRecordNews_Load", f, EventArgs.Empty);
            Field<TextBox>(f, "TxtTitle").Text = "求购显示器";
            Field<RadioButton>(f, "radioQiugou").Checked = true;
            ReturnInfo r = (ReturnInfo)Call(f, "SaveRecord", true);
            Assert.True(r.Result, r.Info);

            // Meta[8] keeps the supply or demand choice; ticking 求购 must store 求.
            Assert.Equal("求", RemotingWebServer.GetRecord(SysDbDefines.供求库标识, f.mCRecord.ID).Meta[8]);
        }

        /// <summary>
        /// Creates a news record directly on the server, without an editor. Meta[0] is the title
        /// and Meta[1] the group, and CreateRecord's Info carries the new ID as text, which is
        /// parsed and returned.
        /// </summary>
        static uint NewNews(string pGroup)
        {
            CRecord r = new CRecord();
            r.Meta = new string[10];
            r.Meta[0] = "旧标题";
            r.Meta[1] = pGroup;
            return uint.Parse(RemotingWebServer.CreateRecord(SysDbDefines.资讯库标识, r).Info);
        }

        /// <summary>
        /// A listed record as CtrlContentManager.LoadRecords adds it (title, group, date).
        /// </summary>
        static ListViewItem Listed(uint pID)
        {
            // Title, then empty group and date columns; the Tag holds the record's ID for the
            // editor.
            return new ListViewItem(new[] { "旧标题", "", "" }) { Tag = new CRecord4Web(pID, "旧标题", DateTime.Now) };
        }

        [Fact]
        public void RecordEditedWhileTheRootIsSelectedKeepsItsGroup()
        {
            // A group of its own, so no other test's records sit in it.
            string group = "/根下" + Guid.NewGuid().ToString("N");
            uint id = NewNews(group);
            // AddRecord passes the root node's path, which is null
            FrmRecordNews f = new FrmRecordNews(null, Listed(id));
            Call(f, "FrmRecordNews_Load", f, EventArgs.Empty);
            Field<TextBox>(f, "TxtTitle").Text = "新标题";
            Assert.True(((ReturnInfo)Call(f, "SaveRecord", true)).Result);

            CRecord saved = RemotingWebServer.GetRecord(SysDbDefines.资讯库标识, id);
            Assert.Equal("新标题", saved.Meta[0]);
            // The group must survive an edit made while the editor was given no group path.
            Assert.Equal(group, saved.Meta[1]);
        }

        [Fact]
        public void RecordBodyEditedAsSourceCodeCanBeUndoneAndRedone()
        {
            // Edits record 100, whose stored body is what the undo is expected to bring back.
            FrmRecordNews f = new FrmRecordNews("/公司新闻", Listed(100));
            Call(f, "FrmRecordNews_Load", f, EventArgs.Empty);
            LnHtmlEditor4Record ed = Field<LnHtmlEditor4Record>(f, "HtmlEditor1");
            // Undo must start disabled, so loading the body does not count as an edit.
            Assert.False(Field<ToolStripButton>(ed, "TbarUndo").Enabled);

            // 直接编辑Html代码
            WithDialogsAnswered(() => Click(ed, "TxtEditHtml_Click"), d =>
            {
                Field<TextBox>(d, "TxtHtml").Text = "<p>本公司成立十一周年。</p>";
                ClickOk(d);
            });
            Assert.True(Field<ToolStripButton>(ed, "TbarUndo").Enabled);
            Click(ed, "TbarUndo_Click");
            // One undo returns the body to the one that was loaded and makes redo available.
            Assert.Equal("<p>本公司成立十周年。</p>", ed.HtmlPiece);
            Assert.True(Field<ToolStripButton>(ed, "TbarRedo").Enabled);
        }

        [Fact]
        public void JobRecordKeepsItsPostFieldsThroughAddAndEdit()
        {
            string group = "/岗位" + Guid.NewGuid().ToString("N");
            FrmRecordJob f = new FrmRecordJob(group, null);
            Call(f, "FrmRecordJob_Load", f, EventArgs.Empty);
            Field<TextBox>(f, "TxtTitle").Text = "网页设计师";
            // Number, place, salary, education and contact go to Meta[2] to Meta[5] and Meta[8].
            Field<TextBox>(f, "TxtNumber").Text = "2";
            Field<TextBox>(f, "TxtPlace").Text = "北京";
            Field<TextBox>(f, "TxtSalary").Text = "面议";
            Field<TextBox>(f, "TxtEducation").Text = "本科";
            Field<TextBox>(f, "TxtContact").Text = "hr@miderel.example";
            Assert.True(((ReturnInfo)Call(f, "SaveRecord", true)).Result);
            uint id = f.mCRecord.ID;
            // 0 post, 1 group, 2 number, 3 place, 4 salary, 5 education, 7 first classification
            // (技术), 8 contact, 9 valid until: a month from today unless changed
            string[] meta = RemotingWebServer.GetRecord(SysDbDefines.招聘库标识, id).Meta;
            Assert.Equal(new[] { "网页设计师", group, "2", "北京", "面议", "本科" }, meta.Take(6));
            // Meta[6] is not checked. Meta[7] is "1", the ID of the first classification, and the
            // expiry date in Meta[9] is a month from today, written as yyyy-MM-dd.
            Assert.Equal(new[] { "1", "hr@miderel.example", DateTime.Now.AddMonths(1).ToString("yyyy-MM-dd") }, meta.Skip(7).Take(3));

            FrmRecordJob edit = new FrmRecordJob(group, Listed(id));
            Call(edit, "FrmRecordJob_Load", edit, EventArgs.Empty);
            // Reopening the record must load the stored place back into its box.
            Assert.Equal("北京", Field<TextBox>(edit, "TxtPlace").Text);
            Field<TextBox>(edit, "TxtSalary").Text = "8000";
            // The second entry in the combo is classification 2, so Meta[7] must become "2".
            Field<ComboBox>(edit, "CmbClassify").SelectedIndex = 1;
            Assert.True(((ReturnInfo)Call(edit, "SaveRecord", true)).Result);
            meta = RemotingWebServer.GetRecord(SysDbDefines.招聘库标识, id).Meta;
            Assert.Equal("8000", meta[4]);
            Assert.Equal("2", meta[7]);
        }

        [Fact]
        public void ProductEditRefusedByTheServerIsSentAgainWhenTheEditorCloses()
        {
            // The product editor also runs the news editor's load handler.
            FrmRecordProduct f = new FrmRecordProduct("/电子产品", null);
            Call(f, "FrmRecordNews_Load", f, EventArgs.Empty);
            Field<TextBox>(f, "TxtTitle").Text = "台灯";
            Assert.True(((ReturnInfo)Call(f, "SaveRecord", true)).Result);
            // deleted meanwhile in 内容管理
            Assert.True(RemotingWebServer.DeleteRecord(SysDbDefines.产品库标识, f.mCRecord.ID, "/电子产品").Result);

            Field<TextBox>(f, "TxtTitle").Text = "护眼台灯";
            // This save is aimed at the deleted record and must be refused.
            Assert.False(((ReturnInfo)Call(f, "SaveRecord", true)).Result);
            // 关闭窗口 saves once more and must not report the edit as saved
            Assert.False(((ReturnInfo)Call(f, "SaveRecord", false)).Result);
        }

        [Fact]
        public void ProductCoverUploadedThroughFrmUploadDbImageReadsBackThenIsDeleted()
        {
            // A real 8×6 PNG in the temp folder, because the upload reads the file named in the
            // dialog; finally removes it even when a check fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap bmp = new Bitmap(8, 6))
            {
                bmp.Save(file, ImageFormat.Png);
            }
            try
            {
                FrmRecordProduct f = new FrmRecordProduct("/电子产品", null);
                Call(f, "FrmRecordNews_Load", f, EventArgs.Empty);
                Field<TextBox>(f, "TxtTitle").Text = "护眼台灯";
                Assert.True(((ReturnInfo)Call(f, "SaveRecord", true)).Result);
                uint id = f.mCRecord.ID;

                // 上传 opens FrmUploadDbImage: what its 打开 keeps of the file dialog, then its 上传
                WithDialogsAnswered(() => Call(f, "linkUpLoadImg_LinkClicked", null, null), d =>
                {
                    Field<OpenFileDialog>(d, "OpenDlg").FileName = file;
                    Click(d, "TbarUpdate_Click");
                });
                // A non-zero Thumb on the record shows that the upload attached a thumbnail.
                Assert.NotEqual(0u, f.mCRecord.Thumb);
                Assert.NotNull(RemotingWebServer.ReadRecordThumb(SysDbDefines.产品库标识, id).Data);

                Call(f, "linkDeleteImg_LinkClicked", null, null);
                // Deleting must clear the preview panel, and afterwards the server must return no
                // thumbnail at all, not one with empty data.
                Assert.Null(Field<Panel>(f, "Pic").BackgroundImage);
                Assert.Null(RemotingWebServer.ReadRecordThumb(SysDbDefines.产品库标识, id));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void DeletingAGroupPagedPastItsLastRecordStillAsksFirst()
        {
            string group = "/待删" + Guid.NewGuid().ToString("N");
            // One record in a fresh group, so the group is not empty.
            NewNews(group);
            CtrlContentManager ctrl = new CtrlContentManager();
            ctrl.CreateControl(); // Mono raises AfterSelect (which loads the list) only once the tree has a handle
            ctrl.Init("新闻资讯");
            Field<TreeView>(ctrl, "TView").SelectedNode = Field<FolderTree>(ctrl, "mFolderTree").Open(group);
            // The track bar dragged to its end
            TrackBar bar = Field<TrackBar>(ctrl, "tBarView");
            bar.Value = bar.Maximum;
            Call(ctrl, "tBarView_MouseUp", bar, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // With the list paged past the group's only record, the list shows nothing even though
            // the group still holds a record.
            Assert.Empty(Field<ListView>(ctrl, "Lview").Items);

            string shown = WithMessageBoxesClosed(() => Click(ctrl, "MenuFolderDelete_Click"));
            // Closing the question answers no
            Assert.Equal("当前分组包含数据记录，您确认要删除吗?\n", shown);
            // The delete was declined, so the group must still be on the server.
            Assert.Contains(RemotingWebServer.GetGroupList(SysDbDefines.资讯库标识), g => g.Name == group);
        }

        [Fact]
        public void RecordCopiedIsInBothGroupsAndRecordCutOnlyInTheNewOne()
        {
            // Two fresh groups, so the copy and the cut act only on this test's records.
            string a = "/甲" + Guid.NewGuid().ToString("N"), b = "/乙" + Guid.NewGuid().ToString("N");
            uint copied = NewNews(a), cut = NewNews(b);
            CtrlContentManager ctrl = new CtrlContentManager();
            ctrl.CreateControl(); // Mono raises AfterSelect and reports a list's selection only with handles
            ctrl.Init("新闻资讯");
            TreeView tree = Field<TreeView>(ctrl, "TView");
            FolderTree folders = Field<FolderTree>(ctrl, "mFolderTree");
            ListView list = Field<ListView>(ctrl, "Lview");
            // Selects pFrom, selects the record with pID in the list, runs the copy or cut menu,
            // then selects pTo and pastes there.
            Action<string, uint, string, string> move = (pFrom, pID, pMenu, pTo) =>
            {
                tree.SelectedNode = folders.Open(pFrom);
                list.Items.Cast<ListViewItem>().First(i => ((CRecord4Web)i.Tag).ID == pID).Selected = true;
                Click(ctrl, pMenu);
                tree.SelectedNode = folders.Open(pTo);
                Click(ctrl, "MenuRecordPaste_Click");
            };
            // The record named copied goes from a to b as a copy; the one named cut then goes from
            // b to a as a cut.
            move(a, copied, "MenuRecordCopy_Click", b);
            move(b, cut, "MenuRecordCut_Click", a);

            // The list now shows a
            Assert.Equal(new[] { copied, cut }, list.Items.Cast<ListViewItem>().Select(i => ((CRecord4Web)i.Tag).ID).OrderBy(x => x));
            CRecord4WebPage inB = RemotingWebServer.GetRecordBySiteGroup(SysDbDefines.资讯库标识, b, 0, 25);
            Assert.Equal(new[] { copied }, inB.RecordList.Select(r => r.ID));
        }
    }

    /// <summary>
    /// Not in the "Server" collection: it uses only the editor on a form of its own, with no server
    /// calls.
    /// </summary>
    public class ContentEditorTests
    {
        [Fact]
        public void RecordBodyKeepsItsHtmlWithoutADocument()
        {
            Form f = new Form();
            LnHtmlEditor4Record ed = new LnHtmlEditor4Record();
            f.Controls.Add(ed);
            // The form is shown and its messages pumped before HtmlPiece is set and again before
            // it is read.
            f.Show();
            Application.DoEvents();
            ed.HtmlPiece = "<p>招聘&amp;<b>启事</b></p>";
            Application.DoEvents();
            // HtmlPiece must give back the markup exactly as set, entity included.
            Assert.Equal("<p>招聘&amp;<b>启事</b></p>", ed.HtmlPiece);
            // The summary drops the tags and decodes &amp; to &, for example giving 招聘&启事.
            Assert.Equal("招聘&启事", ed.GetDesc());
            // The summary leaves scripts out
            ed.HtmlPiece = "<p>护眼台灯，三档调光。</p><script>alert('x')</script>";
            Assert.Equal("护眼台灯，三档调光。", ed.GetDesc());
            f.Close();
        }
    }
}
