namespace Miderel.Frm.Ctrl
{
	partial class FrmSetBorderType
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.numBorderWidth = new System.Windows.Forms.NumericUpDown();
			this.numBottomHeight = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.linkSetImage = new System.Windows.Forms.LinkLabel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.TxtBorder = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.numBorderWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBottomHeight)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.SkyBlue;
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(393, 57);
			this.label1.TabIndex = 0;
			this.label1.Text = "要想自定义图片边框，必须先制作符合标准规范的标题背景图片！";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(191, 85);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(89, 12);
			this.label10.TabIndex = 263;
			this.label10.Text = "两侧边框宽度：";
			// 
			// numBorderWidth
			// 
			this.numBorderWidth.Location = new System.Drawing.Point(286, 81);
			this.numBorderWidth.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numBorderWidth.Name = "numBorderWidth";
			this.numBorderWidth.Size = new System.Drawing.Size(45, 21);
			this.numBorderWidth.TabIndex = 264;
			this.numBorderWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numBottomHeight
			// 
			this.numBottomHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numBottomHeight.Location = new System.Drawing.Point(140, 81);
			this.numBottomHeight.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numBottomHeight.Name = "numBottomHeight";
			this.numBottomHeight.Size = new System.Drawing.Size(45, 21);
			this.numBottomHeight.TabIndex = 266;
			this.numBottomHeight.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(45, 85);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(89, 12);
			this.label9.TabIndex = 265;
			this.label9.Text = "底部边框高度：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(45, 118);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(89, 12);
			this.label2.TabIndex = 268;
			this.label2.Text = "两侧边框背景：";
			// 
			// linkSetImage
			// 
			this.linkSetImage.AutoSize = true;
			this.linkSetImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkSetImage.Location = new System.Drawing.Point(228, 119);
			this.linkSetImage.Name = "linkSetImage";
			this.linkSetImage.Size = new System.Drawing.Size(53, 12);
			this.linkSetImage.TabIndex = 269;
			this.linkSetImage.TabStop = true;
			this.linkSetImage.Text = "选择图片";
			this.linkSetImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkSetImage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSetImage_LinkClicked);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(202, 154);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(77, 26);
			this.btnCancel.TabIndex = 271;
			this.btnCancel.Text = "取消(&N)";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(119, 154);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(77, 26);
			this.btnOk.TabIndex = 270;
			this.btnOk.Text = "确定(&Y)";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// TxtBorder
			// 
			this.TxtBorder.Location = new System.Drawing.Point(140, 115);
			this.TxtBorder.Name = "TxtBorder";
			this.TxtBorder.ReadOnly = true;
			this.TxtBorder.Size = new System.Drawing.Size(82, 21);
			this.TxtBorder.TabIndex = 272;
			// 
			// FrmSetBorderType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(393, 196);
			this.Controls.Add(this.TxtBorder);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.linkSetImage);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.numBorderWidth);
			this.Controls.Add(this.numBottomHeight);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSetBorderType";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "自定义高级图片边框";
			((System.ComponentModel.ISupportInitialize)(this.numBorderWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBottomHeight)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown numBorderWidth;
		private System.Windows.Forms.NumericUpDown numBottomHeight;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.LinkLabel linkSetImage;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.TextBox TxtBorder;
	}
}
