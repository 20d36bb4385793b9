/*
 * A Label that acts as an image button, swapping its displayed Image between normal, hover and
 * pressed pictures as the mouse enters, presses, releases and leaves, with a tooltip whose text
 * comes from TooTip. Tip1 is created inside the components container, so Dispose releases it
 * together with that container.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Miderel.Ctrl
{
    class CButton: Label
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        System.Windows.Forms.ToolTip Tip1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Tip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // CButton
            // 
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ResumeLayout(false);

        }

        #endregion

        private string _TooTip;

        public string TooTip
        {
            get { return _TooTip; }
            set
            {
                _TooTip = value;
                // The tooltip text is registered again on every assignment, which replaces
                // whatever text was previously set for this control.
                this.Tip1.SetToolTip(this, _TooTip);
            }
        }

        private Image _NormalImage;

        public Image ImageNormal
        {
            get { return _NormalImage; }
            set
            {
                _NormalImage = value;
                // Unlike ImageHover and ImageDown, setting the normal image shows it at once, so
                // it is the picture visible before any mouse event.
                this.Image = _NormalImage;
            }
        }

        private Image _HoverImage;

        public Image ImageHover
        {
            get { return _HoverImage; }
            set { _HoverImage = value; }
        }

        private Image _DownImage;

        public Image ImageDown
        {
            get { return _DownImage; }
            set { _DownImage = value; }
        }

        public CButton()
        {
            InitializeComponent();
            // _TooTip has not been assigned yet, so this registers the control with the tooltip
            // before TooTip is ever set.
            this.Tip1.SetToolTip(this, _TooTip);
        }

        public CButton(System.ComponentModel.IContainer container)
        {
            // Adding to the container first lets its owner dispose this control along with the
            // other components it holds.
            container.Add(this);
            InitializeComponent();
            this.Tip1.SetToolTip(this, _TooTip);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // If ImageHover was never set, Image becomes null and the label shows no picture while
            // hovered.
            this.Image = _HoverImage;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.Image = _NormalImage;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.Image = _DownImage;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Releasing returns to the hover image rather than the normal one, because the pointer
            // is taken to still be over the control; OnMouseLeave restores the normal image later.
            this.Image = _HoverImage;
            base.OnMouseUp(e);
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
        }
    }
}
