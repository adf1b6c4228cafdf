using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BraraVel
{
    public class Msg_Info
    {
        public IntPtr Hwnd;
        public int MSG_FLAG;
        public int W_param;
        public MSG_Lparam L_param;
        public bool HAS_PROGRESS;
        public int PERCENT;
        public int PROGRESS_FLAG;
        public IntPtr main_handle;
        public bool SHOW_LOADING = true;
        public Msg_Info()
        {
        }
    }
    public class MSG_Form : Form
    {
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, ref MSG_Lparam lParam);
        [DllImport("user32.dll", EntryPoint = "PostMessage")]
        private static extern bool PostMessage(IntPtr hwnd, int wMsg, int wParam, ref MSG_Lparam lParam);
        public static void Send_MSG(Msg_Info mi)
        {
            MSG_Form.SendMessage(mi.Hwnd, mi.MSG_FLAG, mi.W_param, ref mi.L_param);
        }
        public static void Post_MSG(Msg_Info mi)
        {
            PostMessage(mi.Hwnd, mi.MSG_FLAG, mi.W_param, ref mi.L_param);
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
        public MSG_Form()
        {
        }
        private void MSG_Form_Load(object sender, EventArgs e)
        {

        }
    }
}
