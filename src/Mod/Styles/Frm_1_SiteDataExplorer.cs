/*
 * Edits the settings of a list-browsing web module held in a WebMod: its title, cache span, query
 * condition and list layout. The constructor copies the WebMod's values into the controls,
 * clamping numbers into each NumericUpDown's range, and decodes the layout from WebMod.Data
 * through WebDatList. btnOk_Click reads the controls back, builds a fresh WebDatList and writes
 * every field into the same WebMod before closing with DialogResult.OK. Cancel closes without
 * writing anything. The list style travels as the Tag string of the radio buttons inside
 * PanelRedio.
 */
using System;
using System.Windows.Forms;
using Miderel.Db.Condition;
using Miderel.Db.Meta;
using Miderel.Web.Eles;

namespace Miderel.Mod.Styles
{
	internal class Frm_1_SiteDataExplorer : Form
	{
		public Frm_1_SiteDataExplorer(WebMod pWebMod)
		{
			// InitializeComponent must run first: the lines below set control values, and the
			// handlers it wires react to those sets.
			this.InitializeComponent();
			this.mWebMod = pWebMod;
			this.TxtTitle.Text = this.mWebMod.Title;
			if (this.TxtTitle.Text == "")
			{
				this.TxtTitle.Text = "浏览数据";
			}
			// A stored 255 becomes 30, and anything below 1 is raised to 1. This keeps the value
			// inside NumCacheSpan's 1..255 range, since NumericUpDown.Value throws
			// ArgumentOutOfRangeException for values outside it.
			if (this.mWebMod.ModCacheSpan == 255)
			{
				this.mWebMod.ModCacheSpan = 30;
			}
			if (this.mWebMod.ModCacheSpan < 1)
			{
				this.mWebMod.ModCacheSpan = 1;
			}
			this.NumCacheSpan.Value = this.mWebMod.ModCacheSpan;
			this.ctrlCxSiteDbCondition1.SetCondition((SiteDataExplorerCondition)this.mWebMod.Condition);
			// WebDatList parses the layout fields out of the stored module data.
			WebDatList webDatList = new WebDatList(this.mWebMod.Data);
			// Checks the radio whose Tag text equals ListStyleID. If none matches, radio_00 (Tag
			// "0"), which is checked in the designer, stays selected.
			for (int i = 0; i < this.PanelRedio.Controls.Count; i++)
			{
				if (this.PanelRedio.Controls[i].GetType() == typeof(RadioButton) && this.PanelRedio.Controls[i].Tag != null && this.PanelRedio.Controls[i].Tag.ToString() == webDatList.ListStyleID.ToString())
				{
					((RadioButton)this.PanelRedio.Controls[i]).Checked = true;
					break;
				}
			}
			// Going from false to true raises ChkModHeight_CheckedChanged, which enables
			// panelHeight.
			this.ChkModHeight.Checked = webDatList.CanScroll;
			// ScrollSize is clamped to numTotalHeight's 30..10000 range before assignment; for
			// example, a stored 0 becomes 30.
			if ((decimal)webDatList.ScrollSize < this.numTotalHeight.Minimum)
			{
				webDatList.ScrollSize = (int)this.numTotalHeight.Minimum;
			}
			if ((decimal)webDatList.ScrollSize > this.numTotalHeight.Maximum)
			{
				webDatList.ScrollSize = (int)this.numTotalHeight.Maximum;
			}
			this.numTotalHeight.Value = (decimal)webDatList.ScrollSize;
			// Any ScrollStyleID other than 3 or 4 leaves radio3, checked in the designer,
			// selected.
			if (webDatList.ScrollStyleID == 3)
			{
				this.radio3.Checked = true;
			}
			else
			{
				if (webDatList.ScrollStyleID == 4)
				{
					this.radio4.Checked = true;
				}
			}
			// ColCount is clamped to numCols' 1..60 range; for example, 0 becomes 1 and 80 becomes
			// 60.
			if ((decimal)webDatList.ColCount < this.numCols.Minimum)
			{
				webDatList.ColCount = (int)this.numCols.Minimum;
			}
			if ((decimal)webDatList.ColCount > this.numCols.Maximum)
			{
				webDatList.ColCount = (int)this.numCols.Maximum;
			}
			this.numCols.Value = webDatList.ColCount;
			this.chkColPrior.Checked = webDatList.ColPrior;
		}

