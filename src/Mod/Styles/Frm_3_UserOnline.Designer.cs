namespace Miderel.Mod.Styles
{
    partial class Frm_3_UserOnline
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
            this.label2 = new System.Windows.Forms.Label();
            this.TxtTitle = new System.Windows.Forms.TextBox();
            this.ChkUserOnline = new System.Windows.Forms.CheckBox();
            this.ChkTodayVisit = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NumStartValue = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ChkHomePage = new System.Windows.Forms.CheckBox();
            this.ChkStaPage = new System.Windows.Forms.CheckBox();
            this.ChkDynPage = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NumStartValue)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "模块标题：";
            // 
            // TxtTitle
            // 
            this.TxtTitle.Location = new System.Drawing.Point(119, 12);
            this.TxtTitle.MaxLength = 200;
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new System.Drawing.Size(201, 21);
            this.TxtTitle.TabIndex = 1;
            // 
            // ChkUserOnline
            // 
            this.ChkUserOnline.AutoSize = true;
            this.ChkUserOnline.Location = new System.Drawing.Point(14, 45);
            this.ChkUserOnline.Name = "ChkUserOnline";
            this.ChkUserOnline.Size = new System.Drawing.Size(108, 16);
            this.ChkUserOnline.TabIndex = 2;
            this.ChkUserOnline.Text = "显示在线用户数";
            this.ChkUserOnline.UseVisualStyleBackColor = true;
            // 
            // ChkTodayVisit
            // 
            this.ChkTodayVisit.AutoSize = true;
            this.ChkTodayVisit.Location = new System.Drawing.Point(160, 45);
            this.ChkTodayVisit.Name = "ChkTodayVisit";
            this.ChkTodayVisit.Size = new System.Drawing.Size(108, 16);
            this.ChkTodayVisit.TabIndex = 3;
            this.ChkTodayVisit.Text = "显示今日访问量";
            this.ChkTodayVisit.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "累计访问起始值：";
            // 
            // NumStartValue
            // 
            this.NumStartValue.Location = new System.Drawing.Point(119, 71);
            this.NumStartValue.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.NumStartValue.Name = "NumStartValue";
            this.NumStartValue.Size = new System.Drawing.Size(120, 21);
            this.NumStartValue.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ChkHomePage);
            this.groupBox1.Controls.Add(this.ChkStaPage);
            this.groupBox1.Controls.Add(this.ChkDynPage);
            this.groupBox1.Location = new System.Drawing.Point(12, 102);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(308, 48);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "计入访问量的页面";
            // 
            // ChkHomePage
            // 
            this.ChkHomePage.AutoSize = true;
            this.ChkHomePage.Location = new System.Drawing.Point(12, 22);
            this.ChkHomePage.Name = "ChkHomePage";
            this.ChkHomePage.Size = new System.Drawing.Size(48, 16);
            this.ChkHomePage.TabIndex = 0;
            this.ChkHomePage.Text = "首页";
            this.ChkHomePage.UseVisualStyleBackColor = true;
            // 
            // ChkStaPage
            // 
            this.ChkStaPage.AutoSize = true;
            this.ChkStaPage.Location = new System.Drawing.Point(90, 22);
            this.ChkStaPage.Name = "ChkStaPage";
            this.ChkStaPage.Size = new System.Drawing.Size(72, 16);
            this.ChkStaPage.TabIndex = 1;
            this.ChkStaPage.Text = "静态页面";
            this.ChkStaPage.UseVisualStyleBackColor = true;
            // 
            // ChkDynPage
            // 
            this.ChkDynPage.AutoSize = true;
            this.ChkDynPage.Location = new System.Drawing.Point(192, 22);
            this.ChkDynPage.Name = "ChkDynPage";
            this.ChkDynPage.Size = new System.Drawing.Size(72, 16);
            this.ChkDynPage.TabIndex = 2;
            this.ChkDynPage.Text = "动态页面";
            this.ChkDynPage.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(162, 162);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(77, 25);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(243, 162);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 25);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frm_3_UserOnline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(334, 199);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtTitle);
            this.Controls.Add(this.ChkUserOnline);
            this.Controls.Add(this.ChkTodayVisit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NumStartValue);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_3_UserOnline";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "常用服务配置（在线用户）";
            ((System.ComponentModel.ISupportInitialize)(this.NumStartValue)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.CheckBox ChkUserOnline;
        private System.Windows.Forms.CheckBox ChkTodayVisit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown NumStartValue;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ChkHomePage;
        private System.Windows.Forms.CheckBox ChkStaPage;
        private System.Windows.Forms.CheckBox ChkDynPage;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
