/*
 * Edits one product record of the product database in a form. For an existing entry it loads the
 * classification list, the full record, its cover thumbnail and its attached file objects from
 * RemotingWebServer into the controls. SaveRecord is the one save path, used by the save, new and
 * close buttons: it calls SynRecord to copy control values into mCRecord's Meta slots and then
 * creates or updates the record remotely. The save button's text doubles as the mode flag: "创建记录"
 * means the record has no server ID yet, and "保存记录" means it exists. Cover and file uploads stay
 * disabled until a record ID exists, because both attach to mCRecord.ID.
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
    /// <summary>
    /// 销售库记录采编窗口
    /// </summary>
    internal partial class FrmRecordProduct : Form
    {
        /// <summary>
        /// Copied into Meta[1] by SynRecord, but only when non-null; a null group leaves Meta[1] as
        /// it is.
        /// </summary>
        string mGroup;                              // 记录所属类别
        /// <summary>
        /// Null means the form is in "new record" mode; when set, its Tag must be a CRecord4Web,
        /// and after a successful update its text and sub-items 1 and 2 are rewritten.
        /// </summary>
        ListViewItem mItem;                         // 当前记录项
        /// <summary>
        /// Null until a record is loaded or SaveRecord builds one; Meta is indexed 0 title, 1
        /// group, 2 spec, 3 unit, 4 price, 5 member price, 6 classify ID, 7 brand, 8 description, 9
        /// HTML body.
        /// </summary>
        public CRecord mCRecord;                    // 当前记录
        int mDbId;                                  // 销售库标识
        /// <summary>
        /// Makes SaveRecord send the record again even when SynRecord finds no new edits, so a
        /// failed save is retried by the next save, new or close.
        /// </summary>
        bool mPending;                              // 上次保存失败，记录仍待保存

        public FrmRecordProduct(string pGroup, ListViewItem pItem)
        {
            // Must run first, because every following line uses controls that it creates.
            InitializeComponent();

            mGroup = pGroup;
            mItem = pItem;

            // 加载产品分类信息
            CmbClassify.Items.Clear();
            mDbId = SysDbDefines.产品库标识;
            // Items added here are later cast to CoName in Load and SynRecord, so the returned
            // List must hold CoName objects; a null result leaves the combo empty.
            CClassify termClassify = RemotingWebServer.GetClassify(SysDbDefines.产品库标识, SysDbDefines.产品库分类法);
            if (termClassify != null)
            {
                for (int i = 0; i < termClassify.List.Length; i++)
                {
                    CmbClassify.Items.Add(termClassify.List[i]);
                }
            }
        }

        /// <summary>
        /// A flat list in which entries prefixed with two dashes belong to the nearest preceding
        /// top-level entry; index 0 is an empty entry.
        /// </summary>
        public static string[] ProductClassifys = new string[]{
            "",
            "消费品", "--服装鞋帽", "--数码相机", "--笔记本", "--台式机", "--办公设备", "--食品饮料", "--烟酒", "--家居用品 ", "--运动器材",
            "--礼品玩具", "--文具", "--图书音像品", "--汽车配件", "--工艺品", "--空调", "--电视机", "--音响", 
            "工业品", "--行业专用设备", "--通用设备及机械", "--电子设备", "--交通运输设备", "--电工器材", "--照明设备", "--安防设备", "--包装材料",
            "--仪表仪器", "--纸及纸制品", "--金属制品", "--印刷品", 
            "原材料", "--化工原料", "--冶金矿产", "--橡塑", "--纺织皮革", "--建筑建材", "--医药产品", "--能源", "--精细化学品", "--农产品", "--废料", 
            "其他", "--特种产品"
        };

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        private void FrmRecordNews_Load(object sender, EventArgs e)
        {
            // Set before either branch, so the editor knows the database even for a new record.
            HtmlEditor1.DbID = mDbId;       // HTML 编辑器指定库标识

            // New-record mode: uploads and "new" stay disabled because there is no record ID yet
            // to attach files to.
            if (mItem == null)
            {
                this.btnSave.Text = "创建记录";
                this.btnNew.Enabled = false;
                this.groupFiles.Enabled = false;
                this.groupPic.Enabled = false;
                if (this.CmbClassify.Items.Count > 0)
                {
                    this.CmbClassify.SelectedIndex = 0;            // 默认选中第一项
                }
                return;
            }

            // 记录摘要（通过 RemotingWebServer 获取的不是全记录，只读当前摘要）
            CRecord4Web termRecordWeb = (CRecord4Web)mItem.Tag;

            // 记录全文（有可能为 null）
            this.mCRecord = RemotingWebServer.GetRecord(mDbId, termRecordWeb.ID);
            // A null record or Meta array would make every Meta[i] read below fail, so the form
            // closes instead.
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

            // 规格型号
            this.TxtSpec.Text = mCRecord.Meta[2];

            // 单位
            this.TxtUnit.Text = mCRecord.Meta[3];

            // 零售价格
            this.TxtPrice.Text = mCRecord.Meta[4];
            
            // 会员价格
            this.TxtMemeberPrice.Text = mCRecord.Meta[5];

            // 选中指定项
            for (int i = 0; i < CmbClassify.Items.Count; i++)
            {
                // If no item's ID matches, the combo keeps no selection, and SynRecord will then
                // write "" into Meta[6] on the next save, e.g. a stored "17" with no item 17
                // becomes "".
                if (mCRecord.Meta[6] == ((CoName)CmbClassify.Items[i]).ID.ToString())
                {
                    this.CmbClassify.SelectedIndex = i;
                    break;
                }
            }

            // 品牌名
            this.TxtBand.Text = mCRecord.Meta[7];

            // 产品标题
            this.TxtTitle.Text = mCRecord.Meta[0];

            // 密级
            this.NumLevel.Value = mCRecord.Level;

            // 产品介绍
            this.HtmlEditor1.InitHtmlPiece(mCRecord.Meta[9]);
            // The editor needs the record ID when it uploads HTML material.
            this.HtmlEditor1.RecordID = mCRecord.ID;

            // 有封面图片，则读取之
            if (mCRecord.Thumb > 0)
            {
                // Thumb greater than 0 marks an existing cover; the ID is passed to the editor
                // even if reading the image data fails below.
                this.HtmlEditor1.ThumbID = mCRecord.Thumb;

                CThumb termThumb = RemotingWebServer.ReadRecordThumb(mCRecord.DbID, mCRecord.ID);
                if (termThumb != null && termThumb.Data != null)
                {
                    Pic.BackgroundImage = Image.FromStream(new MemoryStream(termThumb.Data));
                }
            }

            // 引用网页中的数字对象列表
            if (mCRecord.Files != null && mCRecord.Files.Length > 0)
            {
                // Objects are fetched only when the record lists files; each one goes both to the
                // editor's ObjList and to the list view, with its CObject kept in Tag for
                // deletion.
                CObject[] objs = RemotingWebServer.GetRecordFileObjects(mCRecord.DbID, mCRecord.ID);
                if (objs != null)
                {
                    this.HtmlEditor1.ObjList.AddRange(objs);

                    for (int i = 0; i < objs.Length; i++)
                    {
                        CObject termObj = objs[i];

                        // 对象标识
                        ListViewItem termItem = new ListViewItem(termObj.ID.ToString(), 0);

                        // 对象类别
                        termItem.SubItems.Add(termObj.ID.CodeName);

                        // 对象后缀
                        termItem.SubItems.Add(termObj.Ext);

                        // 对象大小
                        termItem.SubItems.Add(termObj.Length.ToString());

                        // 对象本身
                        termItem.Tag = termObj;

                        // 添加到列表中
                        LViewFiles.Items.Add(termItem);
                    }
                }
            }
        }

        /// <summary>
        /// "保存记录"按钮事件
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Passing true lets a new CRecord be built when the form is still in create mode.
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
            // The title is trimmed in the text box itself, so the trimmed value is what SynRecord
            // later copies into Meta[0].
            if (this.TxtTitle.Text.Length == 0)
            {
                return new ReturnInfo("标题不能为空！");
            }

            // 如果是创建记录则新生成一个元数据对象
            if (btnSave.Text == "创建记录" && pCanCreate)
            {
                // Meta starts as ten null strings, so SynRecord sees every text field differ (null
                // != "") and the first save always counts as changed.
                mCRecord = new CRecord();
                mCRecord.Source = RemotingWebServer.WebSite.ID;
                mCRecord.Meta = new string[10];
            }

            // Assigned in every branch below before it is returned.
            ReturnInfo termInfo;

            // 如果当前记录存在则保存记录。
            if (mCRecord != null && (SynRecord() | mPending))
            {
                // This branch can run with pCanCreate false: a CRecord built by an earlier failed
                // create is still sent to CreateRecord from the new and close buttons.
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

                        // HTML 编辑器上传 html 材料时能够用
                        this.HtmlEditor1.RecordID = mCRecord.ID;
                    }
                }
                else
                {
                    // 记录已创建，执行更新操作
                    termInfo = RemotingWebServer.UpdateRecord(mDbId, mCRecord, false);
                    // Only an entry opened from the list has an item to refresh; a record created
                    // in this form has mItem null.
                    if (termInfo.Result && mItem != null)
                    {
                        // 修改摘要列表项
                        mItem.Text = TxtTitle.Text;
                        mItem.SubItems[1].Text = mGroup;
                        mItem.SubItems[2].Text = mCRecord.UpdateDt.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
                // Set after either call, so a failure keeps the record flagged for the next save
                // attempt.
                mPending = !termInfo.Result;
            }
            else
            {
                // 记录不存在或者记录未改变，都返回成功
                termInfo = new ReturnInfo();
            }

            // A missing record or unchanged fields count as success, so new and close go on
            // without prompting.
            return termInfo;
        }

        /// <summary>
        /// 同步记录
        /// </summary>
        /// <returns>真表示同步成功，否则表示未发生改动</returns>
        private bool SynRecord()
        {
            // 测试记录是否进行了修改
            bool termFlag = false;

            // 设置 DbID
            mCRecord.DbID = mDbId;

            // 规格
            if (mCRecord.Meta[2] != TxtSpec.Text)
            {
                mCRecord.Meta[2] = TxtSpec.Text;
                termFlag = true;
            }

            // 类别
            if (mGroup != null && mCRecord.Meta[1] != mGroup)
            {
                mCRecord.Meta[1] = mGroup;
                termFlag = true;
            }


            // 单位
            if (mCRecord.Meta[3] != TxtUnit.Text)
            {
                mCRecord.Meta[3] = TxtUnit.Text;
                termFlag = true;
            }

            // 零售价格
            if (mCRecord.Meta[4] != TxtPrice.Text)
            {
                mCRecord.Meta[4] = TxtPrice.Text;
                termFlag = true;
            }

            // 会员零售价格
            if (mCRecord.Meta[5] != TxtMemeberPrice.Text)
            {
                mCRecord.Meta[5] = TxtMemeberPrice.Text;
                termFlag = true;
            }

            // 品牌名称
            if (mCRecord.Meta[7] != TxtBand.Text)
            {
                mCRecord.Meta[7] = TxtBand.Text;
                termFlag = true;
            }

            // 产品名称
            if (mCRecord.Meta[0] != TxtTitle.Text)
            {
                mCRecord.Meta[0] = TxtTitle.Text;
                termFlag = true;
            }

            // 所属分类
            if (CmbClassify.SelectedItem != null)
            {
                if (mCRecord.Meta[6] != ((CoName)CmbClassify.SelectedItem).ID.ToString())
                {
                    mCRecord.Meta[6] = ((CoName)CmbClassify.SelectedItem).ID.ToString();
                    termFlag = true;
                }
            }
            else
            {
                if (mCRecord.Meta[6] != "")
                {
                    mCRecord.Meta[6] = "";
                    termFlag = true;
                }
            }

            // 记录内容
            if (mCRecord.Meta[9] != HtmlEditor1.HtmlPiece)
            {
                mCRecord.Meta[9] = HtmlEditor1.HtmlPiece;

                // 提取描述信息
                mCRecord.Meta[8] = HtmlEditor1.GetDesc();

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
        /// "创建记录"按钮事件
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // false: an untouched new form (mCRecord null) is not created on the server just
            // because the user starts another record.
            ReturnInfo termInfo = SaveRecord(false);

            // 如果保存失败，请确认后再新建
            if (!termInfo.Result)
            {
                // Answering No keeps the current record and all its edits on screen.
                if (MessageBox.Show("保存失败：" + termInfo.Info + "\n是否放弃保存当前记录？", "问询", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            // 当前记录置空
            this.mItem = null;
            // Clearing mItem and mCRecord returns the form to the same state as opening it with a
            // null item.
            this.mCRecord = null;

            // 同时 HTML 编辑器和数字对象列表置空
            this.HtmlEditor1.ThumbID = 0;
            this.HtmlEditor1.RecordID = 0;
            // Clears the editor's object list so files of the previous record are not offered for
            // the next one.
            this.HtmlEditor1.ObjList.Clear();

            // 界面还原
            this.btnSave.Text = "创建记录";
            this.btnNew.Enabled = false;
            this.groupFiles.Enabled = false;
            this.groupPic.Enabled = false;

            this.TxtID.Text = "";

            // 规格
            this.TxtSpec.Text = "";

            // 单位
            this.TxtUnit.Text = "";

            // 零售价格
            this.TxtPrice.Text = "";

            // 会员零售价格
            this.TxtMemeberPrice.Text = "";

            // 品牌名称
            this.TxtBand.Text = "";

            // 产品名称
            this.TxtTitle.Text = "";

            // 密级
            this.NumLevel.Value = 0;

            // HTML 编辑器
            this.HtmlEditor1.InitHtmlPiece("");

            // 封面
            this.Pic.BackgroundImage = null;

            // 数字对象列表
            this.LViewFiles.Items.Clear();
        }

        /// <summary>
        /// "关闭窗口"按钮事件
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Same rule as the new button: an unsaved blank record is never created on close.
            ReturnInfo termInfo = SaveRecord(false);

            // 如果保存失败，请确认后再关闭窗口
            if (!termInfo.Result)
            {
                if (MessageBox.Show("保存失败：" + termInfo.Info + "\n是否放弃保存？", "问询", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // On a confirmed discard the form closes without setting DialogResult to OK,
                    // so the caller can tell that nothing was saved.
                    Close();
                }
            }
            else
            {
                // OK tells the caller that the record was saved or needed no save.
                this.DialogResult = DialogResult.OK;

                Close();
            }
        }

        /// <summary>
        /// "封面-上传"超级链接事件
        /// </summary>
        private void linkUpLoadImg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Without a record there is no ID to attach the cover to, so the click does nothing.
            if (mCRecord != null)
            {
                CImage termThumb = new CImage();
                termThumb.MetaID = mCRecord.ID;

                // After OK, the dialog is expected to have filled termThumb's ID and Data, which
                // are read next.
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
            // With no cover (Thumb 0) the click does nothing; local state is cleared only after
            // the server confirms deletion.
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
            // Relies on mCRecord being set, which holds while groupFiles is enabled, since it is
            // enabled only after a record exists.
            CObject termObj = new CObject();
            termObj.MetaID = mCRecord.ID;
            if (new FrmUploadDbFile(mDbId, termObj).ShowDialog() == DialogResult.OK)
            {
                // Builds the row in the same column order as Load: ID, code name, extension,
                // length, with image index 0.
                ListViewItem termItem = new ListViewItem(termObj.ID.ToString(), 0);
                termItem.SubItems.Add(termObj.ID.CodeName);
                termItem.SubItems.Add(termObj.Ext);
                termItem.SubItems.Add(termObj.Length.ToString());
                termItem.Tag = termObj;
                LViewFiles.Items.Add(termItem);

                // 添加到列表
                HtmlEditor1.ObjList.Add(termObj);
            }
        }

        /// <summary>
        /// "文件-删除"超级链接事件
        /// </summary>
        private void linkFileDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only the first selected row is used; MultiSelect is off on this list.
            if (LViewFiles.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("您确认要删除选中的数字对象吗？", "问询", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // 调用数据库模块完成删除工作
                    ReturnInfo termInfo = RemotingWebServer.DeleteRecordFile(mDbId, mCRecord.ID, ((CObject)LViewFiles.SelectedItems[0].Tag).ID);

                    // 删除成功后，同步
                    if (termInfo.Result)
                    {
                        // 删除 ObjList 中已删除的数字对象
                        this.HtmlEditor1.ObjList.Remove((CObject)LViewFiles.SelectedItems[0].Tag);
                        // Removal happens only after the server confirms, so the list view and
                        // ObjList stay in step with the server.
                        LViewFiles.SelectedItems[0].Remove();

                        if (LViewFiles.Items.Count > 0)
                        {
                            // Reselects the first row so a following delete has a target.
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
                // With an empty list the click does nothing; with rows but no selection the user
                // is told to pick one.
                MessageBox.Show("请选中要删除的数字对象，然后点删除！");
            }
        }

        /// <summary>
        /// "上传"菜单单击事件
        /// </summary>
        private void MenuFileUpload_Click(object sender, EventArgs e)
        {
            // 余与"上传"超级链接的单击相同
            linkFileUpload_LinkClicked(sender, null);
        }

        /// <summary>
        /// "删除"菜单单击事件
        /// </summary>
        private void MenuFileDelete_Click(object sender, EventArgs e)
        {
            // 余与"删除"超级链接的单击相同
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
                // Selecting the row under the cursor first means the menu's delete acts on the row
                // that was right-clicked, since the delete handler reads SelectedItems.
                ListViewItem item = LViewFiles.GetItemAt(e.X, e.Y);
                if (item != null)
                {
                    item.Focused = true;
                    item.Selected = true;
                    this.MenuFileDelete.Enabled = true;
                }
                else
                {
                    // A click on empty space leaves only upload usable in the menu.
                    this.MenuFileDelete.Enabled = false;
                }

                // Coordinates come from the mouse event, so the menu opens at the click point
                // within the list.
                MenuFile.Show(LViewFiles, e.X, e.Y);
            }
        }
    }
}
