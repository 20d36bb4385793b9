/*
 * A WinForms user control that edits a DbExplorerCondition. SetCondition fills the tree with one
 * node per database and stores the incoming condition in mCnn. It then copies the condition's
 * values into the controls. Selecting a node fetches that database's aggregation and classify
 * fields from RemotingWebServer and caches them in the radio buttons' Tag. It then re-checks the
 * stored mode, whose CheckedChanged handler refills CmbFeild and preselects the stored field.
 * GetCondition reads the control state back into a new condition object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Miderel.Db;
using Miderel.Common.Search;
using Miderel.Db.Condition;

namespace Miderel.Frm.Ctrl
{
    internal class CtrlCxDbCondition3 : UserControl
    {
        /// <summary>
        /// Condition given to SetCondition, null until then. The selection, radio and
        /// master-setting handlers read it to restore stored choices. GetCondition never writes to
        /// it.
        /// </summary>
        private DbExplorerCondition mCnn = null;

        private IContainer components;
        private SplitContainer splitContainer1;
        private GroupBox groupBox2;
        private TreeView TViewDb;
        private GroupBox groupBox4;
        private Label label11;
        private NumericUpDown numTitleLen;
        private Label label6;
        private CheckBox ChkDate;
        private NumericUpDown numCount;
        private Label label5;
        private ComboBox CmbFeild;
        private Label label4;
        private ImageList imageList1;
        private RadioButton radioAggregation;
        private RadioButton radioClassify;
        private Panel panelViewRecord;
        private Panel panel2;
        private RadioButton radioCustom;
        private Panel panel3;
        private ToolTip toolTip1;
        private RadioButton radioAggregationSearch;
        private RadioButton radioClassifySearch;
        private CtrlMasterSetting ctrlMasterSetting1;
        private CheckBox ChkUseMaster;

        public CtrlCxDbCondition3()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both aggregation radios share radioAggregation_CheckedChanged, and both classify radios
        /// share radioClassify_CheckedChanged. All five radios sit in panelViewRecord, so only one
        /// can be checked at a time. numCount allows 0 to 10000 (default 8), numTitleLen allows 2
        /// to 200 (default 36), and ctrlMasterSetting1 starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CtrlCxDbCondition3));
            splitContainer1 = new SplitContainer();
            groupBox2 = new GroupBox();
            TViewDb = new TreeView();
            imageList1 = new ImageList(components);
            ChkUseMaster = new CheckBox();
            ctrlMasterSetting1 = new CtrlMasterSetting();
            panel3 = new Panel();
            groupBox4 = new GroupBox();
            panelViewRecord = new Panel();
            radioAggregationSearch = new RadioButton();
            radioClassifySearch = new RadioButton();
            radioCustom = new RadioButton();
            label4 = new Label();
            radioAggregation = new RadioButton();
            radioClassify = new RadioButton();
            CmbFeild = new ComboBox();
            panel2 = new Panel();
            label5 = new Label();
            ChkDate = new CheckBox();
            label6 = new Label();
            numCount = new NumericUpDown();
            numTitleLen = new NumericUpDown();
            label11 = new Label();
            toolTip1 = new ToolTip(components);
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox4.SuspendLayout();
            panelViewRecord.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)numCount).BeginInit();
            ((ISupportInitialize)numTitleLen).BeginInit();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(5, 5);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(groupBox2);
            splitContainer1.Panel2.Controls.Add(ChkUseMaster);
            splitContainer1.Panel2.Controls.Add(ctrlMasterSetting1);
            splitContainer1.Panel2.Controls.Add(panel3);
            splitContainer1.Panel2.Controls.Add(groupBox4);
            splitContainer1.Size = new Size(572, 326);
            splitContainer1.SplitterDistance = 181;
            splitContainer1.TabIndex = 53;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(TViewDb);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new Point(0, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(181, 326);
            groupBox2.TabIndex = 47;
            groupBox2.TabStop = false;
            groupBox2.Text = "数据库：";
            // 
            // TViewDb
            // 
            TViewDb.Dock = DockStyle.Fill;
            TViewDb.FullRowSelect = true;
            TViewDb.HideSelection = false;
            TViewDb.ImageIndex = 0;
            TViewDb.ImageList = imageList1;
            TViewDb.ItemHeight = 18;
            TViewDb.Location = new Point(3, 17);
            TViewDb.Name = "TViewDb";
            TViewDb.SelectedImageIndex = 0;
            TViewDb.Size = new Size(175, 306);
            TViewDb.TabIndex = 2;
            TViewDb.AfterSelect += new TreeViewEventHandler(TViewDb_AfterSelect);
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "特色库");
            // 
            // ChkUseMaster
            // 
            ChkUseMaster.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ChkUseMaster.AutoSize = true;
            ChkUseMaster.Location = new Point(276, 163);
            ChkUseMaster.Name = "ChkUseMaster";
            ChkUseMaster.Size = new Size(108, 16);
            ChkUseMaster.TabIndex = 74;
            ChkUseMaster.Text = "启用自定义母板";
            ChkUseMaster.UseVisualStyleBackColor = true;
            ChkUseMaster.CheckedChanged += new EventHandler(ChkUseMaster_CheckedChanged);
            // 
            // ctrlMasterSetting1
            // 
            ctrlMasterSetting1.Dock = DockStyle.Fill;
            ctrlMasterSetting1.Enabled = false;
            ctrlMasterSetting1.Location = new Point(0, 162);
            ctrlMasterSetting1.Name = "ctrlMasterSetting1";
            ctrlMasterSetting1.Size = new Size(387, 164);
            ctrlMasterSetting1.TabIndex = 61;
            // 
            // panel3
            // 
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 157);
            panel3.Name = "panel3";
            panel3.Size = new Size(387, 5);
            panel3.TabIndex = 60;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(panelViewRecord);
            groupBox4.Controls.Add(panel2);
            groupBox4.Dock = DockStyle.Top;
            groupBox4.Location = new Point(0, 0);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(387, 157);
            groupBox4.TabIndex = 48;
            groupBox4.TabStop = false;
            groupBox4.Text = "数据源限定";
            // 
            // panelViewRecord
            // 
            panelViewRecord.Controls.Add(radioAggregationSearch);
            panelViewRecord.Controls.Add(radioClassifySearch);
            panelViewRecord.Controls.Add(radioCustom);
            panelViewRecord.Controls.Add(label4);
            panelViewRecord.Controls.Add(radioAggregation);
            panelViewRecord.Controls.Add(radioClassify);
            panelViewRecord.Controls.Add(CmbFeild);
            panelViewRecord.Dock = DockStyle.Fill;
            panelViewRecord.Location = new Point(3, 17);
            panelViewRecord.Name = "panelViewRecord";
            panelViewRecord.Size = new Size(381, 81);
            panelViewRecord.TabIndex = 69;
            // 
            // radioAggregationSearch
            // 
            radioAggregationSearch.AutoSize = true;
            radioAggregationSearch.Location = new Point(131, 33);
            radioAggregationSearch.Name = "radioAggregationSearch";
            radioAggregationSearch.Size = new Size(107, 16);
            radioAggregationSearch.TabIndex = 70;
            radioAggregationSearch.Text = "按聚合限定搜索";
            radioAggregationSearch.UseVisualStyleBackColor = true;
            radioAggregationSearch.CheckedChanged += new EventHandler(radioAggregation_CheckedChanged);
            // 
            // radioClassifySearch
            // 
            radioClassifySearch.AutoSize = true;
            radioClassifySearch.Location = new Point(14, 33);
            radioClassifySearch.Name = "radioClassifySearch";
            radioClassifySearch.Size = new Size(107, 16);
            radioClassifySearch.TabIndex = 69;
            radioClassifySearch.Text = "按分类限定搜索";
            radioClassifySearch.UseVisualStyleBackColor = true;
            radioClassifySearch.CheckedChanged += new EventHandler(radioClassify_CheckedChanged);
            // 
            // radioCustom
            // 
            radioCustom.AutoSize = true;
            radioCustom.Location = new Point(244, 11);
            radioCustom.Name = "radioCustom";
            radioCustom.Size = new Size(119, 16);
            radioCustom.TabIndex = 68;
            radioCustom.Text = "按自定义层级导航";
            radioCustom.UseVisualStyleBackColor = true;
            radioCustom.CheckedChanged += new EventHandler(radioCustom_CheckedChanged);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(12, 59);
            label4.Name = "label4";
            label4.Size = new Size(53, 12);
            label4.TabIndex = 47;
            label4.Text = "限定项：";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // radioAggregation
            // 
            radioAggregation.AutoSize = true;
            radioAggregation.Location = new Point(131, 11);
            radioAggregation.Name = "radioAggregation";
            radioAggregation.Size = new Size(107, 16);
            radioAggregation.TabIndex = 67;
            radioAggregation.Text = "按聚合限定浏览";
            radioAggregation.UseVisualStyleBackColor = true;
            radioAggregation.CheckedChanged += new EventHandler(radioAggregation_CheckedChanged);
            // 
            // radioClassify
            // 
            radioClassify.AutoSize = true;
            radioClassify.Checked = true;
            radioClassify.Location = new Point(14, 11);
            radioClassify.Name = "radioClassify";
            radioClassify.Size = new Size(107, 16);
            radioClassify.TabIndex = 66;
            radioClassify.TabStop = true;
            radioClassify.Text = "按分类限定浏览";
            radioClassify.UseVisualStyleBackColor = true;
            radioClassify.CheckedChanged += new EventHandler(radioClassify_CheckedChanged);
            // 
            // CmbFeild
            // 
            CmbFeild.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            CmbFeild.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbFeild.FormattingEnabled = true;
            CmbFeild.Location = new Point(71, 55);
            CmbFeild.MaxDropDownItems = 25;
            CmbFeild.Name = "CmbFeild";
            CmbFeild.Size = new Size(292, 20);
            CmbFeild.TabIndex = 48;
            // 
            // panel2
            // 
            panel2.Controls.Add(label5);
            panel2.Controls.Add(ChkDate);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(numCount);
            panel2.Controls.Add(numTitleLen);
            panel2.Controls.Add(label11);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(3, 98);
            panel2.Name = "panel2";
            panel2.Size = new Size(381, 56);
            panel2.TabIndex = 73;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(12, 8);
            label5.Name = "label5";
            label5.Size = new Size(65, 12);
            label5.TabIndex = 62;
            label5.Text = "显示条数：";
            // 
            // ChkDate
            // 
            ChkDate.AutoSize = true;
            ChkDate.Location = new Point(145, 9);
            ChkDate.Name = "ChkDate";
            ChkDate.Size = new Size(96, 16);
            ChkDate.TabIndex = 60;
            ChkDate.Text = "显示更新日期";
            ChkDate.UseVisualStyleBackColor = true;
            ChkDate.Visible = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(12, 35);
            label6.Name = "label6";
            label6.Size = new Size(65, 12);
            label6.TabIndex = 63;
            label6.Text = "显示长度：";
            // 
            // numCount
            // 
            numCount.Location = new Point(83, 6);
            numCount.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numCount.Name = "numCount";
            numCount.Size = new Size(54, 21);
            numCount.TabIndex = 59;
            numCount.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // numTitleLen
            // 
            numTitleLen.Location = new Point(83, 33);
            numTitleLen.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            numTitleLen.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            numTitleLen.Name = "numTitleLen";
            numTitleLen.Size = new Size(54, 21);
            numTitleLen.TabIndex = 61;
            numTitleLen.Value = new decimal(new int[] { 36, 0, 0, 0 });
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label11.ForeColor = Color.DodgerBlue;
            label11.Location = new Point(143, 37);
            label11.Name = "label11";
            label11.Size = new Size(119, 12);
            label11.TabIndex = 65;
            label11.Text = "注：汉字长度计数为2";
            label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // CtrlCxDbCondition3
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainer1);
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Name = "CtrlCxDbCondition3";
            Padding = new Padding(5);
            Size = new Size(582, 336);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            splitContainer1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            panelViewRecord.ResumeLayout(false);
            panelViewRecord.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((ISupportInitialize)numCount).EndInit();
            ((ISupportInitialize)numTitleLen).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Rebuilds the tree with one root node per pDbList entry, keeping the entry in the node's
        /// Tag. When pCnn is not null, it also mirrors pCnn into the controls.
        /// </summary>
        public void SetCondition(DbExplorerCondition pCnn, DbWithClassiInfo[] pDbList)
        {
            // Assigned first because setting ChkUseMaster.Checked and TViewDb.SelectedNode below
            // raises handlers that read mCnn.
            mCnn = pCnn;

            TViewDb.Nodes.Clear();

            for (int i = 0; i < pDbList.Length; i++)
            {
                TreeNode node = new TreeNode(pDbList[i].DbName, 0, 0);
                node.Tag = pDbList[i];
                TViewDb.Nodes.Add(node);
            }

            if (pCnn != null)
            {
                // The CheckedChanged handler that loads the master settings fires only when this
                // value actually changes.
                ChkUseMaster.Checked = (pCnn.MstSetting != null);
                
                for (int i = 0; i < TViewDb.Nodes.Count; i++)
                {
                    // pCnn.Db is compared with the text form of DbId. Selecting the node raises
                    // TViewDb_AfterSelect, which loads the field lists. With no match, no node is
                    // selected and CmbFeild stays empty.
                    if (pCnn.Db == ((DbWithClassiInfo)TViewDb.Nodes[i].Tag).DbId.ToString())
                    {
                        TViewDb.SelectedNode = TViewDb.Nodes[i];
                        break;
                    }
                }

                // Clamps pCnn itself before assigning, because an out-of-range NumericUpDown.Value
                // throws ArgumentOutOfRangeException. For example, 20000 becomes 10000 and -3
                // becomes 0.
                if (pCnn.ListCount < numCount.Minimum)
                {
                    pCnn.ListCount = (int)numCount.Minimum;
                }

                if (pCnn.ListCount > numCount.Maximum)
                {
                    pCnn.ListCount = (int)numCount.Maximum;
                }

                numCount.Value = pCnn.ListCount;

                ChkDate.Checked = pCnn.ShowDate;

                // Same clamp for the title length: 1 becomes 2 and 500 becomes 200.
                if (pCnn.TitleLen < numTitleLen.Minimum)
                {
                    pCnn.TitleLen = (int)numTitleLen.Minimum;
                }

                if (pCnn.TitleLen > numTitleLen.Maximum)
                {
                    pCnn.TitleLen = (int)numTitleLen.Maximum;
                }

                numTitleLen.Value = pCnn.TitleLen;
            }
        }

        /// <summary>
        /// Builds a fresh condition. If no database is selected, it shows a message and returns
        /// null. The checked radio sets ExplorerType: aggregation search 3, classify search 4,
        /// custom 5, aggregation 6, classify 7.
        /// </summary>
        public DbExplorerCondition GetCondition()
        {
            DbExplorerCondition pCnn = new DbExplorerCondition();

            if (ChkUseMaster.Checked)
            {
                // Read before the database check, so it is discarded when that check returns null.
                pCnn.MstSetting = ctrlMasterSetting1.GetMasterSetting();
            }

            if (TViewDb.SelectedNode == null)
            {
                MessageBox.Show("请选择数据库！");
                return null;
            }

            if (radioAggregationSearch.Checked)
            {
                pCnn.ExplorerType = 3;

                // With no item chosen, FdIndex or CrossID keeps whatever value a new
                // DbExplorerCondition starts with.
                if (CmbFeild.SelectedItem != null)
                {
                    pCnn.FdIndex = ((AggregationField)CmbFeild.SelectedItem).FdIndex;
                }
            }
            else if (radioClassifySearch.Checked)
            {
                pCnn.ExplorerType = 4;

                if (CmbFeild.SelectedItem != null)
                {
                    pCnn.CrossID = ((ClassifyField)CmbFeild.SelectedItem).CrossId;
                }
            }
            else if (radioAggregation.Checked)
            {
                pCnn.ExplorerType = 6;

                if (CmbFeild.SelectedItem != null)
                {
                    pCnn.FdIndex = ((AggregationField)CmbFeild.SelectedItem).FdIndex;
                }
            }
            else if (radioClassify.Checked)
            {
                pCnn.ExplorerType = 7;

                if (CmbFeild.SelectedItem != null)
                {
                    pCnn.CrossID = ((ClassifyField)CmbFeild.SelectedItem).CrossId;
                }
            }
            else if (radioCustom.Checked)
            {
                pCnn.ExplorerType = 5;

                // Stores the list index rather than the letter: 0 is the blank entry, 1 is A, 26
                // is Z, and -1 means nothing is selected. radioCustom_CheckedChanged uses the same
                // index to restore the choice.
                pCnn.FdIndex = CmbFeild.SelectedIndex;
            }

            // Stored in the same string form that SetCondition compares against.
            pCnn.Db = ((DbWithClassiInfo)TViewDb.SelectedNode.Tag).DbId.ToString();
            pCnn.ListCount = (int)numCount.Value;
            pCnn.ShowDate = ChkDate.Checked;
            pCnn.TitleLen = (int)numTitleLen.Value;

            return pCnn;
        }

        /// <summary>
        /// Runs on every selection, including the one made by SetCondition. The fetched arrays are
        /// cached only on radioAggregation and radioClassify, and the matching Search radios read
        /// those same caches through the shared handlers. A database without fields of a kind gets
        /// both radios of that kind disabled.
        /// </summary>
        private void TViewDb_AfterSelect(object sender, TreeViewEventArgs e)
        {
            CmbFeild.Items.Clear();

            AggregationField[] fds = Miderel.Web.RemotingWebServer.GetDbAggregationFields(((DbWithClassiInfo)e.Node.Tag).DbId);

            if (fds != null && fds.Length > 0)
            {
                radioAggregation.Enabled = true;
                radioAggregation.Tag = fds;

                radioAggregationSearch.Enabled = true;
            }
            else
            {
                radioAggregation.Enabled = false;
                radioAggregation.Tag = null;

                radioAggregationSearch.Enabled = false;
            }

            ClassifyField[] fds1 = Miderel.Web.RemotingWebServer.GetDbClassifyFields(((DbWithClassiInfo)e.Node.Tag).DbId);

            if (fds1 != null && fds1.Length > 0)
            {

                radioClassify.Enabled = true;
                radioClassify.Tag = fds1;

                radioClassifySearch.Enabled = true;
            }
            else
            {
                radioClassify.Enabled = false;
                radioClassify.Tag = null;

                radioClassifySearch.Enabled = false;
            }

            // Restoring a stored mode: when the target radio is already checked, setting Checked
            // raises no event, so the handler is called directly to refill the list for the newly
            // selected database.
            if (mCnn != null)
            {
                if (mCnn.ExplorerType == 3)
                {
                    if (radioAggregationSearch.Checked)
                    {
                        radioAggregation_CheckedChanged(null, null);
                    }
                    else
                    {
                        radioAggregationSearch.Checked = true;
                    }
                }
                else if (mCnn.ExplorerType == 4)
                {
                    if (radioClassifySearch.Checked)
                    {
                        radioClassify_CheckedChanged(null, null);
                    }
                    else
                    {
                        radioClassifySearch.Checked = true;
                    }
                }
                if (mCnn.ExplorerType == 6)
                {
                    if (radioAggregation.Checked)
                    {
                        radioAggregation_CheckedChanged(null, null);
                    }
                    else
                    {
                        radioAggregation.Checked = true;
                    }
                }
                else if (mCnn.ExplorerType == 7)
                {
                    if (radioClassify.Checked)
                    {
                        radioClassify_CheckedChanged(null, null);
                    }
                    else
                    {
                        radioClassify.Checked = true;
                    }
                }
                else if (mCnn.ExplorerType == 5)
                {
                    if (radioCustom.Checked)
                    {
                        radioCustom_CheckedChanged(null, null);
                    }
                    else
                    {
                        radioCustom.Checked = true;
                    }
                }
            }
            else
            {
                // With no stored condition, classify browsing is the default. The direct call
                // covers the case where the radio was already checked.
                radioClassify.Checked = true;
                radioClassify_CheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// The guard skips the event raised by the radio being unchecked. Fields come from the
        /// cache filled in TViewDb_AfterSelect, and the item whose CrossId equals mCnn.CrossID is
        /// preselected. If nothing matches, no item is selected.
        /// </summary>
        private void radioClassify_CheckedChanged(object sender, EventArgs e)
        {
            if (radioClassify.Checked || radioClassifySearch.Checked)
            {
                CmbFeild.Items.Clear();

                if (radioClassify.Tag != null)
                {
                    ClassifyField[] fds = (ClassifyField[])radioClassify.Tag;

                    CmbFeild.Items.AddRange(fds);
                    for (int i = 0; i < CmbFeild.Items.Count; i++)
                    {
                        if (mCnn != null)
                        {
                            if (((ClassifyField)CmbFeild.Items[i]).CrossId == mCnn.CrossID)
                            {
                                CmbFeild.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors radioClassify_CheckedChanged, but uses aggregation fields and matches on
        /// FdIndex.
        /// </summary>
        private void radioAggregation_CheckedChanged(object sender, EventArgs e)
        {
            if (radioAggregation.Checked || radioAggregationSearch.Checked)
            {
                CmbFeild.Items.Clear();

                if (radioAggregation.Tag != null)
                {
                    AggregationField[] fds = (AggregationField[])radioAggregation.Tag;

                    CmbFeild.Items.AddRange(fds);
                    for (int i = 0; i < CmbFeild.Items.Count; i++)
                    {
                        if (mCnn != null)
                        {
                            if (((AggregationField)CmbFeild.Items[i]).FdIndex == mCnn.FdIndex)
                            {
                                CmbFeild.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills a blank entry plus the letters A to Z, giving 27 items at indexes 0 to 26. The
        /// stored index is restored only when the stored condition is of the custom type 5.
        /// </summary>
        private void radioCustom_CheckedChanged(object sender, EventArgs e)
        {
            if (radioCustom.Checked)
            {
                CmbFeild.Items.Clear();

                CmbFeild.Items.Add("");

                char c = 'A';
                // Adding i from 0 to 25 to 'A' yields 'A' through 'Z'.
                for (int i = 0; i < 26; i++)
                {
                    CmbFeild.Items.Add(((char)(c + i)).ToString());
                }

                if (mCnn != null && mCnn.ExplorerType == 5)
                {
                    CmbFeild.SelectedIndex = mCnn.FdIndex;
                }
            }
        }

        /// <summary>
        /// Enables the master panel to match the checkbox. On checking, it loads the stored
        /// MstSetting, or null when there is no stored condition. Unchecking leaves the panel's
        /// contents, but GetCondition then ignores them.
        /// </summary>
        private void ChkUseMaster_CheckedChanged(object sender, EventArgs e)
        {
            ctrlMasterSetting1.Enabled = ChkUseMaster.Checked;

            if (ChkUseMaster.Checked)
            {
                if (mCnn != null)
                {
                    ctrlMasterSetting1.SetMasterSetting(mCnn.MstSetting);
                }
                else
                {
                    ctrlMasterSetting1.SetMasterSetting(null);
                }
            }
        }
    }
}
