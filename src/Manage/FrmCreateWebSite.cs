/*
 * Collects a new site's name, title, email, password and trial limit, cleans and checks them, and
 * registers the site through RemotingWebServer.Register. The password must pass
 * ClientService.ValidPwd and then FrmValidPwd must return OK before the remote call is made. On
 * success the returned WebSiteOutline is added as a child of the tree node passed to the
 * constructor, and the form closes with DialogResult.OK.
 */
namespace Miderel.Manage
{
    using Miderel.Base;
    using Miderel.Web;
    using Miderel.Web.Meta;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    public class FrmCreateWebSite : Form
    {
        private Button btnCancel;
        private Button btnOk;
        private IContainer components;
        private GroupBox groupBox1;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label2;
        private Label label3;
        private Label label6;
        private Label label8;
        private Label label9;
        private Label labAuthority;
        private NumericUpDown NumLimit;
        /// <summary>
        /// Parent for the new site's node; its kind also decides the folder path sent when
        /// registering.
        /// </summary>
        private TreeNode mTreeNode;
        private TextBox TxtEmail;
        private TextBox TxtPassword;
        private TextBox TxtSiteName;
        private TextBox TxtSiteTitle;

        public FrmCreateWebSite(TreeNode pNode)
        {
            this.InitializeComponent();
            this.mTreeNode = pNode;
            // The suffix is shown after the name box, so the user types only the leading label of
            // the site's address.
            this.labAuthority.Text = "." + Program.Authority;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < this.TxtSiteName.Text.Length; i++)
            {
                char ch = this.TxtSiteName.Text[i];
                // Keeps only ASCII digits, letters and underscore, so "my-site 1" becomes
                // "mysite1". The box is then rewritten with the result, so the user sees exactly
                // what is sent.
                if (((ch >= '0') && (ch <= '9')) || (((ch >= 'A') && (ch <= 'Z')) || ((((ch >= 'a') && (ch <= 'z')) || (ch == '_')))))
                {
                    builder.Append(ch);
                }
            }
            this.TxtSiteName.Text = builder.ToString();
            this.TxtPassword.Text = this.TxtPassword.Text.Trim();
            this.TxtSiteTitle.Text = this.TxtSiteTitle.Text.Trim();
            this.TxtEmail.Text = this.TxtEmail.Text.Trim();
            // The length is checked after filtering, so "a-b-c" (three kept characters) is
            // rejected while "abcd" passes.
            if (this.TxtSiteName.Text.Length <= 3)
            {
                MessageBox.Show("站点域名应大于3个字符！");
            }
            else if (this.TxtSiteTitle.Text.Length == 0)
            {
                MessageBox.Show("站点名称不能为空！");
            }
            else if (this.TxtEmail.Text.Length == 0)
            {
                MessageBox.Show("电子邮件不能为空！");
            }
            else if (ClientService.ValidPwd(this.TxtPassword.Text, 6, 20))
            {
                FrmValidPwd pwd = new FrmValidPwd(this.TxtPassword);
                if (pwd.ShowDialog() == DialogResult.OK)
                {
                    string str = "";
                    // A node with image index 4 carries a FolderNode in its Tag, and its Path goes
                    // as the last argument; any other node sends an empty string.
                    if (this.mTreeNode.ImageIndex == 4)
                    {
                        str = ((FolderNode)this.mTreeNode.Tag).Path;
                    }
                    // The designer caps NumLimit at 28 and starts it at 15, so the cast to int is
                    // exact.
                    WebSiteOutline webSiteOutline = RemotingWebServer.Register(this.TxtSiteName.Text, this.TxtPassword.Text, "", this.TxtSiteTitle.Text, this.TxtEmail.Text, (int) this.NumLimit.Value, 0UL, str);
                    if (webSiteOutline.Result)
                    {
                        TreeNode node;
                        // Level 0 outlines get image 3; all others get image 0.
                        if (webSiteOutline.Level == 0)
                        {
                            node = new TreeNode(webSiteOutline.ToString(), 3, 3);
                        }
                        else
                        {
                            node = new TreeNode(webSiteOutline.ToString(), 0, 0);
                        }
                        node.Tag = webSiteOutline;
                        // This runs after Tag is set, but it changes the same object, so the
                        // node's outline also gets the leading slash. A null Path becomes "/".
                        if ((webSiteOutline.Path == null) || !webSiteOutline.Path.StartsWith("/"))
                        {
                            webSiteOutline.Path = "/" + webSiteOutline.Path;
                        }
                        this.mTreeNode.Nodes.Add(node);
                        this.mTreeNode.Expand();
                        MessageBox.Show("创建成功！");
                        base.DialogResult = DialogResult.OK;
                        base.Close();
                    }
                    else
                    {
                        // On failure the server's Info text is shown and the form stays open for
                        // correction.
                        MessageBox.Show(webSiteOutline.Info);
                    }
                }
            }
            else
            {
                MessageBox.Show("密码强度不足！为了保障您的帐户安全，请加强您的密码！");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.TxtSiteTitle = new TextBox();
            this.TxtPassword = new TextBox();
            this.TxtSiteName = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.labAuthority = new Label();
            this.label6 = new Label();
            this.label8 = new Label();
            this.TxtEmail = new TextBox();
            this.label9 = new Label();
            this.label10 = new Label();
            this.NumLimit = new NumericUpDown();
            this.label11 = new Label();
            this.groupBox1 = new GroupBox();
            this.NumLimit.BeginInit();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnCancel.Location = new Point(230, 0xf1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x55, 0x1c);
            this.btnCancel.TabIndex = 0x15;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnOk.Location = new Point(140, 0xf1);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x55, 0x1c);
            this.btnOk.TabIndex = 20;
            this.btnOk.Text = "确认";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.TxtSiteTitle.ImeMode = ImeMode.On;
            this.TxtSiteTitle.Location = new Point(0x51, 0x33);
            this.TxtSiteTitle.Name = "TxtSiteTitle";
            this.TxtSiteTitle.Size = new Size(0x162, 0x15);
            this.TxtSiteTitle.TabIndex = 0x13;
            this.TxtPassword.ImeMode = ImeMode.Off;
            this.TxtPassword.Location = new Point(0x51, 0x6d);
            this.TxtPassword.MaxLength = 20;
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.Size = new Size(0x8b, 0x15);
            this.TxtPassword.TabIndex = 0x11;
            this.TxtSiteName.ImeMode = ImeMode.Off;
            this.TxtSiteName.Location = new Point(0x51, 0x17);
            this.TxtSiteName.MaxLength = 0x30;
            this.TxtSiteName.Name = "TxtSiteName";
            this.TxtSiteName.Size = new Size(0xc4, 0x15);
            this.TxtSiteName.TabIndex = 0x10;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(14, 0x71);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "建站密码：";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(14, 0x37);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x41, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "网站名称：";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x15, 0x1a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2f, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "http://";
            this.labAuthority.Location = new Point(280, 0x17);
            this.labAuthority.Name = "labAuthority";
            this.labAuthority.Size = new Size(0x99, 20);
            this.labAuthority.TabIndex = 0x19;
            this.labAuthority.Text = ".";
            this.label6.AutoSize = true;
            this.label6.ForeColor = Color.FromArgb(0xff, 0x80, 0);
            this.label6.Location = new Point(0xe0, 0x71);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0xd1, 12);
            this.label6.TabIndex = 26;
            this.label6.Text = "(6-20位，必须包含数字、字母、符号)";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(14, 0x54);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x41, 12);
            this.label8.TabIndex = 0x1c;
            this.label8.Text = "电子邮件：";
            this.TxtEmail.ImeMode = ImeMode.On;
            this.TxtEmail.Location = new Point(0x51, 80);
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.Size = new Size(0x162, 0x15);
            this.TxtEmail.TabIndex = 0x1d;
            this.label9.BackColor = Color.LightBlue;
            this.label9.Dock = DockStyle.Top;
            this.label9.Location = new Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x1be, 0x39);
            this.label9.TabIndex = 30;
            this.label9.Text = "欢迎使用，创建新站点！";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(14, 0x8f);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x41, 12);
            this.label10.TabIndex = 0x1f;
            this.label10.Text = "试用期限：";
            this.NumLimit.Location = new Point(0x51, 0x8a);
            this.NumLimit.Maximum = new decimal(new int[] { 0x1c, 0, 0, 0 });
            this.NumLimit.Name = "NumLimit";
            this.NumLimit.Size = new Size(0x30, 0x15);
            this.NumLimit.TabIndex = 0x20;
            this.NumLimit.Value = new decimal(new int[] { 15, 0, 0, 0 });
            this.label11.AutoSize = true;
            this.label11.ForeColor = Color.FromArgb(0xff, 0x80, 0);
            this.label11.Location = new Point(0x87, 0x8f);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0xc5, 12);
            this.label11.TabIndex = 0x21;
            this.label11.Text = "(请根据您和客户的约定自行调整！)";
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.NumLimit);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.labAuthority);
            this.groupBox1.Controls.Add(this.TxtEmail);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.TxtSiteTitle);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.TxtPassword);
            this.groupBox1.Controls.Add(this.TxtSiteName);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0x39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1be, 0xac);
            this.groupBox1.TabIndex = 0x22;
            this.groupBox1.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1be, 0x115);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.label9);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmCreateWebSite";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "创建新站点";
            this.NumLimit.EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
