/*
 * Edits a WebMod for the hot-word module in two passes over the same object. The constructor reads
 * the module's title, cache span, HotWordCondition and list-display data (parsed through
 * WebDatList from Data) into the controls, clamping each number to its control's range. The OK
 * handler checks the inputs, builds a new condition and WebDatList from the controls, writes them
 * into the same WebMod, and returns DialogResult.OK. Cancel only closes the form, but any
 * corrections the constructor already made to the WebMod stay in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Miderel.Common.Search;
using Miderel.Db.Condition;
using Miderel.Db.Meta;
using Miderel.Web.Eles;

namespace Miderel.Mod.Styles
{
    /// <summary>
    /// 数字仓储热点词汇模块的用户配置窗口
    /// </summary>
    internal partial class Frm_2_HotWord : Form
    {
        #region 变量
        Dictionary<DbWithClassiInfo, byte> mDbDic = new Dictionary<DbWithClassiInfo, byte>();
        WebMod mWebMod;
        #endregion

        #region 初始化
        public Frm_2_HotWord(WebMod pWebMod)
        {
            InitializeComponent();
            this.mWebMod = pWebMod;
            this.TxtTitle.Text = this.mWebMod.Title;//初始化标题文字
            // Both 255 and values below 1 become 1, so the value fits NumCacheSpan's 1..255 range;
            // for example 255 → 1, 0 → 1 and 30 stays 30. This writes to the WebMod itself, so the
            // change persists even if the dialog is cancelled.
            if (this.mWebMod.ModCacheSpan == 255) this.mWebMod.ModCacheSpan = 1;//以前操作的模块默认为不需要缓存，教正为默认1分钟
            if (this.mWebMod.ModCacheSpan < 1) this.mWebMod.ModCacheSpan = 1;//以前操作的模块默认为不需要缓存，教正为默认1分钟
            this.NumCacheSpan.Value = this.mWebMod.ModCacheSpan;//加入缓存周期
            // An empty title is treated as a new module, which also gets a fixed shell ID and
            // forced height.
            if (this.TxtTitle.Text.Length == 0)
            {
                this.TxtTitle.Text = "热点词汇";
                this.mWebMod.ModShellID = 6;
                this.mWebMod.ForceHeight = 160;
            }
            // The cast throws if Condition holds a different type. A null condition takes the else
            // branch.
            HotWordCondition mCondition = (HotWordCondition)this.mWebMod.Condition;
            if (mCondition != null)
            {
                // Setting a NumericUpDown Value outside Minimum..Maximum throws, so ListCount is
                // clamped first (1500 → 1000). The clamp also changes the condition object that
                // the WebMod holds.
                if (mCondition.ListCount < this.NumCount.Minimum)
                    mCondition.ListCount = (int)this.NumCount.Minimum;
                if (mCondition.ListCount > this.NumCount.Maximum)
                    mCondition.ListCount = (int)this.NumCount.Maximum;
                this.NumCount.Value = mCondition.ListCount;
                this.TxtBaseUrl.Text = mCondition.BaseUrl;
                // Index 0 is UTF-8 and 1 is GB18030, following the Items order. An index outside
                // -1..1 throws.
                this.CmbCharset.SelectedIndex = mCondition.Charset;
            }
            else
            {
                this.CmbCharset.SelectedIndex = 1;//设置默认编码
            }
            //以下为列表样式

            WebDatList mDatList = new WebDatList(this.mWebMod.Data);
            // Selects the first radio whose Tag text equals ListStyleID. If none matches, radio_00
            // stays checked, as the designer sets it.
            for (int i = 0; i < this.PanelRedio.Controls.Count; i++)
            {
                if ((this.PanelRedio.Controls[i].GetType() == typeof(RadioButton)) && (this.PanelRedio.Controls[i].Tag != null))
                    if (this.PanelRedio.Controls[i].Tag.ToString() == mDatList.ListStyleID.ToString())
                    {
                        ((RadioButton)this.PanelRedio.Controls[i]).Checked = true;
                        break;
                    } 
            }
            this.ChkModHeight.Checked = mDatList.CanScroll;
            if (mDatList.ScrollSize < this.numTotalHeight.Minimum) mDatList.ScrollSize = (int)this.numTotalHeight.Minimum;
            if (mDatList.ScrollSize > this.numTotalHeight.Maximum) mDatList.ScrollSize = (int)this.numTotalHeight.Maximum;
            this.numTotalHeight.Value = mDatList.ScrollSize;
            // Any other ScrollStyleID leaves radio3 checked by default.
            if (mDatList.ScrollStyleID == 3)
                this.radio3.Checked = true;
            else if (mDatList.ScrollStyleID == 4)
                this.radio4.Checked = true;
            if (mDatList.ColCount < this.numCols.Minimum) mDatList.ColCount = (int)this.numCols.Minimum;
            if (mDatList.ColCount > this.numCols.Maximum) mDatList.ColCount = (int)this.numCols.Maximum;
            this.numCols.Value = mDatList.ColCount;
            this.chkColPrior.Checked = mDatList.ColPrior;

        }
        #endregion

        #region 窗口响应
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 确定按钮
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The base URL is checked before the title. Returning keeps the dialog open and the
            // WebMod unchanged.
            if (string.IsNullOrEmpty(this.TxtBaseUrl.Text))
            {
                MessageBox.Show("请输入热词的基础连接地址");
                return;
            }
            if (this.TxtTitle.Text == "")
            {
                MessageBox.Show("请输入模块标题！");
                return;
            }
            HotWordCondition mCondition = new HotWordCondition();
            mCondition.Charset = this.CmbCharset.SelectedIndex;
            mCondition.BaseUrl = this.TxtBaseUrl.Text;
            mCondition.ListCount = (int)this.NumCount.Value;
            //以下为列表样式
            WebDatList mDatList = new WebDatList();

            // All these radios share one panel, so at most one is checked. Its Tag is parsed as
            // the style ID, for example radio_20 gives 1705 and radio_00 gives 0.
            for (int i = 0; i < this.PanelRedio.Controls.Count; i++)
            {
                if ((this.PanelRedio.Controls[i].GetType() == typeof(RadioButton)) && (this.PanelRedio.Controls[i].Tag != null) && (((RadioButton)this.PanelRedio.Controls[i]).Checked == true))
                {
                    mDatList.ListStyleID = int.Parse(this.PanelRedio.Controls[i].Tag.ToString());
                     break;
                }
            }
            mDatList.ColCount = (int)this.numCols.Value;
            mDatList.ColPrior = this.chkColPrior.Checked;
            mDatList.CanScroll = this.ChkModHeight.Checked;
            mDatList.ScrollSize = (int)this.numTotalHeight.Value;
            if (this.radio3.Checked)
                mDatList.ScrollStyleID = 3;
            else if (this.radio4.Checked)
                mDatList.ScrollStyleID = 4;
            this.mWebMod.DsProvider = 2;
            this.mWebMod.DataFormat = 30;
            this.mWebMod.Condition = mCondition;
            this.mWebMod.Data = mDatList.GetModData();
            this.mWebMod.Title = this.TxtTitle.Text;
            // The cast fits a byte because NumCacheSpan is limited to 1..255.
            this.mWebMod.ModCacheSpan = (byte)this.NumCacheSpan.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}
