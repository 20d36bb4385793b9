namespace Miderel.Frm
{
    partial class FrmSiteInfo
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
            this.label2 = new System.Windows.Forms.Label();
            this.TxtPhone = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtEmail = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtAddress = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtPostCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TxtIM = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TxtCopyright = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CmbCharset = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CmbLanguge = new System.Windows.Forms.ComboBox();
            this.ctrlSkinStyle1 = new Miderel.Frm.Ctrl.CtrlSkinStyle();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "网站标题：";
            // 
            // TxtTitle
            // 
            this.TxtTitle.Location = new System.Drawing.Point(83, 13);
            this.TxtTitle.MaxLength = 100;
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new System.Drawing.Size(384, 21);
            this.TxtTitle.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "联系电话：";
            // 
            // TxtPhone
            // 
            this.TxtPhone.Location = new System.Drawing.Point(83, 40);
            this.TxtPhone.MaxLength = 50;
            this.TxtPhone.Name = "TxtPhone";
            this.TxtPhone.Size = new System.Drawing.Size(384, 21);
            this.TxtPhone.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "电子邮件：";
            // 
            // TxtEmail
            // 
            this.TxtEmail.Location = new System.Drawing.Point(83, 67);
            this.TxtEmail.MaxLength = 100;
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.Size = new System.Drawing.Size(384, 21);
            this.TxtEmail.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "联系地址：";
            // 
            // TxtAddress
            // 
            this.TxtAddress.Location = new System.Drawing.Point(83, 94);
            this.TxtAddress.MaxLength = 200;
            this.TxtAddress.Name = "TxtAddress";
            this.TxtAddress.Size = new System.Drawing.Size(384, 21);
            this.TxtAddress.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "邮政编码：";
            // 
            // TxtPostCode
            // 
            this.TxtPostCode.Location = new System.Drawing.Point(83, 121);
            this.TxtPostCode.MaxLength = 10;
            this.TxtPostCode.Name = "TxtPostCode";
            this.TxtPostCode.Size = new System.Drawing.Size(384, 21);
            this.TxtPostCode.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 152);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "即时通讯：";
            // 
            // TxtIM
            // 
            this.TxtIM.Location = new System.Drawing.Point(83, 148);
            this.TxtIM.MaxLength = 100;
            this.TxtIM.Name = "TxtIM";
            this.TxtIM.Size = new System.Drawing.Size(384, 21);
            this.TxtIM.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 179);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "版权信息：";
            // 
            // TxtCopyright
            // 
            this.TxtCopyright.Location = new System.Drawing.Point(83, 175);
            this.TxtCopyright.MaxLength = 500;
            this.TxtCopyright.Multiline = true;
            this.TxtCopyright.Name = "TxtCopyright";
            this.TxtCopyright.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtCopyright.Size = new System.Drawing.Size(384, 44);
            this.TxtCopyright.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 233);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "网页编码：";
            // 
            // CmbCharset
            // 
            this.CmbCharset.FormattingEnabled = true;
            this.CmbCharset.Items.AddRange(new object[] {
            "utf-8",
            "gb2312"});
            this.CmbCharset.Location = new System.Drawing.Point(83, 229);
            this.CmbCharset.Name = "CmbCharset";
            this.CmbCharset.Size = new System.Drawing.Size(120, 20);
            this.CmbCharset.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(263, 233);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "网站语言：";
            // 
            // CmbLanguge
            // 
            this.CmbLanguge.FormattingEnabled = true;
            this.CmbLanguge.Items.AddRange(new object[] {
            "zh-cn",
            "en"});
            this.CmbLanguge.Location = new System.Drawing.Point(334, 229);
            this.CmbLanguge.Name = "CmbLanguge";
            this.CmbLanguge.Size = new System.Drawing.Size(120, 20);
            this.CmbLanguge.TabIndex = 17;
            // 
            // ctrlSkinStyle1
            // 
            this.ctrlSkinStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrlSkinStyle1.Location = new System.Drawing.Point(8, 259);
            this.ctrlSkinStyle1.Name = "ctrlSkinStyle1";
            this.ctrlSkinStyle1.Size = new System.Drawing.Size(463, 53);
            this.ctrlSkinStyle1.TabIndex = 18;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(313, 322);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(78, 24);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(397, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 24);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmSiteInfo
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(483, 356);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TxtTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtPhone);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TxtEmail);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TxtAddress);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TxtPostCode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TxtIM);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TxtCopyright);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.CmbCharset);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.CmbLanguge);
            this.Controls.Add(this.ctrlSkinStyle1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSiteInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "网站基本信息";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtPhone;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TxtEmail;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TxtAddress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TxtPostCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TxtIM;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TxtCopyright;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox CmbCharset;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox CmbLanguge;
        private Miderel.Frm.Ctrl.CtrlSkinStyle ctrlSkinStyle1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
