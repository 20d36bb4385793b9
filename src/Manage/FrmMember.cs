/*
 * Collects a new member's name, password and four permission flags and checks them locally before
 * asking the server to add the member. Only on success does it append a row to the caller's list
 * view and close with OK. A refusal from the server is shown, and the dialog stays open for
 * another try.
 */
using System;
using System.Windows.Forms;

using Miderel.Base;
using Miderel.Web;
using Miderel.Web.Meta;

namespace Miderel.Manage
{
    /// <summary>
    /// 添加本站员工及其权限：保存到服务端，并加入员工列表。
    /// </summary>
    partial class FrmMember : Form
    {
        /// <summary>
        /// The caller's list view; rows are added to it directly, so the caller sees the new member
        /// without reloading.
        /// </summary>
        private ListView mList;

        /// <summary>
        /// pItem is the list row of a member to edit; the only caller adds (passes null), and
        /// editing has no server call, so it is not used.
        /// </summary>
        public FrmMember(ListView pList, ListViewItem pItem)
        {
            InitializeComponent();
            mList = pList;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The trimmed values are written back to the boxes, so the text that is checked, sent
            // and shown is the trimmed text; a name of only spaces counts as empty.
            TxtUserName.Text = TxtUserName.Text.Trim();
            TxtPassword.Text = TxtPassword.Text.Trim();
            if (TxtUserName.Text.Length == 0)
            {
                MessageBox.Show("帐户名称不能为空！");
            }
            else if (!ClientService.ValidPwd(TxtPassword.Text, 6, 20))
            {
                MessageBox.Show("密码强度不足！为了保障您的帐户安全，请加强您的密码！");
            }
            else
            {
                WebMember tMember = new WebMember();
                tMember.UserName = TxtUserName.Text;
                tMember.Password = TxtPassword.Text;
                // Each check box becomes 1 or 0, so checking only ChkNews gives 0, 1, 0, 0 across
                // the four flags.
                tMember.建站权限 = (byte)(ChkSite.Checked ? 1 : 0);
                tMember.资讯管理权限 = (byte)(ChkNews.Checked ? 1 : 0);
                tMember.产品管理权限 = (byte)(ChkProduct.Checked ? 1 : 0);
                tMember.招聘管理权限 = (byte)(ChkJob.Checked ? 1 : 0);
                ReturnInfo tInfo = RemotingWebServer.AddMember(tMember);
                if (tInfo.Result)
                {
                    // The row is built as CtrlUserManager.TbarMember_Click builds it.
                    ListViewItem tLItem = new ListViewItem(tMember.UserName, 3);
                    // The columns hold 是 or 否 for news, product and job; the site flag is kept
                    // only in the Tag.
                    tLItem.SubItems.Add(tMember.资讯管理权限 == 1 ? "是" : "否");
                    tLItem.SubItems.Add(tMember.产品管理权限 == 1 ? "是" : "否");
                    tLItem.SubItems.Add(tMember.招聘管理权限 == 1 ? "是" : "否");
                    tLItem.Tag = tMember;
                    mList.Items.Add(tLItem);
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show(tInfo.Info);
                }
            }
        }
    }
}
