namespace Miderel.Mod
{
    partial class FrmSetWebPaneShell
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.WebBrowser1 = new System.Windows.Forms.WebBrowser();
            this.ChkPaneStyle = new System.Windows.Forms.CheckBox();
            this.NumShell = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radiodefault = new System.Windows.Forms.RadioButton();
            this.blue = new System.Windows.Forms.RadioButton();
            this.gold = new System.Windows.Forms.RadioButton();
            this.gray = new System.Windows.Forms.RadioButton();
            this.green = new System.Windows.Forms.RadioButton();
            this.pink = new System.Windows.Forms.RadioButton();
            this.red = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numTop = new System.Windows.Forms.NumericUpDown();
            this.numLeft = new System.Windows.Forms.NumericUpDown();
            this.numRight = new System.Windows.Forms.NumericUpDown();
            this.numBottom = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.chkBackground = new System.Windows.Forms.CheckBox();
            this.ctrlBackgroundStyle1 = new Miderel.Frm.Ctrl.CtrlBackgroundStyle();
            this.ctrlModShellCustomMore1 = new Miderel.Frm.Ctrl.CtrlModShellCustomMore();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumShell)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(6, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(772, 446);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.ChkPaneStyle);
            this.tabPage1.Controls.Add(this.NumShell);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(764, 420);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基础风格";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.WebBrowser1);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 406);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单击选择系统风格";
            // 
            // WebBrowser1
            // 
            this.WebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowser1.Location = new System.Drawing.Point(3, 17);
            this.WebBrowser1.Name = "WebBrowser1";
            this.WebBrowser1.ScriptErrorsSuppressed = true;
            this.WebBrowser1.Size = new System.Drawing.Size(464, 386);
            this.WebBrowser1.TabIndex = 0;
            this.WebBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.WebBrowser1_Navigating);
            this.WebBrowser1.NewWindow += new System.ComponentModel.CancelEventHandler(this.WebBrowser1_NewWindow);
            // 
            // ChkPaneStyle
            // 
            this.ChkPaneStyle.AutoSize = true;
            this.ChkPaneStyle.Location = new System.Drawing.Point(488, 14);
            this.ChkPaneStyle.Name = "ChkPaneStyle";
            this.ChkPaneStyle.Size = new System.Drawing.Size(120, 16);
            this.ChkPaneStyle.TabIndex = 1;
            this.ChkPaneStyle.Text = "启用放置区风格：";
            this.ChkPaneStyle.UseVisualStyleBackColor = true;
            this.ChkPaneStyle.CheckedChanged += new System.EventHandler(this.ChkPaneStyle_CheckedChanged);
            // 
            // NumShell
            // 
            this.NumShell.Location = new System.Drawing.Point(614, 11);
            this.NumShell.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.NumShell.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumShell.Name = "NumShell";
            this.NumShell.Size = new System.Drawing.Size(70, 21);
            this.NumShell.TabIndex = 2;
            this.NumShell.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radiodefault);
            this.groupBox2.Controls.Add(this.blue);
            this.groupBox2.Controls.Add(this.gold);
            this.groupBox2.Controls.Add(this.gray);
            this.groupBox2.Controls.Add(this.green);
            this.groupBox2.Controls.Add(this.pink);
            this.groupBox2.Controls.Add(this.red);
            this.groupBox2.Location = new System.Drawing.Point(486, 42);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(270, 98);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "色调";
            // 
            // radiodefault
            // 
            this.radiodefault.AutoSize = true;
            this.radiodefault.Location = new System.Drawing.Point(10, 20);
            this.radiodefault.Name = "radiodefault";
            this.radiodefault.TabIndex = 0;
            this.radiodefault.Text = "继承的色调";
            this.radiodefault.UseVisualStyleBackColor = true;
            this.radiodefault.Click += new System.EventHandler(this.Radio_Click);
            // 
            // blue
            // 
            this.blue.AutoSize = true;
            this.blue.Location = new System.Drawing.Point(10, 46);
            this.blue.Name = "blue";
            this.blue.TabIndex = 1;
            this.blue.Text = "蓝色";
            this.blue.UseVisualStyleBackColor = true;
            this.blue.Click += new System.EventHandler(this.Radio_Click);
            // 
            // gold
            // 
            this.gold.AutoSize = true;
            this.gold.Location = new System.Drawing.Point(90, 46);
            this.gold.Name = "gold";
            this.gold.TabIndex = 2;
            this.gold.Text = "金黄";
            this.gold.UseVisualStyleBackColor = true;
            this.gold.Click += new System.EventHandler(this.Radio_Click);
            // 
            // gray
            // 
            this.gray.AutoSize = true;
            this.gray.Location = new System.Drawing.Point(170, 46);
            this.gray.Name = "gray";
            this.gray.TabIndex = 3;
            this.gray.Text = "灰色";
            this.gray.UseVisualStyleBackColor = true;
            this.gray.Click += new System.EventHandler(this.Radio_Click);
            // 
            // green
            // 
            this.green.AutoSize = true;
            this.green.Location = new System.Drawing.Point(10, 70);
            this.green.Name = "green";
            this.green.TabIndex = 4;
            this.green.Text = "绿色";
            this.green.UseVisualStyleBackColor = true;
            this.green.Click += new System.EventHandler(this.Radio_Click);
            // 
            // pink
            // 
            this.pink.AutoSize = true;
            this.pink.Location = new System.Drawing.Point(90, 70);
            this.pink.Name = "pink";
            this.pink.TabIndex = 5;
            this.pink.Text = "粉红";
            this.pink.UseVisualStyleBackColor = true;
            this.pink.Click += new System.EventHandler(this.Radio_Click);
            // 
            // red
            // 
            this.red.AutoSize = true;
            this.red.Location = new System.Drawing.Point(170, 70);
            this.red.Name = "red";
            this.red.TabIndex = 6;
            this.red.Text = "红色";
            this.red.UseVisualStyleBackColor = true;
            this.red.Click += new System.EventHandler(this.Radio_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numTop);
            this.groupBox3.Controls.Add(this.numLeft);
            this.groupBox3.Controls.Add(this.numRight);
            this.groupBox3.Controls.Add(this.numBottom);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(486, 146);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(270, 100);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "边距(像素)";
            // 
            // numTop
            // 
            this.numTop.Location = new System.Drawing.Point(112, 16);
            this.numTop.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numTop.Name = "numTop";
            this.numTop.Size = new System.Drawing.Size(46, 21);
            this.numTop.TabIndex = 0;
            // 
            // numLeft
            // 
            this.numLeft.Location = new System.Drawing.Point(40, 42);
            this.numLeft.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numLeft.Name = "numLeft";
            this.numLeft.Size = new System.Drawing.Size(46, 21);
            this.numLeft.TabIndex = 1;
            // 
            // numRight
            // 
            this.numRight.Location = new System.Drawing.Point(184, 42);
            this.numRight.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numRight.Name = "numRight";
            this.numRight.Size = new System.Drawing.Size(46, 21);
            this.numRight.TabIndex = 2;
            // 
            // numBottom
            // 
            this.numBottom.Location = new System.Drawing.Point(112, 68);
            this.numBottom.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numBottom.Name = "numBottom";
            this.numBottom.Size = new System.Drawing.Size(46, 21);
            this.numBottom.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(122, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "边距";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chkBackground);
            this.tabPage2.Controls.Add(this.ctrlBackgroundStyle1);
            this.tabPage2.Controls.Add(this.ctrlModShellCustomMore1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(764, 420);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "自定义风格";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chkBackground
            // 
            this.chkBackground.AutoSize = true;
            this.chkBackground.Location = new System.Drawing.Point(14, 6);
            this.chkBackground.Name = "chkBackground";
            this.chkBackground.Size = new System.Drawing.Size(60, 16);
            this.chkBackground.TabIndex = 0;
            this.chkBackground.Text = "背景：";
            this.chkBackground.UseVisualStyleBackColor = true;
            this.chkBackground.CheckedChanged += new System.EventHandler(this.chkBackground_CheckedChanged);
            // 
            // ctrlBackgroundStyle1
            // 
            this.ctrlBackgroundStyle1.Enabled = false;
            this.ctrlBackgroundStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrlBackgroundStyle1.Location = new System.Drawing.Point(6, 6);
            this.ctrlBackgroundStyle1.Name = "ctrlBackgroundStyle1";
            this.ctrlBackgroundStyle1.Size = new System.Drawing.Size(461, 80);
            this.ctrlBackgroundStyle1.TabIndex = 1;
            // 
            // ctrlModShellCustomMore1
            // 
            this.ctrlModShellCustomMore1.Location = new System.Drawing.Point(6, 92);
            this.ctrlModShellCustomMore1.Name = "ctrlModShellCustomMore1";
            this.ctrlModShellCustomMore1.Size = new System.Drawing.Size(463, 244);
            this.ctrlModShellCustomMore1.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(616, 460);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(78, 24);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(700, 460);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmSetWebPaneShell
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 494);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetWebPaneShell";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "放置区风格";
            this.Load += new System.EventHandler(this.FrmSetWebPaneShell_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumShell)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBottom)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.WebBrowser WebBrowser1;
        private System.Windows.Forms.CheckBox ChkPaneStyle;
        private System.Windows.Forms.NumericUpDown NumShell;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radiodefault;
        private System.Windows.Forms.RadioButton blue;
        private System.Windows.Forms.RadioButton gold;
        private System.Windows.Forms.RadioButton gray;
        private System.Windows.Forms.RadioButton green;
        private System.Windows.Forms.RadioButton pink;
        private System.Windows.Forms.RadioButton red;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown numTop;
        private System.Windows.Forms.NumericUpDown numLeft;
        private System.Windows.Forms.NumericUpDown numRight;
        private System.Windows.Forms.NumericUpDown numBottom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkBackground;
        private Miderel.Frm.Ctrl.CtrlBackgroundStyle ctrlBackgroundStyle1;
        private Miderel.Frm.Ctrl.CtrlModShellCustomMore ctrlModShellCustomMore1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
