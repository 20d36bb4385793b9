namespace Miderel
{
    partial class FrmChangeAdminPwd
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
            this.label3 = new System.Windows.Forms.Label();
            this.TxtOldPwd = new System.Windows.Forms.TextBox();
            this.TxtNewPwd = new System.Windows.Forms.TextBox();
            this.TxtNewPwd2 = new System.Windows.Forms.TextBox();
            this.LabHint = new System.Windows.Forms.Label();
            this.LabInfo = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "原 密 码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "新 密 码：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "确认密码：";
            // 
            // TxtOldPwd
            // 
            this.TxtOldPwd.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TxtOldPwd.Location = new System.Drawing.Point(91, 19);
            this.TxtOldPwd.MaxLength = 20;
            this.TxtOldPwd.Name = "TxtOldPwd";
            this.TxtOldPwd.PasswordChar = '*';
            this.TxtOldPwd.Size = new System.Drawing.Size(160, 21);
            this.TxtOldPwd.TabIndex = 1;
            // 
            // TxtNewPwd
            // 
            this.TxtNewPwd.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TxtNewPwd.Location = new System.Drawing.Point(91, 49);
            this.TxtNewPwd.MaxLength = 20;
            this.TxtNewPwd.Name = "TxtNewPwd";
            this.TxtNewPwd.PasswordChar = '*';
            this.TxtNewPwd.Size = new System.Drawing.Size(160, 21);
            this.TxtNewPwd.TabIndex = 3;
            // 
            // TxtNewPwd2
            // 
            this.TxtNewPwd2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TxtNewPwd2.Location = new System.Drawing.Point(91, 79);
            this.TxtNewPwd2.MaxLength = 20;
            this.TxtNewPwd2.Name = "TxtNewPwd2";
            this.TxtNewPwd2.PasswordChar = '*';
            this.TxtNewPwd2.Size = new System.Drawing.Size(160, 21);
            this.TxtNewPwd2.TabIndex = 5;
            // 
            // LabHint
            // 
            this.LabHint.AutoSize = true;
            this.LabHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.LabHint.Location = new System.Drawing.Point(89, 108);
            this.LabHint.Name = "LabHint";
            this.LabHint.Size = new System.Drawing.Size(209, 12);
            this.LabHint.TabIndex = 6;
            this.LabHint.Text = "(6-20位，必须包含数字、字母、符号)";
            // 
            // LabInfo
            // 
            this.LabInfo.ForeColor = System.Drawing.Color.Red;
            this.LabInfo.Location = new System.Drawing.Point(20, 130);
            this.LabInfo.Name = "LabInfo";
            this.LabInfo.Size = new System.Drawing.Size(300, 30);
            this.LabInfo.TabIndex = 7;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(146, 166);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 24);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(233, 166);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 24);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmChangeAdminPwd
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(334, 204);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TxtOldPwd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtNewPwd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TxtNewPwd2);
            this.Controls.Add(this.LabHint);
            this.Controls.Add(this.LabInfo);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChangeAdminPwd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TxtOldPwd;
        private System.Windows.Forms.TextBox TxtNewPwd;
        private System.Windows.Forms.TextBox TxtNewPwd2;
        private System.Windows.Forms.Label LabHint;
        private System.Windows.Forms.Label LabInfo;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
