/*
 * Shows a resource picker dialog titled from the resource type and returns the chosen items
 * through public fields. The OK button and the embedded control's ResChoised event share one
 * handler. It reads the control's selection, copies the list to SelectedResInfos and its first
 * item to SelectedRes, then closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Miderel.Db.Meta;

namespace Miderel.Frm
{
    /// <summary>
    /// 选择站点资源
    /// </summary>
    internal partial class FrmChoiseRes : Form
    {
        /// <summary>
        /// 选中的资源(多选时为第一项)
        /// </summary>
        public SiteResInfo SelectedRes;

        /// <summary>
        /// 选中的全部资源
        /// </summary>
        public List<SiteResInfo> SelectedResInfos;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pResType">资源类型：图片、Flash、多媒体、文档、文本</param>
        /// <param name="pMultiSelect">可否多选</param>
        /// <param name="pDataFormat">文本片段的数据格式，空为全部</param>
        public FrmChoiseRes(string pResType, bool pMultiSelect, string pDataFormat)
        {
            InitializeComponent();
            this.Text = "选择" + pResType;
            ctrlSiteRes1.Init(pResType, pMultiSelect, pDataFormat, false);
            ctrlSiteRes1.ResChoised += new EventHandler(btnOk_Click);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            List<SiteResInfo> list = ctrlSiteRes1.GetSelectedRes();
            // With nothing selected, the dialog stays open and both result fields keep their
            // earlier values.
            if (list.Count == 0)
            {
                MessageBox.Show("请先选择资源");
                return;
            }
            SelectedResInfos = list;
            SelectedRes = list[0];
            DialogResult = DialogResult.OK;
        }
    }
}
