/*
 * Edits the border settings of a WebModCustomStyle: the bottom border height, the side border
 * width and the side border image name. The constructor copies the style's current values into the
 * controls. OK writes the control values back into the same object, and Cancel closes without
 * touching it. The caller therefore sees any changes through the instance it passed in, not
 * through a return value.
 */
using System;
using System.Windows.Forms;
using Miderel.Web.Meta;

namespace Miderel.Frm.Ctrl
{
	/// <summary>
	/// 设置标题边框形式
	/// </summary>
	internal partial class FrmSetBorderType : Form
	{
		private WebModCustomStyle mWebModCustomStyle;

		/// <summary>
		/// 设置
		/// </summary>
		/// <param name="pWebModCustomStyle"></param>
		public FrmSetBorderType(WebModCustomStyle pWebModCustomStyle)
		{
			InitializeComponent();

			mWebModCustomStyle = pWebModCustomStyle;

			// NumericUpDown.Value throws if the stored value is outside the designer range of 0 to
			// 255, so out-of-range BorderWidth or BorderBottomHeight values fail here.
			numBorderWidth.Value = mWebModCustomStyle.BorderWidth;
			numBottomHeight.Value = mWebModCustomStyle.BorderBottomHeight;
			TxtBorder.Text = mWebModCustomStyle.BorderImg;
		}
		/// <summary>
		/// 取消
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// OK
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOk_Click(object sender, EventArgs e)
		{
			// The decimal casts are exact because both controls allow only whole values from 0 to
			// 255.
			mWebModCustomStyle.BorderWidth = (int)numBorderWidth.Value;
			mWebModCustomStyle.BorderBottomHeight = (int)numBottomHeight.Value;
			mWebModCustomStyle.BorderImg = TxtBorder.Text;
			Close();
		}
		/// <summary>
		/// 选择资源
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void linkSetImage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FrmChoiseRes pChoiceRes = new FrmChoiseRes("图片", false, "");
			if (pChoiceRes.ShowDialog() == DialogResult.OK)
			{
				// Only an OK result changes the text, which is stored as ID, a dot and the
				// extension: ID 12 with Ext "png" gives "12.png".
				TxtBorder.Text = pChoiceRes.SelectedRes.ID + "." + pChoiceRes.SelectedRes.Ext;
			}
		}
	}
}
