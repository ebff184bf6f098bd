/*
 * Runs the Splash program's entry point in-process on an STA thread. Application.Idle is used to
 * catch its window once it opens. The tests check the version text, the progress label, that the
 * window stays open over 8 seconds, that the X button closes it early, and that a failing link
 * click throws nothing out of the handler.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class SplashTests
{
	/// <summary>
	/// Runs Splash's Main with args on its own thread and calls shown with the window once it is up.
	/// </summary>
	static void RunSplash(string[] args, Action<Form> shown)
	{
		Form splash = null;
		Helpers.OnUiThread(() =>
		{
			// Idle fires many times, so the checks let shown run once, and only after a form is
			// open.
			Application.Idle += (s, e) =>
			{
				if (splash != null || Application.OpenForms.Count == 0)
					return;
				splash = Application.OpenForms[0];
				shown(splash);
			};
			// Invoke returns only when Main does, after the window closes. So the clock measured
			// after RunSplash covers the whole display.
			typeof(Splash.Splash).Assembly.EntryPoint.Invoke(null, new object[] { args });
		});
	}

	static Control Find(Form form, string name)
	{
		return form.Controls.Find(name, true).Single();
	}

	[Fact]
	public void ShowsTheTextAddsABlockEachTickAndClosesAfter89Ticks()
	{
		string version = null;
		Control bar = null;
		var clock = Stopwatch.StartNew();

		RunSplash(new[] { "beta 1.0" }, form =>
		{
			version = Find(form, "label4").Text;
			bar = Find(form, "label9");
		});

		Assert.Equal("beta 1.0", version);
		// The label keeps its designer text and gains one " ██" block per tick, 89 in all.
		Assert.Equal("label9.Text" + string.Concat(Enumerable.Repeat(" ██", 89)), bar.Text);
		Assert.True(clock.Elapsed.TotalSeconds > 8, "closed after " + clock.Elapsed);
	}

	[Fact]
	public void TheXButtonClosesTheWindowAtOnce()
	{
		var clock = Stopwatch.StartNew();

		RunSplash(new string[0], form => ((Button)Find(form, "xButton1")).PerformClick());

		Assert.True(clock.Elapsed.TotalSeconds < 5, "closed after " + clock.Elapsed);
	}

	[Fact]
	public void AClickOnTheLinkSwallowsAFailureToOpenThePage()
	{
		// Mono here has no handler for a web address, so opening the page fails.
		Exception escaped = null;

		RunSplash(new string[0], form =>
		{
			try
			{
				// OnClick is protected, so reflection raises it. A throw would arrive wrapped and
				// be caught into escaped.
				typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(Find(form, "label3"), new object[] { EventArgs.Empty });
			}
			catch (Exception ex) { escaped = ex; }
			form.Close();
		});

		Assert.Null(escaped);
	}
}