		/// <summary>
		/// Closes without touching mWebMod or setting DialogResult.OK.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// The height box and scroll direction can be used only while scrolling is ticked.
		/// </summary>
		private void ChkModHeight_CheckedChanged(object sender, EventArgs e)
		{
			this.panelHeight.Enabled = this.ChkModHeight.Checked;
		}

		/// <summary>
		/// The column-order checkbox is shown only when more than one column is chosen.
		/// </summary>
		private void numCols_ValueChanged(object sender, EventArgs e)
		{
			if (this.numCols.Value > 1m)
			{
				this.chkColPrior.Visible = true;
				return;
			}
			this.chkColPrior.Visible = false;
		}

		/// <summary>
		/// Validation runs first. On failure the method returns with the WebMod unchanged and the
		/// dialog still open.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			this.TxtTitle.Text = this.TxtTitle.Text.Trim();
			if (this.TxtTitle.Text.Length == 0)
			{
				MessageBox.Show("模块标题不能为空！");
				return;
			}
			// A null condition ends the method silently, with nothing written to the WebMod.
			SiteDataExplorerCondition condition = this.ctrlCxSiteDbCondition1.GetCondition();
			if (condition == null)
			{
				return;
			}
			WebDatList webDatList = new WebDatList();
			// The first checked radio that has a Tag gives ListStyleID by parsing that Tag; for
			// example, radio_12 yields 12.
			for (int i = 0; i < this.PanelRedio.Controls.Count; i++)
			{
				if (this.PanelRedio.Controls[i].GetType() == typeof(RadioButton) && this.PanelRedio.Controls[i].Tag != null && ((RadioButton)this.PanelRedio.Controls[i]).Checked)
				{
					webDatList.ListStyleID = int.Parse(this.PanelRedio.Controls[i].Tag.ToString());
					break;
				}
			}
			// Column and scroll settings are stored even when ChkModHeight is unchecked.
			webDatList.ColCount = (int)this.numCols.Value;
			webDatList.ColPrior = this.chkColPrior.Checked;
			webDatList.CanScroll = this.ChkModHeight.Checked;
			webDatList.ScrollSize = (int)this.numTotalHeight.Value;
			if (this.radio3.Checked)
			{
				webDatList.ScrollStyleID = 3;
			}
			else
			{
				if (this.radio4.Checked)
				{
					webDatList.ScrollStyleID = 4;
				}
			}
			// DsProvider, DataFormat and Name get fixed values for this module kind, replacing
			// whatever the WebMod held.
			this.mWebMod.DsProvider = 1;
			this.mWebMod.DataFormat = 2;
			this.mWebMod.Name = "列表浏览";
			// The cast to byte cannot overflow because NumCacheSpan's maximum is 255.
			this.mWebMod.ModCacheSpan = (byte)this.NumCacheSpan.Value;
			this.mWebMod.Condition = condition;
			this.mWebMod.Data = webDatList.GetModData();
			this.mWebMod.Title = this.TxtTitle.Text;
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the control tree and sets the defaults (radio_00, radio3, height 300, 1 column,
		/// cache 5) that show until the constructor overwrites them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(Frm_1_SiteDataExplorer));
			this.panel3 = new global::System.Windows.Forms.Panel();
			this.groupBox1 = new global::System.Windows.Forms.GroupBox();
			this.PanelRedio = new global::System.Windows.Forms.Panel();
			this.radio_34 = new global::System.Windows.Forms.RadioButton();
			this.radio_35 = new global::System.Windows.Forms.RadioButton();
			this.radio_36 = new global::System.Windows.Forms.RadioButton();
			this.radio_33 = new global::System.Windows.Forms.RadioButton();
			this.radio_32 = new global::System.Windows.Forms.RadioButton();
			this.radio_31 = new global::System.Windows.Forms.RadioButton();
			this.radio_00 = new global::System.Windows.Forms.RadioButton();
			this.radio_12 = new global::System.Windows.Forms.RadioButton();
			this.radio_01 = new global::System.Windows.Forms.RadioButton();
			this.radio_11 = new global::System.Windows.Forms.RadioButton();
			this.radio_02 = new global::System.Windows.Forms.RadioButton();
			this.radio_10 = new global::System.Windows.Forms.RadioButton();
			this.radio_03 = new global::System.Windows.Forms.RadioButton();
			this.radio_29 = new global::System.Windows.Forms.RadioButton();
			this.radio_20 = new global::System.Windows.Forms.RadioButton();
			this.radio_22 = new global::System.Windows.Forms.RadioButton();
			this.radio_23 = new global::System.Windows.Forms.RadioButton();
			this.radio_28 = new global::System.Windows.Forms.RadioButton();
			this.radio_21 = new global::System.Windows.Forms.RadioButton();
			this.radio_25 = new global::System.Windows.Forms.RadioButton();
			this.splitter1 = new global::System.Windows.Forms.Splitter();
			this.groupBox3 = new global::System.Windows.Forms.GroupBox();
			this.panelHeight = new global::System.Windows.Forms.Panel();
			this.radio4 = new global::System.Windows.Forms.RadioButton();
			this.radio3 = new global::System.Windows.Forms.RadioButton();
			this.numTotalHeight = new global::System.Windows.Forms.NumericUpDown();
			this.chkColPrior = new global::System.Windows.Forms.CheckBox();
			this.ChkModHeight = new global::System.Windows.Forms.CheckBox();
			this.numCols = new global::System.Windows.Forms.NumericUpDown();
			this.label3 = new global::System.Windows.Forms.Label();
			this.panel2 = new global::System.Windows.Forms.Panel();
			this.label4 = new global::System.Windows.Forms.Label();
			this.NumCacheSpan = new global::System.Windows.Forms.NumericUpDown();
			this.label1 = new global::System.Windows.Forms.Label();
			this.btnCancel = new global::System.Windows.Forms.Button();
			this.btnOk = new global::System.Windows.Forms.Button();
			this.panel1 = new global::System.Windows.Forms.Panel();
			this.TxtTitle = new global::System.Windows.Forms.TextBox();
			this.label2 = new global::System.Windows.Forms.Label();
			this.toolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
			this.ctrlCxSiteDbCondition1 = new global::Miderel.Frm.Ctrl.CtrlCxSiteDbCondition();
			this.panel3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.PanelRedio.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panelHeight.SuspendLayout();
			this.numTotalHeight.BeginInit();
			this.numCols.BeginInit();
			this.panel2.SuspendLayout();
			this.NumCacheSpan.BeginInit();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.panel3.Controls.Add(this.groupBox1);
			this.panel3.Controls.Add(this.splitter1);
			this.panel3.Controls.Add(this.groupBox3);
			this.panel3.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new global::System.Drawing.Point(0, 338);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new global::System.Windows.Forms.Padding(5);
			this.panel3.Size = new global::System.Drawing.Size(564, 141);
			this.panel3.TabIndex = 44;
			this.groupBox1.BackColor = global::System.Drawing.SystemColors.Control;
			this.groupBox1.Controls.Add(this.PanelRedio);
			this.groupBox1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new global::System.Drawing.Point(5, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new global::System.Drawing.Size(294, 131);
			this.groupBox1.TabIndex = 58;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "列表样式：";
			this.PanelRedio.BackColor = global::System.Drawing.Color.White;
			this.PanelRedio.Controls.Add(this.radio_34);
			this.PanelRedio.Controls.Add(this.radio_35);
			this.PanelRedio.Controls.Add(this.radio_36);
			this.PanelRedio.Controls.Add(this.radio_33);
			this.PanelRedio.Controls.Add(this.radio_32);
			this.PanelRedio.Controls.Add(this.radio_31);
			this.PanelRedio.Controls.Add(this.radio_00);
			this.PanelRedio.Controls.Add(this.radio_12);
			this.PanelRedio.Controls.Add(this.radio_01);
			this.PanelRedio.Controls.Add(this.radio_11);
			this.PanelRedio.Controls.Add(this.radio_02);
			this.PanelRedio.Controls.Add(this.radio_10);
			this.PanelRedio.Controls.Add(this.radio_03);
			this.PanelRedio.Controls.Add(this.radio_29);
			this.PanelRedio.Controls.Add(this.radio_20);
			this.PanelRedio.Controls.Add(this.radio_22);
			this.PanelRedio.Controls.Add(this.radio_23);
			this.PanelRedio.Controls.Add(this.radio_28);
			this.PanelRedio.Controls.Add(this.radio_21);
			this.PanelRedio.Controls.Add(this.radio_25);
			this.PanelRedio.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.PanelRedio.Location = new global::System.Drawing.Point(3, 17);
			this.PanelRedio.Name = "PanelRedio";
			this.PanelRedio.Size = new global::System.Drawing.Size(288, 111);
			this.PanelRedio.TabIndex = 57;
			this.radio_34.BackColor = global::System.Drawing.Color.White;
			this.radio_34.Image = global::Miderel.Properties.Resources._34;
			this.radio_34.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_34.Location = new global::System.Drawing.Point(219, 9);
			this.radio_34.Name = "radio_34";
			this.radio_34.Size = new global::System.Drawing.Size(40, 22);
			this.radio_34.TabIndex = 31;
			this.radio_34.Tag = "1715";
			this.radio_34.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_34.UseVisualStyleBackColor = false;
			this.radio_35.BackColor = global::System.Drawing.Color.White;
			this.radio_35.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("radio_35.Image");
			this.radio_35.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_35.Location = new global::System.Drawing.Point(173, 32);
			this.radio_35.Name = "radio_35";
			this.radio_35.Size = new global::System.Drawing.Size(40, 22);
			this.radio_35.TabIndex = 30;
			this.radio_35.Tag = "1716";
			this.radio_35.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_35.UseVisualStyleBackColor = false;
			this.radio_36.BackColor = global::System.Drawing.Color.White;
			this.radio_36.Image = global::Miderel.Properties.Resources._36;
			this.radio_36.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_36.Location = new global::System.Drawing.Point(173, 9);
			this.radio_36.Name = "radio_36";
			this.radio_36.Size = new global::System.Drawing.Size(40, 22);
			this.radio_36.TabIndex = 26;
			this.radio_36.Tag = "1717";
			this.radio_36.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_36.UseVisualStyleBackColor = false;
			this.radio_33.BackColor = global::System.Drawing.Color.White;
			this.radio_33.Image = global::Miderel.Properties.Resources._33;
			this.radio_33.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_33.Location = new global::System.Drawing.Point(219, 32);
			this.radio_33.Name = "radio_33";
			this.radio_33.Size = new global::System.Drawing.Size(40, 22);
			this.radio_33.TabIndex = 27;
			this.radio_33.Tag = "1714";
			this.radio_33.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_33.UseVisualStyleBackColor = false;
			this.radio_32.BackColor = global::System.Drawing.Color.White;
			this.radio_32.Image = global::Miderel.Properties.Resources._32;
			this.radio_32.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_32.Location = new global::System.Drawing.Point(127, 79);
			this.radio_32.Name = "radio_32";
			this.radio_32.Size = new global::System.Drawing.Size(40, 22);
			this.radio_32.TabIndex = 23;
			this.radio_32.Tag = "1713";
			this.radio_32.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_32.UseVisualStyleBackColor = false;
			this.radio_31.BackColor = global::System.Drawing.Color.White;
			this.radio_31.Image = global::Miderel.Properties.Resources._31;
			this.radio_31.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_31.Location = new global::System.Drawing.Point(173, 79);
			this.radio_31.Name = "radio_31";
			this.radio_31.Size = new global::System.Drawing.Size(40, 22);
			this.radio_31.TabIndex = 19;
			this.radio_31.Tag = "1712";
			this.radio_31.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_31.UseVisualStyleBackColor = false;
			this.radio_00.BackColor = global::System.Drawing.Color.White;
			this.radio_00.Checked = true;
			this.radio_00.Location = new global::System.Drawing.Point(15, 9);
			this.radio_00.Name = "radio_00";
			this.radio_00.Size = new global::System.Drawing.Size(60, 22);
			this.radio_00.TabIndex = 8;
			this.radio_00.TabStop = true;
			this.radio_00.Tag = "0";
			this.radio_00.Text = "无";
			this.radio_00.UseVisualStyleBackColor = false;
			this.radio_12.BackColor = global::System.Drawing.Color.White;
			this.radio_12.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("radio_12.Image");
			this.radio_12.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_12.Location = new global::System.Drawing.Point(81, 55);
			this.radio_12.Name = "radio_12";
			this.radio_12.Size = new global::System.Drawing.Size(40, 22);
			this.radio_12.TabIndex = 14;
			this.radio_12.Tag = "12";
			this.radio_12.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_12.UseVisualStyleBackColor = false;
			this.radio_01.Location = new global::System.Drawing.Point(15, 32);
			this.radio_01.Name = "radio_01";
			this.radio_01.Size = new global::System.Drawing.Size(60, 22);
			this.radio_01.TabIndex = 9;
			this.radio_01.Tag = "1";
			this.radio_01.Text = "1,2 ..";
			this.radio_01.UseVisualStyleBackColor = true;
			this.radio_11.BackColor = global::System.Drawing.Color.White;
			this.radio_11.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("radio_11.Image");
			this.radio_11.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_11.Location = new global::System.Drawing.Point(81, 32);
			this.radio_11.Name = "radio_11";
			this.radio_11.Size = new global::System.Drawing.Size(40, 22);
			this.radio_11.TabIndex = 13;
			this.radio_11.Tag = "11";
			this.radio_11.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_11.UseVisualStyleBackColor = false;
			this.radio_02.Location = new global::System.Drawing.Point(15, 55);
			this.radio_02.Name = "radio_02";
			this.radio_02.Size = new global::System.Drawing.Size(60, 22);
			this.radio_02.TabIndex = 10;
			this.radio_02.Tag = "2";
			this.radio_02.Text = "a,b ..";
			this.radio_02.UseVisualStyleBackColor = true;
			this.radio_10.BackColor = global::System.Drawing.Color.White;
			this.radio_10.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("radio_10.Image");
			this.radio_10.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_10.Location = new global::System.Drawing.Point(81, 9);
			this.radio_10.Name = "radio_10";
			this.radio_10.Size = new global::System.Drawing.Size(40, 22);
			this.radio_10.TabIndex = 12;
			this.radio_10.Tag = "10";
			this.radio_10.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_10.UseVisualStyleBackColor = false;
			this.radio_03.Location = new global::System.Drawing.Point(15, 79);
			this.radio_03.Name = "radio_03";
			this.radio_03.Size = new global::System.Drawing.Size(60, 22);
			this.radio_03.TabIndex = 11;
			this.radio_03.Tag = "3";
			this.radio_03.Text = "A,B ..";
			this.radio_03.UseVisualStyleBackColor = true;
			this.radio_29.BackColor = global::System.Drawing.Color.White;
			this.radio_29.Image = global::Miderel.Properties.Resources._29;
			this.radio_29.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_29.Location = new global::System.Drawing.Point(81, 79);
			this.radio_29.Name = "radio_29";
			this.radio_29.Size = new global::System.Drawing.Size(40, 22);
			this.radio_29.TabIndex = 15;
			this.radio_29.Tag = "1711";
			this.radio_29.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_29.UseVisualStyleBackColor = false;
			this.radio_20.BackColor = global::System.Drawing.Color.White;
			this.radio_20.Image = global::Miderel.Properties.Resources._20;
			this.radio_20.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_20.Location = new global::System.Drawing.Point(127, 9);
			this.radio_20.Name = "radio_20";
			this.radio_20.Size = new global::System.Drawing.Size(40, 22);
			this.radio_20.TabIndex = 16;
			this.radio_20.Tag = "1705";
			this.radio_20.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_20.UseVisualStyleBackColor = false;
			this.radio_22.BackColor = global::System.Drawing.Color.White;
			this.radio_22.Image = global::Miderel.Properties.Resources._22;
			this.radio_22.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_22.Location = new global::System.Drawing.Point(173, 55);
			this.radio_22.Name = "radio_22";
			this.radio_22.Size = new global::System.Drawing.Size(40, 22);
			this.radio_22.TabIndex = 18;
			this.radio_22.Tag = "1707";
			this.radio_22.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_22.UseVisualStyleBackColor = false;
			this.radio_23.BackColor = global::System.Drawing.Color.White;
			this.radio_23.Image = global::Miderel.Properties.Resources._23;
			this.radio_23.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_23.Location = new global::System.Drawing.Point(127, 55);
			this.radio_23.Name = "radio_23";
			this.radio_23.Size = new global::System.Drawing.Size(40, 22);
			this.radio_23.TabIndex = 20;
			this.radio_23.Tag = "1708";
			this.radio_23.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_23.UseVisualStyleBackColor = false;
			this.radio_28.BackColor = global::System.Drawing.Color.White;
			this.radio_28.Image = global::Miderel.Properties.Resources._28;
			this.radio_28.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_28.Location = new global::System.Drawing.Point(219, 55);
			this.radio_28.Name = "radio_28";
			this.radio_28.Size = new global::System.Drawing.Size(40, 22);
			this.radio_28.TabIndex = 25;
			this.radio_28.Tag = "1710";
			this.radio_28.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_28.UseVisualStyleBackColor = false;
			this.radio_21.BackColor = global::System.Drawing.Color.White;
			this.radio_21.Image = global::Miderel.Properties.Resources._21;
			this.radio_21.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_21.Location = new global::System.Drawing.Point(127, 32);
			this.radio_21.Name = "radio_21";
			this.radio_21.Size = new global::System.Drawing.Size(40, 22);
			this.radio_21.TabIndex = 17;
			this.radio_21.Tag = "1706";
			this.radio_21.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_21.UseVisualStyleBackColor = false;
			this.radio_25.BackColor = global::System.Drawing.Color.White;
			this.radio_25.Image = global::Miderel.Properties.Resources._25;
			this.radio_25.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.radio_25.Location = new global::System.Drawing.Point(219, 79);
			this.radio_25.Name = "radio_25";
			this.radio_25.Size = new global::System.Drawing.Size(40, 22);
			this.radio_25.TabIndex = 28;
			this.radio_25.Tag = "1709";
			this.radio_25.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.radio_25.UseVisualStyleBackColor = false;
			this.splitter1.Dock = global::System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new global::System.Drawing.Point(299, 5);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new global::System.Drawing.Size(6, 131);
			this.splitter1.TabIndex = 74;
			this.splitter1.TabStop = false;
			this.groupBox3.BackColor = global::System.Drawing.SystemColors.Control;
			this.groupBox3.Controls.Add(this.panelHeight);
			this.groupBox3.Controls.Add(this.chkColPrior);
			this.groupBox3.Controls.Add(this.ChkModHeight);
			this.groupBox3.Controls.Add(this.numCols);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Dock = global::System.Windows.Forms.DockStyle.Right;
			this.groupBox3.Location = new global::System.Drawing.Point(305, 5);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new global::System.Drawing.Size(254, 131);
			this.groupBox3.TabIndex = 60;
			this.groupBox3.TabStop = false;
			this.panelHeight.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
			this.panelHeight.Controls.Add(this.radio4);
			this.panelHeight.Controls.Add(this.radio3);
			this.panelHeight.Controls.Add(this.numTotalHeight);
			this.panelHeight.Enabled = false;
			this.panelHeight.Location = new global::System.Drawing.Point(115, 22);
			this.panelHeight.Name = "panelHeight";
			this.panelHeight.Size = new global::System.Drawing.Size(133, 46);
			this.panelHeight.TabIndex = 70;
			this.radio4.AutoSize = true;
			this.radio4.Location = new global::System.Drawing.Point(52, 22);
			this.radio4.Name = "radio4";
			this.radio4.Size = new global::System.Drawing.Size(71, 16);
			this.radio4.TabIndex = 64;
			this.radio4.Text = "垂直下滚";
			this.radio4.UseVisualStyleBackColor = true;
			this.radio3.AutoSize = true;
			this.radio3.Checked = true;
			this.radio3.Location = new global::System.Drawing.Point(52, 4);
			this.radio3.Name = "radio3";
			this.radio3.Size = new global::System.Drawing.Size(71, 16);
			this.radio3.TabIndex = 63;
			this.radio3.TabStop = true;
			this.radio3.Text = "垂直上滚";
			this.radio3.UseVisualStyleBackColor = true;
			this.numTotalHeight.ForeColor = global::System.Drawing.Color.Black;
			this.numTotalHeight.Location = new global::System.Drawing.Point(3, 5);
			this.numTotalHeight.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numTotalHeight.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
			this.numTotalHeight.Name = "numTotalHeight";
			this.numTotalHeight.Size = new global::System.Drawing.Size(42, 21);
			this.numTotalHeight.TabIndex = 62;
			this.numTotalHeight.Value = new decimal(new int[] { 300, 0, 0, 0 });
			this.chkColPrior.AutoSize = true;
			this.chkColPrior.Checked = true;
			this.chkColPrior.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.chkColPrior.Location = new global::System.Drawing.Point(115, 92);
			this.chkColPrior.Name = "chkColPrior";
			this.chkColPrior.Size = new global::System.Drawing.Size(84, 16);
			this.chkColPrior.TabIndex = 72;
			this.chkColPrior.Text = "列优先排列";
			this.chkColPrior.UseVisualStyleBackColor = true;
			this.ChkModHeight.AutoSize = true;
			this.ChkModHeight.Location = new global::System.Drawing.Point(7, 28);
			this.ChkModHeight.Name = "ChkModHeight";
			this.ChkModHeight.Size = new global::System.Drawing.Size(108, 16);
			this.ChkModHeight.TabIndex = 71;
			this.ChkModHeight.Text = "超出滚动显示：";
			this.ChkModHeight.UseVisualStyleBackColor = true;
			this.ChkModHeight.CheckedChanged += new global::System.EventHandler(this.ChkModHeight_CheckedChanged);
			this.numCols.ForeColor = global::System.Drawing.Color.Black;
			this.numCols.Location = new global::System.Drawing.Point(50, 89);
			this.numCols.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
			this.numCols.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numCols.Name = "numCols";
			this.numCols.Size = new global::System.Drawing.Size(54, 21);
			this.numCols.TabIndex = 65;
			this.numCols.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numCols.ValueChanged += new global::System.EventHandler(this.numCols_ValueChanged);
			this.label3.AutoSize = true;
			this.label3.Location = new global::System.Drawing.Point(6, 93);
			this.label3.Name = "label3";
			this.label3.Size = new global::System.Drawing.Size(41, 12);
			this.label3.TabIndex = 59;
			this.label3.Text = "列数：";
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.NumCacheSpan);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.btnCancel);
			this.panel2.Controls.Add(this.btnOk);
			this.panel2.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new global::System.Drawing.Point(0, 479);
			this.panel2.Name = "panel2";
			this.panel2.Size = new global::System.Drawing.Size(564, 35);
			this.panel2.TabIndex = 45;
			this.label4.AutoSize = true;
			this.label4.Location = new global::System.Drawing.Point(121, 11);
			this.label4.Name = "label4";
			this.label4.Size = new global::System.Drawing.Size(29, 12);
			this.label4.TabIndex = 23;
			this.label4.Text = "分钟";
			this.NumCacheSpan.Location = new global::System.Drawing.Point(75, 7);
			this.NumCacheSpan.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.NumCacheSpan.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.NumCacheSpan.Name = "NumCacheSpan";
			this.NumCacheSpan.Size = new global::System.Drawing.Size(40, 21);
			this.NumCacheSpan.TabIndex = 22;
			this.NumCacheSpan.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.label1.AutoSize = true;
			this.label1.Location = new global::System.Drawing.Point(6, 11);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(65, 12);
			this.label1.TabIndex = 21;
			this.label1.Text = "缓存周期：";
			this.btnCancel.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
			this.btnCancel.Location = new global::System.Drawing.Point(479, 5);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new global::System.Drawing.Size(77, 25);
			this.btnCancel.TabIndex = 20;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new global::System.EventHandler(this.btnCancel_Click);
			this.btnOk.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
			this.btnOk.Location = new global::System.Drawing.Point(398, 5);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new global::System.Drawing.Size(77, 25);
			this.btnOk.TabIndex = 19;
			this.btnOk.Text = "确认";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new global::System.EventHandler(this.btnOk_Click);
			this.panel1.Controls.Add(this.TxtTitle);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new global::System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new global::System.Drawing.Size(564, 43);
			this.panel1.TabIndex = 53;
			this.TxtTitle.Location = new global::System.Drawing.Point(82, 12);
			this.TxtTitle.MaxLength = 200;
			this.TxtTitle.Name = "TxtTitle";
			this.TxtTitle.Size = new global::System.Drawing.Size(478, 21);
			this.TxtTitle.TabIndex = 39;
			this.label2.AutoSize = true;
			this.label2.Location = new global::System.Drawing.Point(11, 16);
			this.label2.Name = "label2";
			this.label2.Size = new global::System.Drawing.Size(65, 12);
			this.label2.TabIndex = 40;
			this.label2.Text = "模块标题：";
			this.ctrlCxSiteDbCondition1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.ctrlCxSiteDbCondition1.Font = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			this.ctrlCxSiteDbCondition1.Location = new global::System.Drawing.Point(0, 43);
			this.ctrlCxSiteDbCondition1.Name = "ctrlCxSiteDbCondition1";
			this.ctrlCxSiteDbCondition1.Padding = new global::System.Windows.Forms.Padding(5);
			this.ctrlCxSiteDbCondition1.Size = new global::System.Drawing.Size(564, 295);
			this.ctrlCxSiteDbCondition1.TabIndex = 54;
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(564, 514);
			base.Controls.Add(this.ctrlCxSiteDbCondition1);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.panel3);
			base.Controls.Add(this.panel2);
			this.Font = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			base.Name = "Frm_1_SiteDataExplorer";
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "站点私有内容配置（列表浏览）";
			this.panel3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.PanelRedio.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.panelHeight.ResumeLayout(false);
			this.panelHeight.PerformLayout();
			this.numTotalHeight.EndInit();
			this.numCols.EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.NumCacheSpan.EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// The module being edited. It is read in the constructor and written only in btnOk_Click.
		/// </summary>
		private WebMod mWebMod;

		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.Panel panel3;

