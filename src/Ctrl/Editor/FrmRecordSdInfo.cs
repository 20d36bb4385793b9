/*
 * Edits one record of a remote database through RemotingWebServer. The constructor fills the
 * classification combo. Load then either prepares a blank form or fetches the record with its
 * thumbnail and file objects. SaveRecord copies the fields into the record's Meta slots through
 * SynRecord, then creates or updates the record on the server. The text "创建记录" on btnSave doubles
 * as the create-or-update flag, so every path that switches mode also sets the enabled state of
 * btnNew, groupFiles and groupPic. mCRecord is the shared state: the image and file handlers
 * attach uploads to its ID, and HtmlEditor1 is kept in step with its ID, thumbnail and file object
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Common;
using Miderel.Web;
using Miderel.Caibian;

namespace Miderel.Ctrl.Editor
{
    internal class FrmRecordSdInfo : Form
    {
        /// <summary>
        /// pItem null means create mode; otherwise its Tag must hold a CRecord4Web whose ID is
        /// loaded in Load. pGroup is written to Meta[1] on save when it is not null. The combo is
        /// filled here, before Load runs, so Load can select the record's classification.
        /// </summary>
        public FrmRecordSdInfo(string pGroup, ListViewItem pItem)
        {
            InitializeComponent();
            mGroup = pGroup;
            mItem = pItem;
 
            CmbClassify.Items.Clear();
            mDbId = SysDbDefines.供求库标识;
            CClassify lClsGroup = RemotingWebServer.GetClassify(SysDbDefines.供求库标识, SysDbDefines.供求库分类法);
            // If GetClassify returns null the combo stays empty, no item can be selected, and a
            // save stores an empty string in Meta[7].
            if (lClsGroup != null)
            {
                for (int i = 0; i < lClsGroup.List.Length; i++)
                {
                    CmbClassify.Items.Add(lClsGroup.List[i]);
                }
            }
        }

        #region 窗体加载
        /// <summary>
        /// Runs once when the form is shown and decides the mode from mItem.
        /// </summary>
        private void FrmRecordNews_Load(object sender, EventArgs e)
        {
            // The editor needs the database ID before any HTML is loaded into it.
            HtmlEditor1.DbID = mDbId;
			if (this.mItem == null)
            {//新建
                this.btnSave.Text = "创建记录";
                this.btnNew.Enabled = false;
                // Uploads attach to a record ID, so the picture and file groups stay disabled
                // until the record has been created.
                this.groupFiles.Enabled = false;
                this.groupPic.Enabled = false;
              
                if (CmbClassify.Items.Count > 0)
                {
                    CmbClassify.SelectedIndex = 0;
                }
                // The date box starts with today's date in yyyy-MM-dd form, for example 2-digit
                // month and day, and is saved as Meta[9].
                this.TxtPrice.Text = System.DateTime.Now.ToString("yyyy-MM-dd");	
                return;
            }
            else
            {//编辑
                CRecord4Web lRecord = (CRecord4Web)this.mItem.Tag;
				
				// The list item carries only a summary, so the full record is fetched by ID; a
				// null record or null Meta closes the form at once.
				mCRecord = RemotingWebServer.GetRecord(mDbId, lRecord.ID);
                if (mCRecord == null || mCRecord.Meta == null)
                {
                    MessageBox.Show("读取记录失败！");
                    this.Close();
                    return;
                }
				
				this.btnSave.Text = "保存记录";
                this.btnNew.Enabled = true;
                this.groupFiles.Enabled = true;
                this.groupPic.Enabled = true;

			
				this.TxtKeyWords.Text = mCRecord.Meta[2];
				this.TxtLinkMan.Text = mCRecord.Meta[3];
				this.TxtTel.Text = mCRecord.Meta[4];
				this.TxtEMail.Text = mCRecord.Meta[5];
				this.HtmlEditor1.InitHtmlPiece(mCRecord.Meta[6]);
                HtmlEditor1.RecordID = mCRecord.ID;				
				// Meta[7] holds the classification ID as text and is matched against each combo
				// item's ID. With no match the combo keeps no selection, and the next save writes
				// an empty string to Meta[7].
				for (int i = 0; i < this.CmbClassify.Items.Count; i++)
                {
                    if (mCRecord.Meta[7] == ((CoName)this.CmbClassify.Items[i]).ID.ToString())
                    {
                        this.CmbClassify.SelectedIndex = i;
                        break;
                    }
                }
				this.TxtTitle.Text = mCRecord.Meta[0];
				this.TxtPrice.Text = mCRecord.Meta[9];
				// Any value other than "求", including null, selects the supply radio button.
				if (mCRecord.Meta[8] == "求")
				{
					this.radioQiugou.Checked = true;
				}
				else
				{
					this.radioGongying.Checked = true;
				}

				// A Thumb above zero means the record has a cover image; its bytes are decoded
				// through a MemoryStream into the panel background.
				if (mCRecord.Thumb > 0)
				{
					HtmlEditor1.ThumbID = mCRecord.Thumb;
				   CThumb lCreImage = RemotingWebServer.ReadRecordThumb(mCRecord.DbID, mCRecord.ID);
                   if (lCreImage != null && lCreImage.Data!=null)
                   {
                       this.Pic.BackgroundImage = Image.FromStream(new MemoryStream(lCreImage.Data));
                   }			
				}
                // File objects are requested only when the record lists files. Each one is added
                // to both the editor's object list and the list view, with the object kept in Tag
                // for deletion.
                if (mCRecord.Files != null && mCRecord.Files.Length > 0)
                {
                    CObject[] lCObjects = RemotingWebServer.GetRecordFileObjects(mCRecord.DbID, mCRecord.ID);
                    if (lCObjects != null)
                    {
						HtmlEditor1.ObjList.AddRange(lCObjects);
                        for (int i = 0; i < lCObjects.Length; i++)
                        {
                            CObject lCOb = lCObjects[i];
                            ListViewItem lItem = new ListViewItem(lCOb.ID.ToString(), 0);
                            lItem.SubItems.Add(lCOb.ID.CodeName);
                            lItem.SubItems.Add(lCOb.Ext);
                            lItem.SubItems.Add(lCOb.Length.ToString());
                            lItem.Tag = lCOb;
                            this.LViewFiles.Items.Add(lItem);
                        }
                    }
                }
            }
        }
        #endregion
				

        #region 保存记录
        /// <summary>
        /// Only the save button passes true, so it is the only path that can start a new record.
        /// Only failures are shown to the user.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ReturnInfo lInfo = SaveRecord(true);
            if (!lInfo.Result)
            {
                MessageBox.Show(lInfo.Info);
            }
        }

        /// <summary>
        /// With pCanCreate false, a form still in create mode whose record was never built keeps
        /// mCRecord null and returns a default ReturnInfo. If an earlier create failed, mCRecord
        /// already exists, so the create is retried even with pCanCreate false.
        /// </summary>
        private ReturnInfo SaveRecord(bool pCanCreate)
        {
            // The trimmed title is written back to the box so the stored and displayed titles
            // match. An empty title fails before anything else, so closing a blank new form also
            // reports this error.
            TxtTitle.Text = TxtTitle.Text.Trim();
            if (TxtTitle.Text.Length == 0)
            {
                return new ReturnInfo("标题不能为空！");
            }
            if (btnSave.Text == "创建记录")
            {
                if (pCanCreate)
                {
                    mCRecord = new CRecord();
					
					// Meta gets ten slots to match the indexes SynRecord uses. Pressing save again
					// after a failed create replaces the earlier CRecord with a fresh one.
					mCRecord.Source =RemotingWebServer.WebSite.ID;
                    mCRecord.Meta = new string[10];
                }
            }
            // The && keeps SynRecord away from a null record. A record whose fields all match the
            // form, and whose last save did not fail, is not sent, and the caller gets a default
            // ReturnInfo.
            if (mCRecord != null && (SynRecord() | mPending))
            {
                ReturnInfo lInfo;
                if (btnSave.Text == "创建记录")
                {
                    // On success the server returns the new ID as text in Info; it is parsed into
                    // mCRecord.ID, and the form switches to update mode.
                    lInfo = RemotingWebServer.CreateRecord(mDbId, mCRecord);
                    if (lInfo.Result)
                    {
                        btnSave.Text = "保存记录";
                        mCRecord.ID = uint.Parse(lInfo.Info);
                        btnNew.Enabled = true;
                        groupFiles.Enabled = true;
                        groupPic.Enabled = true;
						HtmlEditor1.RecordID = mCRecord.ID;
                    }
					
                }
                else
                {
                    // The list item that opened the form is refreshed only on success. It must
                    // have at least three subitems, for title, group and update time.
                    lInfo = RemotingWebServer.UpdateRecord(mDbId, mCRecord, false);
                    if (lInfo.Result && mItem != null)
                    {
                        mItem.Text = TxtTitle.Text;
                        mItem.SubItems[1].Text = mGroup;
                        mItem.SubItems[2].Text = mCRecord.UpdateDt.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
                // A failed create or update leaves mPending set, so the next save sends the record
                // even if SynRecord finds nothing changed.
                mPending = !lInfo.Result;
											
                return lInfo;
            }
            return new ReturnInfo();
        }

        /// <summary>
        /// Copies form fields into Meta and reports whether any changed. Slots are 0 title, 1
        /// group, 2 keywords, 3 contact, 4 phone, 5 e-mail, 6 HTML, 7 classification ID as text, 8
        /// 求 or 供 and 9 date. On a fresh record every slot is null, so the first sync always marks it dirty.
        /// </summary>
        private bool SynRecord()
        {
            bool lIsDirty = false;			
			// DbID is set on every sync, so a freshly built CRecord gets it before its first
			// create.
			mCRecord.DbID = mDbId;			
			if (mCRecord.Meta[2] != this.TxtKeyWords.Text)
			{
				mCRecord.Meta[2] = this.TxtKeyWords.Text;
				lIsDirty = true;
			}
			// A null group leaves Meta[1] as it is and is not counted as a change.
			if (this.mGroup != null && mCRecord.Meta[1] != this.mGroup)
			{
				mCRecord.Meta[1] = this.mGroup;
				lIsDirty = true;
			}
			if (mCRecord.Meta[3] != this.TxtLinkMan.Text)
			{
				mCRecord.Meta[3] = this.TxtLinkMan.Text;
				lIsDirty = true;
			}
			if (mCRecord.Meta[9] != this.TxtPrice.Text)
			{
				mCRecord.Meta[9] = this.TxtPrice.Text;
				lIsDirty = true;
			}
			// The two radio buttons are stored as "求" when the demand button is checked and "供"
			// otherwise.
			if (mCRecord.Meta[8] != (this.radioQiugou.Checked ? "求" : "供"))
			{
				mCRecord.Meta[8] = this.radioQiugou.Checked ? "求" : "供";
				lIsDirty = true;
			}
			if (mCRecord.Meta[4] != this.TxtTel.Text)
			{
				mCRecord.Meta[4] = this.TxtTel.Text;
				lIsDirty = true;
			}
			if (mCRecord.Meta[5] != this.TxtEMail.Text)
			{
				mCRecord.Meta[5] = this.TxtEMail.Text;
				lIsDirty = true;
			}
			if (mCRecord.Meta[0]!= this.TxtTitle.Text)
			{
				mCRecord.Meta[0]= this.TxtTitle.Text;
				lIsDirty = true;
			}
			if (CmbClassify.SelectedItem!=null)
			{
				if (mCRecord.Meta[7]!= ((CoName)this.CmbClassify.SelectedItem).ID.ToString())
				{
					mCRecord.Meta[7]= ((CoName)this.CmbClassify.SelectedItem).ID.ToString();
					lIsDirty = true;
				}
			}else
			{
				if (mCRecord.Meta[7]!= "")
				{
					mCRecord.Meta[7]= "";
					lIsDirty = true;
				}
			}
			// The HTML body is compared last; any difference in the editor's HtmlPiece marks the
			// record dirty.
			if (mCRecord.Meta[6]!= this.HtmlEditor1.HtmlPiece)
			{
				mCRecord.Meta[6]= this.HtmlEditor1.HtmlPiece;
				lIsDirty = true;
			}
            return lIsDirty;
        }
        #endregion		

        #region 基本事件
        /// <summary>
        /// Saves the current record first but never creates one. On failure the user may keep the
        /// form, answering No, or discard the edits.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            ReturnInfo lInfo = SaveRecord(false);
            if (!lInfo.Result)
            {
                if (MessageBox.Show("保存失败：" + lInfo.Info + "\n是否放弃保存当前记录？", "问询", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }
            // Clearing mItem keeps later saves from overwriting the list item of the previous
            // record; clearing mCRecord lets the next save build a new one.
            this.mItem = null;
            this.mCRecord = null;
            HtmlEditor1.ThumbID = 0;
            HtmlEditor1.RecordID = 0;
            HtmlEditor1.ObjList.Clear();
			
            // The classification and the two radio buttons are not reset and carry over to the
            // next record.
            this.btnSave.Text = "创建记录";
            this.btnNew.Enabled = false;
            this.groupFiles.Enabled = false;
            this.groupPic.Enabled = false;
            this.TxtKeyWords.Text = "";
            this.TxtLinkMan.Text = "";
            this.TxtPrice.Text = System.DateTime.Now.ToString("yyyy-MM-dd");	
            this.TxtTel.Text = "";
            this.TxtEMail.Text = "";
            this.TxtTitle.Text = "";
            this.HtmlEditor1.InitHtmlPiece("");	
            this.Pic.BackgroundImage = null;
            this.LViewFiles.Items.Clear();
        }

        /// <summary>
        /// Saves without creating. On success DialogResult becomes OK before closing; on failure,
        /// answering Yes closes without OK and answering No leaves the form open.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            ReturnInfo lInfo = SaveRecord(false);
            if (!lInfo.Result)
            {
                if (MessageBox.Show("保存失败：" + lInfo.Info + "\n是否放弃保存？", "问询", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Close();
                    return;
                }
            }
            else
            {
              DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Does nothing until a record exists, because the image is attached to mCRecord.ID. On OK
        /// the upload form is expected to fill the ID and Data of pMeta.
        /// </summary>
        private void linkUpLoadImg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (mCRecord != null)
            {
                CImage pMeta = new CImage();
                pMeta.MetaID = mCRecord.ID;
                FrmUploadDbImage lFrmCreUploadImg = new FrmUploadDbImage(pMeta, mDbId);
                if (lFrmCreUploadImg.ShowDialog()== DialogResult.OK)
                {
					// SynRecord does not compare Thumb, so this change alone does not make
					// SaveRecord send the record.
					mCRecord.Thumb = pMeta.ID;
					this.Pic.BackgroundImage = Image.FromStream(new MemoryStream(pMeta.Data));
					HtmlEditor1.ThumbID = mCRecord.Thumb;
                }
            }
        }

        /// <summary>
        /// Reached only through groupPic, which is enabled only once mCRecord holds a loaded or
        /// created record. The local thumbnail is cleared only after the server delete succeeds.
        /// </summary>
        private void linkDeleteImg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (mCRecord.Thumb>0)
            {
                ReturnInfo lInfo = RemotingWebServer.DeleteRecordImg(mDbId, mCRecord.ID);
                if (lInfo.Result)
                {
                    Pic.BackgroundImage = null;
                    mCRecord.Thumb = 0;
                    HtmlEditor1.ThumbID = mCRecord.Thumb;
                }
                else
                {
                    MessageBox.Show(lInfo.Info, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Also reached from the context menu; both paths live in groupFiles, which is enabled only
        /// when mCRecord exists. The new object is shown in the list and added to the editor's
        /// object list.
        /// </summary>
        private void linkFileUpload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CObject lFileObj = new CObject();
            lFileObj.MetaID = this.mCRecord.ID;
            FrmUploadDbFile lFrmCreUploadFile = new FrmUploadDbFile(mDbId, lFileObj);
            if (lFrmCreUploadFile.ShowDialog() == DialogResult.OK)
            {
                ListViewItem lItem = new ListViewItem(lFileObj.ID.ToString(), 0);
                lItem.SubItems.Add(lFileObj.ID.CodeName);
                lItem.SubItems.Add(lFileObj.Ext);
                lItem.SubItems.Add(lFileObj.Length.ToString());
                lItem.Tag = lFileObj;
                this.LViewFiles.Items.Add(lItem);
				HtmlEditor1.ObjList.Add(lFileObj);
            }
        }

        /// <summary>
        /// MultiSelect is off, so at most one object is deleted. The server delete comes first, and
        /// the local list and editor list change only on success.
        /// </summary>
        private void linkFileDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (LViewFiles.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("您确认要删除选中的数字对象吗？", "问询", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ReturnInfo lInfo = RemotingWebServer.DeleteRecordFile(this.mDbId, this.mCRecord.ID, ((CObject)this.LViewFiles.SelectedItems[0].Tag).ID);
                    if (lInfo.Result)
                    {
						HtmlEditor1.ObjList.Remove((CObject)LViewFiles.SelectedItems[0].Tag);
                        LViewFiles.SelectedItems[0].Remove();
                        if (LViewFiles.Items.Count > 0)
                        {
                            // Selecting the first remaining item lets a further delete follow
                            // without another click.
                            LViewFiles.Items[0].Selected = true;
                        }
                    }
                    else
                    {
                        MessageBox.Show(lInfo.Info);
                    }
                }
            }
            else
            {
                // When the list is empty no message is shown.
                if (LViewFiles.Items.Count > 0)
                {
                    MessageBox.Show("请选中要删除的数字对象，然后点删除！");
                }
            }
        }

        private void MenuFileUpload_Click(object sender, EventArgs e)
        {
            // Null event arguments are passed because the link handler never reads them.
            linkFileUpload_LinkClicked(sender, null);
        }

        private void MenuFileDelete_Click(object sender, EventArgs e)
        {
            linkFileDelete_LinkClicked(sender, null);
        }

        /// <summary>
        /// A right-click selects the item under the cursor so the menu's delete acts on it. On
        /// empty space the menu still opens for upload, with delete disabled.
        /// </summary>
        private void LViewFiles_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListViewItem lItem = LViewFiles.GetItemAt(e.X, e.Y);
                if (lItem != null)
                {
                    lItem.Focused = true;
                    lItem.Selected = true;
                    MenuFileDelete.Enabled = true;
                }
                else
                {
                    MenuFileDelete.Enabled = false;
                }
                MenuFile.Show(LViewFiles, e.X, e.Y);
            }
        }
        #endregion

        #region 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. groupFiles starts disabled and the supply radio button starts
        /// checked, which Load and btnNew then adjust by mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRecordSdInfo));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSave = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.Pic = new System.Windows.Forms.Panel();
            this.linkDeleteImg = new System.Windows.Forms.LinkLabel();
            this.linkUpLoadImg = new System.Windows.Forms.LinkLabel();
            this.linkFileUpload = new System.Windows.Forms.LinkLabel();
            this.linkFileDelete = new System.Windows.Forms.LinkLabel();
            this.TxtTitle = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbClassify = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.TxtKeyWords = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtPrice = new System.Windows.Forms.TextBox();
            this.TxtEMail = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioQiugou = new System.Windows.Forms.RadioButton();
            this.radioGongying = new System.Windows.Forms.RadioButton();
            this.TxtTel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtLinkMan = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupPic = new System.Windows.Forms.GroupBox();
            this.groupFiles = new System.Windows.Forms.GroupBox();
            this.LViewFiles = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.MenuFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuFileUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuFileDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.HtmlEditor1 = new Miderel.Caibian.LnHtmlEditor4Record();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupPic.SuspendLayout();
            this.groupFiles.SuspendLayout();
            this.MenuFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.HtmlEditor1);
            this.groupBox1.Location = new System.Drawing.Point(6, 186);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(921, 473);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "产品介绍";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(642, 143);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 27);
            this.btnSave.TabIndex = 46;
            this.btnSave.Text = "创建记录";
            this.toolTip1.SetToolTip(this.btnSave, "创建记录后才能上传封面和数字对象");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Location = new System.Drawing.Point(734, 143);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(86, 27);
            this.btnNew.TabIndex = 45;
            this.btnNew.Text = "新增记录";
            this.toolTip1.SetToolTip(this.btnNew, "创建新记录");
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(828, 143);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 27);
            this.btnClose.TabIndex = 44;
            this.btnClose.Text = "关闭窗口";
            this.toolTip1.SetToolTip(this.btnClose, "关闭窗口");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Pic
            // 
            this.Pic.BackColor = System.Drawing.Color.White;
            this.Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pic.Location = new System.Drawing.Point(13, 23);
            this.Pic.Name = "Pic";
            this.Pic.Size = new System.Drawing.Size(120, 90);
            this.Pic.TabIndex = 8;
            this.toolTip1.SetToolTip(this.Pic, "封面图片");
            // 
            // linkDeleteImg
            // 
            this.linkDeleteImg.AutoSize = true;
            this.linkDeleteImg.Location = new System.Drawing.Point(108, 0);
            this.linkDeleteImg.Name = "linkDeleteImg";
            this.linkDeleteImg.Size = new System.Drawing.Size(29, 12);
            this.linkDeleteImg.TabIndex = 6;
            this.linkDeleteImg.TabStop = true;
            this.linkDeleteImg.Text = "删除";
            this.toolTip1.SetToolTip(this.linkDeleteImg, "删除封面图片");
            this.linkDeleteImg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDeleteImg_LinkClicked);
            // 
            // linkUpLoadImg
            // 
            this.linkUpLoadImg.AutoSize = true;
            this.linkUpLoadImg.Location = new System.Drawing.Point(79, 0);
            this.linkUpLoadImg.Name = "linkUpLoadImg";
            this.linkUpLoadImg.Size = new System.Drawing.Size(29, 12);
            this.linkUpLoadImg.TabIndex = 5;
            this.linkUpLoadImg.TabStop = true;
            this.linkUpLoadImg.Text = "上传";
            this.toolTip1.SetToolTip(this.linkUpLoadImg, "上传封面图片");
            this.linkUpLoadImg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUpLoadImg_LinkClicked);
            // 
            // linkFileUpload
            // 
            this.linkFileUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkFileUpload.AutoSize = true;
            this.linkFileUpload.Location = new System.Drawing.Point(232, 2);
            this.linkFileUpload.Name = "linkFileUpload";
            this.linkFileUpload.Size = new System.Drawing.Size(29, 12);
            this.linkFileUpload.TabIndex = 19;
            this.linkFileUpload.TabStop = true;
            this.linkFileUpload.Text = "上传";
            this.toolTip1.SetToolTip(this.linkFileUpload, "上传封面图片");
            this.linkFileUpload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFileUpload_LinkClicked);
            // 
            // linkFileDelete
            // 
            this.linkFileDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkFileDelete.AutoSize = true;
            this.linkFileDelete.Location = new System.Drawing.Point(261, 2);
            this.linkFileDelete.Name = "linkFileDelete";
            this.linkFileDelete.Size = new System.Drawing.Size(29, 12);
            this.linkFileDelete.TabIndex = 20;
            this.linkFileDelete.TabStop = true;
            this.linkFileDelete.Text = "删除";
            this.toolTip1.SetToolTip(this.linkFileDelete, "删除封面图片");
            this.linkFileDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFileDelete_LinkClicked);
            // 
            // TxtTitle
            // 
            this.TxtTitle.BackColor = System.Drawing.Color.White;
            this.TxtTitle.HideSelection = false;
            this.TxtTitle.Location = new System.Drawing.Point(80, 49);
            this.TxtTitle.MaxLength = 78;
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new System.Drawing.Size(376, 21);
            this.TxtTitle.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "标    题：";
            // 
            // CmbClassify
            // 
            this.CmbClassify.BackColor = System.Drawing.Color.White;
            this.CmbClassify.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbClassify.FormattingEnabled = true;
            this.CmbClassify.Location = new System.Drawing.Point(233, 21);
            this.CmbClassify.MaxDropDownItems = 30;
            this.CmbClassify.Name = "CmbClassify";
            this.CmbClassify.Size = new System.Drawing.Size(223, 20);
            this.CmbClassify.TabIndex = 31;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(186, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 39;
            this.label11.Text = "分类：";
            // 
            // TxtKeyWords
            // 
            this.TxtKeyWords.BackColor = System.Drawing.Color.White;
            this.TxtKeyWords.Location = new System.Drawing.Point(80, 80);
            this.TxtKeyWords.MaxLength = 60;
            this.TxtKeyWords.Name = "TxtKeyWords";
            this.TxtKeyWords.Size = new System.Drawing.Size(376, 21);
            this.TxtKeyWords.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 26;
            this.label2.Text = "关 键 词：";
            // 
            // TxtPrice
            // 
            this.TxtPrice.BackColor = System.Drawing.Color.White;
            this.TxtPrice.Location = new System.Drawing.Point(308, 140);
            this.TxtPrice.MaxLength = 100;
            this.TxtPrice.Name = "TxtPrice";
            this.TxtPrice.Size = new System.Drawing.Size(148, 21);
            this.TxtPrice.TabIndex = 38;
            // 
            // TxtEMail
            // 
            this.TxtEMail.BackColor = System.Drawing.Color.White;
            this.TxtEMail.Location = new System.Drawing.Point(308, 111);
            this.TxtEMail.MaxLength = 60;
            this.TxtEMail.Name = "TxtEMail";
            this.TxtEMail.Size = new System.Drawing.Size(148, 21);
            this.TxtEMail.TabIndex = 37;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 28;
            this.label4.Text = "联 系 人：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioQiugou);
            this.groupBox3.Controls.Add(this.radioGongying);
            this.groupBox3.Controls.Add(this.TxtTel);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.TxtLinkMan);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.TxtTitle);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.TxtPrice);
            this.groupBox3.Controls.Add(this.CmbClassify);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.TxtEMail);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.TxtKeyWords);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(468, 174);
            this.groupBox3.TabIndex = 46;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基本信息";
            // 
            // radioQiugou
            // 
            this.radioQiugou.AutoSize = true;
            this.radioQiugou.Location = new System.Drawing.Point(133, 22);
            this.radioQiugou.Name = "radioQiugou";
            this.radioQiugou.Size = new System.Drawing.Size(47, 16);
            this.radioQiugou.TabIndex = 56;
            this.radioQiugou.Text = "求购";
            this.radioQiugou.UseVisualStyleBackColor = true;
            // 
            // radioGongying
            // 
            this.radioGongying.AutoSize = true;
            this.radioGongying.Checked = true;
            this.radioGongying.Location = new System.Drawing.Point(80, 22);
            this.radioGongying.Name = "radioGongying";
            this.radioGongying.Size = new System.Drawing.Size(47, 16);
            this.radioGongying.TabIndex = 55;
            this.radioGongying.TabStop = true;
            this.radioGongying.Text = "供应";
            this.radioGongying.UseVisualStyleBackColor = true;
            // 
            // TxtTel
            // 
            this.TxtTel.BackColor = System.Drawing.Color.White;
            this.TxtTel.Location = new System.Drawing.Point(80, 141);
            this.TxtTel.MaxLength = 60;
            this.TxtTel.Name = "TxtTel";
            this.TxtTel.Size = new System.Drawing.Size(154, 21);
            this.TxtTel.TabIndex = 54;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 53;
            this.label3.Text = "联系电话：";
            // 
            // TxtLinkMan
            // 
            this.TxtLinkMan.BackColor = System.Drawing.Color.White;
            this.TxtLinkMan.Location = new System.Drawing.Point(80, 111);
            this.TxtLinkMan.MaxLength = 60;
            this.TxtLinkMan.Name = "TxtLinkMan";
            this.TxtLinkMan.Size = new System.Drawing.Size(154, 21);
            this.TxtLinkMan.TabIndex = 52;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(240, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 51;
            this.label10.Text = "电子邮件：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(240, 144);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 49;
            this.label8.Text = "发布日期：";
            // 
            // groupPic
            // 
            this.groupPic.Controls.Add(this.Pic);
            this.groupPic.Controls.Add(this.linkUpLoadImg);
            this.groupPic.Controls.Add(this.linkDeleteImg);
            this.groupPic.Location = new System.Drawing.Point(480, 6);
            this.groupPic.Name = "groupPic";
            this.groupPic.Size = new System.Drawing.Size(145, 124);
            this.groupPic.TabIndex = 47;
            this.groupPic.TabStop = false;
            this.groupPic.Text = "相关图片";
            // 
            // groupFiles
            // 
            this.groupFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupFiles.Controls.Add(this.linkFileDelete);
            this.groupFiles.Controls.Add(this.linkFileUpload);
            this.groupFiles.Controls.Add(this.LViewFiles);
            this.groupFiles.Enabled = false;
            this.groupFiles.Location = new System.Drawing.Point(628, 6);
            this.groupFiles.Name = "groupFiles";
            this.groupFiles.Size = new System.Drawing.Size(299, 124);
            this.groupFiles.TabIndex = 48;
            this.groupFiles.TabStop = false;
            this.groupFiles.Text = "相关图片、相关文档";
            // 
            // LViewFiles
            // 
            this.LViewFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LViewFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.LViewFiles.FullRowSelect = true;
            this.LViewFiles.GridLines = true;
            this.LViewFiles.HideSelection = false;
            this.LViewFiles.Location = new System.Drawing.Point(8, 18);
            this.LViewFiles.MultiSelect = false;
            this.LViewFiles.Name = "LViewFiles";
            this.LViewFiles.Size = new System.Drawing.Size(283, 96);
            this.LViewFiles.SmallImageList = this.imageList1;
            this.LViewFiles.TabIndex = 18;
            this.LViewFiles.UseCompatibleStateImageBehavior = false;
            this.LViewFiles.View = System.Windows.Forms.View.Details;
            this.LViewFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LViewFiles_MouseDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "标识";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "所属类别";
            this.columnHeader2.Width = 62;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "文件格式";
            this.columnHeader3.Width = 61;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "文件大小";
            this.columnHeader4.Width = 70;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "参数");
            // 
            // MenuFile
            // 
            this.MenuFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFileUpload,
            this.toolStripMenuItem1,
            this.MenuFileDelete});
            this.MenuFile.Name = "MenuFile";
            this.MenuFile.Size = new System.Drawing.Size(101, 54);
            // 
            // MenuFileUpload
            // 
            this.MenuFileUpload.Name = "MenuFileUpload";
            this.MenuFileUpload.Size = new System.Drawing.Size(100, 22);
            this.MenuFileUpload.Text = "上传";
            this.MenuFileUpload.Click += new System.EventHandler(this.MenuFileUpload_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(97, 6);
            // 
            // MenuFileDelete
            // 
            this.MenuFileDelete.Name = "MenuFileDelete";
            this.MenuFileDelete.Size = new System.Drawing.Size(100, 22);
            this.MenuFileDelete.Text = "删除";
            this.MenuFileDelete.Click += new System.EventHandler(this.MenuFileDelete_Click);
            // 
            // HtmlEditor1
            // 
            this.HtmlEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlEditor1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.HtmlEditor1.Location = new System.Drawing.Point(3, 17);
            this.HtmlEditor1.Name = "HtmlEditor1";
            this.HtmlEditor1.Size = new System.Drawing.Size(915, 453);
            this.HtmlEditor1.TabIndex = 0;
            // 
            // FrmRecordSdInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 662);
            this.Controls.Add(this.groupFiles);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupPic);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnNew);
            this.Name = "FrmRecordSdInfo";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "供求信息采编工具";
            this.Load += new System.EventHandler(this.FrmRecordNews_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupPic.ResumeLayout(false);
            this.groupPic.PerformLayout();
            this.groupFiles.ResumeLayout(false);
            this.groupFiles.PerformLayout();
            this.MenuFile.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private Miderel.Caibian.LnHtmlEditor4Record HtmlEditor1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CmbClassify;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox TxtKeyWords;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtPrice;
        private System.Windows.Forms.TextBox TxtEMail;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel Pic;
        private System.Windows.Forms.LinkLabel linkDeleteImg;
        private System.Windows.Forms.LinkLabel linkUpLoadImg;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupPic;
        private System.Windows.Forms.GroupBox groupFiles;
        private System.Windows.Forms.LinkLabel linkFileDelete;
        private System.Windows.Forms.LinkLabel linkFileUpload;
        private System.Windows.Forms.ListView LViewFiles;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ContextMenuStrip MenuFile;
        private System.Windows.Forms.ToolStripMenuItem MenuFileUpload;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuFileDelete;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox TxtLinkMan;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton radioQiugou;
        private System.Windows.Forms.RadioButton radioGongying;
        private System.Windows.Forms.TextBox TxtTel;
        private System.Windows.Forms.Label label3;
        #endregion

        /// <summary>
        /// Null until Load fetches a record or a save creates one; btnNew sets it back to null.
        /// </summary>
        public CRecord mCRecord;
        /// <summary>
        /// Group name written into Meta[1] and shown in the list item's second column after an
        /// update.
        /// </summary>
        private string mGroup;
        /// <summary>
        /// List item the form was opened from, updated after each successful update; null in create
        /// mode.
        /// </summary>
        private ListViewItem mItem;    
        /// <summary>
        /// Database ID used for every server call on this form and by HtmlEditor1.
        /// </summary>
        private int mDbId;
        /// <summary>
        /// True after a failed create or update, so the next save sends the record regardless of
        /// changes.
        /// </summary>
        private bool mPending;
       
    }    
}
