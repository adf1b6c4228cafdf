/*
 * Starts the Windows Forms client, allowing one running instance through a named mutex.
 */
using System;
using System.Windows.Forms;

namespace BraraVel
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool falg;
            System.Threading.Mutex mutex = new System.Threading.Mutex(true, Application.ProductName, out falg);
            // falg is false when a mutex with this product name already exists, so a second launch
            // exits silently.
            if (!falg)
            {
                return;
            }
            Application.Run(new Start_main_form());
            GC.KeepAlive(mutex);
        }
    }
}
