/*
 * Checks a VCL gradient panel by rendering it and sampling its pixels. NewPanel places a W×H panel
 * at (20, 30) on a parent, with blue as the begin colour and red as the end colour. Shot looks up
 * the WinForms control behind the panel's handle and draws it into a bitmap. Near compares a pixel
 * with an expected colour, allowing 20 per channel. The drag test drives the panel through Mouse,
 * which calls the protected WinForms mouse handlers by reflection. Each test instance owns one
 * form and frees it in Dispose, which also frees the panels created with the form as owner.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Borland.Vcl;
using GradientPanelUnit;
using Xunit;

// TGradientPanel on a VCL form, painted as the screen paints it (its window drawn into a bitmap)
// and dragged with mouse events sent to its window.
public class GradientPanelTests : IDisposable
{
    const int W = 256, H = 128;
    static readonly Color Begin = Color.FromArgb(0, 0, 255), End = Color.FromArgb(255, 0, 0);
    readonly TForm Form = new TForm(null);

    public void Dispose() => Form.Free();

    TGradientPanel NewPanel(TWinControl Parent)
    {
        TGradientPanel Panel = new TGradientPanel(Form);
        Panel.Parent = Parent;
        Panel.Left = 20;
        Panel.Top = 30;
        Panel.Width = W;
        Panel.Height = H;
        // TColor keeps blue in its high byte and red in its low byte, so 0x00FF0000 is pure blue
        // and 0x000000FF is pure red, matching Begin and End.
        Panel.BeginColor = (TColor)0x00FF0000;
        Panel.EndColor = (TColor)0x000000FF;
        // With no bevel and an empty caption, the sampled pixels hold only gradient colour, right
        // up to the edges.
        Panel.BevelOuter = TBevelCut.bvNone;
        Panel.Caption = "";
        return Panel;
    }

    static Bitmap Shot(TControl Control)
    {
        // The cast requires the control to be a windowed TWinControl; FromHandle then finds the
        // WinForms control that owns that window handle.
        Control Window = System.Windows.Forms.Control.FromHandle(((TWinControl)Control).Handle);
        Bitmap Bmp = new Bitmap(Window.Width, Window.Height);
        Window.DrawToBitmap(Bmp, new Rectangle(0, 0, Window.Width, Window.Height));
        return Bmp;
    }

    static void Near(Color Expected, Color Actual, string Where)
    {
        // Each channel may differ by up to 20. For example, a half-way pixel of (127, 0, 128)
        // passes against Mid, which is (128, 0, 128).
        bool ok = Math.Abs(Expected.R - Actual.R) <= 20 && Math.Abs(Expected.G - Actual.G) <= 20 && Math.Abs(Expected.B - Actual.B) <= 20;
        Assert.True(ok, $"{Where}: expected {Expected}, got {Actual}");
    }

    // B = begin colour, E = end colour, M = half way; at the left, right, top and bottom edges
    // (halfway along them), the top-left corner and the centre.
    [Theory]
    [InlineData(TGradientStyle.gsHorizontal, "BEMMBM")]
    [InlineData(TGradientStyle.gsVertical, "MMBEBM")]
    [InlineData(TGradientStyle.gsElliptic, "....BE")]
    [InlineData(TGradientStyle.gsRectangle, "BBBBBE")]
    [InlineData(TGradientStyle.gsVerticalCenter, "EEBBBE")]
    [InlineData(TGradientStyle.gsHorizontalCenter, "BBEEBE")]
    public void EachStylePaintsItsGradient(TGradientStyle Style, string Expected)
    {
        TGradientPanel Panel = NewPanel(Form);
        Panel.GradientStyle = Style;
        // Mid averages blue and red channel by channel: (0+255)/2 and (255+0)/2 round to 128, and
        // green stays 0.
        Color Mid = Color.FromArgb(128, 0, 128);
        // Each point sits one pixel inside the edge it samples, and the points are in the same
        // order as the characters of Expected.
        Point[] Points = { new Point(1, H / 2), new Point(W - 2, H / 2), new Point(W / 2, 1), new Point(W / 2, H - 2), new Point(1, 1), new Point(W / 2, H / 2) };
        using (Bitmap Bmp = Shot(Panel))
            for (int i = 0; i < Points.Length; i++)
                if (Expected[i] != '.')
                    Near(Expected[i] == 'B' ? Begin : Expected[i] == 'E' ? End : Mid, Bmp.GetPixel(Points[i].X, Points[i].Y), Style + " at " + Points[i]);
    }

    // Raised: highlight at the top-left, shadow at the bottom-right; lowered swaps them. The
    // inner bevel sits BevelWidth further in.
    [Theory]
    [InlineData(TBevelCut.bvRaised, TBevelCut.bvNone, 0)]
    [InlineData(TBevelCut.bvLowered, TBevelCut.bvNone, 0)]
    [InlineData(TBevelCut.bvRaised, TBevelCut.bvLowered, 2)]
    public void BevelsEdgeThePanel(TBevelCut Outer, TBevelCut Inner, int InnerAt)
    {
        TGradientPanel Panel = NewPanel(Form);
        Panel.BevelOuter = Outer;
        Panel.BevelInner = Inner;
        Panel.BevelWidth = 2;
        // The edge pixel shows the inner bevel when there is one, otherwise the outer bevel. For
        // example, a raised outer bevel with a lowered inner one expects Dark at the left.
        TBevelCut Cut = Inner == TBevelCut.bvNone ? Outer : Inner;
        Color Light = SystemColors.ControlLightLight, Dark = SystemColors.ControlDark;
        using (Bitmap Bmp = Shot(Panel))
        {
            // With BevelWidth 2, the inner bevel starts 2 pixels in, so InnerAt 2 moves the left
            // sample from x 1 to x 3. The right sample mirrors this at W-2-InnerAt.
            Near(Cut == TBevelCut.bvLowered ? Dark : Light, Bmp.GetPixel(InnerAt + 1, H / 2), "left");
            Near(Cut == TBevelCut.bvLowered ? Light : Dark, Bmp.GetPixel(W - 2 - InnerAt, H / 2), "right");
        }
    }

    // The caption (black) starts at the left inset by TextIndent plus the bevel width (10 + 3),
    // is centred, or ends at the right inset as much.
    [Theory]
    [InlineData(TAlignment.taLeftJustify)]
    [InlineData(TAlignment.taCenter)]
    [InlineData(TAlignment.taRightJustify)]
    public void CaptionFollowsAlignmentAndIndent(TAlignment Alignment)
    {
        TGradientPanel Panel = NewPanel(Form);
        Panel.GradientStyle = TGradientStyle.gsHorizontal;
        Panel.Caption = "WWW";
        Panel.Alignment = Alignment;
        Panel.TextIndent = 10;
        Panel.BevelOuter = TBevelCut.bvRaised;
        Panel.BevelWidth = 3;
        // First and Last become the leftmost and rightmost columns that have a dark pixel in the
        // middle third of the height.
        int First = -1, Last = -1;
        using (Bitmap Bmp = Shot(Panel))
            for (int x = 0; x < W; x++)
                for (int y = H / 3; y < 2 * H / 3; y++)
                {
                    Color c = Bmp.GetPixel(x, y);
                    // Below 60 on every channel counts as caption ink. The blue-to-red gradient
                    // never qualifies, since red plus blue stays about 255, so one of them is
                    // always at least 128.
                    if (c.R < 60 && c.G < 60 && c.B < 60)
                    {
                        if (First < 0) First = x;
                        Last = x;
                    }
                }
        // A span of more than 10 columns shows the caption was drawn.
        Assert.True(Last - First > 10, "caption drawn");
        // Left-aligned text starts at 10 + 3 = 13. The range allows up to 3 more pixels before the
        // first glyph's ink.
        if (Alignment == TAlignment.taLeftJustify) Assert.InRange(First, 13, 16);
        // First + Last is twice the middle of the text; centred text puts that middle near W/2, so
        // the sum is near W, which is 256.
        if (Alignment == TAlignment.taCenter) Assert.InRange(First + Last, W - 5, W + 3);
        // Right-aligned text ends 13 in from the right edge, so its last column is at most W-1-13
        // = 242, which is W-14.
        if (Alignment == TAlignment.taRightJustify) Assert.InRange(Last, W - 17, W - 14);
    }

    static void Mouse(TControl Control, string Event, MouseButtons Button, int X, int Y)
    {
        Control Window = System.Windows.Forms.Control.FromHandle(((TWinControl)Control).Handle);
        // Finds the protected instance handler named by Event, such as OnMouseDown, on the
        // WinForms Control. It calls that handler with one left click at (X, Y) in the panel's own
        // coordinates.
        typeof(Control).GetMethod(Event, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Window, new object[] { new MouseEventArgs(Button, 1, X, Y, 0) });
    }

    // A left-button drag from (10, 10) to (40, 25) moves the panel, or its parent, by (30, 15);
    // with mwNone nothing moves.
    [Theory]
    [InlineData(TWhoToMove.mwSelf, 30, 15, 0, 0)]
    [InlineData(TWhoToMove.mwParent, 0, 0, 30, 15)]
    [InlineData(TWhoToMove.mwNone, 0, 0, 0, 0)]
    public void DragMovesPanelOrParent(TWhoToMove Who, int PanelDX, int PanelDY, int ParentDX, int ParentDY)
    {
        // A host panel at (5, 6), larger than the gradient panel, gives mwParent a parent to move
        // other than the form.
        TPanel Host = new TPanel(Form);
        Host.Parent = Form;
        Host.Left = 5;
        Host.Top = 6;
        Host.Width = 400;
        Host.Height = 300;
        TGradientPanel Panel = NewPanel(Host);
        Panel.MoveWho = Who;
        // From mouse down at (10, 10) to mouse up at (40, 25), the drag is 30 right and 15 down.
        // The move event passes through a point between them.
        Mouse(Panel, "OnMouseDown", MouseButtons.Left, 10, 10);
        Mouse(Panel, "OnMouseMove", MouseButtons.Left, 25, 20);
        Mouse(Panel, "OnMouseUp", MouseButtons.Left, 40, 25);
        // Tuples compare member by member. The panel starts at (20, 30), as NewPanel placed it.
        Assert.Equal((20 + PanelDX, 30 + PanelDY), (Panel.Left, Panel.Top));
        Assert.Equal((5 + ParentDX, 6 + ParentDY), (Host.Left, Host.Top));
    }
}
