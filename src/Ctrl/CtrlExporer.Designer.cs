using System;
 using System.Collections.Generic;
 using System.Drawing;
 using System.Windows.Forms;
using Miderel.Web.Eles;
using Miderel.Web.Meta;
namespace Miderel.Ctrl
{
    partial class CtrlExporer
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

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlExporer));
            this.WebPanel = new System.Windows.Forms.Panel();
            this.PanelBody = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ToolPanel = new System.Windows.Forms.Panel();
            this.TxtUrl = new System.Windows.Forms.TextBox();
            this.TStrip2 = new System.Windows.Forms.ToolStrip();
            this.TbarTotal = new System.Windows.Forms.ToolStripLabel();
            this.TbarSite = new System.Windows.Forms.ToolStripButton();
            this.TbarPageProperty = new System.Windows.Forms.ToolStripButton();
            this.TbarPageFrame = new System.Windows.Forms.ToolStripButton();
            this.TbarSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TbarRefrash = new System.Windows.Forms.ToolStripButton();
            this.TbarPreview = new System.Windows.Forms.ToolStripButton();
            this.TbarUndo = new System.Windows.Forms.ToolStripButton();
            this.TbarRedo = new System.Windows.Forms.ToolStripButton();
            this.TbarURL = new System.Windows.Forms.ToolStripButton();
            this.Splitter1 = new System.Windows.Forms.Splitter();
            this.ctrlWebSiteBox1 = new Miderel.Ctrl.CtrlWebSiteBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.TBarStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.TbarPrograss = new System.Windows.Forms.ToolStripProgressBar();
            this.TbarZoom = new System.Windows.Forms.ToolStripSplitButton();
            this.TbarZoom400 = new System.Windows.Forms.ToolStripMenuItem();
            this.TbarZoom200 = new System.Windows.Forms.ToolStripMenuItem();
            this.TbarZoom150 = new System.Windows.Forms.ToolStripMenuItem();
            this.TbarZoom125 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.TbarZoom100 = new System.Windows.Forms.ToolStripMenuItem();
            this.TbarZoom75 = new System.Windows.Forms.ToolStripMenuItem();
            this.TbarZoom50 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEle = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuEleAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuElePaste = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEleShowHidden = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuEleSplit2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEleSplitH = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEleSplitV = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEleTabPane = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEleSpliter1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuEleSetPaneStyle = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEleSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEleSpliter3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuEleDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMod = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuModAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuModPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuModShow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuModShell = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuModSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEleSpliter2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuModCut = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuModCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuModHidden = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuModDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSplitEle = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuSplitEleSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuSplitEleDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.CardPanel = new System.Windows.Forms.Panel();
            this.CButtonToRight = new Miderel.Ctrl.CButton(this.components);
            this.CButtonToLeft = new Miderel.Ctrl.CButton(this.components);
            this.cBtnAddBrowser = new Miderel.Ctrl.CButton(this.components);
            this.Btn边栏 = new Miderel.Ctrl.CButton(this.components);
            this.PanelBody.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            this.TStrip2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.MenuEle.SuspendLayout();
            this.MenuMod.SuspendLayout();
            this.MenuSplitEle.SuspendLayout();
            this.CardPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // WebPanel
            // 
            this.WebPanel.BackColor = System.Drawing.Color.White;
            this.WebPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebPanel.Location = new System.Drawing.Point(0, 28);
            this.WebPanel.Name = "WebPanel";
            this.WebPanel.Size = new System.Drawing.Size(916, 516);
            this.WebPanel.TabIndex = 8;
            // 
            // PanelBody
            // 
            this.PanelBody.Controls.Add(this.panel1);
            this.PanelBody.Controls.Add(this.Splitter1);
            this.PanelBody.Controls.Add(this.ctrlWebSiteBox1);
            this.PanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelBody.Location = new System.Drawing.Point(0, 31);
            this.PanelBody.Name = "PanelBody";
            this.PanelBody.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.PanelBody.Size = new System.Drawing.Size(1115, 546);
            this.PanelBody.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.WebPanel);
            this.panel1.Controls.Add(this.ToolPanel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(199, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(916, 544);
            this.panel1.TabIndex = 16;
            // 
            // ToolPanel
            // 
            this.ToolPanel.Controls.Add(this.TxtUrl);
            this.ToolPanel.Controls.Add(this.TStrip2);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(916, 28);
            this.ToolPanel.TabIndex = 14;
            // 
            // TxtUrl
            // 
            this.TxtUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtUrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtUrl.Location = new System.Drawing.Point(469, 8);
            this.TxtUrl.Name = "TxtUrl";
            this.TxtUrl.ReadOnly = true;
            this.TxtUrl.Size = new System.Drawing.Size(444, 14);
            this.TxtUrl.TabIndex = 14;
            // 
            // TStrip2
            // 
            this.TStrip2.AutoSize = false;
            this.TStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TbarTotal,
            this.TbarSite,
            this.TbarPageProperty,
            this.TbarPageFrame,
            this.TbarSave,
            this.toolStripSeparator1,
            this.TbarRefrash,
            this.TbarPreview,
            this.TbarUndo,
            this.TbarRedo,
            this.TbarURL});
            this.TStrip2.Location = new System.Drawing.Point(0, 0);
            this.TStrip2.Name = "TStrip2";
            this.TStrip2.Size = new System.Drawing.Size(916, 28);
            this.TStrip2.TabIndex = 13;
            // 
            // TbarTotal
            // 
            this.TbarTotal.Name = "TbarTotal";
            this.TbarTotal.Size = new System.Drawing.Size(0, 25);
            this.TbarTotal.ToolTipText = "总项数";
            // 
            // TbarSite
            // 
            this.TbarSite.Image = ((System.Drawing.Image)(resources.GetObject("TbarSite.Image")));
            this.TbarSite.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarSite.Name = "TbarSite";
            this.TbarSite.Size = new System.Drawing.Size(51, 25);
            this.TbarSite.Text = "站点";
            this.TbarSite.ToolTipText = "配置站点的全局信息，发出索引网站的请求！";
            this.TbarSite.Click += new System.EventHandler(this.TbarSite_Click);
            // 
            // TbarPageProperty
            // 
            this.TbarPageProperty.Image = ((System.Drawing.Image)(resources.GetObject("TbarPageProperty.Image")));
            this.TbarPageProperty.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarPageProperty.Name = "TbarPageProperty";
            this.TbarPageProperty.Size = new System.Drawing.Size(51, 25);
            this.TbarPageProperty.Text = "属性";
            this.TbarPageProperty.ToolTipText = "当前页面的属性";
            this.TbarPageProperty.Click += new System.EventHandler(this.TbarPageProperty_Click);
            // 
            // TbarPageFrame
            // 
            this.TbarPageFrame.Image = ((System.Drawing.Image)(resources.GetObject("TbarPageFrame.Image")));
            this.TbarPageFrame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarPageFrame.Name = "TbarPageFrame";
            this.TbarPageFrame.Size = new System.Drawing.Size(51, 25);
            this.TbarPageFrame.Text = "框架";
            this.TbarPageFrame.ToolTipText = "当前页面的页面框架";
            this.TbarPageFrame.Click += new System.EventHandler(this.TbarPageFrame_Click);
            // 
            // TbarSave
            // 
            this.TbarSave.Image = ((System.Drawing.Image)(resources.GetObject("TbarSave.Image")));
            this.TbarSave.Name = "TbarSave";
            this.TbarSave.RightToLeftAutoMirrorImage = true;
            this.TbarSave.Size = new System.Drawing.Size(51, 25);
            this.TbarSave.Text = "保存";
            this.TbarSave.ToolTipText = "保存当前网站";
            this.TbarSave.Click += new System.EventHandler(this.TbarSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // TbarRefrash
            // 
            this.TbarRefrash.Image = ((System.Drawing.Image)(resources.GetObject("TbarRefrash.Image")));
            this.TbarRefrash.Name = "TbarRefrash";
            this.TbarRefrash.RightToLeftAutoMirrorImage = true;
            this.TbarRefrash.Size = new System.Drawing.Size(51, 25);
            this.TbarRefrash.Text = "刷新";
            this.TbarRefrash.ToolTipText = "刷新当前页面的显示";
            this.TbarRefrash.Click += new System.EventHandler(this.TbarRefrash_Click);
            // 
            // TbarPreview
            // 
            this.TbarPreview.Image = ((System.Drawing.Image)(resources.GetObject("TbarPreview.Image")));
            this.TbarPreview.Name = "TbarPreview";
            this.TbarPreview.RightToLeftAutoMirrorImage = true;
            this.TbarPreview.Size = new System.Drawing.Size(51, 25);
            this.TbarPreview.Text = "预览";
            this.TbarPreview.ToolTipText = "在浏览器中预览页面";
            this.TbarPreview.Click += new System.EventHandler(this.TbarPreview_Click);
            // 
            // TbarUndo
            // 
            this.TbarUndo.Enabled = false;
            this.TbarUndo.Image = ((System.Drawing.Image)(resources.GetObject("TbarUndo.Image")));
            this.TbarUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarUndo.Name = "TbarUndo";
            this.TbarUndo.Size = new System.Drawing.Size(51, 25);
            this.TbarUndo.Text = "撤销";
            this.TbarUndo.Click += new System.EventHandler(this.TbarUndo_Click);
            // 
            // TbarRedo
            // 
            this.TbarRedo.Enabled = false;
            this.TbarRedo.Image = ((System.Drawing.Image)(resources.GetObject("TbarRedo.Image")));
            this.TbarRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarRedo.Name = "TbarRedo";
            this.TbarRedo.Size = new System.Drawing.Size(51, 25);
            this.TbarRedo.Text = "重做";
            this.TbarRedo.Click += new System.EventHandler(this.TbarRedo_Click);
            // 
            // TbarURL
            // 
            this.TbarURL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TbarURL.ImageTransparentColor = System.Drawing.Color.White;
            this.TbarURL.Name = "TbarURL";
            this.TbarURL.RightToLeftAutoMirrorImage = true;
            this.TbarURL.Size = new System.Drawing.Size(47, 25);
            this.TbarURL.Text = "地址：";
            this.TbarURL.ToolTipText = "在浏览器中预览页面";
            // 
            // Splitter1
            // 
            this.Splitter1.BackColor = System.Drawing.SystemColors.Control;
            this.Splitter1.Location = new System.Drawing.Point(195, 0);
            this.Splitter1.MinExtra = 100;
            this.Splitter1.MinSize = 31;
            this.Splitter1.Name = "Splitter1";
            this.Splitter1.Size = new System.Drawing.Size(4, 544);
            this.Splitter1.TabIndex = 8;
            this.Splitter1.TabStop = false;
            // 
            // ctrlWebSiteBox1
            // 
            this.ctrlWebSiteBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlWebSiteBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrlWebSiteBox1.Location = new System.Drawing.Point(0, 0);
            this.ctrlWebSiteBox1.Name = "ctrlWebSiteBox1";
            this.ctrlWebSiteBox1.Size = new System.Drawing.Size(195, 544);
            this.ctrlWebSiteBox1.TabIndex = 17;
            this.ctrlWebSiteBox1.PageSelected += new Miderel.Ctrl.PageNodeSelectedHandler(this.CtrlLeftSidebar_PageSelected);
            this.ctrlWebSiteBox1.MasterPageSelected += new Miderel.Ctrl.MasterPageNodeSelectedHandler(this.CtrlLeftSidebar_MasterPageSelected);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TBarStatus,
            this.TbarPrograss,
            this.TbarZoom});
            this.statusStrip1.Location = new System.Drawing.Point(0, 577);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1115, 23);
            this.statusStrip1.TabIndex = 10;
            // 
            // TBarStatus
            // 
            this.TBarStatus.Name = "TBarStatus";
            this.TBarStatus.Size = new System.Drawing.Size(906, 18);
            this.TBarStatus.Spring = true;
            this.TBarStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TbarPrograss
            // 
            this.TbarPrograss.Margin = new System.Windows.Forms.Padding(1, 4, 1, 3);
            this.TbarPrograss.Name = "TbarPrograss";
            this.TbarPrograss.Size = new System.Drawing.Size(120, 16);
            // 
            // TbarZoom
            // 
            this.TbarZoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TbarZoom400,
            this.TbarZoom200,
            this.TbarZoom150,
            this.TbarZoom125,
            this.toolStripMenuItem7,
            this.TbarZoom100,
            this.TbarZoom75,
            this.TbarZoom50});
            this.TbarZoom.Image = ((System.Drawing.Image)(resources.GetObject("TbarZoom.Image")));
            this.TbarZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbarZoom.Name = "TbarZoom";
            this.TbarZoom.Size = new System.Drawing.Size(72, 21);
            this.TbarZoom.Text = "100%";
            // 
            // TbarZoom400
            // 
            this.TbarZoom400.Name = "TbarZoom400";
            this.TbarZoom400.Size = new System.Drawing.Size(108, 22);
            this.TbarZoom400.Text = "400%";
            this.TbarZoom400.Click += new System.EventHandler(this.TbarZoom400_Click);
            // 
            // TbarZoom200
            // 
            this.TbarZoom200.Name = "TbarZoom200";
            this.TbarZoom200.Size = new System.Drawing.Size(108, 22);
            this.TbarZoom200.Text = "200%";
            this.TbarZoom200.Click += new System.EventHandler(this.TbarZoom200_Click);
            // 
            // TbarZoom150
            // 
            this.TbarZoom150.Name = "TbarZoom150";
            this.TbarZoom150.Size = new System.Drawing.Size(108, 22);
            this.TbarZoom150.Text = "150%";
            this.TbarZoom150.Click += new System.EventHandler(this.TbarZoom150_Click);
            // 
            // TbarZoom125
            // 
            this.TbarZoom125.Name = "TbarZoom125";
            this.TbarZoom125.Size = new System.Drawing.Size(108, 22);
            this.TbarZoom125.Text = "125%";
            this.TbarZoom125.Click += new System.EventHandler(this.TbarZoom125_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(105, 6);
            // 
            // TbarZoom100
            // 
            this.TbarZoom100.Name = "TbarZoom100";
            this.TbarZoom100.Size = new System.Drawing.Size(108, 22);
            this.TbarZoom100.Text = "100%";
            this.TbarZoom100.Click += new System.EventHandler(this.TbarZoom100_Click);
            // 
            // TbarZoom75
            // 
            this.TbarZoom75.Name = "TbarZoom75";
            this.TbarZoom75.Size = new System.Drawing.Size(108, 22);
            this.TbarZoom75.Text = "75%";
            this.TbarZoom75.Click += new System.EventHandler(this.TbarZoom75_Click);
            // 
            // TbarZoom50
            // 
            this.TbarZoom50.Name = "TbarZoom50";
            this.TbarZoom50.Size = new System.Drawing.Size(108, 22);
            this.TbarZoom50.Text = "50%";
            this.TbarZoom50.Click += new System.EventHandler(this.TbarZoom50_Click);
            // 
            // MenuEle
            // 
            this.MenuEle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuEleAdd,
            this.MenuElePaste,
            this.MenuEleShowHidden,
            this.toolStripSeparator5,
            this.MenuEleSplit2,
            this.toolStripMenuItem2,
            this.MenuEleSplitH,
            this.MenuEleSplitV,
            this.MenuEleTabPane,
            this.MenuEleSpliter1,
            this.MenuEleSetPaneStyle,
            this.MenuEleSetting,
            this.MenuEleSpliter3,
            this.MenuEleDelete});
            this.MenuEle.Name = "MyMenu";
            this.MenuEle.Size = new System.Drawing.Size(149, 264);
            // 
            // MenuEleAdd
            // 
            this.MenuEleAdd.Image = ((System.Drawing.Image)(resources.GetObject("MenuEleAdd.Image")));
            this.MenuEleAdd.Name = "MenuEleAdd";
            this.MenuEleAdd.Size = new System.Drawing.Size(148, 22);
            this.MenuEleAdd.Text = "添加模块";
            this.MenuEleAdd.Click += new System.EventHandler(this.MenuEleAdd_Click);
            // 
            // MenuElePaste
            // 
            this.MenuElePaste.Image = ((System.Drawing.Image)(resources.GetObject("MenuElePaste.Image")));
            this.MenuElePaste.Name = "MenuElePaste";
            this.MenuElePaste.Size = new System.Drawing.Size(148, 22);
            this.MenuElePaste.Text = "粘帖模块";
            this.MenuElePaste.Click += new System.EventHandler(this.MenuElePaste_Click);
            // 
            // MenuEleShowHidden
            // 
            this.MenuEleShowHidden.Image = ((System.Drawing.Image)(resources.GetObject("MenuEleShowHidden.Image")));
            this.MenuEleShowHidden.Name = "MenuEleShowHidden";
            this.MenuEleShowHidden.Size = new System.Drawing.Size(148, 22);
            this.MenuEleShowHidden.Text = "显示隐藏模块";
            this.MenuEleShowHidden.ToolTipText = "显示被隐藏的模块";
            this.MenuEleShowHidden.Click += new System.EventHandler(this.MenuEleShowHidden_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(145, 6);
            // 
            // MenuEleSplit2
            // 
            this.MenuEleSplit2.Image = ((System.Drawing.Image)(resources.GetObject("MenuEleSplit2.Image")));
            this.MenuEleSplit2.ImageTransparentColor = System.Drawing.Color.White;
            this.MenuEleSplit2.Name = "MenuEleSplit2";
            this.MenuEleSplit2.Size = new System.Drawing.Size(148, 22);
            this.MenuEleSplit2.Text = "水平二分";
            this.MenuEleSplit2.Click += new System.EventHandler(this.MenuEleSplit2_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem2.Text = "水平三分";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.MenuEleSplit3_Click);
            // 
            // MenuEleSplitH
            // 
            this.MenuEleSplitH.Image = ((System.Drawing.Image)(resources.GetObject("MenuEleSplitH.Image")));
            this.MenuEleSplitH.ImageTransparentColor = System.Drawing.Color.White;
            this.MenuEleSplitH.Name = "MenuEleSplitH";
            this.MenuEleSplitH.Size = new System.Drawing.Size(148, 22);
            this.MenuEleSplitH.Text = "水平分割";
            this.MenuEleSplitH.Click += new System.EventHandler(this.MenuEleSplitH_Click);
            // 
            // MenuEleSplitV
            // 
            this.MenuEleSplitV.Image = ((System.Drawing.Image)(resources.GetObject("MenuEleSplitV.Image")));
            this.MenuEleSplitV.ImageTransparentColor = System.Drawing.Color.White;
            this.MenuEleSplitV.Name = "MenuEleSplitV";
            this.MenuEleSplitV.Size = new System.Drawing.Size(148, 22);
            this.MenuEleSplitV.Text = "垂直分割";
            this.MenuEleSplitV.Click += new System.EventHandler(this.MenuEleSplitV_Click);
            // 
            // MenuEleTabPane
            // 
            this.MenuEleTabPane.Image = ((System.Drawing.Image)(resources.GetObject("MenuEleTabPane.Image")));
            this.MenuEleTabPane.ImageTransparentColor = System.Drawing.Color.White;
            this.MenuEleTabPane.Name = "MenuEleTabPane";
            this.MenuEleTabPane.Size = new System.Drawing.Size(148, 22);
            this.MenuEleTabPane.Text = "选项卡";
            this.MenuEleTabPane.Click += new System.EventHandler(this.MenuEleTabPane_Click);
            // 
            // MenuEleSpliter1
            // 
            this.MenuEleSpliter1.Name = "MenuEleSpliter1";
            this.MenuEleSpliter1.Size = new System.Drawing.Size(145, 6);
            // 
            // MenuEleSetPaneStyle
            // 
            this.MenuEleSetPaneStyle.Image = ((System.Drawing.Image)(resources.GetObject("MenuEleSetPaneStyle.Image")));
            this.MenuEleSetPaneStyle.ImageTransparentColor = System.Drawing.Color.White;
            this.MenuEleSetPaneStyle.Name = "MenuEleSetPaneStyle";
            this.MenuEleSetPaneStyle.Size = new System.Drawing.Size(148, 22);
            this.MenuEleSetPaneStyle.Text = "放置区风格";
            this.MenuEleSetPaneStyle.Click += new System.EventHandler(this.MenuEleSetPaneStyle_Click);
            // 
            // MenuEleSetting
            // 
            this.MenuEleSetting.Image = ((System.Drawing.Image)(resources.GetObject("MenuEleSetting.Image")));
            this.MenuEleSetting.ImageTransparentColor = System.Drawing.Color.White;
            this.MenuEleSetting.Name = "MenuEleSetting";
            this.MenuEleSetting.Size = new System.Drawing.Size(148, 22);
            this.MenuEleSetting.Text = "配置拆分元素";
            this.MenuEleSetting.Click += new System.EventHandler(this.MenuEleSetting_Click);
            // 
            // MenuEleSpliter3
            // 
            this.MenuEleSpliter3.Name = "MenuEleSpliter3";
            this.MenuEleSpliter3.Size = new System.Drawing.Size(145, 6);
            // 
            // MenuEleDelete
            // 
            this.MenuEleDelete.Image = ((System.Drawing.Image)(resources.GetObject("MenuEleDelete.Image")));
            this.MenuEleDelete.Name = "MenuEleDelete";
            this.MenuEleDelete.Size = new System.Drawing.Size(148, 22);
            this.MenuEleDelete.Text = "删除拆分元素";
            this.MenuEleDelete.Click += new System.EventHandler(this.MenuEleDelete_Click);
            // 
            // MenuMod
            // 
            this.MenuMod.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuModAdd,
            this.MenuModPaste,
            this.MenuModShow,
            this.toolStripSeparator3,
            this.MenuModShell,
            this.MenuModSetting,
            this.MenuEleSpliter2,
            this.MenuModCut,
            this.MenuModCopy,
            this.toolStripSeparator4,
            this.MenuModHidden,
            this.MenuModDelete});
            this.MenuMod.Name = "MyMenu";
            this.MenuMod.Size = new System.Drawing.Size(149, 220);
            // 
            // MenuModAdd
            // 
            this.MenuModAdd.Image = ((System.Drawing.Image)(resources.GetObject("MenuModAdd.Image")));
            this.MenuModAdd.Name = "MenuModAdd";
            this.MenuModAdd.Size = new System.Drawing.Size(148, 22);
            this.MenuModAdd.Text = "添加模块";
            this.MenuModAdd.Click += new System.EventHandler(this.MenuModAdd_Click);
            // 
            // MenuModPaste
            // 
            this.MenuModPaste.Image = ((System.Drawing.Image)(resources.GetObject("MenuModPaste.Image")));
            this.MenuModPaste.Name = "MenuModPaste";
            this.MenuModPaste.Size = new System.Drawing.Size(148, 22);
            this.MenuModPaste.Text = "粘帖模块";
            this.MenuModPaste.Click += new System.EventHandler(this.MenuModPaste_Click);
            // 
            // MenuModShow
            // 
            this.MenuModShow.Image = ((System.Drawing.Image)(resources.GetObject("MenuModShow.Image")));
            this.MenuModShow.Name = "MenuModShow";
            this.MenuModShow.Size = new System.Drawing.Size(148, 22);
            this.MenuModShow.Text = "显示隐藏模块";
            this.MenuModShow.ToolTipText = "显示被隐藏的模块";
            this.MenuModShow.Visible = false;
            this.MenuModShow.Click += new System.EventHandler(this.MenuModShow_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(145, 6);
            // 
            // MenuModShell
            // 
            this.MenuModShell.Image = ((System.Drawing.Image)(resources.GetObject("MenuModShell.Image")));
            this.MenuModShell.ImageTransparentColor = System.Drawing.Color.White;
            this.MenuModShell.Name = "MenuModShell";
            this.MenuModShell.Size = new System.Drawing.Size(148, 22);
            this.MenuModShell.Text = "模块风格";
            this.MenuModShell.Click += new System.EventHandler(this.MenuModShell_Click);
            // 
            // MenuModSetting
            // 
            this.MenuModSetting.Image = ((System.Drawing.Image)(resources.GetObject("MenuModSetting.Image")));
            this.MenuModSetting.ImageTransparentColor = System.Drawing.Color.White;
            this.MenuModSetting.Name = "MenuModSetting";
            this.MenuModSetting.Size = new System.Drawing.Size(148, 22);
            this.MenuModSetting.Text = "配置模块";
            this.MenuModSetting.Click += new System.EventHandler(this.MenuModSetting_Click);
            // 
            // MenuEleSpliter2
            // 
            this.MenuEleSpliter2.Name = "MenuEleSpliter2";
            this.MenuEleSpliter2.Size = new System.Drawing.Size(145, 6);
            // 
            // MenuModCut
            // 
            this.MenuModCut.Image = ((System.Drawing.Image)(resources.GetObject("MenuModCut.Image")));
            this.MenuModCut.Name = "MenuModCut";
            this.MenuModCut.Size = new System.Drawing.Size(148, 22);
            this.MenuModCut.Text = "剪切模块";
            this.MenuModCut.Click += new System.EventHandler(this.MenuModCut_Click);
            // 
            // MenuModCopy
            // 
            this.MenuModCopy.Image = ((System.Drawing.Image)(resources.GetObject("MenuModCopy.Image")));
            this.MenuModCopy.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuModCopy.Name = "MenuModCopy";
            this.MenuModCopy.Size = new System.Drawing.Size(148, 22);
            this.MenuModCopy.Text = "复制模块";
            this.MenuModCopy.Click += new System.EventHandler(this.MenuModCopy_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(145, 6);
            // 
            // MenuModHidden
            // 
            this.MenuModHidden.Image = ((System.Drawing.Image)(resources.GetObject("MenuModHidden.Image")));
            this.MenuModHidden.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuModHidden.Name = "MenuModHidden";
            this.MenuModHidden.Size = new System.Drawing.Size(148, 22);
            this.MenuModHidden.Text = "隐藏模块";
            this.MenuModHidden.ToolTipText = "隐藏当前模块（无用的模块请直接删除，大量隐藏模块会降低网页的访问效率）";
            this.MenuModHidden.Visible = false;
            this.MenuModHidden.Click += new System.EventHandler(this.MenuModHidden_Click);
            // 
            // MenuModDelete
            // 
            this.MenuModDelete.Image = ((System.Drawing.Image)(resources.GetObject("MenuModDelete.Image")));
            this.MenuModDelete.Name = "MenuModDelete";
            this.MenuModDelete.Size = new System.Drawing.Size(148, 22);
            this.MenuModDelete.Text = "删除模块";
            this.MenuModDelete.Click += new System.EventHandler(this.MenuModDelete_Click);
            // 
            // MenuSplitEle
            // 
            this.MenuSplitEle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSplitEleSetting,
            this.toolStripSeparator7,
            this.MenuSplitEleDelete});
            this.MenuSplitEle.Name = "MyMenu";
            this.MenuSplitEle.Size = new System.Drawing.Size(149, 54);
            // 
            // MenuSplitEleSetting
            // 
            this.MenuSplitEleSetting.Image = ((System.Drawing.Image)(resources.GetObject("MenuSplitEleSetting.Image")));
            this.MenuSplitEleSetting.ImageTransparentColor = System.Drawing.Color.White;
            this.MenuSplitEleSetting.Name = "MenuSplitEleSetting";
            this.MenuSplitEleSetting.Size = new System.Drawing.Size(148, 22);
            this.MenuSplitEleSetting.Text = "配置拆分元素";
            this.MenuSplitEleSetting.Click += new System.EventHandler(this.MenuEleSetting_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(145, 6);
            // 
            // MenuSplitEleDelete
            // 
            this.MenuSplitEleDelete.Image = ((System.Drawing.Image)(resources.GetObject("MenuSplitEleDelete.Image")));
            this.MenuSplitEleDelete.Name = "MenuSplitEleDelete";
            this.MenuSplitEleDelete.Size = new System.Drawing.Size(148, 22);
            this.MenuSplitEleDelete.Text = "删除拆分元素";
            this.MenuSplitEleDelete.Click += new System.EventHandler(this.MenuEleDelete_Click);
            // 
            // CardPanel
            // 
            this.CardPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CardPanel.BackgroundImage")));
            this.CardPanel.Controls.Add(this.CButtonToRight);
            this.CardPanel.Controls.Add(this.CButtonToLeft);
            this.CardPanel.Controls.Add(this.cBtnAddBrowser);
            this.CardPanel.Controls.Add(this.Btn边栏);
            this.CardPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CardPanel.Location = new System.Drawing.Point(0, 0);
            this.CardPanel.MaximumSize = new System.Drawing.Size(0, 31);
            this.CardPanel.MinimumSize = new System.Drawing.Size(0, 31);
            this.CardPanel.Name = "CardPanel";
            this.CardPanel.Size = new System.Drawing.Size(1115, 31);
            this.CardPanel.TabIndex = 0;
            // 
            // CButtonToRight
            // 
            this.CButtonToRight.BackColor = System.Drawing.Color.Transparent;
            this.CButtonToRight.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CButtonToRight.Image = ((System.Drawing.Image)(resources.GetObject("CButtonToRight.Image")));
            this.CButtonToRight.ImageDown = ((System.Drawing.Image)(resources.GetObject("CButtonToRight.ImageDown")));
            this.CButtonToRight.ImageHover = ((System.Drawing.Image)(resources.GetObject("CButtonToRight.ImageHover")));
            this.CButtonToRight.ImageNormal = ((System.Drawing.Image)(resources.GetObject("CButtonToRight.ImageNormal")));
            this.CButtonToRight.Location = new System.Drawing.Point(699, 0);
            this.CButtonToRight.Name = "CButtonToRight";
            this.CButtonToRight.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.CButtonToRight.Size = new System.Drawing.Size(16, 31);
            this.CButtonToRight.TabIndex = 10;
            this.CButtonToRight.TooTip = "添加窗口";
            this.CButtonToRight.Visible = false;
            this.CButtonToRight.Click += new System.EventHandler(this.CButtonToRight_Click);
            // 
            // CButtonToLeft
            // 
            this.CButtonToLeft.BackColor = System.Drawing.Color.Transparent;
            this.CButtonToLeft.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CButtonToLeft.Image = ((System.Drawing.Image)(resources.GetObject("CButtonToLeft.Image")));
            this.CButtonToLeft.ImageDown = ((System.Drawing.Image)(resources.GetObject("CButtonToLeft.ImageDown")));
            this.CButtonToLeft.ImageHover = ((System.Drawing.Image)(resources.GetObject("CButtonToLeft.ImageHover")));
            this.CButtonToLeft.ImageNormal = ((System.Drawing.Image)(resources.GetObject("CButtonToLeft.ImageNormal")));
            this.CButtonToLeft.Location = new System.Drawing.Point(40, 0);
            this.CButtonToLeft.Name = "CButtonToLeft";
            this.CButtonToLeft.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.CButtonToLeft.Size = new System.Drawing.Size(16, 31);
            this.CButtonToLeft.TabIndex = 9;
            this.CButtonToLeft.TooTip = "添加窗口";
            this.CButtonToLeft.Visible = false;
            this.CButtonToLeft.Click += new System.EventHandler(this.CButtonToLeft_Click);
            // 
            // cBtnAddBrowser
            // 
            this.cBtnAddBrowser.BackColor = System.Drawing.Color.Transparent;
            this.cBtnAddBrowser.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cBtnAddBrowser.Image = ((System.Drawing.Image)(resources.GetObject("cBtnAddBrowser.Image")));
            this.cBtnAddBrowser.ImageDown = ((System.Drawing.Image)(resources.GetObject("cBtnAddBrowser.ImageDown")));
            this.cBtnAddBrowser.ImageHover = ((System.Drawing.Image)(resources.GetObject("cBtnAddBrowser.ImageHover")));
            this.cBtnAddBrowser.ImageNormal = ((System.Drawing.Image)(resources.GetObject("cBtnAddBrowser.ImageNormal")));
            this.cBtnAddBrowser.Location = new System.Drawing.Point(464, 0);
            this.cBtnAddBrowser.Name = "cBtnAddBrowser";
            this.cBtnAddBrowser.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cBtnAddBrowser.Size = new System.Drawing.Size(31, 31);
            this.cBtnAddBrowser.TabIndex = 8;
            this.cBtnAddBrowser.TooTip = "添加窗口";
            this.cBtnAddBrowser.Visible = false;
            this.cBtnAddBrowser.Click += new System.EventHandler(this.cBtnAddBrowser_Click);
            // 
            // Btn边栏
            // 
            this.Btn边栏.BackColor = System.Drawing.Color.Transparent;
            this.Btn边栏.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn边栏.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn边栏.Image = ((System.Drawing.Image)(resources.GetObject("Btn边栏.Image")));
            this.Btn边栏.ImageDown = ((System.Drawing.Image)(resources.GetObject("Btn边栏.ImageDown")));
            this.Btn边栏.ImageHover = ((System.Drawing.Image)(resources.GetObject("Btn边栏.ImageHover")));
            this.Btn边栏.ImageNormal = ((System.Drawing.Image)(resources.GetObject("Btn边栏.ImageNormal")));
            this.Btn边栏.Location = new System.Drawing.Point(0, 0);
            this.Btn边栏.Name = "Btn边栏";
            this.Btn边栏.Size = new System.Drawing.Size(31, 31);
            this.Btn边栏.TabIndex = 7;
            this.Btn边栏.TooTip = "边栏（显示/隐藏）";
            this.Btn边栏.Click += new System.EventHandler(this.Btn边栏_Click);
            // 
            // CtrlExporer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelBody);
            this.Controls.Add(this.CardPanel);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "CtrlExporer";
            this.Size = new System.Drawing.Size(1115, 600);
            this.Resize += new System.EventHandler(this.CtrlExporer_Resize);
            this.PanelBody.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            this.TStrip2.ResumeLayout(false);
            this.TStrip2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.MenuEle.ResumeLayout(false);
            this.MenuMod.ResumeLayout(false);
            this.MenuSplitEle.ResumeLayout(false);
            this.CardPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel WebPanel;
        private System.Windows.Forms.Panel PanelBody;
        private System.Windows.Forms.Splitter Splitter1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel TBarStatus;
        private System.Windows.Forms.ToolStripProgressBar TbarPrograss;
        private System.Windows.Forms.ToolStripSplitButton TbarZoom;
        private System.Windows.Forms.ToolStripMenuItem TbarZoom150;
        private System.Windows.Forms.ToolStripMenuItem TbarZoom125;
        private System.Windows.Forms.ToolStripMenuItem TbarZoom200;
        private System.Windows.Forms.ToolStripMenuItem TbarZoom400;
        private System.Windows.Forms.ToolStripMenuItem TbarZoom100;
        private System.Windows.Forms.ToolStripMenuItem TbarZoom75;
        private System.Windows.Forms.ToolStripMenuItem TbarZoom50;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.Panel CardPanel;
        private System.Windows.Forms.ToolStrip TStrip2;
        private System.Windows.Forms.ToolStripLabel TbarTotal;
        private System.Windows.Forms.ToolStripButton TbarPageFrame;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton TbarSave;
        private System.Windows.Forms.ToolStripButton TbarPreview;
        private System.Windows.Forms.Panel ToolPanel;
        private System.Windows.Forms.TextBox TxtUrl;
        private System.Windows.Forms.ContextMenuStrip MenuEle;
        private System.Windows.Forms.ToolStripMenuItem MenuEleSetting;
        private System.Windows.Forms.ToolStripMenuItem MenuEleDelete;
        private System.Windows.Forms.ToolStripSeparator MenuEleSpliter1;
        private System.Windows.Forms.ToolStripMenuItem MenuEleAdd;
        private System.Windows.Forms.ToolStripButton TbarRefrash;
        private System.Windows.Forms.ToolStripMenuItem MenuEleSplit2;
        private System.Windows.Forms.ToolStripSeparator MenuEleSpliter3;
        private System.Windows.Forms.ToolStripMenuItem MenuEleSplitV;
        private System.Windows.Forms.ContextMenuStrip MenuMod;
        private System.Windows.Forms.ToolStripMenuItem MenuModAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem MenuModShell;
        private System.Windows.Forms.ToolStripMenuItem MenuModSetting;
        private System.Windows.Forms.ToolStripSeparator MenuEleSpliter2;
        private System.Windows.Forms.ToolStripMenuItem MenuModCut;
        private System.Windows.Forms.ToolStripMenuItem MenuModCopy;
        private System.Windows.Forms.ToolStripMenuItem MenuModPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem MenuModDelete;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem MenuEleSplitH;
        private System.Windows.Forms.ToolStripMenuItem MenuElePaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem MenuModHidden;
        private System.Windows.Forms.ToolStripMenuItem MenuModShow;
        private System.Windows.Forms.ToolStripMenuItem MenuEleShowHidden;
        private System.Windows.Forms.ContextMenuStrip MenuSplitEle;
        private System.Windows.Forms.ToolStripMenuItem MenuSplitEleSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem MenuSplitEleDelete;
        private System.Windows.Forms.ToolStripButton TbarSite;
        private System.Windows.Forms.ToolStripButton TbarURL;
        private ToolStripMenuItem MenuEleSetPaneStyle;
        private System.Windows.Forms.ToolStripButton TbarPageProperty;
        private System.Windows.Forms.ToolStripMenuItem MenuEleTabPane;

        private System.Windows.Forms.Panel panel1;
        private CtrlWebSiteBox ctrlWebSiteBox1;
        private CButton CButtonToRight;
        private CButton CButtonToLeft;
        private CButton Btn边栏;
        private CButton cBtnAddBrowser;
        private System.Windows.Forms.ToolStripButton TbarUndo;
        private System.Windows.Forms.ToolStripButton TbarRedo;
    }
}
