namespace Miderel.Mod.Styles
{
    partial class Frm_0_MutipleImg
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
            this.CmbShowType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.NumScrollSize = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.NumWidth = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.NumHeight = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LViewImg = new System.Windows.Forms.ListView();
            this.chImage = new System.Windows.Forms.ColumnHeader();
            this.chTitle = new System.Windows.Forms.ColumnHeader();
            this.chUrl = new System.Windows.Forms.ColumnHeader();
            this.linkAdd = new System.Windows.Forms.LinkLabel();
            this.linkDelete = new System.Windows.Forms.LinkLabel();
            this.linkUp = new System.Windows.Forms.LinkLabel();
            this.linkDown = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.TxtImgTitle = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TxtImgUrl = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NumScrollSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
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
            this.TxtTitle.Size = new System.Drawing.Size(418, 21);
            this.TxtTitle.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "更多链接：";
            // 
            // TxtUrl
            // 
            this.TxtUrl.Location = new System.Drawing.Point(90, 40);
            this.TxtUrl.MaxLength = 1000;
            this.TxtUrl.Name = "TxtUrl";
            this.TxtUrl.Size = new System.Drawing.Size(418, 21);
            this.TxtUrl.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "显示方式：";
            // 
            // CmbShowType
            // 
            this.CmbShowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowType.Items.AddRange(new object[] {
            "幻灯片轮换",
            "水平滚动",
            "垂直滚动"});
            this.CmbShowType.Location = new System.Drawing.Point(90, 68);
            this.CmbShowType.Name = "CmbShowType";
            this.CmbShowType.Size = new System.Drawing.Size(110, 20);
            this.CmbShowType.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(220, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "滚动距离：";
            // 
            // NumScrollSize
            // 
            this.NumScrollSize.Location = new System.Drawing.Point(290, 68);
            this.NumScrollSize.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NumScrollSize.Name = "NumScrollSize";
            this.NumScrollSize.Size = new System.Drawing.Size(65, 21);
            this.NumScrollSize.TabIndex = 7;
            this.NumScrollSize.Value = new decimal(new int[] { 200, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "图片宽度：";
            // 
            // NumWidth
            // 
            this.NumWidth.Location = new System.Drawing.Point(90, 96);
            this.NumWidth.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.NumWidth.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NumWidth.Name = "NumWidth";
            this.NumWidth.Size = new System.Drawing.Size(65, 21);
            this.NumWidth.TabIndex = 9;
            this.NumWidth.Value = new decimal(new int[] { 200, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(220, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "图片高度：";
            // 
            // NumHeight
            // 
            this.NumHeight.Location = new System.Drawing.Point(290, 96);
            this.NumHeight.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.NumHeight.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NumHeight.Name = "NumHeight";
            this.NumHeight.Size = new System.Drawing.Size(65, 21);
            this.NumHeight.TabIndex = 11;
            this.NumHeight.Value = new decimal(new int[] { 160, 0, 0, 0 });
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LViewImg);
            this.groupBox1.Controls.Add(this.linkAdd);
            this.groupBox1.Controls.Add(this.linkDelete);
            this.groupBox1.Controls.Add(this.linkUp);
            this.groupBox1.Controls.Add(this.linkDown);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.TxtImgTitle);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.TxtImgUrl);
            this.groupBox1.Location = new System.Drawing.Point(6, 126);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(508, 262);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "图片列表";
            // 
            // LViewImg
            // 
            this.LViewImg.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chImage,
            this.chTitle,
            this.chUrl});
            this.LViewImg.FullRowSelect = true;
            this.LViewImg.HideSelection = false;
            this.LViewImg.Location = new System.Drawing.Point(8, 20);
            this.LViewImg.Name = "LViewImg";
            this.LViewImg.Size = new System.Drawing.Size(420, 200);
            this.LViewImg.TabIndex = 0;
            this.LViewImg.UseCompatibleStateImageBehavior = false;
            this.LViewImg.View = System.Windows.Forms.View.Details;
            this.LViewImg.SelectedIndexChanged += new System.EventHandler(this.LViewImg_SelectedIndexChanged);
            // 
            // chImage
            // 
            this.chImage.Text = "图片";
            this.chImage.Width = 90;
            // 
            // chTitle
            // 
            this.chTitle.Text = "标题";
            this.chTitle.Width = 140;
            // 
            // chUrl
            // 
            this.chUrl.Text = "链接地址";
            this.chUrl.Width = 170;
            // 
            // linkAdd
            // 
            this.linkAdd.AutoSize = true;
            this.linkAdd.Location = new System.Drawing.Point(440, 24);
            this.linkAdd.Name = "linkAdd";
            this.linkAdd.Size = new System.Drawing.Size(53, 12);
            this.linkAdd.TabIndex = 1;
            this.linkAdd.TabStop = true;
            this.linkAdd.Text = "添加图片";
            this.linkAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAdd_LinkClicked);
            // 
            // linkDelete
            // 
            this.linkDelete.AutoSize = true;
            this.linkDelete.Location = new System.Drawing.Point(440, 48);
            this.linkDelete.Name = "linkDelete";
            this.linkDelete.Size = new System.Drawing.Size(29, 12);
            this.linkDelete.TabIndex = 2;
            this.linkDelete.TabStop = true;
            this.linkDelete.Text = "删除";
            this.linkDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDelete_LinkClicked);
            // 
            // linkUp
            // 
            this.linkUp.AutoSize = true;
            this.linkUp.Location = new System.Drawing.Point(440, 72);
            this.linkUp.Name = "linkUp";
            this.linkUp.Size = new System.Drawing.Size(29, 12);
            this.linkUp.TabIndex = 3;
            this.linkUp.TabStop = true;
            this.linkUp.Text = "上移";
            this.linkUp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUp_LinkClicked);
            // 
            // linkDown
            // 
            this.linkDown.AutoSize = true;
            this.linkDown.Location = new System.Drawing.Point(440, 96);
            this.linkDown.Name = "linkDown";
            this.linkDown.Size = new System.Drawing.Size(29, 12);
            this.linkDown.TabIndex = 4;
            this.linkDown.TabStop = true;
            this.linkDown.Text = "下移";
            this.linkDown.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDown_LinkClicked);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 234);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "标题：";
            // 
            // TxtImgTitle
            // 
            this.TxtImgTitle.Enabled = false;
            this.TxtImgTitle.Location = new System.Drawing.Point(50, 230);
            this.TxtImgTitle.MaxLength = 200;
            this.TxtImgTitle.Name = "TxtImgTitle";
            this.TxtImgTitle.Size = new System.Drawing.Size(160, 21);
            this.TxtImgTitle.TabIndex = 6;
            this.TxtImgTitle.TextChanged += new System.EventHandler(this.TxtImgTitle_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(220, 234);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "链接：";
            // 
            // TxtImgUrl
            // 
            this.TxtImgUrl.Enabled = false;
            this.TxtImgUrl.Location = new System.Drawing.Point(262, 230);
            this.TxtImgUrl.MaxLength = 1000;
            this.TxtImgUrl.Name = "TxtImgUrl";
            this.TxtImgUrl.Size = new System.Drawing.Size(166, 21);
            this.TxtImgUrl.TabIndex = 8;
            this.TxtImgUrl.TextChanged += new System.EventHandler(this.TxtImgUrl_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 395);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(520, 35);
            this.panel1.TabIndex = 13;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(347, 5);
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
            this.btnCancel.Location = new System.Drawing.Point(430, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frm_0_MutipleImg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(520, 430);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TxtTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtUrl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CmbShowType);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.NumScrollSize);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.NumWidth);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.NumHeight);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_0_MutipleImg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "静态模块配置（多图展示）";
            ((System.ComponentModel.ISupportInitialize)(this.NumScrollSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtUrl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CmbShowType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown NumScrollSize;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown NumWidth;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown NumHeight;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView LViewImg;
        private System.Windows.Forms.ColumnHeader chImage;
        private System.Windows.Forms.ColumnHeader chTitle;
        private System.Windows.Forms.ColumnHeader chUrl;
        private System.Windows.Forms.LinkLabel linkAdd;
        private System.Windows.Forms.LinkLabel linkDelete;
        private System.Windows.Forms.LinkLabel linkUp;
        private System.Windows.Forms.LinkLabel linkDown;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TxtImgTitle;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TxtImgUrl;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
