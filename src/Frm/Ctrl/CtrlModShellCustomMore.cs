/*
 * A WinForms user control that edits a WebModCustomStyle through three groups of controls: title
 * area, body border, and link settings. SetModCustomStyle copies a style into the controls. It
 * clamps sizes and falls back to the first list entry when a stored value is out of range.
 * GetModCustomStyle writes the controls back into the same stored object and returns it. Colours
 * live as label BackColors, with Transparent meaning "none", and are converted to and from HTML
 * colour strings. SetModCustomStyle, even with null, must run before GetModCustomStyle, because
 * GetModCustomStyle writes into the field that SetModCustomStyle assigns.
 */
using System;
using System.Collections.Generic;
using Miderel.Web.Meta;
using System.Windows.Forms;

namespace Miderel.Frm.Ctrl
{
    class CtrlModShellCustomMore : UserControl
    {
        /// <summary>
        /// The object given to SetModCustomStyle is kept here. GetModCustomStyle overwrites its
        /// fields and returns this same reference rather than a new style.
        /// </summary>
        private WebModCustomStyle mWebModCustomStyle;
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private ColorDialog colorDialog1;
        private ComboBox comboImgType;
        private Label label4;
        private LinkLabel linkDeleteImage;
        private Label labBackImage;
        private LinkLabel linkSetImage;
        private ComboBox comboBorder;
        private ComboBox comboMoreFlag;
        private LinkLabel linkDeleteColor;
        private Label label2;
        private LinkLabel linkSetColor;
        private Label label1;
        private Label LabColor;
        private LinkLabel linkHoverColor;
        private LinkLabel linkLinkColor;
        private Label LabHoverColor;
        private Label label5;
        private Label label6;
        private Label LabLinkColor;
        private NumericUpDown NumRightWidth;
        private NumericUpDown NumHeadHeight;
        private Label label8;
        private Label label3;
        private LinkLabel linkHoverColorDelete;
        private LinkLabel linkLinkColorDelete;
        private ComboBox CmbOpenMode;
        private Label label9;
        private ComboBox CmbBorderWidth;
        private Panel panel1;
        private GroupBox groupBox2;
        private CheckBox chkCustomTitle;
        private Panel panel2;
        private GroupBox groupBox3;
        private CheckBox chkCustomBorder;
        private Panel panel3;
        private Label label11;
        private NumericUpDown numBottomHeight;
        private TextBox TxtBorderImg;
        private LinkLabel linkLabel1;
        private NumericUpDown numBorderWidth;
        private Label label7;
        private Label label10;
        private RadioButton radioPic;
        private RadioButton radio简单;
        private Panel panel4;

