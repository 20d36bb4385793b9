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
    /// <summary>
    /// 资讯库记录采编窗口
    /// Meta：0 标题，1 分组，2 来源，3 作者，6 正文 HTML，7 分类标识（6、7 与供求库相同），8 摘要（产品库 8 为描述）
    /// </summary>
    internal partial class FrmRecordNews : Form
    {
        string mGroup;                              // 记录所属类别
        ListViewItem mItem;                         // 当前记录项
        public CRecord mCRecord;                    // 当前记录
        int mDbId;                                  // 资讯库标识
        bool mPending;                              // 上次保存失败，记录仍待保存

        /// <summary>
        /// The classification list loads once here; btnNew reuses the window for further records
        /// without reloading it.
        /// </summary>
        public FrmRecordNews(string pGroup, ListViewItem pItem)
        {
            InitializeComponent();

            mGroup = pGroup;
            mItem = pItem;

            // 加载资讯分类信息
            CmbClassify.Items.Clear();
            mDbId = SysDbDefines.资讯库标识;
            CClassify termClassify = RemotingWebServer.GetClassify(SysDbDefines.资讯库标识, SysDbDefines.资讯库分类法);
            if (termClassify != null)
            {
                for (int i = 0; i < termClassify.List.Length; i++)
                {
                    CmbClassify.Items.Add(termClassify.List[i]);
                }
            }
        }

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        private void FrmRecordNews_Load(object sender, EventArgs e)
        {
            HtmlEditor1.DbID = mDbId;       // HTML 编辑器指定库标识

            // With a null item the button text "创建记录" also serves as the create-mode flag that
            // SaveRecord checks.
            if (mItem == null)
            {
                // 封面和文件要挂在记录标识上，创建记录之后才能上传
                this.btnSave.Text = "创建记录";
                this.btnNew.Enabled = false;
                this.groupFiles.Enabled = false;
                this.groupPic.Enabled = false;
                if (CmbClassify.Items.Count > 0)
                {
                    this.CmbClassify.SelectedIndex = 0;            // 默认选中第一项
                }
                return;
            }

            // 记录摘要
            CRecord4Web termRecordWeb = (CRecord4Web)mItem.Tag;

            // 记录全文
            this.mCRecord = RemotingWebServer.GetRecord(mDbId, termRecordWeb.ID);
            // A failed read closes the window from within Load.
            if (mCRecord == null || mCRecord.Meta == null)
            {
                MessageBox.Show("读取记录失败！");
                Close();
                return;
            }

            // 给编辑框赋初值
            this.btnSave.Text = "保存记录";
            this.btnNew.Enabled = true;
            this.groupFiles.Enabled = true;
            this.groupPic.Enabled = true;

            this.TxtID.Text = mCRecord.ID.ToString();

            // 标题
            this.TxtTitle.Text = mCRecord.Meta[0];

            // 来源
            this.TxtSource.Text = mCRecord.Meta[2];

            // 作者
            this.TxtAuthor.Text = mCRecord.Meta[3];

            // 选中指定分类
            for (int i = 0; i < CmbClassify.Items.Count; i++)
            {
                // Meta[7] is compared with the classification ID as text. If nothing matches, no
                // item is selected, and the next SynRecord writes an empty classification and
                // reports a change.
                if (mCRecord.Meta[7] == ((CoName)CmbClassify.Items[i]).ID.ToString())
                {
                    this.CmbClassify.SelectedIndex = i;
                    break;
                }
            }

            // 摘要
            this.TxtSummary.Text = mCRecord.Meta[8];

            // 密级
            this.NumLevel.Value = mCRecord.Level;

            // 资讯内容
            this.HtmlEditor1.InitHtmlPiece(mCRecord.Meta[6]);
            this.HtmlEditor1.RecordID = mCRecord.ID;

            // 有封面图片，则读取之
            if (mCRecord.Thumb > 0)
            {
                // ThumbID is set even when the image bytes cannot be read, so the editor keeps the
                // cover reference.
                this.HtmlEditor1.ThumbID = mCRecord.Thumb;

                CThumb termThumb = RemotingWebServer.ReadRecordThumb(mCRecord.DbID, mCRecord.ID);
                if (termThumb != null && termThumb.Data != null)
                {
                    // The MemoryStream stays open because Image.FromStream needs the stream for as
                    // long as the image lives.
                    Pic.BackgroundImage = Image.FromStream(new MemoryStream(termThumb.Data));
                }
            }

            // 引用网页中的数字对象列表
            if (mCRecord.Files != null && mCRecord.Files.Length > 0)
            {
                // Objects go into both HtmlEditor1.ObjList and LViewFiles; upload and delete keep
                // the two in step.
                CObject[] objs = RemotingWebServer.GetRecordFileObjects(mCRecord.DbID, mCRecord.ID);
                if (objs != null)
                {
                    this.HtmlEditor1.ObjList.AddRange(objs);

                    for (int i = 0; i < objs.Length; i++)
                    {
                        AddFileItem(objs[i]);
                    }
                }
            }
        }

        /// <summary>
        /// 数字对象列表添加一行（标识、类别、后缀、大小）
        /// </summary>
        private void AddFileItem(CObject pObj)
        {
            // Tag holds the CObject that the delete handler reads back for the object ID.
            ListViewItem termItem = new ListViewItem(pObj.ID.ToString(), 0);
            termItem.SubItems.Add(pObj.ID.CodeName);
            termItem.SubItems.Add(pObj.Ext);
            termItem.SubItems.Add(pObj.Length.ToString());
            termItem.Tag = pObj;
            LViewFiles.Items.Add(termItem);
        }

        /// <summary>
        /// "保存记录"按钮事件
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ReturnInfo termInfo = SaveRecord(true);
            if (!termInfo.Result)
            {
                MessageBox.Show(termInfo.Info);
            }
        }

        /// <summary>
        /// 保存记录
        /// </summary>
        /// <param name="pCanCreate">真表示如果 mCRecord == null 则自动创建之后保存，否则不保存</param>
        /// <returns>记录保存信息</returns>
        private ReturnInfo SaveRecord(bool pCanCreate)
        {
            // 基本校验
            this.TxtTitle.Text = this.TxtTitle.Text.Trim();
            if (this.TxtTitle.Text.Length == 0)
            {
                return new ReturnInfo("标题不能为空！");
            }

            // 如果是创建记录则新生成一个元数据对象
            if (btnSave.Text == "创建记录" && pCanCreate)
            {
                mCRecord = new CRecord();
                mCRecord.Source = RemotingWebServer.WebSite.ID;
                // The array has ten slots. SynRecord fills 0–3 and 6–8, and each null slot counts
                // as changed against the form text.
                mCRecord.Meta = new string[10];
            }

            ReturnInfo termInfo;

            // 如果当前记录存在则保存记录。
            if (mCRecord != null && (SynRecord() | mPending))
            {
                if (btnSave.Text == "创建记录")
                {
                    // 第一次保存，调用插入方法
                    termInfo = RemotingWebServer.CreateRecord(mDbId, mCRecord);
                    if (termInfo.Result)
                    {
                        btnSave.Text = "保存记录";

                        // 记录插入成功，同步记录标识
                        mCRecord.ID = uint.Parse(termInfo.Info);
                        this.TxtID.Text = termInfo.Info;

                        // 可以上传对象和封面，可新建记录
                        btnNew.Enabled = true;
                        this.groupFiles.Enabled = true;
                        this.groupPic.Enabled = true;

                        // The editor needs the record ID before uploads can be attached to the
                        // record.
                        this.HtmlEditor1.RecordID = mCRecord.ID;
                    }
                }
                else
                {
                    // 记录已创建，执行更新操作
                    termInfo = RemotingWebServer.UpdateRecord(mDbId, mCRecord, false);
                    // A record created in this window has no list item, so only edits of an
                    // existing row update the list.
                    if (termInfo.Result && mItem != null)
                    {
                        // 修改摘要列表项
                        mItem.Text = TxtTitle.Text;
                        mItem.SubItems[1].Text = mGroup;
                        mItem.SubItems[2].Text = mCRecord.UpdateDt.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
                // This stays true after a failure, so the next save resends even if nothing is
                // edited in between.
                mPending = !termInfo.Result;
            }
            else
            {
                // 记录不存在或者记录未改变，都返回成功
                termInfo = new ReturnInfo();
            }

            return termInfo;
        }

        /// <summary>
        /// 同步记录
        /// </summary>
        /// <returns>真表示同步成功，否则表示未发生改动</returns>
        private bool SynRecord()
        {
            // This copies form values into mCRecord and reports whether any differed. The fields
            // are changed even if the later save fails.
            bool termFlag = false;

            mCRecord.DbID = mDbId;

            // 标题
            if (mCRecord.Meta[0] != TxtTitle.Text)
            {
                mCRecord.Meta[0] = TxtTitle.Text;
                termFlag = true;
            }

            // 类别
            if (mGroup != null && mCRecord.Meta[1] != mGroup)
            {
                mCRecord.Meta[1] = mGroup;
                termFlag = true;
            }

            // 来源
            if (mCRecord.Meta[2] != TxtSource.Text)
            {
                mCRecord.Meta[2] = TxtSource.Text;
                termFlag = true;
            }

            // 作者
            if (mCRecord.Meta[3] != TxtAuthor.Text)
            {
                mCRecord.Meta[3] = TxtAuthor.Text;
                termFlag = true;
            }

            // 所属分类
            string termClassify = CmbClassify.SelectedItem != null ? ((CoName)CmbClassify.SelectedItem).ID.ToString() : "";
            if (mCRecord.Meta[7] != termClassify)
            {
                mCRecord.Meta[7] = termClassify;
                termFlag = true;
            }

            // 记录内容
            if (mCRecord.Meta[6] != HtmlEditor1.HtmlPiece)
            {
                mCRecord.Meta[6] = HtmlEditor1.HtmlPiece;
                termFlag = true;
            }

            // 摘要，未填写时取正文的文字
            string termSummary = TxtSummary.Text.Trim().Length > 0 ? TxtSummary.Text : HtmlEditor1.GetDesc();
            if (mCRecord.Meta[8] != termSummary)
            {
                mCRecord.Meta[8] = termSummary;
                termFlag = true;
            }

            // 密级
            if (mCRecord.Level != NumLevel.Value)
            {
                mCRecord.Level = (byte)NumLevel.Value;
                termFlag = true;
            }

            return termFlag;
        }

        /// <summary>
        /// "新增记录"按钮事件
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // A new record that was never created is not created here. If saving fails, the user
            // either keeps editing or discards it.
            ReturnInfo termInfo = SaveRecord(false);

            // 如果保存失败，请确认后再新建
            if (!termInfo.Result)
            {
                if (MessageBox.Show("保存失败：" + termInfo.Info + "\n是否放弃保存当前记录？", "问询", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            // 当前记录置空
            this.mItem = null;
            this.mCRecord = null;

            // 同时 HTML 编辑器和数字对象列表置空
            this.HtmlEditor1.ThumbID = 0;
            this.HtmlEditor1.RecordID = 0;
            this.HtmlEditor1.ObjList.Clear();

            // 界面还原
            this.btnSave.Text = "创建记录";
            this.btnNew.Enabled = false;
            this.groupFiles.Enabled = false;
            this.groupPic.Enabled = false;

            // CmbClassify keeps its selection, so the next record starts with the same
            // classification.
            this.TxtID.Text = "";
            this.TxtTitle.Text = "";
            this.TxtSource.Text = "";
            this.TxtAuthor.Text = "";
            this.TxtSummary.Text = "";
            this.NumLevel.Value = 0;
            this.HtmlEditor1.InitHtmlPiece("");
            this.Pic.BackgroundImage = null;
            this.LViewFiles.Items.Clear();
        }

        /// <summary>
        /// "关闭窗口"按钮事件
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            ReturnInfo termInfo = SaveRecord(false);

            // 如果保存失败，请确认后再关闭窗口
            if (!termInfo.Result)
            {
                // Answering No leaves the window open with the unsaved edits.
                if (MessageBox.Show("保存失败：" + termInfo.Info + "\n是否放弃保存？", "问询", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Close();
                }
            }
            else
            {
                // Only a successful or unneeded save closes with DialogResult.OK; abandoning
                // closes without it.
                this.DialogResult = DialogResult.OK;

                Close();
            }
        }

        /// <summary>
        /// "封面-上传"超级链接事件
        /// </summary>
        private void linkUpLoadImg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (mCRecord != null)
            {
                CImage termThumb = new CImage();
                // MetaID ties the uploaded cover to the current record ID.
                termThumb.MetaID = mCRecord.ID;

                if (new FrmUploadDbImage(termThumb, mDbId).ShowDialog() == DialogResult.OK)
                {
                    mCRecord.Thumb = termThumb.ID;
                    Pic.BackgroundImage = Image.FromStream(new MemoryStream(termThumb.Data));
                    HtmlEditor1.ThumbID = mCRecord.Thumb;
                }
            }
        }

        /// <summary>
        /// "封面-删除"超级链接事件
        /// </summary>
        private void linkDeleteImg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (mCRecord.Thumb > 0)
            {
                ReturnInfo termInfo = RemotingWebServer.DeleteRecordImg(mDbId, mCRecord.ID);

                if (termInfo.Result)
                {
                    Pic.BackgroundImage = null;

                    mCRecord.Thumb = 0;
                    HtmlEditor1.ThumbID = mCRecord.Thumb;
                }
                else
                {
                    MessageBox.Show(termInfo.Info, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// "文件-上传"超级链接事件
        /// </summary>
        private void linkFileUpload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CObject termObj = new CObject();
            termObj.MetaID = mCRecord.ID;
            if (new FrmUploadDbFile(mDbId, termObj).ShowDialog() == DialogResult.OK)
            {
                AddFileItem(termObj);

                // 添加到列表
                HtmlEditor1.ObjList.Add(termObj);
            }
        }

        /// <summary>
        /// "文件-删除"超级链接事件
        /// </summary>
        private void linkFileDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (LViewFiles.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("您确认要删除选中的数字对象吗？", "问询", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Only the first selected item is deleted, even when several are selected.
                    ReturnInfo termInfo = RemotingWebServer.DeleteRecordFile(mDbId, mCRecord.ID, ((CObject)LViewFiles.SelectedItems[0].Tag).ID);

                    if (termInfo.Result)
                    {
                        // The Tag is read before the row is removed, because afterwards
                        // SelectedItems[0] no longer refers to it.
                        this.HtmlEditor1.ObjList.Remove((CObject)LViewFiles.SelectedItems[0].Tag);
                        LViewFiles.SelectedItems[0].Remove();

                        if (LViewFiles.Items.Count > 0)
                        {
                            // Selecting the first remaining row gives a repeated delete a target.
                            LViewFiles.Items[0].Selected = true;
                        }
                    }
                    else
                    {
                        MessageBox.Show(termInfo.Info);
                    }
                }
            }
            else if (LViewFiles.Items.Count > 0)
            {
                MessageBox.Show("请选中要删除的数字对象，然后点删除！");
            }
        }

        /// <summary>
        /// "上传"菜单单击事件
        /// </summary>
        private void MenuFileUpload_Click(object sender, EventArgs e)
        {
            // Null args are passed; the link handlers never read e.
            linkFileUpload_LinkClicked(sender, null);
        }

        /// <summary>
        /// "删除"菜单单击事件
        /// </summary>
        private void MenuFileDelete_Click(object sender, EventArgs e)
        {
            linkFileDelete_LinkClicked(sender, null);
        }

        /// <summary>
        /// 文件列表"鼠标按钮"事件
        /// </summary>
        private void LViewFiles_MouseDown(object sender, MouseEventArgs e)
        {
            // 右键弹出快捷菜单
            if (e.Button == MouseButtons.Right)
            {
                // A right-click selects the row under the cursor so Delete acts on it; over blank
                // space Delete is disabled.
                ListViewItem item = LViewFiles.GetItemAt(e.X, e.Y);
                if (item != null)
                {
                    item.Focused = true;
                    item.Selected = true;
                    this.MenuFileDelete.Enabled = true;
                }
                else
                {
                    this.MenuFileDelete.Enabled = false;
                }

                MenuFile.Show(LViewFiles, e.X, e.Y);
            }
        }
    }
}
