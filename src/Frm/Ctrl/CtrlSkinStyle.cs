/*
 * Shows a row of colour radio buttons plus a default choice and converts the selection to and from
 * a byte skin code. GetSkin and SetSkin share one mapping: blue 0, gold 1, gray 2, green 3, pink
 * 4, red 5, and 255 for the default button.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Miderel.Frm.Ctrl
{
    internal class CtrlSkinStyle : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private RadioButton green;
        private RadioButton pink;
        private RadioButton red;
        private RadioButton gray;
        private RadioButton gold;
        private RadioButton blue;
        private Label label5;
        private GroupBox groupBox1;
        /// <summary>
        /// Checked at design time, so a new control reports 255 until SetSkin changes it.
        /// </summary>
        private RadioButton radiodefault;
        public CtrlSkinStyle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the buttons in code order and returns the first checked one; they share one group
        /// box, so only one can be checked, and the default button falls through to 255.
        /// </summary>
        internal byte GetSkin()
        {
            if (blue.Checked)
            {
                return 0;
            }

            if (gold.Checked)
            {
                return 1;
            }

            if (gray.Checked)
            {
                return 2;
            }

            if (green.Checked)
            {
                return 3;
            }

            if (pink.Checked)
            {
                return 4;
            }

            if (red.Checked)
            {
                return 5;
            }

            return 255;
        }

        /// <summary>
        /// Any value other than 0 to 5 checks the default button, so the 255 from GetSkin
        /// round-trips.
        /// </summary>
        internal void SetSkin(byte pSkin)
        {
            if (pSkin == 0)
            {
                blue.Checked = true;
            }
            else if (pSkin == 1)
            {
                gold.Checked = true;
            }
            else if (pSkin == 2)
            {
                gray.Checked = true;
            }
            else if (pSkin == 3)
            {
                green.Checked = true;
            }
            else if (pSkin == 4)
            {
                pink.Checked = true;
            }
            else if (pSkin == 5)
            {
                red.Checked = true;
            }
            else
            {
                this.radiodefault.Checked = true;
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer container only on explicit disposal, before the base control.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
        private void InitializeComponent()
        {
            this.green = new System.Windows.Forms.RadioButton();
            this.pink = new System.Windows.Forms.RadioButton();
            this.red = new System.Windows.Forms.RadioButton();
            this.gray = new System.Windows.Forms.RadioButton();
            this.gold = new System.Windows.Forms.RadioButton();
            this.blue = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radiodefault = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // green
            // 
            this.green.BackColor = System.Drawing.Color.LimeGreen;
            this.green.Location = new System.Drawing.Point(353, 20);
            this.green.Name = "green";
            this.green.Size = new System.Drawing.Size(52, 19);
            this.green.TabIndex = 203;
            this.green.Text = "绿色";
            this.green.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.green.UseVisualStyleBackColor = false;
            // 
            // pink
            // 
            this.pink.BackColor = System.Drawing.Color.Pink;
            this.pink.Location = new System.Drawing.Point(233, 20);
            this.pink.Name = "pink";
            this.pink.Size = new System.Drawing.Size(52, 19);
            this.pink.TabIndex = 202;
            this.pink.Text = "粉红";
            this.pink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pink.UseVisualStyleBackColor = false;
            // 
            // red
            // 
            this.red.BackColor = System.Drawing.Color.Red;
            this.red.Location = new System.Drawing.Point(293, 20);
            this.red.Name = "red";
            this.red.Size = new System.Drawing.Size(52, 19);
            this.red.TabIndex = 201;
            this.red.Text = "红色";
            this.red.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.red.UseVisualStyleBackColor = false;
            // 
            // gray
            // 
            this.gray.BackColor = System.Drawing.Color.Gainsboro;
            this.gray.Location = new System.Drawing.Point(173, 20);
            this.gray.Name = "gray";
            this.gray.Size = new System.Drawing.Size(52, 19);
            this.gray.TabIndex = 200;
            this.gray.Text = "灰色";
            this.gray.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gray.UseVisualStyleBackColor = false;
            // 
            // gold
            // 
            this.gold.BackColor = System.Drawing.Color.Gold;
            this.gold.Location = new System.Drawing.Point(113, 20);
            this.gold.Name = "gold";
            this.gold.Size = new System.Drawing.Size(52, 19);
            this.gold.TabIndex = 199;
            this.gold.Text = "金黄";
            this.gold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gold.UseVisualStyleBackColor = false;
            // 
            // blue
            // 
            this.blue.BackColor = System.Drawing.Color.SkyBlue;
            this.blue.Location = new System.Drawing.Point(53, 20);
            this.blue.Name = "blue";
            this.blue.Size = new System.Drawing.Size(52, 19);
            this.blue.TabIndex = 198;
            this.blue.Text = "蓝色";
            this.blue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.blue.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 197;
            this.label5.Text = "色调：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radiodefault);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.green);
            this.groupBox1.Controls.Add(this.blue);
            this.groupBox1.Controls.Add(this.pink);
            this.groupBox1.Controls.Add(this.gold);
            this.groupBox1.Controls.Add(this.red);
            this.groupBox1.Controls.Add(this.gray);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(510, 53);
            this.groupBox1.TabIndex = 204;
            this.groupBox1.TabStop = false;
            // 
            // radiodefault
            // 
            this.radiodefault.BackColor = System.Drawing.Color.Transparent;
            this.radiodefault.Checked = true;
            this.radiodefault.Location = new System.Drawing.Point(411, 20);
            this.radiodefault.Name = "radiodefault";
            this.radiodefault.Size = new System.Drawing.Size(48, 19);
            this.radiodefault.TabIndex = 204;
            this.radiodefault.TabStop = true;
            this.radiodefault.Text = "默认";
            this.radiodefault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radiodefault.UseVisualStyleBackColor = false;
            // 
            // CtrlSkinStyle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "CtrlSkinStyle";
            this.Size = new System.Drawing.Size(510, 53);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
