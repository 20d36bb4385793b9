/*
 * Asks for the password again and compares it exactly, case and spaces included, with the text of
 * the given box as read at click time; a mismatch keeps the dialog open.
 */
using System;
using System.Windows.Forms;

namespace Miderel.Manage
{
    /// <summary>
    /// 再次输入密码，与给定文本框中的密码一致才返回OK。
    /// </summary>
    partial class FrmValidPwd : Form
    {
        private TextBox mPwd;

        public FrmValidPwd(TextBox pPwd)
        {
            InitializeComponent();
            mPwd = pPwd;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (TxtPassword.Text == mPwd.Text)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("两次输入的密码不一致！");
            }
        }
    }
}