		private global::System.Windows.Forms.GroupBox groupBox1;

		private global::System.Windows.Forms.Panel PanelRedio;

		private global::System.Windows.Forms.RadioButton radio_34;

		private global::System.Windows.Forms.RadioButton radio_35;

		private global::System.Windows.Forms.RadioButton radio_36;

		private global::System.Windows.Forms.RadioButton radio_33;

		private global::System.Windows.Forms.RadioButton radio_32;

		private global::System.Windows.Forms.RadioButton radio_31;

		private global::System.Windows.Forms.RadioButton radio_00;

		private global::System.Windows.Forms.RadioButton radio_12;

		private global::System.Windows.Forms.RadioButton radio_01;

		private global::System.Windows.Forms.RadioButton radio_11;

		private global::System.Windows.Forms.RadioButton radio_02;

		private global::System.Windows.Forms.RadioButton radio_10;

		private global::System.Windows.Forms.RadioButton radio_03;

		private global::System.Windows.Forms.RadioButton radio_29;

		private global::System.Windows.Forms.RadioButton radio_20;

		private global::System.Windows.Forms.RadioButton radio_22;

		private global::System.Windows.Forms.RadioButton radio_23;

		private global::System.Windows.Forms.RadioButton radio_28;

		private global::System.Windows.Forms.RadioButton radio_21;

