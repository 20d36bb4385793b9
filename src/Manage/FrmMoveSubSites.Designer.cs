namespace Miderel.Manage
{
    partial class FrmMoveSubSites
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
            this.label2 = new System.Windows.Forms.Label();
            this.CmbFrom = new System.Windows.Forms.ComboBox();
            this.CmbTo = new System.Windows.Forms.ComboBox();
            this.LViewSites = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "转出代理商：";
            // 
            // CmbFrom
            // 
            this.CmbFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbFrom.Location = new System.Drawing.Point(97, 13);
            this.CmbFrom.Name = "CmbFrom";
            this.CmbFrom.Size = new System.Drawing.Size(260, 20);
            this.CmbFrom.TabIndex = 1;
            this.CmbFrom.SelectedIndexChanged += new System.EventHandler(this.CmbFrom_SelectedIndexChanged);
            // 
            // LViewSites
            // 
            this.LViewSites.CheckBoxes = true;
            this.LViewSites.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.LViewSites.FullRowSelect = true;
            this.LViewSites.GridLines = true;
            this.LViewSites.HideSelection = false;
            this.LViewSites.Location = new System.Drawing.Point(16, 42);
            this.LViewSites.Name = "LViewSites";
            this.LViewSites.Size = new System.Drawing.Size(341, 220);
            this.LViewSites.TabIndex = 2;
            this.LViewSites.UseCompatibleStateImageBehavior = false;
            this.LViewSites.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "客户站点";
            this.columnHeader1.Width = 300;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 277);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "转入代理商：";
            // 
            // CmbTo
            // 
            this.CmbTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbTo.Location = new System.Drawing.Point(97, 273);
            this.CmbTo.Name = "CmbTo";
            this.CmbTo.Size = new System.Drawing.Size(260, 20);
            this.CmbTo.TabIndex = 4;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(186, 306);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 24);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(273, 306);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmMoveSubSites
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(373, 344);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CmbFrom);
            this.Controls.Add(this.LViewSites);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CmbTo);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMoveSubSites";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "转移客户";
            this.Load += new System.EventHandler(this.FrmMoveSubSites_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CmbFrom;
        private System.Windows.Forms.ComboBox CmbTo;
        private System.Windows.Forms.ListView LViewSites;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
