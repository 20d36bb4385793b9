/*
 * Shows a page's element structure as a tree and lets the user edit or delete elements through
 * context menus. The constructor groups the page's elements by their Parent value and builds one
 * root node per group. Top-level elements of type 4 go under a separate hidden-modules root
 * instead. A right-click selects the node and picks a menu from its ImageIndex. Each menu handler
 * reads the selected node's Tag as the element to act on. Any accepted dialog or deletion sets
 * IsEdit, which FormClosing turns into DialogResult.OK for the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Miderel.Web.Eles;
using Miderel.Web.Meta;
using Miderel.Mod;
namespace Miderel.Frm
{
	/// <summary>
	/// 页面框架结构视图
	/// </summary>
	internal partial class FrmPageFrame : Form
	{
		/// <summary>
		/// Set by every handler that changes the page and read only in FrmPageFrame_FormClosing.
		/// </summary>
		private bool IsEdit;
		private PageBase mPage;

		/// <summary>
		/// 构造
		/// </summary>
		/// <param name="pPageBase"></param>
		public FrmPageFrame(PageBase pPageBase)
		{
			InitializeComponent();

			mPage = pPageBase;
			if (pPageBase.Eles != null)
			{
				// Groups the elements by Parent value, keeping their original order within each
				// group: two elements with Parent 3 both land in one list under key 3.
				Dictionary<int, List<WebEle>> mDic = new Dictionary<int, List<WebEle>>();
				for (int i = 0; i < pPageBase.Eles.Count; i++)
				{
					WebEle pWebele = pPageBase.Eles[i];
					List<WebEle> mTempList;
					if (mDic.ContainsKey(pWebele.Parent))
					{
						mTempList = mDic[pWebele.Parent];
					}
					else
					{
						mTempList = new List<WebEle>();
						mDic[pWebele.Parent] = mTempList;
					}
					mTempList.Add(pWebele);
				}

				List<WebEle> MasterHideElement = new List<WebEle>();
				foreach (KeyValuePair<int, List<WebEle>> ptemp in mDic)
				{
					// Each group gets a root labelled with its key, so key 3 becomes "放置区(3)".
					TreeNode pTN = new TreeNode("放置区(" + ptemp.Key + ")", 7, 7);

					for (int i = 0; i < ptemp.Value.Count; i++)
					{
						// Only key 0 is filtered, and its root node is still added even when all
						// its elements were type 4 and moved out.
						if (ptemp.Key == 0 && ptemp.Value[i].Type == 4)
						{
							MasterHideElement.Add(ptemp.Value[i]);
						}
						else
						{
							ptemp.Value[i].AddToTree(pTN);
						}
					}
					TView1.Nodes.Add(pTN);
				}

				if (MasterHideElement.Count > 0)
				{
					TreeNode pTN = new TreeNode("隐藏的模块", 0, 0);
					for (int i = 0; i < MasterHideElement.Count; i++)
					{
						MasterHideElement[i].AddToTree(pTN);
					}
					TView1.Nodes.Add(pTN);
				}
			}

			TView1.ExpandAll();
		}

		/// <summary>
		/// 关闭窗口
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOk_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// 用鼠标右键取出菜单
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TView1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				TreeNode NowNode = TView1.GetNodeAt(e.X, e.Y);
				if (NowNode != null)
				{
					// Selecting the clicked node first matters because every menu handler acts on
					// TView1.SelectedNode, not on the mouse position.
					TView1.SelectedNode = NowNode;
					// Index 4 opens the module menu, 5 the pane menu, and 1, 2, 3 or 6 the
					// split-element menu; any other index shows no menu.
					if (NowNode.ImageIndex == 4)
					{
						MenuMod.Show(TView1, e.X, e.Y);
						return;
					}
					if (NowNode.ImageIndex == 5)
					{
						MenuPane.Show(TView1, e.X, e.Y);
						return;
					}
					if (NowNode.ImageIndex == 1 || NowNode.ImageIndex == 2 || NowNode.ImageIndex == 3 || NowNode.ImageIndex == 6)
					{
						MenuEle.Show(TView1, e.X, e.Y);
					}
				}
			}
		}
		/// <summary>
		/// 放置区的背景样式
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuPaneBackground_Click(object sender, EventArgs e)
		{
			if (TView1.SelectedNode != null)
			{
				FrmWebPaneBackground mPane = new Miderel.Mod.FrmWebPaneBackground((WebPane)TView1.SelectedNode.Tag);
				if (mPane.ShowDialog() == DialogResult.OK)
				{
					IsEdit = true;
				}
			}
		}
		/// <summary>
		/// 拆分元素的配置
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuEleSetting_Click(object sender, EventArgs e)
		{
			if (TView1.SelectedNode != null)
			{
				Form mForm = null;
				// The Tag is cast according to the icon index. Indexes 1 and 6 both hold a
				// ListPane but open different forms.
				if (TView1.SelectedNode.ImageIndex == 1)
				{
					mForm = new FrmSplitEleH((ListPane)TView1.SelectedNode.Tag);
				}
				else if (TView1.SelectedNode.ImageIndex == 2)
				{
					mForm = new FrmSplitEle2((SplitPane)TView1.SelectedNode.Tag);
				}
				else if (TView1.SelectedNode.ImageIndex == 3)
				{
					mForm = new FrmSplitEle3((TriSplitPane)TView1.SelectedNode.Tag);
				}
				else if (TView1.SelectedNode.ImageIndex == 6)
				{
					mForm = new FrmSplitEleV((ListPane)TView1.SelectedNode.Tag);
				}

				if (mForm != null)
				{
					if (mForm.ShowDialog() == DialogResult.OK)
					{
						// Only this handler calls UpdateEle after an accepted dialog; the other
						// edit handlers only set IsEdit.
						mPage.UpdateEle((WebEle)TView1.SelectedNode.Tag);
						IsEdit = true;
					}
				}
			}
		}
		/// <summary>
		/// 删除拆分元素
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuEleDelete_Click(object sender, EventArgs e)
		{
			if (TView1.SelectedNode != null)
			{
				WebEle pWebEle = (WebEle)TView1.SelectedNode.Tag;
				// The element is removed from the page by ID before its node is removed from the
				// tree. Declining the prompt leaves both unchanged.
				if (MessageBox.Show("将关联删除所有子元素，确认删除？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
				{
					mPage.RemoveEle(pWebEle.ID);
					IsEdit = true;
					TView1.SelectedNode.Remove();
				}
			}
		}
		/// <summary>
		/// 设置风格
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuModShell_Click(object sender, EventArgs e)
		{
			if (TView1.SelectedNode != null)
			{
				FrmSetModShell mShell = new FrmSetModShell((WebMod)TView1.SelectedNode.Tag, mPage.GetSkin());
				if (mShell.ShowDialog() == DialogResult.OK)
				{
					IsEdit = true;
				}
			}
		}
		/// <summary>
		/// 配置模块
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuModSetting_Click(object sender, EventArgs e)
		{
			if (TView1.SelectedNode != null)
			{
				Form pForm = WebModService.ModSetting((WebMod)TView1.SelectedNode.Tag);
				if (pForm != null)
				{
					if (pForm.ShowDialog() == DialogResult.OK)
					{
						IsEdit = true;
					}
				}
			}
		}
		/// <summary>
		/// 删除模块
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuModDelete_Click(object sender, EventArgs e)
		{
			if (TView1.SelectedNode != null)
			{
				WebEle pWebEle = (WebEle)TView1.SelectedNode.Tag;
				// Unlike the split-element delete, this removes the module at once with no
				// confirmation.
				mPage.RemoveEle(pWebEle.ID);
				IsEdit = true;
				TView1.SelectedNode.Remove();
			}
		}
		/// <summary>
		/// 返回设置 OK
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmPageFrame_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (IsEdit)
			{
				// If nothing was changed, DialogResult is left as it is.
				DialogResult = DialogResult.OK;
			}
		}
	}
}
