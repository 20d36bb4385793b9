using System;
using System.Reflection;
using System.Windows.Forms;
using Miderel.Db.Meta;
using Miderel.Mod;
using Miderel.Mod.Styles;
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
            Frm_0_IFrame frm = new Frm_0_IFrame(mod);
            Field<TextBox>(frm, "TxtTitle").Text = "天气";
            Field<TextBox>(frm, "TxtUrl").Text = "http://example.com/w?a=1";
            Field<NumericUpDown>(frm, "NumHeight").Value = 320;
            Field<CheckBox>(frm, "ChkScroll").Checked = true;
            ClickOk(frm);

            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(8, mod.DataFormat);
            Assert.Equal("天气", mod.Title);
            WebDatIframe dat = new WebDatIframe(mod.Data);
            Assert.Equal("http://example.com/w?a=1", dat.Url);
            Assert.Equal(320, dat.Height);
            Assert.True(dat.CanScroll);
            Assert.Equal(320m, Field<NumericUpDown>(new Frm_0_IFrame(mod), "NumHeight").Value);
        }

        [Fact]
        public void ModSettingOpensTheDialogOfEachProviderAndName()
        {
            WebDatSimple flash = new WebDatSimple();
            flash.EmbedType = 2;
            flash.Title = "";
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
                Assert.True((Type)pair[3] == (frm == null ? null : frm.GetType()), pair[0] + " " + pair[1]);
                if (frm != null)
                {
                    frm.Dispose();
                }
            }
        }
    }
}