        public CtrlModShellCustomMore()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置初始值
        /// </summary>
        public void SetModCustomStyle(WebModCustomStyle pValue)
        {
            if (pValue != null)
            {
                mWebModCustomStyle = pValue;
                // Setting Checked raises the CheckedChanged handlers when the value changes, so
                // ticking a box here enables panel2 or panel4, which the designer leaves disabled.
                chkCustomTitle.Checked = pValue.UseCustomHead;
                chkCustomBorder.Checked = pValue.UseCustomBorder;
                if(pValue.UseCustomHead){
                    //标题背景图片
                    labBackImage.Text = pValue.HeadImg;
                    //图片类型
                    if (pValue.HeadImgStyle < comboImgType.Items.Count)
                    {
                        comboImgType.SelectedIndex = (int)pValue.HeadImgStyle;
                    }
                    else
                    {
                        comboImgType.SelectedIndex = 0;
                    }
                    //标题区高
                    if (pValue.HeadHeight > NumHeadHeight.Maximum)
                    {
                        pValue.HeadHeight = (int)NumHeadHeight.Maximum;
                    }
                    if (pValue.HeadHeight < NumHeadHeight.Minimum)
                    {
                        pValue.HeadHeight = (int)NumHeadHeight.Minimum;
                    }
                    NumHeadHeight.Value = pValue.HeadHeight;
                    //右侧背景宽度
                    if (pValue.HeadRightWidth > NumRightWidth.Maximum)
                    {
                        pValue.HeadRightWidth = (int)NumRightWidth.Maximum;
                    }
                    if (pValue.HeadRightWidth < NumRightWidth.Minimum)
                    {
                        pValue.HeadRightWidth = (int)NumRightWidth.Minimum;
                    }
                    NumRightWidth.Value = pValue.HeadRightWidth;
                }else{
                    // With the custom title off, the head fields show zero or empty, and
                    // GetModCustomStyle later saves those values over the stored ones.
                    NumHeadHeight.Value = 0;
                    NumRightWidth.Value = 0;
                    labBackImage.Text = "";
                    comboImgType.SelectedIndex = 0;
                }
                //正文边框
                if (pValue.Border == null)
                {
                    pValue.Border = "";
                }
                string[] vBorder = pValue.Border.Split(new char[] {' '});
                // Only a three-part value whose middle part ends in "px" and whose colour part is
                // non-empty is shown; "", "solid" or "solid 2 red" all take the reset branch.
                if (vBorder.Length == 3 && vBorder[1].EndsWith("px", StringComparison.OrdinalIgnoreCase) && vBorder[2].Length>0)
                {
                    // On these DropDownList combos, assigning Text selects the item whose text
                    // matches, such as "dashed" or "2px".
                    comboBorder.Text = vBorder[0];
                    LabColor.BackColor = System.Drawing.ColorTranslator.FromHtml(vBorder[2]);
                    CmbBorderWidth.Text = vBorder[1];
                }
                else
                {
                    comboBorder.Text = "";
                    // Index 0 is "1px"; an empty comboBorder with a Transparent colour makes
                    // GetModCustomStyle save Border as null.
                    CmbBorderWidth.SelectedIndex = 0;
                    LabColor.BackColor = System.Drawing.Color.Transparent;
                }
                // These picture-border values are not clamped like the head sizes, so they must
                // already lie in the controls' 0..255 range.
                numBorderWidth.Value = mWebModCustomStyle.BorderWidth;
                numBottomHeight.Value = mWebModCustomStyle.BorderBottomHeight;
                TxtBorderImg.Text = mWebModCustomStyle.BorderImg;
                // BorderType 0 selects the line-type radio and any other value selects the picture
                // type; the radio handlers then switch which of panel1 and panel3 is enabled.
                if (mWebModCustomStyle.BorderType == 0)
                {
                    radio简单.Checked = true;
                }
                else
                {
                    radioPic.Checked = true;
                }

                //更多链接
                comboMoreFlag.Text = pValue.MoreFlag.ToString();
                //链接打开方式
                if (pValue.LinkOpenMode >= 0 && pValue.LinkOpenMode < CmbOpenMode.Items.Count)
                {
                    CmbOpenMode.SelectedIndex = pValue.LinkOpenMode;
                }
                else
                {
                    CmbOpenMode.SelectedIndex = 0;
                }
                //链接颜色
                if (pValue.A_link != null && pValue.A_link.Length > 0)
                {
                    LabLinkColor.BackColor = System.Drawing.ColorTranslator.FromHtml(pValue.A_link);
                }
                else
                {
                    LabLinkColor.BackColor = System.Drawing.Color.Transparent;
                }
                //鼠标经过颜色
                if (pValue.A_hover != null && pValue.A_hover.Length > 0)
                {
                    LabHoverColor.BackColor = System.Drawing.ColorTranslator.FromHtml(pValue.A_hover);
                }
                else
                {
                    LabHoverColor.BackColor = System.Drawing.Color.Transparent;
                }
            }
            else
            {
                // With null, the controls keep their designer defaults and a new style is created
                // for GetModCustomStyle to fill.
                mWebModCustomStyle = new WebModCustomStyle();
            }
        }

