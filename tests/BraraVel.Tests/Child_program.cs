using System;
using System.Threading;
using BraraVel.other;
using Xunit;

namespace BraraVel.Tests
{
    /// <summary>
    /// The test assembly run as a program of its own, "mono BraraVel.Tests.exe exit|update URL":
    /// it drives the main window to the program's end, which ends this process (not the test host).
    /// Exit code 0 only when the program ended itself.
    /// </summary>
    public static class Child_program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            // a new folder each time: the settings start from their defaults
            Receiver.settings["server_base_url"] = args[1];
            Ui_thread ui;
            Main_form mf = Main_window_tests.start_program(out ui);
            if (args[0] == "exit")
            {
                Main_window_tests.logged_in(ui, mf);
                ui.Post(() => Drive.click(mf, "exit_header_panel_Click"));
                CF_Exit_form exit = Drive.dialog<CF_Exit_form>(ui);
                ui.Post(() => Drive.click(exit, "yes_btn_panel_Click"));
            }
            else
            {
                // the server's newer version, shown at the start
                Upd_detail_form details = Drive.dialog<Upd_detail_form>(ui);
                Assert.Equal("2.0.1 更新详情", ui.Run(() => Drive.field<System.Windows.Forms.Label>(details, "upd_title_label").Text));
                ui.Post(() => Drive.click(details, "yes_btn_panel_Click"));
            }
            Thread.Sleep(30000);
            return 3;
        }
    }
}
