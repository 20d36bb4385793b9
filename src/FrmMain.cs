using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web;
using Miderel.Web;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting;
using Miderel.Ctrl;


namespace Miderel
{
	/// <summary>
	/// The main window: each toolbar button lazily builds one full-size panel inside PanelBase, and
	/// ShowContrl then shows that panel and hides the others, so each panel keeps its state between
	/// clicks.
	/// </summary>
	internal class FrmMain : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.ImageList Img;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton TarExit;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton TbarComment;
        private System.Windows.Forms.ToolStripButton TbarDiscuss;
        private System.Windows.Forms.ToolStripButton TbarMySite;
        private System.Windows.Forms.ToolStripButton TbarSiteResManager;
        private System.Windows.Forms.Panel PanelBase;
        private System.Windows.Forms.ToolStripButton TbarContentManeger;
        private System.Windows.Forms.ToolStripButton TbarOwnerInfo;
        /// <summary>
        /// Each panel field stays null until its button is first clicked. After a load that
        /// succeeds, the same instance is reused for the life of the form.
        /// </summary>
        private CtrlExporer mCtrlExporer = null;
        private CtrlSiteRes mCtrlSiteRes = null;
        private CtrlContentManager mCtrlContentManager = null;
        private CtrlUserManager mCtrlUserManager = null;

