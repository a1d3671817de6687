// Stands in for VCL for .NET's graphics (unit Graphics) as parts 008 and 011 use it: TColor,
// TRect, TCanvas with its TBrush, TPen and TFont, and TBitmap. Backed by System.Drawing: a canvas
// draws on a Bitmap (TBitmap) or on a control's Graphics while it paints. Handles stand for
// canvases and device contexts so that BitBlt and DrawFocusRect (unit Windows) find them.
using global::System;
using global::System.Collections.Generic;
using global::System.Drawing;
using global::System.Windows.Forms;
using Borland.Delphi;

namespace Borland.Vcl
{
    /// <summary>A colour: $00BBGGRR, or a system colour ($FF0000nn, nn the Windows colour index).</summary>
    public enum TColor
    {
    }

    /// <summary>A rectangle; Right and Bottom lie just outside it.</summary>
    public struct TRect
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;

        /// <summary>The same rectangle with Left &lt;= Right and Top &lt;= Bottom.</summary>
        internal Rectangle Normalized()
        {
            int l = Math.Min(Left, Right), r = Math.Max(Left, Right);
            int t = Math.Min(Top, Bottom), b = Math.Max(Top, Bottom);
            return Rectangle.FromLTRB(l, t, r, b);
        }
    }

    public enum TBrushStyle
    {
        bsSolid,
        bsClear
    }

    public enum TPenStyle
    {
        psSolid = 0,
        psClear = 5
    }

    public enum TPenMode
    {
        pmCopy = 4
    }

    public class TBrush
    {
        public TColor Color { get; set; } = (TColor)0xFFFFFF;
        public TBrushStyle Style { get; set; } = TBrushStyle.bsSolid;
    }

    public class TPen
    {
        public TColor Color { get; set; } = (TColor)0;
        public TPenStyle Style { get; set; } = TPenStyle.psSolid;
        public TPenMode Mode { get; set; } = TPenMode.pmCopy;
    }

    public class TFont
    {
        internal Font FFont = Control.DefaultFont;

        public TColor Color { get; set; } = (TColor)0;

        internal TFont Clone() => new TFont { FFont = FFont, Color = Color };
    }

    /// <summary>Colour conversions.</summary>
    internal static class ColorMap
    {
        private static readonly Color[] SystemColorsByIndex =
        {
            SystemColors.ScrollBar, SystemColors.Desktop, SystemColors.ActiveCaption, SystemColors.InactiveCaption,
            SystemColors.Menu, SystemColors.Window, SystemColors.WindowFrame, SystemColors.MenuText,
            SystemColors.WindowText, SystemColors.ActiveCaptionText, SystemColors.ActiveBorder, SystemColors.InactiveBorder,
            SystemColors.AppWorkspace, SystemColors.Highlight, SystemColors.HighlightText, SystemColors.Control,
            SystemColors.ControlDark, SystemColors.GrayText, SystemColors.ControlText, SystemColors.InactiveCaptionText,
            SystemColors.ControlLightLight, SystemColors.ControlDarkDark, SystemColors.ControlLight, SystemColors.InfoText,
            SystemColors.Info
        };

        /// <summary>$00BBGGRR of the colour; system colours resolved.</summary>
        public static int ToRGB(TColor Color)
        {
            int value = (int)Color;
            if (value >= 0) return value & 0xFFFFFF;
            int index = value & 0xFF;
            Color c = index < SystemColorsByIndex.Length ? SystemColorsByIndex[index] : global::System.Drawing.Color.Black;
            return c.R | (c.G << 8) | (c.B << 16);
        }

        public static Color ToColor(TColor Color)
        {
            int rgb = ToRGB(Color);
            return global::System.Drawing.Color.FromArgb(rgb & 0xFF, (rgb >> 8) & 0xFF, (rgb >> 16) & 0xFF);
        }

        public static TColor FromColor(Color c) => (TColor)(c.R | (c.G << 8) | (c.B << 16));
    }

    /// <summary>Handles of canvases and device contexts.</summary>
    internal static class GdiHandles
    {
        private static readonly Dictionary<long, object> Objects = new Dictionary<long, object>();
        private static long FNext = 0x1000;

        public static IntPtr Register(object o)
        {
            lock (Objects)
            {
                long handle = FNext++;
                Objects[handle] = o;
                return new IntPtr(handle);
            }
        }

        public static object Find(IntPtr handle)
        {
            lock (Objects) return Objects.TryGetValue(handle.ToInt64(), out object o) ? o : null;
        }

        public static void Release(IntPtr handle)
        {
            lock (Objects) Objects.Remove(handle.ToInt64());
        }
    }

    /// <summary>A device context got with GetDC: the screen (Control null) or a control's client area.</summary>
    internal sealed class DeviceContext
    {
        public Control Control;
    }

    /// <summary>A drawing surface: a bitmap, or a control while it paints.</summary>
    public class TCanvas
    {
        private IntPtr FHandle;
        private int FPenX, FPenY;
        private TFont FFont = new TFont();

        internal Bitmap FBitmap;
        internal Graphics FGraphics;
        internal Control FControl;

        public TBrush Brush { get; } = new TBrush();
        public TPen Pen { get; } = new TPen();

        /// <summary>Setting copies the font.</summary>
        public TFont Font
        {
            get => FFont;
            set => FFont = value == null ? new TFont() : value.Clone();
        }

        public nint Handle
        {
            get
            {
                if (FHandle == IntPtr.Zero) FHandle = GdiHandles.Register(this);
                return FHandle;
            }
        }

        internal void ReleaseHandle()
        {
            if (FHandle != IntPtr.Zero) GdiHandles.Release(FHandle);
            FHandle = IntPtr.Zero;
        }

        /// <summary>Runs paint on the canvas's Graphics: the bitmap's, the control's paint
        /// Graphics, or one made for the control.</summary>
        internal void Draw(Action<Graphics> paint)
        {
            if (FGraphics != null)
            {
                paint(FGraphics);
            }
            else if (FControl != null && FControl.IsHandleCreated)
            {
                using (Graphics g = FControl.CreateGraphics()) paint(g);
            }
        }

        private bool BrushVisible => Brush.Style != TBrushStyle.bsClear;
        private bool PenVisible => Pen.Style != TPenStyle.psClear;

        /// <summary>Fills the rectangle (corners in any order) with the brush.</summary>
        public void FillRect(TRect Rect)
        {
            Rectangle r = Rect.Normalized();
            if (r.Width <= 0 || r.Height <= 0 || !BrushVisible) return;
            Draw(g => { using (SolidBrush b = new SolidBrush(ColorMap.ToColor(Brush.Color))) g.FillRectangle(b, r); });
        }

        /// <summary>An ellipse in the bounding box, filled with the brush and outlined with the pen.</summary>
        public void Ellipse(int X1, int Y1, int X2, int Y2)
        {
            Rectangle r = new TRect { Left = X1, Top = Y1, Right = X2, Bottom = Y2 }.Normalized();
            if (r.Width <= 0 || r.Height <= 0) return;
            Draw(g =>
            {
                if (BrushVisible) using (SolidBrush b = new SolidBrush(ColorMap.ToColor(Brush.Color))) g.FillEllipse(b, r);
                if (PenVisible) using (Pen p = new Pen(ColorMap.ToColor(Pen.Color))) g.DrawEllipse(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            });
        }

        /// <summary>Writes the text with its top-left corner at (X, Y); a clear brush leaves the background.</summary>
        public void TextOut(int X, int Y, string Text)
        {
            Text = Text ?? "";
            Draw(g =>
            {
                Size size = TextRenderer.MeasureText(g, Text, FFont.FFont, Size.Empty, TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix);
                if (BrushVisible) using (SolidBrush b = new SolidBrush(ColorMap.ToColor(Brush.Color))) g.FillRectangle(b, X, Y, size.Width, size.Height);
                TextRenderer.DrawText(g, Text, FFont.FFont, new Point(X, Y), ColorMap.ToColor(FFont.Color), TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix);
            });
            FPenX = X + TextWidth(Text);
            FPenY = Y;
        }

        public int TextWidth(string Text) => TextRenderer.MeasureText(Text ?? "", FFont.FFont, Size.Empty, TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix).Width;

        public int TextHeight(string Text) => TextRenderer.MeasureText(string.IsNullOrEmpty(Text) ? " " : Text, FFont.FFont, Size.Empty, TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix).Height;

        public void MoveTo(int X, int Y)
        {
            FPenX = X;
            FPenY = Y;
        }

        /// <summary>A line with the pen from the pen position to (X, Y), which becomes the pen position.</summary>
        public void LineTo(int X, int Y)
        {
            int x0 = FPenX, y0 = FPenY;
            if (PenVisible) Draw(g => { using (Pen p = new Pen(ColorMap.ToColor(Pen.Color))) g.DrawLine(p, x0, y0, X, Y); });
            FPenX = X;
            FPenY = Y;
        }
    }

    /// <summary>An off-screen bitmap with a canvas.</summary>
    public class TBitmap : IDisposable
    {
        private int FWidth, FHeight;

        public TCanvas Canvas { get; } = new TCanvas();

        public int Width
        {
            get => FWidth;
            set => SetSize(value, FHeight);
        }

        public int Height
        {
            get => FHeight;
            set => SetSize(FWidth, value);
        }

        /// <summary>Resizes the bitmap, keeping the picture in the part that stays.</summary>
        private void SetSize(int width, int height)
        {
            if (width == FWidth && height == FHeight) return;
            Bitmap old = Canvas.FBitmap;
            Canvas.FGraphics?.Dispose();
            Canvas.FGraphics = null;
            Canvas.FBitmap = null;
            FWidth = width;
            FHeight = height;
            if (width > 0 && height > 0)
            {
                Canvas.FBitmap = new Bitmap(width, height);
                Canvas.FGraphics = Graphics.FromImage(Canvas.FBitmap);
                Canvas.FGraphics.Clear(Color.White);
                if (old != null) Canvas.FGraphics.DrawImageUnscaled(old, 0, 0);
            }
            old?.Dispose();
        }

        public virtual void Dispose()
        {
            Canvas.FGraphics?.Dispose();
            Canvas.FBitmap?.Dispose();
            Canvas.FGraphics = null;
            Canvas.FBitmap = null;
            Canvas.ReleaseHandle();
        }

        public void Free() => TObjectHelper.Free(this);
    }
}
