using System;
using System.Text;
using System.Windows.Forms;

namespace Miderel.Caibian
{
    /// <summary>
    /// 插入表格：按行数、列数、宽度和边框生成表格的 HTML
    /// </summary>
    partial class FrmTable : Form
    {
        /// <summary>
        /// 确定后为表格的 HTML
        /// </summary>
        public string SelectHtml;

        public FrmTable()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<table width='").Append(NumWidth.Value).Append("%' border='").Append(NumBorder.Value).Append("'>");
            for (int i = 0; i < NumRows.Value; i++)
            {
                sb.Append("<tr>");
                for (int j = 0; j < NumCols.Value; j++)
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                sb.Append("</tr>");
            }
            sb.Append("</table>");
            SelectHtml = sb.ToString();
            this.DialogResult = DialogResult.OK;
        }
    }
}
