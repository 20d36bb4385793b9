/*
 * Hosts a two-pane content manager: a tree of record groups on the left and a paged list of the
 * selected group's records on the right, all fetched from and changed through RemotingWebServer.
 * Init picks the database from one of four content-type names, builds the group tree through
 * FolderTree, and reopens the group remembered in the per-user registry. Selecting a group saves
 * its path and loads the first page of 25 records. The trackbar, page buttons and the start label
 * share the paging state that LoadRecords sets. The context menus add, edit, delete, copy, cut and
 * paste records and create or delete groups, and each call is reported back through a ReturnInfo
 * result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Miderel.Web;
using Miderel.Common;
using Miderel.Common.Search;
using Miderel.Base;
using Miderel.Frm;

namespace Miderel.Ctrl
{
	//内容管理器
	internal class CtrlContentManager : System.Windows.Forms.UserControl
	{
		#region 界面设计代码
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripButton TbarUpload;
		private System.Windows.Forms.ToolStripButton TbarNews;
		private System.Windows.Forms.ToolStripButton TbarECommerce;
		private System.Windows.Forms.ToolStripButton TbarJob;
		private System.Windows.Forms.TreeView TView;
		private System.Windows.Forms.ListView Lview;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ImageList Img;
		private System.Windows.Forms.ContextMenuStrip MenuFolder;
		private System.Windows.Forms.ToolStripMenuItem MenuFolderNew;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem MenuFolderDelete;
		private System.Windows.Forms.ToolStripMenuItem MenuFolderUpload;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ContextMenuStrip MenuRecord;
		private System.Windows.Forms.ToolStripMenuItem MenuRecordAdd;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem MenuRecordEdit;
		private System.Windows.Forms.ToolStripMenuItem MenuRecordDelete;
		private System.Windows.Forms.ToolStripButton TbarPreViewPage;
		private System.Windows.Forms.ToolStripButton TbarNextPage;
		private System.Windows.Forms.ToolStripLabel TbarTracker;
		private System.Windows.Forms.ToolStripLabel TbarCurrentValue;
		private System.Windows.Forms.TrackBar tBarView;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		private System.Windows.Forms.ToolStripLabel TbarTotalCount;
		private System.Windows.Forms.ImageList img3;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.ToolStripButton TbarSandDInfo;
		private ToolStripMenuItem MenuRecordCopy;
		private ToolStripMenuItem MenuRecordCut;
		private ToolStripMenuItem MenuRecordPaste;
		private ToolStripSeparator toolStripMenuItem4;
		private System.ComponentModel.IContainer components;
		#endregion

		/// <summary>
		/// Database identifier chosen by Init; every server call in this control passes it.
		/// </summary>
		private int mCurDbID;
		private FolderTree mFolderTree;
		/// <summary>
		/// Group path the copied or cut record came from; paste compares it with the target group.
		/// </summary>
		private string mOldPath;
		/// <summary>
		/// Record picked by copy or cut; paste is enabled only while it is not null.
		/// </summary>
		private ListViewItem mCurItem;
		/// <summary>
		/// Tells paste whether to move the record (cut) or add it to another group as well (copy).
		/// </summary>
		private bool mIsCut = false;		
		/// <summary>
		/// Last opened group path for the current database, read from the registry in Init.
		/// </summary>
		private string mCurPath = "";

		public CtrlContentManager()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();			
		}

		/// <summary>
		/// An unrecognised name matches no branch, so lArray stays null and mCurDbID keeps its
		/// previous value.
		/// </summary>
		public void Init(string pmContentType)
		{			
			IdName[] lArray = null;
			TView.Nodes.Clear();
			// The root uses image index 1; the folder menu and folder delete use this index to
			// recognise the root and refuse to delete it.
			TreeNode mTNodeRoot = new TreeNode(@"我的" + pmContentType, 1, 1);
			TView.Nodes.Add(mTNodeRoot);
			if (pmContentType == "新闻资讯")
			{
				lArray = RemotingWebServer.GetGroupList(SysDbDefines.资讯库标识);
				mCurDbID = SysDbDefines.资讯库标识;
			}
			else if (pmContentType == "产品信息")
			{
				lArray = RemotingWebServer.GetGroupList(SysDbDefines.产品库标识);
				mCurDbID = SysDbDefines.产品库标识;
			}
			else if (pmContentType == "招聘信息")
			{
				lArray = RemotingWebServer.GetGroupList(SysDbDefines.招聘库标识);
				mCurDbID = SysDbDefines.招聘库标识;
			}
			else if (pmContentType == "供求信息")
			{
				lArray = RemotingWebServer.GetGroupList(SysDbDefines.供求库标识);
				mCurDbID = SysDbDefines.供求库标识;
			}

			// The last opened category is remembered separately for each database.
			mCurPath = Application.UserAppDataRegistry.GetValue("CurContentPath_" + mCurDbID.ToString(), "").ToString();
			mFolderTree = new FolderTree(lArray);
			mFolderTree.Text = mTNodeRoot.Text;
			mFolderTree.ToTree(mTNodeRoot, 0);
			TView.ExpandAll();
			// Setting SelectedNode raises AfterSelect, which loads the records; if the saved path
			// no longer opens a node, the root is selected instead.
			TView.SelectedNode = mFolderTree.Open(mCurPath);
			if (TView.SelectedNode == null)
			{
				TView.SelectedNode = mTNodeRoot;
			}
		}

		private void TbarNews_Click(object sender, System.EventArgs e)
		{
			Init("新闻资讯");
		}

		private void TbarECommerce_Click(object sender, System.EventArgs e)
		{
			Init("产品信息");
		}

		private void TbarJob_Click(object sender, System.EventArgs e)
		{
			Init("招聘信息");
		}

		
		private void TView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Every tree node's Tag must hold a FolderNode, as FolderTree.ToTree and MenuFolderNew
			// set it; the cast fails otherwise.
			FolderNode mFNode = (FolderNode)e.Node.Tag;
			Lview.Items.Clear(); 
			if (mFNode.Path != null)
			{
				// Writing the path here lets the next Init for this database reopen the same
				// group.
				Application.UserAppDataRegistry.SetValue("CurContentPath_" + mCurDbID.ToString(), mFNode.Path);	
			}			
			LoadRecords(0);
		}

		/// <summary>
		/// Loads one page of up to 25 records starting at pStart, then syncs the node caption, the
		/// total label, the start label and the trackbar; a null reply leaves the list empty and
		/// the total at "0".
		/// </summary>
		private void LoadRecords(int pStart)
		{
			if (TView.SelectedNode != null)
			{
				FolderNode xF = (FolderNode)TView.SelectedNode.Tag;
				Lview.Items.Clear();
				TbarTotalCount.Text ="0";
				CRecord4WebPage lRecord = RemotingWebServer.GetRecordBySiteGroup(mCurDbID, xF.Path,pStart,25);
				if (lRecord != null)
				{
					TView.SelectedNode.Text = xF.Text + "(" + lRecord.Total + ")";
					TbarTotalCount.Text= lRecord.Total.ToString();
					TbarCurrentValue.Text=lRecord.Start.ToString();
					// The trackbar range is the record count, so its value is a record offset, not
					// a page number.
					tBarView.Maximum = lRecord.Total;
					// Clamps the slider to the returned start: with Total 30 and Start 50 the
					// value becomes 30, and a negative start such as -1 puts it at Minimum.
					if (lRecord.Start < tBarView.Minimum)
					{
						tBarView.Value =tBarView.Minimum;
					}
					else if (lRecord.Start < tBarView.Maximum)
					{
						tBarView.Value = lRecord.Start;
					}
					else
					{
						tBarView.Value = tBarView.Maximum;
					}
					
					if (lRecord.RecordList != null && lRecord.RecordList.Length > 0)
					{
						for (int i=0;i<lRecord.RecordList.Length;i++)
						{
							// The Tag keeps the whole record object, which edit, delete, copy and
							// paste later cast back to CRecord4Web.
							ListViewItem lItem = new ListViewItem(lRecord.RecordList[i].Title, 0);
							lItem.SubItems.Add(xF.Text);
							lItem.SubItems.Add(lRecord.RecordList[i].LastModifyDt.ToString("yyyy-MM-dd HH:mm:ss"));
							lItem.Tag = lRecord.RecordList[i];
							Lview.Items.Add(lItem);
						}
					}
				}
			}
		}

		private void TView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				TreeNode t = TView.GetNodeAt(e.X, e.Y);
				if (t != null)
				{
					// A right-click selects the node under the cursor first, so AfterSelect
					// reloads its records before the menu appears.
					TView.SelectedNode = t;
					MenuFolderDelete.Enabled = t.SelectedImageIndex != 1;
					MenuFolderNew.Enabled = true;
					MenuFolderUpload.Enabled = true;
				}
				else
				{
					MenuFolderDelete.Enabled = false;
					MenuFolderNew.Enabled =  false;
					MenuFolderUpload.Enabled =  false;
				}
				MenuFolder.Show(TView,e.X, e.Y);	
			}
		}

		//新建目录
		private void MenuFolderNew_Click(object sender, System.EventArgs e)
		{
			if (TView.SelectedNode != null)
			{
				FolderNode f =(FolderNode)TView.SelectedNode.Tag;
				// The dialog creates the new tree node and returns it as SelectNode; the code
				// below attaches a FolderNode built from the parent's path and the dialog's text.
				FrmNewCatalog lFrm = new FrmNewCatalog(TView, TView.SelectedNode,0);
				if (lFrm.ShowDialog() == DialogResult.OK)
				{
					FolderNode lFNode = new FolderNode(f.Path, lFrm.SelectNode.Text);
					lFrm.SelectNode.Tag = lFNode;
					lFNode.TNode = lFrm.SelectNode;
					// Registers the node by path in FolderTree.All so later lookups such as Open
					// can find it without a rebuild.
					mFolderTree.All[lFNode.Path]= lFNode;						
					f.Nodes.Add(lFNode);
					lFrm.SelectNode.Text = lFNode.Text + "(0)";
					lFrm.SelectNode.EnsureVisible();					
				}
			}
		}

		//删除目录
		private void MenuFolderDelete_Click(object sender, System.EventArgs e)
		{
			if (TView.SelectedNode.ImageIndex == 1)
			{
				return;
			}
			FolderNode f =(FolderNode)TView.SelectedNode.Tag;
			// Only leaf groups can be deleted; the user must remove subgroups first.
			if (f.Nodes.Count > 0 )
			{
				System.Windows.Forms.MessageBox.Show("请先删除下级目录，然后重试！");
				return;
			}
			// Confirmation is asked only when the group holds records; tBarView.Maximum is its
			// record count.
			if (tBarView.Maximum == 0 || System.Windows.Forms.MessageBox.Show("当前分组包含数据记录，您确认要删除吗?", "删除确认", 
				System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question ) == System.Windows.Forms.DialogResult.Yes)
			{
				// The local tree and FolderTree are changed only after the server reports success,
				// so a failed delete leaves both intact.
				ReturnInfo lMsg = RemotingWebServer.DeleteRecordGroup(mCurDbID,f.Path);
				if (lMsg.Result)
				{
					mFolderTree.Remove(f);
					TView.SelectedNode.Remove();
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(lMsg.Info);
				}
			}
		}

		private void TbarUpload_Click(object sender, System.EventArgs e)
		{
			AddRecord(null);
		}

		private void MenuFolderUpload_Click(object sender, System.EventArgs e)
		{
			AddRecord(null);
		}

		private void MenuRecordAdd_Click(object sender, System.EventArgs e)
		{
			AddRecord(null);
		}

		/// <summary>
		/// A null pItem opens the matching editor for a new record in the selected group; a
		/// non-null item opens it for editing that record.
		/// </summary>
		private void AddRecord(ListViewItem pItem)
		{
			if (TView.SelectedNode != null)
			{
				FolderNode f =(FolderNode)TView.SelectedNode.Tag;
				Form xForm=null;
				if (SysDbDefines.资讯库标识 == mCurDbID)
				{
					xForm= new Ctrl.Editor.FrmRecordNews(f.Path, pItem);
				}
				else if (SysDbDefines.产品库标识 == mCurDbID)
				{
					xForm= new Ctrl.Editor.FrmRecordProduct(f.Path, pItem);
				}
				else if (SysDbDefines.招聘库标识 == mCurDbID)
				{
					xForm= new Ctrl.Editor.FrmRecordJob(f.Path, pItem);
				}
				else if (SysDbDefines.供求库标识 == mCurDbID)
				{
					xForm = new Ctrl.Editor.FrmRecordSdInfo(f.Path, pItem);
				}
				if (xForm != null)
				{
					// The list is reloaded only for a new record; edits leave the list rows as
					// they were.
					if( xForm.ShowDialog() == DialogResult.OK  && pItem == null)
					{
						LoadRecords(-1);
					}
				}
			}
		}

		private void Lview_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (Lview.SelectedItems.Count > 0)
			{
				AddRecord(Lview.SelectedItems[0]);
			}
		}

		private void MenuRecordEdit_Click(object sender, System.EventArgs e)
		{
			if (Lview.SelectedItems.Count > 0)
			{
				AddRecord(Lview.SelectedItems[0]);
			}
		}

		private void MenuRecordDelete_Click(object sender, System.EventArgs e)
		{
			if (TView.SelectedNode != null)
			{
				FolderNode f = (FolderNode)TView.SelectedNode.Tag;
				if (Lview.SelectedItems.Count > 0)
				{
					ListViewItem lItem = Lview.SelectedItems[0];
					CRecord4Web lRecord = (CRecord4Web)lItem.Tag;
					if (System.Windows.Forms.MessageBox.Show("您确认要删除吗?", "删除确认", 
						System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question ) == System.Windows.Forms.DialogResult.Yes)
					{
						ReturnInfo lMsg = RemotingWebServer.DeleteRecord(mCurDbID, lRecord.ID, f.Path);
						if (lMsg.Result)
						{
							lItem.Remove();
							// Keeps the trackbar maximum equal to the record count so the node
							// caption and page buttons stay consistent without a reload.
							tBarView.Maximum = tBarView.Maximum - 1;
							TView.SelectedNode.Text = f.Text + "(" + tBarView.Maximum + ")";
						}
						else
						{
							System.Windows.Forms.MessageBox.Show(lMsg.Info);
						}
					}
				}
			}
		}
		private void Lview_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				ListViewItem t = Lview.GetItemAt(e.X, e.Y);
				if (t != null)
				{
					t.Selected = true;
					MenuRecordDelete.Enabled = true;
					MenuRecordEdit.Enabled = true;
					MenuRecordCopy.Enabled = true;
					MenuRecordCut.Enabled = true;
				}
				else
				{
					MenuRecordEdit.Enabled = false;
					MenuRecordDelete.Enabled = false;
					MenuRecordCopy.Enabled = false;
					MenuRecordCut.Enabled = false;
				}
				// Paste is offered even when no row is under the cursor, since it targets the
				// selected group, not a row.
				MenuRecordPaste.Enabled = mCurItem != null;
				// The menu's Tag holds the row that was clicked, or null when empty space was
				// clicked.
				MenuRecord.Tag = t;
				MenuRecord.Show(Lview,e.X, e.Y);	
			}
		}

		private void tBarView_Scroll(object sender, System.EventArgs e)
		{
			// Dragging only updates the start label; records are fetched once the mouse is
			// released.
			TbarCurrentValue.Text = tBarView.Value.ToString();
		}

		private void tBarView_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			LoadRecords(tBarView.Value);
		}

		private void TbarPreViewPage_Click(object sender, System.EventArgs e)
		{
			// The start label is the paging cursor, set by LoadRecords and by the trackbar.
			int start = int.Parse(TbarCurrentValue.Text) ;
			// Steps back one page of 25 and stops at 0: start 60 gives 35, start 20 gives 0.
			if (start > 25)
			{
				start -= 25;
			}
			else
			{
				start = 0;
			}
			LoadRecords(start);
		}

		private void TbarNextPage_Click(object sender, System.EventArgs e)
		{
			// With Total 60 and start 25, end is 61 and 36 > 25, so the next page starts at 50; at
			// start 50 only 11 remain and the same page is reloaded.
			int end = tBarView.Maximum + 1;
			int start = int.Parse(TbarCurrentValue.Text) ;
			if (end - start > 25)
			{
				start += 25;
			}
			LoadRecords(start);
		}

		private void TbarSandDInfo_Click(object sender, System.EventArgs e)
		{
			Init("供求信息");
		}

		private void MenuRecordCopy_Click(object sender, System.EventArgs e)
		{
			if(TView.SelectedNode != null)
			{
				FolderNode f = (FolderNode)TView.SelectedNode.Tag;
				if (Lview.SelectedItems.Count > 0)
				{
					// Only the reference and source path are kept; nothing reaches the server
					// until paste.
					mCurItem = Lview.SelectedItems[0];
					mOldPath = f.Path;
					mIsCut =false;
				}
			}
		}

		private void MenuRecordCut_Click(object sender, System.EventArgs e)
		{
			if(TView.SelectedNode != null)
			{
				FolderNode f  = (FolderNode)TView.SelectedNode.Tag;
				if (Lview.SelectedItems.Count > 0)
				{
					mCurItem = Lview.SelectedItems[0];
					mOldPath = f.Path;
					mIsCut =true;
				}
			}
		}

		private void MenuRecordPaste_Click(object sender, System.EventArgs e)
		{
			if (TView.SelectedNode != null && mCurItem != null)
			{
				FolderNode f = (FolderNode)TView.SelectedNode.Tag;
				// Pasting into the group the record came from does nothing.
				if (mOldPath != f.Path)
				{
					if (mIsCut)
					{
						CRecord4Web lRecord = (CRecord4Web)mCurItem.Tag;
						ReturnInfo lMsg = RemotingWebServer.MoveRecordGroup(mCurDbID,lRecord.ID,mOldPath, f.Path);
						if (lMsg.Result)
						{
							// After a move the source copy is gone, so the clipboard is cleared
							// and paste turns disabled.
							mOldPath = null;
							mCurItem = null;
							LoadRecords(0);
						}
						else
						{
							MessageBox.Show(lMsg.Info);
						}
					}
					else
					{
						CRecord4Web lRecord = (CRecord4Web)mCurItem.Tag;
						// A copy keeps mCurItem and mOldPath, so the same record can be pasted
						// into several other groups.
						ReturnInfo lMsg = RemotingWebServer.AddRecordToGroup(mCurDbID,lRecord.ID,f.Path);
						if (lMsg.Result)
						{
							LoadRecords(0);
						}
						else
						{
							MessageBox.Show(lMsg.Info);
						}
					}
				}
			}
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Disposes the designer container, which owns both image lists and both context menus,
		/// then the base control.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the layout and wires every event handler; Img holds the folder image at index 0
		/// and the root image at index 1, matching the indices checked by the folder menu code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlContentManager));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.TbarNews = new System.Windows.Forms.ToolStripButton();
			this.TbarECommerce = new System.Windows.Forms.ToolStripButton();
			this.TbarJob = new System.Windows.Forms.ToolStripButton();
			this.TbarSandDInfo = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.TbarPreViewPage = new System.Windows.Forms.ToolStripButton();
			this.TbarNextPage = new System.Windows.Forms.ToolStripButton();
			this.TbarTracker = new System.Windows.Forms.ToolStripLabel();
			this.TbarCurrentValue = new System.Windows.Forms.ToolStripLabel();
			this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.TbarTotalCount = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.TbarUpload = new System.Windows.Forms.ToolStripButton();
			this.TView = new System.Windows.Forms.TreeView();
			this.Img = new System.Windows.Forms.ImageList(this.components);
			this.Lview = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.img3 = new System.Windows.Forms.ImageList(this.components);
			this.MenuFolder = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuFolderUpload = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuFolderNew = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuFolderDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuRecord = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuRecordAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuRecordEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuRecordDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.tBarView = new System.Windows.Forms.TrackBar();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.MenuRecordCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuRecordCut = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuRecordPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStrip1.SuspendLayout();
			this.MenuFolder.SuspendLayout();
			this.MenuRecord.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tBarView)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TbarNews,
            this.TbarECommerce,
            this.TbarJob,
            this.TbarSandDInfo,
            this.toolStripSeparator1,
            this.TbarPreViewPage,
            this.TbarNextPage,
            this.TbarTracker,
            this.TbarCurrentValue,
            this.toolStripLabel3,
            this.TbarTotalCount,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.TbarUpload});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(873, 28);
			this.toolStrip1.TabIndex = 37;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// TbarNews
			// 
			this.TbarNews.Image = ((System.Drawing.Image)(resources.GetObject("TbarNews.Image")));
			this.TbarNews.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TbarNews.ImageTransparentColor = System.Drawing.Color.White;
			this.TbarNews.Name = "TbarNews";
			this.TbarNews.Size = new System.Drawing.Size(76, 25);
			this.TbarNews.Text = "新闻资讯";
			this.TbarNews.ToolTipText = "管理本公司的新闻资讯";
			this.TbarNews.Click += new System.EventHandler(this.TbarNews_Click);
			// 
			// TbarECommerce
			// 
			this.TbarECommerce.Image = ((System.Drawing.Image)(resources.GetObject("TbarECommerce.Image")));
			this.TbarECommerce.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TbarECommerce.ImageTransparentColor = System.Drawing.Color.White;
			this.TbarECommerce.Name = "TbarECommerce";
			this.TbarECommerce.Size = new System.Drawing.Size(76, 25);
			this.TbarECommerce.Text = "产品信息";
			this.TbarECommerce.ToolTipText = "管理本公司的产品";
			this.TbarECommerce.Click += new System.EventHandler(this.TbarECommerce_Click);
			// 
			// TbarJob
			// 
			this.TbarJob.Image = ((System.Drawing.Image)(resources.GetObject("TbarJob.Image")));
			this.TbarJob.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TbarJob.ImageTransparentColor = System.Drawing.Color.White;
			this.TbarJob.Name = "TbarJob";
			this.TbarJob.Size = new System.Drawing.Size(76, 25);
			this.TbarJob.Text = "求才招聘";
			this.TbarJob.ToolTipText = "管理本公司的招聘信息";
			this.TbarJob.Click += new System.EventHandler(this.TbarJob_Click);
			// 
			// TbarSandDInfo
			// 
			this.TbarSandDInfo.Image = ((System.Drawing.Image)(resources.GetObject("TbarSandDInfo.Image")));
			this.TbarSandDInfo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TbarSandDInfo.ImageTransparentColor = System.Drawing.Color.White;
			this.TbarSandDInfo.Name = "TbarSandDInfo";
			this.TbarSandDInfo.Size = new System.Drawing.Size(76, 25);
			this.TbarSandDInfo.Text = "供求信息";
			this.TbarSandDInfo.ToolTipText = "管理本公司的供求信息！";
			this.TbarSandDInfo.Click += new System.EventHandler(this.TbarSandDInfo_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
			// 
			// TbarPreViewPage
			// 
			this.TbarPreViewPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TbarPreViewPage.Image = ((System.Drawing.Image)(resources.GetObject("TbarPreViewPage.Image")));
			this.TbarPreViewPage.ImageTransparentColor = System.Drawing.Color.White;
			this.TbarPreViewPage.Name = "TbarPreViewPage";
			this.TbarPreViewPage.Size = new System.Drawing.Size(23, 25);
			this.TbarPreViewPage.Text = "上一页";
			this.TbarPreViewPage.Click += new System.EventHandler(this.TbarPreViewPage_Click);
			// 
			// TbarNextPage
			// 
			this.TbarNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TbarNextPage.Image = ((System.Drawing.Image)(resources.GetObject("TbarNextPage.Image")));
			this.TbarNextPage.ImageTransparentColor = System.Drawing.Color.White;
			this.TbarNextPage.Name = "TbarNextPage";
			this.TbarNextPage.Size = new System.Drawing.Size(23, 25);
			this.TbarNextPage.Text = "下一页";
			this.TbarNextPage.Click += new System.EventHandler(this.TbarNextPage_Click);
			// 
			// TbarTracker
			// 
			this.TbarTracker.AutoSize = false;
			this.TbarTracker.BackColor = System.Drawing.Color.White;
			this.TbarTracker.Name = "TbarTracker";
			this.TbarTracker.Size = new System.Drawing.Size(200, 25);
			// 
			// TbarCurrentValue
			// 
			this.TbarCurrentValue.AutoToolTip = true;
			this.TbarCurrentValue.ForeColor = System.Drawing.Color.Blue;
			this.TbarCurrentValue.Name = "TbarCurrentValue";
			this.TbarCurrentValue.Size = new System.Drawing.Size(15, 25);
			this.TbarCurrentValue.Text = "0";
			this.TbarCurrentValue.ToolTipText = "当前起始记录";
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new System.Drawing.Size(13, 25);
			this.toolStripLabel3.Text = "/";
			// 
			// TbarTotalCount
			// 
			this.TbarTotalCount.Name = "TbarTotalCount";
			this.TbarTotalCount.Size = new System.Drawing.Size(15, 25);
			this.TbarTotalCount.Text = "0";
			this.TbarTotalCount.ToolTipText = "记录总数";
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(0, 25);
			// 
			// TbarUpload
			// 
			this.TbarUpload.Image = ((System.Drawing.Image)(resources.GetObject("TbarUpload.Image")));
			this.TbarUpload.ImageTransparentColor = System.Drawing.Color.White;
			this.TbarUpload.Name = "TbarUpload";
			this.TbarUpload.Size = new System.Drawing.Size(52, 25);
			this.TbarUpload.Text = "添加";
			this.TbarUpload.ToolTipText = "添加新内容";
			this.TbarUpload.Click += new System.EventHandler(this.TbarUpload_Click);
			// 
			// TView
			// 
			this.TView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TView.FullRowSelect = true;
			this.TView.HideSelection = false;
			this.TView.ImageIndex = 0;
			this.TView.ImageList = this.Img;
			this.TView.ItemHeight = 18;
			this.TView.Location = new System.Drawing.Point(0, 0);
			this.TView.Name = "TView";
			this.TView.SelectedImageIndex = 0;
			this.TView.ShowNodeToolTips = true;
			this.TView.Size = new System.Drawing.Size(178, 517);
			this.TView.TabIndex = 13;
			this.TView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TView_AfterSelect);
			this.TView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TView_MouseDown);
			// 
			// Img
			// 
			this.Img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Img.ImageStream")));
			this.Img.TransparentColor = System.Drawing.Color.Transparent;
			this.Img.Images.SetKeyName(0, "文件夹");
			this.Img.Images.SetKeyName(1, "web");
			// 
			// Lview
			// 
			this.Lview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader4});
			this.Lview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lview.FullRowSelect = true;
			this.Lview.GridLines = true;
			this.Lview.HideSelection = false;
			this.Lview.Location = new System.Drawing.Point(0, 0);
			this.Lview.MultiSelect = false;
			this.Lview.Name = "Lview";
			this.Lview.Size = new System.Drawing.Size(691, 517);
			this.Lview.SmallImageList = this.img3;
			this.Lview.TabIndex = 0;
			this.Lview.UseCompatibleStateImageBehavior = false;
			this.Lview.View = System.Windows.Forms.View.Details;
			this.Lview.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Lview_MouseDoubleClick);
			this.Lview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Lview_MouseDown);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "标题";
			this.columnHeader1.Width = 320;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "所属分组";
			this.columnHeader2.Width = 120;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "更新日期";
			this.columnHeader4.Width = 180;
			// 
			// img3
			// 
			this.img3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img3.ImageStream")));
			this.img3.TransparentColor = System.Drawing.Color.White;
			this.img3.Images.SetKeyName(0, "GoTe.png");
			// 
			// MenuFolder
			// 
			this.MenuFolder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFolderUpload,
            this.toolStripMenuItem1,
            this.MenuFolderNew,
            this.toolStripMenuItem2,
            this.MenuFolderDelete});
			this.MenuFolder.Name = "Menu1";
			this.MenuFolder.Size = new System.Drawing.Size(143, 82);
			// 
			// MenuFolderUpload
			// 
			this.MenuFolderUpload.Name = "MenuFolderUpload";
			this.MenuFolderUpload.Size = new System.Drawing.Size(142, 22);
			this.MenuFolderUpload.Text = "添加记录(&U)";
			this.MenuFolderUpload.Click += new System.EventHandler(this.MenuFolderUpload_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(139, 6);
			// 
			// MenuFolderNew
			// 
			this.MenuFolderNew.Name = "MenuFolderNew";
			this.MenuFolderNew.Size = new System.Drawing.Size(142, 22);
			this.MenuFolderNew.Text = "新建分组(&N)";
			this.MenuFolderNew.Click += new System.EventHandler(this.MenuFolderNew_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(139, 6);
			// 
			// MenuFolderDelete
			// 
			this.MenuFolderDelete.Name = "MenuFolderDelete";
			this.MenuFolderDelete.Size = new System.Drawing.Size(142, 22);
			this.MenuFolderDelete.Text = "删除(&D)";
			this.MenuFolderDelete.Click += new System.EventHandler(this.MenuFolderDelete_Click);
			// 
			// MenuRecord
			// 
			this.MenuRecord.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuRecordAdd,
            this.MenuRecordEdit,
            this.toolStripSeparator2,
            this.MenuRecordCopy,
            this.MenuRecordCut,
            this.MenuRecordPaste,
            this.toolStripMenuItem4,
            this.MenuRecordDelete});
			this.MenuRecord.Name = "Menu1";
			this.MenuRecord.Size = new System.Drawing.Size(153, 170);
			// 
			// MenuRecordAdd
			// 
			this.MenuRecordAdd.Name = "MenuRecordAdd";
			this.MenuRecordAdd.Size = new System.Drawing.Size(152, 22);
			this.MenuRecordAdd.Text = "添加(&A)";
			this.MenuRecordAdd.Click += new System.EventHandler(this.MenuRecordAdd_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
			// 
			// MenuRecordEdit
			// 
			this.MenuRecordEdit.Name = "MenuRecordEdit";
			this.MenuRecordEdit.Size = new System.Drawing.Size(152, 22);
			this.MenuRecordEdit.Text = "编辑(&O)";
			this.MenuRecordEdit.Click += new System.EventHandler(this.MenuRecordEdit_Click);
			// 
			// MenuRecordDelete
			// 
			this.MenuRecordDelete.Name = "MenuRecordDelete";
			this.MenuRecordDelete.Size = new System.Drawing.Size(152, 22);
			this.MenuRecordDelete.Text = "删除(&D)";
			this.MenuRecordDelete.Click += new System.EventHandler(this.MenuRecordDelete_Click);
			// 
			// tBarView
			// 
			this.tBarView.AutoSize = false;
			this.tBarView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.tBarView.Location = new System.Drawing.Point(374, 4);
			this.tBarView.Maximum = 0;
			this.tBarView.Name = "tBarView";
			this.tBarView.Size = new System.Drawing.Size(176, 21);
			this.tBarView.TabIndex = 40;
			this.tBarView.TickStyle = System.Windows.Forms.TickStyle.None;
			this.tBarView.Scroll += new System.EventHandler(this.tBarView_Scroll);
			this.tBarView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tBarView_MouseUp);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer2.Location = new System.Drawing.Point(0, 28);
			this.splitContainer2.Name = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.TView);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.Lview);
			this.splitContainer2.Size = new System.Drawing.Size(873, 517);
			this.splitContainer2.SplitterDistance = 178;
			this.splitContainer2.TabIndex = 41;
			// 
			// MenuRecordCopy
			// 
			this.MenuRecordCopy.Name = "MenuRecordCopy";
			this.MenuRecordCopy.Size = new System.Drawing.Size(152, 22);
			this.MenuRecordCopy.Text = "复制";
			this.MenuRecordCopy.Click += new System.EventHandler(this.MenuRecordCopy_Click);
			// 
			// MenuRecordCut
			// 
			this.MenuRecordCut.Name = "MenuRecordCut";
			this.MenuRecordCut.Size = new System.Drawing.Size(152, 22);
			this.MenuRecordCut.Text = "剪切";
			this.MenuRecordCut.Click += new System.EventHandler(this.MenuRecordCut_Click);
			// 
			// MenuRecordPaste
			// 
			this.MenuRecordPaste.Name = "MenuRecordPaste";
			this.MenuRecordPaste.Size = new System.Drawing.Size(152, 22);
			this.MenuRecordPaste.Text = "粘贴";
			this.MenuRecordPaste.Click += new System.EventHandler(this.MenuRecordPaste_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(149, 6);
			// 
			// CtrlContentManager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer2);
			this.Controls.Add(this.tBarView);
			this.Controls.Add(this.toolStrip1);
			this.Name = "CtrlContentManager";
			this.Size = new System.Drawing.Size(873, 545);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.MenuFolder.ResumeLayout(false);
			this.MenuRecord.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tBarView)).EndInit();
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion	
	}
}
