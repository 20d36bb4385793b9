/*
 * Edits a DbExplorerCondition in a WinForms user control. A tree on the left lists databases; on
 * the right the user picks a recent, classify or aggregation limit and sets the list count, title
 * length, date format and an optional master setting. SetCondition fills the tree and stores the
 * condition in mCnn, then selects the matching node. Selecting a node raises TViewDb_AfterSelect,
 * which fetches the database's fields, caches them in the radio buttons' Tag and restores the
 * saved mode. The radio handlers fill CmbFeild, and CmbFeild's handler fills CmbFeildValue, each
 * preselecting the entry that matches mCnn. GetCondition reads the controls back into a new
 * condition.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Miderel.Common;
using Miderel.Common.Search;
using Miderel.Db;
using Miderel.Db.Condition;
using Miderel.Web;

namespace Miderel.Frm.Ctrl
{
    /// <summary>
    /// UI "特色库-搜索"条件部分
    /// </summary>
    internal class CtrlCxDbCondition : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Designer container that owns imageList1 and toolTip1, so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 数据库链接条件
        /// </summary>
        private DbExplorerCondition mCnn;

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TreeView TViewDb;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numTitleLen;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox ChkDate;
        private System.Windows.Forms.NumericUpDown numCount;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Holds AggregationField or ClassifyField items depending on which radio button is
        /// checked, so every cast of SelectedItem is chosen by the radio state.
        /// </summary>
        private System.Windows.Forms.ComboBox CmbFeild;
        private System.Windows.Forms.ComboBox CmbFeildValue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Starts disabled, as does radioClassify; TViewDb_AfterSelect enables each only when the
        /// selected database returns fields for it, and stores those fields in its Tag.
        /// </summary>
        private System.Windows.Forms.RadioButton radioAggregation;
        private System.Windows.Forms.RadioButton radioClassify;
        private System.Windows.Forms.RadioButton radioRecent;
        private System.Windows.Forms.Panel panelViewRecord;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelLimit1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Starts disabled and is enabled only while ChkUseMaster is checked.
        /// </summary>
        private CtrlMasterSetting ctrlMasterSetting1;
        private System.Windows.Forms.CheckBox ChkUseMaster;
        private System.Windows.Forms.CheckBox ChkMore;
        /// <summary>
        /// Enabled only while ChkDate is checked; it defaults to the yyyy-MM-dd pattern.
        /// </summary>
        private System.Windows.Forms.TextBox TxtDateFormat;

        #region 构造方法
        public CtrlCxDbCondition()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the child controls are disposed by the
            // base call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Sets numCount to 0..10000 with a default of 8, and numTitleLen to 2..200 with a default
        /// of 36; radioRecent starts checked, so the limit panel starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlCxDbCondition));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TViewDb = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ChkUseMaster = new System.Windows.Forms.CheckBox();
            this.ctrlMasterSetting1 = new CtrlMasterSetting();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ChkMore = new System.Windows.Forms.CheckBox();
            this.panelLimit1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.CmbFeild = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbFeildValue = new System.Windows.Forms.ComboBox();
            this.panelViewRecord = new System.Windows.Forms.Panel();
            this.radioRecent = new System.Windows.Forms.RadioButton();
            this.radioAggregation = new System.Windows.Forms.RadioButton();
            this.radioClassify = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TxtDateFormat = new System.Windows.Forms.TextBox();
            this.ChkDate = new System.Windows.Forms.CheckBox();
            this.numCount = new System.Windows.Forms.NumericUpDown();
            this.numTitleLen = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panelLimit1.SuspendLayout();
            this.panelViewRecord.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTitleLen)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(5, 5);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ChkUseMaster);
            this.splitContainer1.Panel2.Controls.Add(this.ctrlMasterSetting1);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer1.Size = new System.Drawing.Size(572, 342);
            this.splitContainer1.SplitterDistance = 197;
            this.splitContainer1.TabIndex = 53;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TViewDb);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(197, 342);
            this.groupBox2.TabIndex = 47;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "数据库：";
            // 
            // TViewDb
            // 
            this.TViewDb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TViewDb.FullRowSelect = true;
            this.TViewDb.HideSelection = false;
            this.TViewDb.ImageIndex = 0;
            this.TViewDb.ImageList = this.imageList1;
            this.TViewDb.ItemHeight = 18;
            this.TViewDb.Location = new System.Drawing.Point(3, 17);
            this.TViewDb.Name = "TViewDb";
            this.TViewDb.SelectedImageIndex = 0;
            this.TViewDb.Size = new System.Drawing.Size(191, 322);
            this.TViewDb.TabIndex = 2;
            this.TViewDb.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TViewDb_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "特色库");
            // 
            // ChkUseMaster
            // 
            this.ChkUseMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkUseMaster.AutoSize = true;
            this.ChkUseMaster.Location = new System.Drawing.Point(260, 217);
            this.ChkUseMaster.Name = "ChkUseMaster";
            this.ChkUseMaster.Size = new System.Drawing.Size(108, 16);
            this.ChkUseMaster.TabIndex = 60;
            this.ChkUseMaster.Text = "启用自定义母板";
            this.ChkUseMaster.UseVisualStyleBackColor = true;
            this.ChkUseMaster.CheckedChanged += new System.EventHandler(this.ChkUseMaster_CheckedChanged);
            // 
            // ctrlMasterSetting1
            // 
            this.ctrlMasterSetting1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlMasterSetting1.Enabled = false;
            this.ctrlMasterSetting1.Location = new System.Drawing.Point(0, 213);
            this.ctrlMasterSetting1.Name = "ctrlMasterSetting1";
            this.ctrlMasterSetting1.Size = new System.Drawing.Size(371, 129);
            this.ctrlMasterSetting1.TabIndex = 59;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 208);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(371, 5);
            this.panel3.TabIndex = 58;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ChkMore);
            this.groupBox4.Controls.Add(this.panelLimit1);
            this.groupBox4.Controls.Add(this.panelViewRecord);
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(371, 208);
            this.groupBox4.TabIndex = 48;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "数据源限定";
            // 
            // ChkMore
            // 
            this.ChkMore.AutoSize = true;
            this.ChkMore.Location = new System.Drawing.Point(81, 123);
            this.ChkMore.Name = "ChkMore";
            this.ChkMore.Size = new System.Drawing.Size(168, 16);
            this.ChkMore.TabIndex = 69;
            this.ChkMore.Text = "“更多”链接采用搜索模式";
            this.ChkMore.UseVisualStyleBackColor = true;
            // 
            // panelLimit1
            // 
            this.panelLimit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLimit1.Controls.Add(this.label4);
            this.panelLimit1.Controls.Add(this.CmbFeild);
            this.panelLimit1.Controls.Add(this.label1);
            this.panelLimit1.Controls.Add(this.CmbFeildValue);
            this.panelLimit1.Enabled = false;
            this.panelLimit1.Location = new System.Drawing.Point(3, 56);
            this.panelLimit1.Name = "panelLimit1";
            this.panelLimit1.Size = new System.Drawing.Size(365, 59);
            this.panelLimit1.TabIndex = 69;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 47;
            this.label4.Text = "限定项：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbFeild
            // 
            this.CmbFeild.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbFeild.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbFeild.FormattingEnabled = true;
            this.CmbFeild.Location = new System.Drawing.Point(71, 3);
            this.CmbFeild.MaxDropDownItems = 25;
            this.CmbFeild.Name = "CmbFeild";
            this.CmbFeild.Size = new System.Drawing.Size(281, 20);
            this.CmbFeild.TabIndex = 48;
            this.CmbFeild.SelectedIndexChanged += new System.EventHandler(this.CmbFeild_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 49;
            this.label1.Text = "限定值：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbFeildValue
            // 
            this.CmbFeildValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbFeildValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbFeildValue.FormattingEnabled = true;
            this.CmbFeildValue.Location = new System.Drawing.Point(71, 31);
            this.CmbFeildValue.MaxDropDownItems = 25;
            this.CmbFeildValue.Name = "CmbFeildValue";
            this.CmbFeildValue.Size = new System.Drawing.Size(281, 20);
            this.CmbFeildValue.TabIndex = 50;
            // 
            // panelViewRecord
            // 
            this.panelViewRecord.Controls.Add(this.radioRecent);
            this.panelViewRecord.Controls.Add(this.radioAggregation);
            this.panelViewRecord.Controls.Add(this.radioClassify);
            this.panelViewRecord.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelViewRecord.Location = new System.Drawing.Point(3, 17);
            this.panelViewRecord.Name = "panelViewRecord";
            this.panelViewRecord.Size = new System.Drawing.Size(365, 33);
            this.panelViewRecord.TabIndex = 69;
            // 
            // radioRecent
            // 
            this.radioRecent.AutoSize = true;
            this.radioRecent.Checked = true;
            this.radioRecent.Location = new System.Drawing.Point(7, 10);
            this.radioRecent.Name = "radioRecent";
            this.radioRecent.Size = new System.Drawing.Size(71, 16);
            this.radioRecent.TabIndex = 68;
            this.radioRecent.TabStop = true;
            this.radioRecent.Text = "最近更新";
            this.radioRecent.UseVisualStyleBackColor = true;
            this.radioRecent.CheckedChanged += new System.EventHandler(this.radioRecent_CheckedChanged);
            // 
            // radioAggregation
            // 
            this.radioAggregation.AutoSize = true;
            this.radioAggregation.Enabled = false;
            this.radioAggregation.Location = new System.Drawing.Point(194, 10);
            this.radioAggregation.Name = "radioAggregation";
            this.radioAggregation.Size = new System.Drawing.Size(95, 16);
            this.radioAggregation.TabIndex = 67;
            this.radioAggregation.Text = "使用聚合限定";
            this.radioAggregation.UseVisualStyleBackColor = true;
            this.radioAggregation.CheckedChanged += new System.EventHandler(this.radioAggregation_CheckedChanged);
            // 
            // radioClassify
            // 
            this.radioClassify.AutoSize = true;
            this.radioClassify.Enabled = false;
            this.radioClassify.Location = new System.Drawing.Point(90, 10);
            this.radioClassify.Name = "radioClassify";
            this.radioClassify.Size = new System.Drawing.Size(95, 16);
            this.radioClassify.TabIndex = 66;
            this.radioClassify.Text = "使用分类限定";
            this.radioClassify.UseVisualStyleBackColor = true;
            this.radioClassify.CheckedChanged += new System.EventHandler(this.radioClassify_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.TxtDateFormat);
            this.panel2.Controls.Add(this.ChkDate);
            this.panel2.Controls.Add(this.numCount);
            this.panel2.Controls.Add(this.numTitleLen);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 145);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(365, 60);
            this.panel2.TabIndex = 73;
            // 
            // TxtDateFormat
            // 
            this.TxtDateFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtDateFormat.Enabled = false;
            this.TxtDateFormat.Location = new System.Drawing.Point(238, 4);
            this.TxtDateFormat.Name = "TxtDateFormat";
            this.TxtDateFormat.Size = new System.Drawing.Size(120, 21);
            this.TxtDateFormat.TabIndex = 68;
            this.TxtDateFormat.Text = "yyyy-MM-dd";
            // 
            // ChkDate
            // 
            this.ChkDate.AutoSize = true;
            this.ChkDate.Location = new System.Drawing.Point(123, 6);
            this.ChkDate.Name = "ChkDate";
            this.ChkDate.Size = new System.Drawing.Size(114, 16);
            this.ChkDate.TabIndex = 60;
            this.ChkDate.Text = "显示日期,格式：";
            this.ChkDate.UseVisualStyleBackColor = true;
            this.ChkDate.CheckedChanged += new System.EventHandler(this.ChkDate_CheckedChanged);
            // 
            // numCount
            // 
            this.numCount.Location = new System.Drawing.Point(78, 4);
            this.numCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numCount.Name = "numCount";
            this.numCount.Size = new System.Drawing.Size(40, 21);
            this.numCount.TabIndex = 59;
            this.numCount.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // numTitleLen
            // 
            this.numTitleLen.Location = new System.Drawing.Point(78, 33);
            this.numTitleLen.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numTitleLen.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numTitleLen.Name = "numTitleLen";
            this.numTitleLen.Size = new System.Drawing.Size(40, 21);
            this.numTitleLen.TabIndex = 61;
            this.numTitleLen.Value = new decimal(new int[] {
            36,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(122, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 12);
            this.label11.TabIndex = 65;
            this.label11.Text = "注：汉字长度计数为2";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 62;
            this.label5.Text = "显示条数：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 63;
            this.label6.Text = "标题长度：";
            // 
            // CtrlCxDbCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "CtrlCxDbCondition";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(582, 352);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panelLimit1.ResumeLayout(false);
            this.panelLimit1.PerformLayout();
            this.panelViewRecord.ResumeLayout(false);
            this.panelViewRecord.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTitleLen)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 设置条件
        /// </summary>
        /// <param name="pCnn">条件</param>
        /// <param name="pDbList">数据库列表</param>
        public void SetCondition(DbExplorerCondition pCnn, DbWithClassiInfo[] pDbList)
        {
            //------------------------------------------
            // 更新数据库列表
            //------------------------------------------
            this.TViewDb.Nodes.Clear();
            // Each node's Tag keeps its DbWithClassiInfo, which AfterSelect and GetCondition cast
            // back to read DbId.
            for (int i = 0; i < pDbList.Length; i++)
            {
                TreeNode node = new TreeNode(pDbList[i].DbName, 0, 0);
                node.Tag = pDbList[i];
                this.TViewDb.Nodes.Add(node);
            }
            //------------------------------------------
            // 显示条件
            //------------------------------------------
            this.mCnn = pCnn;
            // mCnn is replaced even when pCnn is null, so later restores in the event handlers
            // fall back to defaults.
            if (pCnn != null)
            {
                // mCnn must be assigned before this line, because a change to Checked raises
                // ChkUseMaster_CheckedChanged, which loads mCnn.MstSetting into
                // ctrlMasterSetting1.
                this.ChkUseMaster.Checked = pCnn.MstSetting != null;
                for (int i = 0; i < this.TViewDb.Nodes.Count; i++)
                {
                    // Databases are matched by the string form of DbId. Setting SelectedNode
                    // raises TViewDb_AfterSelect, which rebuilds the limit combos from mCnn. If no
                    // id matches, no node is selected.
                    if (pCnn.Db == ((DbWithClassiInfo)this.TViewDb.Nodes[i].Tag).DbId.ToString())
                    {
                        this.TViewDb.SelectedNode = this.TViewDb.Nodes[i];
                        break;
                    }
                }
                // Values are clamped because assigning NumericUpDown.Value outside
                // Minimum..Maximum throws; the clamped value is also written back into pCnn.
                // Example: a ListCount of 20000 becomes 10000, and a TitleLen of 1 becomes 2.
                if (pCnn.ListCount < this.numCount.Minimum) pCnn.ListCount = (int)this.numCount.Minimum;
                if (pCnn.ListCount > this.numCount.Maximum) pCnn.ListCount = (int)this.numCount.Maximum;
                this.numCount.Value = pCnn.ListCount;
                this.ChkDate.Checked = pCnn.ShowDate;
                this.TxtDateFormat.Text = pCnn.DateFormat;
                if (pCnn.TitleLen < this.numTitleLen.Minimum) pCnn.TitleLen = (int)this.numTitleLen.Minimum;
                if (pCnn.TitleLen > this.numTitleLen.Maximum) pCnn.TitleLen = (int)this.numTitleLen.Maximum;
                this.numTitleLen.Value = pCnn.TitleLen;
            }
        }
        /// <summary>
        /// 获取界面条件
        /// </summary>
        /// <returns>返回条件</returns>
        public DbExplorerCondition GetCondition()
        {
            // A fresh object is built on each call; any field that the chosen branch does not set
            // keeps the condition's default.
            DbExplorerCondition cnn = new DbExplorerCondition();
            if (this.TViewDb.SelectedNode == null)
            {
                MessageBox.Show("请选择数据库！");
                return null;
            }
            // When unchecked, MstSetting is left unset, and SetCondition later reads that as
            // "master off".
            if (this.ChkUseMaster.Checked)
            {
                cnn.MstSetting = this.ctrlMasterSetting1.GetMasterSetting();
            }
            //检索范围:0:聚合;1:分类;2:最新;
            if (this.radioAggregation.Checked)
            {
                // Plain modes use the codes 0/1/2 (aggregation/classify/recent); the "more links
                // use search mode" option switches to the matching ExplorerConditionType value.
                if (this.ChkMore.Checked)
                    cnn.ExplorerType = (int)ExplorerConditionType.Search_Aggreation;  //搜索-聚合
                else
                    cnn.ExplorerType=0;  //检索-聚合
                // FdIndex is set only when a field is chosen; Word comes from the combo's text and
                // may be empty.
                if (this.CmbFeild.SelectedItem != null)
                {
                    cnn.FdIndex = ((AggregationField)this.CmbFeild.SelectedItem).FdIndex;
                }
                cnn.Word = this.CmbFeildValue.Text;
            }
            else if (this.radioClassify.Checked)
            {
                if (this.ChkMore.Checked)
                    cnn.ExplorerType = (int)ExplorerConditionType.Search_Classify;  //搜索-分类
                else
                    cnn.ExplorerType = 1;  //检索-分类

                if (this.CmbFeild.SelectedItem != null)
                {
                    // CrossID and ClassId are each set independently, so a field can be stored
                    // without a class value.
                    cnn.CrossID = ((ClassifyField)this.CmbFeild.SelectedItem).CrossId;
                }
                if (this.CmbFeildValue.SelectedItem != null)
                {
                    cnn.ClassId = ((IdName)this.CmbFeildValue.SelectedItem).ID;
                }
            }
            else
            {
                // Recent is the fallback whenever neither limit radio is checked.
                if (this.ChkMore.Checked)
                    cnn.ExplorerType = (int)ExplorerConditionType.Search_Recent;  //搜索-最近
                else
                    cnn.ExplorerType =2;  //检索-最近
            }
            //------
            cnn.Db = ((DbWithClassiInfo)this.TViewDb.SelectedNode.Tag).DbId.ToString();
            // NumericUpDown values are whole numbers here, so the int casts lose nothing.
            cnn.ListCount = (int)this.numCount.Value;
            cnn.ShowDate = this.ChkDate.Checked;
            cnn.DateFormat = this.TxtDateFormat.Text;
            cnn.TitleLen = (int)this.numTitleLen.Value;
            return cnn;
        }
        #endregion

        #region 事件处理函数
        /// <summary>
        /// 数据库选取时
        /// </summary>
        private void TViewDb_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Both combos are cleared so items from the previously selected database do not
            // survive; checking radioRecent also disables the limit panel through its handler.
            this.CmbFeild.Items.Clear();
            this.CmbFeildValue.Items.Clear();
            this.radioRecent.Checked = true;
            //获取聚合字段
            AggregationField[] arrAggreation = RemotingWebServer.GetDbAggregationFields(((DbWithClassiInfo)e.Node.Tag).DbId);
            if (arrAggreation != null && arrAggreation.Length > 0)
            {
                this.radioAggregation.Enabled = true;
                // The array is cached in Tag so that the radio handlers can refill CmbFeild
                // without fetching it again.
                this.radioAggregation.Tag = arrAggreation;
            }
            else
            {
                this.radioAggregation.Enabled = false;
                this.radioAggregation.Tag = null;
            }
            //获取分类字段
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

            //重载之前数据
            if (this.mCnn != null && (this.mCnn.ExplorerType == 0 || this.mCnn.ExplorerType == (int)ExplorerConditionType.Search_Aggreation))
            {
                // The handler is also called directly, rebuilding CmbFeild from the cached Tag and
                // preselecting mCnn.FdIndex, before ChkMore is restored.
                this.radioAggregation.Checked = true;
                this.radioAggregation_CheckedChanged(sender, e);
                ChkMore.Checked = (this.mCnn.ExplorerType == (int)ExplorerConditionType.Search_Aggreation);
            }
            else if (this.mCnn != null && (this.mCnn.ExplorerType == 1||this.mCnn.ExplorerType==(int)ExplorerConditionType.Search_Classify))
            {
                this.radioClassify.Checked = true;
                this.radioClassify_CheckedChanged(sender, e);
                ChkMore.Checked = (this.mCnn.ExplorerType == (int)ExplorerConditionType.Search_Classify);
            }
            else
            {
                // Reached when mCnn is null or its ExplorerType matches neither the aggregation
                // codes nor the classify codes.
                this.radioRecent.Checked = true;
                this.radioRecent_CheckedChanged(sender, e);
                ChkMore.Checked = this.mCnn != null && (this.mCnn.ExplorerType == (int)ExplorerConditionType.Search_Recent);
            }
        }
        /// <summary>
        /// 限定项选择变化
        /// </summary>
        private void CmbFeild_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The value list is rebuilt from scratch for every field change, including a change to
            // no selection.
            this.CmbFeildValue.Items.Clear();
            if (this.CmbFeild.SelectedItem != null)
            {
                if (this.radioAggregation.Checked)
                {
                    AggregationField fdAggreation = (AggregationField)this.CmbFeild.SelectedItem;
                    if (fdAggreation.Values != null && fdAggreation.Values.Length > 0)
                    {
                        this.CmbFeildValue.Items.AddRange(fdAggreation.Values);
                        // The saved Word is restored only if it is one of the new field's values;
                        // otherwise nothing is selected.
                        if (this.mCnn != null && this.mCnn.Word != null && this.CmbFeildValue.Items.Contains(this.mCnn.Word))
                        {
                            this.CmbFeildValue.Text = this.mCnn.Word;
                        }
                    }
                }
                else if (this.radioClassify.Checked)
                {
                    ClassifyField fdClassify = (ClassifyField)this.CmbFeild.SelectedItem;
                    if (fdClassify.Values != null && fdClassify.Values.Length > 0)
                    {
                        this.CmbFeildValue.Items.AddRange(fdClassify.Values);
                        for (int j = 0; j < this.CmbFeildValue.Items.Count; j++)
                        {
                            // The saved class is preselected by matching IdName.ID against
                            // mCnn.ClassId; setting SelectedIndex selects only the first match.
                            if (this.mCnn != null && ((IdName)this.CmbFeildValue.Items[j]).ID == this.mCnn.ClassId)
                            {
                                this.CmbFeildValue.SelectedIndex = j;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 用分类搜索选项变化
        /// </summary>
        private void radioClassify_CheckedChanged(object sender, System.EventArgs e)
        {
            // Both radios raise CheckedChanged on a switch, so the one being unchecked does
            // nothing and only the newly checked one rebuilds the combos.
            if (this.radioClassify.Checked)
            {
                this.panelLimit1.Enabled = true;
                this.CmbFeild.Items.Clear();
                this.CmbFeildValue.Items.Clear();
                if (this.radioClassify.Tag != null)
                {
                    ClassifyField[] arrClassify = (ClassifyField[])this.radioClassify.Tag;
                    this.CmbFeild.Items.AddRange(arrClassify);
                    for (int i = 0; i < this.CmbFeild.Items.Count; i++)
                    {
                        // The saved classify field is preselected by CrossId. Setting
                        // SelectedIndex raises CmbFeild_SelectedIndexChanged, which fills the
                        // values list.
                        if (this.mCnn != null && ((ClassifyField)this.CmbFeild.Items[i]).CrossId == this.mCnn.CrossID)
                        {
                            this.CmbFeild.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 使用聚合检索选项变化
        /// </summary>
        private void radioAggregation_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioAggregation.Checked)
            {
                this.panelLimit1.Enabled = true;
                this.CmbFeild.Items.Clear();
                this.CmbFeildValue.Items.Clear();
                if (this.radioAggregation.Tag != null)
                {
                    AggregationField[] arrAggreation = (AggregationField[])this.radioAggregation.Tag;
                    this.CmbFeild.Items.AddRange(arrAggreation);
                    for (int i = 0; i < this.CmbFeild.Items.Count; i++)
                    {
                        // The saved aggregation field is preselected by FdIndex, which in turn
                        // fills CmbFeildValue through the selection handler.
                        if (this.mCnn != null && ((AggregationField)this.CmbFeild.Items[i]).FdIndex == this.mCnn.FdIndex)
                        {
                            this.CmbFeild.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 列出最近选项变更
        /// </summary>
        private void radioRecent_CheckedChanged(object sender, System.EventArgs e)
        {
            // Recent mode uses no limit, so the panel is disabled and both combos are emptied.
            if (this.radioRecent.Checked)
            {
                this.panelLimit1.Enabled = false;
                this.CmbFeild.Items.Clear();
                this.CmbFeildValue.Items.Clear();
            }
        }
        /// <summary>
        /// 启用母板选项变化
        /// </summary>
        private void ChkUseMaster_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each time the box is checked, the editor is loaded from mCnn, or given null when no
            // condition was set.
            this.ctrlMasterSetting1.Enabled = this.ChkUseMaster.Checked;
            if (this.ChkUseMaster.Checked)
            {
                if (this.mCnn != null)
                    this.ctrlMasterSetting1.SetMasterSetting(this.mCnn.MstSetting);
                else
                    this.ctrlMasterSetting1.SetMasterSetting(null);
            }
        }
        /// <summary>
        /// 日期显示选项
        /// </summary>
        private void ChkDate_CheckedChanged(object sender, System.EventArgs e)
        {
            // The date format can be edited only while dates are shown.
            this.TxtDateFormat.Enabled = this.ChkDate.Checked;
        }
        #endregion
    }
}
