namespace Miderel.Frm.Ctrl
{
    partial class CtrlBackgroundStyle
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
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LabColor = new System.Windows.Forms.Label();
            this.linkSetColor = new System.Windows.Forms.LinkLabel();
            this.linkDeleteColor = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.CmbMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtImg = new System.Windows.Forms.TextBox();
            this.linkSetImage = new System.Windows.Forms.LinkLabel();
            this.linkDeleteImage = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.LabColor);
            this.groupBox1.Controls.Add(this.linkSetColor);
            this.groupBox1.Controls.Add(this.linkDeleteColor);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.CmbMode);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.TxtImg);
            this.groupBox1.Controls.Add(this.linkSetImage);
            this.groupBox1.Controls.Add(this.linkDeleteImage);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(461, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "颜色：";
            // 
            // LabColor
            // 
            this.LabColor.BackColor = System.Drawing.Color.Transparent;
            this.LabColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabColor.Location = new System.Drawing.Point(60, 21);
            this.LabColor.Name = "LabColor";
            this.LabColor.Size = new System.Drawing.Size(40, 18);
            this.LabColor.TabIndex = 1;
            // 
            // linkSetColor
            // 
            this.linkSetColor.AutoSize = true;
            this.linkSetColor.Location = new System.Drawing.Point(106, 25);
            this.linkSetColor.Name = "linkSetColor";
            this.linkSetColor.Size = new System.Drawing.Size(29, 12);
            this.linkSetColor.TabIndex = 2;
            this.linkSetColor.TabStop = true;
            this.linkSetColor.Text = "设置";
            this.linkSetColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSetColor_LinkClicked);
            // 
            // linkDeleteColor
            // 
            this.linkDeleteColor.AutoSize = true;
            this.linkDeleteColor.Location = new System.Drawing.Point(140, 25);
            this.linkDeleteColor.Name = "linkDeleteColor";
            this.linkDeleteColor.Size = new System.Drawing.Size(29, 12);
            this.linkDeleteColor.TabIndex = 3;
            this.linkDeleteColor.TabStop = true;
            this.linkDeleteColor.Text = "清除";
            this.linkDeleteColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDeleteColor_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(200, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "平铺：";
            // 
            // CmbMode
            // 
            this.CmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbMode.FormattingEnabled = true;
            this.CmbMode.Items.AddRange(new object[] {
            "平铺",
            "横向平铺",
            "纵向平铺",
            "不平铺"});
            this.CmbMode.Location = new System.Drawing.Point(244, 21);
            this.CmbMode.Name = "CmbMode";
            this.CmbMode.Size = new System.Drawing.Size(120, 20);
            this.CmbMode.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "图片：";
            // 
            // TxtImg
            // 
            this.TxtImg.Location = new System.Drawing.Point(60, 49);
            this.TxtImg.Name = "TxtImg";
            this.TxtImg.ReadOnly = true;
            this.TxtImg.Size = new System.Drawing.Size(200, 21);
            this.TxtImg.TabIndex = 7;
            // 
            // linkSetImage
            // 
            this.linkSetImage.AutoSize = true;
            this.linkSetImage.Location = new System.Drawing.Point(266, 53);
            this.linkSetImage.Name = "linkSetImage";
            this.linkSetImage.Size = new System.Drawing.Size(29, 12);
            this.linkSetImage.TabIndex = 8;
            this.linkSetImage.TabStop = true;
            this.linkSetImage.Text = "选择";
            this.linkSetImage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSetImage_LinkClicked);
            // 
            // linkDeleteImage
            // 
            this.linkDeleteImage.AutoSize = true;
            this.linkDeleteImage.Location = new System.Drawing.Point(300, 53);
            this.linkDeleteImage.Name = "linkDeleteImage";
            this.linkDeleteImage.Size = new System.Drawing.Size(29, 12);
            this.linkDeleteImage.TabIndex = 9;
            this.linkDeleteImage.TabStop = true;
            this.linkDeleteImage.Text = "清除";
            this.linkDeleteImage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDeleteImage_LinkClicked);
            // 
            // CtrlBackgroundStyle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "CtrlBackgroundStyle";
            this.Size = new System.Drawing.Size(461, 80);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LabColor;
        private System.Windows.Forms.LinkLabel linkSetColor;
        private System.Windows.Forms.LinkLabel linkDeleteColor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CmbMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtImg;
        private System.Windows.Forms.LinkLabel linkSetImage;
        private System.Windows.Forms.LinkLabel linkDeleteImage;
    }
}
