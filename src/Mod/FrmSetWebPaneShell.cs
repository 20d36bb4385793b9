/*
 * Edits an area's style in a modal dialog. The constructor copies the pane's shell, skin, padding,
 * background and custom style into the controls, and btnOk_Click writes them all back. An embedded
 * browser previews the shell list for the chosen tone. The mCanNav flag lets through only the
 * navigation that NavigateShells starts. A click on a shell in the preview is cancelled and read
 * into NumShell instead.
 */
using System;
using System.Windows.Forms;

using Miderel.Web;
using Miderel.Web.Eles;

namespace Miderel.Mod
{
    /// <summary>
    /// 放置区风格：系统风格、色调、边距、背景和自定义风格，与模块风格的设置相同
    /// </summary>
    partial class FrmSetWebPaneShell : Form
    {
        private WebPane mWebPane;
        /// <summary>
        /// The page's skin, previewed while the area inherits its tone.
        /// </summary>
        private byte mDefaultSkin;
        /// <summary>
        /// Set just before Navigate and cleared by the next Navigating event, so exactly one
        /// navigation passes per call.
        /// </summary>
        private bool mCanNav;

        public FrmSetWebPaneShell(WebPane pWebPane, byte pDefaultSkin)
        {
            this.InitializeComponent();
            mWebPane = pWebPane;
            mDefaultSkin = pDefaultSkin;
            // Shell 0 means the area has no system style.
            this.ChkPaneStyle.Checked = mWebPane.ModShellID != 0;
            this.groupBox1.Enabled = this.ChkPaneStyle.Checked;
            if (mWebPane.ModShellID != 0)
            {
                // Clamped because setting a NumericUpDown value above Maximum throws.
                this.NumShell.Value = Math.Min(this.NumShell.Maximum, mWebPane.ModShellID);
            }
            // Skin codes as in FrmSetModShell; 255 and any unknown code is the inherited tone.
            switch (mWebPane.Skin)
            {
                case 0: this.blue.Checked = true; break;
                case 1: this.gold.Checked = true; break;
                case 2: this.gray.Checked = true; break;
                case 3: this.green.Checked = true; break;
                case 4: this.pink.Checked = true; break;
                case 5: this.red.Checked = true; break;
                default: this.radiodefault.Checked = true; break;
            }
            // Padding holds top, right, bottom and left one byte each, from the high byte down.
            this.numTop.Value = (mWebPane.Padding >> 24) & 255u;
            this.numRight.Value = (mWebPane.Padding >> 16) & 255u;
            this.numBottom.Value = (mWebPane.Padding >> 8) & 255u;
            this.numLeft.Value = mWebPane.Padding & 255u;
            this.chkBackground.Checked = mWebPane.Background != null;
            this.ctrlBackgroundStyle1.Enabled = this.chkBackground.Checked;
            this.ctrlBackgroundStyle1.SetBackground(mWebPane.Background);
            this.ctrlModShellCustomMore1.SetModCustomStyle(mWebPane.CustomStyle);
        }

        private byte GetSkin()
        {
            if (this.blue.Checked) return 0;
            if (this.gold.Checked) return 1;
            if (this.gray.Checked) return 2;
            if (this.green.Checked) return 3;
            if (this.pink.Checked) return 4;
            if (this.red.Checked) return 5;
            // Reached when radiodefault or no radio is checked, meaning the inherited tone.
            return 255;
        }

        /// <summary>
        /// Opens the gate for this one navigation to the shell list of the chosen tone.
        /// </summary>
        private void NavigateShells()
        {
            byte vSkin = GetSkin();
            if (vSkin == 255)
            {
                // The inherited tone has no shell list of its own, so the preview shows the page
                // skin's list.
                vSkin = mDefaultSkin;
            }
            mCanNav = true;
            // The byte is appended as a decimal number, for example type=3.
            this.WebBrowser1.Navigate("http://" + RemotingWebServer.GetMyAuthority() + "/site/design/chiosemodshell.htm?type=" + vSkin);
        }

        private void FrmSetWebPaneShell_Load(object sender, EventArgs e)
        {
            NavigateShells();
        }

        private void Radio_Click(object sender, EventArgs e)
        {
            NavigateShells();
        }

        /// <summary>
        /// Every navigation but the one opened by NavigateShells is cancelled. A click on a shell
        /// in the preview goes to /site/using.htm?shell=N, and N becomes the chosen shell.
        /// </summary>
        private void WebBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (!mCanNav)
            {
                e.Cancel = true;
                if (e.Url.AbsolutePath.Equals("/site/using.htm", StringComparison.OrdinalIgnoreCase))
                {
                    // Splitting on both '?' and '&' with empty entries dropped turns
                    // "?shell=12&x=1" into "shell=12" and "x=1".
                    foreach (string vPair in e.Url.Query.Split(new char[] { '&', '?' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] vKv = vPair.Split('=');
                        uint vShell;
                        // A pair counts only if it has exactly one '=', the key is exactly "shell"
                        // (case-sensitive) and the value parses within NumShell's range; if
                        // several qualify, the last one wins.
                        if (vKv.Length == 2 && vKv[0] == "shell" && uint.TryParse(vKv[1], out vShell) && vShell >= this.NumShell.Minimum && vShell <= this.NumShell.Maximum)
                        {
                            this.NumShell.Value = vShell;
                        }
                    }
                }
            }
            // Runs on every event, so the navigation that was let through uses up the gate.
            mCanNav = false;
        }

        private void WebBrowser1_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stops links in the preview from opening outside the dialog.
            e.Cancel = true;
        }

        private void ChkPaneStyle_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBox1.Enabled = this.ChkPaneStyle.Checked;
        }

        private void chkBackground_CheckedChanged(object sender, EventArgs e)
        {
            this.ctrlBackgroundStyle1.Enabled = this.chkBackground.Checked;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // When the box is unchecked, 0 is saved whatever NumShell shows.
            mWebPane.ModShellID = this.ChkPaneStyle.Checked ? (uint)this.NumShell.Value : 0u;
            mWebPane.Skin = GetSkin();
            // Packs the bytes in the same high-to-low order the constructor unpacks them.
            mWebPane.Padding = ((uint)this.numTop.Value << 24) | ((uint)this.numRight.Value << 16) | ((uint)this.numBottom.Value << 8) | (uint)this.numLeft.Value;
            // Null when unchecked, matching the constructor's test for showing the box checked.
            mWebPane.Background = this.chkBackground.Checked ? this.ctrlBackgroundStyle1.GetBackground() : null;
            mWebPane.CustomStyle = this.ctrlModShellCustomMore1.GetModCustomStyle();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
