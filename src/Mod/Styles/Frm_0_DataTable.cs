/*
 * Dialog for editing a web module's data-table display settings and linking the module to a text
 * piece. The constructor reads the module's existing Data through WebDatTable and fills the form
 * from it: the list-style radio button, the checkboxes and the colour swatches, which come from
 * "#RRGGBB" strings. It then loads the text-piece control. The colour links only change swatch
 * colours. OK writes everything back onto the same WebMod, but only after ctrTextPiece1.SaveData()
 * succeeds. InitializeComponent must run first, because every later step reads the
 * designer-created controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Miderel.Db;
using Miderel.Db.Meta;
using Miderel.Web.Eles;
using Miderel.Web;

using Miderel.Db.Condition;

namespace Miderel.Mod.Styles
{
    internal class Frm_0_DataTable : Form
    {
        #region 字段
        /// <summary>
        /// Module being edited; btnOk_Click overwrites its fields in place, so the caller sees the
        /// changes on the object it passed in.
        /// </summary>
        private WebMod mWebMod = null;
        #endregion

        #region 初始化
        public Frm_0_DataTable(WebMod pWebMod)
        {
            InitializeComponent();

            this.mWebMod = pWebMod;

            WebDatTable vDt = new WebDatTable(mWebMod.Data);
            // Picks the radio whose Tag text equals ListStyleID; if none matches, radio_00 (Tag
            // "0") stays checked from the designer.
            for (int i = 0; i < PanelRedio.Controls.Count; i++)
            {
                if (PanelRedio.Controls[i].GetType() == typeof(RadioButton) && PanelRedio.Controls[i].Tag != null && PanelRedio.Controls[i].Tag.ToString() == vDt.ListStyleID.ToString())
                {
                    ((RadioButton)PanelRedio.Controls[i]).Checked = true;
                    break;
                }
            }
            ChkShowAlterBodyBackColor.Checked = vDt.AlterBodyBackColor;
            ChkShowGrid.Checked = vDt.ShowGrid;
            ChkShowHead.Checked = vDt.ShowHead;
            // Only strings exactly 7 characters long are parsed, reading characters 1-2, 3-4 and
            // 5-6 as hex R, G, B; "#FF8000" gives 255, 128, 0. Any other length keeps the designer
            // colour, while non-hex digits of the right length make int.Parse throw
            // FormatException.
            if (vDt.HeadColor != null && vDt.HeadColor.Length == 7)
            {
                labHeadColor.BackColor = Color.FromArgb(int.Parse(vDt.HeadColor.Substring(1, 2), System.Globalization.NumberStyles.HexNumber), int.Parse(vDt.HeadColor.Substring(3, 2), System.Globalization.NumberStyles.HexNumber), int.Parse(vDt.HeadColor.Substring(5, 2), System.Globalization.NumberStyles.HexNumber));
            }
            if (vDt.HeadBackColor != null && vDt.HeadBackColor.Length == 7)
            {
                labHeadBackColor.BackColor = Color.FromArgb(int.Parse(vDt.HeadBackColor.Substring(1, 2), System.Globalization.NumberStyles.HexNumber), int.Parse(vDt.HeadBackColor.Substring(3, 2), System.Globalization.NumberStyles.HexNumber), int.Parse(vDt.HeadBackColor.Substring(5, 2), System.Globalization.NumberStyles.HexNumber));
            }
            if (vDt.BodyBackColor != null && vDt.BodyBackColor.Length == 7)
            {
                labBodyBackColor.BackColor = Color.FromArgb(int.Parse(vDt.BodyBackColor.Substring(1, 2), System.Globalization.NumberStyles.HexNumber), int.Parse(vDt.BodyBackColor.Substring(3, 2), System.Globalization.NumberStyles.HexNumber), int.Parse(vDt.BodyBackColor.Substring(5, 2), System.Globalization.NumberStyles.HexNumber));
            }

            // An existing text piece is loaded only for a 唯一 condition with Db "0", the Db value
            // btnOk_Click writes; otherwise the control gets null.
            if (mWebMod.Condition == null || mWebMod.Condition.Type != ConditionType.唯一 || mWebMod.Condition.Db != "0")
            {
                ctrTextPiece1.LoadData(null);
            }
            else
            {
                // The cast expects any condition passing the check above to be a WebDsCondition.
                WebDsCondition vDsC = (WebDsCondition)mWebMod.Condition;
                ctrTextPiece1.LoadData(RemotingWebServer.ReadTextPiece(vDsC.RecordId));
            }
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// All three colour handlers share colorDialog1; the swatch BackColor is the only place the
        /// choice is kept, and cancelling the dialog leaves it unchanged.
        /// </summary>
        private void linkHeadBackColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.labHeadBackColor.BackColor = this.colorDialog1.Color;
            }
        }

        private void linkHeadColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.labHeadColor.BackColor = this.colorDialog1.Color;
            }
        }

        private void linkBodyBackColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.labBodyBackColor.BackColor = this.colorDialog1.Color;
            }
        }

        /// <summary>
        /// Closes without setting DialogResult and without touching mWebMod.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // If SaveData returns false, nothing is written and the form stays open.
            if (ctrTextPiece1.SaveData())
            {
                // Starts from a new WebDatTable, so any setting not assigned below takes that
                // constructor's default, not the module's previous value.
                WebDatTable vDt = new WebDatTable();
                // If no radio with a Tag is checked, ListStyleID keeps its default; a Tag that is
                // not an integer makes int.Parse throw.
                for (int i = 0; i < PanelRedio.Controls.Count; i++)
                {
                    if (PanelRedio.Controls[i].GetType() == typeof(RadioButton) && PanelRedio.Controls[i].Tag != null && ((RadioButton)PanelRedio.Controls[i]).Checked)
                    {
                        vDt.ListStyleID = int.Parse(PanelRedio.Controls[i].Tag.ToString());
                        break;
                    }
                }
                vDt.AlterBodyBackColor = ChkShowAlterBodyBackColor.Checked;
                vDt.ShowHead = ChkShowHead.Checked;
                vDt.ShowGrid = ChkShowGrid.Checked;
                // Each channel is upper-case hex padded to two digits, so R=10, G=255, B=0 gives
                // "#0AFF00". This is the 7-character form the constructor parses, and alpha is
                // dropped.
                vDt.BodyBackColor = "#" + labBodyBackColor.BackColor.R.ToString("X").PadLeft(2, '0') + labBodyBackColor.BackColor.G.ToString("X").PadLeft(2, '0') + labBodyBackColor.BackColor.B.ToString("X").PadLeft(2, '0');
                vDt.HeadBackColor = "#" + labHeadBackColor.BackColor.R.ToString("X").PadLeft(2, '0') + labHeadBackColor.BackColor.G.ToString("X").PadLeft(2, '0') + labHeadBackColor.BackColor.B.ToString("X").PadLeft(2, '0');
                vDt.HeadColor = "#" + labHeadColor.BackColor.R.ToString("X").PadLeft(2, '0') + labHeadColor.BackColor.G.ToString("X").PadLeft(2, '0') + labHeadColor.BackColor.B.ToString("X").PadLeft(2, '0');


                mWebMod.DsProvider = 0;
                // DataFormat 3 matches the DataFormat the designer gives ctrTextPiece1.
                mWebMod.DataFormat = 3;
                mWebMod.Data = vDt.GetModData();

                // Db "0" and the saved piece's ID are what the constructor's check and
                // ReadTextPiece use to reload this piece the next time the dialog opens.
                WebDsCondition vC = new WebDsCondition();
                vC.Db = "0";
                vC.RecordId = ctrTextPiece1.CurTextPiece.ID;
                mWebMod.Condition = vC;
                mWebMod.Title = ctrTextPiece1.CurTextPiece.Title;
                mWebMod.ModCacheSpan = 255;
                // OK tells the caller that mWebMod now holds the new settings.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_0_DataTable));
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PanelRedio = new System.Windows.Forms.Panel();
            this.radio_34 = new System.Windows.Forms.RadioButton();
            this.radio_35 = new System.Windows.Forms.RadioButton();
            this.radio_36 = new System.Windows.Forms.RadioButton();
            this.radio_33 = new System.Windows.Forms.RadioButton();
            this.radio_32 = new System.Windows.Forms.RadioButton();
            this.radio_31 = new System.Windows.Forms.RadioButton();
            this.radio_00 = new System.Windows.Forms.RadioButton();
            this.radio_29 = new System.Windows.Forms.RadioButton();
            this.radio_20 = new System.Windows.Forms.RadioButton();
            this.radio_22 = new System.Windows.Forms.RadioButton();
            this.radio_23 = new System.Windows.Forms.RadioButton();
            this.radio_28 = new System.Windows.Forms.RadioButton();
            this.radio_21 = new System.Windows.Forms.RadioButton();
            this.radio_25 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.linkBodyBackColor = new System.Windows.Forms.LinkLabel();
            this.linkHeadColor = new System.Windows.Forms.LinkLabel();
            this.linkHeadBackColor = new System.Windows.Forms.LinkLabel();
            this.ChkShowAlterBodyBackColor = new System.Windows.Forms.CheckBox();
            this.labBodyBackColor = new System.Windows.Forms.Label();
            this.labHeadColor = new System.Windows.Forms.Label();
            this.labHeadBackColor = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ChkShowGrid = new System.Windows.Forms.CheckBox();
            this.ChkShowHead = new System.Windows.Forms.CheckBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.ctrTextPiece1 = new Miderel.Frm.Ctrl.CtrTextPiece();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.PanelRedio.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnOk);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 543);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(565, 35);
            this.panel2.TabIndex = 35;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(480, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 25);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(399, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(77, 25);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "确认";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.groupBox3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 435);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(565, 108);
            this.panel3.TabIndex = 36;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.PanelRedio);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(274, 108);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "列表样式：";
            // 
            // PanelRedio
            // 
            this.PanelRedio.BackColor = System.Drawing.Color.White;
            this.PanelRedio.Controls.Add(this.radio_34);
            this.PanelRedio.Controls.Add(this.radio_35);
            this.PanelRedio.Controls.Add(this.radio_36);
            this.PanelRedio.Controls.Add(this.radio_33);
            this.PanelRedio.Controls.Add(this.radio_32);
            this.PanelRedio.Controls.Add(this.radio_31);
            this.PanelRedio.Controls.Add(this.radio_00);
            this.PanelRedio.Controls.Add(this.radio_29);
            this.PanelRedio.Controls.Add(this.radio_20);
            this.PanelRedio.Controls.Add(this.radio_22);
            this.PanelRedio.Controls.Add(this.radio_23);
            this.PanelRedio.Controls.Add(this.radio_28);
            this.PanelRedio.Controls.Add(this.radio_21);
            this.PanelRedio.Controls.Add(this.radio_25);
            this.PanelRedio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelRedio.Location = new System.Drawing.Point(3, 17);
            this.PanelRedio.Name = "PanelRedio";
            this.PanelRedio.Size = new System.Drawing.Size(268, 88);
            this.PanelRedio.TabIndex = 58;
            // 
            // radio_34
            // 
            this.radio_34.BackColor = System.Drawing.Color.White;
            this.radio_34.Image = global::Miderel.Properties.Resources._34;
            this.radio_34.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_34.Location = new System.Drawing.Point(219, 9);
            this.radio_34.Name = "radio_34";
            this.radio_34.Size = new System.Drawing.Size(40, 22);
            this.radio_34.TabIndex = 31;
            this.radio_34.Tag = "1715";
            this.radio_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_34.UseVisualStyleBackColor = false;
            // 
            // radio_35
            // 
            this.radio_35.BackColor = System.Drawing.Color.White;
            this.radio_35.Image = ((System.Drawing.Image)(resources.GetObject("radio_35.Image")));
            this.radio_35.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_35.Location = new System.Drawing.Point(168, 9);
            this.radio_35.Name = "radio_35";
            this.radio_35.Size = new System.Drawing.Size(40, 22);
            this.radio_35.TabIndex = 30;
            this.radio_35.Tag = "1716";
            this.radio_35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_35.UseVisualStyleBackColor = false;
            // 
            // radio_36
            // 
            this.radio_36.BackColor = System.Drawing.Color.White;
            this.radio_36.Image = global::Miderel.Properties.Resources._36;
            this.radio_36.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_36.Location = new System.Drawing.Point(117, 9);
            this.radio_36.Name = "radio_36";
            this.radio_36.Size = new System.Drawing.Size(40, 22);
            this.radio_36.TabIndex = 26;
            this.radio_36.Tag = "1717";
            this.radio_36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_36.UseVisualStyleBackColor = false;
            // 
            // radio_33
            // 
            this.radio_33.BackColor = System.Drawing.Color.White;
            this.radio_33.Image = global::Miderel.Properties.Resources._33;
            this.radio_33.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_33.Location = new System.Drawing.Point(168, 32);
            this.radio_33.Name = "radio_33";
            this.radio_33.Size = new System.Drawing.Size(40, 22);
            this.radio_33.TabIndex = 27;
            this.radio_33.Tag = "1714";
            this.radio_33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_33.UseVisualStyleBackColor = false;
            // 
            // radio_32
            // 
            this.radio_32.BackColor = System.Drawing.Color.White;
            this.radio_32.Image = global::Miderel.Properties.Resources._32;
            this.radio_32.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_32.Location = new System.Drawing.Point(66, 32);
            this.radio_32.Name = "radio_32";
            this.radio_32.Size = new System.Drawing.Size(40, 22);
            this.radio_32.TabIndex = 23;
            this.radio_32.Tag = "1713";
            this.radio_32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_32.UseVisualStyleBackColor = false;
            // 
            // radio_31
            // 
            this.radio_31.BackColor = System.Drawing.Color.White;
            this.radio_31.Image = global::Miderel.Properties.Resources._31;
            this.radio_31.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_31.Location = new System.Drawing.Point(117, 57);
            this.radio_31.Name = "radio_31";
            this.radio_31.Size = new System.Drawing.Size(40, 22);
            this.radio_31.TabIndex = 19;
            this.radio_31.Tag = "1712";
            this.radio_31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_31.UseVisualStyleBackColor = false;
            // 
            // radio_00
            // 
            this.radio_00.BackColor = System.Drawing.Color.White;
            this.radio_00.Checked = true;
            this.radio_00.Location = new System.Drawing.Point(15, 9);
            this.radio_00.Name = "radio_00";
            this.radio_00.Size = new System.Drawing.Size(40, 22);
            this.radio_00.TabIndex = 8;
            this.radio_00.TabStop = true;
            this.radio_00.Tag = "0";
            this.radio_00.Text = "无";
            this.radio_00.UseVisualStyleBackColor = false;
            // 
            // radio_29
            // 
            this.radio_29.BackColor = System.Drawing.Color.White;
            this.radio_29.Image = global::Miderel.Properties.Resources._29;
            this.radio_29.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_29.Location = new System.Drawing.Point(15, 32);
            this.radio_29.Name = "radio_29";
            this.radio_29.Size = new System.Drawing.Size(40, 22);
            this.radio_29.TabIndex = 15;
            this.radio_29.Tag = "1711";
            this.radio_29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_29.UseVisualStyleBackColor = false;
            // 
            // radio_20
            // 
            this.radio_20.BackColor = System.Drawing.Color.White;
            this.radio_20.Image = global::Miderel.Properties.Resources._20;
            this.radio_20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_20.Location = new System.Drawing.Point(66, 9);
            this.radio_20.Name = "radio_20";
            this.radio_20.Size = new System.Drawing.Size(40, 22);
            this.radio_20.TabIndex = 16;
            this.radio_20.Tag = "1705";
            this.radio_20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_20.UseVisualStyleBackColor = false;
            // 
            // radio_22
            // 
            this.radio_22.BackColor = System.Drawing.Color.White;
            this.radio_22.Image = global::Miderel.Properties.Resources._22;
            this.radio_22.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_22.Location = new System.Drawing.Point(66, 57);
            this.radio_22.Name = "radio_22";
            this.radio_22.Size = new System.Drawing.Size(40, 22);
            this.radio_22.TabIndex = 18;
            this.radio_22.Tag = "1707";
            this.radio_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_22.UseVisualStyleBackColor = false;
            // 
            // radio_23
            // 
            this.radio_23.BackColor = System.Drawing.Color.White;
            this.radio_23.Image = global::Miderel.Properties.Resources._23;
            this.radio_23.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_23.Location = new System.Drawing.Point(15, 57);
            this.radio_23.Name = "radio_23";
            this.radio_23.Size = new System.Drawing.Size(40, 22);
            this.radio_23.TabIndex = 20;
            this.radio_23.Tag = "1708";
            this.radio_23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_23.UseVisualStyleBackColor = false;
            // 
            // radio_28
            // 
            this.radio_28.BackColor = System.Drawing.Color.White;
            this.radio_28.Image = global::Miderel.Properties.Resources._28;
            this.radio_28.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_28.Location = new System.Drawing.Point(219, 32);
            this.radio_28.Name = "radio_28";
            this.radio_28.Size = new System.Drawing.Size(40, 22);
            this.radio_28.TabIndex = 25;
            this.radio_28.Tag = "1710";
            this.radio_28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_28.UseVisualStyleBackColor = false;
            // 
            // radio_21
            // 
            this.radio_21.BackColor = System.Drawing.Color.White;
            this.radio_21.Image = global::Miderel.Properties.Resources._21;
            this.radio_21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_21.Location = new System.Drawing.Point(117, 32);
            this.radio_21.Name = "radio_21";
            this.radio_21.Size = new System.Drawing.Size(40, 22);
            this.radio_21.TabIndex = 17;
            this.radio_21.Tag = "1706";
            this.radio_21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_21.UseVisualStyleBackColor = false;
            // 
            // radio_25
            // 
            this.radio_25.BackColor = System.Drawing.Color.White;
            this.radio_25.Image = global::Miderel.Properties.Resources._25;
            this.radio_25.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radio_25.Location = new System.Drawing.Point(168, 57);
            this.radio_25.Name = "radio_25";
            this.radio_25.Size = new System.Drawing.Size(40, 22);
            this.radio_25.TabIndex = 28;
            this.radio_25.Tag = "1709";
            this.radio_25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_25.UseVisualStyleBackColor = false;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.linkBodyBackColor);
            this.groupBox3.Controls.Add(this.linkHeadColor);
            this.groupBox3.Controls.Add(this.linkHeadBackColor);
            this.groupBox3.Controls.Add(this.ChkShowAlterBodyBackColor);
            this.groupBox3.Controls.Add(this.labBodyBackColor);
            this.groupBox3.Controls.Add(this.labHeadColor);
            this.groupBox3.Controls.Add(this.labHeadBackColor);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.ChkShowGrid);
            this.groupBox3.Controls.Add(this.ChkShowHead);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox3.Location = new System.Drawing.Point(274, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(291, 108);
            this.groupBox3.TabIndex = 60;
            this.groupBox3.TabStop = false;
            // 
            // linkBodyBackColor
            // 
            this.linkBodyBackColor.AutoSize = true;
            this.linkBodyBackColor.Location = new System.Drawing.Point(210, 85);
            this.linkBodyBackColor.Name = "linkBodyBackColor";
            this.linkBodyBackColor.Size = new System.Drawing.Size(53, 12);
            this.linkBodyBackColor.TabIndex = 83;
            this.linkBodyBackColor.TabStop = true;
            this.linkBodyBackColor.Text = "选择颜色";
            this.linkBodyBackColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkBodyBackColor_LinkClicked);
            // 
            // linkHeadColor
            // 
            this.linkHeadColor.AutoSize = true;
            this.linkHeadColor.Location = new System.Drawing.Point(210, 61);
            this.linkHeadColor.Name = "linkHeadColor";
            this.linkHeadColor.Size = new System.Drawing.Size(53, 12);
            this.linkHeadColor.TabIndex = 82;
            this.linkHeadColor.TabStop = true;
            this.linkHeadColor.Text = "选择颜色";
            this.linkHeadColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkHeadColor_LinkClicked);
            // 
            // linkHeadBackColor
            // 
            this.linkHeadBackColor.AutoSize = true;
            this.linkHeadBackColor.Location = new System.Drawing.Point(210, 37);
            this.linkHeadBackColor.Name = "linkHeadBackColor";
            this.linkHeadBackColor.Size = new System.Drawing.Size(53, 12);
            this.linkHeadBackColor.TabIndex = 81;
            this.linkHeadBackColor.TabStop = true;
            this.linkHeadBackColor.Text = "选择颜色";
            this.linkHeadBackColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkHeadBackColor_LinkClicked);
            // 
            // ChkShowAlterBodyBackColor
            // 
            this.ChkShowAlterBodyBackColor.AutoSize = true;
            this.ChkShowAlterBodyBackColor.Location = new System.Drawing.Point(102, 14);
            this.ChkShowAlterBodyBackColor.Name = "ChkShowAlterBodyBackColor";
            this.ChkShowAlterBodyBackColor.Size = new System.Drawing.Size(108, 16);
            this.ChkShowAlterBodyBackColor.TabIndex = 80;
            this.ChkShowAlterBodyBackColor.Text = "交替表格行背景";
            this.ChkShowAlterBodyBackColor.UseVisualStyleBackColor = true;
            // 
            // labBodyBackColor
            // 
            this.labBodyBackColor.BackColor = System.Drawing.Color.Azure;
            this.labBodyBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labBodyBackColor.Location = new System.Drawing.Point(102, 81);
            this.labBodyBackColor.Name = "labBodyBackColor";
            this.labBodyBackColor.Size = new System.Drawing.Size(102, 21);
            this.labBodyBackColor.TabIndex = 79;
            // 
            // labHeadColor
            // 
            this.labHeadColor.BackColor = System.Drawing.Color.Black;
            this.labHeadColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labHeadColor.Location = new System.Drawing.Point(102, 57);
            this.labHeadColor.Name = "labHeadColor";
            this.labHeadColor.Size = new System.Drawing.Size(102, 21);
            this.labHeadColor.TabIndex = 78;
            // 
            // labHeadBackColor
            // 
            this.labHeadBackColor.BackColor = System.Drawing.Color.LightGray;
            this.labHeadBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labHeadBackColor.Location = new System.Drawing.Point(102, 33);
            this.labHeadBackColor.Name = "labHeadBackColor";
            this.labHeadBackColor.Size = new System.Drawing.Size(102, 21);
            this.labHeadBackColor.TabIndex = 77;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 76;
            this.label3.Text = "表格行背景色：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 75;
            this.label2.Text = "标题行前景色：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 74;
            this.label1.Text = "标题行背景色：";
            // 
            // ChkShowGrid
            // 
            this.ChkShowGrid.AutoSize = true;
            this.ChkShowGrid.Checked = true;
            this.ChkShowGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkShowGrid.Location = new System.Drawing.Point(8, 14);
            this.ChkShowGrid.Name = "ChkShowGrid";
            this.ChkShowGrid.Size = new System.Drawing.Size(84, 16);
            this.ChkShowGrid.TabIndex = 73;
            this.ChkShowGrid.Text = "显示表格线";
            this.ChkShowGrid.UseVisualStyleBackColor = true;
            // 
            // ChkShowHead
            // 
            this.ChkShowHead.AutoSize = true;
            this.ChkShowHead.Checked = true;
            this.ChkShowHead.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkShowHead.Location = new System.Drawing.Point(213, 14);
            this.ChkShowHead.Name = "ChkShowHead";
            this.ChkShowHead.Size = new System.Drawing.Size(72, 16);
            this.ChkShowHead.TabIndex = 71;
            this.ChkShowHead.Text = "显示标题";
            this.ChkShowHead.UseVisualStyleBackColor = true;
            this.ChkShowHead.Visible = false;
            // 
            // ctrTextPiece1
            // 
            this.ctrTextPiece1.DataFormat = 3;
            this.ctrTextPiece1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrTextPiece1.Location = new System.Drawing.Point(0, 0);
            this.ctrTextPiece1.Name = "ctrTextPiece1";
            this.ctrTextPiece1.Size = new System.Drawing.Size(565, 435);
            this.ctrTextPiece1.TabIndex = 37;
            // 
            // Frm_0_DataTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 578);
            this.Controls.Add(this.ctrTextPiece1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Frm_0_DataTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "静态模块配置（数据表格）";
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.PanelRedio.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panel2;
        private Button btnCancel;
        private Button btnOk;
        private Panel panel3;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private CheckBox ChkShowHead;
        private CheckBox ChkShowGrid;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label labBodyBackColor;
        private Label labHeadColor;
        private Label labHeadBackColor;
        private CheckBox ChkShowAlterBodyBackColor;
        private LinkLabel linkBodyBackColor;
        private LinkLabel linkHeadColor;
        private LinkLabel linkHeadBackColor;
        private ColorDialog colorDialog1;
        /// <summary>
        /// Holds the style radio buttons; both loops scan its Controls, so a new style needs a
        /// RadioButton here whose Tag is an integer string.
        /// </summary>
        private Panel PanelRedio;
        private RadioButton radio_34;
        private RadioButton radio_35;
        private RadioButton radio_36;
        private RadioButton radio_33;
        private RadioButton radio_32;
        private RadioButton radio_31;
        private RadioButton radio_00;
        private RadioButton radio_29;
        private RadioButton radio_20;
        private RadioButton radio_22;
        private RadioButton radio_23;
        private RadioButton radio_28;
        private RadioButton radio_21;
        private RadioButton radio_25;
        /// <summary>
        /// Supplies CurTextPiece, which btnOk_Click reads only after SaveData succeeds.
        /// </summary>
        private Miderel.Frm.Ctrl.CtrTextPiece ctrTextPiece1;
    }
}
