/*
 * Edits a DbExplorerCondition through a check-box tree of databases, a pair of mode radio buttons
 * and an embedded master-setting control. SetCondition rebuilds the tree from the supplied
 * database list, then restores the mode, the checks and the master flag from the given condition
 * and keeps that condition in mCnn. GetCondition builds a fresh condition from the current UI
 * state. The check box handler reads mCnn to reload the master setting, so SetCondition should run
 * before the user toggles that box.
 */
namespace Miderel.Frm.Ctrl
{
    using Miderel.Common.Search;
    using Miderel.Db.Condition;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    internal partial class CtrlCxDbCondition2 : UserControl
    {
        /// <summary>
        /// Condition last passed to SetCondition; null until then or when null was passed. It is
        /// used only to seed the master setting when the check box is turned on.
        /// </summary>
        private DbExplorerCondition mCnn;

        public CtrlCxDbCondition2()
        {
            this.InitializeComponent();
        }

        public DbExplorerCondition GetCondition()
        {
            DbExplorerCondition condition = new DbExplorerCondition();
            // When the box is unchecked, MstSetting keeps its default, and SetCondition reads that
            // back as unchecked.
            if (this.ChkUseMaster.Checked)
            {
                condition.MstSetting = this.ctrlMasterSetting1.GetMasterSetting();
            }
            if (this.radioSearch.Checked)
            {
                condition.ExplorerType = 0x80;
            }
            else
            {
                condition.ExplorerType = 0x81;
            }
            // Collects the DbId of each checked top-level node, so checked ids 3 and 7 give "3;7"
            // and no checks give an empty string. Tags must be DbWithClassiInfo, as SetCondition
            // assigns them.
            List<string> list = new List<string>();
            for (int i = 0; i < this.TViewDb.Nodes.Count; i++)
            {
                if (this.TViewDb.Nodes[i].Checked)
                {
                    list.Add(((DbWithClassiInfo)this.TViewDb.Nodes[i].Tag).DbId.ToString());
                }
            }
            condition.Db = string.Join(";", list.ToArray());
            return condition;
        }

        public void SetCondition(DbExplorerCondition pCnn, DbWithClassiInfo[] pDbList)
        {
            // Clearing first stops repeated calls from duplicating nodes. pDbList must be
            // non-null.
            this.TViewDb.Nodes.Clear();
            this.mCnn = pCnn;
            for (int i = 0; i < pDbList.Length; i++)
            {
                TreeNode node = new TreeNode(pDbList[i].DbName, 0, 0) {
                    Tag = pDbList[i]
                };
                this.TViewDb.Nodes.Add(node);
            }
            if (pCnn != null)
            {
                // An ExplorerType other than 0x80 or 0x81 leaves the radio buttons as they were.
                if (pCnn.ExplorerType == 0x80)
                {
                    this.radioSearch.Checked = true;
                }
                else if (pCnn.ExplorerType == 0x81)
                {
                    this.radioExplore.Checked = true;
                }
                // A change in Checked raises ChkUseMaster_CheckedChanged, which loads
                // pCnn.MstSetting because mCnn was assigned above.
                this.ChkUseMaster.Checked = pCnn.MstSetting != null;
                // Db must be non-null here. A node is checked when its id matches a split part;
                // parts with no matching node are ignored.
                string[] strArray = pCnn.Db.Split(new char[] { ';' });
                for (int j = 0; j < this.TViewDb.Nodes.Count; j++)
                {
                    for (int k = 0; k < strArray.Length; k++)
                    {
                        if (strArray[k] == ((DbWithClassiInfo)this.TViewDb.Nodes[j].Tag).DbId.ToString())
                        {
                            this.TViewDb.Nodes[j].Checked = true;
                            break;
                        }
                    }
                }
            }
        }

        private void ChkUseMaster_CheckedChanged(object sender, EventArgs e)
        {
            this.ctrlMasterSetting1.Enabled = this.ChkUseMaster.Checked;
            // Unchecking only disables the master control and leaves its content, which
            // GetCondition then ignores.
            if (this.ChkUseMaster.Checked)
            {
                if (this.mCnn != null)
                {
                    this.ctrlMasterSetting1.SetMasterSetting(this.mCnn.MstSetting);
                }
                else
                {
                    this.ctrlMasterSetting1.SetMasterSetting(null);
                }
            }
        }
    }
}
