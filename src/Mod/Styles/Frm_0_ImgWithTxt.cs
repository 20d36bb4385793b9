/*
 * Edits one WebMod as an image-with-text block: a text piece plus an optional embedded image or
 * Flash resource, its size and a dock-right flag. The constructor loads the linked text piece from
 * the module's Condition and decodes Data into WebDatImgWithTxt to fill the controls. The pickers
 * store the chosen resource ID in the matching radio button's Tag. On confirm the text piece is
 * saved first, and then the module's condition, Data and Title are rewritten.
 */
namespace Miderel.Mod.Styles
{
    using Miderel.Db;
    using Miderel.Db.Condition;
    using Miderel.Db.Meta;
    using Miderel.Frm;
    using Miderel.Frm.Ctrl;
    using Miderel.Web;
    using Miderel.Web.Eles;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class Frm_0_ImgWithTxt : Form
    {
        private Button btnCancel;
        private Button btnOk;
        private CheckBox ChkDock;
        private IContainer components;
        private CtrTextPiece ctrTextPiece1;
        /// <summary>
        /// Extension of the most recently loaded or picked resource. Both pickers share this one
        /// field, so the last pick wins, and it is saved whichever radio button is checked.
        /// </summary>
        private string Ext;
        private GroupBox groupBox1;
        private Label label1;
        private Label label4;
        private Label label5;
        private LinkLabel linkGetFlash;
        private LinkLabel linkGetImage;
        private NumericUpDown numHeight;
        private NumericUpDown numWidth;
        private Panel panel2;
        private Panel panelFlash;
        private RadioButton radio_flash;
        private RadioButton radio_image;
        private RadioButton radio_none;
        private WebMod mWebMod;

        public Frm_0_ImgWithTxt(WebMod pWebMod)
        {
            this.InitializeComponent();
            this.mWebMod = pWebMod;
            // Only a non-null condition of type 1 with Db "0" is cast to WebDsCondition to read
            // its RecordId. Anything else opens the editor with no text piece.
            if ((this.mWebMod.Condition == null) || (this.mWebMod.Condition.Type != 1) || (this.mWebMod.Condition.Db != "0"))
            {
                this.ctrTextPiece1.LoadData(null);
            }
            else
            {
                WebDsCondition condition = (WebDsCondition)this.mWebMod.Condition;
                this.ctrTextPiece1.LoadData(RemotingWebServer.ReadTextPiece(condition.RecordId));
            }
            WebDatImgWithTxt txt = new WebDatImgWithTxt(this.mWebMod.Data);
            // EmbedType 0, 1 and 2 select none, image and Flash; checking a radio fires its
            // CheckedChanged handler. Any other value keeps the designer default: image checked
            // with a null Tag.
            if (txt.EmbedType == 0)
            {
                this.radio_none.Checked = true;
            }
            else if (txt.EmbedType == 1)
            {
                this.radio_image.Checked = true;
                this.radio_image.Tag = txt.EmbedID;
                this.Ext = txt.Ext;
            }
            else if (txt.EmbedType == 2)
            {
                this.radio_flash.Checked = true;
                this.radio_flash.Tag = txt.EmbedID;
                this.Ext = txt.Ext;
            }
            this.ChkDock.Checked = txt.DockRight;
            // NumericUpDown.Value throws outside Minimum..Maximum, so the stored size is clamped
            // first; a width of 5 becomes 10 and 2000 becomes 1000.
            if (txt.With < this.numWidth.Minimum)
            {
                txt.With = (int)this.numWidth.Minimum;
            }
            if (txt.With > this.numWidth.Maximum)
            {
                txt.With = (int)this.numWidth.Maximum;
            }
            this.numWidth.Value = txt.With;
            if (txt.Height < this.numHeight.Minimum)
            {
                txt.Height = (int)this.numHeight.Minimum;
            }
            if (txt.Height > this.numHeight.Maximum)
            {
                txt.Height = (int)this.numHeight.Maximum;
            }
            this.numHeight.Value = txt.Height;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A checked image or Flash option needs a picked ID in its Tag before anything is
            // saved.
            if (this.radio_image.Checked && (this.radio_image.Tag == null))
            {
                MessageBox.Show("尚未选择嵌入图片！");
            }
            else if (this.radio_flash.Checked && (this.radio_flash.Tag == null))
            {
                MessageBox.Show("尚未选择嵌入Flash！");
            }
            else if (this.ctrTextPiece1.SaveData())
            {
                // This is reached only when SaveData succeeds, so CurTextPiece is the saved piece.
                // Db "0" and its ID are what the constructor reads back on the next edit.
                this.mWebMod.DsProvider = 0;
                this.mWebMod.DataFormat = 4;
                WebDsCondition condition = new WebDsCondition {
                    Db = "0",
                    RecordId = this.ctrTextPiece1.CurTextPiece.ID
                };
                this.mWebMod.Condition = condition;
                WebDatImgWithTxt txt = new WebDatImgWithTxt();
                if (this.radio_image.Checked)
                {
                    txt.EmbedType = 1;
                    // Tag holds an ID from the picker or from the loaded data. If the text fails
                    // to parse, TryParse leaves EmbedID at 0.
                    uint.TryParse(this.radio_image.Tag.ToString(), out txt.EmbedID);
                }
                else if (this.radio_flash.Checked)
                {
                    txt.EmbedType = 2;
                    uint.TryParse(this.radio_flash.Tag.ToString(), out txt.EmbedID);
                }
                else
                {
                    txt.EmbedType = 0;
                    txt.EmbedID = 0;
                }
                txt.With = (int)this.numWidth.Value;
                txt.Height = (int)this.numHeight.Value;
                txt.DockRight = this.ChkDock.Checked;
                txt.Ext = this.Ext;
                // GetModData produces the Data that the constructor decodes again through
                // WebDatImgWithTxt.
                this.mWebMod.Data = txt.GetModData();
                this.mWebMod.Title = this.ctrTextPiece1.CurTextPiece.Title;
                this.mWebMod.ModCacheSpan = 0xff;
                base.DialogResult = DialogResult.OK;
                base.Close();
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
            this.panel2 = new Panel();
            this.label1 = new Label();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.groupBox1 = new GroupBox();
            this.panelFlash = new Panel();
            this.numHeight = new NumericUpDown();
            this.numWidth = new NumericUpDown();
            this.label5 = new Label();
            this.label4 = new Label();
            this.linkGetFlash = new LinkLabel();
            this.linkGetImage = new LinkLabel();
            this.ChkDock = new CheckBox();
            this.radio_none = new RadioButton();
            this.radio_flash = new RadioButton();
            this.radio_image = new RadioButton();
            this.ctrTextPiece1 = new CtrTextPiece();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelFlash.SuspendLayout();
            this.numHeight.BeginInit();
            this.numWidth.BeginInit();
            base.SuspendLayout();
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnOk);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(2, 0x20f);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0x281, 0x23);
            this.panel2.TabIndex = 0x22;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0xff, 0x80, 0);
            this.label1.Location = new System.Drawing.Point(5, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x10d, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "注意：修改数据会影响所有使用该数据源的模块！";
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(0x22c, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x4d, 0x19);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(0x1db, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(0x4d, 0x19);
            this.btnOk.TabIndex = 0x13;
            this.btnOk.Text = "确认";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.groupBox1.Controls.Add(this.panelFlash);
            this.groupBox1.Controls.Add(this.linkGetFlash);
            this.groupBox1.Controls.Add(this.linkGetImage);
            this.groupBox1.Controls.Add(this.ChkDock);
            this.groupBox1.Controls.Add(this.radio_none);
            this.groupBox1.Controls.Add(this.radio_flash);
            this.groupBox1.Controls.Add(this.radio_image);
            this.groupBox1.Dock = DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(2, 0x1bd);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x281, 0x52);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.panelFlash.Controls.Add(this.numHeight);
            this.panelFlash.Controls.Add(this.numWidth);
            this.panelFlash.Controls.Add(this.label5);
            this.panelFlash.Controls.Add(this.label4);
            this.panelFlash.Location = new System.Drawing.Point(0x9d, 0x2d);
            this.panelFlash.Name = "panelFlash";
            this.panelFlash.Size = new System.Drawing.Size(0xe5, 0x19);
            this.panelFlash.TabIndex = 0x17;
            this.panelFlash.Visible = false;
            this.numHeight.Location = new System.Drawing.Point(0x9d, 2);
            this.numHeight.Maximum = new decimal(new int[] { 0x2710, 0, 0, 0 });
            this.numHeight.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numHeight.Name = "numHeight";
            this.numHeight.Size = new System.Drawing.Size(0x41, 0x15);
            this.numHeight.TabIndex = 0x18;
            this.numHeight.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numWidth.Location = new System.Drawing.Point(0x2d, 2);
            this.numWidth.Maximum = new decimal(new int[] { 0x3e8, 0, 0, 0 });
            this.numWidth.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numWidth.Name = "numWidth";
            this.numWidth.Size = new System.Drawing.Size(0x41, 0x15);
            this.numWidth.TabIndex = 0x17;
            this.numWidth.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x29, 12);
            this.label5.TabIndex = 0x16;
            this.label5.Text = "宽度：";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0x74, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x29, 12);
            this.label4.TabIndex = 0x15;
            this.label4.Text = "高度：";
            this.linkGetFlash.AutoSize = true;
            this.linkGetFlash.Enabled = false;
            this.linkGetFlash.Location = new System.Drawing.Point(0x5b, 0x33);
            this.linkGetFlash.Name = "linkGetFlash";
            this.linkGetFlash.Size = new System.Drawing.Size(0x3b, 12);
            this.linkGetFlash.TabIndex = 0x14;
            this.linkGetFlash.TabStop = true;
            this.linkGetFlash.Text = "选择Flash";
            this.linkGetFlash.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkGetFlash_LinkClicked);
            this.linkGetImage.AutoSize = true;
            this.linkGetImage.Location = new System.Drawing.Point(0x5b, 0x15);
            this.linkGetImage.Name = "linkGetImage";
            this.linkGetImage.Size = new System.Drawing.Size(0x35, 12);
            this.linkGetImage.TabIndex = 0x13;
            this.linkGetImage.TabStop = true;
            this.linkGetImage.Text = "选择图片";
            this.linkGetImage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkGetImage_LinkClicked);
            this.ChkDock.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ChkDock.AutoSize = true;
            this.ChkDock.Location = new System.Drawing.Point(0x1f5, 20);
            this.ChkDock.Name = "ChkDock";
            this.ChkDock.Size = new System.Drawing.Size(0x84, 0x10);
            this.ChkDock.TabIndex = 14;
            this.ChkDock.Text = "嵌入对象靠右边放置";
            this.ChkDock.UseVisualStyleBackColor = true;
            this.radio_none.AutoSize = true;
            this.radio_none.Location = new System.Drawing.Point(160, 0x13);
            this.radio_none.Name = "radio_none";
            this.radio_none.Size = new System.Drawing.Size(0x3b, 0x10);
            this.radio_none.TabIndex = 0x11;
            this.radio_none.Text = "不嵌入";
            this.radio_none.UseVisualStyleBackColor = true;
            this.radio_flash.AutoSize = true;
            this.radio_flash.Location = new System.Drawing.Point(9, 0x31);
            this.radio_flash.Name = "radio_flash";
            this.radio_flash.Size = new System.Drawing.Size(0x4d, 0x10);
            this.radio_flash.TabIndex = 0x10;
            this.radio_flash.Text = "嵌入Flash";
            this.radio_flash.UseVisualStyleBackColor = true;
            this.radio_flash.CheckedChanged += new EventHandler(this.radio_flash_CheckedChanged);
            this.radio_image.AutoSize = true;
            this.radio_image.Checked = true;
            this.radio_image.Location = new System.Drawing.Point(9, 0x13);
            this.radio_image.Name = "radio_image";
            this.radio_image.Size = new System.Drawing.Size(0x47, 0x10);
            this.radio_image.TabIndex = 15;
            this.radio_image.TabStop = true;
            this.radio_image.Text = "嵌入图片";
            this.radio_image.UseVisualStyleBackColor = true;
            this.radio_image.CheckedChanged += new EventHandler(this.radio_image_CheckedChanged);
            this.ctrTextPiece1.DataFormat = 4;
            this.ctrTextPiece1.Dock = DockStyle.Fill;
            this.ctrTextPiece1.Location = new System.Drawing.Point(2, 2);
            this.ctrTextPiece1.Name = "ctrTextPiece1";
            this.ctrTextPiece1.Size = new System.Drawing.Size(0x281, 0x1bb);
            this.ctrTextPiece1.TabIndex = 0x29;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x285, 0x234);
            base.Controls.Add(this.ctrTextPiece1);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.panel2);
            base.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Name = "Frm_0_ImgWithTxt";
            base.Padding = new Padding(2);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "静态模块配置（简单图文）";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelFlash.ResumeLayout(false);
            this.panelFlash.PerformLayout();
            this.numHeight.EndInit();
            this.numWidth.EndInit();
            base.ResumeLayout(false);
        }

        private void linkGetFlash_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmChoiseRes res = new FrmChoiseRes("Flash", false, "");
            if (res.ShowDialog() == DialogResult.OK)
            {
                // Cancelling the picker keeps the earlier ID and Ext.
                this.radio_flash.Tag = res.SelectedRes.ID;
                this.Ext = res.SelectedRes.Ext;
            }
        }

        private void linkGetImage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmChoiseRes res = new FrmChoiseRes("图片", false, "");
            if (res.ShowDialog() == DialogResult.OK)
            {
                this.radio_image.Tag = res.SelectedRes.ID;
                this.Ext = res.SelectedRes.Ext;
            }
        }

        private void radio_flash_CheckedChanged(object sender, EventArgs e)
        {
            this.linkGetFlash.Enabled = this.radio_flash.Checked;
            // The size inputs in panelFlash apply only to Flash.
            this.panelFlash.Visible = this.radio_flash.Checked;
        }

        private void radio_image_CheckedChanged(object sender, EventArgs e)
        {
            this.linkGetImage.Enabled = this.radio_image.Checked;
            // This reads radio_flash, so the panel ends up correct whichever handler of the pair
            // runs last.
            this.panelFlash.Visible = this.radio_flash.Checked;
        }
    }
}
