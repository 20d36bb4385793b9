/*
 * Shows a login dialog that collects a site name, a password and a four-digit code, then signs in
 * through RemotingWebServer.Login. Opening the form fills in the last site name from the user
 * registry and draws a new code. Pressing Enter moves through site, password and code, then
 * submits. A successful login sets RemotingWebServer.SiteBaseAutority, remembers the site name and
 * closes with DialogResult.OK. Cancel closes with DialogResult.Cancel.
 */
namespace Miderel
{
    using Miderel.Web;
    using Miderel.Web.Meta;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    internal class FrmLogin : Form
    {
        private Button btnCancel;
        private Button btnLogin;
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label5;
        private Label labValid;
        private LinkLabel LinkHelp;
        /// <summary>
        /// Source of the on-screen code; it is redrawn only when the form loads, so a wrong entry
        /// keeps the same code.
        /// </summary>
        private Random mRandom = new Random();
        private TextBox TxtPassword;
        private TextBox TxtSiteName;
        private TextBox TxtValid;

        public FrmLogin()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Local checks run first and stop at the first failure: site name of at least 3
        /// characters, password of at least 6, then an exact string match with the shown code. Only
        /// then is the server contacted.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (this.TxtSiteName.Text.Length < 3)
            {
                MessageBox.Show("站点错误！");
            }
            else if (this.TxtPassword.Text.Length < 6)
            {
                MessageBox.Show("密码错误！");
            }
            else if (this.TxtValid.Text != this.labValid.Text)
            {
                MessageBox.Show("验证码输入有误，请输入右侧4位的验证码！");
                this.TxtValid.Focus();
            }
            else
            {
                // The server gets the lowercased site name, but the original casing is what gets
                // stored and saved below. The last argument is false on this first try.
                WebLoginResult result = RemotingWebServer.Login(this.TxtSiteName.Text.ToLower(), this.TxtPassword.Text, false);
                if (result.Result)
                {
                    // A dot after the first character means the text is used as the full
                    // authority. Otherwise Program.Authority is appended: "abc" becomes "abc." +
                    // Program.Authority, and ".abc" (dot at index 0) is also extended.
                    if (this.TxtSiteName.Text.IndexOf('.') > 0)
                    {
                        RemotingWebServer.SiteBaseAutority = this.TxtSiteName.Text;
                    }
                    else
                    {
                        RemotingWebServer.SiteBaseAutority = this.TxtSiteName.Text + "." + Program.Authority;
                    }
                    MessageBox.Show("★登录成功，欢迎！" + "\n您上次登录的IP为：" + result.LastLoginIp + "，时间为：" + result.LastLoginDt.ToString("yyyy-MM-dd HH:mm:ss") + "\n若发现异常，请及时查看日志并修改登录密码！", "登录安全提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Read back by FrmLogin_Load to prefill the site box next time.
                    Application.UserAppDataRegistry.SetValue("FrjSiteName", this.TxtSiteName.Text);
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
                else if (result.ErrCode == 1)
                {
                    // For ErrCode 1, asking Yes retries the same credentials with the last
                    // argument set to true. Answering No leaves the form open.
                    if (MessageBox.Show("★登录失败！\n" + result.Info + "\n是否断开当前用户进行强行登录？", "登录问询", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        result = RemotingWebServer.Login(this.TxtSiteName.Text.ToLower(), this.TxtPassword.Text, true);
                        if (result.Result)
                        {
                            if (this.TxtSiteName.Text.IndexOf('.') > 0)
                            {
                                RemotingWebServer.SiteBaseAutority = this.TxtSiteName.Text;
                            }
                            else
                            {
                                RemotingWebServer.SiteBaseAutority = this.TxtSiteName.Text + "." + Program.Authority;
                            }
                            MessageBox.Show("★登录成功，欢迎！", "登录安全提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Application.UserAppDataRegistry.SetValue("FrjSiteName", this.TxtSiteName.Text);
                            base.DialogResult = DialogResult.OK;
                            base.Close();
                        }
                        else
                        {
                            MessageBox.Show(result.Info);
                        }
                    }
                }
                else if (result.ErrCode == 9)
                {
                    // For ErrCode 9, Yes opens result.UpdateLink in iexplore.exe. The form closes
                    // either way without setting DialogResult.
                    if (MessageBox.Show(result.Info + "是否下载最新版本？", "问询", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Process.Start("iexplore.exe", result.UpdateLink);
                    }
                    base.Close();
                }
                else
                {
                    MessageBox.Show(result.Info);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts and may be null.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            // Falls back to "www" when nothing has been saved yet.
            this.TxtSiteName.Text = Application.UserAppDataRegistry.GetValue("FrjSiteName", "www").ToString();
            // Next(1000, 9999) excludes its upper bound, so the code is always four digits from
            // 1000 to 9998.
            this.labValid.Text = this.mRandom.Next(0x3e8, 0x270f).ToString();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmLogin));
            this.TxtPassword = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label5 = new Label();
            this.btnCancel = new Button();
            this.btnLogin = new Button();
            this.TxtSiteName = new TextBox();
            this.labValid = new Label();
            this.TxtValid = new TextBox();
            this.label1 = new Label();
            this.LinkHelp = new LinkLabel();
            base.SuspendLayout();
            this.TxtPassword.Location = new Point(0x89, 0x42);
            this.TxtPassword.MaxLength = 20;
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.PasswordChar = '*';
            this.TxtPassword.Size = new Size(0xa5, 0x15);
            this.TxtPassword.TabIndex = 1;
            this.TxtPassword.KeyPress += new KeyPressEventHandler(this.TxtPassword_KeyPress);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x42, 70);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 12);
            this.label3.TabIndex = 0x40;
            this.label3.Text = "管理密码：";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x42, 0x23);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x41, 12);
            this.label2.TabIndex = 0x3f;
            this.label2.Text = "站    点：";
            this.label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label5.BorderStyle = BorderStyle.Fixed3D;
            this.label5.Location = new Point(10, 0x8f);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x162, 2);
            this.label5.TabIndex = 60;
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Location = new Point(0x123, 0x9b);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 0x1a);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&N)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnLogin.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnLogin.Location = new Point(0xd8, 0x9b);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(70, 0x1a);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "确认(&Y)";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.TxtSiteName.Location = new Point(0x89, 0x1f);
            this.TxtSiteName.MaxLength = 0x24;
            this.TxtSiteName.Name = "TxtSiteName";
            this.TxtSiteName.Size = new Size(0xa5, 0x15);
            this.TxtSiteName.TabIndex = 0;
            this.TxtSiteName.KeyPress += new KeyPressEventHandler(this.TxtSiteName_KeyPress);
            this.labValid.AutoSize = true;
            this.labValid.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.labValid.ForeColor = Color.Blue;
            this.labValid.Location = new Point(0x104, 0x68);
            this.labValid.Name = "labValid";
            this.labValid.Size = new Size(0x27, 14);
            this.labValid.TabIndex = 70;
            this.labValid.Text = "5432";
            this.TxtValid.Location = new Point(0x89, 0x65);
            this.TxtValid.MaxLength = 60;
            this.TxtValid.Name = "TxtValid";
            this.TxtValid.Size = new Size(0x77, 0x15);
            this.TxtValid.TabIndex = 2;
            this.TxtValid.KeyPress += new KeyPressEventHandler(this.TxtValid_KeyPress);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x42, 0x69);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x41, 12);
            this.label1.TabIndex = 0x45;
            this.label1.Text = "验 证 码：";
            this.LinkHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.LinkHelp.Image = (Image) resources.GetObject("LinkHelp.Image");
            this.LinkHelp.ImageAlign = ContentAlignment.MiddleLeft;
            this.LinkHelp.Location = new Point(12, 0x9b);
            this.LinkHelp.Name = "LinkHelp";
            this.LinkHelp.Size = new Size(0x56, 0x17);
            this.LinkHelp.TabIndex = 6;
            this.LinkHelp.TabStop = true;
            this.LinkHelp.Text = "忘记密码？";
            this.LinkHelp.TextAlign = ContentAlignment.MiddleRight;
            this.LinkHelp.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x177, 0xbd);
            base.Controls.Add(this.labValid);
            base.Controls.Add(this.TxtValid);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.LinkHelp);
            base.Controls.Add(this.TxtSiteName);
            base.Controls.Add(this.TxtPassword);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnLogin);
            this.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmLogin";
            this.Padding = new Padding(3);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录系统";
            base.Load += new EventHandler(this.FrmLogin_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void TxtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.TxtValid.Focus();
            }
        }

        /// <summary>
        /// Enter in the site box moves to the password box; other keys pass through.
        /// </summary>
        private void TxtSiteName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.TxtPassword.Focus();
            }
        }

        /// <summary>
        /// Enter in the code box submits, running the same checks as the login button.
        /// </summary>
        private void TxtValid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.btnLogin_Click(sender, e);
            }
        }
    }
}
