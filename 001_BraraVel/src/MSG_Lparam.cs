using System.Runtime.InteropServices;

namespace BraraVel
{
    /// <summary>
    /// The lParam that MSG_Form.Send_MSG hands to a window; the receiver reads it back with
    /// m.GetLParam(typeof(MSG_Lparam)).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct MSG_Lparam
    {
        public int rt_code;
        public string rt_json;
        public string rt_msg;
        public bool for_object;
        // an Image (captcha, QR code); IUnknown keeps the same object across the marshalling
        [MarshalAs(UnmanagedType.IUnknown)]
        public object rt_object;
        public string rt_file_name;
    }
}
