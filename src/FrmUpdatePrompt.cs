/*
 * Shows an update notice with a single button. Clicking the button starts the updater named by
 * Program.ClientUpdateName and then closes the form. The form closes whether or not the updater
 * started.
 */
namespace Miderel
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Says that an update is due, starts the updater from the program's folder and closes; an
    /// error message when the updater cannot be started.
    /// </summary>
    internal class FrmUpdatePrompt : Form
    {
        private Button btnOk;
        private IContainer components;
        private Label LabInfo;

        public FrmUpdatePrompt()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The updater path is built from the program's own folder, not the current
                // directory, so it is found wherever the program was started from.
                Process.Start(Path.Combine(Application.StartupPath, Program.ClientUpdateName));
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法启动更新程序" + Program.ClientUpdateName + "！\n" + ex.Message, "出错了", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This runs after both the success path and the error path, so the prompt never stays
            // open.
            base.Close();
        }

        private void InitializeComponent()
        {
            this.LabInfo = new Label();
            this.btnOk = new Button();
            base.SuspendLayout();
            this.LabInfo.Location = new Point(0x18, 0x18);
            this.LabInfo.Name = "LabInfo";
            this.LabInfo.Size = new Size(0x143, 0x30);
            this.LabInfo.TabIndex = 0;
            this.LabInfo.Text = "建站工具有新的版本，需要更新后才能继续使用。\n点击“立即更新”启动更新程序，本程序将退出。";
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(0x10f, 0x5b);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x56, 0x1a);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "立即更新(&U)";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x177, 0x83);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.LabInfo);
            this.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmUpdatePrompt";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "软件更新";
            base.ResumeLayout(false);
        }
    }
}
