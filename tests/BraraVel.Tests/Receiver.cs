using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace BraraVel.Tests
{
    /// <summary>
    /// A window that keeps each program message it gets, read with GetLParam as the forms do.
    /// </summary>
    public class Receiver : Form
    {
        /// <summary>
        /// One entry per flag: a later message with the same flag replaces the first, so each
        /// awaited reply needs its own Receiver.
        /// </summary>
        private readonly Dictionary<int, MSG_Lparam> got = new Dictionary<int, MSG_Lparam>();
        private readonly Dictionary<int, int> got_on_thread = new Dictionary<int, int>();

        protected override void WndProc(ref Message m)
        {
            // Only 40960 to 41999 are kept. All other messages go to the base, so the window still
            // paints and closes.
            if (m.Msg >= 40960 && m.Msg < 42000)
            {
                lock (got)
                {
                    got[m.Msg] = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    got_on_thread[m.Msg] = Thread.CurrentThread.ManagedThreadId;
                    Monitor.PulseAll(got);
                }
                return;
            }
            base.WndProc(ref m);
        }

        public MSG_Lparam wait_for(int flag)
        {
            lock (got)
            {
                // One 20-second limit for the whole wait, not one for each wake-up.
                DateTime end = DateTime.Now.AddSeconds(20);
                while (!got.ContainsKey(flag))
                {
                    // The time is checked first because Monitor.Wait throws on a negative timeout.
                    if (DateTime.Now > end || !Monitor.Wait(got, end - DateTime.Now))
                    {
                        throw new TimeoutException("no message " + flag);
                    }
                }
                return got[flag];
            }
        }

        public int thread_of(int flag)
        {
            lock (got)
            {
                // -1 until a message with this flag has come.
                return got_on_thread.ContainsKey(flag) ? got_on_thread[flag] : -1;
            }
        }

        // a port of this machine that nothing listens on
        public static int free_port()
        {
            // Port 0 lets the system pick a free port. The listener stops at once so the port is
            // free again.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        // the program's settings (Properties.Settings is internal to BraraVel.exe)
        public static System.Configuration.ApplicationSettingsBase settings
        {
            get
            {
                Type t = typeof(Main_form).Assembly.GetType("BraraVel.Properties.Settings");
                return (System.Configuration.ApplicationSettingsBase)t.GetProperty("Default").GetValue(null, null);
            }
        }
    }
}
