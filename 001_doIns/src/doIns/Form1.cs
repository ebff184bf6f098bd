/*
 * Installs an update. The arguments give a download address, the main program's path and an
 * optional number of extra folder levels to climb. If the parameters check out, a timer waits 21
 * ticks (about two seconds at the default 100 ms interval), and the user is asked to close the
 * main program while it is running. A WebClient then downloads the zip beside the executable, and
 * the zip is extracted into UNZIPPED. A BackgroundWorker moves each extracted file into the folder
 * above the executable's folder, reporting progress. The working and cancel flags let the button
 * and window closing stop either stage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Net;
using System.IO;
using System.Threading;
using System.ComponentModel;


using System.Diagnostics;
using System.IO.Compression;
using System.Globalization;

namespace doIns
{
	public partial class Form1 : Form
	{

		/// <summary>
		/// This is the local path of the downloaded archive: the executable's folder plus the last
		/// segment of downloadFrom.
		/// </summary>
		volatile String fullFileName;
		volatile String toFolder;
		volatile string downloadFrom = "";
		volatile string fileName = "";
		volatile string myProgramFile = "";

		volatile int current;
		volatile int total;
		volatile string lastError;
		volatile bool canceled;

		/// <summary>
		/// Filled by getFiles on the worker thread and indexed by current during the copy loop.
		/// </summary>
		volatile List<string> files = new List<string>();
		WebClient client = new WebClient();
		volatile string sourceFolder;
		volatile string dstFldr;
		/// <summary>
		/// Target root for installed files, with a trailing separator. It starts as the parent of
		/// the executable's folder and moves further up by upTo levels.
		/// </summary>
		volatile string upFragment;

		public Form1(string[] args)
		{
			try
			{
				if (args != null)
				{
					if (args.Length > 0)
						downloadFrom = args[0];
					if (args.Length > 1)
						myProgramFile = args[1];
					if (args.Length > 2)
						upToSubFolder = args[2];
					// When fewer than three arguments are given, upToSubFolder is null, TryParse
					// fails, and upTo stays 0.
					if (!int.TryParse(upToSubFolder, out upTo))
						upTo = 0;
				}

				PROCKI_min.WIN10_BIG_FONTS_FIX();
				PROCKI_min.exePath = PROCKI_min.removeLastFolderSeparator(Path.GetDirectoryName(Application.ExecutablePath));
				PROCKI_min.exePathB = PROCKI_min.addFolderSeparator(PROCKI_min.exePath);
				fileName = Path.GetFileName(downloadFrom);
				toFolder = Path.GetDirectoryName(PROCKI_min.exePath);
				fullFileName = PROCKI_min.exePathB + fileName;
			}
			catch { }

			InitializeComponent();
		}

		bool PL = false;
		int idx = 0;


		private void Form1_Load(object sender, EventArgs e)
		{
		
			if (CultureInfo.CurrentCulture.Name.ToUpper().Equals("PL-PL"))
				PL = true;



			labelDownload.Text = getText(PLTexts.pob_plik, labelDownload.Text);
			labelInstaling.Text = getText(PLTexts.instaluj, labelInstaling.Text);
			checkBox1.Text = getText(PLTexts.uruchomMojProgram, checkBox1.Text);
			labelError.Text = getText(PLTexts.wystapil_blad, labelError.Text);
			button1.Text = getText(PLTexts.anuluj, button1.Text);
			labelWait.Text = getText(PLTexts.czekam, labelWait.Text);

			checkBox1.Left = button1.Left - checkBox1.Width - 10;

			// With a missing argument or a main program file that does not exist, panel2 is
			// disabled and the timer never starts, so nothing is downloaded.
			if (string.IsNullOrEmpty(myProgramFile) || string.IsNullOrEmpty(downloadFrom) || !File.Exists(myProgramFile))
			{
				label3.Visible = true;
				label3.Text = getText(PLTexts.zle_parametry_aktualizacji, label3.Text);
				panel2.Enabled = false;
				return;
			}
			labelWait.Visible = true;
			timer1.Start();
		}

		/// <summary>
		/// Returns the Polish text for id only when the culture is pl-PL. Otherwise, or for an
		/// unknown id, it returns def.
		/// </summary>
		String getText(int id, string def)
		{
			if (PL)
				switch (id)
				{
					case PLTexts.pob_plik: return "Pobieram pliki programu:";
					case PLTexts.instaluj: return "Instaluję:";
					case PLTexts.uruchomMojProgram: return "Uruchom mój program po zamknięciu";
					case PLTexts.wystapil_blad: return "Wystąpił Błąd.";
					case PLTexts.anuluj: return "Anuluj";
					case PLTexts.pobrano: return "Pobrano";
					case PLTexts.z:return "z";
					case PLTexts.Pobrano: return "Pobrano";
					case PLTexts.rozpakowuje: return "Rozpakowuję";
					case PLTexts.brakPlikow: return "Brak plików";
					case PLTexts.BLAD: return "BŁĄD";
					case PLTexts.KONIEC: return "Koniec";
					case PLTexts.zle_parametry_aktualizacji: return "Złe parametry uruchomienia aktualizacji";
					case PLTexts.czekam: return "Czekam kilka sekund ...";
					case PLTexts.zamknijzmojProgram: return "Musisz zamknąć program główny przed aktualizacją !!!\r\nCzy chcesz kontynuować ?";
					case PLTexts.UWAGA: return "Uwaga !!!";
					default: return def;
				}
			else return def;
		}

		private void label1_Click(object sender, EventArgs e)
		{

		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			idx++;
			// Ticks 1 to 20 only count, so the 21st tick runs the rest once and then stops the
			// timer.
			if (idx <= 20) return;


		{
			timer1.Stop();
				labelWait.Visible = false;
				string progName =Path.GetFileNameWithoutExtension(myProgramFile);
				Process[] procs;
				// The check repeats until no process with the main program's file name (without
				// extension) is running. Yes checks again; No or Cancel closes the form without
				// downloading.
				do
				{
					procs = Process.GetProcessesByName(progName);
					if (procs != null && procs.Length > 0)
					{
						if (MessageBox.Show(getText(PLTexts.zamknijzmojProgram, "You must close the main program before updating !!!\r\nDo you want to continue?"), getText(PLTexts.UWAGA, "Warning !!!"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) != DialogResult.Yes)
						{
							this.Close();
							return;
						}

					}
				} while (procs != null && procs.Length > 0);
			}

			startDownload();
		}

		void startDownload()
		{
			if (File.Exists(fullFileName))
				File.Delete(fullFileName);

			// This is set before the thread starts so that closing or pressing the button
			// meanwhile cancels the download instead of closing.
			working = true;
			Thread t1 = new Thread(() =>
			{
			client.DownloadProgressChanged += client_DownloadProgressChanged;
			client.DownloadFileCompleted += client_DownloadFileCompleted;
			client.DownloadFileAsync(new Uri(downloadFrom), fullFileName);

			});
			t1.Start();
		}
		private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{

			// Both WebClient handlers marshal onto the UI thread with BeginInvoke before touching
			// controls.
			this.BeginInvoke(new MethodInvoker(() =>
			{
				try
				{
					double bytesIn = e.BytesReceived;
					double totalBytes = e.TotalBytesToReceive;
					// The byte counts are converted to megabytes. For example, 5242880 of 10485760
					// bytes gives 5.00 of 10.00 MB and a bar value of 50. An out-of-range bar
					// value throws, and the catch drops that update.
					bytesIn = bytesIn / 1048576.00;
					totalBytes = totalBytes / 1048576.00;
					double percentage = (bytesIn / totalBytes) * 100;

					label2.Text = getText(PLTexts.pobrano, "Downloaded") + " " + bytesIn.ToString("### ##0.00") + " " + getText(PLTexts.z, "of") + " " + totalBytes.ToString("### ##0.00") + " MB";
					progressBar1.Value = (int)percentage;
				}
				catch { }
			}));


		}
		private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
		{
			this.BeginInvoke(new MethodInvoker(() =>
			{
				working = false;
				// After a cancel, an error does not stop here: the code falls through to Close,
				// which now succeeds because working is false.
				if (e.Error != null && !cancel)
				{
					labelError.Visible = true;
					lastError = lastError + e.Error.Message + "\r\n";
					return;
				}
			label2.Text = getText(PLTexts.Pobrano, "Completed");
				if (!cancel)
					unzipFile();
				else
					Close();
			}));

		}

		void unzipFile()
		{

			if (backgroundWorker1.IsBusy)
			{ labelError.Visible = true; return; }

			labelInstaling.Enabled = true;
			progressBar2.Enabled = true;
			progressBar1.Enabled = false;
			labelDownload.Enabled = false;

			progressBar2.Value = 0;
			progressBar2.Maximum = 100;

			label2.Enabled = false;
			label1.Text = getText(PLTexts.rozpakowuje, "Unzipping...");


			dstFldr = PROCKI_min.exePathB + "UNZIPPED";
			upFragment = PROCKI_min.addFolderSeparator(Path.GetDirectoryName(PROCKI_min.exePath));


			try
			{
			// The folder is cleared first because ExtractToDirectory throws if a file it would
			// write already exists.
			if (Directory.Exists(dstFldr)) Directory.Delete(dstFldr,true);
			if (!Directory.Exists(dstFldr)) Directory.CreateDirectory(dstFldr);
			ZipFile.ExtractToDirectory(fullFileName, dstFldr);
			}
			catch (Exception ex)
			{
				labelError.Visible = true;
				lastError = lastError + ex.Message + "\r\n";
				return;
			}

			sourceFolder = dstFldr;
			backgroundWorker1.RunWorkerAsync();

		}

		/// <summary>
		/// Depth-first: the files of each subfolder are appended to files before the folder's own
		/// files.
		/// </summary>
		void getFiles(string dir)
		{
			var AllDirs = Directory.GetDirectories(dir);
			if (AllDirs!=null && AllDirs.Length>0)
				foreach (var d in AllDirs)
					getFiles(d);
			var AllFiles = Directory.GetFiles(dir);
			foreach (var f in AllFiles)files.Add(f);
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// While either stage runs, closing is refused and a cancel is requested instead. The
			// completion handlers call Close again once work stops.
			if (working)
			{
				e.Cancel = true;
				cancel = true;
				client.CancelAsync();
			}

			if (backgroundWorker1.IsBusy)
			{
				backgroundWorker1.CancelAsync();
				e.Cancel = true;
				cancel = true;
			}
		}



		void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
			// Climbs upTo more levels. For example, with upFragment C:\A\B\ and upTo 1, the result
			// is C:\A\. The length check leaves a bare drive root such as C:\ unchanged.
			if (upTo > 0 && upFragment.Length>3)
			{
				upFragment = PROCKI_min.removeLastFolderSeparator(upFragment);
					for (int i = 0; i < upTo; i++)
						upFragment = Path.GetDirectoryName(upFragment);
						upFragment = PROCKI_min.addFolderSeparator(upFragment);
			}
			if (backgroundWorker1.CancellationPending) return;


				if (Directory.Exists(sourceFolder))
				{

					var AllDirs = Directory.GetDirectories(sourceFolder);
					var AllFiles = Directory.GetFiles(sourceFolder);
					// When the archive holds one top folder and no loose files, that folder's
					// contents go straight into the target root.
					if (AllDirs != null && AllDirs.Length==1)
					{
						if (AllFiles == null || AllFiles.Length == 0)
						{
							sourceFolder = AllDirs[0];
						}
					}

					files.Clear();
					getFiles(sourceFolder);

					// The trailing separator makes the Replace below leave a relative path with no
					// leading separator. For example, UNZIPPED\app\bin\x.dll becomes bin\x.dll.
					sourceFolder = PROCKI_min.addFolderSeparator(sourceFolder);
					current = 0;
					total = files.Count;

					if (backgroundWorker1.CancellationPending) return;
					if (files.Count > 0)
					{

						for (current = 0; current < total; current++)
						{
							try
							{
								// Reports the index of the file about to be moved. ProgressChanged
								// turns it into a percentage of total.
								backgroundWorker1.ReportProgress(current);
								var relativeName = files[current].Replace(sourceFolder, "");
								if (!string.IsNullOrEmpty(relativeName))
								{
									var dstName = upFragment + relativeName;
									var dstDir = Path.GetDirectoryName(dstName);
									if (!Directory.Exists(dstDir))
										Directory.CreateDirectory(dstDir);

									File.Copy(files[current], dstName, true);
									File.Delete(files[current]);
									if (backgroundWorker1.CancellationPending) return;
								}
							}
							catch (Exception ex)
							{
								// A failure on one file is reported with -1 and its message, and
								// the loop moves on to the next file.
								backgroundWorker1.ReportProgress(-1, ex.Message);
							}
						}
						// This runs only when the loop was not cancelled. It then removes the
						// archive and the extraction folder and reports total, which fills the
						// bar.
						if (File.Exists(fullFileName))
							File.Delete(fullFileName);
						if (Directory.Exists(dstFldr))
							Directory.Delete(dstFldr, true);
						backgroundWorker1.ReportProgress(total);
					}
					else
					{
						backgroundWorker1.ReportProgress(-1,  getText( PLTexts.brakPlikow, "No files"));
					}

				}

			}
			catch (Exception ex)
			{
				backgroundWorker1.ReportProgress(-1, ex.Message);
			}

		}

		private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			var progr = e.ProgressPercentage;
			if (progr >= 0)
			{
				// Converts a file count to percent. For example, 3 of 12 files gives 25.
				// Non-negative values arrive only when total is greater than 0.
				var pr = (int)((double)progr / total * 100.0d);
				label1.Text = progr.ToString("### ### ##0") + " of " + total.ToString("### ### ##0");

				progressBar2.Value = pr;
			}
			else
			{
				labelError.Visible = true;
				// Negative progress carries an error message in UserState, and it is appended to
				// the log that labelError_Click shows.
				lastError = lastError + e.UserState.ToString() + "\r\n";
			}

		}







		/// <summary>
		/// working is true only while the download runs. cancel marks a close request, so the
		/// completion handlers call Close.
		/// </summary>
		volatile bool working = false;
		volatile bool cancel = false;

		/// <summary>
		/// Shows every error gathered so far. lastError is not cleared.
		/// </summary>
		private void labelError_Click(object sender, EventArgs e)
		{
			MessageBox.Show(lastError, getText(PLTexts.BLAD, "ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			labelError.Visible = false;
		}

		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{

			button1.Text =getText(PLTexts.KONIEC,"Finish");


			checkBox1.Visible = true;


			labelInstaling.Enabled = false;
			label1.Enabled = false;
			progressBar2.Enabled = false;

			// RunWorkerCompleted is raised after IsBusy turns false, so this Close passes
			// FormClosing.
			if (cancel)
				Close();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Once the install has finished, the check box is visible and the button launches the
			// main program. A cancel through the button sets canceled, so the launch is skipped
			// and a later press just closes.
			if (checkBox1.Checked && checkBox1.Visible && !canceled)
			{
				try
				{
					Process.Start(myProgramFile);
				}
				catch { }
				this.Close();
				return;
			}
			if (working)
			{
				cancel = true;
				client.CancelAsync();
			}
			else
			{
				if (backgroundWorker1.IsBusy)
				{
					canceled = true;
					backgroundWorker1.CancelAsync();
				}
				else
					Close();
			}

		}
		String upToSubFolder;
		/// <summary>
		/// The number of folder levels, taken from the third argument, to climb above the
		/// executable's parent folder.
		/// </summary>
		int upTo = 0;




	}
}
