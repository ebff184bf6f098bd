using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Splash
    {
    public partial class Splash : System.Windows.Forms.Form
        {
        #region " Windows Form Designer generated code "

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.xButton1 = new XButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 23, 0);
            this.panel1.Controls.Add(label9);
            this.panel1.Controls.Add(label7);
            this.panel1.Controls.Add(label6);
            this.panel1.Controls.Add(xButton1);
            this.panel1.Controls.Add(label4);
            this.panel1.Controls.Add(label3);
            this.panel1.Controls.Add(label2);
            this.panel1.Controls.Add(label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(703, 246);
            this.panel1.TabIndex = 290;
            //
            // label9
            // 
            this.label9.Text = @"label9.Text";
            this.label9.BackColor = System.Drawing.Color.FromArgb(0, 23, 0);
            this.label9.Font = new System.Drawing.Font("Consolas", 3.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, (byte)238);
            this.label9.ForeColor = System.Drawing.Color.Lime;
            this.label9.Location = new System.Drawing.Point(25, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(645, 39);
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.TabIndex = 299;
            //
            // label7
            //
            this.label7.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(0, 23, 0);
            this.label7.Font = new System.Drawing.Font("Courier New", 21.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, (byte)238);
            this.label7.ForeColor = System.Drawing.Color.Lime;
            this.label7.Location = new System.Drawing.Point(490, 212);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(192, 23);
            this.label7.TabIndex = 297;
            this.label7.Text = "Made in Poland";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(0, 23, 0);
            this.label6.Font = new System.Drawing.Font("Consolas", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
            this.label6.ForeColor = System.Drawing.Color.Lime;
            this.label6.Location = new System.Drawing.Point(6, 224);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 15);
            this.label6.TabIndex = 296;
            this.label6.Text = ".NET 4.7.2";
            //
            // xButton1
            //
            this.xButton1.AlwaysDrawOutline = false;
            this.xButton1.AlwaysOutlineColor = System.Drawing.Color.FromArgb(202, 202, 255);
            this.xButton1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.xButton1.Font = new System.Drawing.Font("Consolas", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)238);
            this.xButton1.GradientTop = System.Drawing.Color.FromArgb(0, 64, 0); 
            this.xButton1.GradientBottom = System.Drawing.Color.FromArgb(0, 44, 0); 
            this.xButton1.GradientHighLight = System.Drawing.Color.FromArgb(0, 192, 0); 
            this.xButton1.Led_Checked = false;
            this.xButton1.Led_ShowLed = false;
            this.xButton1.Location = new System.Drawing.Point(668, 3);
            this.xButton1.Name = "xButton1";
            this.xButton1.NoDrawSelection = true;
            this.xButton1.Size = new System.Drawing.Size(32, 32);
            this.xButton1.SmallFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
            this.xButton1.TabIndex = 295;
            this.xButton1.Text = "X";
            this.xButton1.ForeColor = System.Drawing.Color.Lime;
            this.xButton1.OutlineColor = System.Drawing.Color.Green; 
            this.xButton1.TextLarge = "X";
            this.xButton1.TextSmall = "";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += xButton1_Click;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(0, 23, 0);
            this.label4.Font = new System.Drawing.Font("Consolas", 16.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte)238);
            this.label4.ForeColor = System.Drawing.Color.Lime;
            this.label4.Location = new System.Drawing.Point(363, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 19);
            this.label4.TabIndex = 293;
            this.label4.Text = @"ver:";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(0, 23, 0);
            this.label3.Font = new System.Drawing.Font("Consolas", 16.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte)238);
            this.label3.ForeColor = System.Drawing.Color.Lime;
            this.label3.Location = new System.Drawing.Point(22, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(216, 19);
            this.label3.TabIndex = 292;
            this.label3.Text = "https://author.example";
            this.label3.Click += label3_Click;
            //
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(0, 23, 0);
            this.label2.Font = new System.Drawing.Font("Consolas", 6.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, (byte)238);
            this.label2.ForeColor = System.Drawing.Color.Lime;
            this.label2.Location = new System.Drawing.Point(24, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(324, 40);
            this.label2.TabIndex = 291;
            this.label2.Text = @"label2.Text";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(0, 23, 0);
            this.label1.Font = new System.Drawing.Font("Consolas", 16.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte)238);
            this.label1.ForeColor = System.Drawing.Color.Lime;
            this.label1.Location = new System.Drawing.Point(22, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(216, 19);
            this.label1.TabIndex = 290;
            this.label1.Text = "Written by Jan Nowak";
            //
            // timer1 
            //
            this.timer1.Enabled = true;
            this.timer1.Tick += timer1_Tick;
            // 
            // Splash
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Lime;
            this.ClientSize = new System.Drawing.Size(707, 250);
            this.Controls.Add(panel1);
            this.Font = new System.Drawing.Font("Consolas", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Splash";
            this.TopMost = true;
            this.FormClosing += Splash_FormClosing;
            this.Load += Splash_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
