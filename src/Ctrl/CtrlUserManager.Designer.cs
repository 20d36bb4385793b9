namespace Miderel.Ctrl
{
    partial class CtrlUserManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlUserManager));
            this.TView = new System.Windows.Forms.TreeView();
            this.TViewImg = new System.Windows.Forms.ImageList(this.components);
            this.MenuMemberAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuMemberEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuMemberDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMember = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuOrgAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuOrgNew = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuOrg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuOrgDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TbarOrgManager = new System.Windows.Forms.ToolStripButton();
            this.TbarMember = new System.Windows.Forms.ToolStripButton();
            this.TbarChangePwd = new System.Windows.Forms.ToolStripButton();
            this.TbarMoveClient = new System.Windows.Forms.ToolStripButton();
            this.TbarUpload = new System.Windows.Forms.ToolStripButton();
            this.LView4Member = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnGetPwd = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btnDown2Client = new System.Windows.Forms.Button();
            this.btnUp2Agent = new System.Windows.Forms.Button();
            this.TxtLinkMan = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TxtType = new System.Windows.Forms.TextBox();
            this.TxtConsumeAmount = new System.Windows.Forms.TextBox();
            this.TxtAmount = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.TxtName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtLimitDt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.TxtEmail = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtPhone = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.TxtTitle = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.WebBrowser1 = new System.Windows.Forms.WebBrowser();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.TxtUrl = new System.Windows.Forms.TextBox();
            this.radioSiteMap = new System.Windows.Forms.RadioButton();
            this.radioHomepage = new System.Windows.Forms.RadioButton();
            this.radioSiteInfo = new System.Windows.Forms.RadioButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.TBarStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.TbarPrograss = new System.Windows.Forms.ToolStripProgressBar();
            this.MenuMember.SuspendLayout();
            this.MenuOrg.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TView
            // 
            this.TView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TView.FullRowSelect = true;
            this.TView.HideSelection = false;
            this.TView.ImageIndex = 0;
            this.TView.ImageList = this.TViewImg;
            this.TView.ItemHeight = 18;
            this.TView.Location = new System.Drawing.Point(0, 0);
            this.TView.Name = "TView";
            this.TView.SelectedImageIndex = 0;
            this.TView.ShowNodeToolTips = true;
            this.TView.ShowRootLines = false;
            this.TView.Size = new System.Drawing.Size(201, 455);
            this.TView.TabIndex = 13;
            this.TView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TView_AfterSelect);
            this.TView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TView_MouseDown);
            // 
            // TViewImg
            // 
            this.TViewImg.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TViewImg.ImageStream")));
            this.TViewImg.TransparentColor = System.Drawing.Color.Transparent;
            this.TViewImg.Images.SetKeyName(0, "");
            this.TViewImg.Images.SetKeyName(1, "user_info.gif");
            this.TViewImg.Images.SetKeyName(2, "2.jpg");
            this.TViewImg.Images.SetKeyName(3, "msn1.GIF");
            this.TViewImg.Images.SetKeyName(4, "CLSDFOLD1.ICO");
            this.TViewImg.Images.SetKeyName(5, "user_info.bmp");
            // 
            // MenuMemberAdd
            // 
            this.MenuMemberAdd.Name = "MenuMemberAdd";
            this.MenuMemberAdd.Size = new System.Drawing.Size(118, 22);
            this.MenuMemberAdd.Text = "添加(&A)";
            this.MenuMemberAdd.Click += new System.EventHandler(this.MenuMemberAdd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(115, 6);
            // 
            // MenuMemberEdit
            // 
            this.MenuMemberEdit.Name = "MenuMemberEdit";
            this.MenuMemberEdit.Size = new System.Drawing.Size(118, 22);
            this.MenuMemberEdit.Text = "编辑(&O)";
            this.MenuMemberEdit.Click += new System.EventHandler(this.MenuMemberEdit_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(115, 6);
            // 
            // MenuMemberDelete
            // 
            this.MenuMemberDelete.Name = "MenuMemberDelete";
            this.MenuMemberDelete.Size = new System.Drawing.Size(118, 22);
            this.MenuMemberDelete.Text = "删除(&D)";
            this.MenuMemberDelete.Click += new System.EventHandler(this.MenuMemberDelete_Click);
            // 
            // MenuMember
            // 
            this.MenuMember.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuMemberAdd,
            this.toolStripSeparator2,
            this.MenuMemberEdit,
            this.toolStripMenuItem3,
            this.MenuMemberDelete});
            this.MenuMember.Name = "Menu1";
            this.MenuMember.Size = new System.Drawing.Size(119, 82);
            // 
            // MenuOrgAdd
            // 
            this.MenuOrgAdd.Name = "MenuOrgAdd";
            this.MenuOrgAdd.Size = new System.Drawing.Size(142, 22);
            this.MenuOrgAdd.Text = "添加(&U)";
            this.MenuOrgAdd.Click += new System.EventHandler(this.MenuAdd_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(139, 6);
            // 
            // MenuOrgNew
            // 
            this.MenuOrgNew.Name = "MenuOrgNew";
            this.MenuOrgNew.Size = new System.Drawing.Size(142, 22);
            this.MenuOrgNew.Text = "新建分组(&N)";
            this.MenuOrgNew.Click += new System.EventHandler(this.MenuFolderNew_Click);
            // 
            // MenuOrg
            // 
            this.MenuOrg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuOrgAdd,
            this.toolStripMenuItem1,
            this.MenuOrgNew,
            this.toolStripMenuItem2,
            this.MenuOrgDelete});
            this.MenuOrg.Name = "Menu1";
            this.MenuOrg.Size = new System.Drawing.Size(143, 82);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(139, 6);
            this.toolStripMenuItem2.Visible = false;
            // 
            // MenuOrgDelete
            // 
            this.MenuOrgDelete.Name = "MenuOrgDelete";
            this.MenuOrgDelete.Size = new System.Drawing.Size(142, 22);
            this.MenuOrgDelete.Text = "申请删除(&D)";
            this.MenuOrgDelete.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TbarOrgManager,
            this.TbarMember,
            this.TbarChangePwd,
            this.TbarMoveClient,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.TbarUpload});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(796, 28);
            this.toolStrip1.TabIndex = 41;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TbarOrgManager
            // 
            this.TbarOrgManager.Image = ((System.Drawing.Image)(resources.GetObject("TbarOrgManager.Image")));
            this.TbarOrgManager.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TbarOrgManager.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarOrgManager.Name = "TbarOrgManager";
            this.TbarOrgManager.Size = new System.Drawing.Size(76, 25);
            this.TbarOrgManager.Text = "下级团队";
            this.TbarOrgManager.ToolTipText = "管理下级组织机构或代理商团队";
            this.TbarOrgManager.Click += new System.EventHandler(this.TbarOrgManager_Click);
            // 
            // TbarMember
            // 
            this.TbarMember.Image = ((System.Drawing.Image)(resources.GetObject("TbarMember.Image")));
            this.TbarMember.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TbarMember.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarMember.Name = "TbarMember";
            this.TbarMember.Size = new System.Drawing.Size(76, 25);
            this.TbarMember.Text = "本部员工";
            this.TbarMember.ToolTipText = "管理本公司的工作人员、分配操作权限";
            this.TbarMember.Visible = false;
            this.TbarMember.Click += new System.EventHandler(this.TbarMember_Click);
            // 
            // TbarChangePwd
            // 
            this.TbarChangePwd.Image = ((System.Drawing.Image)(resources.GetObject("TbarChangePwd.Image")));
            this.TbarChangePwd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TbarChangePwd.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarChangePwd.Name = "TbarChangePwd";
            this.TbarChangePwd.Size = new System.Drawing.Size(76, 25);
            this.TbarChangePwd.Text = "修改密码";
            this.TbarChangePwd.ToolTipText = "修改当前登录密码";
            this.TbarChangePwd.Click += new System.EventHandler(this.TbarChangePwd_Click);
            // 
            // TbarMoveClient
            // 
            this.TbarMoveClient.Image = ((System.Drawing.Image)(resources.GetObject("TbarMoveClient.Image")));
            this.TbarMoveClient.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TbarMoveClient.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarMoveClient.Name = "TbarMoveClient";
            this.TbarMoveClient.Size = new System.Drawing.Size(76, 25);
            this.TbarMoveClient.Text = "转移客户";
            this.TbarMoveClient.ToolTipText = "转移客户";
            this.TbarMoveClient.Click += new System.EventHandler(this.TbarMoveClient_Click);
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
            // LView4Member
            // 
            this.LView4Member.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader5,
            this.columnHeader6});
            this.LView4Member.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LView4Member.FullRowSelect = true;
            this.LView4Member.GridLines = true;
            this.LView4Member.HideSelection = false;
            this.LView4Member.Location = new System.Drawing.Point(0, 0);
            this.LView4Member.MultiSelect = false;
            this.LView4Member.Name = "LView4Member";
            this.LView4Member.Size = new System.Drawing.Size(796, 455);
            this.LView4Member.SmallImageList = this.TViewImg;
            this.LView4Member.TabIndex = 44;
            this.LView4Member.UseCompatibleStateImageBehavior = false;
            this.LView4Member.View = System.Windows.Forms.View.Details;
            this.LView4Member.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LView4Member_MouseDoubleClick);
            this.LView4Member.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LView4Member_MouseDown);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "标题";
            this.columnHeader3.Width = 320;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "所属分组";
            this.columnHeader5.Width = 120;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "更新日期";
            this.columnHeader6.Width = 180;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Controls.Add(this.LView4Member);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(796, 455);
            this.panel1.TabIndex = 45;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.TView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(796, 455);
            this.splitContainer1.SplitterDistance = 201;
            this.splitContainer1.TabIndex = 45;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(591, 455);
            this.tabControl1.TabIndex = 182;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnGetPwd);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.btnDown2Client);
            this.tabPage1.Controls.Add(this.btnUp2Agent);
            this.tabPage1.Controls.Add(this.TxtLinkMan);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.TxtType);
            this.tabPage1.Controls.Add(this.TxtConsumeAmount);
            this.tabPage1.Controls.Add(this.TxtAmount);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.TxtName);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.TxtLimitDt);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.TxtEmail);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.TxtPhone);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.TxtTitle);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(583, 429);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnGetPwd
            // 
            this.btnGetPwd.Location = new System.Drawing.Point(242, 7);
            this.btnGetPwd.Name = "btnGetPwd";
            this.btnGetPwd.Size = new System.Drawing.Size(119, 26);
            this.btnGetPwd.TabIndex = 182;
            this.btnGetPwd.Text = "查看管理密码";
            this.btnGetPwd.UseVisualStyleBackColor = true;
            this.btnGetPwd.Click += new System.EventHandler(this.btnGetPwd_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 177;
            this.label3.Text = "站    点：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 254);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 150;
            this.label13.Text = "消费金额：";
            // 
            // btnDown2Client
            // 
            this.btnDown2Client.Location = new System.Drawing.Point(367, 67);
            this.btnDown2Client.Name = "btnDown2Client";
            this.btnDown2Client.Size = new System.Drawing.Size(119, 26);
            this.btnDown2Client.TabIndex = 180;
            this.btnDown2Client.Text = "降级为客户";
            this.btnDown2Client.UseVisualStyleBackColor = true;
            this.btnDown2Client.Click += new System.EventHandler(this.btnDown2Client_Click);
            // 
            // btnUp2Agent
            // 
            this.btnUp2Agent.Location = new System.Drawing.Point(242, 67);
            this.btnUp2Agent.Name = "btnUp2Agent";
            this.btnUp2Agent.Size = new System.Drawing.Size(119, 26);
            this.btnUp2Agent.TabIndex = 179;
            this.btnUp2Agent.Text = "升级为代理商";
            this.btnUp2Agent.UseVisualStyleBackColor = true;
            this.btnUp2Agent.Click += new System.EventHandler(this.btnUp2Agent_Click);
            // 
            // TxtLinkMan
            // 
            this.TxtLinkMan.BackColor = System.Drawing.Color.White;
            this.TxtLinkMan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TxtLinkMan.Location = new System.Drawing.Point(76, 130);
            this.TxtLinkMan.MaxLength = 100;
            this.TxtLinkMan.Name = "TxtLinkMan";
            this.TxtLinkMan.ReadOnly = true;
            this.TxtLinkMan.Size = new System.Drawing.Size(410, 21);
            this.TxtLinkMan.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 134);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 149;
            this.label12.Text = "责 任 人：";
            // 
            // TxtType
            // 
            this.TxtType.BackColor = System.Drawing.Color.White;
            this.TxtType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TxtType.Location = new System.Drawing.Point(76, 70);
            this.TxtType.MaxLength = 100;
            this.TxtType.Name = "TxtType";
            this.TxtType.ReadOnly = true;
            this.TxtType.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtType.Size = new System.Drawing.Size(160, 21);
            this.TxtType.TabIndex = 178;
            // 
            // TxtConsumeAmount
            // 
            this.TxtConsumeAmount.BackColor = System.Drawing.Color.White;
            this.TxtConsumeAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TxtConsumeAmount.Location = new System.Drawing.Point(76, 250);
            this.TxtConsumeAmount.MaxLength = 20;
            this.TxtConsumeAmount.Name = "TxtConsumeAmount";
            this.TxtConsumeAmount.ReadOnly = true;
            this.TxtConsumeAmount.Size = new System.Drawing.Size(159, 21);
            this.TxtConsumeAmount.TabIndex = 8;
            // 
            // TxtAmount
            // 
            this.TxtAmount.BackColor = System.Drawing.Color.White;
            this.TxtAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TxtAmount.Location = new System.Drawing.Point(76, 220);
            this.TxtAmount.MaxLength = 100;
            this.TxtAmount.Name = "TxtAmount";
            this.TxtAmount.ReadOnly = true;
            this.TxtAmount.Size = new System.Drawing.Size(159, 21);
            this.TxtAmount.TabIndex = 11;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 164);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 152;
            this.label15.Text = "联系电话：";
            // 
            // TxtName
            // 
            this.TxtName.BackColor = System.Drawing.Color.White;
            this.TxtName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TxtName.Location = new System.Drawing.Point(75, 10);
            this.TxtName.MaxLength = 100;
            this.TxtName.Name = "TxtName";
            this.TxtName.ReadOnly = true;
            this.TxtName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtName.Size = new System.Drawing.Size(160, 21);
            this.TxtName.TabIndex = 176;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 152;
            this.label11.Text = "类    型：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 224);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 154;
            this.label1.Text = "帐户金额：";
            // 
            // TxtLimitDt
            // 
            this.TxtLimitDt.BackColor = System.Drawing.Color.White;
            this.TxtLimitDt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TxtLimitDt.Location = new System.Drawing.Point(76, 100);
            this.TxtLimitDt.MaxLength = 200;
            this.TxtLimitDt.Name = "TxtLimitDt";
            this.TxtLimitDt.ReadOnly = true;
            this.TxtLimitDt.Size = new System.Drawing.Size(410, 21);
            this.TxtLimitDt.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 104);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 151;
            this.label14.Text = "有效期限：";
            // 
            // TxtEmail
            // 
            this.TxtEmail.BackColor = System.Drawing.Color.White;
            this.TxtEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TxtEmail.Location = new System.Drawing.Point(76, 190);
            this.TxtEmail.MaxLength = 100;
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.ReadOnly = true;
            this.TxtEmail.Size = new System.Drawing.Size(410, 21);
            this.TxtEmail.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 135;
            this.label2.Text = "标    题：";
            // 
            // TxtPhone
            // 
            this.TxtPhone.BackColor = System.Drawing.Color.White;
            this.TxtPhone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TxtPhone.Location = new System.Drawing.Point(76, 160);
            this.TxtPhone.MaxLength = 100;
            this.TxtPhone.Name = "TxtPhone";
            this.TxtPhone.ReadOnly = true;
            this.TxtPhone.Size = new System.Drawing.Size(410, 21);
            this.TxtPhone.TabIndex = 9;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 194);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 153;
            this.label16.Text = "电子邮件：";
            // 
            // TxtTitle
            // 
            this.TxtTitle.BackColor = System.Drawing.Color.White;
            this.TxtTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TxtTitle.Location = new System.Drawing.Point(76, 40);
            this.TxtTitle.MaxLength = 100;
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.ReadOnly = true;
            this.TxtTitle.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtTitle.Size = new System.Drawing.Size(410, 21);
            this.TxtTitle.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.WebBrowser1);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.statusStrip1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage2.Size = new System.Drawing.Size(583, 429);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "浏览站点";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // WebBrowser1
            // 
            this.WebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowser1.Location = new System.Drawing.Point(2, 44);
            this.WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser1.Name = "WebBrowser1";
            this.WebBrowser1.Size = new System.Drawing.Size(579, 360);
            this.WebBrowser1.TabIndex = 0;
            this.WebBrowser1.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.WebBrowser1_ProgressChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Controls.Add(this.TxtUrl);
            this.groupBox1.Controls.Add(this.radioSiteMap);
            this.groupBox1.Controls.Add(this.radioHomepage);
            this.groupBox1.Controls.Add(this.radioSiteInfo);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(579, 42);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(481, 18);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(89, 12);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "在浏览器中查看";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // TxtUrl
            // 
            this.TxtUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtUrl.BackColor = System.Drawing.Color.White;
            this.TxtUrl.Location = new System.Drawing.Point(240, 14);
            this.TxtUrl.Name = "TxtUrl";
            this.TxtUrl.ReadOnly = true;
            this.TxtUrl.Size = new System.Drawing.Size(235, 21);
            this.TxtUrl.TabIndex = 3;
            // 
            // radioSiteMap
            // 
            this.radioSiteMap.AutoSize = true;
            this.radioSiteMap.Enabled = false;
            this.radioSiteMap.Location = new System.Drawing.Point(163, 17);
            this.radioSiteMap.Name = "radioSiteMap";
            this.radioSiteMap.Size = new System.Drawing.Size(71, 16);
            this.radioSiteMap.TabIndex = 2;
            this.radioSiteMap.Text = "网站地图";
            this.radioSiteMap.UseVisualStyleBackColor = true;
            // 
            // radioHomepage
            // 
            this.radioHomepage.AutoSize = true;
            this.radioHomepage.Checked = true;
            this.radioHomepage.Location = new System.Drawing.Point(9, 16);
            this.radioHomepage.Name = "radioHomepage";
            this.radioHomepage.Size = new System.Drawing.Size(71, 16);
            this.radioHomepage.TabIndex = 0;
            this.radioHomepage.TabStop = true;
            this.radioHomepage.Text = "网站首页";
            this.radioHomepage.UseVisualStyleBackColor = true;
            // 
            // radioSiteInfo
            // 
            this.radioSiteInfo.AutoSize = true;
            this.radioSiteInfo.Enabled = false;
            this.radioSiteInfo.Location = new System.Drawing.Point(86, 16);
            this.radioSiteInfo.Name = "radioSiteInfo";
            this.radioSiteInfo.Size = new System.Drawing.Size(71, 16);
            this.radioSiteInfo.TabIndex = 1;
            this.radioSiteInfo.Text = "站点信息";
            this.radioSiteInfo.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TBarStatus,
            this.TbarPrograss});
            this.statusStrip1.Location = new System.Drawing.Point(2, 404);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(579, 23);
            this.statusStrip1.TabIndex = 11;
            // 
            // TBarStatus
            // 
            this.TBarStatus.Name = "TBarStatus";
            this.TBarStatus.Size = new System.Drawing.Size(442, 18);
            this.TBarStatus.Spring = true;
            this.TBarStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TbarPrograss
            // 
            this.TbarPrograss.Margin = new System.Windows.Forms.Padding(1, 4, 1, 3);
            this.TbarPrograss.Name = "TbarPrograss";
            this.TbarPrograss.Size = new System.Drawing.Size(120, 16);
            // 
            // CtrlUserManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "CtrlUserManager";
            this.Size = new System.Drawing.Size(796, 483);
            this.MenuMember.ResumeLayout(false);
            this.MenuOrg.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView TView;
        private System.Windows.Forms.ToolStripMenuItem MenuMemberAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuMemberEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem MenuMemberDelete;
        private System.Windows.Forms.ContextMenuStrip MenuMember;
        private System.Windows.Forms.ToolStripMenuItem MenuOrgAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuOrgNew;
        private System.Windows.Forms.ContextMenuStrip MenuOrg;
        private System.Windows.Forms.ToolStripButton TbarOrgManager;
        private System.Windows.Forms.ToolStripButton TbarMember;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton TbarUpload;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ImageList TViewImg;
        private System.Windows.Forms.ListView LView4Member;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem MenuOrgDelete;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripButton TbarChangePwd;
        private System.Windows.Forms.TextBox TxtAmount;
        private System.Windows.Forms.TextBox TxtName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TxtPhone;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtEmail;
        private System.Windows.Forms.TextBox TxtLimitDt;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox TxtConsumeAmount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox TxtLinkMan;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox TxtType;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnDown2Client;
        private System.Windows.Forms.Button btnUp2Agent;
        private System.Windows.Forms.ToolStripButton TbarMoveClient;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.WebBrowser WebBrowser1;
        private System.Windows.Forms.RadioButton radioSiteInfo;
        private System.Windows.Forms.RadioButton radioHomepage;
        private System.Windows.Forms.RadioButton radioSiteMap;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel TBarStatus;
        private System.Windows.Forms.ToolStripProgressBar TbarPrograss;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TextBox TxtUrl;
        private System.Windows.Forms.Button btnGetPwd;
    }
}
