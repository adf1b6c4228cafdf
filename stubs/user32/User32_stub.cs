// Stand-in for Windows' user32.dll message delivery under Mono: libuser32.dll.so calls Send.
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace User32_stub
{
    public static class Delivery
    {
        // Mono's own dispatch: the window's WndProc and any NativeWindow that subclasses it
        private static readonly MethodInfo dispatch =
            typeof(NativeWindow).GetMethod("WndProc", BindingFlags.Static | BindingFlags.NonPublic);
        private static readonly Type msg_type = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");

        public static int Send(IntPtr hwnd, int msg, int wparam, IntPtr lparam)
        {
            Control target = Control.FromHandle(hwnd);
            if (target == null || target.IsDisposed)
            {
                return 0;
            }
            object[] args = { hwnd, Enum.ToObject(msg_type, msg), (IntPtr)wparam, lparam };
            // a thread that runs windows has this context; workers have none
            if (SynchronizationContext.Current is WindowsFormsSynchronizationContext)
            {
                return Run(args);
            }
            try
            {
                IAsyncResult sent = target.BeginInvoke(new Func<object[], int>(Run), new object[] { args });
                while (!sent.AsyncWaitHandle.WaitOne(100))
                {
                    // a window that is gone answers nothing
                    if (target.IsDisposed || !target.IsHandleCreated)
                    {
                        return 0;
                    }
                }
                return (int)target.EndInvoke(sent);
            }
            catch (Exception)
            {
                // the window closed before the message was run
                return 0;
            }
        }

        private static int Run(object[] args)
        {
            return ((IntPtr)dispatch.Invoke(null, args)).ToInt32();
        }
    }
}
