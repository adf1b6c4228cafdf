using System;
using System.Runtime.InteropServices;

namespace BraraVel.levitate_ball
{
    /// <summary>
    /// The user32/gdi32 calls that draw the levitate ball as a layered window.
    /// </summary>
    public class Win32
    {
        /// <summary>
        /// Sequential layout keeps x then y, so the struct matches the native POINT of two 32-bit
        /// ints.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct Point
        {
            public int x;
            public int y;

            public Point(int x, int y)
            {
                this.x = x;
                this.y = y;
            }
        }

        /// <summary>
        /// Matches the native SIZE, cx then cy.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct Size
        {
            public int cx;
            public int cy;

            public Size(int cx, int cy)
            {
                this.cx = cx;
                this.cy = cy;
            }
        }

        /// <summary>
        /// Pack = 1 keeps these four bytes in BLENDFUNCTION order with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BLENDFUNCTION
        {
            public byte BlendOp;
            public byte BlendFlags;
            public byte SourceConstantAlpha;
            public byte AlphaFormat;
        }

        /// <summary>
        /// A DC taken here must be given back with ReleaseDC on the same window.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        /// <summary>
        /// Returns zero on failure.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref Point pptDst, ref Size psize, IntPtr hdcSrc, ref Point pptSrc, int crKey, ref BLENDFUNCTION pblend, int dwFlags);

        /// <summary>
        /// A DC made here is freed with DeleteDC, not ReleaseDC.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hDC);

        /// <summary>
        /// Returns the object that was selected before, which should be selected back before the DC
        /// is deleted.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

        [DllImport("gdi32.dll")]
        public static extern int DeleteObject(IntPtr hObject);

        [DllImport("gdi32.dll")]
        public static extern int DeleteDC(IntPtr hdc);
    }
}
