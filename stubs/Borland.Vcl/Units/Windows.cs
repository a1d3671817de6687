// Stands in for the VCL for .NET unit class Borland.Vcl.Units.Windows (the Win32 API routines that
// parts 008 and 011 call). Its first part, with the unit's class constructor, is part 009's own
// file src/Borland/Vcl/Units/Windows.cs, built into this project. No user32/gdi32 call is made:
// BitBlt copies a TBitmap's canvas onto another canvas, GetDC/DrawFocusRect draw a reversible
// frame on the screen or a control through Windows Forms, SetCapture captures the mouse for a control.
using global::System;
using global::System.Drawing;
using global::System.Windows.Forms;

namespace Borland.Vcl.Units
{
    public sealed partial class Windows
    {
        public const uint SRCCOPY = 0x00CC0020;
        public const int VK_F1 = 0x70;
        public const int SM_CXVSCROLL = 2;

        private static Control FCaptured;

        /// <summary>Copies Width x Height pixels from the bitmap canvas SrcDC at (XSrc, YSrc) to the
        /// canvas DestDC at (X, Y). False when SrcDC is not a bitmap canvas or DestDC is unknown.</summary>
        public static bool BitBlt(nint DestDC, int X, int Y, int Width, int Height, nint SrcDC, int XSrc, int YSrc, uint Rop)
        {
            if (!(GdiHandles.Find(DestDC) is TCanvas dest) || !(GdiHandles.Find(SrcDC) is TCanvas src) || src.FBitmap == null) return false;
            if (Width <= 0 || Height <= 0) return true;
            dest.Draw(g => g.DrawImage(src.FBitmap, new Rectangle(X, Y, Width, Height), new Rectangle(XSrc, YSrc, Width, Height), GraphicsUnit.Pixel));
            return true;
        }

        /// <summary>Sends the mouse to the control of that handle until ReleaseCapture.</summary>
        public static nint SetCapture(nint hWnd)
        {
            Control previous = FCaptured;
            FCaptured = Control.FromHandle(hWnd);
            if (FCaptured != null) FCaptured.Capture = true;
            return previous == null ? IntPtr.Zero : previous.Handle;
        }

        public static bool ReleaseCapture()
        {
            if (FCaptured != null) FCaptured.Capture = false;
            FCaptured = null;
            return true;
        }

        /// <summary>A device context for the control of that handle, or for the screen when hWnd is 0.</summary>
        public static nint GetDC(nint hWnd)
        {
            Control control = hWnd == IntPtr.Zero ? null : Control.FromHandle(hWnd);
            if (hWnd != IntPtr.Zero && control == null) return IntPtr.Zero;
            return GdiHandles.Register(new DeviceContext { Control = control });
        }

        public static int ReleaseDC(nint hWnd, nint hDC)
        {
            if (!(GdiHandles.Find(hDC) is DeviceContext)) return 0;
            GdiHandles.Release(hDC);
            return 1;
        }

        /// <summary>Draws the rectangle's dotted frame reversibly: drawing it twice removes it.</summary>
        public static bool DrawFocusRect(nint hDC, ref TRect lprc)
        {
            Rectangle r = lprc.Normalized();
            object target = GdiHandles.Find(hDC);
            if (target is DeviceContext dc)
            {
                Rectangle screen = dc.Control == null ? r : dc.Control.RectangleToScreen(r);
                ControlPaint.DrawReversibleFrame(screen, Color.Black, FrameStyle.Dashed);
                return true;
            }
            if (target is TCanvas canvas)
            {
                canvas.Draw(g => ControlPaint.DrawFocusRectangle(g, r));
                return true;
            }
            return false;
        }

        public static byte GetRValue(uint rgb) => (byte)rgb;
        public static byte GetGValue(uint rgb) => (byte)(rgb >> 8);
        public static byte GetBValue(uint rgb) => (byte)(rgb >> 16);
        public static uint RGB(byte r, byte g, byte b) => (uint)(r | (g << 8) | (b << 16));

        /// <summary>Number * Numerator / Denominator rounded to the nearest integer; -1 when Denominator is 0.</summary>
        public static int MulDiv(int nNumber, int nNumerator, int nDenominator)
        {
            if (nDenominator == 0) return -1;
            long product = (long)nNumber * nNumerator, denominator = nDenominator;
            long quotient = (Math.Abs(product) + Math.Abs(denominator) / 2) / Math.Abs(denominator);
            return (int)((product < 0) != (denominator < 0) ? -quotient : quotient);
        }

        public static int GetSystemMetrics(int nIndex) => nIndex == SM_CXVSCROLL ? SystemInformation.VerticalScrollBarWidth : 0;
    }
}
