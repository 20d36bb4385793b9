namespace Miderel.Frm
{
    partial class FrmTextPiece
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
            this.ctrTextPiece1 = new Miderel.Frm.Ctrl.CtrTextPiece();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LabFormat = new System.Windows.Forms.Label();
            this.CmbFormat = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctrTextPiece1
            // 
            this.ctrTextPiece1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrTextPiece1.Location = new System.Drawing.Point(0, 0);
            this.ctrTextPiece1.Name = "ctrTextPiece1";
            this.ctrTextPiece1.Size = new System.Drawing.Size(684, 406);
            this.ctrTextPiece1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LabFormat);
            this.panel1.Controls.Add(this.CmbFormat);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 406);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 40);
            this.panel1.TabIndex = 1;
            // 
            // LabFormat
            // 
            this.LabFormat.AutoSize = true;
            this.LabFormat.Location = new System.Drawing.Point(12, 14);
            this.LabFormat.Name = "LabFormat";
            this.LabFormat.Size = new System.Drawing.Size(59, 12);
            this.LabFormat.TabIndex = 2;
            this.LabFormat.Text = "数据格式：";
            // 
            // CmbFormat
            // 
            this.CmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbFormat.Items.AddRange(new object[] {
            "数据列表",
            "数据表格",
            "文本段落",
            "HTML片段",
            "导航条"});
            this.CmbFormat.Location = new System.Drawing.Point(77, 10);
            this.CmbFormat.Name = "CmbFormat";
            this.CmbFormat.Size = new System.Drawing.Size(121, 20);
            this.CmbFormat.TabIndex = 3;
            this.CmbFormat.SelectedIndexChanged += new System.EventHandler(this.CmbFormat_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(597, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(510, 9);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmTextPiece
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(684, 446);
            this.Controls.Add(this.ctrTextPiece1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTextPiece";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "文本片段";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Miderel.Frm.Ctrl.CtrTextPiece ctrTextPiece1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LabFormat;
        private System.Windows.Forms.ComboBox CmbFormat;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
    }
}
