using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BraraVel.hotkey
{
    /// <summary>
    /// Registers hotkeys for one window and raises ON_HOT_KEY with the key code on WM_HOTKEY.
    /// While any dialog holds the lock (HOTKEY_ADD_LOCK in Load, HOTKEY_UNLOCK in FormClosed) the
    /// hotkeys do nothing.
    /// </summary>
    public class HOT_KEY : NativeWindow
    {
        public const int WM_HOTKEY = 0x0312;

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        public enum KEY_FLAGS : uint
        {
            MOD_NONE = 0x0,
        }

        public delegate void HotKeyEventHandler(int key_code);

        public event HotKeyEventHandler ON_HOT_KEY;

        //锁的层数,嵌套的对话框各加一层
        private static int lock_count = 0;
        //注册过的实例一直存活
        private static List<HOT_KEY> alive_list = new List<HOT_KEY>();
        private static int next_id = 0x1000;

        //这个实例注册的键
        private List<int> key_codes = new List<int>();

        public HOT_KEY(IntPtr hWnd)
        {
            this.AssignHandle(hWnd);
            lock (alive_list)
            {
                alive_list.Add(this);
            }
        }

        public static void HOTKEY_ADD_LOCK()
        {
            lock (alive_list)
            {
                lock_count++;
            }
        }

        public static void HOTKEY_UNLOCK()
        {
            lock (alive_list)
            {
                if (lock_count > 0)
                {
                    lock_count--;
                }
            }
        }

        // 返回热键id,注册失败为0
        public int RegisterHotKey(uint key, KEY_FLAGS mod)
        {
            int id = ++next_id;
            if (!RegisterHotKey(this.Handle, id, (uint)mod, key))
            {
                return 0;
            }
            key_codes.Add((int)key);
            return id;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_HOTKEY)
            {
                // the key code sits in the high word of lParam
                int key_code = (int)((m.LParam.ToInt64() >> 16) & 0xFFFF);
                if (lock_count <= 0 && key_codes.Contains(key_code) && ON_HOT_KEY != null)
                {
                    ON_HOT_KEY(key_code);
                }
            }
            base.WndProc(ref m);
        }
    }
}
