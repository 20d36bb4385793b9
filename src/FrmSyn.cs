/*
 * Shows a marquee progress window while RemotingWebServer.Syn runs, then closes itself. The work
 * starts from the Shown event, so the window is already on screen before the blocking call begins.
 */
namespace Miderel
{
    using Miderel.Web;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Fetches the logged-in site's data into RemotingWebServer.WebSite once the window is shown:
    /// DialogResult.OK when the site is loaded, an error message and Cancel when not.
    /// </summary>
    internal class FrmSyn : Form
    {
        private IContainer components;
        private Label LabInfo;
        private ProgressBar Prograss;

        public FrmSyn()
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

        private void FrmSyn_Shown(object sender, EventArgs e)
        {
            // Syn runs on the UI thread, so without this forced repaint the label and bar could
            // stay unpainted until it returns.
            this.Refresh();
            base.DialogResult = this.SynSite() ? DialogResult.OK : DialogResult.Cancel;
            base.Close();
        }

        private bool SynSite()
        {
            try
            {
                RemotingWebServer.Syn();
                return true;
            }
            catch (Exception ex)
            {
                // The exception text is shown to the user here; the caller only receives Cancel.
                MessageBox.Show("同步站点数据失败！\n" + ex.Message, "出错了", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void InitializeComponent()
        {
            this.LabInfo = new Label();
            this.Prograss = new ProgressBar();
            base.SuspendLayout();
            this.LabInfo.AutoSize = true;
            this.LabInfo.Location = new Point(0x18, 0x18);
            this.LabInfo.Name = "LabInfo";
            this.LabInfo.Size = new Size(0xb3, 12);
            this.LabInfo.TabIndex = 0;
            this.LabInfo.Text = "正在同步站点数据，请稍候……";
            this.Prograss.Location = new Point(0x1a, 0x36);
            this.Prograss.MarqueeAnimationSpeed = 50;
            this.Prograss.Name = "Prograss";
            this.Prograss.Size = new Size(0x143, 0x12);
            this.Prograss.Style = ProgressBarStyle.Marquee;
            this.Prograss.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x177, 0x5d);
            base.ControlBox = false;
            base.Controls.Add(this.Prograss);
            base.Controls.Add(this.LabInfo);
            this.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmSyn";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "同步站点数据";
            base.Shown += new EventHandler(this.FrmSyn_Shown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
