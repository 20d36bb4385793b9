/*
 * A dialog for the display settings of a data-list module. The constructor parses the module's
 * Data into a WebDatList and copies it into the controls. It also loads the linked text piece into
 * ctrTextPiece1 when the module's condition points at one. On OK, once the text piece saves, a
 * fresh WebDatList is built from the controls and written back into the same WebMod, along with a
 * new condition, a title and fixed provider, format and cache values. The highlight color lives in
 * LabColor.BackColor, where Transparent means no color.
 */
namespace Miderel.Mod.Styles
{
	using Miderel.Db.Condition;
	using Miderel.Db.Meta;
	using Miderel.Frm.Ctrl;
	using Miderel.Web;
	using Miderel.Web.Eles;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	internal partial class Frm_0_DataList : Form
	{
		/// <summary>
		/// The module being edited; btnOk_Click overwrites its fields in place, so the caller sees
		/// the changes through its own reference.
		/// </summary>
		private WebMod mWebMod;

		private IContainer components;

		private Panel panel2;

		private Button btnCancel;

		private Button btnOk;

		private Panel panel3;

		private GroupBox groupBox1;

		private Panel PanelRedio;

		private RadioButton radio_34;

		private RadioButton radio_35;

		private RadioButton radio_36;

		private RadioButton radio_33;

		private RadioButton radio_32;

		private RadioButton radio_31;

		private RadioButton radio_00;

		private RadioButton radio_12;

		private RadioButton radio_01;

		private RadioButton radio_11;

		private RadioButton radio_02;

		private RadioButton radio_10;

		private RadioButton radio_03;

		private RadioButton radio_29;

		private RadioButton radio_20;

		private RadioButton radio_22;

		private RadioButton radio_23;

		private RadioButton radio_28;

		private RadioButton radio_21;

		private RadioButton radio_25;

		private CheckBox ChkModHeight;

		private Panel panelHeight;

		private NumericUpDown numTotalHeight;

		private Label label3;

		private NumericUpDown numCols;

		private GroupBox groupBox3;

		private CheckBox chkColPrior;

		private Label label1;

		private RadioButton radio4;

		private RadioButton radio3;

		private CtrTextPiece ctrTextPiece1;

		private Label label4;

		private TextBox TxtStrongItem;

		private Label label2;

		private LinkLabel linkColorDelete;

		private LinkLabel linkColor;

		private Label LabColor;

		private ColorDialog colorDialog1;

		public Frm_0_DataList(WebMod pWebMod)
		{
			InitializeComponent();
			mWebMod = pWebMod;
			WebDatList webDatList = new WebDatList(mWebMod.Data);
			// The radio whose Tag string equals ListStyleID is checked; if no Tag matches, the
			// designer's checked state is left as it is.
			for (int i = 0; i < PanelRedio.Controls.Count; i++)
			{
				if (PanelRedio.Controls[i].GetType() == typeof(RadioButton) && PanelRedio.Controls[i].Tag != null && PanelRedio.Controls[i].Tag.ToString() == webDatList.ListStyleID.ToString())
				{
					((RadioButton)PanelRedio.Controls[i]).Checked = true;
					break;
				}
			}
			ChkModHeight.Checked = webDatList.CanScroll;
			// NumericUpDown.Value throws when set outside Minimum..Maximum, so the stored size is
			// clamped first; a value below Minimum becomes Minimum.
			if (webDatList.ScrollSize < (int)numTotalHeight.Minimum)
			{
				webDatList.ScrollSize = (int)numTotalHeight.Minimum;
			}
			if (webDatList.ScrollSize > (int)numTotalHeight.Maximum)
			{
				webDatList.ScrollSize = (int)numTotalHeight.Maximum;
			}
			numTotalHeight.Value = webDatList.ScrollSize;
			// Any ScrollStyleID other than 3 or 4 leaves both scroll-style radios as the designer
			// set them.
			if (webDatList.ScrollStyleID == 3)
			{
				radio3.Checked = true;
			}
			else if (webDatList.ScrollStyleID == 4)
			{
				radio4.Checked = true;
			}
			if (webDatList.ColCount < (int)numCols.Minimum)
			{
				webDatList.ColCount = (int)numCols.Minimum;
			}
			if (webDatList.ColCount > (int)numCols.Maximum)
			{
				webDatList.ColCount = (int)numCols.Maximum;
			}
			numCols.Value = webDatList.ColCount;
			chkColPrior.Checked = webDatList.ColPrior;
			TxtStrongItem.Text = webDatList.StrongItem;
			// A null or empty color string shows as Transparent, the same sentinel btnOk_Click
			// turns back into null.
			if (webDatList.StrongColor != null && webDatList.StrongColor.Length > 0)
			{
				LabColor.BackColor = ColorTranslator.FromHtml(webDatList.StrongColor);
			}
			else
			{
                LabColor.BackColor = Color.Transparent;
			}
			// Only a condition of type 1 with Db "0" refers to a text piece, and it is cast to
			// WebDsCondition on that basis; any other condition loads an empty editor.
			if (mWebMod.Condition == null || mWebMod.Condition.Type != 1 || mWebMod.Condition.Db != "0")
			{
				ctrTextPiece1.LoadData(null);
				return;
			}
			WebDsCondition webDsCondition = (WebDsCondition)mWebMod.Condition;
			ctrTextPiece1.LoadData(RemotingWebServer.ReadTextPiece(webDsCondition.RecordId));
		}

		private void ChkModHeight_CheckedChanged(object sender, EventArgs e)
		{
			panelHeight.Enabled = ChkModHeight.Checked;
		}

		private void numCols_ValueChanged(object sender, EventArgs e)
		{
			// Column priority only shows when there is more than one column, but its checked state
			// is saved either way.
			if (numCols.Value > 1m)
			{
				chkColPrior.Visible = true;
				return;
			}
			chkColPrior.Visible = false;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// If the text piece fails to save, the dialog stays open and mWebMod is not touched.
			if (!ctrTextPiece1.SaveData())
			{
				return;
			}
			WebDatList webDatList = new WebDatList();
			for (int i = 0; i < PanelRedio.Controls.Count; i++)
			{
				if (PanelRedio.Controls[i].GetType() == typeof(RadioButton) && PanelRedio.Controls[i].Tag != null && ((RadioButton)PanelRedio.Controls[i]).Checked)
				{
					// The Tag must hold an integer string, or int.Parse throws here.
					webDatList.ListStyleID = int.Parse(PanelRedio.Controls[i].Tag.ToString());
					break;
				}
			}
			webDatList.ColCount = (int)numCols.Value;
			webDatList.ColPrior = chkColPrior.Checked;
			webDatList.CanScroll = ChkModHeight.Checked;
			webDatList.ScrollSize = (int)numTotalHeight.Value;
			// If neither scroll-style radio is checked, ScrollStyleID keeps whatever value a new
			// WebDatList starts with.
			if (radio3.Checked)
			{
				webDatList.ScrollStyleID = 3;
			}
			else if (radio4.Checked)
			{
				webDatList.ScrollStyleID = 4;
			}
			webDatList.StrongItem = TxtStrongItem.Text;
            // Transparent marks "no color" and is stored as null rather than as an HTML color
            // string.
            if (LabColor.BackColor != Color.Transparent)
            {
				webDatList.StrongColor = ColorTranslator.ToHtml(LabColor.BackColor);
            }
            else
            {
				webDatList.StrongColor = null;
            }
			mWebMod.DsProvider = 0;
			mWebMod.DataFormat = 2;
			mWebMod.Data = webDatList.GetModData();
			WebDsCondition webDsCondition = new WebDsCondition();
			webDsCondition.Db = "0";
			// The new condition points at the text piece just saved, which is the same shape the
			// constructor checks for when the dialog reopens.
			webDsCondition.RecordId = ctrTextPiece1.CurTextPiece.ID;
			mWebMod.Condition = webDsCondition;
			mWebMod.Title = ctrTextPiece1.CurTextPiece.Title;
			mWebMod.ModCacheSpan = 255;
			// Setting DialogResult to OK tells the caller the module was changed; Cancel closes
			// without setting it.
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

        private void linkColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                LabColor.BackColor = colorDialog1.Color;
            }
        }

        private void linkColorDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LabColor.BackColor = Color.Transparent;
        }

    }
}
