namespace Miderel.Mod.Styles
{
    partial class Frm_1_SiteSearchBox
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
            this.label3 = new System.Windows.Forms.Label();
            this.LabColor = new System.Windows.Forms.Label();
            this.linkColor = new System.Windows.Forms.LinkLabel();
            this.linkColorDelete = new System.Windows.Forms.LinkLabel();
            this.ChkUseMaster = new System.Windows.Forms.CheckBox();
            this.ctrlMasterSetting1 = new Miderel.Frm.Ctrl.CtrlMasterSetting();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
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
            this.TxtTitle.Location = new System.Drawing.Point(83, 12);
            this.TxtTitle.MaxLength = 200;
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new System.Drawing.Size(360, 21);
            this.TxtTitle.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "背景颜色：";
            // 
            // LabColor
            // 
            this.LabColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabColor.Location = new System.Drawing.Point(83, 42);
            this.LabColor.Name = "LabColor";
            this.LabColor.Size = new System.Drawing.Size(40, 20);
            this.LabColor.TabIndex = 3;
            // 
            // linkColor
            // 
            this.linkColor.AutoSize = true;
            this.linkColor.Location = new System.Drawing.Point(131, 46);
            this.linkColor.Name = "linkColor";
            this.linkColor.Size = new System.Drawing.Size(29, 12);
            this.linkColor.TabIndex = 4;
            this.linkColor.TabStop = true;
            this.linkColor.Text = "选择";
            this.linkColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkColor_LinkClicked);
            // 
            // linkColorDelete
            // 
            this.linkColorDelete.AutoSize = true;
            this.linkColorDelete.Location = new System.Drawing.Point(166, 46);
            this.linkColorDelete.Name = "linkColorDelete";
            this.linkColorDelete.Size = new System.Drawing.Size(29, 12);
            this.linkColorDelete.TabIndex = 5;
            this.linkColorDelete.TabStop = true;
            this.linkColorDelete.Text = "清除";
            this.linkColorDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkColorDelete_LinkClicked);
            // 
            // ChkUseMaster
            // 
            this.ChkUseMaster.AutoSize = true;
            this.ChkUseMaster.Location = new System.Drawing.Point(14, 74);
            this.ChkUseMaster.Name = "ChkUseMaster";
            this.ChkUseMaster.Size = new System.Drawing.Size(168, 16);
            this.ChkUseMaster.TabIndex = 6;
            this.ChkUseMaster.Text = "搜索结果启用自定义母板";
            this.ChkUseMaster.UseVisualStyleBackColor = true;
            this.ChkUseMaster.CheckedChanged += new System.EventHandler(this.ChkUseMaster_CheckedChanged);
            // 
            // ctrlMasterSetting1
            // 
            this.ctrlMasterSetting1.Enabled = false;
            this.ctrlMasterSetting1.Location = new System.Drawing.Point(12, 94);
            this.ctrlMasterSetting1.Name = "ctrlMasterSetting1";
            this.ctrlMasterSetting1.Size = new System.Drawing.Size(431, 142);
            this.ctrlMasterSetting1.TabIndex = 7;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(285, 246);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(77, 25);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(366, 246);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 25);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frm_1_SiteSearchBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(457, 283);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtTitle);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.LabColor);
            this.Controls.Add(this.linkColor);
            this.Controls.Add(this.linkColorDelete);
            this.Controls.Add(this.ChkUseMaster);
            this.Controls.Add(this.ctrlMasterSetting1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_1_SiteSearchBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "站点私有内容配置（站内搜索）";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LabColor;
        private System.Windows.Forms.LinkLabel linkColor;
        private System.Windows.Forms.LinkLabel linkColorDelete;
        private System.Windows.Forms.CheckBox ChkUseMaster;
        private Miderel.Frm.Ctrl.CtrlMasterSetting ctrlMasterSetting1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
