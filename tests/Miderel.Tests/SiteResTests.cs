/*
 * Exercises the resource browser and the dialogs it opens: an image uploaded and then replaced
 * through FrmUploadImage, a text piece created through FrmTextPiece and deleted through
 * CtrlSiteRes, and FrmChoiseRes filtering text pieces by format. Each test checks both what
 * CtrlSiteRes lists and what RemotingWebServer returns for the same ID.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Ctrl;
using Miderel.Db.Meta;
using Miderel.Frm;
using Miderel.Web;
using Xunit;
using static Miderel.Tests.FormDriver;

namespace Miderel.Tests
{
    /// <summary>
    /// 我的资源: CtrlSiteRes, the dialogs it opens and the resource picker, against the stand-in.
    /// </summary>
    [Collection("Server")]
    public class SiteResTests
    {
        /// <summary>
        /// xUnit supplies the Server collection's fixture here; nothing is kept from it.
        /// </summary>
        public SiteResTests(ServerFixture pFixture)
        {
        }

        [Fact]
        public void ImageUploadedAndReplacedThroughFrmUploadImageIsListedWithItsSizeAndReadsBack()
        {
            // A real 8×6 PNG is written to a temp file so the upload reads actual bytes. Its
            // length is the expected Len.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap bmp = new Bitmap(8, 6))
            {
                bmp.Save(file, ImageFormat.Png);
            }
            byte[] bytes = File.ReadAllBytes(file);
            // What TbarOpen_Click does after the file dialog, then 上传: the site's image list has
            // the image's size and date at once
            Func<FrmUploadImage, uint> upload = frm =>
            {
                Field<OpenFileDialog>(frm, "OpenDlg").FileName = file;
                // The private image info's extension is set directly, because the open-file step
                // that would fill it is skipped.
                Field<ImgInfo>(frm, "mImgInfo").Ext = "png";
                Field<TextBox>(frm, "TxtTitle").Text = "logo";
                Click(frm, "TbarUpdate_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                SiteResInfo listed = RemotingWebServer.WebSite.Images[frm.UploadResInfo.ID];
                Assert.Equal(bytes.Length, listed.Len);
                // Only the date part is compared, so the time of creation does not matter.
                Assert.Equal(DateTime.Today, listed.CreateDt.Date);
                return listed.ID;
            };
            uint id;
            try
            {
                // The first call creates a new image in folder 标志\小图.
                id = upload(new FrmUploadImage("标志\\小图", false, Size.Empty, 0, ""));
                // 更新 (CtrlSiteRes.TbarUpdate_Click) opens the dialog on the listed image
                Assert.Equal(id, upload(new FrmUploadImage(RemotingWebServer.WebSite.Images[id], false, Size.Empty, 0, "")));
            }
            finally
            {
                // The temp file is removed even when an assertion above fails.
                File.Delete(file);
            }

            CtrlSiteRes ctrl = new CtrlSiteRes();
            ctrl.Init("图片", false, "", true);
            TreeNode root = Field<TreeView>(ctrl, "TView").Nodes[0];
            // The folder path 标志\小图 shows up as node 小图 nested under node 标志.
            TreeNode sub = FindByText(FindByText(root, "标志"), "小图");
            Assert.Contains(sub.Nodes.Cast<TreeNode>(), n => n.Tag is SiteResInfo r && r.ID == id);

            // The stored data equals the file's bytes, which both uploads sent.
            Assert.Equal(bytes, RemotingWebServer.ReadImage(id, 0).Data);
        }

        /// <summary>
        /// Searches direct children only and throws with the missing text, so an absent folder
        /// fails with a clear message instead of a null reference.
        /// </summary>
        static TreeNode FindByText(TreeNode pParent, string pText)
        {
            foreach (TreeNode n in pParent.Nodes)
            {
                if (n.Text == pText)
                {
                    return n;
                }
            }
            throw new Exception("no node " + pText);
        }

        [Fact]
        public void TextPieceCreatedAndDeletedThroughCtrlSiteRes()
        {
            CtrlSiteRes ctrl = new CtrlSiteRes();
            ctrl.Init("文本", false, "", true);
            // The dialog TbarAdd_Click opens for the folder 公告
            FrmTextPiece frm = new FrmTextPiece(null, "公告");
            Control piece = Field<Control>(frm, "ctrTextPiece1");
            Field<TextBox>(piece, "TxtTitle").Text = "开业";
            Field<RichTextBox>(piece, "TxtContent").Text = "本店开业";
            Click(frm, "btnOk_Click");
            Assert.Equal(DialogResult.OK, frm.DialogResult);

            // LoadRes for 公告 fills LView with that folder's pieces. Single fails on zero or
            // several items titled 开业.
            Call(ctrl, "LoadRes", "公告");
            ListView list = Field<ListView>(ctrl, "LView");
            SiteResInfo res = (SiteResInfo)Assert.Single(list.Items.Cast<ListViewItem>(), i => ((SiteResInfo)i.Tag).Title == "开业").Tag;
            Assert.Equal("本店开业", RemotingWebServer.ReadTextPiece(res.ID).Content);

            // DeleteRes reports success in ReturnInfo.Result. After that the piece is gone from
            // the site's list, and reading it returns null.
            Assert.True(((ReturnInfo)Call(ctrl, "DeleteRes", res)).Result);
            Assert.False(RemotingWebServer.WebSite.TextPieces.ContainsKey(res.ID));
            Assert.Null(RemotingWebServer.ReadTextPiece(res.ID));
        }

        [Fact]
        public void FrmChoiseResListsOnlyTheAskedFormatAndReturnsTheChosenOne()
        {
            // The two pieces differ only in DataFormat, 2 and 4. The chooser is asked for "2", so
            // only the first may be listed.
            TextPieceInfo list = new TextPieceInfo { Title = "菜单", Content = "首页", DataFormat = 2, CreateDt = DateTime.Now };
            TextPieceInfo para = new TextPieceInfo { Title = "段落", Content = "正文", DataFormat = 4, CreateDt = DateTime.Now };
            Assert.True(RemotingWebServer.CreateTextPiece(list).Result);
            Assert.True(RemotingWebServer.CreateTextPiece(para).Result);

            FrmChoiseRes frm = new FrmChoiseRes("文本", false, "2");
            ListView lv = Field<ListView>(Field<CtrlSiteRes>(frm, "ctrlSiteRes1"), "LView");
            Assert.DoesNotContain(lv.Items.Cast<ListViewItem>(), i => ((SiteResInfo)i.Tag).ID == para.ID);
            IntPtr handle = lv.Handle; // Mono reports a ListView's selection only once it has a handle
            lv.Items.Cast<ListViewItem>().First(i => ((SiteResInfo)i.Tag).ID == list.ID).Selected = true;
            Click(frm, "btnOk_Click");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            // SelectedRes is the item that was selected when OK was clicked.
            Assert.Equal(list.ID, frm.SelectedRes.ID);
        }
    }
}
