using System;
using System.IO;
using System.Runtime.InteropServices;

namespace doIns
{
	/// <summary>
	/// Paths of the updater and the helpers that build them.
	/// </summary>
	static class PROCKI_min
	{
		/// <summary>
		/// Folder of the updater's exe, without a trailing separator.
		/// </summary>
		public static string exePath;

		/// <summary>
		/// The same folder with a trailing separator.
		/// </summary>
		public static string exePathB;

		[DllImport("user32.dll")]
		static extern bool SetProcessDPIAware();

		/// <summary>
		/// Marks the process DPI aware so Windows does not bitmap-scale the form; any failure is ignored.
		/// </summary>
		public static void WIN10_BIG_FONTS_FIX()
		{
			try
			{
				if (Environment.OSVersion.Version.Major >= 6)
					SetProcessDPIAware();
			}
			catch { }
		}

		public static string removeLastFolderSeparator(string path)
		{
			if (path.EndsWith(Path.DirectorySeparatorChar.ToString()))
				return path.Remove(path.Length - 1);
			return path;
		}

		public static string addFolderSeparator(string path)
		{
			if (path.EndsWith(Path.DirectorySeparatorChar.ToString()))
				return path;
			return path + Path.DirectorySeparatorChar;
		}
	}
}
