namespace Miderel.Mod
{
    partial class FrmShowHiddenMod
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
            this.LViewMods = new System.Windows.Forms.ListView();
            this.ch标识 = new System.Windows.Forms.ColumnHeader();
            this.ch模块名称 = new System.Windows.Forms.ColumnHeader();
            this.ch模块标题 = new System.Windows.Forms.ColumnHeader();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(245, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "勾选要放回当前放置区的隐藏模块：";
            // 
            // LViewMods
            // 
            this.LViewMods.CheckBoxes = true;
            this.LViewMods.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch标识,
            this.ch模块名称,
            this.ch模块标题});
            this.LViewMods.FullRowSelect = true;
            this.LViewMods.Location = new System.Drawing.Point(12, 32);
            this.LViewMods.Name = "LViewMods";
            this.LViewMods.Size = new System.Drawing.Size(400, 220);
            this.LViewMods.TabIndex = 1;
            this.LViewMods.UseCompatibleStateImageBehavior = false;
            this.LViewMods.View = System.Windows.Forms.View.Details;
            // 
            // ch标识
            // 
            this.ch标识.Text = "标识";
            this.ch标识.Width = 70;
            // 
            // ch模块名称
            // 
            this.ch模块名称.Text = "模块名称";
            this.ch模块名称.Width = 120;
            // 
            // ch模块标题
            // 
            this.ch模块标题.Text = "模块标题";
            this.ch模块标题.Width = 180;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(250, 262);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(78, 24);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(334, 262);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmShowHiddenMod
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 296);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LViewMods);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmShowHiddenMod";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "显示隐藏的模块";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView LViewMods;
        private System.Windows.Forms.ColumnHeader ch标识;
        private System.Windows.Forms.ColumnHeader ch模块名称;
        private System.Windows.Forms.ColumnHeader ch模块标题;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
