namespace Miderel.Mod
{
    partial class FrmSplitEleH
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
            this.NumCount = new System.Windows.Forms.NumericUpDown();
            this.GridPanes = new System.Windows.Forms.DataGridView();
            this.colPane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NumCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPanes)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "放置区个数：";
            // 
            // NumCount
            // 
            this.NumCount.Location = new System.Drawing.Point(96, 12);
            this.NumCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumCount.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NumCount.Name = "NumCount";
            this.NumCount.Size = new System.Drawing.Size(60, 21);
            this.NumCount.TabIndex = 1;
            this.NumCount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NumCount.ValueChanged += new System.EventHandler(this.NumCount_ValueChanged);
            // 
            // GridPanes
            // 
            this.GridPanes.AllowUserToAddRows = false;
            this.GridPanes.AllowUserToDeleteRows = false;
            this.GridPanes.AllowUserToResizeRows = false;
            this.GridPanes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPane,
            this.colWidth});
            this.GridPanes.Location = new System.Drawing.Point(14, 42);
            this.GridPanes.Name = "GridPanes";
            this.GridPanes.RowHeadersVisible = false;
            this.GridPanes.Size = new System.Drawing.Size(276, 180);
            this.GridPanes.TabIndex = 2;
            // 
            // colPane
            // 
            this.colPane.HeaderText = "放置区";
            this.colPane.Name = "colPane";
            this.colPane.ReadOnly = true;
            this.colPane.Width = 90;
            // 
            // colWidth
            // 
            this.colWidth.HeaderText = "宽度(像素，0为自动)";
            this.colWidth.Name = "colWidth";
            this.colWidth.Width = 160;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(128, 232);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(78, 24);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(212, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmSplitEleH
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(304, 266);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NumCount);
            this.Controls.Add(this.GridPanes);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSplitEleH";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "水平分割";
            ((System.ComponentModel.ISupportInitialize)(this.NumCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPanes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown NumCount;
        private System.Windows.Forms.DataGridView GridPanes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPane;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWidth;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
