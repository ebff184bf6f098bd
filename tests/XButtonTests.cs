using Xunit;

/// <summary>
/// Checks that setting Text splits it at an inner newline into trimmed large and small parts, while
/// a trailing newline stays whole.
/// </summary>
public class XButtonTests
{
	[Fact]
	public void TextSplitsAtANewlineThatIsNotLastAndReadsBackJoinedWithASpace()
	{
		var button = new XButton();

		button.Text = " Open \r\n File ";
		Assert.Equal("Open", button.TextLarge);
		Assert.Equal("File", button.TextSmall);
		Assert.Equal("Open File", button.Text);

		button.Text = "Save\n";
		Assert.Equal("Save\n", button.TextLarge);
		Assert.Equal("", button.TextSmall);
	}
}
