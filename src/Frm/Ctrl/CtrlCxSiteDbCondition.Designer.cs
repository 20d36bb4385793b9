namespace Miderel.Frm.Ctrl
{
    partial class CtrlCxSiteDbCondition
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
            this.ChkUseMaster = new System.Windows.Forms.CheckBox();
            this.ctrlMasterSetting1 = new Miderel.Frm.Ctrl.CtrlMasterSetting();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numCount = new System.Windows.Forms.NumericUpDown();
            this.ChkDate = new System.Windows.Forms.CheckBox();
            this.TxtDateFormat = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numTitleLen = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTitleLen)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(5, 5);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.ChkUseMaster);
            this.splitContainer1.Panel2.Controls.Add(this.ctrlMasterSetting1);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer1.Size = new System.Drawing.Size(554, 285);
            this.splitContainer1.SplitterDistance = 150;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TViewDb);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 285);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "数据源：";
            // 
            // TViewDb
            // 
            this.TViewDb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TViewDb.HideSelection = false;
            this.TViewDb.ItemHeight = 18;
            this.TViewDb.Location = new System.Drawing.Point(3, 17);
            this.TViewDb.Name = "TViewDb";
            this.TViewDb.Size = new System.Drawing.Size(144, 265);
            this.TViewDb.TabIndex = 0;
            // 
            // ChkUseMaster
            // 
            this.ChkUseMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkUseMaster.AutoSize = true;
            this.ChkUseMaster.Location = new System.Drawing.Point(288, 86);
            this.ChkUseMaster.Name = "ChkUseMaster";
            this.ChkUseMaster.Size = new System.Drawing.Size(108, 16);
            this.ChkUseMaster.TabIndex = 3;
            this.ChkUseMaster.Text = "启用自定义母板";
            this.ChkUseMaster.UseVisualStyleBackColor = true;
            this.ChkUseMaster.CheckedChanged += new System.EventHandler(this.ChkUseMaster_CheckedChanged);
            // 
            // ctrlMasterSetting1
            // 
            this.ctrlMasterSetting1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlMasterSetting1.Enabled = false;
            this.ctrlMasterSetting1.Location = new System.Drawing.Point(0, 85);
            this.ctrlMasterSetting1.Name = "ctrlMasterSetting1";
            this.ctrlMasterSetting1.Size = new System.Drawing.Size(400, 200);
            this.ctrlMasterSetting1.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 80);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(400, 5);
            this.panel3.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.numCount);
            this.groupBox4.Controls.Add(this.ChkDate);
            this.groupBox4.Controls.Add(this.TxtDateFormat);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.numTitleLen);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(400, 80);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "显示设置";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "显示条数：";
            // 
            // numCount
            // 
            this.numCount.Location = new System.Drawing.Point(83, 20);
            this.numCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numCount.Name = "numCount";
            this.numCount.Size = new System.Drawing.Size(54, 21);
            this.numCount.TabIndex = 1;
            this.numCount.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // ChkDate
            // 
            this.ChkDate.AutoSize = true;
            this.ChkDate.Location = new System.Drawing.Point(150, 23);
            this.ChkDate.Name = "ChkDate";
            this.ChkDate.Size = new System.Drawing.Size(96, 16);
            this.ChkDate.TabIndex = 2;
            this.ChkDate.Text = "显示更新日期";
            this.ChkDate.UseVisualStyleBackColor = true;
            this.ChkDate.CheckedChanged += new System.EventHandler(this.ChkDate_CheckedChanged);
            // 
            // TxtDateFormat
            // 
            this.TxtDateFormat.Enabled = false;
            this.TxtDateFormat.Location = new System.Drawing.Point(252, 20);
            this.TxtDateFormat.Name = "TxtDateFormat";
            this.TxtDateFormat.Size = new System.Drawing.Size(100, 21);
            this.TxtDateFormat.TabIndex = 3;
            this.TxtDateFormat.Text = "yyyy-MM-dd";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "显示长度：";
            // 
            // numTitleLen
            // 
            this.numTitleLen.Location = new System.Drawing.Point(83, 48);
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
            this.numTitleLen.TabIndex = 5;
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
            this.label11.Location = new System.Drawing.Point(148, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 12);
            this.label11.TabIndex = 6;
            this.label11.Text = "注：汉字长度计数为2";
            // 
            // CtrlCxSiteDbCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "CtrlCxSiteDbCondition";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(564, 295);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTitleLen)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TreeView TViewDb;
        private System.Windows.Forms.CheckBox ChkUseMaster;
        private Miderel.Frm.Ctrl.CtrlMasterSetting ctrlMasterSetting1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numCount;
        private System.Windows.Forms.CheckBox ChkDate;
        private System.Windows.Forms.TextBox TxtDateFormat;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numTitleLen;
        private System.Windows.Forms.Label label11;
    }
}
