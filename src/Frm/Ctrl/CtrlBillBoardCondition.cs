/*
 * Edits a bill-board data source condition. SetCondition fills the database tree and, when given a
 * condition, loads its values into the controls; GetCondition reads the controls back into a new
 * condition. Selecting a tree node starts a chain of handlers: AfterSelect fetches the database's
 * classify fields, the radio handlers enable or clear the limit panel, and CmbFeild's handler
 * fills the value list. Each step in that chain reads mCnn to reselect saved choices, so mCnn is
 * shared state that must be in place before a node is selected.
 */
using System;
using System.Windows.Forms;
using Miderel.Common.Search;
using Miderel.Db.Condition;
using Miderel.Web;

namespace Miderel.Frm.Ctrl
{
    /// <summary>
    /// 排行榜的数据源条件：数据库、最近更新或按分类限定、显示条数、长度、日期和自定义母板
    /// </summary>
    internal partial class CtrlBillBoardCondition : UserControl
    {
        /// <summary>
        /// Condition of the last SetCondition; selecting a database restores its mode and
        /// classification from here.
        /// </summary>
        private BillBoardCondition mCnn;

        public CtrlBillBoardCondition()
        {
            InitializeComponent();
        }

        /// <summary>
        /// pDbList must not be null. A null condition only lists the databases.
        /// </summary>
        public void SetCondition(BillBoardCondition pCnn, DbWithClassiInfo[] pDbList)
        {
            // Each node keeps its DbWithClassiInfo in Tag, which AfterSelect and GetCondition cast
            // back.
            this.TViewDb.Nodes.Clear();
            for (int i = 0; i < pDbList.Length; i++)
            {
                TreeNode node = new TreeNode(pDbList[i].DbName);
                node.Tag = pDbList[i];
                this.TViewDb.Nodes.Add(node);
            }
            // Set before a node is selected: AfterSelect restores the mode from it.
            this.mCnn = pCnn;
            if (pCnn != null)
            {
                // CheckedChanged fires only when the state actually changes. So if the box is
                // already checked and the new condition also has a master, the master control is
                // not reloaded here.
                this.ChkUseMaster.Checked = pCnn.MstSetting != null;
                for (int i = 0; i < this.TViewDb.Nodes.Count; i++)
                {
                    // Db holds the DbId in string form, so the match is a string comparison. If no
                    // node matches, nothing is selected, the classify lists stay empty, and
                    // GetCondition will ask for a database.
                    if (pCnn.Db == ((DbWithClassiInfo)this.TViewDb.Nodes[i].Tag).DbId.ToString())
                    {
                        this.TViewDb.SelectedNode = this.TViewDb.Nodes[i];
                        break;
                    }
                }
                // NumericUpDown.Value throws outside Minimum..Maximum, so the saved values are
                // clamped first.
                if (pCnn.ListCount < this.numCount.Minimum) pCnn.ListCount = (int)this.numCount.Minimum;
                if (pCnn.ListCount > this.numCount.Maximum) pCnn.ListCount = (int)this.numCount.Maximum;
                // The clamping writes back into pCnn, so the caller's object changes too. For
                // example, a ListCount of 20000 becomes 10000, and a TitleLen of 1 becomes 2.
                this.numCount.Value = pCnn.ListCount;
                if (pCnn.TitleLen < this.numTitleLen.Minimum) pCnn.TitleLen = (int)this.numTitleLen.Minimum;
                if (pCnn.TitleLen > this.numTitleLen.Maximum) pCnn.TitleLen = (int)this.numTitleLen.Maximum;
                this.numTitleLen.Value = pCnn.TitleLen;
                this.ChkDate.Checked = pCnn.ShowDate;
                this.TxtDateFormat.Text = pCnn.DateFormat;
            }
        }

        /// <summary>
        /// Returns null after a message when no database is selected. ExplorerType 1 limits the
        /// list to a classification, 2 takes the recent records, as in DbExplorerCondition.
        /// </summary>
        public BillBoardCondition GetCondition()
        {
            if (this.TViewDb.SelectedNode == null)
            {
                MessageBox.Show("请选择数据库！");
                return null;
            }
            // A fresh object is built on each call, so MstSetting is left unset when the master
            // box is unchecked.
            BillBoardCondition cnn = new BillBoardCondition();
            if (this.ChkUseMaster.Checked)
            {
                cnn.MstSetting = this.ctrlMasterSetting1.GetMasterSetting();
            }
            if (this.radioClassify.Checked)
            {
                cnn.ExplorerType = 1;
                // If classify mode is on but no field or value is chosen, CrossID and ClassId keep
                // the defaults of a new BillBoardCondition.
                if (this.CmbFeild.SelectedItem != null)
                {
                    cnn.CrossID = ((ClassifyField)this.CmbFeild.SelectedItem).CrossId;
                }
                if (this.CmbFeildValue.SelectedItem != null)
                {
                    cnn.ClassId = ((IdName)this.CmbFeildValue.SelectedItem).ID;
                }
            }
            else
            {
                cnn.ExplorerType = 2;
            }
            // Db is written as the string form of DbId, the same form SetCondition compares
            // against.
            cnn.Db = ((DbWithClassiInfo)this.TViewDb.SelectedNode.Tag).DbId.ToString();
            cnn.ListCount = (int)this.numCount.Value;
            cnn.TitleLen = (int)this.numTitleLen.Value;
            cnn.ShowDate = this.ChkDate.Checked;
            cnn.DateFormat = this.TxtDateFormat.Text;
            return cnn;
        }

