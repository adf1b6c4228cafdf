/*
 * Bundles a window message for posting: target handle, message flag, progress options and an
 * lParam payload read back in WndProc.
 */
namespace BraraVel
{
    using System;

    public class Msg_Info
    {
        public int MSG_FLAG;
        public IntPtr main_handle;
        public IntPtr Hwnd;
        public bool HAS_PROGRESS;
        public bool SHOW_LOADING = true;
        public int PERCENT;
        public int PROGRESS_FLAG;
        public int W_param;
        public MSG_Lparam L_param;
        public bool with_byte_para = false;
    }
}
