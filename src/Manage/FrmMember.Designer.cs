namespace Miderel.Manage
{
    partial class FrmMember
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
            this.label2 = new System.Windows.Forms.Label();
            this.TxtUserName = new System.Windows.Forms.TextBox();
            this.TxtPassword = new System.Windows.Forms.TextBox();
            this.LabHint = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ChkSite = new System.Windows.Forms.CheckBox();
            this.ChkNews = new System.Windows.Forms.CheckBox();
            this.ChkProduct = new System.Windows.Forms.CheckBox();
            this.ChkJob = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "帐户名称：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "登录密码：";
            // 
            // TxtUserName
            // 
            this.TxtUserName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TxtUserName.Location = new System.Drawing.Point(91, 19);
            this.TxtUserName.MaxLength = 48;
            this.TxtUserName.Name = "TxtUserName";
            this.TxtUserName.Size = new System.Drawing.Size(160, 21);
            this.TxtUserName.TabIndex = 1;
            // 
            // TxtPassword
            // 
            this.TxtPassword.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TxtPassword.Location = new System.Drawing.Point(91, 49);
            this.TxtPassword.MaxLength = 20;
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.PasswordChar = '*';
            this.TxtPassword.Size = new System.Drawing.Size(160, 21);
            this.TxtPassword.TabIndex = 3;
            // 
            // LabHint
            // 
            this.LabHint.AutoSize = true;
            this.LabHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.LabHint.Location = new System.Drawing.Point(89, 76);
            this.LabHint.Name = "LabHint";
            this.LabHint.Size = new System.Drawing.Size(209, 12);
            this.LabHint.TabIndex = 4;
            this.LabHint.Text = "(6-20位，必须包含数字、字母、符号)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ChkSite);
            this.groupBox1.Controls.Add(this.ChkNews);
            this.groupBox1.Controls.Add(this.ChkProduct);
            this.groupBox1.Controls.Add(this.ChkJob);
            this.groupBox1.Location = new System.Drawing.Point(20, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 76);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "操作权限";
            // 
            // ChkSite
            // 
            this.ChkSite.AutoSize = true;
            this.ChkSite.Location = new System.Drawing.Point(16, 22);
            this.ChkSite.Name = "ChkSite";
            this.ChkSite.Size = new System.Drawing.Size(72, 16);
            this.ChkSite.TabIndex = 0;
            this.ChkSite.Text = "建站权限";
            this.ChkSite.UseVisualStyleBackColor = true;
            // 
            // ChkNews
            // 
            this.ChkNews.AutoSize = true;
            this.ChkNews.Location = new System.Drawing.Point(150, 22);
            this.ChkNews.Name = "ChkNews";
            this.ChkNews.Size = new System.Drawing.Size(96, 16);
            this.ChkNews.TabIndex = 1;
            this.ChkNews.Text = "资讯管理权限";
            this.ChkNews.UseVisualStyleBackColor = true;
            // 
            // ChkProduct
            // 
            this.ChkProduct.AutoSize = true;
            this.ChkProduct.Location = new System.Drawing.Point(16, 48);
            this.ChkProduct.Name = "ChkProduct";
            this.ChkProduct.Size = new System.Drawing.Size(96, 16);
            this.ChkProduct.TabIndex = 2;
            this.ChkProduct.Text = "产品管理权限";
            this.ChkProduct.UseVisualStyleBackColor = true;
            // 
            // ChkJob
            // 
            this.ChkJob.AutoSize = true;
            this.ChkJob.Location = new System.Drawing.Point(150, 48);
            this.ChkJob.Name = "ChkJob";
            this.ChkJob.Size = new System.Drawing.Size(96, 16);
            this.ChkJob.TabIndex = 3;
            this.ChkJob.Text = "招聘管理权限";
            this.ChkJob.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(146, 186);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 24);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(233, 186);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 24);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmMember
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 224);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TxtUserName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtPassword);
            this.Controls.Add(this.LabHint);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMember";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加员工";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtUserName;
        private System.Windows.Forms.TextBox TxtPassword;
        private System.Windows.Forms.Label LabHint;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ChkSite;
        private System.Windows.Forms.CheckBox ChkNews;
        private System.Windows.Forms.CheckBox ChkProduct;
        private System.Windows.Forms.CheckBox ChkJob;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
