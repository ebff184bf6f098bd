/*
 * Shows a borderless, topmost splash window that adds one block to a text bar on each timer tick
 * and closes itself after a fixed number of ticks, or earlier when its X button is clicked. The
 * constructor marks the process DPI-aware before InitializeComponent builds the controls, then
 * copies the launch argument that Program stored into the version label.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics;

using System.Windows.Forms;

namespace Splash
{
    public partial class Splash : System.Windows.Forms.Form
    {



        int x1=0;
        int x2=0;


        [DllImport("user32.dll")]
        static extern bool SetProcessDPIAware();

        public static void WIN10_BIG_FONTS_FIX()
        {
            try
            {
                // Major version 6 or higher is where SetProcessDPIAware is available; the empty
                // catch lets startup continue if the call fails.
                if (Environment.OSVersion.Version.Major >= 6)
                    SetProcessDPIAware();
            }
            catch { }
        }



        /// <summary>
        /// Starts at 1 and rises once per tick, so the form closes on the 89th tick, when the
        /// counter reaches 90 and the bar holds 89 blocks.
        /// </summary>
        private int  ileKropek = 1;

		public Splash()
		{
            WIN10_BIG_FONTS_FIX();

			InitializeComponent();

            // With no argument, betaString stays null and the label shows empty text.
            label4.Text = Program.betaString;
           
        }

        private void Splash_Load(object sender, EventArgs e)
        {


        }

        private void label3_Click(object sender, EventArgs e)
        {
            try
            {

                Process.Start("https://author.example");
            }
            catch
            {
            }

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
           
             
              label9.Text +=" ██";

              ileKropek++;
              
              if (ileKropek > 89)
              {
                timer1.Enabled = false;

                this.Close();
              }
            
        }



        #region Windows Form Designer generated code


        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Label label2;
        private Label label1;
        private Label label3;
        private Label label4;
        private Timer timer1;
        private XButton xButton1;
        private Label label6;
        private Label label7;
        private Label label9;














        private void xButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Splash_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        #endregion
    }
}
