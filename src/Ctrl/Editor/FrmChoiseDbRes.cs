/*
 * Lists a record's cover image, when it has one, followed by its digital objects, and returns the
 * choice through public fields. The cover row is the only one without a Tag, which is how the OK
 * handler tells it apart from an object row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Miderel.Common;

namespace Miderel.Ctrl.Editor
{
    /// <summary>
    /// 从记录的封面图片和已上传的数字对象中选择一项插入正文。
    /// 选中封面时 Thumb 为封面编号，否则 Thumb 为 0、SelectedRes 为选中的对象。
    /// </summary>
    partial class FrmChoiseDbRes : Form
    {
        public CObject SelectedRes;
        public uint Thumb;

        private uint mThumbID;

        public FrmChoiseDbRes(string pResType, uint pThumbID, List<CObject> pObjList)
        {
            InitializeComponent();
            mThumbID = pThumbID;
            this.Text = "选择" + pResType;

            // 有封面图片时列在第一行，Tag 为空
            if (pThumbID > 0)
            {
                ListViewItem lItem = new ListViewItem(pThumbID.ToString());
                lItem.SubItems.Add("封面图片");
                lItem.SubItems.Add("");
                LViewRes.Items.Add(lItem);
            }
            for (int i = 0; i < pObjList.Count; i++)
            {
                ListViewItem lItem = new ListViewItem(pObjList[i].ID.ToString());
                lItem.SubItems.Add(pObjList[i].Ext);
                lItem.SubItems.Add(pObjList[i].Length.ToString());
                lItem.Tag = pObjList[i];
                LViewRes.Items.Add(lItem);
            }
            if (LViewRes.Items.Count > 0)
            {
                // Preselects the first row so OK works without a click; with no rows OK shows a
                // prompt instead.
                LViewRes.Items[0].Selected = true;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (LViewRes.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择一项！");
                return;
            }
            SelectedRes = (CObject)LViewRes.SelectedItems[0].Tag;
            // A null Tag means the cover row: choosing cover 57 gives SelectedRes null and Thumb
            // 57, while choosing an object gives Thumb 0.
            Thumb = SelectedRes == null ? mThumbID : 0;
            this.DialogResult = DialogResult.OK;
        }

        private void LViewRes_DoubleClick(object sender, EventArgs e)
        {
            btnOk_Click(sender, e);
        }
    }
}
