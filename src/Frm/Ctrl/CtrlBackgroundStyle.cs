using System;
using System.Drawing;
using System.Windows.Forms;
using Miderel.Web.Meta;

namespace Miderel.Frm.Ctrl
{
    /// <summary>
    /// 背景样式：颜色、图片和平铺方式
    /// </summary>
    internal partial class CtrlBackgroundStyle : UserControl
    {
        /// <summary>
        /// The CSS repeat values, in the order of CmbMode's items.
        /// </summary>
        private static readonly string[] mModes = new string[] { "repeat", "repeat-x", "repeat-y", "no-repeat" };

        public CtrlBackgroundStyle()
        {
            InitializeComponent();
            this.CmbMode.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds a new style from the controls. With neither a colour nor an image there is no
        /// background, and null is returned.
        /// </summary>
        public BackgroundStyle GetBackground()
        {
            if (this.LabColor.BackColor == Color.Transparent && this.TxtImg.Text.Length == 0)
            {
                return null;
            }
            BackgroundStyle vStyle = new BackgroundStyle();
            if (this.LabColor.BackColor != Color.Transparent)
            {
                // Always "#RRGGBB", also for colours that have a name.
                Color vColor = this.LabColor.BackColor;
                vStyle.Color = "#" + vColor.R.ToString("X2") + vColor.G.ToString("X2") + vColor.B.ToString("X2");
            }
            if (this.TxtImg.Text.Length > 0)
            {
                vStyle.Img = this.TxtImg.Text;
            }
            if (this.CmbMode.SelectedIndex >= 0)
            {
                vStyle.Mode = mModes[this.CmbMode.SelectedIndex];
            }
            return vStyle;
        }

        /// <summary>
        /// Loads a style into the controls; null empties them.
        /// </summary>
        public void SetBackground(BackgroundStyle pValue)
        {
            if (pValue == null)
            {
                pValue = new BackgroundStyle();
            }
            if (pValue.Color != null && pValue.Color.Length > 0)
            {
                this.LabColor.BackColor = ColorTranslator.FromHtml(pValue.Color);
            }
            else
            {
                this.LabColor.BackColor = Color.Transparent;
            }
            this.TxtImg.Text = pValue.Img;
            int vIndex = Array.IndexOf(mModes, pValue.Mode);
            this.CmbMode.SelectedIndex = vIndex < 0 ? 0 : vIndex;
        }

        private void linkSetColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.LabColor.BackColor = this.colorDialog1.Color;
            }
        }

        private void linkDeleteColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.LabColor.BackColor = Color.Transparent;
        }

        private void linkSetImage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmChoiseRes vFrm = new FrmChoiseRes("图片", false, "");
            if (vFrm.ShowDialog() == DialogResult.OK)
            {
                // Stored as the resource ID joined to its extension, e.g. "12.png".
                this.TxtImg.Text = vFrm.SelectedRes.ID + "." + vFrm.SelectedRes.Ext;
            }
        }

        private void linkDeleteImage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.TxtImg.Text = "";
        }
    }
}