        /// <summary>
        /// Every section is written whether or not its checkbox is ticked; the Use flags tell
        /// consumers which values apply.
        /// </summary>
        public WebModCustomStyle GetModCustomStyle()
        {
            //UseCustomHead
            mWebModCustomStyle.UseCustomHead = chkCustomTitle.Checked;
            mWebModCustomStyle.UseCustomBorder = chkCustomBorder.Checked;
            mWebModCustomStyle.HeadImg = labBackImage.Text;
            mWebModCustomStyle.HeadHeight = (int)NumHeadHeight.Value;
            mWebModCustomStyle.HeadRightWidth = (int)NumRightWidth.Value;
            // SelectedIndex is -1 when nothing is selected, which is stored as 0.
            if (comboImgType.SelectedIndex >= 0)
            {
                mWebModCustomStyle.HeadImgStyle = (byte)comboImgType.SelectedIndex;
            }
            else
            {
                mWebModCustomStyle.HeadImgStyle = 0;
            }
            mWebModCustomStyle.BorderType =(byte) (radioPic.Checked ? 1 : 0);
            // A border string is built only with a chosen colour and a style index above 0, since
            // item 0 is the empty style. For example, "dashed", "3px" and FromArgb(255,0,0) give
            // "dashed 3px #FF0000", which SetModCustomStyle splits back into three parts.
            if (LabColor.BackColor != System.Drawing.Color.Transparent && comboBorder.SelectedIndex > 0)
            {
                // Forces "1px" when no width is chosen, so the saved string still has a "px"
                // middle part and passes the reload check.
                if (CmbBorderWidth.SelectedIndex < 0)
                {
                    CmbBorderWidth.SelectedIndex = 0;
                }
                mWebModCustomStyle.Border = comboBorder.Text + " " + CmbBorderWidth.Text + " " + System.Drawing.ColorTranslator.ToHtml(LabColor.BackColor);
            }
            else
            {
                mWebModCustomStyle.Border = null;
            }
            mWebModCustomStyle.BorderWidth = (int)numBorderWidth.Value;
            mWebModCustomStyle.BorderBottomHeight = (int)numBottomHeight.Value;
            mWebModCustomStyle.BorderImg = TxtBorderImg.Text;
            if (LabLinkColor.BackColor != System.Drawing.Color.Transparent)
            {
                mWebModCustomStyle.A_link = System.Drawing.ColorTranslator.ToHtml(LabLinkColor.BackColor);
            }
            else
            {
                mWebModCustomStyle.A_link = null;
            }
            if (LabHoverColor.BackColor != System.Drawing.Color.Transparent)
            {
                mWebModCustomStyle.A_hover = System.Drawing.ColorTranslator.ToHtml(LabHoverColor.BackColor);
            }
            else
            {
                mWebModCustomStyle.A_hover = null;
            }
            // TryParse stores 0 in MoreFlag when the text is not a number, such as empty text with
            // no selection.
            uint.TryParse(comboMoreFlag.Text, out mWebModCustomStyle.MoreFlag);
            // This can be -1 with no selection; SetModCustomStyle maps out-of-range modes back to
            // index 0.
            mWebModCustomStyle.LinkOpenMode = CmbOpenMode.SelectedIndex;
            return mWebModCustomStyle;
        }

