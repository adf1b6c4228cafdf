using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace BraraVel.Tests
{
    /// <summary>
    /// Clicks and key presses on the test's own X display through XTest, as xdotool sends them:
    /// the program receives them as it receives a user's mouse and keyboard (or a scanner).
    /// </summary>
    public static class X_input
    {
        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")]
        private static extern int XFlush(IntPtr display);
        [DllImport("libX11.so.6")]
        private static extern IntPtr XStringToKeysym(string name);
        [DllImport("libX11.so.6")]
        private static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);
        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeKeyEvent(IntPtr display, uint keycode, bool press, ulong delay);
        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool press, ulong delay);
        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, ulong delay);

        [DllImport("libX11.so.6")]
        private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")]
        private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out uint count);
        [DllImport("libX11.so.6")]
        private static extern int XFetchName(IntPtr display, IntPtr window, out IntPtr name);
        [DllImport("libX11.so.6")]
        private static extern int XGetWindowAttributes(IntPtr display, IntPtr window, byte[] attributes);

        private static readonly IntPtr display = XOpenDisplay(IntPtr.Zero);

        // the windows on screen (mapped children of the root) with this title
        public static int windows_named(string title)
        {
            IntPtr root, parent, children;
            uint count;
            int found = 0;
            XQueryTree(display, XDefaultRootWindow(display), out root, out parent, out children, out count);
            for (int i = 0; i < count; i++)
            {
                IntPtr window = Marshal.ReadIntPtr(children, i * IntPtr.Size), name;
                // XWindowAttributes.map_state (at byte 92 on 64-bit) is 2 for a viewable window
                byte[] attributes = new byte[256];
                if (XFetchName(display, window, out name) != 0 && Marshal.PtrToStringAnsi(name) == title
                    && XGetWindowAttributes(display, window, attributes) != 0 && BitConverter.ToInt32(attributes, 92) == 2)
                {
                    found++;
                }
            }
            return found;
        }

        // the pointer to a point of the control (its centre by default)
        public static void move_to(Ui_thread ui, Control c, Point? at = null)
        {
            Point p = ui.Run(() => c.PointToScreen(at ?? new Point(c.Width / 2, c.Height / 2)));
            XTestFakeMotionEvent(display, -1, p.X, p.Y, 0);
            XFlush(display);
            Thread.Sleep(200);
        }

        public static void click(Ui_thread ui, Control c, Point? at = null)
        {
            move_to(ui, c, at);
            XTestFakeButtonEvent(display, 1, true, 0);
            XTestFakeButtonEvent(display, 1, false, 0);
            XFlush(display);
            Thread.Sleep(300);
        }

        // keys by their X names: "1", "a", "period", "Return", "F4", "bracketright"
        public static void keys(params string[] names)
        {
            foreach (string name in names)
            {
                uint code = XKeysymToKeycode(display, XStringToKeysym(name));
                XTestFakeKeyEvent(display, code, true, 0);
                XTestFakeKeyEvent(display, code, false, 0);
                XFlush(display);
                Thread.Sleep(30);
            }
            Thread.Sleep(200);
        }

        // digits and letters as typed, then Enter when asked
        public static void type(string text, bool enter = false)
        {
            List<string> names = new List<string>();
            foreach (char ch in text)
            {
                names.Add(ch.ToString());
            }
            if (enter)
            {
                names.Add("Return");
            }
            keys(names.ToArray());
        }
    }
}
