/*
 * Wraps the Win32 SendMessage and PostMessage calls so that a Msg_Info's window handle, message
 * id, wParam and lParam structure can be delivered to another window, either synchronously or
 * queued.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BraraVel
{
    public class MSG_Form : Form
    {
       [DllImport("user32.dll", EntryPoint ="SendMessage")]
       private static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, ref MSG_Lparam lParam);

       [DllImport("user32.dll", EntryPoint = "PostMessage")]
       private static extern bool PostMessage(IntPtr hwnd, int wMsg, int wParam, IntPtr lParam);

  
       
       /// <summary>
       /// Blocks until the target window's procedure has handled the message; the lParam structure
       /// is marshalled by reference and the returned result is discarded.
       /// </summary>
       public static void Send_MSG(Msg_Info mi)
        {
            SendMessage(mi.Hwnd, mi.MSG_FLAG, mi.W_param, ref mi.L_param);
        }

        public static void Post_MSG(Msg_Info mi)
        {
            // Queues the message and returns at once; whether queuing succeeded is ignored. The
            // receiver reads the lParam after this returns: it is copied to memory that stays.
            IntPtr lp = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MSG_Lparam)));
            // false: the newly allocated block holds no earlier structure whose contents would
            // need releasing first.
            Marshal.StructureToPtr(mi.L_param, lp, false);
            PostMessage(mi.Hwnd, mi.MSG_FLAG, mi.W_param, lp);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MSG_Form
            // 
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "MSG_Form";
            this.Load += new System.EventHandler(this.MSG_Form_Load);
            this.ResumeLayout(false);

        }

        private void MSG_Form_Load(object sender, EventArgs e)
        {
           
        }
    }
}
