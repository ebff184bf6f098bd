namespace doIns
{
	partial class Form1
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelWait = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labelDownload = new XLabel2();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.labelInstaling = new XLabel2();
			this.label1 = new XLabel2();
			this.progressBar2 = new System.Windows.Forms.ProgressBar();
			this.label2 = new XLabel2();
			this.label3 = new XLabel2();
			this.labelError = new XLabel2();
			this.button1 = new System.Windows.Forms.Button();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.panel1.Controls.Add(this.labelWait);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.labelError);
			this.panel1.Controls.Add(this.button1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(2, 2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(841, 411);
			this.panel1.TabIndex = 0;
			// 
			// labelWait
			// 
			this.labelWait.AutoSize = true;
			this.labelWait.ForeColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this.labelWait.Location = new System.Drawing.Point(38, 50);
			this.labelWait.Name = "labelWait";
			this.labelWait.Size = new System.Drawing.Size(176, 20);
			this.labelWait.TabIndex = 11;
			this.labelWait.Text = "Waiting few seconds...";
			this.labelWait.Visible = false;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.labelDownload);
			this.panel2.Controls.Add(this.progressBar1);
			this.panel2.Controls.Add(this.checkBox1);
			this.panel2.Controls.Add(this.labelInstaling);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.progressBar2);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Location = new System.Drawing.Point(51, 87);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(769, 242);
			this.panel2.TabIndex = 10;
			// 
			// labelDownload
			// 
			this.labelDownload.AutoSize = true;
			this.labelDownload.DisabledColor = System.Drawing.Color.DimGray;
			this.labelDownload.Location = new System.Drawing.Point(20, 11);
			this.labelDownload.Name = "labelDownload";
			this.labelDownload.Size = new System.Drawing.Size(191, 20);
			this.labelDownload.TabIndex = 0;
			this.labelDownload.Text = "Download program files:";
			this.labelDownload.Click += new System.EventHandler(this.label1_Click);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(43, 43);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(676, 23);
			this.progressBar1.TabIndex = 1;
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox1.Location = new System.Drawing.Point(43, 200);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(253, 24);
			this.checkBox1.TabIndex = 8;
			this.checkBox1.Text = "Run main program after close";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.Visible = false;
			// 
			// labelInstaling
			// 
			this.labelInstaling.AutoSize = true;
			this.labelInstaling.DisabledColor = System.Drawing.Color.DimGray;
			this.labelInstaling.Enabled = false;
			this.labelInstaling.Location = new System.Drawing.Point(22, 111);
			this.labelInstaling.Name = "labelInstaling";
			this.labelInstaling.Size = new System.Drawing.Size(80, 20);
			this.labelInstaling.TabIndex = 2;
			this.labelInstaling.Text = "Installing:";
			// 
			// label1
			// 
			this.label1.DisabledColor = System.Drawing.Color.DimGray;
			this.label1.Location = new System.Drawing.Point(344, 169);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(375, 27);
			this.label1.TabIndex = 7;
			this.label1.Text = "-";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// progressBar2
			// 
			this.progressBar2.Enabled = false;
			this.progressBar2.Location = new System.Drawing.Point(43, 143);
			this.progressBar2.Name = "progressBar2";
			this.progressBar2.Size = new System.Drawing.Size(676, 23);
			this.progressBar2.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.DisabledColor = System.Drawing.Color.DimGray;
			this.label2.Location = new System.Drawing.Point(344, 69);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(375, 27);
			this.label2.TabIndex = 6;
			this.label2.Text = "-";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.DisabledColor = System.Drawing.Color.DimGray;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label3.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
			this.label3.Location = new System.Drawing.Point(37, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(292, 29);
			this.label3.TabIndex = 9;
			this.label3.Text = "Bad update parameters.";
			this.label3.Visible = false;
			// 
			// labelError
			// 
			this.labelError.AutoSize = true;
			this.labelError.DisabledColor = System.Drawing.Color.DimGray;
			this.labelError.ForeColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this.labelError.Location = new System.Drawing.Point(71, 357);
			this.labelError.Name = "labelError";
			this.labelError.Size = new System.Drawing.Size(144, 20);
			this.labelError.TabIndex = 5;
			this.labelError.Text = "Error has occured";
			this.labelError.Visible = false;
			this.labelError.Click += new System.EventHandler(this.labelError_Click);
			// 
			// button1
			// 
			this.button1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.button1.Location = new System.Drawing.Point(610, 335);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(160, 42);
			this.button1.TabIndex = 4;
			this.button1.Text = "Cancel";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// Form1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.ClientSize = new System.Drawing.Size(845, 415);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "Form1";
			this.Padding = new System.Windows.Forms.Padding(2);
			this.ShowIcon = false;
			this.Text = "Installer";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Panel panel1;
		private XLabel2 labelDownload;
		private XLabel2 labelError;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ProgressBar progressBar2;
		private XLabel2 labelInstaling;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.Timer timer1;
		private XLabel2 label2;
		private XLabel2 label1;
		private System.Windows.Forms.CheckBox checkBox1;
		private XLabel2 label3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label labelWait;
	}
}
