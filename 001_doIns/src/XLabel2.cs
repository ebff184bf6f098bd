/*
 * Draws a Label's text itself, anti-aliased, in ForeColor when enabled and in DisabledColor when
 * disabled. OnPaint does not call the base method, so the standard grayed disabled text is never
 * drawn.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.ComponentModel;

public class XLabel2 : Label
{
	[Category("Appearance"), Description(""), DefaultValue(typeof(Color), "0;0;0")]
	public Color DisabledColor { get; set; } = Color.Silver;


	protected override void OnPaint(PaintEventArgs e)
	{
		var g=e.Graphics;
		g.SmoothingMode = SmoothingMode.HighQuality;
		g.TextRenderingHint = TextRenderingHint.AntiAlias;
		g.InterpolationMode = InterpolationMode.HighQualityBicubic;

		// The text stands where TextAlign puts it in the label, on one line as before.
		using (var format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
		{
			string align = TextAlign.ToString();
			// The TextAlign name gives both axes. For example, TopRight ends with "Right", so the
			// text is placed Far horizontally, and it starts with "Top", so it is placed Near
			// vertically.
			format.Alignment = align.EndsWith("Right") ? StringAlignment.Far : align.EndsWith("Center") ? StringAlignment.Center : StringAlignment.Near;
			format.LineAlignment = align.StartsWith("Bottom") ? StringAlignment.Far : align.StartsWith("Middle") ? StringAlignment.Center : StringAlignment.Near;
			using (var brush = new SolidBrush(Enabled ? ForeColor : DisabledColor))
				g.DrawString(Text, Font, brush, ClientRectangle, format);
		}
	}


}
