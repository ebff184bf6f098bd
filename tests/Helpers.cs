using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

// The windows of the programs share one WinForms runtime, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Helpers
{
	public static string TempDir()
	{
		var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		return dir;
	}

	/// <summary>Starts a built program under Mono; exe is a path or a file beside the tests.</summary>
	public static Process Start(string exe, string args)
	{
		var info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe) + "\" " + args);
		info.UseShellExecute = false;
		return Process.Start(info);
	}

	/// <summary>Runs action on its own STA thread, as a program's Main does, and rethrows its failure.</summary>
	public static void OnUiThread(Action action)
	{
		Exception error = null;
		var thread = new Thread(() =>
		{
			try { action(); }
			catch (Exception ex) { error = ex; }
		});
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
		thread.Join();
		if (error != null)
			throw new Exception("UI thread failed", error);
	}
}
