/*
 * Lets the user edit one HtmlElement's border, cellpadding, cellspacing and background color in a
 * fixed dialog. The constructor loads the three numeric attributes into spin boxes; OK writes them
 * and the chosen color back to the element, and Cancel closes without touching it.
 */
namespace Miderel.Caibian
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class FrmTableProperty : Form
    {
        private IContainer components;
        private LinkLabel linkBodyBackColor;
        private Label labBackColor;
        private Label label3;
        private Button btnCancel;
        private Button btnOk;
        private Label label1;
        private NumericUpDown NumBorder;
        private Label label2;
        private Label label4;
        private NumericUpDown NumCellPadding;
        private NumericUpDown NumCellSpacing;
        private ColorDialog colorDialog1;
        /// <summary>
        /// The element being edited; only btnOk_Click changes it.
        /// </summary>
        private HtmlElement mHtmlElement;

        public FrmTableProperty(HtmlElement pHtmlElement)
        {
            this.InitializeComponent();
            this.mHtmlElement = pHtmlElement;

            // A missing or non-integer attribute leaves the designer default (border 0, padding
            // and spacing 1). Parsed values are clamped to the control's range because
            // NumericUpDown throws on an out-of-range Value, so "35" becomes 20 and "-3" becomes
            // 0.
            int temp = 0;
            if (Int32.TryParse(this.mHtmlElement.GetAttribute("border"), out temp))
            {
                this.NumBorder.Value = Math.Max(this.NumBorder.Minimum, Math.Min(this.NumBorder.Maximum, temp));
            }
            if (Int32.TryParse(this.mHtmlElement.GetAttribute("cellpadding"), out temp))
            {
                this.NumCellPadding.Value = Math.Max(this.NumCellPadding.Minimum, Math.Min(this.NumCellPadding.Maximum, temp));
            }
            if (Int32.TryParse(this.mHtmlElement.GetAttribute("cellspacing"), out temp))
            {
                this.NumCellSpacing.Value = Math.Max(this.NumCellSpacing.Minimum, Math.Min(this.NumCellSpacing.Maximum, temp));
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Replaces the whole inline style, dropping any other declarations. The color is never
            // read from the element, so Azure is written unless the user picked another.
            this.mHtmlElement.Style = "background-color:" + ColorTranslator.ToHtml(this.labBackColor.BackColor) + ";";

            this.mHtmlElement.SetAttribute("border", this.NumBorder.Value.ToString());
            this.mHtmlElement.SetAttribute("cellpadding", this.NumCellPadding.Value.ToString());
            this.mHtmlElement.SetAttribute("cellspacing", this.NumCellSpacing.Value.ToString());
            this.Close();
        }

        private void linkBodyBackColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Cancelling the dialog leaves the swatch unchanged.
            colorDialog1.Color = labBackColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                labBackColor.BackColor = colorDialog1.Color;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each spin box Maximum is 20, built from a decimal bits array, and must be set before the
        /// constructor clamps against it.
        /// </summary>
        private void InitializeComponent()
        {
            this.linkBodyBackColor = new LinkLabel();
            this.labBackColor = new Label();
            this.label3 = new Label();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.label1 = new Label();
            this.NumBorder = new NumericUpDown();
            this.label2 = new Label();
            this.label4 = new Label();
            this.NumCellPadding = new NumericUpDown();
            this.NumCellSpacing = new NumericUpDown();
            this.colorDialog1 = new ColorDialog();
            ((ISupportInitialize)(this.NumBorder)).BeginInit();
            ((ISupportInitialize)(this.NumCellPadding)).BeginInit();
            ((ISupportInitialize)(this.NumCellSpacing)).BeginInit();
            base.SuspendLayout();
            this.linkBodyBackColor.AutoSize = true;
            this.linkBodyBackColor.Location = new Point(0xbf, 0x16);
            this.linkBodyBackColor.Name = "linkBodyBackColor";
            this.linkBodyBackColor.Size = new Size(0x35, 12);
            this.linkBodyBackColor.TabIndex = 0x5f;
            this.linkBodyBackColor.TabStop = true;
            this.linkBodyBackColor.Text = "选择颜色";
            this.linkBodyBackColor.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkBodyBackColor_LinkClicked);
            this.labBackColor.BackColor = Color.Azure;
            this.labBackColor.BorderStyle = BorderStyle.FixedSingle;
            this.labBackColor.Location = new Point(0x88, 0x12);
            this.labBackColor.Name = "labBackColor";
            this.labBackColor.Size = new Size(0x34, 0x15);
            this.labBackColor.TabIndex = 0x5b;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x41, 0x16);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 12);
            this.label3.TabIndex = 0x58;
            this.label3.Text = "表格背景：";
            this.btnCancel.Location = new Point(0x90, 0x90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4a, 0x1c);
            this.btnCancel.TabIndex = 0xc7;
            this.btnCancel.Text = "取消(&N)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Location = new Point(0x43, 0x90);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x4a, 0x1c);
            this.btnOk.TabIndex = 0xc6;
            this.btnOk.Text = "确认(&Y)";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x4d, 0x35);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 12);
            this.label1.TabIndex = 200;
            this.label1.Text = "表格线：";
            this.NumBorder.Location = new Point(0x88, 0x30);
            int[] bits = new int[4];
            bits[0] = 20;
            this.NumBorder.Maximum = new decimal(bits);
            this.NumBorder.Name = "NumBorder";
            this.NumBorder.Size = new Size(0x34, 0x15);
            this.NumBorder.TabIndex = 0xc9;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x2f, 0x52);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x53, 12);
            this.label2.TabIndex = 0xca;
            this.label2.Text = "CellPadding：";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x2f, 0x6c);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x53, 12);
            this.label4.TabIndex = 0xcb;
            this.label4.Text = "CellSpacing：";
            this.NumCellPadding.Location = new Point(0x88, 0x4b);
            int[] numArray2 = new int[4];
            numArray2[0] = 20;
            this.NumCellPadding.Maximum = new decimal(numArray2);
            this.NumCellPadding.Name = "NumCellPadding";
            this.NumCellPadding.Size = new Size(0x34, 0x15);
            this.NumCellPadding.TabIndex = 0xcc;
            int[] numArray3 = new int[4];
            numArray3[0] = 1;
            this.NumCellPadding.Value = new decimal(numArray3);
            this.NumCellSpacing.Location = new Point(0x88, 0x66);
            int[] numArray4 = new int[4];
            numArray4[0] = 20;
            this.NumCellSpacing.Maximum = new decimal(numArray4);
            this.NumCellSpacing.Name = "NumCellSpacing";
            this.NumCellSpacing.Size = new Size(0x34, 0x15);
            this.NumCellSpacing.TabIndex = 0xcd;
            int[] numArray5 = new int[4];
            numArray5[0] = 1;
            this.NumCellSpacing.Value = new decimal(numArray5);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x111, 0xbb);
            base.Controls.Add(this.NumCellSpacing);
            base.Controls.Add(this.NumCellPadding);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.NumBorder);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.linkBodyBackColor);
            base.Controls.Add(this.labBackColor);
            base.Controls.Add(this.label3);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmTableProperty";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "插入表格";
            ((ISupportInitialize)(this.NumBorder)).EndInit();
            ((ISupportInitialize)(this.NumCellPadding)).EndInit();
            ((ISupportInitialize)(this.NumCellSpacing)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
