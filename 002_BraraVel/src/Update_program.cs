using System;
using System.Windows.Forms;

namespace BraraVel
{
    static class Update_program
    {
        /// <summary>
        /// The update program's start: one argument downloadUrl$$fileSize$$versionSN, as
        /// Upd_detail_form.confirm_upd_fun passes it.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string[] paras = args[0].Split(new string[] { "$$" }, StringSplitOptions.None);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main_form(paras[0], paras[1], paras[2]));
        }
    }
}
