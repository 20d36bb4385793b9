/*
 * Lets the user pick a master page for each of the search, list and detail pages, with a placement
 * area ID for each, plus records per page and a language, and converts between these controls and
 * a MasterSetting. SetMasterSetting must run first: it fills all three combo boxes from
 * RemotingWebServer.GetMasterPages() and then selects entries by ID, while GetMasterSetting reads
 * the controls back. The three link handlers open FrmGetPlaceID on the chosen master page's URL
 * and pass it the read-only place ID text box to fill. A master page ID is taken from an item's
 * text by trimming '-' from both ends and keeping the part before the first '_'.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Miderel.Common;
using Miderel.Mod;
using Miderel.Web;
using Miderel.Web.Meta;

namespace Miderel.Frm.Ctrl
{
    public class CtrlMasterSetting : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private LinkLabel linkGetPlaceID4Detail;
        private ComboBox CmbDetailMasterPage;
        private TextBox TxtDetailPlaceId;
        private Label label3;
        private Label label9;
        private LinkLabel linkGetPlaceID;
        private ComboBox CmbListMasterPage;
        private TextBox TxtListPlaceId;
        private Label label7;
        private Label label8;
        private GroupBox groupBox3;
        private LinkLabel linkGetSearchPlaceID;
        private Label label12;
        private Label label14;
        private TextBox TxtSearchPlaceId;
        private ComboBox CmbSearchMasterPage;
        private Label label10;
        /// <summary>
        /// InitializeComponent limits this to 5..200 in steps of 5, and SetMasterSetting clamps
        /// incoming values to those bounds.
        /// </summary>
        private NumericUpDown numPageCount;
        private ComboBox CmbLanguge;
        private Label label1;
        public CtrlMasterSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refills the combo boxes on every call, so it can be called again after the master pages
        /// change; a null argument is replaced by a default MasterSetting.
        /// </summary>
        public void SetMasterSetting(MasterSetting pMs)
        {
            if (pMs == null)
            {
                pMs = new MasterSetting();
            }
            CmbListMasterPage.Items.Clear();
            CmbDetailMasterPage.Items.Clear();
            CmbSearchMasterPage.Items.Clear();
            // The blank first item never matches a parsed ID, and GetMasterSetting treats it as no
            // selection.
            this.CmbListMasterPage.Items.Add("");
            this.CmbDetailMasterPage.Items.Add("");
            this.CmbSearchMasterPage.Items.Add("");
            string[] pMpItems = RemotingWebServer.GetMasterPages();
            CmbListMasterPage.Items.AddRange(pMpItems);
            CmbDetailMasterPage.Items.AddRange(pMpItems);
            CmbSearchMasterPage.Items.AddRange(pMpItems);

            if (pMs != null)
            {
                for (int index = 0; index < this.CmbSearchMasterPage.Items.Count; index++)
                {
                    // For example, an item "--12_Home" trims to "12_Home" and splits to "12",
                    // which matches a SearchMasterPageID of 12.
                    if (this.CmbSearchMasterPage.Items[index].ToString().Trim(new char[] { '-' }).Split(new char[] { '_' })[0] == pMs.SearchMasterPageID.ToString())
                    {
                        this.CmbSearchMasterPage.SelectedIndex = index;
                        break;
                    }
                }
                for (int index = 0; index < this.CmbListMasterPage.Items.Count; index++)
                {
                    if (this.CmbListMasterPage.Items[index].ToString().Trim(new char[] { '-' }).Split(new char[] { '_' })[0] == pMs.ListMasterPageID.ToString())
                    {
                        this.CmbListMasterPage.SelectedIndex = index;
                        // If no search page matched, the list page is reused for search; the same
                        // index is valid because all three boxes hold identical items in identical
                        // order.
                        if (this.CmbSearchMasterPage.SelectedIndex == -1)
                        {
                            this.CmbSearchMasterPage.SelectedIndex = index;
                        }
                        break;
                    }
                }
                for (int index = 0; index < this.CmbDetailMasterPage.Items.Count; index++)
                {
                    // This loop has no break, so if several items share an ID the last one stays
                    // selected.
                    if (this.CmbDetailMasterPage.Items[index].ToString().Trim(new char[] { '-' }).Split(new char[] { '_' })[0] == pMs.DetailMasterPageID.ToString())
                    {
                        this.CmbDetailMasterPage.SelectedIndex = index;
                    }
                }
                this.TxtListPlaceId.Text = pMs.ListPlaceID.ToString();
                this.TxtDetailPlaceId.Text = pMs.DetailPlaceID.ToString();
                this.TxtSearchPlaceId.Text = pMs.SearchPlaceID.ToString();
                // Setting NumericUpDown.Value outside Minimum..Maximum throws, so the count is
                // corrected first: below 5 it becomes 10, above 200 it becomes 200, and pMs itself
                // is modified.
                if (pMs.PageCount < this.numPageCount.Minimum)
                {
                    pMs.PageCount = 10;
                }
                if (pMs.PageCount > this.numPageCount.Maximum)
                {
                    pMs.PageCount = (int)this.numPageCount.Maximum;
                }
                this.numPageCount.Value = pMs.PageCount;
                // Language indexes the two fixed language entries, so only 0 or 1 can be selected.
                this.CmbLanguge.SelectedIndex = pMs.Language;
            }
        }

        /// <summary>
        /// Returns null when any of the three boxes is on the blank item, so callers must treat
        /// null as incomplete input.
        /// </summary>
        public MasterSetting GetMasterSetting()
        {
            if (this.CmbListMasterPage.Text == "" || this.CmbSearchMasterPage.Text == "" || this.CmbDetailMasterPage.Text == "")
            {
                return null;
            }
            MasterSetting pMs = new MasterSetting();
            // TryParse results are ignored; an ID or place ID that cannot be parsed stays 0 in the
            // new MasterSetting.
            uint.TryParse(this.CmbListMasterPage.Text.Trim(new char[] { '-' }).Split(new char[] { '_' })[0], out pMs.ListMasterPageID);
            int.TryParse(this.TxtListPlaceId.Text, out pMs.ListPlaceID);
            uint.TryParse(this.CmbSearchMasterPage.Text.Trim(new char[] { '-' }).Split(new char[] { '_' })[0], out pMs.SearchMasterPageID);
            int.TryParse(this.TxtSearchPlaceId.Text, out pMs.SearchPlaceID);
            uint.TryParse(this.CmbDetailMasterPage.Text.Trim(new char[] { '-' }).Split(new char[] { '_' })[0], out pMs.DetailMasterPageID);
            int.TryParse(this.TxtDetailPlaceId.Text, out pMs.DetailPlaceID);
            pMs.PageCount = (int)this.numPageCount.Value;
            // SelectedIndex is narrowed to byte, matching how SetMasterSetting uses Language as an
            // index.
            pMs.Language = (byte)this.CmbLanguge.SelectedIndex;
            return pMs;
        }

        //获取放置区代码
        private void linkGetPlaceID_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Takes the master page ID from the list box text; a missing, unparsable or zero ID
            // shows a prompt asking the user to choose a master page first.
            uint mpId = 0;
            if (this.CmbListMasterPage.Text != null && uint.TryParse(this.CmbListMasterPage.Text.Trim(new char[] { '-' }).Split(new char[] { '_' })[0], out mpId) && mpId > 0)
            {
                // An ID that is not in RemotingWebServer.WebSite.MasterPages returns silently,
                // without a prompt.
                if (!RemotingWebServer.WebSite.MasterPages.ContainsKey(mpId))
                {
                    return;
                }
                WebMasterPage mp = RemotingWebServer.WebSite.MasterPages[mpId];
                // The current tick count makes each request URL different, and the dialog receives
                // TxtListPlaceId as the box to fill.
                FrmGetPlaceID frm = new FrmGetPlaceID("http://" + RemotingWebServer.GetMyAuthority() + mp.GetPageUrl() + "?fox=1&date=" + DateTime.Now.Ticks, TxtListPlaceId);
                frm.ShowDialog();
                return;
            }
            MessageBox.Show("请先选择要套用的母版页！");
        }
        //获取放置区代码
        private void linkGetPlaceID4Detail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same flow as the list handler, but reads the detail box and fills TxtDetailPlaceId.
            uint mpId = 0;
            if (this.CmbDetailMasterPage.Text != null && uint.TryParse(this.CmbDetailMasterPage.Text.Trim(new char[] { '-' }).Split(new char[] { '_' })[0], out mpId) && mpId > 0)
            {
                if (!RemotingWebServer.WebSite.MasterPages.ContainsKey(mpId))
                {
                    return;
                }
                WebMasterPage mp = RemotingWebServer.WebSite.MasterPages[mpId];
                FrmGetPlaceID frm = new FrmGetPlaceID("http://" + RemotingWebServer.GetMyAuthority() + mp.GetPageUrl() + "?fox=1&date=" + DateTime.Now.Ticks, TxtDetailPlaceId);
                frm.ShowDialog();
                return;
            }
            MessageBox.Show("请先选择要套用的母版页！");
        }

        private void linkGetSearchPlaceID_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same flow again, for the search box and TxtSearchPlaceId.
            uint mpId = 0;
            if (this.CmbSearchMasterPage.Text != null && uint.TryParse(this.CmbSearchMasterPage.Text.Trim(new char[] { '-' }).Split(new char[] { '_' })[0], out mpId) && mpId > 0)
            {
                if (!RemotingWebServer.WebSite.MasterPages.ContainsKey(mpId))
                {
                    return;
                }
                WebMasterPage mp = RemotingWebServer.WebSite.MasterPages[mpId];
                FrmGetPlaceID frm = new FrmGetPlaceID("http://" + RemotingWebServer.GetMyAuthority() + mp.GetPageUrl() + "?fox=1&date=" + DateTime.Now.Ticks, TxtSearchPlaceId);
                frm.ShowDialog();
                return;
            }
            MessageBox.Show("请先选择要套用的母版页！");
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
        private void InitializeComponent()
        {
            this.linkGetPlaceID4Detail = new System.Windows.Forms.LinkLabel();
            this.CmbDetailMasterPage = new System.Windows.Forms.ComboBox();
            this.TxtDetailPlaceId = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.linkGetPlaceID = new System.Windows.Forms.LinkLabel();
            this.CmbListMasterPage = new System.Windows.Forms.ComboBox();
            this.TxtListPlaceId = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.numPageCount = new System.Windows.Forms.NumericUpDown();
            this.linkGetSearchPlaceID = new System.Windows.Forms.LinkLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.TxtSearchPlaceId = new System.Windows.Forms.TextBox();
            this.CmbSearchMasterPage = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.CmbLanguge = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPageCount)).BeginInit();
            this.SuspendLayout();
            // 
            // linkGetPlaceID4Detail
            // 
            this.linkGetPlaceID4Detail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkGetPlaceID4Detail.AutoSize = true;
            this.linkGetPlaceID4Detail.Location = new System.Drawing.Point(397, 80);
            this.linkGetPlaceID4Detail.Name = "linkGetPlaceID4Detail";
            this.linkGetPlaceID4Detail.Size = new System.Drawing.Size(29, 12);
            this.linkGetPlaceID4Detail.TabIndex = 68;
            this.linkGetPlaceID4Detail.TabStop = true;
            this.linkGetPlaceID4Detail.Text = "选择";
            this.linkGetPlaceID4Detail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkGetPlaceID4Detail_LinkClicked);
            // 
            // CmbDetailMasterPage
            // 
            this.CmbDetailMasterPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbDetailMasterPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbDetailMasterPage.FormattingEnabled = true;
            this.CmbDetailMasterPage.Location = new System.Drawing.Point(63, 76);
            this.CmbDetailMasterPage.Name = "CmbDetailMasterPage";
            this.CmbDetailMasterPage.Size = new System.Drawing.Size(231, 20);
            this.CmbDetailMasterPage.TabIndex = 65;
            // 
            // TxtDetailPlaceId
            // 
            this.TxtDetailPlaceId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtDetailPlaceId.Location = new System.Drawing.Point(349, 76);
            this.TxtDetailPlaceId.MaxLength = 6;
            this.TxtDetailPlaceId.Name = "TxtDetailPlaceId";
            this.TxtDetailPlaceId.ReadOnly = true;
            this.TxtDetailPlaceId.Size = new System.Drawing.Size(42, 21);
            this.TxtDetailPlaceId.TabIndex = 67;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 64;
            this.label3.Text = "详细页：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(297, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 66;
            this.label9.Text = "放置区：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkGetPlaceID
            // 
            this.linkGetPlaceID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkGetPlaceID.AutoSize = true;
            this.linkGetPlaceID.Location = new System.Drawing.Point(397, 53);
            this.linkGetPlaceID.Name = "linkGetPlaceID";
            this.linkGetPlaceID.Size = new System.Drawing.Size(29, 12);
            this.linkGetPlaceID.TabIndex = 68;
            this.linkGetPlaceID.TabStop = true;
            this.linkGetPlaceID.Text = "选择";
            this.linkGetPlaceID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkGetPlaceID_LinkClicked);
            // 
            // CmbListMasterPage
            // 
            this.CmbListMasterPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbListMasterPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbListMasterPage.FormattingEnabled = true;
            this.CmbListMasterPage.Location = new System.Drawing.Point(63, 49);
            this.CmbListMasterPage.Name = "CmbListMasterPage";
            this.CmbListMasterPage.Size = new System.Drawing.Size(231, 20);
            this.CmbListMasterPage.TabIndex = 65;
            // 
            // TxtListPlaceId
            // 
            this.TxtListPlaceId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtListPlaceId.Location = new System.Drawing.Point(349, 49);
            this.TxtListPlaceId.MaxLength = 6;
            this.TxtListPlaceId.Name = "TxtListPlaceId";
            this.TxtListPlaceId.ReadOnly = true;
            this.TxtListPlaceId.Size = new System.Drawing.Size(42, 21);
            this.TxtListPlaceId.TabIndex = 67;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 64;
            this.label7.Text = "列表页：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(297, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 66;
            this.label8.Text = "放置区：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.CmbLanguge);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.numPageCount);
            this.groupBox3.Controls.Add(this.linkGetPlaceID4Detail);
            this.groupBox3.Controls.Add(this.linkGetSearchPlaceID);
            this.groupBox3.Controls.Add(this.linkGetPlaceID);
            this.groupBox3.Controls.Add(this.TxtDetailPlaceId);
            this.groupBox3.Controls.Add(this.CmbDetailMasterPage);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.TxtListPlaceId);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.CmbListMasterPage);
            this.groupBox3.Controls.Add(this.TxtSearchPlaceId);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.CmbSearchMasterPage);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(431, 142);
            this.groupBox3.TabIndex = 74;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "动态页母板设置";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 78;
            this.label10.Text = "每页记录数：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPageCount
            // 
            this.numPageCount.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numPageCount.Location = new System.Drawing.Point(92, 104);
            this.numPageCount.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numPageCount.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numPageCount.Name = "numPageCount";
            this.numPageCount.Size = new System.Drawing.Size(45, 21);
            this.numPageCount.TabIndex = 79;
            this.numPageCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // linkGetSearchPlaceID
            // 
            this.linkGetSearchPlaceID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkGetSearchPlaceID.AutoSize = true;
            this.linkGetSearchPlaceID.Location = new System.Drawing.Point(397, 26);
            this.linkGetSearchPlaceID.Name = "linkGetSearchPlaceID";
            this.linkGetSearchPlaceID.Size = new System.Drawing.Size(29, 12);
            this.linkGetSearchPlaceID.TabIndex = 68;
            this.linkGetSearchPlaceID.TabStop = true;
            this.linkGetSearchPlaceID.Text = "选择";
            this.linkGetSearchPlaceID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkGetSearchPlaceID_LinkClicked);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 64;
            this.label12.Text = "搜索页：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtSearchPlaceId
            // 
            this.TxtSearchPlaceId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtSearchPlaceId.Location = new System.Drawing.Point(349, 22);
            this.TxtSearchPlaceId.MaxLength = 6;
            this.TxtSearchPlaceId.Name = "TxtSearchPlaceId";
            this.TxtSearchPlaceId.ReadOnly = true;
            this.TxtSearchPlaceId.Size = new System.Drawing.Size(42, 21);
            this.TxtSearchPlaceId.TabIndex = 67;
            // 
            // CmbSearchMasterPage
            // 
            this.CmbSearchMasterPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbSearchMasterPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSearchMasterPage.FormattingEnabled = true;
            this.CmbSearchMasterPage.Location = new System.Drawing.Point(63, 22);
            this.CmbSearchMasterPage.Name = "CmbSearchMasterPage";
            this.CmbSearchMasterPage.Size = new System.Drawing.Size(231, 20);
            this.CmbSearchMasterPage.TabIndex = 65;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(297, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 66;
            this.label14.Text = "放置区：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbLanguge
            // 
            this.CmbLanguge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbLanguge.FormattingEnabled = true;
            this.CmbLanguge.Items.AddRange(new object[] {
            "中文",
            "英文"});
            this.CmbLanguge.Location = new System.Drawing.Point(214, 105);
            this.CmbLanguge.Name = "CmbLanguge";
            this.CmbLanguge.Size = new System.Drawing.Size(80, 20);
            this.CmbLanguge.TabIndex = 193;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(143, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 192;
            this.label1.Text = "语言选项：";
            // 
            // CtrlMasterSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Name = "CtrlMasterSetting";
            this.Size = new System.Drawing.Size(431, 142);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPageCount)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
