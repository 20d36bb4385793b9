namespace Miderel.Frm
{
    partial class FrmWebPage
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
            this.TxtName = new System.Windows.Forms.TextBox();
            this.LabPath = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtTitle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtKeyWords = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtDescription = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CmbMasterPage = new System.Windows.Forms.ComboBox();
            this.ChkSetting = new System.Windows.Forms.CheckBox();
            this.ctrlPageSetting1 = new Miderel.Frm.Ctrl.CtrlPageSetting();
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
            this.label1.Text = "网页名称：";
            // 
            // TxtName
            // 
            this.TxtName.Location = new System.Drawing.Point(83, 13);
            this.TxtName.MaxLength = 50;
            this.TxtName.Name = "TxtName";
            this.TxtName.Size = new System.Drawing.Size(180, 21);
            this.TxtName.TabIndex = 1;
            // 
            // LabPath
            // 
            this.LabPath.AutoEllipsis = true;
            this.LabPath.Location = new System.Drawing.Point(275, 17);
            this.LabPath.Name = "LabPath";
            this.LabPath.Size = new System.Drawing.Size(192, 12);
            this.LabPath.TabIndex = 2;
            this.LabPath.Text = "所在目录：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "网页标题：";
            // 
            // TxtTitle
            // 
            this.TxtTitle.Location = new System.Drawing.Point(83, 40);
            this.TxtTitle.MaxLength = 100;
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new System.Drawing.Size(384, 21);
            this.TxtTitle.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "关键字：";
            // 
            // TxtKeyWords
            // 
            this.TxtKeyWords.Location = new System.Drawing.Point(83, 67);
            this.TxtKeyWords.MaxLength = 200;
            this.TxtKeyWords.Name = "TxtKeyWords";
            this.TxtKeyWords.Size = new System.Drawing.Size(384, 21);
            this.TxtKeyWords.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "网页描述：";
            // 
            // TxtDescription
            // 
            this.TxtDescription.Location = new System.Drawing.Point(83, 94);
            this.TxtDescription.MaxLength = 500;
            this.TxtDescription.Multiline = true;
            this.TxtDescription.Name = "TxtDescription";
            this.TxtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtDescription.Size = new System.Drawing.Size(384, 44);
            this.TxtDescription.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "母板页：";
            // 
            // CmbMasterPage
            // 
            this.CmbMasterPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbMasterPage.FormattingEnabled = true;
            this.CmbMasterPage.Location = new System.Drawing.Point(83, 148);
            this.CmbMasterPage.Name = "CmbMasterPage";
            this.CmbMasterPage.Size = new System.Drawing.Size(250, 20);
            this.CmbMasterPage.TabIndex = 10;
            // 
            // ChkSetting
            // 
            this.ChkSetting.AutoSize = true;
            this.ChkSetting.Location = new System.Drawing.Point(14, 178);
            this.ChkSetting.Name = "ChkSetting";
            this.ChkSetting.Size = new System.Drawing.Size(245, 16);
            this.ChkSetting.TabIndex = 11;
            this.ChkSetting.Text = "单独设置本页（不选时使用母板页的设置）";
            this.ChkSetting.UseVisualStyleBackColor = true;
            this.ChkSetting.CheckedChanged += new System.EventHandler(this.ChkSetting_CheckedChanged);
            // 
            // ctrlPageSetting1
            // 
            this.ctrlPageSetting1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrlPageSetting1.Location = new System.Drawing.Point(8, 200);
            this.ctrlPageSetting1.Name = "ctrlPageSetting1";
            this.ctrlPageSetting1.Padding = new System.Windows.Forms.Padding(2);
            this.ctrlPageSetting1.Size = new System.Drawing.Size(467, 386);
            this.ctrlPageSetting1.TabIndex = 12;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(313, 596);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(78, 24);
            this.btnOk.TabIndex = 13;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(397, 596);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 24);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmWebPage
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(483, 630);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TxtName);
            this.Controls.Add(this.LabPath);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtTitle);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TxtKeyWords);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TxtDescription);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.CmbMasterPage);
            this.Controls.Add(this.ChkSetting);
            this.Controls.Add(this.ctrlPageSetting1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWebPage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "网页属性";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtName;
        private System.Windows.Forms.Label LabPath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TxtKeyWords;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TxtDescription;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CmbMasterPage;
        private System.Windows.Forms.CheckBox ChkSetting;
        private Miderel.Frm.Ctrl.CtrlPageSetting ctrlPageSetting1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
