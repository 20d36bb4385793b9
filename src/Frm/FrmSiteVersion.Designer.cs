namespace Miderel.Frm
{
    partial class FrmSiteVersion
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
            this.LViewOwner = new System.Windows.Forms.ListView();
            this.ch项目 = new System.Windows.Forms.ColumnHeader();
            this.ch内容 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.LViewCopies = new System.Windows.Forms.ListView();
            this.ch名称 = new System.Windows.Forms.ColumnHeader();
            this.ch创建时间 = new System.Windows.Forms.ColumnHeader();
            this.ch状态 = new System.Windows.Forms.ColumnHeader();
            this.ch说明 = new System.Windows.Forms.ColumnHeader();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "网站责任者：";
            // 
            // LViewOwner
            // 
            this.LViewOwner.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch项目,
            this.ch内容});
            this.LViewOwner.FullRowSelect = true;
            this.LViewOwner.Location = new System.Drawing.Point(12, 28);
            this.LViewOwner.Name = "LViewOwner";
            this.LViewOwner.Size = new System.Drawing.Size(459, 180);
            this.LViewOwner.TabIndex = 1;
            this.LViewOwner.UseCompatibleStateImageBehavior = false;
            this.LViewOwner.View = System.Windows.Forms.View.Details;
            // 
            // ch项目
            // 
            this.ch项目.Text = "项目";
            this.ch项目.Width = 130;
            // 
            // ch内容
            // 
            this.ch内容.Text = "内容";
            this.ch内容.Width = 300;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 220);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "网站版本：";
            // 
            // LViewCopies
            // 
            this.LViewCopies.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch名称,
            this.ch创建时间,
            this.ch状态,
            this.ch说明});
            this.LViewCopies.FullRowSelect = true;
            this.LViewCopies.Location = new System.Drawing.Point(12, 238);
            this.LViewCopies.Name = "LViewCopies";
            this.LViewCopies.Size = new System.Drawing.Size(459, 140);
            this.LViewCopies.TabIndex = 3;
            this.LViewCopies.UseCompatibleStateImageBehavior = false;
            this.LViewCopies.View = System.Windows.Forms.View.Details;
            // 
            // ch名称
            // 
            this.ch名称.Text = "名称";
            this.ch名称.Width = 150;
            // 
            // ch创建时间
            // 
            this.ch创建时间.Text = "创建时间";
            this.ch创建时间.Width = 130;
            // 
            // ch状态
            // 
            this.ch状态.Text = "状态";
            this.ch状态.Width = 60;
            // 
            // ch说明
            // 
            this.ch说明.Text = "说明";
            this.ch说明.Width = 90;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(393, 388);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(78, 24);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // FrmSiteVersion
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(483, 422);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LViewOwner);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LViewCopies);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSiteVersion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "网站版本管理";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView LViewOwner;
        private System.Windows.Forms.ColumnHeader ch项目;
        private System.Windows.Forms.ColumnHeader ch内容;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView LViewCopies;
        private System.Windows.Forms.ColumnHeader ch名称;
        private System.Windows.Forms.ColumnHeader ch创建时间;
        private System.Windows.Forms.ColumnHeader ch状态;
        private System.Windows.Forms.ColumnHeader ch说明;
        private System.Windows.Forms.Button btnOk;
    }
}
