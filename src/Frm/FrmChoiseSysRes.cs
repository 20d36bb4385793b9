/*
 * Lists the icon categories from WebBaseProvider.IcoResList and returns the picked one through
 * SelectRes. Pressing OK or double-clicking the list closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using Miderel.Web;

namespace Miderel.Frm
{
    /// <summary>
    /// 选择系统图标资源，引用形式为{%Res:类别%}
    /// </summary>
    internal partial class FrmChoiseSysRes : Form
    {
        /// <summary>
        /// 选中的图标类别
        /// </summary>
        public string SelectRes;

        public FrmChoiseSysRes()
        {
            InitializeComponent();
            LstRes.Items.AddRange(WebBaseProvider.IcoResList);
            // Preselecting index 0 lets OK return a value without a click, and requires IcoResList
            // to hold at least one item.
            LstRes.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectRes = (string)LstRes.SelectedItem;
            DialogResult = DialogResult.OK;
        }

        private void LstRes_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnOk_Click(sender, e);
        }
    }
}
