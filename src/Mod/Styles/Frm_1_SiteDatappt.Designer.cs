namespace Miderel.Mod.Styles
{
    partial class Frm_1_SiteDatappt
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtTitle = new System.Windows.Forms.TextBox();
            this.ctrlCxSiteDbCondition1 = new Miderel.Frm.Ctrl.CtrlCxSiteDbCondition();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CmbShowType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtMoreUrl = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.NumWidth = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.NumHeight = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.NumScrollSize = new System.Windows.Forms.NumericUpDown();
            this.ChkHideTitle = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.NumCacheSpan = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumScrollSize)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumCacheSpan)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.TxtTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(572, 43);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "模块标题：";
            // 
            // TxtTitle
            // 
            this.TxtTitle.Location = new System.Drawing.Point(82, 12);
            this.TxtTitle.MaxLength = 200;
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new System.Drawing.Size(478, 21);
            this.TxtTitle.TabIndex = 1;
            // 
            // ctrlCxSiteDbCondition1
            // 
            this.ctrlCxSiteDbCondition1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCxSiteDbCondition1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrlCxSiteDbCondition1.Location = new System.Drawing.Point(0, 43);
            this.ctrlCxSiteDbCondition1.Name = "ctrlCxSiteDbCondition1";
            this.ctrlCxSiteDbCondition1.Padding = new System.Windows.Forms.Padding(5);
            this.ctrlCxSiteDbCondition1.Size = new System.Drawing.Size(572, 295);
            this.ctrlCxSiteDbCondition1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 338);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(5);
            this.panel3.Size = new System.Drawing.Size(572, 100);
            this.panel3.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.CmbShowType);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.TxtMoreUrl);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.NumWidth);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.NumHeight);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.NumScrollSize);
            this.groupBox1.Controls.Add(this.ChkHideTitle);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(562, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "图片展示：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "展示方式：";
            // 
            // CmbShowType
            // 
            this.CmbShowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowType.FormattingEnabled = true;
            this.CmbShowType.Items.AddRange(new object[] {
            "幻灯片轮换",
            "水平滚动",
            "垂直滚动"});
            this.CmbShowType.Location = new System.Drawing.Point(80, 20);
            this.CmbShowType.Name = "CmbShowType";
            this.CmbShowType.Size = new System.Drawing.Size(100, 20);
            this.CmbShowType.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(198, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "更多链接：";
            // 
            // TxtMoreUrl
            // 
            this.TxtMoreUrl.Location = new System.Drawing.Point(269, 20);
            this.TxtMoreUrl.MaxLength = 500;
            this.TxtMoreUrl.Name = "TxtMoreUrl";
            this.TxtMoreUrl.Size = new System.Drawing.Size(280, 21);
            this.TxtMoreUrl.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "图片宽度：";
            // 
            // NumWidth
            // 
            this.NumWidth.Location = new System.Drawing.Point(80, 50);
            this.NumWidth.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NumWidth.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumWidth.Name = "NumWidth";
            this.NumWidth.Size = new System.Drawing.Size(60, 21);
            this.NumWidth.TabIndex = 5;
            this.NumWidth.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(154, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "图片高度：";
            // 
            // NumHeight
            // 
            this.NumHeight.Location = new System.Drawing.Point(225, 50);
            this.NumHeight.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NumHeight.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumHeight.Name = "NumHeight";
            this.NumHeight.Size = new System.Drawing.Size(60, 21);
            this.NumHeight.TabIndex = 7;
            this.NumHeight.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(299, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "滚动距离：";
            // 
            // NumScrollSize
            // 
            this.NumScrollSize.Location = new System.Drawing.Point(370, 50);
            this.NumScrollSize.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NumScrollSize.Name = "NumScrollSize";
            this.NumScrollSize.Size = new System.Drawing.Size(60, 21);
            this.NumScrollSize.TabIndex = 9;
            this.NumScrollSize.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // ChkHideTitle
            // 
            this.ChkHideTitle.AutoSize = true;
            this.ChkHideTitle.Location = new System.Drawing.Point(448, 53);
            this.ChkHideTitle.Name = "ChkHideTitle";
            this.ChkHideTitle.Size = new System.Drawing.Size(96, 16);
            this.ChkHideTitle.TabIndex = 10;
            this.ChkHideTitle.Text = "隐藏图片标题";
            this.ChkHideTitle.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.NumCacheSpan);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.btnOk);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 438);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(572, 35);
            this.panel2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "缓存周期：";
            // 
            // NumCacheSpan
            // 
            this.NumCacheSpan.Location = new System.Drawing.Point(75, 7);
            this.NumCacheSpan.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NumCacheSpan.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumCacheSpan.Name = "NumCacheSpan";
            this.NumCacheSpan.Size = new System.Drawing.Size(40, 21);
            this.NumCacheSpan.TabIndex = 1;
            this.NumCacheSpan.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(121, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "分钟";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(406, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(77, 25);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(487, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frm_1_SiteDatappt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(572, 473);
            this.Controls.Add(this.ctrlCxSiteDbCondition1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_1_SiteDatappt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "站点私有内容配置（多图展示）";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumScrollSize)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumCacheSpan)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtTitle;
        private Miderel.Frm.Ctrl.CtrlCxSiteDbCondition ctrlCxSiteDbCondition1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CmbShowType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TxtMoreUrl;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown NumWidth;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown NumHeight;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown NumScrollSize;
        private System.Windows.Forms.CheckBox ChkHideTitle;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown NumCacheSpan;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
