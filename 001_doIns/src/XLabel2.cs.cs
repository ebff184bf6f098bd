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

		if (Enabled)
			g.DrawString(Text, Font, new SolidBrush(ForeColor), 0, 0);
		else
			g.DrawString(Text, Font, new SolidBrush( DisabledColor), 0, 0);
	}


}
