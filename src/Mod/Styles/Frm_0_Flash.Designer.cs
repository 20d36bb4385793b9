namespace Miderel.Mod.Styles
{
    partial class Frm_0_Flash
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
            this.TxtUrl = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.LabRes = new System.Windows.Forms.Label();
            this.linkGetRes = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.NumWidth = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.NumHeight = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).BeginInit();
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
            this.TxtTitle.Size = new System.Drawing.Size(275, 21);
            this.TxtTitle.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "链接地址：";
            // 
            // TxtUrl
            // 
            this.TxtUrl.Location = new System.Drawing.Point(90, 41);
            this.TxtUrl.MaxLength = 1000;
            this.TxtUrl.Name = "TxtUrl";
            this.TxtUrl.Size = new System.Drawing.Size(275, 21);
            this.TxtUrl.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "Flash：";
            // 
            // LabRes
            // 
            this.LabRes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabRes.Location = new System.Drawing.Point(90, 70);
            this.LabRes.Name = "LabRes";
            this.LabRes.Size = new System.Drawing.Size(200, 21);
            this.LabRes.TabIndex = 5;
            this.LabRes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkGetRes
            // 
            this.linkGetRes.AutoSize = true;
            this.linkGetRes.Location = new System.Drawing.Point(298, 74);
            this.linkGetRes.Name = "linkGetRes";
            this.linkGetRes.Size = new System.Drawing.Size(59, 12);
            this.linkGetRes.TabIndex = 6;
            this.linkGetRes.TabStop = true;
            this.linkGetRes.Text = "选择Flash";
            this.linkGetRes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkGetRes_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "宽度：";
            // 
            // NumWidth
            // 
            this.NumWidth.Location = new System.Drawing.Point(90, 99);
            this.NumWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.NumWidth.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NumWidth.Name = "NumWidth";
            this.NumWidth.Size = new System.Drawing.Size(65, 21);
            this.NumWidth.TabIndex = 8;
            this.NumWidth.Value = new decimal(new int[] { 380, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(180, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "高度：";
            // 
            // NumHeight
            // 
            this.NumHeight.Location = new System.Drawing.Point(225, 99);
            this.NumHeight.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NumHeight.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NumHeight.Name = "NumHeight";
            this.NumHeight.Size = new System.Drawing.Size(65, 21);
            this.NumHeight.TabIndex = 10;
            this.NumHeight.Value = new decimal(new int[] { 360, 0, 0, 0 });
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 135);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 35);
            this.panel1.TabIndex = 11;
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
            // Frm_0_Flash
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TxtTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtUrl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.LabRes);
            this.Controls.Add(this.linkGetRes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.NumWidth);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.NumHeight);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_0_Flash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "静态模块配置（Flash）";
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtUrl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LabRes;
        private System.Windows.Forms.LinkLabel linkGetRes;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown NumWidth;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown NumHeight;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
