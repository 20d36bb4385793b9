namespace Miderel.Mod
{
    partial class FrmSplitEle2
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RadioLeft = new System.Windows.Forms.RadioButton();
            this.RadioRight = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.NumFixWidth = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumFixWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RadioLeft);
            this.groupBox1.Controls.Add(this.RadioRight);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.NumFixWidth);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 86);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "固定放置区";
            // 
            // RadioLeft
            // 
            this.RadioLeft.AutoSize = true;
            this.RadioLeft.Location = new System.Drawing.Point(16, 24);
            this.RadioLeft.Name = "RadioLeft";
            this.RadioLeft.Size = new System.Drawing.Size(59, 16);
            this.RadioLeft.TabIndex = 0;
            this.RadioLeft.TabStop = true;
            this.RadioLeft.Text = "在左边";
            this.RadioLeft.UseVisualStyleBackColor = true;
            // 
            // RadioRight
            // 
            this.RadioRight.AutoSize = true;
            this.RadioRight.Location = new System.Drawing.Point(100, 24);
            this.RadioRight.Name = "RadioRight";
            this.RadioRight.Size = new System.Drawing.Size(59, 16);
            this.RadioRight.TabIndex = 1;
            this.RadioRight.TabStop = true;
            this.RadioRight.Text = "在右边";
            this.RadioRight.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "宽度：";
            // 
            // NumFixWidth
            // 
            this.NumFixWidth.Location = new System.Drawing.Point(60, 52);
            this.NumFixWidth.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NumFixWidth.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumFixWidth.Name = "NumFixWidth";
            this.NumFixWidth.Size = new System.Drawing.Size(70, 21);
            this.NumFixWidth.TabIndex = 3;
            this.NumFixWidth.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(136, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "像素";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(140, 104);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(78, 24);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(224, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmSplitEle2
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(314, 138);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSplitEle2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "水平二分";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumFixWidth)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton RadioLeft;
        private System.Windows.Forms.RadioButton RadioRight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown NumFixWidth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
