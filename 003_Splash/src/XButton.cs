/*
 * Defines a Button subclass that paints itself: a rounded gradient body, an outline, an optional
 * ring, a translucent glow over the upper half, and up to two text lines. Each appearance setter
 * stores its value and calls Invalidate, so OnPaint redraws with the new value. Text is not kept
 * as its own value: it is split into TextLarge and TextSmall, or rebuilt from them, and OnPaint
 * reads those two fields directly. RoundedRectangle builds every shape that OnPaint fills or
 * strokes, and OnPreviewKeyDown lets Shift plus an arrow key reach the key events.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public class XButton : Button
{
    private Color gradientTop = Color.FromArgb(255, 32, 32, 32);
    private Color gradientBottom = Color.FromArgb(255, 8, 8, 8);
    private Color outlineColor = Color.FromArgb(255, 224, 224, 224);
    private Color highLight = Color.FromArgb(255, 92, 92, 92);
    private string textLarge = "Large Text";
    private string textSmall = "Small Text";
    private Color alwaysOutlineColor = Color.FromArgb(255, 202, 202, 255);
    /// <summary>
    /// Null until assigned; the SmallFont getter then falls back to Font and stores it here.
    /// </summary>
    private Font smallFont = null;
    /// <summary>
    /// Read only by OnPaint, where it shortens the text areas by a few pixels at the bottom.
    /// </summary>
    bool _useLed = false;
    bool _ledChecked = false;
    /// <summary>
    /// When true, OnPaint skips the blue focus ring even while the button has focus, which lets the
    /// AlwaysDrawOutline ring show in its place.
    /// </summary>
    bool _noDrawSelection = false;
    bool _alwaysDrawOutline = false;

    /// <summary>
    /// Top color of the vertical gradient that fills the rounded body.
    /// </summary>
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("The color to use for the top portion of the gradient fill of the component.")]
    public Color GradientTop
    {
        get
        {
            return gradientTop;
        }

        set
        {
            gradientTop = value;
            Invalidate();
        }
    }

    /// <summary>
    /// Bottom color of the body gradient.
    /// </summary>
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("The color to use for the bottom portion of the gradient fill of the component.")]
    public Color GradientBottom
    {
        get
        {
            return gradientBottom;
        }

        set
        {
            gradientBottom = value;
            Invalidate();
        }
    }

    /// <summary>
    /// Base color of the glow over the top half; OnPaint replaces its alpha, so only its RGB part
    /// is used.
    /// </summary>
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("The color to use for the bottom portion of the gradient fill of the component.")]
    public Color GradientHighLight
    {
        get
        {
            return highLight;
        }

        set
        {
            highLight = value;
            Invalidate();
        }
    }

    /// <summary>
    /// Drawn as a 1-pixel stroke around the body path on every paint.
    /// </summary>
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("The color to use for the bottom portion of the gradient fill of the component.")]
    public Color OutlineColor
    {
        get
        {
            return outlineColor;
        }

        set
        {
            outlineColor = value;
            Invalidate();
        }
    }

    /// <summary>
    /// Ring color, drawn 2 pixels wide when AlwaysDrawOutline is on and the blue focus ring is not
    /// drawn.
    /// </summary>
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("The color to use for the bottom portion of the gradient fill of the component.")]
    public Color AlwaysOutlineColor
    {
        get
        {
            return alwaysOutlineColor;
        }

        set
        {
            alwaysOutlineColor = value;
            Invalidate();
        }
    }

    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("Smal font second line")]
    public Font SmallFont
    {
        get
        {
            // The first read with no font set stores the current Font object, so a later change to
            // Font no longer changes SmallFont.
            if (smallFont == null)
                smallFont = Font;
            return smallFont;
        }

        set
        {
            smallFont = value;

            Invalidate();

        }
    }

    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("Use LED ond bottom")]
    public bool Led_ShowLed
    {
        get
        {
            return _useLed;
        }

        set
        {
            _useLed = value;

            Invalidate();

        }
    }

    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("LED on/off")]
    public bool Led_Checked
    {
        get
        {
            return _ledChecked;
        }

        set
        {
            _ledChecked = value;

            Invalidate();

        }
    }

    /// <summary>
    /// Setting this directly leaves TextSmall as it is; the Text getter joins the two.
    /// </summary>
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("textLarge Line")]
    public string TextLarge
    {
        get
        {
            return textLarge;
        }

        set
        {

            textLarge = value;
            Invalidate();
        }
    }

    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("TextSmall Line")]
    public string TextSmall
    {
        get
        {
            return textSmall;
        }

        set
        {
            textSmall = value;
            Invalidate();
        }
    }

    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("No draw blue selection")]
    public bool NoDrawSelection
    {
        get
        {
            return _noDrawSelection;
        }

        set
        {
            _noDrawSelection = value;

            Invalidate();
        }
    }

    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description(" draw  selection")]
    public bool AlwaysDrawOutline
    {
        get
        {
            return _alwaysDrawOutline;
        }

        set
        {
            _alwaysDrawOutline = value;

            Invalidate();
        }
    }


    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("TextSmall Line")]
    public override string  Text
    {
        get
        {

            // Null halves are replaced with empty strings in the fields themselves, so reading
            // Text also repairs state. The halves are joined with one space: "Open" and "File"
            // read back as "Open File", not in the newline form the setter split.
            string add = " ";
            if (textLarge == null) textLarge = "";
            if (textSmall == null) textSmall = "";
            if (!String.IsNullOrEmpty(textSmall))
                return textLarge + add + textSmall;
            else
                return textLarge;


        }

        set
        {
            // Expects a non-null value, since IndexOf is called on s directly.
            string s = value;

            // Splits only at a newline that is not the last character. "Open\r\nFile" becomes
            // "Open" and "File". "Open\n" goes whole into TextLarge, and TextSmall is emptied.
            if ((s.IndexOf("\n") > -1) && (s.IndexOf("\n") < s.Length - 1))
            {
                // Carriage returns are removed before any index is taken, so a CRLF pair leaves no
                // trailing \r on the large line. The split uses the first newline: "A\nB\nC" gives
                // TextLarge "A" and TextSmall "B\nC", because Trim keeps inner newlines.
                s = s.Replace("\r", "");
                TextSmall = s.Substring(s.IndexOf("\n") + 1).Trim();
                TextLarge = s.Remove(s.IndexOf("\n")).Trim();
            }
            else
            {
                TextLarge = s;
                TextSmall = "";
            }

            // The property setters above have already invalidated; repeated invalidations merge
            // into a single paint.
            Invalidate();
        }

    }







    /// <summary>
    /// Only forwards to Button, which raises Click for handlers such as the splash form's close
    /// handler.
    /// </summary>
    protected override void OnClick(EventArgs e)
    {
        base.OnClick(e);

    }

    protected override void OnPaint(PaintEventArgs pevent)
    {

        // Layers are painted in order, each over the one before: background, body gradient,
        // outline, ring, glow, then text.
        Graphics g = pevent.Graphics;


        //tlo

        using (SolidBrush tlo = new SolidBrush(BackColor))
        {
            // Fills the whole client area first, so the corners left outside the rounded path are
            // painted with BackColor.
            g.FillRectangle(tlo, ClientRectangle);
        }

        // Anti-aliasing is switched on after the rectangular fill, so it applies only to the
        // curved shapes and text drawn next.
        g.SmoothingMode = SmoothingMode.AntiAlias;



        // Width and height shrink by 1 so that a 1-pixel stroke along the right and bottom edges
        // stays inside the control; a 32x32 button gives a 31x31 rectangle.
        Rectangle outerRect = new Rectangle(ClientRectangle.X, ClientRectangle.Y,
            ClientRectangle.Width - 1, ClientRectangle.Height - 1);

        // Corner radius 5 and margin 0 give 10x10 corner arcs touching the rectangle's edges.
        using (GraphicsPath outerPath =
        RoundedRectangle(outerRect, 5, 0))
        {



            //rysuje tlo guzika z gradientem
            using (LinearGradientBrush brush2 = new LinearGradientBrush(outerRect,
                GradientTop, GradientBottom, LinearGradientMode.Vertical))
            {


                g.FillPath(brush2, outerPath);
            }



            // Draw the highlight outline
            using (Pen outlinePen = new Pen(OutlineColor))
            {
                g.DrawPath(outlinePen, outerPath);
            }



            // The focus ring takes precedence: when focused and NoDrawSelection is false, a
            // 3-pixel DodgerBlue ring is drawn; otherwise the AlwaysDrawOutline ring is drawn, if
            // enabled.
            if ((Focused) && (!_noDrawSelection))
            {
                // Draw the work space
                using (Pen workspacePen = new Pen(Color.DodgerBlue))
                {
                    workspacePen.Width = 3f;
                    // Inset by 1 on the left and top and reduced by 3 in size: for 32x32 the ring
                    // box is at 1,1 and 29x29.
                    Rectangle workspaceRect = new Rectangle(
                        ClientRectangle.X + 1, ClientRectangle.Y + 1,
                        ClientRectangle.Width - 3, ClientRectangle.Height - 3);

                    using (GraphicsPath workspacePath = RoundedRectangle(workspaceRect, 5, 0))
                        g.DrawPath(workspacePen, workspacePath);
                }


            }

            else

            {
                if (_alwaysDrawOutline)
                {
                    // Draw the work space
                    using (Pen workspacePen = new Pen(alwaysOutlineColor))
                    {
                        // Thinner than the 3-pixel focus ring, on the same inset rectangle.
                        workspacePen.Width = 2f;
                        Rectangle workspaceRect = new Rectangle(
                            ClientRectangle.X + 1, ClientRectangle.Y + 1,
                            ClientRectangle.Width - 3, ClientRectangle.Height - 3);

                        using (GraphicsPath workspacePath = RoundedRectangle(workspaceRect, 5, 0))
                            g.DrawPath(workspacePen, workspacePath);
                    }
                }

            }




        }   // end using path









        // Covers the top half with integer division: for height 32 it is 31 wide and 15 tall (32/2
        // - 1). Its path uses margin 2, so the glow's corners sit 2 pixels inside this box.
        Rectangle glowRect = new Rectangle(ClientRectangle.X,
            ClientRectangle.Y, ClientRectangle.Width - 1,
                ClientRectangle.Height / 2 - 1);


        //rysuje gorke gradientu

        using (GraphicsPath highlightPath =
           RoundedRectangle(glowRect, 5, 2))
        {
            // Runs from the highlight color at alpha 255 to the same color at alpha 0, so the glow
            // fades out toward the middle of the button.
            using (LinearGradientBrush highlightBrush = new
                        LinearGradientBrush(glowRect, Color.FromArgb(255,
                                GradientHighLight),
                        Color.FromArgb(0, GradientHighLight),
                        LinearGradientMode.Vertical))
            {

                g.FillPath(highlightBrush, highlightPath);
            }
        }


        Color currentForeColor = ForeColor;
        // A disabled button always uses this fixed gray, whatever ForeColor is.
        if (!Enabled) currentForeColor = Color.FromArgb(255, 96, 96, 96);

        // Draw the button's large text (if any)
        if (!String.IsNullOrEmpty(textLarge))
        {
            //jesli jest text small to duzy nad linia
            if (!String.IsNullOrEmpty(textSmall))
            {
                // With two lines, the large text is bottom-aligned in the top half, so it sits
                // just above the middle, and the small line starts just below it.
                Rectangle textRect = new Rectangle(
                                ClientRectangle.X, ClientRectangle.Y,
                                ClientRectangle.Width, ClientRectangle.Height / 2 - 1);

                TextRenderer.DrawText(g, textLarge, Font,
                    textRect, currentForeColor,
                    Color.Transparent, TextFormatFlags.HorizontalCenter
                    | TextFormatFlags.EndEllipsis | TextFormatFlags.Bottom);

            }
            else if (_useLed)
            {
                // A single line with the LED flag loses 3 pixels at the bottom, which moves its
                // vertical center up by about 1.5 pixels.
                Rectangle textRect = new Rectangle(
                    ClientRectangle.X, ClientRectangle.Y,
                    ClientRectangle.Width, ClientRectangle.Height - 3);


                TextRenderer.DrawText(g, textLarge, Font,
                   textRect, currentForeColor,
                     Color.Transparent, TextFormatFlags.VerticalCenter |
                     TextFormatFlags.HorizontalCenter
                     | TextFormatFlags.EndEllipsis);



            }

            else
            {
                // A single line without the LED flag is centered in the full client area.
                Rectangle textRect = new Rectangle(
                    ClientRectangle.X, ClientRectangle.Y,
                    ClientRectangle.Width, ClientRectangle.Height);


                TextRenderer.DrawText(g, textLarge, Font,
                   textRect, currentForeColor,
                     Color.Transparent, TextFormatFlags.VerticalCenter |
                     TextFormatFlags.HorizontalCenter
                     | TextFormatFlags.EndEllipsis);

            }

        }

        // Draw the button's small line (if any)
        if (!String.IsNullOrEmpty(textSmall))

        {

            // The small line is drawn even when TextLarge is empty; only its own emptiness skips
            // it.
            if (_useLed)
            {
                // For height 32 this area starts at y 15 (32/2 - 1) and is 13 tall (32/2 - 3).
                Rectangle textRect = new Rectangle(ClientRectangle.X,
                            ClientRectangle.Y + (ClientRectangle.Height / 2)-1,
                            ClientRectangle.Width,
                          ClientRectangle.Height / 2-3);




                TextRenderer.DrawText(g, textSmall, SmallFont, textRect,
                    currentForeColor,
                    Color.Transparent, TextFormatFlags.Top |
                    TextFormatFlags.HorizontalCenter
                    | TextFormatFlags.EndEllipsis);

            }
            else
            {
                // For height 32 this area starts at y 17 (32/2 + 1) and is 16 tall.
                Rectangle textRect = new Rectangle(ClientRectangle.X, 
                            ClientRectangle.Y + (ClientRectangle.Height / 2)+1,
                            ClientRectangle.Width,
                          ClientRectangle.Height / 2);




                TextRenderer.DrawText(g, textSmall, SmallFont, textRect,
                    currentForeColor,
                    Color.Transparent, TextFormatFlags.Top |
                    TextFormatFlags.HorizontalCenter
                    | TextFormatFlags.EndEllipsis);

            }













        }
    }

    /// <summary>
    /// Ensures correct keys are used for input
    /// </summary>
    protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
    {
        base.OnPreviewKeyDown(e);

        // Only Shift plus an arrow can match: with a modifier held, KeyData never equals a plain
        // arrow value, and Control or Alt combinations are not listed. Setting IsInputKey sends
        // those keys to KeyDown rather than to dialog navigation.
        if (e.Control || e.Alt || e.Shift)
        {
            if (e.KeyData == Keys.Up || e.KeyData == Keys.Down ||
                e.KeyData == Keys.Left || e.KeyData == Keys.Right ||
                e.KeyData == (Keys.Shift | Keys.Right) ||
                e.KeyData == (Keys.Shift | Keys.Up) ||
                e.KeyData == (Keys.Shift | Keys.Left) ||
                e.KeyData == (Keys.Shift | Keys.Down))
            {
                e.IsInputKey = true;
            }
        }
    }


    //Creates an outlined rounded rectangle to draw
    private GraphicsPath RoundedRectangle(Rectangle boundingRect,
        int cornerRadius, int margin)
    {
        // Adds four quarter arcs of diameter 2 * cornerRadius, clockwise from the top-left arc
        // starting at 180 degrees. GraphicsPath joins each arc to the next with a straight edge,
        // and CloseFigure adds the left edge. margin moves every corner inward; for a 31x31 box at
        // 0,0 with radius 5 and margin 0, the top-right arc box starts at x 21 (31 - 0 - 10).
        GraphicsPath roundedRect = new GraphicsPath();

        // Top left corner
        roundedRect.AddArc(boundingRect.X + margin,
          boundingRect.Y + margin,
                cornerRadius * 2,
                 cornerRadius * 2,
                                180, 90);


        // Top right corner
        roundedRect.AddArc(boundingRect.X + boundingRect.Width - margin - (cornerRadius * 2),
                           boundingRect.Y + margin,
                               cornerRadius * 2,
                               cornerRadius * 2, 270, 90);

        // Right bottom corner
        roundedRect.AddArc(boundingRect.X + boundingRect.Width -
             margin - (cornerRadius * 2),
              boundingRect.Y + boundingRect.Height - margin -
              (cornerRadius * 2), cornerRadius * 2,
   cornerRadius * 2, 0, 90);

        // Left bottom corner
        roundedRect.AddArc(boundingRect.X + margin,
            boundingRect.Y + boundingRect.Height -
            margin - (cornerRadius * 2),
            cornerRadius * 2,
            cornerRadius * 2, 90, 90);

        roundedRect.CloseFigure(); // close the figure

        return roundedRect;
    }
}
