using System;
using System.Windows.Forms;
namespace doIns
{
	static class Program
	{
		/// <summary>
		/// Główny punkt wejścia dla aplikacji.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// The arguments are passed on unchanged to Form1, which reads them.
			Application.Run(new Form1(args));
		}
	}
}