        private void TViewDb_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Back to "recent" first, which empties the lists, so the classify radio below always
            // changes state and its handler refills them for this database.
            this.radioRecent.Checked = true;
            // This runs on every selection, so each click queries the server. The fields are
            // stored in radioClassify.Tag for radioClassify_CheckedChanged to read.
            ClassifyField[] arrClassify = RemotingWebServer.GetDbClassifyFields(((DbWithClassiInfo)e.Node.Tag).DbId);
            if (arrClassify != null && arrClassify.Length > 0)
            {
                this.radioClassify.Enabled = true;
                this.radioClassify.Tag = arrClassify;
            }
            else
            {
                this.radioClassify.Enabled = false;
                this.radioClassify.Tag = null;
            }
            // mCnn's classify mode is applied to whichever database gets selected, not only the
            // saved one. The field is then reselected only if some field's CrossId matches
            // mCnn.CrossID.
            if (this.mCnn != null && this.mCnn.ExplorerType == 1 && this.radioClassify.Enabled)
            {
                this.radioClassify.Checked = true;
            }
        }

        private void radioRecent_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioRecent.Checked)
            {
                this.panelLimit1.Enabled = false;
                // Clearing both lists also drops their selections, so nothing from the previous
                // database or mode can remain selected.
                this.CmbFeild.Items.Clear();
                this.CmbFeildValue.Items.Clear();
            }
        }

        private void radioClassify_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioClassify.Checked)
            {
                this.panelLimit1.Enabled = true;
                this.CmbFeild.Items.Clear();
                if (this.radioClassify.Tag != null)
                {
                    this.CmbFeild.Items.AddRange((ClassifyField[])this.radioClassify.Tag);
                    for (int i = 0; i < this.CmbFeild.Items.Count; i++)
                    {
                        // Selecting raises CmbFeild_SelectedIndexChanged, which fills the values
                        // and reselects the saved ClassId.
                        if (this.mCnn != null && ((ClassifyField)this.CmbFeild.Items[i]).CrossId == this.mCnn.CrossID)
                        {
                            this.CmbFeild.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        private void CmbFeild_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The value list is cleared first, so switching fields never leaves values belonging
            // to the previous field.
            this.CmbFeildValue.Items.Clear();
            ClassifyField fdClassify = (ClassifyField)this.CmbFeild.SelectedItem;
            if (fdClassify != null && fdClassify.Values != null)
            {
                this.CmbFeildValue.Items.AddRange(fdClassify.Values);
                for (int j = 0; j < this.CmbFeildValue.Items.Count; j++)
                {
                    // Example: if mCnn.ClassId is 5 and the values have IDs 3, 5 and 9, index 1 is
                    // selected. With no match, nothing is selected.
                    if (this.mCnn != null && ((IdName)this.CmbFeildValue.Items[j]).ID == this.mCnn.ClassId)
                    {
                        this.CmbFeildValue.SelectedIndex = j;
                        break;
                    }
                }
            }
        }

        private void ChkUseMaster_CheckedChanged(object sender, EventArgs e)
        {
            // Each time the box is checked, the master control is reloaded from mCnn, or with null
            // when there is no saved condition. Edits made before unchecking are therefore
            // replaced when the box is checked again.
            this.ctrlMasterSetting1.Enabled = this.ChkUseMaster.Checked;
            if (this.ChkUseMaster.Checked)
            {
                this.ctrlMasterSetting1.SetMasterSetting(this.mCnn != null ? this.mCnn.MstSetting : null);
            }
        }

        private void ChkDate_CheckedChanged(object sender, EventArgs e)
        {
            // The format text is kept while the box is disabled, and GetCondition copies it
            // regardless of ShowDate.
            this.TxtDateFormat.Enabled = this.ChkDate.Checked;
        }
    }
}
