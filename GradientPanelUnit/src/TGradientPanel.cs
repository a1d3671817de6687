/*
 * Draws a panel whose face is a color gradient and lets the user drag either the panel or its
 * parent with the left mouse button. Paint resizes an off-screen bitmap to the control, splits the
 * begin and end colors into per-channel bases and deltas, and hands them to the painter that
 * matches GradientStyle. It then draws the caption and bevels on top and copies the finished
 * bitmap to the control's canvas with one BitBlt. The color and style setters call Invalidate only
 * when the value changes, which leads back to Paint. MouseDown, MouseMove and MouseUp share the
 * Old*, MoveRect, ScreenDC and Moving fields to track an outline and apply the move on release.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.Units;
using Borland.VclX;

using static Borland.Vcl.Units.Windows;
using static Borland.Vcl.Units.Types;
using static Borland.Vcl.Units.Graphics;
using static Borland.Vcl.Units.Forms;
using static GradientPanelUnit.Units.GradientPanelUnit;

namespace GradientPanelUnit {
  [TUnitName ("GradientPanelUnit")]
  public class TGradientPanel: TCustomPanel {
    /// <summary>
    /// Last mouse position seen during a drag, in this panel's client coordinates.
    /// </summary>
    internal int OldX;
    internal int OldY;
    /// <summary>
    /// Press point recorded in MouseDown; X - OldLeft and Y - OldTop give the drag displacement
    /// used by MouseMove and MouseUp.
    /// </summary>
    internal int OldLeft;
    internal int OldTop;
    /// <summary>
    /// Device context taken in MouseDown for drawing the drag outline and released in MouseUp.
    /// </summary>
    internal nint ScreenDC;
    /// <summary>
    /// Outline currently on screen; DrawFocusRect inverts pixels, so drawing the same rectangle a
    /// second time erases it.
    /// </summary>
    internal TRect MoveRect;

    /// <summary>
    /// Set by a left press and cleared by MouseUp; MouseMove tracks the outline only while it is
    /// true.
    /// </summary>
    internal bool Moving;

    /// <summary>
    /// Chooses what a drag moves; mwNone turns dragging off, but Moving is still set on a left
    /// press.
    /// </summary>
    internal TWhoToMove FMoveWho;

    /// <summary>
    /// Stored with red in the low byte and blue in bits 16-23, as the setters rebuild it; Paint
    /// reads the channels back byte by byte.
    /// </summary>
    internal TColor FBeginColor;
    internal TColor FEndColor;
    internal TGradientStyle FGradientStyle;

    /// <summary>
    /// Off-screen drawing surface, created in the constructor, resized in every Paint and freed in
    /// Destroy.
    /// </summary>
    internal TBitmap bmpGradient;

    internal bool FLargeHeaderPanel;
    /// <summary>
    /// Extra horizontal gap for left- or right-aligned captions; PaintCaption adds the bevel widths
    /// to it.
    /// </summary>
    internal int FTextIndent;
    
    /// <summary>
    /// ColorToRGB resolves the color to a plain RGB value, and the channels are recombined in the
    /// same byte order, so only the low 24 bits survive. For example, 0x00336699 gives R 0x99, G
    /// 0x66, B 0x33 and rebuilds to 0x336699. The repaint happens only when the stored value
    /// actually changes.
    /// </summary>
    internal void SetBeginColor (TColor Value) {
      uint Col = (uint) ColorToRGB (Value);
      byte R = GetRValue (Col);
      byte G = GetGValue (Col);
      byte B = GetBValue (Col);
      Value = (TColor) (((int) B << 16) + ((int) G << 8) + R);
      if (FBeginColor != Value) {
        FBeginColor = Value;
        Invalidate ();
      }
    }

    /// <summary>
    /// Same normalisation and change check as SetBeginColor, applied to the end color.
    /// </summary>
    internal void SetEndColor (TColor Value) {
      uint Col = (uint) ColorToRGB (Value);
      byte R = GetRValue (Col);
      byte G = GetGValue (Col);
      byte B = GetBValue (Col);
      Value = (TColor) (((int) B << 16) + ((int) G << 8) + R);
      if (FEndColor != Value) {
        FEndColor = Value;
        Invalidate ();
      }
    }

    /// <summary>
    /// Invalidates only on a real change, so setting the current style again does not repaint.
    /// </summary>
    internal void SetGradientStyle (TGradientStyle Value) {
      if (FGradientStyle != Value) {
        FGradientStyle = Value;
        Invalidate ();
      }
    }
    
    /// <summary>
    /// Splits the width into 256 vertical strips: strip i runs from MulDiv(i,Width,256) to
    /// MulDiv(i+1,Width,256), so neighbouring strips share edges and together cover the full width.
    /// On panels narrower than 256 pixels some strips are empty. Each channel is base +
    /// MulDiv(i,delta,255), so i=0 gives the begin color and i=255 the end color. For example, with
    /// begin red 0 and end red 200, strip 128 gets 25600/255 ≈ 100.
    /// </summary>
    internal void PaintHorizontal (int br, int bg, int bb, int dr, int dg, int db) {
      int i;
      byte R, G, B;
      TRect rt;

      rt.Top = 0;
      rt.Bottom = Height;
      for (i = 0; i != 256; i++) {
        rt.Left = MulDiv (i, Width, 256);
        rt.Right = MulDiv (i + 1, Width, 256);
        R = (byte) (br + MulDiv (i, dr, 255));
        G = (byte) (bg + MulDiv (i, dg, 255));
        B = (byte) (bb + MulDiv (i, db, 255));
        bmpGradient.Canvas.Brush.Color = (TColor) (int) RGB(R, G, B);
        bmpGradient.Canvas.FillRect(rt);
      }
    }

    /// <summary>
    /// Same stepping as PaintHorizontal, but over 256 horizontal bands from top to bottom using
    /// Height.
    /// </summary>
    internal void PaintVertical (int br, int bg, int bb, int dr, int dg, int db) {
      int i;
      byte R, G, B;
      TRect rt;

      rt.Left = 0;
      rt.Right = Width;
      for (i = 0; i != 256; i++) {
        rt.Top = MulDiv (i, Height, 256);
        rt.Bottom = MulDiv (i + 1, Height, 256);
        R = (byte) (br + MulDiv (i, dr, 255));
        G = (byte) (bg + MulDiv (i, dg, 255));
        B = (byte) (bb + MulDiv (i, db, 255));
        bmpGradient.Canvas.Brush.Color = (TColor) (int) RGB(R, G, B);
        bmpGradient.Canvas.FillRect (rt);
      }
    }

    /// <summary>
    /// Starts from a bounding box that reaches a quarter of the size beyond each edge and shrinks
    /// it by dx and dy before each of 156 ellipses. Each smaller ellipse paints over the larger
    /// one, so the end color lands at the center. With Width 310, dx = 232.5/155 = 1.5, and the
    /// first ellipse's left edge is -77.5 + 1.5 = -76. The divisor 155 makes step 155 reach the
    /// full delta.
    /// </summary>
    internal void PaintElliptic (int br, int bg, int bb, int dr, int dg, int db) {
      int i;
      byte R, G, B;
      double left = 0 - bmpGradient.Width / 4.0;
      double right = bmpGradient.Width + bmpGradient.Width / 4.0;
      double top = 0 - bmpGradient.Height / 4.0;
      double bottom = bmpGradient.Height + bmpGradient.Height / 4.0;
      double dx = (bmpGradient.Width / 4.0 + bmpGradient.Width / 2.0) / 155;
      double dy = (bmpGradient.Height / 4.0 + bmpGradient.Height / 2.0) / 155;

      // A cleared pen keeps the ellipses from getting outlines; the pen is set solid again at the
      // end because PaintBevel draws with it.
      bmpGradient.Canvas.Pen.Style = TPenStyle.psClear;
      bmpGradient.Canvas.Pen.Mode = TPenMode.pmCopy;
      for (i = 0; i != 156; i++) {
        left = left + dx;
        right = right - dx;
        top = top + dy;
        bottom = bottom - dy;
        R = (byte) (br + MulDiv (i, dr, 155));
        G = (byte) (bg + MulDiv (i, dg, 155));
        B = (byte) (bb + MulDiv (i, db, 155));
        // Packs the color the same way as RGB: red in the low byte and blue in bits 16-23.
        bmpGradient.Canvas.Brush.Color = (TColor) (R | (G << 8) | (B << 16));
        bmpGradient.Canvas.Ellipse ((int) System.Math.Truncate (left), (int) System.Math.Truncate (top),
          (int) System.Math.Truncate (right), (int) System.Math.Truncate (bottom));
      }
      bmpGradient.Canvas.Pen.Style = TPenStyle.psSolid;
    }

    /// <summary>
    /// Nested filled rectangles, each inset by a further dx = Width/510 and dy = Height/510, so
    /// after 255 steps the inset reaches half the size and the inner rectangles collapse at the
    /// center with the end color. For example, with Width 510, step 0 spans 1..509 and step 254
    /// spans 255..255.
    /// </summary>
    internal void PaintRectangle (int br, int bg, int bb, int dr, int dg, int db) {
      int i;
      byte R, G, B;
      double left = 0; 
      double right = bmpGradient.Width;
      double top = 0;
      double bottom = bmpGradient.Height;
      double dx = bmpGradient.Width / 2.0 / 255;
      double dy = bmpGradient.Height / 2.0 / 255;

      bmpGradient.Canvas.Pen.Style = TPenStyle.psClear;
      bmpGradient.Canvas.Pen.Mode = TPenMode.pmCopy;
      for (i = 0; i != 256; i++) {
        left = left + dx;
        right = right - dx;
        top = top + dy;
        bottom = bottom - dy;
        R = (byte) (br + MulDiv (i, dr, 255));
        G = (byte) (bg + MulDiv (i, dg, 255));
        B = (byte) (bb + MulDiv (i, db, 255));
        bmpGradient.Canvas.Brush.Color = (TColor) (int) RGB(R, G, B);
        bmpGradient.Canvas.FillRect (Rect ((int) System.Math.Truncate (left), (int) System.Math.Truncate (top), 
          (int) System.Math.Truncate (right), (int) System.Math.Truncate (bottom)));
      }
      bmpGradient.Canvas.Pen.Style = TPenStyle.psSolid;
    }

    /// <summary>
    /// Steps from the top edge toward the middle; since MulDiv(i,HalfHeight,HalfHeight) is i, each
    /// band is the one-pixel row i. Color goes from the begin color at i=0 to the end color at
    /// i=HalfHeight. For example, with Height 100 and a red delta of 100, row 25 gets base +
    /// 2500/50 = base + 50.
    /// </summary>
    internal void PaintVerticalCenter (int br, int bg, int bb, int dr, int dg, int db) {
      int i;
      byte R, G, B;
      TRect rt;
      int HalfHeight = bmpGradient.Height / 2;

      rt.Left = 0;
      rt.Right = bmpGradient.Width;
      for (i = 0; i <= HalfHeight; i++) {
        rt.Top = MulDiv (i, HalfHeight, HalfHeight);
        rt.Bottom = MulDiv (i + 1, HalfHeight, HalfHeight);
        R = (byte) (br + MulDiv (i, dr, HalfHeight));
        G = (byte) (bg + MulDiv (i, dg, HalfHeight));
        B = (byte) (bb + MulDiv (i, db, HalfHeight));
        bmpGradient.Canvas.Brush.Color = (TColor) (int) RGB(R, G, B);
        bmpGradient.Canvas.FillRect (rt);
        // Reuses the same brush for the position mirrored from the bottom edge.
        rt.Top = bmpGradient.Height - MulDiv (i, HalfHeight, HalfHeight);
        rt.Bottom = bmpGradient.Height - MulDiv (i + 1, HalfHeight, HalfHeight);
        bmpGradient.Canvas.FillRect (rt);
      }
    }

    /// <summary>
    /// Horizontal counterpart of PaintVerticalCenter: one-pixel columns from the left edge toward
    /// the middle, with the mirrored column measured from the right edge.
    /// </summary>
    internal void PaintHorizontalCenter (int br, int bg, int bb, int dr, int dg, int db) {
      int i;
      byte R, G, B;
      TRect rt;
      int HalfWidth = bmpGradient.Width / 2;

      rt.Top = 0;
      rt.Bottom = bmpGradient.Height;
      for (i = 0; i <= HalfWidth; i++) {
        rt.Left = MulDiv (i, HalfWidth, HalfWidth);
        rt.Right = MulDiv (i + 1, HalfWidth, HalfWidth);
        R = (byte) (br + MulDiv (i, dr, HalfWidth));
        G = (byte) (bg + MulDiv (i, dg, HalfWidth));
        B = (byte) (bb + MulDiv (i, db, HalfWidth));
        bmpGradient.Canvas.Brush.Color = (TColor) (int) RGB(R, G, B);
        bmpGradient.Canvas.FillRect (rt);
        rt.Left = bmpGradient.Width - MulDiv (i, HalfWidth, HalfWidth);
        rt.Right = bmpGradient.Width - MulDiv (i + 1, HalfWidth, HalfWidth);
        bmpGradient.Canvas.FillRect (rt);
      }
    }

    /// <summary>
    /// Runs after the gradient, so the text sits on top of it; the clear brush keeps the gradient
    /// visible behind the glyphs. The text is always centered vertically, and Alignment decides the
    /// horizontal position.
    /// </summary>
    internal void PaintCaption () {
      bmpGradient.Canvas.Font = Font;
      bmpGradient.Canvas.Font.Color = Font.Color;
      bmpGradient.Canvas.Brush.Style = TBrushStyle.bsClear;
      // Each active bevel adds BevelWidth so left- or right-aligned text clears the bevel lines.
      // For example, FTextIndent 4 with both bevels at width 2 gives 8. Centered text ignores the
      // indent.
      int TextIndent = FTextIndent;
      if (BevelInner != TBevelCut.bvNone)
        TextIndent = TextIndent + (int) BevelWidth;
      if (BevelOuter != TBevelCut.bvNone)
        TextIndent = TextIndent + (int) BevelWidth;
      if (Alignment == TAlignment.taCenter)
        bmpGradient.Canvas.TextOut ((bmpGradient.Width - bmpGradient.Canvas.TextWidth (Caption)) / 2, 
          (bmpGradient.Height - bmpGradient.Canvas.TextHeight (Caption)) / 2, Caption);
      if (Alignment == TAlignment.taLeftJustify)
        bmpGradient.Canvas.TextOut (TextIndent, (bmpGradient.Height - bmpGradient.Canvas.TextHeight (Caption)) / 2, Caption);
      if (Alignment == TAlignment.taRightJustify) {
        bmpGradient.Canvas.TextOut (bmpGradient.Width - bmpGradient.Canvas.TextWidth (Caption) - TextIndent,
          (bmpGradient.Height - bmpGradient.Canvas.TextHeight (Caption)) / 2, Caption);
      }
    }

    /// <summary>
    /// Draws BevelWidth nested one-pixel outlines per active bevel. Each outline has left and top
    /// edges in TopLeftColor and right and bottom edges in BottomRightColor, and bvLowered swaps
    /// the two colors. HighRight holds the last row and HighBottom the last column. Because this
    /// runs after PaintCaption, the bevels are drawn over any text that reaches the border.
    /// </summary>
    internal void PaintBevel () {
      int i, j;
      int HighRight = Height - 1;
      int HighBottom = Width - 1;
      TColor TopLeftColor = unchecked((TColor) (-16777196));
      TColor BottomRightColor = unchecked((TColor) (-16777200));
      if (BevelOuter != TBevelCut.bvNone) {
        if (BevelOuter == TBevelCut.bvLowered) {
          TopLeftColor = unchecked((TColor) (-16777200));
          BottomRightColor = unchecked((TColor) (-16777196));
        }
        // Iteration i draws the ring inset by i pixels, going counter-clockwise from the
        // bottom-left corner.
        for (i = 0; i != (int) BevelWidth; i++) {
          bmpGradient.Canvas.Pen.Color = TopLeftColor;
          bmpGradient.Canvas.MoveTo (i, HighRight - i);
          bmpGradient.Canvas.LineTo (i, i);
          bmpGradient.Canvas.LineTo (HighBottom - i, i);
          bmpGradient.Canvas.Pen.Color = BottomRightColor;
          bmpGradient.Canvas.LineTo (HighBottom - i, HighRight - i);
          bmpGradient.Canvas.LineTo (i, HighRight - i);
        }
      }
      if (BevelInner != TBevelCut.bvNone) {
        // Colors are reset because the outer branch may have swapped them.
        TopLeftColor = unchecked((TColor) (-16777196));
        BottomRightColor = unchecked((TColor) (-16777200));
        if (BevelInner == TBevelCut.bvLowered) {
          TopLeftColor = unchecked((TColor) (-16777200));
          BottomRightColor = unchecked((TColor) (-16777196));
        }
        // With an outer bevel present, the inner rings start BevelWidth further in. For example,
        // with BevelWidth 2 on a 100x50 panel, outer rings use insets 0 and 1 and inner rings use
        // insets 2 and 3 (j = i+2, right column 97-i).
        if (BevelOuter != TBevelCut.bvNone) {
          HighRight = HighRight - (int) BevelWidth;
          HighBottom = HighBottom - (int) BevelWidth;
        }
        for (i = 0; i != (int) BevelWidth; i++) {
          j = i;
          if (BevelOuter != TBevelCut.bvNone)
            j = i + (int) BevelWidth;
          bmpGradient.Canvas.Pen.Color = TopLeftColor;
          bmpGradient.Canvas.MoveTo (j, HighRight - i);
          bmpGradient.Canvas.LineTo (j, j);
          bmpGradient.Canvas.LineTo (HighBottom - i, j);
          bmpGradient.Canvas.Pen.Color = BottomRightColor;
          bmpGradient.Canvas.LineTo (HighBottom - i, HighRight - i);
          bmpGradient.Canvas.LineTo (j, HighRight - i);
        }
      }
    }

    /// <summary>
    /// Only stores the value; there is no Invalidate here.
    /// </summary>
    internal void SetLargeHeaderPanel ([In] bool Value) {
      FLargeHeaderPanel = Value;
    }

    /// <summary>
    /// Stores the value without Invalidate, so the new indent shows at the next repaint.
    /// </summary>
    internal void SetTextIndent ([In] int Value) {
      FTextIndent = Value;
    }

    /// <summary>
    /// Repaints the whole client area from the bitmap, so whatever base.Paint drew is covered by
    /// the final BitBlt. The bitmap is resized first so every painter can use the control's Width
    /// and Height.
    /// </summary>
    protected internal override void Paint () {
      base.Paint ();
      bmpGradient.Width = Width;
      bmpGradient.Height = Height;
      int br, bg, bb;
      int dr, dg, db;
      TRect rt = Rect (0, 0, Width, Height);

      // Extracts channels from the stored layout. For example, 0x336699 gives base 0x99, 0x66 and
      // 0x33. Deltas may be negative (begin 0x99, end 0x10 gives -0x89), and the painters add a
      // scaled part of the delta, so the channels stay between the two endpoint values.
      br = (int) FBeginColor & 0xFF;
      bg = (int) FBeginColor >>> 8 & 0xFF;
      bb = (int) FBeginColor >>> 16 & 0xFF;
      dr = ((int) FEndColor & 0xFF) - br;
      dg = ((int) FEndColor >>> 8 & 0xFF) - bg;
      db = ((int) FEndColor >>> 16 & 0xFF) - bb;
      // The independent ifs pick the painter whose style matches; with any other style value the
      // bitmap still gets the caption and bevels.
      if (FGradientStyle == TGradientStyle.gsHorizontal)
        PaintHorizontal (br, bg, bb, dr, dg, db);
      if (FGradientStyle == TGradientStyle.gsVertical)
        PaintVertical (br, bg, bb, dr, dg, db);
      if (FGradientStyle == TGradientStyle.gsElliptic)
        PaintElliptic (br, bg, bb, dr, dg, db);
      if (FGradientStyle == TGradientStyle.gsRectangle)
        PaintRectangle (br, bg, bb, dr, dg, db);
      if (FGradientStyle == TGradientStyle.gsVerticalCenter)
        PaintVerticalCenter (br, bg, bb, dr, dg, db);
      if (FGradientStyle == TGradientStyle.gsHorizontalCenter)
        PaintHorizontalCenter (br, bg, bb, dr, dg, db);
      PaintCaption ();
      PaintBevel ();
      BitBlt (Canvas.Handle, 0, 0, Width, Height, bmpGradient.Canvas.Handle, 0, 0, 
        SRCCOPY);
    }

    /// <summary>
    /// Moving is set on every left press, before base.MouseDown runs any OnMouseDown handler.
    /// </summary>
    protected internal override void MouseDown (TMouseButton Button, TShiftState Shift, int X, int Y) {
      if (Button == TMouseButton.mbLeft)
        if (!Moving) Moving = true;
      base.MouseDown (Button, Shift, X, Y);
      if (MoveWho != TWhoToMove.mwNone && Button == TMouseButton.mbLeft) {
        // Capturing the mouse keeps MouseMove and MouseUp arriving when the cursor leaves the
        // panel during the drag.
        SetCapture (Handle);
        // A form moving on the desktop has its Left/Top in screen coordinates, so the outline is
        // drawn on the screen DC (GetDC(0)). Otherwise the outline is drawn on the DC of the
        // control whose client coordinates the moved control's Left/Top are in.
        if (MoveWho == TWhoToMove.mwParent) {
          if (Parent == Screen.ActiveForm)
            ScreenDC = GetDC (0);
          else
            ScreenDC = GetDC (Parent.Parent == null ? 0 : Parent.Parent.Handle);
        }
        else
          ScreenDC = GetDC (Parent.Handle);
        // The press point becomes the anchor, so later X - OldLeft is the displacement. The panel
        // does not move until release, so its client coordinates stay comparable.
        OldX = X;
        OldY = Y;
        OldLeft = X;
        OldTop = Y;
        // MoveRect starts as the current bounds of the dragged control, in the coordinates of that
        // control's own parent, and is drawn once here so MouseMove can erase it.
        if (MoveWho == TWhoToMove.mwParent)
          MoveRect = Rect (Parent.Left, Parent.Top, Parent.Left + Parent.Width, Parent.Top + Parent.Height);
        else
          MoveRect = Rect (Left, Top, Left + Width, Top + Height);
        DrawFocusRect (ScreenDC, ref MoveRect);
        Moving = true;
      }
    }

    /// <summary>
    /// Erases the previous outline by drawing it again, then draws a new one shifted by the
    /// displacement from the press point. For example, pressed at (10,5) and now at (40,20) on a
    /// 80x30 panel at (100,50), the outline becomes (130,65,210,95).
    /// </summary>
    protected internal override void MouseMove (TShiftState Shift, int X, int Y) {
      base.MouseMove (Shift, X, Y);
      if (MoveWho != TWhoToMove.mwNone && Moving) {
        DrawFocusRect (ScreenDC, ref MoveRect);
        OldX = X;
        OldY = Y;
        if (MoveWho == TWhoToMove.mwParent)
          MoveRect = Rect (Parent.Left + OldX - OldLeft, Parent.Top + OldY - OldTop, 
            Parent.Left + Parent.Width + OldX - OldLeft, Parent.Top + Parent.Height + OldY - OldTop);
        else
          MoveRect = Rect (Left + OldX - OldLeft, Top + OldY - OldTop, 
            Left + Width + OldX - OldLeft, Top + Height + OldY - OldTop);
        DrawFocusRect (ScreenDC, ref MoveRect);
      }
    }

    /// <summary>
    /// EndoflIf1 is fixed at true, so the outer test is just Moving. Moving is cleared on any
    /// button release while it is set, but only a left release ends the capture and applies the
    /// move.
    /// </summary>
    protected internal override void MouseUp (TMouseButton Button, TShiftState Shift, int X, int Y) {
      bool EndoflIf1 = true;
      base.MouseUp (Button, Shift, X, Y);
      if (Moving == EndoflIf1) {
        if (MoveWho != TWhoToMove.mwNone && Button == TMouseButton.mbLeft) {
          ReleaseCapture ();
          // The last outline is erased before the move, so no inverted pixels stay on screen.
          DrawFocusRect (ScreenDC, ref MoveRect);
          if (MoveWho == TWhoToMove.mwParent) {
            // The comparison reduces to X != OldLeft or Y != OldTop, so a click with no movement
            // leaves the position alone. For example, press at (10,5) and release at (40,20) moves
            // the target by 30 to the right and 15 down.
            if (Parent.Left != Parent.Left + X - OldLeft || 
                Parent.Top != Parent.Top + Y - OldTop) {
              // The control is hidden while Left and Top are changed one after the other and shown
              // again afterwards.
              Parent.Visible = false;
              Parent.Left = Parent.Left + X - OldLeft;
              Parent.Top = Parent.Top + Y - OldTop;
              Parent.Visible = true;
            }
          }
          else {
            if (Left != Left + X - OldLeft || Top != Top + Y - OldTop) {
              Visible = false;
              Left = Left + X - OldLeft;
              Top = Top + Y - OldTop;
              Visible = true;
            }
          }
          ReleaseDC (0, ScreenDC);
        }
        Moving = false;
      }
    }

    /// <summary>
    /// Sets the default colors and the vertical style; the bitmap gets its size at the first Paint.
    /// </summary>
    public TGradientPanel (Component AOwner) : base (AOwner) {
      FBeginColor = (TColor) 0x808000;
      FEndColor = (TColor) 0x008000;
      FGradientStyle = TGradientStyle.gsVertical;
      bmpGradient = new TBitmap ();
      bmpGradient.Canvas.Pen.Style = TPenStyle.psSolid;
      bmpGradient.Canvas.Pen.Mode = TPenMode.pmCopy;
    }
    
    /// <summary>
    /// The Disposed_ flag makes repeated Destroy calls free the bitmap only once, and the bitmap is
    /// freed before the inherited teardown.
    /// </summary>
    public override void Destroy () {
      if (!Disposed_) {
        bmpGradient.Free ();
        base.Destroy ();
        Disposed_ = true;
      }
    }

    /// <summary>
    /// Reads and writes FLargeHeaderPanel through SetLargeHeaderPanel.
    /// </summary>
    [Browsable (true)]
    public bool LargeHeaderPanel
    {
      get
      {
        bool Result = FLargeHeaderPanel;
        return Result;
      }
      [param: In]
      set
      {
        SetLargeHeaderPanel (value);
      }
    }

    /// <summary>
    /// Read at the start of MouseDown and during MouseMove and MouseUp, so a change takes effect on
    /// the next mouse event.
    /// </summary>
    [Browsable (true)]
    public TWhoToMove MoveWho
    {
      get
      {
        TWhoToMove Result = FMoveWho;
        return Result;
      }
      set
      {
        FMoveWho = value;
      }
    }

    /// <summary>
    /// Returns the normalised value, so a color read back may differ from the one assigned, such as
    /// a system color resolved to RGB.
    /// </summary>
    [Browsable (true)]
    public TColor BeginColor
    {
      get
      {
        TColor Result = FBeginColor;
        return Result;
      }
      set
      {
        SetBeginColor (value);
      }
    }

    /// <summary>
    /// Same read-back behaviour as BeginColor.
    /// </summary>
    [Browsable (true)]
    public TColor EndColor
    {
      get
      {
        TColor Result = FEndColor;
        return Result;
      }
      set
      {
        SetEndColor (value);
      }
    }

    /// <summary>
    /// Picks which painter Paint calls; assigning goes through SetGradientStyle.
    /// </summary>
    [Browsable (true)]
    public TGradientStyle GradientStyle
    {
      get
      {
        var Result = FGradientStyle;
        return Result;
      }
      set
      {
        SetGradientStyle (value);
      }
    }
    /// <summary>
    /// Used only by PaintCaption for left- and right-aligned text.
    /// </summary>
    [Browsable (true)]
    public int TextIndent
    {
      get
      {
        var Result = FTextIndent;
        return Result;
      }
      [param: In]
      set
      {
        SetTextIndent (value);
      }
    }
    /// <summary>
    /// This and the following redeclarations hide the inherited members with new, forward every
    /// read and write to base, and add designer attributes.
    /// </summary>
    [DefaultValue ((short) 0)]
    [Browsable (true)]
    public new TAlign Align
    {
      get
      {
        TAlign Result = base.Align;
        return Result;
      }
      set
      {
        base.Align = value;
      }
    }

    /// <summary>
    /// Read by PaintCaption to place the text; centered, left and right are handled there.
    /// </summary>
    [DefaultValue ((short) 2)]
    [Browsable (true)]
    public new TAlignment Alignment
    {
      get
      {
        TAlignment Result = base.Alignment;
        return Result;
      }
      set
      {
        base.Alignment = value;
      }
    }

    [DefaultValue ((short) 0)]
    [Browsable (true)]
    public new TBevelCut BevelInner
    {
      get
      {
        TBevelCut Result = base.BevelInner;
        return Result;
      }
      set
      {
        base.BevelInner = value;
      }
    }

    [Browsable (true)]
    [DefaultValue ((short) 2)]
    public new TBevelCut BevelOuter
    {
      get
      {
        TBevelCut Result = base.BevelOuter;
        return Result;
      }
      set
      {
        base.BevelOuter = value;
      }
    }

    /// <summary>
    /// Also read by PaintBevel for the ring count and by PaintCaption for the text indent.
    /// </summary>
    [Browsable (true)]
    [DefaultValue (1)]
    public new TBevelWidth BevelWidth
    {
      get
      {
        TBevelWidth Result = base.BevelWidth;
        return Result;
      }
      set
      {
        base.BevelWidth = value;
      }
    }

    [DefaultValue (0)]
    [Browsable (true)]
    public new TBorderWidth BorderWidth
    {
      get
      {
        TBorderWidth Result = base.BorderWidth;
        return Result;
      }
      set
      {
        base.BorderWidth = value;
      }
    }

    [Browsable (true)]
    [DefaultValue ((short) 0)]
    public new TBorderStyle BorderStyle
    {
      get
      {
        TBorderStyle Result = base.BorderStyle;
        return Result;
      }
      set
      {
        base.BorderStyle = value;
      }
    }

    [DefaultValue ((short) -12)]
    [Browsable (true)]
    public new TCursor DragCursor
    {
      get
      {
        TCursor Result = base.DragCursor;
        return Result;
      }
      set
      {
        base.DragCursor = value;
      }
    }

    [DefaultValue ((short) 0)]
    [Browsable (true)]
    public new TDragMode DragMode
    {
      get
      {
        TDragMode Result = base.DragMode;
        return Result;
      }
      set
      {
        base.DragMode = value;
      }
    }

    /// <summary>
    /// The get_, set_ and stored_ method triples republish inherited accessors by forwarding
    /// directly to the base members.
    /// </summary>
    public new bool get_Enabled () {
      bool Result = base.Enabled;
      return Result;
    }

    public new void set_Enabled (bool Value) {
      base.Enabled = Value;
    }

    public new bool stored_Enabled () {
      bool Result = base.stored_Enabled ();
      return Result;
    }

    [DefaultValue ((short) -1)]
    [Browsable (true)]
    public new bool FullRepaint
    {
      get
      {
        bool Result = base.FullRepaint;
        return Result;
      }
      set
      {
        base.FullRepaint = value;
      }
    }

    /// <summary>
    /// The caption text is what PaintCaption measures and draws onto the bitmap.
    /// </summary>
    [return: TCaption]
    public new string get_Caption () {
      string Result = base.Caption;
      return Result;
    }

    public new void set_Caption ([In] [TCaption] string Value) {
      base.Caption = Value;
    }

    public new bool stored_Caption () {
      bool Result = base.stored_Caption ();
      return Result;
    }

    public new bool get_Ctl3D () {
      bool Result = base.Ctl3D;
      return Result;
    }

    public new void set_Ctl3D (bool Value) {
      base.Ctl3D = Value;
    }

    public new bool stored_Ctl3D () {
      bool Result = base.stored_Ctl3D ();
      return Result;
    }

    /// <summary>
    /// PaintCaption copies this font to the bitmap canvas before drawing the text.
    /// </summary>
    public new TFont get_Font () {
      TFont Result = base.Font;
      return Result;
    }

    public new void set_Font (TFont Value) {
      base.Font = Value;
    }

    public new bool stored_Font () {
      bool Result = base.stored_Font ();
      return Result;
    }

    [DefaultValue ((short) 0)]
    [Browsable (true)]
    public new bool Locked
    {
      get
      {
        bool Result = base.Locked;
        return Result;
      }
      set
      {
        base.Locked = value;
      }
    }

    [Browsable (true)]
    [DefaultValue ((short) 0)]
    public new bool ParentColor
    {
      get
      {
        bool Result = base.ParentColor;
        return Result;
      }
      set
      {
        base.ParentColor = value;
      }
    }

    [Browsable (true)]
    [DefaultValue ((short) -1)]
    public new bool ParentCtl3D
    {
      get
      {
        bool Result = base.ParentCtl3D;
        return Result;
      }
      set
      {
        base.ParentCtl3D = value;
      }
    }

    [Browsable (true)]
    [DefaultValue ((short) -1)]
    public new bool ParentFont
    {
      get
      {
        bool Result = base.ParentFont;
        return Result;
      }
      set
      {
        base.ParentFont = value;
      }
    }

    [Browsable (true)]
    [DefaultValue ((short) -1)]
    public new bool ParentShowHint
    {
      get
      {
        bool Result = base.ParentShowHint;
        return Result;
      }
      set
      {
        base.ParentShowHint = value;
      }
    }

    [Browsable (true)]
    public new TPopupMenu PopupMenu
    {
      get
      {
        TPopupMenu Result = base.PopupMenu;
        return Result;
      }
      set
      {
        base.PopupMenu = value;
      }
    }

    public new bool get_ShowHint () {
      bool Result = base.ShowHint;
      return Result;
    }

    public new void set_ShowHint (bool Value) {
      base.ShowHint = Value;
    }

    public new bool stored_ShowHint () {
      bool Result = base.stored_ShowHint ();
      return Result;
    }

    [DefaultValue ((short) -1)]
    [Browsable (true)]
    public new TTabOrder TabOrder
    {
      get
      {
        TTabOrder Result = base.TabOrder;
        return Result;
      }
      set
      {
        base.TabOrder = value;
      }
    }

    [Browsable (true)]
    [DefaultValue ((short) 0)]
    public new bool TabStop
    {
      get
      {
        bool Result = base.TabStop;
        return Result;
      }
      set
      {
        base.TabStop = value;
      }
    }

    public new bool get_Visible () {
      bool Result = base.Visible;
      return Result;
    }

    public new void set_Visible (bool Value) {
      base.Visible = Value;
    }

    public new bool stored_Visible () {
      bool Result = base.stored_Visible ();
      return Result;
    }

    /// <summary>
    /// Synchronized makes each of these event accessors lock on the instance for the call; each one
    /// only forwards to the inherited event.
    /// </summary>
    [MethodImpl (MethodImplOptions.Synchronized)]
    public new TNotifyEvent get_OnClick () {
      TNotifyEvent Result = base.OnClick;
      return Result;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new void set_OnClick (TNotifyEvent Value) {
      base.OnClick = Value;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new bool stored_OnClick () {
      bool Result = base.stored_OnClick ();
      return Result;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new TNotifyEvent get_OnDblClick () {
      TNotifyEvent Result = base.OnDblClick;
      return Result;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new void set_OnDblClick (TNotifyEvent Value) {
      base.OnDblClick = Value;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new TDragDropEvent get_OnDragDrop () {
      TDragDropEvent Result = base.OnDragDrop;
      return Result;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new void set_OnDragDrop (TDragDropEvent Value) {
      base.OnDragDrop = Value;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new TDragOverEvent get_OnDragOver () {
      TDragOverEvent Result = base.OnDragOver;
      return Result;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new void set_OnDragOver (TDragOverEvent Value) {
      base.OnDragOver = Value;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new TNotifyEvent get_OnEnter () {
      TNotifyEvent Result = base.OnEnter;
      return Result;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new void set_OnEnter (TNotifyEvent Value) {
      base.OnEnter = Value;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new TNotifyEvent get_OnExit () {
      TNotifyEvent Result = base.OnExit;
      return Result;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new void set_OnExit (TNotifyEvent Value) {
      base.OnExit = Value;
    }

    /// <summary>
    /// Forwarded to base; MouseDown here runs base.MouseDown, which raises OnMouseDown after Moving
    /// is set and before the drag outline is drawn.
    /// </summary>
    [MethodImpl (MethodImplOptions.Synchronized)]
    public new TMouseEvent get_OnMouseDown () {
      TMouseEvent Result = base.OnMouseDown;
      return Result;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new void set_OnMouseDown (TMouseEvent Value) {
      base.OnMouseDown = Value;
    }

    /// <summary>
    /// base.MouseMove runs first in the override, so OnMouseMove handlers fire before the outline
    /// is redrawn.
    /// </summary>
    [MethodImpl (MethodImplOptions.Synchronized)]
    public new TMouseMoveEvent get_OnMouseMove () {
      TMouseMoveEvent Result = base.OnMouseMove;
      return Result;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new void set_OnMouseMove (TMouseMoveEvent Value) {
      base.OnMouseMove = Value;
    }

    /// <summary>
    /// base.MouseUp runs before the move is applied, so an OnMouseUp handler still sees the old
    /// position.
    /// </summary>
    [MethodImpl (MethodImplOptions.Synchronized)]
    public new TMouseEvent get_OnMouseUp () {
      TMouseEvent Result = base.OnMouseUp;
      return Result;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new void set_OnMouseUp (TMouseEvent Value) {
      base.OnMouseUp = Value;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new TNotifyEvent get_OnResize () {
      TNotifyEvent Result = base.OnResize;
      return Result;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new void set_OnResize (TNotifyEvent Value) {
      base.OnResize = Value;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new TStartDragEvent get_OnStartDrag () {
      TStartDragEvent Result = base.OnStartDrag;
      return Result;
    }

    [MethodImpl (MethodImplOptions.Synchronized)]
    public new void set_OnStartDrag (TStartDragEvent Value) {
      base.OnStartDrag = Value;
    }
  }
}
