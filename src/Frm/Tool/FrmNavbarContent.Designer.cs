namespace Miderel.Frm.Tool
{
    partial class FrmNavbarContent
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
            this.chLabel = new System.Windows.Forms.ColumnHeader();
            this.chUrl = new System.Windows.Forms.ColumnHeader();
            this.LViewItems = new System.Windows.Forms.ListView();
            this.linkAdd = new System.Windows.Forms.LinkLabel();
            this.linkDelete = new System.Windows.Forms.LinkLabel();
            this.linkUp = new System.Windows.Forms.LinkLabel();
            this.linkDown = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtLabel = new System.Windows.Forms.TextBox();
            this.ChkSub = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtUrl = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chLabel
            // 
            this.chLabel.Text = "菜单项";
            this.chLabel.Width = 180;
            // 
            // chUrl
            // 
            this.chUrl.Text = "链接地址";
            this.chUrl.Width = 200;
            // 
            // LViewItems
            // 
            this.LViewItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLabel,
            this.chUrl});
            this.LViewItems.FullRowSelect = true;
            this.LViewItems.HideSelection = false;
            this.LViewItems.Location = new System.Drawing.Point(8, 8);
            this.LViewItems.Name = "LViewItems";
            this.LViewItems.Size = new System.Drawing.Size(400, 300);
            this.LViewItems.TabIndex = 0;
            this.LViewItems.UseCompatibleStateImageBehavior = false;
            this.LViewItems.View = System.Windows.Forms.View.Details;
            this.LViewItems.SelectedIndexChanged += new System.EventHandler(this.LViewItems_SelectedIndexChanged);
            // 
            // linkAdd
            // 
            this.linkAdd.AutoSize = true;
            this.linkAdd.Location = new System.Drawing.Point(420, 12);
            this.linkAdd.Name = "linkAdd";
            this.linkAdd.Size = new System.Drawing.Size(29, 12);
            this.linkAdd.TabIndex = 1;
            this.linkAdd.TabStop = true;
            this.linkAdd.Text = "添加";
            this.linkAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAdd_LinkClicked);
            // 
            // linkDelete
            // 
            this.linkDelete.AutoSize = true;
            this.linkDelete.Location = new System.Drawing.Point(420, 36);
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
            this.linkUp.Location = new System.Drawing.Point(420, 60);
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
            this.linkDown.Location = new System.Drawing.Point(420, 84);
            this.linkDown.Name = "linkDown";
            this.linkDown.Size = new System.Drawing.Size(29, 12);
            this.linkDown.TabIndex = 4;
            this.linkDown.TabStop = true;
            this.linkDown.Text = "下移";
            this.linkDown.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDown_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 320);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "标题：";
            // 
            // TxtLabel
            // 
            this.TxtLabel.Location = new System.Drawing.Point(60, 316);
            this.TxtLabel.MaxLength = 200;
            this.TxtLabel.Name = "TxtLabel";
            this.TxtLabel.Size = new System.Drawing.Size(200, 21);
            this.TxtLabel.TabIndex = 6;
            this.TxtLabel.Enabled = false;
            this.TxtLabel.TextChanged += new System.EventHandler(this.TxtLabel_TextChanged);
            // 
            // ChkSub
            // 
            this.ChkSub.AutoSize = true;
            this.ChkSub.Enabled = false;
            this.ChkSub.Location = new System.Drawing.Point(280, 318);
            this.ChkSub.Name = "ChkSub";
            this.ChkSub.Size = new System.Drawing.Size(60, 16);
            this.ChkSub.TabIndex = 9;
            this.ChkSub.Text = "子菜单";
            this.ChkSub.UseVisualStyleBackColor = true;
            this.ChkSub.CheckedChanged += new System.EventHandler(this.ChkSub_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 348);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "链接：";
            // 
            // TxtUrl
            // 
            this.TxtUrl.Location = new System.Drawing.Point(60, 344);
            this.TxtUrl.MaxLength = 1000;
            this.TxtUrl.Name = "TxtUrl";
            this.TxtUrl.Size = new System.Drawing.Size(348, 21);
            this.TxtUrl.TabIndex = 8;
            this.TxtUrl.Enabled = false;
            this.TxtUrl.TextChanged += new System.EventHandler(this.TxtUrl_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 385);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 35);
            this.panel1.TabIndex = 90;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(307, 5);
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
            this.btnCancel.Location = new System.Drawing.Point(390, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmNavbarContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 420);
            this.Controls.Add(this.LViewItems);
            this.Controls.Add(this.linkAdd);
            this.Controls.Add(this.linkDelete);
            this.Controls.Add(this.linkUp);
            this.Controls.Add(this.linkDown);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TxtLabel);
            this.Controls.Add(this.ChkSub);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtUrl);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNavbarContent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导航条菜单项";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ColumnHeader chLabel;
        private System.Windows.Forms.ColumnHeader chUrl;
        private System.Windows.Forms.ListView LViewItems;
        private System.Windows.Forms.LinkLabel linkAdd;
        private System.Windows.Forms.LinkLabel linkDelete;
        private System.Windows.Forms.LinkLabel linkUp;
        private System.Windows.Forms.LinkLabel linkDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtLabel;
        private System.Windows.Forms.CheckBox ChkSub;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtUrl;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}

