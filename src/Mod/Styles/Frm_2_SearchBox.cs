/*
 * Configures a search-box web module. The constructor parses the module's saved data into mDat,
 * fetches the running databases from the server and fills the controls from both. Picking a
 * database in CmbDb fetches that database's classification and aggregation fields and reselects
 * the saved ones. OK validates the title and database, builds a new settings object from the
 * controls and writes it into the module. List positions in CmbDb and ChkListDb match mDbList
 * indices, which is how both directions map rows back to database ids.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Miderel.Common.Search;
using Miderel.Db.Meta;
using Miderel.Frm;
using Miderel.Web;
using Miderel.Web.Eles;

namespace Miderel.Mod.Styles
{
    /// <summary>
    /// 数字仓储"搜索框"模块的配置窗口：所搜索的数据库及其限定、访问者可选的数据库、外观和搜索结果母板
    /// </summary>
    internal partial class Frm_2_SearchBox : Form
    {
        /// <summary>
        /// The module being configured. The constructor reads its title and data, and only
        /// btnOk_Click writes back to it.
        /// </summary>
        private WebMod mWebMod;

        /// <summary>
        /// Saved settings; the lists reselect their classification and aggregation field from
        /// here, and re-ticking the master checkbox reloads its master setting.
        /// </summary>
        private WebDatSearchBox mDat;

        /// <summary>
        /// Databases in the order of CmbDb and ChkListDb.
        /// </summary>
        private DbWithClassiInfo[] mDbList;

        public Frm_2_SearchBox(WebMod pWebMod)
        {
            InitializeComponent();
            this.mWebMod = pWebMod;
            // mDat must be parsed before the lists are filled, because selecting CmbDb below runs
            // a handler that reads mDat.CrossID, AggFdIndex and AggName.
            this.mDat = new WebDatSearchBox(this.mWebMod.Data);
            this.TxtTitle.Text = this.mWebMod.Title;
            if (this.TxtTitle.Text == "")
            {
                this.TxtTitle.Text = "搜索";
            }
            this.mDbList = RemotingWebServer.GetDbList(0);
            // A null list leaves every combo empty and unselected, so OK stops at the database
            // check and nothing is saved.
            if (this.mDbList != null)
            {
                // DbList holds the offered database ids joined by ';', e.g. "3;7".
                string[] vIds = (this.mDat.DbList ?? "").Split(';');
                for (int i = 0; i < this.mDbList.Length; i++)
                {
                    this.CmbDb.Items.Add(this.mDbList[i].DbName);
                    // A database is ticked when its id string appears in vIds. With DbList "3;7",
                    // ids 3 and 7 are ticked. An empty DbList splits to a single "", which matches
                    // no id, so nothing is ticked.
                    this.ChkListDb.Items.Add(this.mDbList[i].DbName, Array.IndexOf(vIds, this.mDbList[i].DbId.ToString()) >= 0);
                    // Raises CmbDb_SelectedIndexChanged, which lists the database's fields.
                    if (this.mDbList[i].DbId == this.mDat.DbId)
                    {
                        // If no database matches mDat.DbId, CmbDb stays at -1 and the user must
                        // pick one before OK will save.
                        this.CmbDb.SelectedIndex = i;
                    }
                }
            }
            else
            {
                MessageBox.Show("没有任何运行的数据库！无法配置该模块");
                this.tPageSearch.Enabled = false;
            }
            this.ChkDoUniSearch.Checked = this.mDat.DoUniSearch;
            this.ChkHideSiteSearch.Checked = this.mDat.HideSiteSearchResult;
            this.ChkCanChoiseDb.Checked = this.mDat.CanChoiseDb;
            this.TxtBtnText.Text = this.mDat.BtnText;
            this.ChkBtnBold.Checked = this.mDat.BtnBold;
            ClientService.SetNumValue(this.NumBtnWidth, this.mDat.BtnWidth);
            ClientService.SetNumValue(this.NumBtnFontSize, this.mDat.BtnFontSize);
            ClientService.SetNumValue(this.NumHeight, this.mDat.Height);
            ClientService.SetNumValue(this.NumFontSize, this.mDat.FontSize);
            ClientService.SetNumValue(this.NumPreIndent, this.mDat.PreIndent);
            ClientService.SetNumValue(this.NumDbIndent, this.mDat.DbIndent);
            ClientService.SetNumValue(this.NumDbShowWidth, this.mDat.DbShowWidth);
            ClientService.SetNumValue(this.NumChoiseDbBoxWidth, this.mDat.ChoiseDbBoxWidth);
            // An empty colour shows as Transparent, which OK turns back into "".
            if (this.mDat.Background != null && this.mDat.Background.Length > 0)
            {
                // This parses the value that btnOk_Click produced with ColorTranslator.ToHtml, so
                // the colour round-trips through the stored string.
                this.LabColor.BackColor = ColorTranslator.FromHtml(this.mDat.Background);
            }
            else
            {
                this.LabColor.BackColor = Color.Transparent;
            }
            this.LabBackImg.Text = this.mDat.BackImg;
            // When this changes the checked state, ChkUseMaster_CheckedChanged runs, which enables
            // the master control and loads mDat.MstSetting into it.
            this.ChkUseMaster.Checked = this.mDat.MstSetting != null;
        }

        /// <summary>
        /// Lists the classification and aggregation fields of the chosen database; the blank
        /// first entry means no limit.
        /// </summary>
        private void CmbDb_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CmbClassify.Items.Clear();
            this.CmbAgg.Items.Clear();
            this.CmbClassify.Items.Add("");
            this.CmbAgg.Items.Add("");
            // The blank entry is selected first so it stays selected when nothing below matches.
            // Because it is a string and not a field object, OK reads it as no limit.
            this.CmbClassify.SelectedIndex = 0;
            this.CmbAgg.SelectedIndex = 0;
            // Indexing mDbList by the CmbDb position relies on both being filled in the same
            // order.
            int vDbId = this.mDbList[this.CmbDb.SelectedIndex].DbId;
            ClassifyField[] arrClassify = RemotingWebServer.GetDbClassifyFields(vDbId);
            if (arrClassify != null)
            {
                for (int i = 0; i < arrClassify.Length; i++)
                {
                    this.CmbClassify.Items.Add(arrClassify[i]);
                    // Saved choices come from mDat, not from the previous selection. Switching
                    // databases therefore keeps a field selected only if the new database has one
                    // with the same CrossId.
                    if (arrClassify[i].CrossId == this.mDat.CrossID)
                    {
                        // The +1 skips the blank entry. A match on the third field (i = 2) selects
                        // combo index 3.
                        this.CmbClassify.SelectedIndex = i + 1;
                    }
                }
            }
            AggregationField[] arrAggreation = RemotingWebServer.GetDbAggregationFields(vDbId);
            if (arrAggreation != null)
            {
                for (int i = 0; i < arrAggreation.Length; i++)
                {
                    this.CmbAgg.Items.Add(arrAggreation[i]);
                    // A saved aggregation is reselected only when both its field index and its
                    // name match.
                    if (arrAggreation[i].FdIndex == this.mDat.AggFdIndex && arrAggreation[i].Name == this.mDat.AggName)
                    {
                        this.CmbAgg.SelectedIndex = i + 1;
                    }
                }
            }
        }

        private void ChkCanChoiseDb_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking only disables the list. Its ticks are still saved on OK.
            this.ChkListDb.Enabled = this.ChkCanChoiseDb.Checked;
        }

        private void ChkUseMaster_CheckedChanged(object sender, EventArgs e)
        {
            this.ctrlMasterSetting1.Enabled = this.ChkUseMaster.Checked;
            if (this.ChkUseMaster.Checked)
            {
                // Each re-tick reloads the saved master setting, so edits made in the control
                // before unticking are lost.
                this.ctrlMasterSetting1.SetMasterSetting(this.mDat.MstSetting);
            }
        }

        private void linkColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.LabColor.BackColor = this.colorDialog1.Color;
            }
        }

        private void linkColorDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Transparent is the "no colour" marker, which OK saves as an empty string.
            this.LabColor.BackColor = Color.Transparent;
        }

        /// <summary>
        /// The image is stored as its resource ID joined to its extension, e.g. "12.png".
        /// </summary>
        private void linkBackImg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmChoiseRes vFrm = new FrmChoiseRes("图片", false, "");
            if (vFrm.ShowDialog() == DialogResult.OK)
            {
                this.LabBackImg.Text = vFrm.SelectedRes.ID + "." + vFrm.SelectedRes.Ext;
            }
        }

        private void linkBackImgDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.LabBackImg.Text = "";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The trimmed text is written back so the saved title has no surrounding spaces, and a
            // whitespace-only title is rejected.
            this.TxtTitle.Text = this.TxtTitle.Text.Trim();
            if (this.TxtTitle.Text.Length == 0)
            {
                MessageBox.Show("模块标题不能为空！");
                return;
            }
            if (this.CmbDb.SelectedIndex < 0)
            {
                MessageBox.Show("请选择数据库！");
                return;
            }
            // A fresh object is built instead of editing mDat, so any property not set below keeps
            // whatever a new WebDatSearchBox starts with.
            WebDatSearchBox vDat = new WebDatSearchBox();
            DbWithClassiInfo vDb = this.mDbList[this.CmbDb.SelectedIndex];
            vDat.DbId = vDb.DbId;
            vDat.DbName = vDb.DbName;
            // The blank first entry is a string, so this cast yields null and CrossID is left as
            // it starts.
            ClassifyField vClassify = this.CmbClassify.SelectedItem as ClassifyField;
            if (vClassify != null)
            {
                vDat.CrossID = vClassify.CrossId;
            }
            // -1 marks no aggregation field, since 0 is a valid field index.
            AggregationField vAgg = this.CmbAgg.SelectedItem as AggregationField;
            if (vAgg != null)
            {
                vDat.AggFdIndex = vAgg.FdIndex;
                vDat.AggName = vAgg.Name;
            }
            else
            {
                vDat.AggFdIndex = -1;
                vDat.AggName = "";
            }
            List<string> vIds = new List<string>();
            // Checked positions map to mDbList. Ticking rows with ids 3 and 7 saves "3;7". Ticking
            // none saves "".
            foreach (int i in this.ChkListDb.CheckedIndices)
            {
                vIds.Add(this.mDbList[i].DbId.ToString());
            }
            vDat.DbList = string.Join(";", vIds.ToArray());
            vDat.CanChoiseDb = this.ChkCanChoiseDb.Checked;
            vDat.DoUniSearch = this.ChkDoUniSearch.Checked;
            vDat.HideSiteSearchResult = this.ChkHideSiteSearch.Checked;
            vDat.Title = this.TxtTitle.Text;
            vDat.BtnText = this.TxtBtnText.Text;
            vDat.BtnBold = this.ChkBtnBold.Checked;
            vDat.BtnWidth = (int)this.NumBtnWidth.Value;
            vDat.BtnFontSize = (int)this.NumBtnFontSize.Value;
            vDat.Height = (int)this.NumHeight.Value;
            vDat.FontSize = (int)this.NumFontSize.Value;
            vDat.PreIndent = (int)this.NumPreIndent.Value;
            vDat.DbIndent = (int)this.NumDbIndent.Value;
            vDat.DbShowWidth = (int)this.NumDbShowWidth.Value;
            vDat.ChoiseDbBoxWidth = (int)this.NumChoiseDbBoxWidth.Value;
            if (this.LabColor.BackColor != Color.Transparent)
            {
                vDat.Background = ColorTranslator.ToHtml(this.LabColor.BackColor);
            }
            else
            {
                vDat.Background = "";
            }
            vDat.BackImg = this.LabBackImg.Text;
            // When unticked, MstSetting is not assigned. The constructor ticks the box again next
            // time only if this property is non-null.
            if (this.ChkUseMaster.Checked)
            {
                vDat.MstSetting = this.ctrlMasterSetting1.GetMasterSetting();
            }
            this.mWebMod.DsProvider = 2;
            // The data format and the serialized data both come from vDat, so they are written
            // together before the title. Setting DialogResult to OK then tells the caller the
            // module has changed.
            this.mWebMod.DataFormat = vDat.DatType;
            this.mWebMod.Data = vDat.GetModData();
            this.mWebMod.Title = this.TxtTitle.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