		/// <summary>
		/// Panels added to PanelBase belong to the form's control tree, so base.Dispose disposes
		/// them along with the toolbar.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        /// <summary>
        /// PanelBase is added before toolStrip1, so the toolbar docks first and takes the top 36
        /// pixels, and the Fill panel gets the rest. If the two Add calls were swapped, the panel
        /// would sit under the toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.Img = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TbarMySite = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TbarSiteResManager = new System.Windows.Forms.ToolStripButton();
            this.TbarContentManeger = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TarExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.TbarComment = new System.Windows.Forms.ToolStripButton();
            this.TbarDiscuss = new System.Windows.Forms.ToolStripButton();
            this.PanelBase = new System.Windows.Forms.Panel();
            this.TbarOwnerInfo = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Img
            // 
            this.Img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Img.ImageStream")));
            this.Img.TransparentColor = System.Drawing.Color.Transparent;
            this.Img.Images.SetKeyName(0, "Web.png");
            this.Img.Images.SetKeyName(1, "profile.gif");
            this.Img.Images.SetKeyName(2, "");
            this.Img.Images.SetKeyName(3, "users_1.ico");
            this.Img.Images.SetKeyName(4, "user_1.ico");
            this.Img.Images.SetKeyName(5, "userlist.gif");
            this.Img.Images.SetKeyName(6, "");
            this.Img.Images.SetKeyName(7, "Flag_greenHS.png");
            this.Img.Images.SetKeyName(8, "NOTE16.ICO");
            this.Img.Images.SetKeyName(9, "BreakpointHS.png");
            this.Img.Images.SetKeyName(10, "HANDSHAK.ICO");
            this.Img.Images.SetKeyName(11, "HOUSE.ICO");
            this.Img.Images.SetKeyName(12, "finance.gif");
            this.Img.Images.SetKeyName(13, "");
            this.Img.Images.SetKeyName(14, "FormulaEvaluatorHS.png");
            this.Img.Images.SetKeyName(15, "PieChartHS.png");
            this.Img.Images.SetKeyName(16, "1向前定位161.bmp");
            this.Img.Images.SetKeyName(17, "GRAPH07.ICO");
            this.Img.Images.SetKeyName(18, "performance.ico");
            this.Img.Images.SetKeyName(19, "属性.ico");
            this.Img.Images.SetKeyName(20, "14_1.ico");
            this.Img.Images.SetKeyName(21, "");
            this.Img.Images.SetKeyName(22, "");
            this.Img.Images.SetKeyName(23, "");
            this.Img.Images.SetKeyName(24, "OPENFOLD.ICO");
            this.Img.Images.SetKeyName(25, "");
            this.Img.Images.SetKeyName(26, "Book_angleHS.png");
            this.Img.Images.SetKeyName(27, "Book_openHS.png");
            this.Img.Images.SetKeyName(28, "DialHS.png");
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TbarMySite,
            this.toolStripSeparator3,
            this.TbarOwnerInfo,
            this.TbarSiteResManager,
            this.TbarContentManeger,
            this.toolStripSeparator2,
            this.TarExit,
            this.toolStripLabel1,
            this.TbarComment,
            this.TbarDiscuss});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(748, 36);
            this.toolStrip1.TabIndex = 33;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TbarMySite
            // 
            this.TbarMySite.Image = ((System.Drawing.Image)(resources.GetObject("TbarMySite.Image")));
            this.TbarMySite.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TbarMySite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarMySite.Name = "TbarMySite";
            this.TbarMySite.Size = new System.Drawing.Size(76, 33);
            this.TbarMySite.Text = "网站建设";
            this.TbarMySite.ToolTipText = "快速搭建企业网站，该服务为收费服务！";
            this.TbarMySite.Click += new System.EventHandler(this.TbarMySite_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 36);
            // 
            // TbarSiteResManager
            // 
            this.TbarSiteResManager.Image = ((System.Drawing.Image)(resources.GetObject("TbarSiteResManager.Image")));
            this.TbarSiteResManager.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TbarSiteResManager.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarSiteResManager.Name = "TbarSiteResManager";
            this.TbarSiteResManager.Size = new System.Drawing.Size(76, 33);
            this.TbarSiteResManager.Text = "我的资源";
            this.TbarSiteResManager.ToolTipText = "管理我的资源(图片、Flash、影片、文件)";
            this.TbarSiteResManager.Click += new System.EventHandler(this.TbarSiteRes_Click);
            // 
            // TbarContentManeger
            // 
            this.TbarContentManeger.Image = ((System.Drawing.Image)(resources.GetObject("TbarContentManeger.Image")));
            this.TbarContentManeger.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TbarContentManeger.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarContentManeger.Name = "TbarContentManeger";
            this.TbarContentManeger.Size = new System.Drawing.Size(76, 33);
            this.TbarContentManeger.Text = "内容管理";
            this.TbarContentManeger.ToolTipText = "管理新闻资讯、产品信息、供求信息、招聘信息";
            this.TbarContentManeger.Click += new System.EventHandler(this.TbarContentManeger_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 36);
            // 
            // TarExit
            // 
            this.TarExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TarExit.Image = ((System.Drawing.Image)(resources.GetObject("TarExit.Image")));
            this.TarExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TarExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TarExit.Name = "TarExit";
            this.TarExit.Size = new System.Drawing.Size(52, 33);
            this.TarExit.Text = "退出";
            this.TarExit.ToolTipText = "退出本系统";
            this.TarExit.Click += new System.EventHandler(this.TarExit_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 33);
            // 
            // TbarComment
            // 
            this.TbarComment.Image = ((System.Drawing.Image)(resources.GetObject("TbarComment.Image")));
            this.TbarComment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TbarComment.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarComment.Name = "TbarComment";
            this.TbarComment.Size = new System.Drawing.Size(76, 33);
            this.TbarComment.Text = "留言管理";
            this.TbarComment.ToolTipText = "网站留言管理";
            this.TbarComment.Click += new System.EventHandler(this.TbarComment_Click);
            // 
            // TbarDiscuss
            // 
            this.TbarDiscuss.Image = ((System.Drawing.Image)(resources.GetObject("TbarDiscuss.Image")));
            this.TbarDiscuss.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TbarDiscuss.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarDiscuss.Name = "TbarDiscuss";
            this.TbarDiscuss.Size = new System.Drawing.Size(76, 33);
            this.TbarDiscuss.Text = "内部交流";
            this.TbarDiscuss.Visible = false;
            this.TbarDiscuss.Click += new System.EventHandler(this.TbarDiscuss_Click);
            // 
            // PanelBase
            // 
            this.PanelBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelBase.Location = new System.Drawing.Point(0, 36);
            this.PanelBase.Name = "PanelBase";
            this.PanelBase.Size = new System.Drawing.Size(748, 463);
            this.PanelBase.TabIndex = 37;
            // 
            // TbarOwnerInfo
            // 
            this.TbarOwnerInfo.Image = ((System.Drawing.Image)(resources.GetObject("TbarOwnerInfo.Image")));
            this.TbarOwnerInfo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TbarOwnerInfo.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarOwnerInfo.Name = "TbarOwnerInfo";
            this.TbarOwnerInfo.Size = new System.Drawing.Size(76, 33);
            this.TbarOwnerInfo.Text = "我的帐户";
            this.TbarOwnerInfo.ToolTipText = "管理我的帐户信息";
            this.TbarOwnerInfo.Click += new System.EventHandler(this.TbarOwnerInfo_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 499);
            this.Controls.Add(this.PanelBase);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "在线网站建设工具";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

		public FrmMain()
		{
			InitializeComponent();
		}

		private void FrmMain_Load(object sender, System.EventArgs e)
		{
		    
		}
        /// <summary>
        /// Shown runs after Load, when the window is already on screen. The site panel is opened
        /// here as the default view, and any load error appears in TbarMySite_Click's message box.
        /// </summary>
        private void FrmMain_Shown(object sender, System.EventArgs e)
        {
            WindowState     = FormWindowState.Maximized;
            TbarMySite_Click(sender, e);
        }

        /// <summary>
        /// Panels are hidden, not removed, so switching back costs nothing. pCtr must already be a
        /// child of PanelBase; if it is not, every panel would be hidden.
        /// </summary>
        private void ShowContrl(Control pCtr)
        {
            // For example, with the site, resource and account panels created, showing the
            // resource panel hides the other two and leaves the resource panel as it is.
            for (int i = 0; i < PanelBase.Controls.Count; i++)
            {
                if (PanelBase.Controls[i] != pCtr)
                    PanelBase.Controls[i].Visible = false;
            }
            // A newly added control is already visible, so on a first click only the hiding loop
            // matters.
            if (!pCtr.Visible)
                pCtr.Show();
        }
        /// <summary>
        /// Runs the first load of a panel that was just added to PanelBase. If it throws, the panel
        /// is removed and disposed and its field cleared before the exception goes on.
        /// </summary>
        private void LoadPanel<T>(ref T pCtr, System.Action pLoad) where T : Control
        {
            try
            {
                pLoad();
            }
            catch
            {
                // The control is removed before it is disposed, so PanelBase never holds a
                // disposed child.
                this.PanelBase.Controls.Remove(pCtr);
                pCtr.Dispose();
                // Because pCtr is passed by ref, this clears the caller's field itself, and the
                // null check in the click handler builds a fresh panel next time.
                pCtr = null;
                // The rethrow sends the error to the click handler's catch, which shows it.
                throw;
            }
        }

        private void TbarMySite_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The field is assigned before LoadWebSite runs. If loading throws, LoadPanel removes
                // the control and clears the field, so a later click loads again. The other panels do
                // the same around Init.
                if (mCtrlExporer == null)
                {
                    mCtrlExporer = new CtrlExporer();
                    this.PanelBase.Controls.Add(mCtrlExporer);
                    mCtrlExporer.Dock   = DockStyle.Fill;
                    // LoadWebSite is passed as a method group, so it must take no arguments to fit
                    // System.Action.
                    LoadPanel(ref mCtrlExporer, mCtrlExporer.LoadWebSite);
                }
                ShowContrl(mCtrlExporer);
            }
            catch (System.Exception Ex)
            {
                // Only the message is shown. The form stays open, and the button can be clicked
                // again to retry.
                MessageBox.Show(Ex.Message);
            }
        }

        private void TbarSiteRes_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (mCtrlSiteRes == null)
                {
                    mCtrlSiteRes    = new CtrlSiteRes();
                    this.PanelBase.Controls.Add(mCtrlSiteRes);
                    mCtrlSiteRes.Dock = DockStyle.Fill;
                    // The lambda reads the field when LoadPanel runs, and at that point the field
                    // still holds the new control.
                    LoadPanel(ref mCtrlSiteRes, () => mCtrlSiteRes.Init("文本", false, "", true));
                }
                ShowContrl(mCtrlSiteRes);
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        private void TbarOwnerInfo_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (mCtrlUserManager == null)
                {
                    mCtrlUserManager = new CtrlUserManager();
                    this.PanelBase.Controls.Add(mCtrlUserManager);
                    mCtrlUserManager.Dock   = DockStyle.Fill;
                    // The level is read at load time. If reading it throws, the panel is torn down
                    // like any other failed load.
                    LoadPanel(ref mCtrlUserManager, () => mCtrlUserManager.Init(RemotingWebServer.WebSite.Level));
                }
                ShowContrl(mCtrlUserManager);
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        private void TbarNews_Click(object sender, System.EventArgs e)
        {
        }

        private void TbarECommerce_Click(object sender, System.EventArgs e)
        {
        }

        private void TbarJob_Click(object sender, System.EventArgs e)
        {
        }

        private void TbarComment_Click(object sender, System.EventArgs e)
        {
        }

        private void TbarDiscuss_Click(object sender, System.EventArgs e)
        {
        }

        private void TarExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void TbarContentManeger_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (mCtrlContentManager == null)
                {
                    mCtrlContentManager   = new CtrlContentManager();
                    this.PanelBase.Controls.Add(mCtrlContentManager);
                    mCtrlContentManager.Dock  = DockStyle.Fill;
                    LoadPanel(ref mCtrlContentManager, () => mCtrlContentManager.Init("新闻资讯"));
                }
                ShowContrl(mCtrlContentManager);
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }

        }

        private void TbarOwnerChangePwd_Click(object sender, System.EventArgs e)
        {
            Miderel.FrmChangeAdminPwd fc   =  new Miderel.FrmChangeAdminPwd();
            // ShowDialog blocks until the dialog closes, and its result is not used.
            fc.ShowDialog();
        }
	}
}
