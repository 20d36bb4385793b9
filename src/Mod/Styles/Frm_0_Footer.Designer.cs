namespace Miderel.Mod.Styles
{
    partial class Frm_0_Footer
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
            this.label1 = new System.Windows.Forms.Label();
            this.TxtTitle = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ChkPhone = new System.Windows.Forms.CheckBox();
            this.ChkEmail = new System.Windows.Forms.CheckBox();
            this.ChkAddress = new System.Windows.Forms.CheckBox();
            this.ChkPostCode = new System.Windows.Forms.CheckBox();
            this.ChkIM = new System.Windows.Forms.CheckBox();
            this.ChkCopyright = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ChkCounter = new System.Windows.Forms.CheckBox();
            this.ChkHomePage = new System.Windows.Forms.CheckBox();
            this.ChkStaPage = new System.Windows.Forms.CheckBox();
            this.ChkDynPage = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.NumCounterStyle = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.NumStartValue = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumCounterStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumStartValue)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "模块标题：";
            // 
            // TxtTitle
            // 
            this.TxtTitle.Location = new System.Drawing.Point(90, 12);
            this.TxtTitle.MaxLength = 200;
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new System.Drawing.Size(270, 21);
            this.TxtTitle.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ChkPhone);
            this.groupBox1.Controls.Add(this.ChkEmail);
            this.groupBox1.Controls.Add(this.ChkAddress);
            this.groupBox1.Controls.Add(this.ChkPostCode);
            this.groupBox1.Controls.Add(this.ChkIM);
            this.groupBox1.Controls.Add(this.ChkCopyright);
            this.groupBox1.Location = new System.Drawing.Point(8, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(364, 70);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "显示内容";
            // 
            // ChkPhone
            // 
            this.ChkPhone.AutoSize = true;
            this.ChkPhone.Location = new System.Drawing.Point(12, 20);
            this.ChkPhone.Name = "ChkPhone";
            this.ChkPhone.Size = new System.Drawing.Size(48, 16);
            this.ChkPhone.TabIndex = 0;
            this.ChkPhone.Text = "电话";
            this.ChkPhone.UseVisualStyleBackColor = true;
            // 
            // ChkEmail
            // 
            this.ChkEmail.AutoSize = true;
            this.ChkEmail.Location = new System.Drawing.Point(130, 20);
            this.ChkEmail.Name = "ChkEmail";
            this.ChkEmail.Size = new System.Drawing.Size(48, 16);
            this.ChkEmail.TabIndex = 1;
            this.ChkEmail.Text = "EMAIL";
            this.ChkEmail.UseVisualStyleBackColor = true;
            // 
            // ChkAddress
            // 
            this.ChkAddress.AutoSize = true;
            this.ChkAddress.Location = new System.Drawing.Point(248, 20);
            this.ChkAddress.Name = "ChkAddress";
            this.ChkAddress.Size = new System.Drawing.Size(48, 16);
            this.ChkAddress.TabIndex = 2;
            this.ChkAddress.Text = "地址";
            this.ChkAddress.UseVisualStyleBackColor = true;
            // 
            // ChkPostCode
            // 
            this.ChkPostCode.AutoSize = true;
            this.ChkPostCode.Location = new System.Drawing.Point(12, 44);
            this.ChkPostCode.Name = "ChkPostCode";
            this.ChkPostCode.Size = new System.Drawing.Size(48, 16);
            this.ChkPostCode.TabIndex = 3;
            this.ChkPostCode.Text = "邮编";
            this.ChkPostCode.UseVisualStyleBackColor = true;
            // 
            // ChkIM
            // 
            this.ChkIM.AutoSize = true;
            this.ChkIM.Location = new System.Drawing.Point(130, 44);
            this.ChkIM.Name = "ChkIM";
            this.ChkIM.Size = new System.Drawing.Size(72, 16);
            this.ChkIM.TabIndex = 4;
            this.ChkIM.Text = "即时通讯";
            this.ChkIM.UseVisualStyleBackColor = true;
            // 
            // ChkCopyright
            // 
            this.ChkCopyright.AutoSize = true;
            this.ChkCopyright.Location = new System.Drawing.Point(248, 44);
            this.ChkCopyright.Name = "ChkCopyright";
            this.ChkCopyright.Size = new System.Drawing.Size(72, 16);
            this.ChkCopyright.TabIndex = 5;
            this.ChkCopyright.Text = "版权信息";
            this.ChkCopyright.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ChkCounter);
            this.groupBox2.Controls.Add(this.ChkHomePage);
            this.groupBox2.Controls.Add(this.ChkStaPage);
            this.groupBox2.Controls.Add(this.ChkDynPage);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.NumCounterStyle);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.NumStartValue);
            this.groupBox2.Location = new System.Drawing.Point(8, 118);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(364, 100);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "访问计数器";
            // 
            // ChkCounter
            // 
            this.ChkCounter.AutoSize = true;
            this.ChkCounter.Location = new System.Drawing.Point(12, 20);
            this.ChkCounter.Name = "ChkCounter";
            this.ChkCounter.Size = new System.Drawing.Size(84, 16);
            this.ChkCounter.TabIndex = 0;
            this.ChkCounter.Text = "显示计数器";
            this.ChkCounter.UseVisualStyleBackColor = true;
            // 
            // ChkHomePage
            // 
            this.ChkHomePage.AutoSize = true;
            this.ChkHomePage.Location = new System.Drawing.Point(12, 44);
            this.ChkHomePage.Name = "ChkHomePage";
            this.ChkHomePage.Size = new System.Drawing.Size(72, 16);
            this.ChkHomePage.TabIndex = 1;
            this.ChkHomePage.Text = "统计首页";
            this.ChkHomePage.UseVisualStyleBackColor = true;
            // 
            // ChkStaPage
            // 
            this.ChkStaPage.AutoSize = true;
            this.ChkStaPage.Location = new System.Drawing.Point(130, 44);
            this.ChkStaPage.Name = "ChkStaPage";
            this.ChkStaPage.Size = new System.Drawing.Size(84, 16);
            this.ChkStaPage.TabIndex = 2;
            this.ChkStaPage.Text = "统计静态页";
            this.ChkStaPage.UseVisualStyleBackColor = true;
            // 
            // ChkDynPage
            // 
            this.ChkDynPage.AutoSize = true;
            this.ChkDynPage.Location = new System.Drawing.Point(248, 44);
            this.ChkDynPage.Name = "ChkDynPage";
            this.ChkDynPage.Size = new System.Drawing.Size(84, 16);
            this.ChkDynPage.TabIndex = 3;
            this.ChkDynPage.Text = "统计动态页";
            this.ChkDynPage.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "计数器样式：";
            // 
            // NumCounterStyle
            // 
            this.NumCounterStyle.Location = new System.Drawing.Point(90, 69);
            this.NumCounterStyle.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NumCounterStyle.Name = "NumCounterStyle";
            this.NumCounterStyle.Size = new System.Drawing.Size(50, 21);
            this.NumCounterStyle.TabIndex = 5;
            this.NumCounterStyle.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(160, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "起始值：";
            // 
            // NumStartValue
            // 
            this.NumStartValue.Location = new System.Drawing.Point(215, 69);
            this.NumStartValue.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.NumStartValue.Name = "NumStartValue";
            this.NumStartValue.Size = new System.Drawing.Size(100, 21);
            this.NumStartValue.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 225);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 35);
            this.panel1.TabIndex = 90;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(207, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(77, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(290, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frm_0_Footer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 260);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TxtTitle);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_0_Footer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "静态模块配置（页脚）";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumCounterStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumStartValue)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ChkPhone;
        private System.Windows.Forms.CheckBox ChkEmail;
        private System.Windows.Forms.CheckBox ChkAddress;
        private System.Windows.Forms.CheckBox ChkPostCode;
        private System.Windows.Forms.CheckBox ChkIM;
        private System.Windows.Forms.CheckBox ChkCopyright;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox ChkCounter;
        private System.Windows.Forms.CheckBox ChkHomePage;
        private System.Windows.Forms.CheckBox ChkStaPage;
        private System.Windows.Forms.CheckBox ChkDynPage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown NumCounterStyle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown NumStartValue;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}

