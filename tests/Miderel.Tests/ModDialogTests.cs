/*
 * Checks which dialog WebModService.ModSetting opens for each provider and name. It also runs
 * round trips through single dialogs: controls are set through private fields, btnOk_Click is run,
 * and the module's Title, Data, DataFormat or Condition is checked, often by building a second
 * dialog on the same module. Data is read back through the matching WebDat class, which parses
 * mod.Data. Two tests open nested modal dialogs, which WithDialogsAnswered answers from a timer
 * while the linked handler runs. Tests that upload a file or move the image cache delete the file
 * or restore the path at the end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Miderel.Ctrl;
using Miderel.Db.Condition;
using Miderel.Db.Meta;
using Miderel.Frm.Ctrl;
using Miderel.Mod;
using Miderel.Mod.Styles;
using Miderel.Web;
using Miderel.Web.Eles;
using Xunit;
using static Miderel.Tests.FormDriver;

namespace Miderel.Tests
{
    /// <summary>
    /// Module settings dialogs (Mod/Styles): which dialog WebModService opens, and settings that
    /// go through a dialog's own OK path into the module's data.
    /// </summary>
    [Collection("Server")]
    public class ModDialogTests
    {
        public ModDialogTests(ServerFixture pServer)
        {
        }

        [Fact]
        public void IFrameSettingsSurviveOkAndReopen()
        {
            WebMod mod = new WebMod();
            mod.Name = "嵌入窗口";
            // The dialog is built directly instead of through ModSetting. The title, address,
            // height and scroll choice are each set through their own private field.
            Frm_0_IFrame frm = new Frm_0_IFrame(mod);
            Field<TextBox>(frm, "TxtTitle").Text = "天气";
            Field<TextBox>(frm, "TxtUrl").Text = "http://example.com/w?a=1";
            Field<NumericUpDown>(frm, "NumHeight").Value = 320;
            Field<CheckBox>(frm, "ChkScroll").Checked = true;
            ClickOk(frm);

            Assert.Equal(DialogResult.OK, frm.DialogResult);
            // OK sets DataFormat to 8 and takes the title from TxtTitle. The URL, height and
            // scroll flag go into mod.Data instead.
            Assert.Equal(8, mod.DataFormat);
            Assert.Equal("天气", mod.Title);
            WebDatIframe dat = new WebDatIframe(mod.Data);
            Assert.Equal("http://example.com/w?a=1", dat.Url);
            Assert.Equal(320, dat.Height);
            Assert.True(dat.CanScroll);
            // A new dialog on the same module must load the height back into NumHeight, whose
            // Value is a decimal.
            Assert.Equal(320m, Field<NumericUpDown>(new Frm_0_IFrame(mod), "NumHeight").Value);
        }

        [Fact]
        public void ModSettingOpensTheDialogOfEachProviderAndName()
        {
            // Serialising a WebDatSimple with EmbedType 2 into Data makes the same name open
            // Frm_0_Flash instead of Frm_0_Image, as the two 单个对象 rows show.
            WebDatSimple flash = new WebDatSimple();
            flash.EmbedType = 2;
            flash.Title = "";
            // Each row holds the provider, the name, the Data and the expected dialog type. An
            // empty name under provider 0 must open Frm_0_MutipleImg. A null type means ModSetting
            // must return null, as for 页脚 under provider 3, while provider 0 gives Frm_0_Footer.
            object[][] pairs = {
                new object[] { 0, "数据列表", null, typeof(Frm_0_DataList) },
                new object[] { 0, "简单图文", null, typeof(Frm_0_ImgWithTxt) },
                new object[] { 0, "单个对象", flash.GetModData(), typeof(Frm_0_Flash) },
                new object[] { 0, "单个对象", null, typeof(Frm_0_Image) },
                new object[] { 0, "图片", null, typeof(Frm_0_Image) },
                new object[] { 0, "flash", null, typeof(Frm_0_Flash) },
                new object[] { 0, "多媒体", null, typeof(Frm_0_Movie) },
                new object[] { 0, "", null, typeof(Frm_0_MutipleImg) },
                new object[] { 0, "数据表格", null, typeof(Frm_0_DataTable) },
                new object[] { 0, "Html片段", null, typeof(Frm_0_HtmlPiece) },
                new object[] { 0, "嵌入窗口", null, typeof(Frm_0_IFrame) },
                new object[] { 0, "导航条", null, typeof(Frm_0_NavBar) },
                new object[] { 0, "页脚", null, typeof(Frm_0_Footer) },
                new object[] { 1, "多图展示", null, typeof(Frm_1_SiteDatappt) },
                new object[] { 1, "站内搜索", null, typeof(Frm_1_SiteSearchBox) },
                new object[] { 1, "列表浏览", null, typeof(Frm_1_SiteDataExplorer) },
                new object[] { 2, "搜索框", null, typeof(Frm_2_SearchBox) },
                new object[] { 2, "数据库列表", null, typeof(Frm_2_DbExplorer) },
                new object[] { 2, "列表浏览", null, typeof(Frm_2_DataExplorer) },
                new object[] { 2, "排行榜", null, typeof(Frm_2_BillBoard) },
                new object[] { 2, "浏览导航", null, typeof(Frm_2_DbNavigate) },
                new object[] { 2, "热点词汇", null, typeof(Frm_2_HotWord) },
                new object[] { 2, "多图展示", null, typeof(Frm_2_Datappt) },
                new object[] { 3, "简单日历", null, typeof(Frm_3_Calendar) },
                new object[] { 3, "在线用户", null, typeof(Frm_3_UserOnline) },
                new object[] { 3, "页脚", null, null },
            };
            foreach (object[] pair in pairs)
            {
                WebMod mod = new WebMod();
                mod.DsProvider = (int)pair[0];
                mod.Name = (string)pair[1];
                mod.Data = (string)pair[2];
                Form frm = WebModService.ModSetting(mod);
                // Comparing the types with == lets a null row match a null form. The message names
                // the provider and name of a failing row.
                Assert.True((Type)pair[3] == (frm == null ? null : frm.GetType()), pair[0] + " " + pair[1]);
                if (frm != null)
                {
                    // Each dialog is disposed here, because it is never shown or closed.
                    frm.Dispose();
                }
            }
        }

        [Fact]
        public void SiteSearchBoxTitleAndColourComeBackOnReopen()
        {
            WebMod mod = new WebMod { Name = "站内搜索", DsProvider = 1 };
            Frm_1_SiteSearchBox frm = new Frm_1_SiteSearchBox(mod);
            Field<TextBox>(frm, "TxtTitle").Text = "全站搜索";
            // Setting BackColor directly skips the colour picker. The reopen check below shows
            // that OK reads the colour from this label.
            Field<Label>(frm, "LabColor").BackColor = Color.FromArgb(0x33, 0x66, 0x99);
            ClickOk(frm);
            Assert.Equal(DialogResult.OK, frm.DialogResult);

            Frm_1_SiteSearchBox again = new Frm_1_SiteSearchBox(mod);
            Assert.Equal("全站搜索", Field<TextBox>(again, "TxtTitle").Text);
            // Colors are compared through ToArgb because two Color values with the same ARGB can
            // still differ under Color equality, for instance when one is a named colour.
            Assert.Equal(Color.FromArgb(0x33, 0x66, 0x99).ToArgb(), Field<Label>(again, "LabColor").BackColor.ToArgb());
        }

        [Fact]
        public void ImgWithTxtSavesTheIdOfTheChosenFlash()
        {
            // The random name keeps runs from clashing. The test relies on UploadSiteFile setting
            // swf.ID, which the picker lookup and the final checks use.
            FileObj swf = new FileObj { ResType = 2, Path = "", Name = Guid.NewGuid().ToString("N") + ".swf", Ext = "swf", Data = new byte[] { 0x46, 0x57, 0x53 }, Length = 3, CreateDt = DateTime.Now };
            Assert.True(RemotingWebServer.UploadSiteFile(swf).Result);
            WebMod mod = new WebMod();
            Frm_0_ImgWithTxt frm = new Frm_0_ImgWithTxt(mod);
            // The title lives in the nested CtrTextPiece, so the field is reached in two steps.
            Field<TextBox>(Field<CtrTextPiece>(frm, "ctrTextPiece1"), "TxtTitle").Text = "简介";
            Field<RadioButton>(frm, "radio_flash").Checked = true;
            // The handler opens a modal resource picker. The callback selects the uploaded file in
            // its list and presses OK, and the timer closes any message box meanwhile.
            WithDialogsAnswered(() => Call(frm, "linkGetFlash_LinkClicked", null, null), f =>
            {
                ListView lv = Field<ListView>(Field<CtrlSiteRes>(f, "ctrlSiteRes1"), "LView");
                // First throws if the uploaded file is missing from the list, which fails the test
                // at this point.
                lv.Items.Cast<ListViewItem>().First(i => ((SiteResInfo)i.Tag).ID == swf.ID).Selected = true;
                ClickOk(f);
            });
            ClickOk(frm);

            Assert.Equal(DialogResult.OK, frm.DialogResult);
            WebDatImgWithTxt dat = new WebDatImgWithTxt(mod.Data);
            // EmbedType 2 and the uploaded file's id must both reach the module data.
            Assert.Equal(2, dat.EmbedType);
            Assert.Equal(swf.ID, dat.EmbedID);
            // OK also stored a text piece whose RecordId is in the module's WebDsCondition. The
            // text piece and the uploaded file are both deleted from the server.
            Assert.True(RemotingWebServer.DeleteTextPiece(((WebDsCondition)mod.Condition).RecordId).Result);
            Assert.True(RemotingWebServer.DeleteSiteFile(swf.ID, 2).Result);
        }

        [Fact]
        public void TextPieceKeepsIconTagsThroughTheGridEditorAndCutsThroughItsMenu()
        {
            CtrTextPiece piece = new CtrTextPiece();
            // DataFormat is set before the text. Each line holds tab-separated cells, and the
            // second line starts with a {%...%} tag.
            piece.DataFormat = 3;
            RichTextBox txt = Field<RichTextBox>(piece, "TxtContent");
            string[] lines = { "名称:100\t价格:80", "{%Res:新%}智能音箱\t299" };
            txt.Lines = lines;
            // 辅助处理工具 opens the grid editor; its OK writes the grid back into the text.
            WithDialogsAnswered(() => Call(piece, "linkPrepair_LinkClicked", null, null), f => ClickOk(f));
            // After the grid editor's OK, the text must come back line for line, with the tabs and
            // the tag kept.
            Assert.Equal(lines, txt.Lines);

            // The text box's own context menu: 剪切 takes out the selected text.
            txt.Select(0, 2);
            // The menu item is found by its text, and PerformClick runs it as a click would.
            txt.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text.StartsWith("剪切")).PerformClick();
            // Cutting the first two characters, 名称, of 名称:100 leaves the text starting at the
            // colon.
            Assert.StartsWith(":100\t价格", txt.Text);
        }

        [Fact]
        public void ImageModuleReopensWithTheThumbnailItCached()
        {
            // The cache path is static, so it is saved here and restored in finally to keep other
            // tests on the old folder.
            string old = Program.ImageCachePath;
            // In a fresh temporary folder, the thumbnail can only exist if this dialog wrote it.
            Program.ImageCachePath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                // With EmbedType 1, EmbedID 40 and Ext png, the thumbnail is expected under the
                // name 40_thumb.png, as checked below.
                WebDatSimple dat = new WebDatSimple { EmbedType = 1, EmbedID = 40, Ext = "png", Title = "标志" };
                WebMod mod = new WebMod { Data = dat.GetModData() };
                // Creating and disposing the first dialog is enough to write the thumbnail,
                // although the dialog is never shown.
                new Frm_0_Image(mod).Dispose();
                Assert.True(File.Exists(Path.Combine(Program.ImageCachePath, "40_thumb.png")));
                using (Frm_0_Image again = new Frm_0_Image(mod))
                {
                    // The second dialog must come up with a picture in Pic1, with the cached file
                    // already in place.
                    Assert.NotNull(Field<PictureBox>(again, "Pic1").Image);
                }
            }
            finally
            {
                // Deletes the folder with everything in it before the old path is put back.
                Directory.Delete(Program.ImageCachePath, true);
                Program.ImageCachePath = old;
            }
        }
    }
}
