/*
 * Edits a WebMod as an image module. The constructor loads the module's stored data into a
 * WebDatSimple, fills the title and link boxes, and shows a thumbnail. Choosing a resource
 * replaces the embedded image ID and extension. OK validates the input, writes the fields back
 * into the WebMod, and closes with DialogResult.OK. Thumbnails come from a local cache folder, or
 * are fetched remotely and then cached.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Miderel.Db.Meta;
using Miderel.Web;
using Miderel.Web.Eles;
using Miderel.Frm;
namespace Miderel.Mod.Styles
{
	#region Frm_0_Image

	internal class Frm_0_Image : Form
	{
		private System.ComponentModel.IContainer components=null;
		private Panel panel2;
		private Button btnCancel;
		private Button btnOk;
		private LinkLabel linkGetImage;
		private Label label2;
		private TextBox TxtUrl;
		private TextBox TxtTitle;
		private Label label3;
		private GroupBox groupBox2;
		private PictureBox Pic1;

		protected override void Dispose(bool disposing)
		{
			if(disposing&&components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel2=new Panel();
			this.btnCancel=new Button();
			this.btnOk=new Button();
			this.linkGetImage=new LinkLabel();
			this.label2=new Label();
			this.TxtUrl=new TextBox();
			this.TxtTitle=new TextBox();
			this.label3=new Label();
			this.groupBox2=new GroupBox();
			this.Pic1=new PictureBox();
			this.panel2.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic1)).BeginInit();
			this.SuspendLayout();
			// panel2
			this.panel2.Controls.Add(this.btnCancel);
			this.panel2.Controls.Add(this.btnOk);
			this.panel2.Dock=DockStyle.Bottom;
			this.panel2.Location=new Point(2,346);
			this.panel2.Name="panel2";
			this.panel2.Size=new Size(364,35);
			this.panel2.TabIndex=34;
			// btnCancel
			this.btnCancel.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
			this.btnCancel.Location=new Point(279,5);
			this.btnCancel.Name="btnCancel";
			this.btnCancel.Size=new Size(77,25);
			this.btnCancel.TabIndex=20;
			this.btnCancel.Text="取消";
			this.btnCancel.UseVisualStyleBackColor=true;
			this.btnCancel.Click+=new EventHandler(this.btnCancel_Click);
			// btnOk
			this.btnOk.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
			this.btnOk.Location=new Point(198,5);
			this.btnOk.Name="btnOk";
			this.btnOk.Size=new Size(77,25);
			this.btnOk.TabIndex=19;
			this.btnOk.Text="确认";
			this.btnOk.UseVisualStyleBackColor=true;
			this.btnOk.Click+=new EventHandler(this.btnOk_Click);
			// linkGetImage
			this.linkGetImage.AutoSize=true;
			this.linkGetImage.Location=new Point(290,2);
			this.linkGetImage.Name="linkGetImage";
			this.linkGetImage.Size=new Size(53,12);
			this.linkGetImage.TabIndex=19;
			this.linkGetImage.TabStop=true;
			this.linkGetImage.Text="选择图片";
			this.linkGetImage.LinkClicked+=new LinkLabelLinkClickedEventHandler(this.linkGetImage_LinkClicked);
			// label2
			this.label2.AutoSize=true;
			this.label2.Location=new Point(7,16);
			this.label2.Name="label2";
			this.label2.Size=new Size(65,12);
			this.label2.TabIndex=36;
			this.label2.Text="模块标题：";
			// TxtUrl
			this.TxtUrl.Anchor=AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right;
			this.TxtUrl.Location=new Point(78,43);
			this.TxtUrl.MaxLength=1000;
			this.TxtUrl.Name="TxtUrl";
			this.TxtUrl.Size=new Size(275,21);
			this.TxtUrl.TabIndex=37;
			// TxtTitle
			this.TxtTitle.Anchor=AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right;
			this.TxtTitle.Location=new Point(78,13);
			this.TxtTitle.MaxLength=200;
			this.TxtTitle.Name="TxtTitle";
			this.TxtTitle.Size=new Size(275,21);
			this.TxtTitle.TabIndex=35;
			// label3
			this.label3.AutoSize=true;
			this.label3.Location=new Point(7,47);
			this.label3.Name="label3";
			this.label3.Size=new Size(65,12);
			this.label3.TabIndex=38;
			this.label3.Text="链接地址：";
			// groupBox2
			this.groupBox2.Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left;
			this.groupBox2.Controls.Add(this.Pic1);
			this.groupBox2.Controls.Add(this.linkGetImage);
			this.groupBox2.Location=new Point(4,76);
			this.groupBox2.Name="groupBox2";
			this.groupBox2.Size=new Size(356,269);
			this.groupBox2.TabIndex=40;
			this.groupBox2.TabStop=false;
			this.groupBox2.Text="图片预览";
			// Pic1
			this.Pic1.BackColor=Color.White;
			this.Pic1.Dock=DockStyle.Fill;
			this.Pic1.ErrorImage=null;
			this.Pic1.InitialImage=null;
			this.Pic1.Location=new Point(3,17);
			this.Pic1.Name="Pic1";
			this.Pic1.Size=new Size(350,249);
			this.Pic1.SizeMode=PictureBoxSizeMode.Zoom;
			this.Pic1.TabIndex=1;
			this.Pic1.TabStop=false;
			// Frm_0_Image
			this.AutoScaleDimensions=new SizeF(6F,12F);
			this.AutoScaleMode=AutoScaleMode.Font;
			this.ClientSize=new Size(368,383);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.TxtUrl);
			this.Controls.Add(this.TxtTitle);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.panel2);
			this.Font=new Font("宋体",9F,FontStyle.Regular,GraphicsUnit.Point,((byte)(134)));
			this.FormBorderStyle=FormBorderStyle.FixedSingle;
			this.MaximizeBox=false;
			this.MinimizeBox=false;
			this.Name="Frm_0_Image";
			this.Padding=new Padding(2);
			this.StartPosition=FormStartPosition.CenterScreen;
			this.Text="静态模块配置（图片）";
			this.panel2.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// The passed WebMod is changed at once (Name, and ModShellID when the title is empty),
		/// before the user confirms or cancels.
		/// </summary>
		public Frm_0_Image(WebMod pWebMod)
		{
			InitializeComponent();
			this.mWebMod=pWebMod;
			this.mWebMod.Name="图片";
			this.mWebDatSimple=new WebDatSimple(this.mWebMod.Data);
			this.mWebDatSimple.EmbedType=1;
			this.TxtTitle.Text=this.mWebDatSimple.Title;
			// An empty stored title gets the default title, and ModShellID is reset to 0.
			if(this.TxtTitle.Text=="")
			{
				this.TxtTitle.Text="图片";
				this.mWebMod.ModShellID=0;
			}
			
			this.TxtUrl.Text=this.mWebDatSimple.MoreUrl;
			this.ShowImg();
		}

		WebMod mWebMod=null;
		WebDatSimple mWebDatSimple=null;
		void ShowImg()
		{
			// EmbedID 0 means no image has been chosen; btnOk_Click rejects the same case.
			if(this.mWebDatSimple.EmbedID==0) 
			{
				return;
			}
			// The cache name is the ID plus "_thumb." plus the extension, so ID 42 with "jpg"
			// gives 42_thumb.jpg.
			string mImgFilePath=Path.Combine(Program.ImageCachePath,this.mWebDatSimple.EmbedID+"_thumb."+this.mWebDatSimple.Ext);
			if(File.Exists(mImgFilePath))
			{
				this.Pic1.Image=Image.FromFile(mImgFilePath);
			}
			else
			{
				// On a cache miss, the bytes are shown and then saved under mImgFilePath, so the
				// next call reads from disk.
				ImgInfo imgInfo=RemotingWebServer.ReadImage(this.mWebDatSimple.EmbedID,1);
				if(imgInfo!=null&&imgInfo.Data!=null&&imgInfo.Data.Length>0)
				{
					MemoryStream ms=new MemoryStream(imgInfo.Data);
					Pic1.Image=Image.FromStream(ms);
					using(FileStream fs=new FileStream(mImgFilePath,FileMode.Create,FileAccess.Write,FileShare.Read))
					{
						ms.WriteTo(fs);
					}
				}
			}
			if(this.Pic1.Image!=null)
			{
				// Only an image smaller than the box in both dimensions is centered at its own
				// size. In a 350x249 box, a 100x80 image is centered, while a 400x200 image is
				// zoomed.
				if(this.Pic1.Image.Width<this.Pic1.Width&&this.Pic1.Image.Height<this.Pic1.Height)
				{
					this.Pic1.SizeMode=PictureBoxSizeMode.CenterImage;
				}
				else
				{
					this.Pic1.SizeMode=PictureBoxSizeMode.Zoom;
				}
			}
		}

		private void linkGetImage_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
		{
			FrmChoiseRes mFrmChoiseResImg=new FrmChoiseRes("图片",false,"");
			if(mFrmChoiseResImg.ShowDialog()==DialogResult.OK)
			{
				this.mWebDatSimple.EmbedID=mFrmChoiseResImg.SelectedRes.ID;
				this.mWebDatSimple.Ext=mFrmChoiseResImg.SelectedRes.Ext;
				this.ShowImg();
			}
		}

		private void btnCancel_Click(object sender,EventArgs e)
		{
			this.Close();
		}

		private void btnOk_Click(object sender,EventArgs e)
		{
			if(this.TxtTitle.Text=="")
			{
				MessageBox.Show("请输入模块标题！");
				return;
			}
			if(this.mWebDatSimple.EmbedID==0)
			{
				MessageBox.Show("尚未选择图片！");
				return;
			}
			// Title and MoreUrl must be copied before GetModData serializes them into Data.
			this.mWebMod.DsProvider=0;
			this.mWebMod.DataFormat=5;
			this.mWebMod.Condition=null;
			this.mWebDatSimple.Title=this.TxtTitle.Text;
			this.mWebDatSimple.MoreUrl=TxtUrl.Text;
			this.mWebMod.Data=this.mWebDatSimple.GetModData();
			this.mWebMod.Title=this.TxtTitle.Text;
			this.mWebMod.ModCacheSpan=255;
			this.DialogResult=DialogResult.OK;
			this.Close();
		}
	}
	#endregion
}