        /// <summary>
        /// colorDialog1 is shared by all three colour pickers, and cancelling leaves the current
        /// colour unchanged.
        /// </summary>
        private void linkSetColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                LabColor.BackColor = colorDialog1.Color;
            }
        }

        private void linkDeleteColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Transparent is the marker GetModCustomStyle treats as "no border colour", making
            // Border null.
            LabColor.BackColor = System.Drawing.Color.Transparent;
        }

        private void linkSetImage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The chosen resource is stored as "ID.Ext" in the label text, which GetModCustomStyle
            // copies into HeadImg.
            FrmChoiseRes vFrm = new FrmChoiseRes("图片",false,"");
            if (vFrm.ShowDialog() == DialogResult.OK)
            {
                // An image type is forced so GetModCustomStyle saves a valid style index alongside
                // the image.
                if (comboImgType.SelectedIndex < 0)
                {
                    comboImgType.SelectedIndex = 0;
                }
                labBackImage.Text = vFrm.SelectedRes.ID + "." + vFrm.SelectedRes.Ext;
            }
        }

        private void linkDeleteImage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The emptied text is saved as an empty HeadImg.
            labBackImage.Text = "";
        }

        private void linkLinkColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                LabLinkColor.BackColor = colorDialog1.Color;
            }
        }

        private void linkHoverColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                LabHoverColor.BackColor = colorDialog1.Color;
            }
        }

        private void linkLinkColorDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LabLinkColor.BackColor = System.Drawing.Color.Transparent;
        }

        private void linkHoverColorDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LabHoverColor.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Switching radios raises this handler on both buttons, but only the newly checked one
        /// acts. This handler enables the line-border controls in panel1 and disables the
        /// picture-border controls in panel3.
        /// </summary>
        private void radio简单_CheckedChanged(object sender, EventArgs e)
        {
            if (radio简单.Checked)
            {
                panel1.Enabled = true;
                panel3.Enabled = false;
            }
        }

        /// <summary>
        /// Enables the picture-border controls in panel3 and disables the line-border controls in
        /// panel1.
        /// </summary>
        private void radioPic_CheckedChanged(object sender, EventArgs e)
        {
            if (radioPic.Checked)
            {
                panel1.Enabled = false;
                panel3.Enabled = true;
            }
        }

        /// <summary>
        /// Disabling panel2 only blocks editing; GetModCustomStyle still reads its controls.
        /// </summary>
        private void chkCustomTitle_CheckedChanged(object sender, EventArgs e)
        {
            panel2.Enabled = chkCustomTitle.Checked;
        }

        private void chkCustomBorder_CheckedChanged(object sender, EventArgs e)
        {
            // panel4 holds both border types, so unticking disables the whole border section.
            panel4.Enabled = chkCustomBorder.Checked;
        }

        #region 组件设计器生成的代码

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

        /// <summary>
        /// The three group boxes are docked Top and added in the order groupBox1, groupBox3,
        /// groupBox2, so the last added sits at the top: title area, then border, then links. The
        /// item lists set here fix the indexes SetModCustomStyle and GetModCustomStyle use. panel2
        /// and panel4 start disabled, and radio简单 starts checked with panel3 disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CmbOpenMode = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.linkHoverColorDelete = new System.Windows.Forms.LinkLabel();
            this.linkLinkColorDelete = new System.Windows.Forms.LinkLabel();
            this.comboMoreFlag = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.linkHoverColor = new System.Windows.Forms.LinkLabel();
            this.linkLinkColor = new System.Windows.Forms.LinkLabel();
            this.LabHoverColor = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.LabLinkColor = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.LabColor = new System.Windows.Forms.Label();
            this.CmbBorderWidth = new System.Windows.Forms.ComboBox();
            this.linkSetColor = new System.Windows.Forms.LinkLabel();
            this.linkDeleteColor = new System.Windows.Forms.LinkLabel();
            this.comboBorder = new System.Windows.Forms.ComboBox();
            this.NumRightWidth = new System.Windows.Forms.NumericUpDown();
            this.NumHeadHeight = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboImgType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.linkDeleteImage = new System.Windows.Forms.LinkLabel();
            this.labBackImage = new System.Windows.Forms.Label();
            this.linkSetImage = new System.Windows.Forms.LinkLabel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkCustomTitle = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radio简单 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.numBorderWidth = new System.Windows.Forms.NumericUpDown();
            this.numBottomHeight = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.TxtBorderImg = new System.Windows.Forms.TextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.radioPic = new System.Windows.Forms.RadioButton();
            this.chkCustomBorder = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumRightWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeadHeight)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBorderWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBottomHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CmbOpenMode);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.linkHoverColorDelete);
            this.groupBox1.Controls.Add(this.linkLinkColorDelete);
            this.groupBox1.Controls.Add(this.comboMoreFlag);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.linkHoverColor);
            this.groupBox1.Controls.Add(this.linkLinkColor);
            this.groupBox1.Controls.Add(this.LabHoverColor);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.LabLinkColor);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 169);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(463, 66);
            this.groupBox1.TabIndex = 212;
            this.groupBox1.TabStop = false;
            // 
            // CmbOpenMode
            // 
            this.CmbOpenMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbOpenMode.FormattingEnabled = true;
            this.CmbOpenMode.Items.AddRange(new object[] {
            "在新窗口中打开",
            "在当前窗口打开"});
            this.CmbOpenMode.Location = new System.Drawing.Point(316, 13);
            this.CmbOpenMode.Name = "CmbOpenMode";
            this.CmbOpenMode.Size = new System.Drawing.Size(138, 20);
            this.CmbOpenMode.TabIndex = 259;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(222, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 258;
            this.label9.Text = "链接打开方式：";
            // 
            // linkHoverColorDelete
            // 
            this.linkHoverColorDelete.AutoSize = true;
            this.linkHoverColorDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkHoverColorDelete.Location = new System.Drawing.Point(407, 43);
            this.linkHoverColorDelete.Name = "linkHoverColorDelete";
            this.linkHoverColorDelete.Size = new System.Drawing.Size(29, 12);
            this.linkHoverColorDelete.TabIndex = 256;
            this.linkHoverColorDelete.TabStop = true;
            this.linkHoverColorDelete.Text = "删除";
            this.linkHoverColorDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkHoverColorDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkHoverColorDelete_LinkClicked);
            // 
            // linkLinkColorDelete
            // 
            this.linkLinkColorDelete.AutoSize = true;
            this.linkLinkColorDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLinkColorDelete.Location = new System.Drawing.Point(189, 43);
            this.linkLinkColorDelete.Name = "linkLinkColorDelete";
            this.linkLinkColorDelete.Size = new System.Drawing.Size(29, 12);
            this.linkLinkColorDelete.TabIndex = 255;
            this.linkLinkColorDelete.TabStop = true;
            this.linkLinkColorDelete.Text = "删除";
            this.linkLinkColorDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLinkColorDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLinkColorDelete_LinkClicked);
            // 
            // comboMoreFlag
            // 
            this.comboMoreFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMoreFlag.FormattingEnabled = true;
            this.comboMoreFlag.Items.AddRange(new object[] {
            "0",
            "145",
            "146",
            "148",
            "149",
            "150",
            "151",
            "152",
            "153",
            "154",
            "155",
            "156",
            "157",
            "158",
            "159",
            "161",
            "162",
            "163",
            "164",
            "166",
            "167",
            "170",
            "170",
            "177"});
            this.comboMoreFlag.Location = new System.Drawing.Point(96, 13);
            this.comboMoreFlag.Name = "comboMoreFlag";
            this.comboMoreFlag.Size = new System.Drawing.Size(122, 20);
            this.comboMoreFlag.TabIndex = 248;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 246;
            this.label2.Text = "[更多]图标：";
            // 
            // linkHoverColor
            // 
            this.linkHoverColor.AutoSize = true;
            this.linkHoverColor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkHoverColor.Location = new System.Drawing.Point(371, 43);
            this.linkHoverColor.Name = "linkHoverColor";
            this.linkHoverColor.Size = new System.Drawing.Size(29, 12);
            this.linkHoverColor.TabIndex = 242;
            this.linkHoverColor.TabStop = true;
            this.linkHoverColor.Text = "选择";
            this.linkHoverColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkHoverColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkHoverColor_LinkClicked);
            // 
            // linkLinkColor
            // 
            this.linkLinkColor.AutoSize = true;
            this.linkLinkColor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLinkColor.Location = new System.Drawing.Point(154, 43);
            this.linkLinkColor.Name = "linkLinkColor";
            this.linkLinkColor.Size = new System.Drawing.Size(29, 12);
            this.linkLinkColor.TabIndex = 241;
            this.linkLinkColor.TabStop = true;
            this.linkLinkColor.Text = "选择";
            this.linkLinkColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLinkColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLinkColor_LinkClicked);
            // 
            // LabHoverColor
            // 
            this.LabHoverColor.BackColor = System.Drawing.Color.Transparent;
            this.LabHoverColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabHoverColor.ForeColor = System.Drawing.Color.White;
            this.LabHoverColor.Location = new System.Drawing.Point(317, 40);
            this.LabHoverColor.Name = "LabHoverColor";
            this.LabHoverColor.Size = new System.Drawing.Size(53, 19);
            this.LabHoverColor.TabIndex = 240;
            this.LabHoverColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 237;
            this.label5.Text = "链接常规色：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(234, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 239;
            this.label6.Text = "链接热点色：";
            // 
            // LabLinkColor
            // 
            this.LabLinkColor.BackColor = System.Drawing.Color.Transparent;
            this.LabLinkColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabLinkColor.ForeColor = System.Drawing.Color.White;
            this.LabLinkColor.Location = new System.Drawing.Point(96, 40);
            this.LabLinkColor.Name = "LabLinkColor";
            this.LabLinkColor.Size = new System.Drawing.Size(54, 19);
            this.LabLinkColor.TabIndex = 238;
            this.LabLinkColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.LabColor);
            this.panel1.Controls.Add(this.CmbBorderWidth);
            this.panel1.Controls.Add(this.linkSetColor);
            this.panel1.Controls.Add(this.linkDeleteColor);
            this.panel1.Controls.Add(this.comboBorder);
            this.panel1.Location = new System.Drawing.Point(68, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 30);
            this.panel1.TabIndex = 263;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 243;
            this.label1.Text = "正文边框：";
            // 
            // LabColor
            // 
            this.LabColor.BackColor = System.Drawing.Color.Transparent;
            this.LabColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabColor.Location = new System.Drawing.Point(216, 8);
            this.LabColor.Name = "LabColor";
            this.LabColor.Size = new System.Drawing.Size(33, 19);
            this.LabColor.TabIndex = 244;
            this.LabColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbBorderWidth
            // 
            this.CmbBorderWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBorderWidth.FormattingEnabled = true;
            this.CmbBorderWidth.Items.AddRange(new object[] {
            "1px",
            "2px",
            "3px",
            "4px",
            "5px",
            "6px",
            "7px",
            "8px"});
            this.CmbBorderWidth.Location = new System.Drawing.Point(152, 8);
            this.CmbBorderWidth.Name = "CmbBorderWidth";
            this.CmbBorderWidth.Size = new System.Drawing.Size(53, 20);
            this.CmbBorderWidth.TabIndex = 261;
            // 
            // linkSetColor
            // 
            this.linkSetColor.AutoSize = true;
            this.linkSetColor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkSetColor.Location = new System.Drawing.Point(251, 11);
            this.linkSetColor.Name = "linkSetColor";
            this.linkSetColor.Size = new System.Drawing.Size(53, 12);
            this.linkSetColor.TabIndex = 245;
            this.linkSetColor.TabStop = true;
            this.linkSetColor.Text = "选择颜色";
            this.linkSetColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkSetColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSetColor_LinkClicked);
            // 
            // linkDeleteColor
            // 
            this.linkDeleteColor.AutoSize = true;
            this.linkDeleteColor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkDeleteColor.Location = new System.Drawing.Point(310, 11);
            this.linkDeleteColor.Name = "linkDeleteColor";
            this.linkDeleteColor.Size = new System.Drawing.Size(53, 12);
            this.linkDeleteColor.TabIndex = 247;
            this.linkDeleteColor.TabStop = true;
            this.linkDeleteColor.Text = "删除颜色";
            this.linkDeleteColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkDeleteColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDeleteColor_LinkClicked);
            // 
            // comboBorder
            // 
            this.comboBorder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBorder.FormattingEnabled = true;
            this.comboBorder.Items.AddRange(new object[] {
            "",
            "solid",
            "dashed",
            "dotted"});
            this.comboBorder.Location = new System.Drawing.Point(76, 8);
            this.comboBorder.Name = "comboBorder";
            this.comboBorder.Size = new System.Drawing.Size(68, 20);
            this.comboBorder.TabIndex = 249;
            // 
            // NumRightWidth
            // 
            this.NumRightWidth.Location = new System.Drawing.Point(240, 8);
            this.NumRightWidth.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NumRightWidth.Name = "NumRightWidth";
            this.NumRightWidth.Size = new System.Drawing.Size(46, 21);
            this.NumRightWidth.TabIndex = 254;
            // 
            // NumHeadHeight
            // 
            this.NumHeadHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumHeadHeight.Location = new System.Drawing.Point(93, 8);
            this.NumHeadHeight.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NumHeadHeight.Name = "NumHeadHeight";
            this.NumHeadHeight.Size = new System.Drawing.Size(46, 21);
            this.NumHeadHeight.TabIndex = 253;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(145, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 252;
            this.label8.Text = "右侧背景宽度：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 251;
            this.label3.Text = "标题区高度：";
            // 
            // comboImgType
            // 
            this.comboImgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboImgType.FormattingEnabled = true;
            this.comboImgType.Items.AddRange(new object[] {
            "标准格式",
            "固定图片"});
            this.comboImgType.Location = new System.Drawing.Point(93, 38);
            this.comboImgType.Name = "comboImgType";
            this.comboImgType.Size = new System.Drawing.Size(93, 20);
            this.comboImgType.TabIndex = 198;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "标题背景图：";
            // 
            // linkDeleteImage
            // 
            this.linkDeleteImage.AutoSize = true;
            this.linkDeleteImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkDeleteImage.Location = new System.Drawing.Point(351, 41);
            this.linkDeleteImage.Name = "linkDeleteImage";
            this.linkDeleteImage.Size = new System.Drawing.Size(53, 12);
            this.linkDeleteImage.TabIndex = 197;
            this.linkDeleteImage.TabStop = true;
            this.linkDeleteImage.Text = "删除图片";
            this.linkDeleteImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkDeleteImage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDeleteImage_LinkClicked);
            // 
            // labBackImage
            // 
            this.labBackImage.BackColor = System.Drawing.Color.White;
            this.labBackImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labBackImage.Location = new System.Drawing.Point(194, 38);
            this.labBackImage.Name = "labBackImage";
            this.labBackImage.Size = new System.Drawing.Size(92, 19);
            this.labBackImage.TabIndex = 195;
            this.labBackImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkSetImage
            // 
            this.linkSetImage.AutoSize = true;
            this.linkSetImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkSetImage.Location = new System.Drawing.Point(292, 41);
            this.linkSetImage.Name = "linkSetImage";
            this.linkSetImage.Size = new System.Drawing.Size(53, 12);
            this.linkSetImage.TabIndex = 196;
            this.linkSetImage.TabStop = true;
            this.linkSetImage.Text = "选择图片";
            this.linkSetImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkSetImage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSetImage_LinkClicked);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.chkCustomTitle);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(463, 85);
            this.groupBox2.TabIndex = 213;
            this.groupBox2.TabStop = false;
            // 
            // chkCustomTitle
            // 
            this.chkCustomTitle.AutoSize = true;
            this.chkCustomTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkCustomTitle.Location = new System.Drawing.Point(7, 0);
            this.chkCustomTitle.Name = "chkCustomTitle";
            this.chkCustomTitle.Size = new System.Drawing.Size(96, 16);
            this.chkCustomTitle.TabIndex = 264;
            this.chkCustomTitle.Text = "自定义标题区";
            this.chkCustomTitle.UseVisualStyleBackColor = false;
            this.chkCustomTitle.CheckedChanged += new System.EventHandler(this.chkCustomTitle_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.linkSetImage);
            this.panel2.Controls.Add(this.labBackImage);
            this.panel2.Controls.Add(this.linkDeleteImage);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.comboImgType);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.NumHeadHeight);
            this.panel2.Controls.Add(this.NumRightWidth);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Enabled = false;
            this.panel2.Location = new System.Drawing.Point(3, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(457, 65);
            this.panel2.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel4);
            this.groupBox3.Controls.Add(this.chkCustomBorder);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 85);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(463, 84);
            this.groupBox3.TabIndex = 214;
            this.groupBox3.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Controls.Add(this.radio简单);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.radioPic);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Enabled = false;
            this.panel4.Location = new System.Drawing.Point(3, 17);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(457, 64);
            this.panel4.TabIndex = 283;
            // 
            // radio简单
            // 
            this.radio简单.AutoSize = true;
            this.radio简单.Checked = true;
            this.radio简单.Location = new System.Drawing.Point(8, 13);
            this.radio简单.Name = "radio简单";
            this.radio简单.Size = new System.Drawing.Size(59, 16);
            this.radio简单.TabIndex = 280;
            this.radio简单.TabStop = true;
            this.radio简单.Text = "线条型";
            this.radio简单.UseVisualStyleBackColor = true;
            this.radio简单.CheckedChanged += new System.EventHandler(this.radio简单_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.numBorderWidth);
            this.panel3.Controls.Add(this.numBottomHeight);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.TxtBorderImg);
            this.panel3.Controls.Add(this.linkLabel1);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Enabled = false;
            this.panel3.Location = new System.Drawing.Point(68, 35);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(382, 29);
            this.panel3.TabIndex = 282;
            // 
            // numBorderWidth
            // 
            this.numBorderWidth.Location = new System.Drawing.Point(335, 5);
            this.numBorderWidth.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numBorderWidth.Name = "numBorderWidth";
            this.numBorderWidth.Size = new System.Drawing.Size(45, 21);
            this.numBorderWidth.TabIndex = 274;
            this.numBorderWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numBottomHeight
            // 
            this.numBottomHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numBottomHeight.Location = new System.Drawing.Point(246, 5);
            this.numBottomHeight.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numBottomHeight.Name = "numBottomHeight";
            this.numBottomHeight.Size = new System.Drawing.Size(45, 21);
            this.numBottomHeight.TabIndex = 276;
            this.numBottomHeight.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(208, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 275;
            this.label11.Text = "底高：";
            // 
            // TxtBorderImg
            // 
            this.TxtBorderImg.Location = new System.Drawing.Point(74, 5);
            this.TxtBorderImg.Name = "TxtBorderImg";
            this.TxtBorderImg.ReadOnly = true;
            this.TxtBorderImg.Size = new System.Drawing.Size(70, 21);
            this.TxtBorderImg.TabIndex = 279;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel1.Location = new System.Drawing.Point(150, 9);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(53, 12);
            this.linkLabel1.TabIndex = 278;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "选择图片";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 277;
            this.label7.Text = "边框两侧：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(297, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 273;
            this.label10.Text = "侧宽：";
            // 
            // radioPic
            // 
            this.radioPic.AutoSize = true;
            this.radioPic.Location = new System.Drawing.Point(8, 41);
            this.radioPic.Name = "radioPic";
            this.radioPic.Size = new System.Drawing.Size(59, 16);
            this.radioPic.TabIndex = 281;
            this.radioPic.Text = "图片型";
            this.radioPic.UseVisualStyleBackColor = true;
            this.radioPic.CheckedChanged += new System.EventHandler(this.radioPic_CheckedChanged);
            // 
            // chkCustomBorder
            // 
            this.chkCustomBorder.AutoSize = true;
            this.chkCustomBorder.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkCustomBorder.Location = new System.Drawing.Point(6, 0);
            this.chkCustomBorder.Name = "chkCustomBorder";
            this.chkCustomBorder.Size = new System.Drawing.Size(348, 16);
            this.chkCustomBorder.TabIndex = 265;
            this.chkCustomBorder.Text = "自定义边框 " +
                " (图片型边框必须配合标准类型的标题背景图片)";
            this.chkCustomBorder.UseVisualStyleBackColor = false;
            this.chkCustomBorder.CheckedChanged += new System.EventHandler(this.chkCustomBorder_CheckedChanged);
            // 
            // CtrlModShellCustomMore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Name = "CtrlModShellCustomMore";
            this.Size = new System.Drawing.Size(463, 244);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumRightWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeadHeight)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBorderWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBottomHeight)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

}
