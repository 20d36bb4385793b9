namespace Miderel.Frm.Ctrl
{
    partial class CtrlBillBoardCondition
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TViewDb = new System.Windows.Forms.TreeView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tPageLimit = new System.Windows.Forms.TabPage();
            this.radioRecent = new System.Windows.Forms.RadioButton();
            this.radioClassify = new System.Windows.Forms.RadioButton();
            this.panelLimit1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.CmbFeild = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbFeildValue = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numCount = new System.Windows.Forms.NumericUpDown();
            this.ChkDate = new System.Windows.Forms.CheckBox();
            this.TxtDateFormat = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numTitleLen = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.tPageMaster = new System.Windows.Forms.TabPage();
            this.ctrlMasterSetting1 = new Miderel.Frm.Ctrl.CtrlMasterSetting();
            this.ChkUseMaster = new System.Windows.Forms.CheckBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tPageLimit.SuspendLayout();
            this.panelLimit1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTitleLen)).BeginInit();
            this.tPageMaster.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(5, 5);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(534, 189);
            this.splitContainer1.SplitterDistance = 140;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TViewDb);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(140, 189);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "数据库：";
            // 
            // TViewDb
            // 
            this.TViewDb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TViewDb.FullRowSelect = true;
            this.TViewDb.HideSelection = false;
            this.TViewDb.ItemHeight = 18;
            this.TViewDb.Location = new System.Drawing.Point(3, 17);
            this.TViewDb.Name = "TViewDb";
            this.TViewDb.ShowLines = false;
            this.TViewDb.Size = new System.Drawing.Size(134, 169);
            this.TViewDb.TabIndex = 0;
            this.TViewDb.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TViewDb_AfterSelect);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tPageLimit);
            this.tabControl1.Controls.Add(this.tPageMaster);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(390, 189);
            this.tabControl1.TabIndex = 0;
            // 
            // tPageLimit
            // 
            this.tPageLimit.Controls.Add(this.radioRecent);
            this.tPageLimit.Controls.Add(this.radioClassify);
            this.tPageLimit.Controls.Add(this.panelLimit1);
            this.tPageLimit.Controls.Add(this.label5);
            this.tPageLimit.Controls.Add(this.numCount);
            this.tPageLimit.Controls.Add(this.ChkDate);
            this.tPageLimit.Controls.Add(this.TxtDateFormat);
            this.tPageLimit.Controls.Add(this.label6);
            this.tPageLimit.Controls.Add(this.numTitleLen);
            this.tPageLimit.Controls.Add(this.label11);
            this.tPageLimit.Location = new System.Drawing.Point(4, 22);
            this.tPageLimit.Name = "tPageLimit";
            this.tPageLimit.Padding = new System.Windows.Forms.Padding(3);
            this.tPageLimit.Size = new System.Drawing.Size(382, 163);
            this.tPageLimit.TabIndex = 0;
            this.tPageLimit.Text = "数据源限定";
            this.tPageLimit.UseVisualStyleBackColor = true;
            // 
            // radioRecent
            // 
            this.radioRecent.AutoSize = true;
            this.radioRecent.Checked = true;
            this.radioRecent.Location = new System.Drawing.Point(12, 8);
            this.radioRecent.Name = "radioRecent";
            this.radioRecent.Size = new System.Drawing.Size(71, 16);
            this.radioRecent.TabIndex = 0;
            this.radioRecent.TabStop = true;
            this.radioRecent.Text = "最近更新";
            this.radioRecent.UseVisualStyleBackColor = true;
            this.radioRecent.CheckedChanged += new System.EventHandler(this.radioRecent_CheckedChanged);
            // 
            // radioClassify
            // 
            this.radioClassify.AutoSize = true;
            this.radioClassify.Enabled = false;
            this.radioClassify.Location = new System.Drawing.Point(110, 8);
            this.radioClassify.Name = "radioClassify";
            this.radioClassify.Size = new System.Drawing.Size(83, 16);
            this.radioClassify.TabIndex = 1;
            this.radioClassify.Text = "按分类限定";
            this.radioClassify.UseVisualStyleBackColor = true;
            this.radioClassify.CheckedChanged += new System.EventHandler(this.radioClassify_CheckedChanged);
            // 
            // panelLimit1
            // 
            this.panelLimit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLimit1.Controls.Add(this.label4);
            this.panelLimit1.Controls.Add(this.CmbFeild);
            this.panelLimit1.Controls.Add(this.label1);
            this.panelLimit1.Controls.Add(this.CmbFeildValue);
            this.panelLimit1.Enabled = false;
            this.panelLimit1.Location = new System.Drawing.Point(3, 30);
            this.panelLimit1.Name = "panelLimit1";
            this.panelLimit1.Size = new System.Drawing.Size(376, 56);
            this.panelLimit1.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "限定项：";
            // 
            // CmbFeild
            // 
            this.CmbFeild.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbFeild.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbFeild.FormattingEnabled = true;
            this.CmbFeild.Location = new System.Drawing.Point(68, 3);
            this.CmbFeild.MaxDropDownItems = 25;
            this.CmbFeild.Name = "CmbFeild";
            this.CmbFeild.Size = new System.Drawing.Size(296, 20);
            this.CmbFeild.TabIndex = 1;
            this.CmbFeild.SelectedIndexChanged += new System.EventHandler(this.CmbFeild_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "限定值：";
            // 
            // CmbFeildValue
            // 
            this.CmbFeildValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbFeildValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbFeildValue.FormattingEnabled = true;
            this.CmbFeildValue.Location = new System.Drawing.Point(68, 30);
            this.CmbFeildValue.MaxDropDownItems = 25;
            this.CmbFeildValue.Name = "CmbFeildValue";
            this.CmbFeildValue.Size = new System.Drawing.Size(296, 20);
            this.CmbFeildValue.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "显示条数：";
            // 
            // numCount
            // 
            this.numCount.Location = new System.Drawing.Point(83, 94);
            this.numCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numCount.Name = "numCount";
            this.numCount.Size = new System.Drawing.Size(54, 21);
            this.numCount.TabIndex = 4;
            this.numCount.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // ChkDate
            // 
            this.ChkDate.AutoSize = true;
            this.ChkDate.Location = new System.Drawing.Point(150, 97);
            this.ChkDate.Name = "ChkDate";
            this.ChkDate.Size = new System.Drawing.Size(96, 16);
            this.ChkDate.TabIndex = 5;
            this.ChkDate.Text = "显示更新日期";
            this.ChkDate.UseVisualStyleBackColor = true;
            this.ChkDate.CheckedChanged += new System.EventHandler(this.ChkDate_CheckedChanged);
            // 
            // TxtDateFormat
            // 
            this.TxtDateFormat.Enabled = false;
            this.TxtDateFormat.Location = new System.Drawing.Point(252, 94);
            this.TxtDateFormat.Name = "TxtDateFormat";
            this.TxtDateFormat.Size = new System.Drawing.Size(100, 21);
            this.TxtDateFormat.TabIndex = 6;
            this.TxtDateFormat.Text = "yyyy-MM-dd";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 127);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "显示长度：";
            // 
            // numTitleLen
            // 
            this.numTitleLen.Location = new System.Drawing.Point(83, 123);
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
            this.numTitleLen.Size = new System.Drawing.Size(54, 21);
            this.numTitleLen.TabIndex = 8;
            this.numTitleLen.Value = new decimal(new int[] {
            36,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(148, 127);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 12);
            this.label11.TabIndex = 9;
            this.label11.Text = "注：汉字长度计数为2";
            // 
            // tPageMaster
            // 
            this.tPageMaster.Controls.Add(this.ctrlMasterSetting1);
            this.tPageMaster.Controls.Add(this.ChkUseMaster);
            this.tPageMaster.Location = new System.Drawing.Point(4, 22);
            this.tPageMaster.Name = "tPageMaster";
            this.tPageMaster.Size = new System.Drawing.Size(382, 163);
            this.tPageMaster.TabIndex = 1;
            this.tPageMaster.Text = "自定义母板";
            this.tPageMaster.UseVisualStyleBackColor = true;
            // 
            // ctrlMasterSetting1
            // 
            this.ctrlMasterSetting1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlMasterSetting1.Enabled = false;
            this.ctrlMasterSetting1.Location = new System.Drawing.Point(0, 20);
            this.ctrlMasterSetting1.Name = "ctrlMasterSetting1";
            this.ctrlMasterSetting1.Size = new System.Drawing.Size(382, 143);
            this.ctrlMasterSetting1.TabIndex = 1;
            // 
            // ChkUseMaster
            // 
            this.ChkUseMaster.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChkUseMaster.Location = new System.Drawing.Point(0, 0);
            this.ChkUseMaster.Name = "ChkUseMaster";
            this.ChkUseMaster.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.ChkUseMaster.Size = new System.Drawing.Size(382, 20);
            this.ChkUseMaster.TabIndex = 0;
            this.ChkUseMaster.Text = "启用自定义母板";
            this.ChkUseMaster.UseVisualStyleBackColor = true;
            this.ChkUseMaster.CheckedChanged += new System.EventHandler(this.ChkUseMaster_CheckedChanged);
            // 
            // CtrlBillBoardCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "CtrlBillBoardCondition";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(544, 199);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tPageLimit.ResumeLayout(false);
            this.tPageLimit.PerformLayout();
            this.panelLimit1.ResumeLayout(false);
            this.panelLimit1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTitleLen)).EndInit();
            this.tPageMaster.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TreeView TViewDb;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tPageLimit;
        private System.Windows.Forms.RadioButton radioRecent;
        private System.Windows.Forms.RadioButton radioClassify;
        private System.Windows.Forms.Panel panelLimit1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox CmbFeild;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CmbFeildValue;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numCount;
        private System.Windows.Forms.CheckBox ChkDate;
        private System.Windows.Forms.TextBox TxtDateFormat;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numTitleLen;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tPageMaster;
        private Miderel.Frm.Ctrl.CtrlMasterSetting ctrlMasterSetting1;
        private System.Windows.Forms.CheckBox ChkUseMaster;
    }
}