		private global::System.Windows.Forms.RadioButton radio_25;

		private global::System.Windows.Forms.GroupBox groupBox3;

		private global::System.Windows.Forms.Panel panelHeight;

		private global::System.Windows.Forms.RadioButton radio4;

		private global::System.Windows.Forms.RadioButton radio3;

		private global::System.Windows.Forms.NumericUpDown numTotalHeight;

		private global::System.Windows.Forms.CheckBox chkColPrior;

		private global::System.Windows.Forms.CheckBox ChkModHeight;

		private global::System.Windows.Forms.NumericUpDown numCols;

		private global::System.Windows.Forms.Label label3;

		private global::System.Windows.Forms.Panel panel2;

		private global::System.Windows.Forms.Button btnCancel;

		private global::System.Windows.Forms.Button btnOk;

		private global::System.Windows.Forms.Panel panel1;

		private global::System.Windows.Forms.TextBox TxtTitle;

		private global::System.Windows.Forms.Label label2;

		private global::System.Windows.Forms.Splitter splitter1;

		private global::Miderel.Frm.Ctrl.CtrlCxSiteDbCondition ctrlCxSiteDbCondition1;

		private global::System.Windows.Forms.Label label4;

		private global::System.Windows.Forms.NumericUpDown NumCacheSpan;

		private global::System.Windows.Forms.Label label1;

		private global::System.Windows.Forms.ToolTip toolTip1;
	}
}
