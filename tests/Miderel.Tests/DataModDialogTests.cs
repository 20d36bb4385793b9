/*
 * Drives the database-bound module dialogs and condition controls through their private fields and
 * OK handlers, then checks the condition and data strings they leave on the WebMod. Each test sets
 * the controls in the order a user would, because selecting a database fills the field and value
 * combo boxes that later steps index into. The server from ServerFixture supplies the database
 * list, the classification fields and the records. One test also creates and deletes a record
 * there. Building a second dialog or control on the same module checks that what OK stored is read
 * back into the controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Common;
using Miderel.Common.Search;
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
    /// Database-bound module settings: the slideshow dialog's OK path, the billboard condition and the
    /// list-browse conditions of a database and of the site's own groups.
    /// </summary>
    [Collection("Server")]
    public class DataModDialogTests
    {
        /// <summary>
        /// The empty constructor only receives the shared ServerFixture. The [Collection] attribute
        /// is what makes xUnit start the server before these tests run.
        /// </summary>
        public DataModDialogTests(ServerFixture pFixture)
        {
        }

        [Fact]
        public void DatapptOkStoresDatabaseAndImageSettingsAndReopensWithThem()
        {
            // The test takes the tree's last node to show the last database in this list, so the
            // stored Db is compared with that entry's DbId.
            DbWithClassiInfo[] dbs = RemotingWebServer.GetDbList(0);
            WebMod mod = new WebMod();
            mod.Name = "多图展示";
            mod.DsProvider = 2;
            mod.Title = "";
            // ModSetting picks the dialog from DsProvider and Name. Provider 2 with this name must
            // yield Frm_2_Datappt, or IsType fails before any control is touched.
            Frm_2_Datappt dlg = Assert.IsType<Frm_2_Datappt>(WebModService.ModSetting(mod));
            TreeView tv = Field<TreeView>(Field<CtrlCxDbCondition>(dlg, "ctrlCxDbCondition1"), "TViewDb");
            // Selecting the last node is what makes the condition control record that database.
            tv.SelectedNode = tv.Nodes[tv.Nodes.Count - 1];
            Field<NumericUpDown>(dlg, "NumWidth").Value = 320;
            Field<ComboBox>(dlg, "CmbShowType").SelectedIndex = 1;
            ClickOk(dlg);

            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            DbExplorerCondition cnn = Assert.IsType<DbExplorerCondition>(mod.Condition);
            Assert.Equal(dbs[dbs.Length - 1].DbId.ToString(), cnn.Db);
            Assert.True(cnn.HasThumb);
            // The image settings are read back by parsing mod.Data, so a width of 320 and show
            // type 1 prove that the dialog wrote both controls into the data string.
            WebDatDbImgList dat = new WebDatDbImgList(mod.Data);
            Assert.Equal(320, dat.With);
            Assert.Equal(1, dat.ShowTypeID);

            // Reopened and confirmed unchanged, the module keeps its database and settings.
            ClickOk(new Frm_2_Datappt(mod));
            Assert.Equal(cnn.Db, mod.Condition.Db);
            Assert.Equal(320, new WebDatDbImgList(mod.Data).With);
        }

        [Fact]
        public void BillBoardConditionKeepsChosenDatabaseAndClassification()
        {
            DbWithClassiInfo[] dbs = RemotingWebServer.GetDbList(0);
            // Picks the first database with a classification field that offers at least two
            // values, so choosing the last value differs from the first. A null field array counts
            // as none, and First throws if no database qualifies.
            DbWithClassiInfo db = dbs.First(d => (RemotingWebServer.GetDbClassifyFields(d.DbId) ?? new ClassifyField[0]).Any(f => f.Values != null && f.Values.Length > 1));
            ClassifyField[] fields = RemotingWebServer.GetDbClassifyFields(db.DbId);
            // The last such field is chosen. Its index in fields is used directly as the CmbFeild
            // index below, so the combo box is expected to list the fields in the same order.
            int fi = Array.FindLastIndex(fields, f => f.Values != null && f.Values.Length > 1);

            // A tree raises AfterSelect only once it has a window handle, as when the dialog shows.
            CtrlBillBoardCondition ctrl = new CtrlBillBoardCondition();
            ctrl.CreateControl();
            // A null condition with the list fills the tree without a prior choice. Nodes are
            // taken to follow the order of dbs, hence the IndexOf below.
            ctrl.SetCondition(null, dbs);
            TreeView tv = Field<TreeView>(ctrl, "TViewDb");
            tv.SelectedNode = tv.Nodes[Array.IndexOf(dbs, db)];
            Field<RadioButton>(ctrl, "radioClassify").Checked = true;
            Field<ComboBox>(ctrl, "CmbFeild").SelectedIndex = fi;
            ComboBox values = Field<ComboBox>(ctrl, "CmbFeildValue");
            values.SelectedIndex = values.Items.Count - 1;
            // The expected values are taken from fields rather than written out, so they follow
            // whatever the server's seed holds.
            BillBoardCondition cnn = ctrl.GetCondition();

            Assert.Equal(db.DbId.ToString(), cnn.Db);
            Assert.Equal(1, cnn.ExplorerType);
            Assert.Equal(fields[fi].CrossId, cnn.CrossID);
            Assert.Equal(fields[fi].Values[fields[fi].Values.Length - 1].ID, cnn.ClassId);

            // Set back into a new control, the condition comes out the same.
            CtrlBillBoardCondition again = new CtrlBillBoardCondition();
            // SetCondition runs before CreateControl here, the reverse of the first control, and
            // the round trip must still match on all four values.
            again.SetCondition(cnn, dbs);
            again.CreateControl();
            BillBoardCondition back = again.GetCondition();
            Assert.Equal(cnn.Db, back.Db);
            Assert.Equal(cnn.ExplorerType, back.ExplorerType);
            Assert.Equal(cnn.CrossID, back.CrossID);
            Assert.Equal(cnn.ClassId, back.ClassId);
        }

        [Fact]
        public void DataExplorerSwitchedFromAggregationToClassifySavesBeforeAFieldIsPicked()
        {
            WebMod mod = new WebMod { Name = "列表浏览", DsProvider = 2, Title = "" };
            Frm_2_DataExplorer dlg = new Frm_2_DataExplorer(mod);
            CtrlCxDbCondition ctrl = Field<CtrlCxDbCondition>(dlg, "ctrlCxDbCondition1");
            TreeView tv = Field<TreeView>(ctrl, "TViewDb");
            IntPtr handle = tv.Handle; // A tree raises AfterSelect only once it has a window handle.
            // The node is found by the DbId in its Tag rather than by position, so the test does
            // not depend on where that database sits in the list.
            tv.SelectedNode = tv.Nodes.Cast<TreeNode>().First(n => ((DbWithClassiInfo)n.Tag).DbId == SysDbDefines.产品库标识);
            // Aggregation mode with a field and a value chosen leaves a selection in both combo
            // boxes before the switch.
            Field<RadioButton>(ctrl, "radioAggregation").Checked = true;
            Field<ComboBox>(ctrl, "CmbFeild").SelectedIndex = 0;
            Field<ComboBox>(ctrl, "CmbFeildValue").SelectedIndex = 0;
            // Switching to classify without picking a field is the case under test, and OK must
            // still save.
            Field<RadioButton>(ctrl, "radioClassify").Checked = true;
            ClickOk(dlg);

            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            DbExplorerCondition cnn = Assert.IsType<DbExplorerCondition>(mod.Condition);
            // The saved condition must have ExplorerType 1 and a ClassId of 0, since no
            // classification field was chosen.
            Assert.Equal(1, cnn.ExplorerType);
            Assert.Equal(0u, cnn.ClassId);
        }

        [Fact]
        public void DbNavigateOfAnAggregationFieldSwitchedToCustomLevelsPicksNoLevel()
        {
            WebMod mod = new WebMod { Name = "浏览导航", DsProvider = 2, Title = "" };
            // The dialog opens on this saved condition for the product database rather than on an
            // empty one.
            mod.Condition = new DbExplorerCondition { Db = SysDbDefines.产品库标识.ToString(), ExplorerType = 6, FdIndex = 30 };
            Frm_2_DbNavigate dlg = new Frm_2_DbNavigate(mod);
            CtrlCxDbCondition3 ctrl = Field<CtrlCxDbCondition3>(dlg, "ctrlCxDbCondition31");
            Field<RadioButton>(ctrl, "radioCustom").Checked = true;
            // After switching to custom levels, no field may stay selected. An index of -1 is the
            // combo box's value for no selection.
            Assert.Equal(-1, Field<ComboBox>(ctrl, "CmbFeild").SelectedIndex);
        }

        [Fact]
        public void SiteDataExplorerReopensOnAGroupNamedWithCapitals()
        {
            int db = SysDbDefines.资讯库标识;
            // A random six-character suffix keeps the group unique on each run, and its capital
            // letters are the case being checked.
            string group = "/VIP专区" + Guid.NewGuid().ToString("N").Substring(0, 6);
            CRecord rec = new CRecord { Meta = new string[10] };
            rec.Meta[0] = "会员通知";
            rec.Meta[1] = group;
            // The record is created so that the group exists on the server before the dialog
            // opens.
            ReturnInfo ri = RemotingWebServer.CreateRecord(db, rec);
            Assert.True(ri.Result, ri.Info);

            WebMod mod = new WebMod { Name = "列表浏览", DsProvider = 1, Title = "" };
            mod.Condition = new SiteDataExplorerCondition { Db = db.ToString(), Group = group };
            Frm_1_SiteDataExplorer dlg = new Frm_1_SiteDataExplorer(mod);
            ClickOk(dlg);
            // OK must write the group back with its capitals unchanged.
            Assert.Equal(group, ((SiteDataExplorerCondition)mod.Condition).Group);
            // CreateRecord returns the new id as text in Info. It is parsed here to delete the
            // record again.
            Assert.True(RemotingWebServer.DeleteRecord(db, uint.Parse(ri.Info), group).Result);
        }
    }
}
