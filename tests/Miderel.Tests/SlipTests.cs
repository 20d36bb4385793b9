/*
 * Small checks on separate pieces: FolderTree nesting groups from slash paths with their hit
 * counts, ClientService.FormatNode ordering a page tree, the zoom label of two upload dialogs, and
 * FrmCreateMod accepting a module on double-click. None of them uses the Server collection.
 */
using System;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Common.Search;
using Miderel.Ctrl.Editor;
using Miderel.Frm;
using Miderel.Mod;
using Miderel.Web.Eles;
using Xunit;
using static Miderel.Tests.FormDriver;

namespace Miderel.Tests
{
    /// <summary>
    /// Group paths keep their case, the page tree keeps same-named folders and pages, the upload
    /// previews' zoom label matches their scale, and a double-clicked module gets its shell.
    /// </summary>
    public class SlipTests
    {
        [Fact]
        public void GroupsWithCapitalsNestUnderTheirParent()
        {
            // /News has count 2 and /News/Sub has count 1. The parent's Hits of 2, not 3, shows it
            // counts only its own entry, and the capitalised child still nests under it.
            FolderTree tree = new FolderTree(new IdName[] { new IdName(2, "/News"), new IdName(1, "/News/Sub") });
            FolderNode news = Assert.Single(tree.Nodes);
            Assert.Equal(2u, news.Hits);
            Assert.Equal("/News/Sub", Assert.Single(news.Nodes).Path);
        }

        [Fact]
        public void PageTreeKeepsAPageNamedLikeAFolderAndPutsFoldersFirst()
        {
            TreeNode root = new TreeNode("网页", 3, 3);
            root.Nodes.Add(new TreeNode("news", 5, 5));
            TreeNode folder = new TreeNode("news", 4, 4);
            folder.Nodes.Add(new TreeNode("b", 5, 5));
            folder.Nodes.Add(new TreeNode("a", 5, 5));
            root.Nodes.Add(folder);
            // A page and a folder both named news stay as two nodes. The folder (image 4) comes
            // first, and its children b, a are sorted to a, b.
            ClientService.FormatNode(root);
            Assert.Equal(2, root.Nodes.Count);
            Assert.Same(folder, root.Nodes[0]);
            Assert.Equal("a", folder.Nodes[0].Text);
        }

        [Fact]
        public void ZoomLabelShowsThePreviewScale()
        {
            Form[] forms = { new FrmUploadImage("", false, System.Drawing.Size.Empty, 0, ""), new FrmUploadDbImage(null, 0) };
            foreach (Form frm in forms)
            {
                // A bar value of 10 must show as 200%, so the label reflects the preview scale
                // rather than the raw bar value.
                Field<TrackBar>(frm, "PicBar1").Value = 10;
                Call(frm, "PicBar1_Scroll", null, null);
                Assert.Equal("200%", Field<Label>(frm, "labPercent").Text);
            }
        }

        [Fact]
        public void DoubleClickedImageModuleGetsShellSixAsWithOk()
        {
            WebMod mod = new WebMod();
            FrmCreateMod frm = new FrmCreateMod(mod);
            ListView list = Field<ListView>(frm, "LViewCreate");
            IntPtr handle = list.Handle; // Mono's ListView reports a selection only once it has a handle.
            foreach (ListViewItem item in list.Items)
            {
                item.Selected = item.Text == "图片";
            }
            // The handler gets a null event argument and must still finish like OK: the module is
            // named after the item and gets shell 6.
            Call(frm, "LViewCreate_MouseDoubleClick", list, null);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("图片", mod.Name);
            Assert.Equal(6u, mod.ModShellID);
        }
    }
}
