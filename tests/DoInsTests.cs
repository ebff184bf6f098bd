/*
 * Runs the doIns updater under Mono from a copy placed in a temporary app/updater folder, next to
 * an empty MyMain.exe. A full run passes the zip as a file URI plus the main exe's path, then
 * checks the installed files and that neither update.zip nor UNZIPPED is left in the updater
 * folder. A missing download must leave no UNZIPPED folder. Form1 is also built directly, to check
 * the bad-parameter message in two cultures.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class DoInsTests
{
	/// <summary>
	/// Lays out root/app/updater/doIns.exe and root/app/MyMain.exe, zips a.txt and sub/b.txt (inside
	/// the top folder Pkg, when given), runs the update with levelsUp and waits until the files stand
	/// in target, a folder under root.
	/// </summary>
	[Theory]
	[InlineData("Pkg", "", "app")]
	[InlineData("Pkg", "1", "")]
	[InlineData("", "", "app")]
	public void InstallsTheZipsFilesAndCleansUp(string topFolder, string levelsUp, string target)
	{
		var root = Helpers.TempDir();
		var updater = LayOutUpdater(root);
		var content = Path.Combine(root, "content");
		Directory.CreateDirectory(Path.Combine(content, topFolder, "sub"));
		File.WriteAllText(Path.Combine(content, topFolder, "a.txt"), "new a");
		File.WriteAllText(Path.Combine(content, topFolder, "sub", "b.txt"), "new b");
		var zip = Path.Combine(root, "update.zip");
		// Entries are relative to content. With topFolder "Pkg" they are Pkg/a.txt and
		// Pkg/sub/b.txt, and with "" they are a.txt and sub/b.txt, yet the theory expects the same
		// installed files in both cases.
		ZipFile.CreateFromDirectory(content, zip);
		var main = Path.Combine(root, "app", "MyMain.exe");
		// With levelsUp "" the files are expected in app, the main exe's folder. With levelsUp "1"
		// and target "" they are expected one level higher, in root itself.
		var installed = Path.Combine(root, target);

		// Both paths are quoted against spaces in the temp folder. An empty levelsUp leaves only a
		// trailing space.
		using (var process = Helpers.Start(Path.Combine(updater, "doIns.exe"), "\"" + new Uri(zip).AbsoluteUri + "\" \"" + main + "\" " + levelsUp))
		{
			Func<bool> done = () => File.Exists(Path.Combine(installed, "sub", "b.txt"))
				&& !File.Exists(Path.Combine(updater, "update.zip")) && !Directory.Exists(Path.Combine(updater, "UNZIPPED"));
			// Polls at most 600 times at 100 ms, about a minute, and stops early once done or once
			// the updater exits.
			for (int i = 0; i < 600 && !done() && !process.HasExited; i++)
				Thread.Sleep(100);
			// A still-running updater is killed so that it does not outlive the test.
			if (!process.HasExited)
				process.Kill();
		}

		Assert.Equal("new a", File.ReadAllText(Path.Combine(installed, "a.txt")));
		Assert.Equal("new b", File.ReadAllText(Path.Combine(installed, "sub", "b.txt")));
		Assert.False(File.Exists(Path.Combine(updater, "update.zip")));
		Assert.False(Directory.Exists(Path.Combine(updater, "UNZIPPED")));
	}

	/// <summary>Lays out root/app/updater/doIns.exe and root/app/MyMain.exe; returns the updater's folder.</summary>
	static string LayOutUpdater(string root)
	{
		var updater = Path.Combine(root, "app", "updater");
		Directory.CreateDirectory(updater);
		File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "doIns.exe"), Path.Combine(updater, "doIns.exe"));
		File.WriteAllText(Path.Combine(root, "app", "MyMain.exe"), "");
		return updater;
	}

	[Fact]
	public void AFailedDownloadIsNotUnzipped()
	{
		var root = Helpers.TempDir();
		var updater = LayOutUpdater(root);

		// missing.zip is never created, so this URI names nothing.
		var missing = new Uri(Path.Combine(root, "missing.zip")).AbsoluteUri;
		using (var process = Helpers.Start(Path.Combine(updater, "doIns.exe"), "\"" + missing + "\" \"" + Path.Combine(root, "app", "MyMain.exe") + "\""))
		{
			// The download starts after about two seconds and fails at once.
			Thread.Sleep(6000);
			process.Kill();
		}

		Assert.False(Directory.Exists(Path.Combine(updater, "UNZIPPED")));
	}

	/// <summary>
	/// Even two arguments shaped like a real call count as bad when their paths do not exist.
	/// </summary>
	[Theory]
	[InlineData("en-US", new string[0], "Bad update parameters.")]
	[InlineData("en-US", new[] { "file:///nowhere/update.zip", "/nowhere/MyMain.exe" }, "Bad update parameters.")]
	[InlineData("pl-PL", new string[0], "Złe parametry uruchomienia aktualizacji")]
	public void BadParametersAreShownAndNothingStarts(string culture, string[] args, string message)
	{
		Helpers.OnUiThread(() =>
		{
			// The culture is set on the form's own thread before Form1 is built, because the
			// expected message changes with it.
			Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
			using (var form = new doIns.Form1(args))
			{
				form.Show();
				var label = form.Controls.Find("label3", true).Single();
				Assert.True(label.Visible);
				Assert.Equal(message, label.Text);
				Assert.False(form.Controls.Find("panel2", true).Single().Enabled);
				form.Close();
			}
		});
	}
}
