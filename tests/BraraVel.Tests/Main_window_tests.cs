using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml;
using BraraVel.e_pay_form;
using BraraVel.member;
using BraraVel.other;
using BraraVel.trade;
using Stand_in_server;
using Xunit;

namespace BraraVel.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time. These tests share the settings, the
    /// screen and the keyboard.
    /// </summary>
    [Collection("server")]
    public class Main_window_tests
    {
        // the program as Program.Main starts it: Start_main_form opens the main window
        public static Main_form start_program(out Ui_thread ui)
        {
            // The program's windows live on their own UI thread. Drive.dialog waits for the main
            // window that Start_main_form opens.
            ui = new Ui_thread(() => new Start_main_form());
            Main_form mf = Drive.dialog<Main_form>(ui);
            Drive.wait_until(ui, () => mf.is_loging());
            return mf;
        }

        private static void log_in(Ui_thread ui, Main_form mf, string password)
        {
            Login_form login = Drive.field<Login_form>(mf, "login_form");
            // Post does not wait. A click that opens a message box would block a Run until the box
            // is answered.
            ui.Post(() =>
            {
                Drive.field<TextBox>(login, "user_name_edit").Text = "merchant";
                Drive.field<TextBox>(login, "user_pwd_edit").Text = password;
                Drive.click(login, "login_btn_panel_Click");
            });
        }

        public static Main_page_form logged_in(Ui_thread ui, Main_form mf)
        {
            log_in(ui, mf, "pass12345");
            // The page field stays null until a login succeeds, so it is checked before its
            // visibility.
            Drive.wait_until(ui, () => Drive.field<Main_page_form>(mf, "main_page_form") != null && Drive.field<Main_page_form>(mf, "main_page_form").Visible);
            return Drive.field<Main_page_form>(mf, "main_page_form");
        }

        [Fact]
        public void The_program_starts_on_the_login_page_logs_in_and_switches_pages()
        {
            Server server = Drive.start_server();
            Ui_thread ui = null;
            try
            {
                Main_form mf = start_program(out ui);
                Login_form login = Drive.field<Login_form>(mf, "login_form");
                ui.Post(() =>
                {
                    // A name of only a space counts as empty.
                    Drive.field<TextBox>(login, "user_name_edit").Text = " ";
                    Drive.click(login, "login_btn_panel_Click");
                });
                Assert.Equal("用户名不能为空", Drive.answer_msg_box(ui));
                log_in(ui, mf, "wrong-pass");
                Assert.Equal("用户名或密码错误", Drive.answer_msg_box(ui));

                logged_in(ui, mf);
                Assert.Equal("一号店", ui.Run(() => Drive.field<Label>(mf, "store_name_label").Text));

                // Run takes a delegate that returns a value; the 0 is only there to satisfy it.
                ui.Run(() => { Drive.click(mf, "member_header_panel_Click"); return 0; });
                // Both conditions are checked so the member page has replaced the main page, not
                // merely joined it.
                Drive.wait_until(ui, () => Drive.field<Member_form>(mf, "member_form").Visible && !Drive.field<Main_page_form>(mf, "main_page_form").Visible);
                ui.Run(() => { Drive.click(mf, "trade_header_panel_Click"); return 0; });
                Drive.wait_until(ui, () => Drive.field<Trade_data_form>(mf, "trade_data_form").Visible);
                ui.Run(() => { Drive.click(mf, "set_header_panel_Click"); return 0; });
                Drive.wait_until(ui, () => Drive.field<Main_set_form>(mf, "main_set_form").hot_key_set_form.Visible);

                // hand-over: the shift closes and the login page is back; it is the exit dialog's other button
                ui.Post(() => Drive.click(mf, "exit_header_panel_Click"));
                CF_Exit_form exit = Drive.dialog<CF_Exit_form>(ui);
                // Cancel on the exit dialog leads to the hand-over dialog instead of closing the
                // program.
                ui.Post(() => Drive.click(exit, "cancel_btn_panel_Click"));
                CF_hand_over_form hand_over = Drive.dialog<CF_hand_over_form>(ui);
                ui.Post(() => Drive.click(hand_over, "yes_btn_panel_Click"));
                Drive.wait_until(ui, () => mf.is_loging());
                // The hand-over reaches the server exactly once.
                Assert.Single(server.handovers);
            }
            finally
            {
                // ui stays null if the UI thread could not be created.
                if (ui != null) ui.Dispose();
                server.Stop();
            }
        }

        [Fact]
        public void A_hotkey_opens_its_payment_but_not_while_a_dialog_holds_the_lock()
        {
            Server server = Drive.start_server();
            Ui_thread ui = null;
            try
            {
                Main_form mf = start_program(out ui);
                Main_page_form page = logged_in(ui, mf);
                ui.Run(() =>
                {
                    Drive.field<TextBox>(page, "show_pay_edit").Text = "12.5";
                    Drive.field<TextBox>(page, "real_pay_edit").Text = "12.5";
                    return 0;
                });
                // the cash hotkey (F4) pressed on the display
                ui.Post(() => Common_Util.Common_Util.SHOW_MSG("一个对话框"));
                Drive.dialog<Common_MSG_FORM>(ui);
                X_input.keys("F4");
                // An ignored key raises no event to wait for; half a second gives it time to act
                // if it were going to.
                System.Threading.Thread.Sleep(500);
                // The box still shows its own text, and no cash form has opened behind it.
                Assert.Equal("一个对话框", Drive.answer_msg_box(ui));
                Assert.False(ui.Run(() => Application.OpenForms["Cash_pay_form"] != null));

                // With the box answered the lock is free, so the same key now opens the cash form.
                X_input.keys("F4");
                Cash_pay_form cash = Drive.dialog<Cash_pay_form>(ui);
                ui.Run(() => { Drive.click(cash, "close_panel_Click"); return 0; });
            }
            finally
            {
                if (ui != null) ui.Dispose();
                server.Stop();
            }
        }

        // Child_program in a copy of the test's folder with the update program beside it: the
        // program's own end ends that process (exit code 0); returns the folder
        private static string run_child(string mode, Server server)
        {
            // A fresh folder for each run, since File.Copy without overwrite throws on a file that
            // is already there.
            string dir = Path.Combine(Path.GetTempPath(), "child_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The update program is taken from the bin folder four levels above the test output.
            string bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../bin"));
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            {
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            }
            // The wildcard also brings files named after the update program, such as its config.
            foreach (string f in Directory.GetFiles(bin, "ZalleMex_update.exe*"))
            {
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            }
            // The test executable itself is the child; the mode and the server address are its
            // arguments.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "BraraVel.Tests.exe " + mode + " " + server.base_url);
            psi.WorkingDirectory = dir;
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            // MONO_IOMAP=all lets Mono match file names regardless of case and path separators.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            System.Text.StringBuilder error = new System.Text.StringBuilder();
            using (Process p = Process.Start(psi))
            {
                // Standard error is collected so a nonzero exit code comes with its cause.
                p.ErrorDataReceived += (s, e) => error.AppendLine(e.Data);
                p.BeginErrorReadLine();
                // 90000 ms is 90 s for the child to end.
                Assert.True(p.WaitForExit(90000), "the program did not end");
                Assert.True(p.ExitCode == 0, "the program did not end itself: " + error);
                return dir;
            }
        }

        [Fact]
        public void Exit_logs_out_and_ends_the_program()
        {
            Server server = Drive.start_server();
            try
            {
                Directory.Delete(run_child("exit", server), true);
                Assert.Contains("/api/logout", server.requested);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void Confirming_a_newer_version_starts_the_update_program_and_ends_this_one()
        {
            Server server = Drive.start_server();
            // The server now offers 2.0.1 as a newer version.
            server.new_version_sn = "2.0.1";
            // the new version: a program that writes the path it was started by
            System.CodeDom.Compiler.CompilerParameters new_exe = new System.CodeDom.Compiler.CompilerParameters();
            new_exe.GenerateExecutable = true;
            new_exe.OutputAssembly = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".exe");
            // The new version is compiled at run time from this source into a temporary exe.
            new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(new_exe,
                "class P { static void Main() { System.IO.File.WriteAllText(\"restarted_as.txt\", typeof(P).Assembly.Location); } }");
            server.new_version_file = File.ReadAllBytes(new_exe.OutputAssembly);
            // Its bytes are already held by the server, so the file is no longer needed.
            File.Delete(new_exe.OutputAssembly);
            try
            {
                string dir = run_child("update", server);
                // the update program got the version's link, size and number: it downloaded the new
                // exe and recorded its version
                string config_file = Path.Combine(dir, "BraraVel.config");
                // The config is polled up to 120 times 500 ms, that is 60 s, until it records
                // 2.0.1.
                for (int i = 0; i < 120 && !File.ReadAllText(config_file).Contains("<value>2.0.1</value>"); i++)
                {
                    System.Threading.Thread.Sleep(500);
                }
                XmlDocument config = new XmlDocument();
                config.Load(config_file);
                Assert.Equal(server.new_version_file, File.ReadAllBytes(Path.Combine(dir, "BraraVel.exe")));
                Assert.Equal("2.0.1", config.SelectSingleNode("//setting[@name='version_code']/value").InnerText);
                Assert.Equal("1", config.SelectSingleNode("//setting[@name='new_version']/value").InnerText);
                // and started it again by its whole path (its user settings are found by it)
                string restarted_as = Path.Combine(dir, "restarted_as.txt");
                // Up to 60 times 500 ms, that is 30 s, for the new version to be started.
                for (int i = 0; i < 60 && !File.Exists(restarted_as); i++)
                {
                    System.Threading.Thread.Sleep(500);
                }
                // The whole path is compared, not just the file name.
                Assert.Equal(Path.Combine(dir, "BraraVel.exe"), File.ReadAllText(restarted_as));

                // a download that breaks off leaves the version before it in place
                TcpListener download = new TcpListener(System.Net.IPAddress.Loopback, 0);
                download.Start();
                // The exe count before the update starts, so the removal of its temporary copy can
                // be seen.
                int exes = Directory.GetFiles(dir, "*.exe").Length;
                // The argument is the link, the size and the version joined by $$, the same form
                // the program passes.
                ProcessStartInfo psi = new ProcessStartInfo("mono", "ZalleMex_update.exe http://127.0.0.1:" + ((System.Net.IPEndPoint)download.LocalEndpoint).Port + "/BraraVel.exe$$0.5$$2.0.2");
                psi.WorkingDirectory = dir;
                psi.UseShellExecute = false;
                psi.EnvironmentVariables["MONO_IOMAP"] = "all";
                using (Process update = Process.Start(psi))
                {
                    System.Threading.Tasks.Task<TcpClient> asked = download.AcceptTcpClientAsync();
                    Assert.True(asked.Wait(60000), "the download was not asked for");
                    // Closing the connection with no response breaks the download off.
                    asked.Result.Close();
                    // its copy of the old version is gone once it is back in place
                    for (int i = 0; i < 60 && Directory.GetFiles(dir, "*.exe").Length != exes; i++)
                    {
                        System.Threading.Thread.Sleep(500);
                    }
                    // The file state is all that is checked; the update program is not waited on
                    // further.
                    update.Kill();
                }
                download.Stop();
                // BraraVel.exe still holds the 2.0.1 bytes that were in place before the broken
                // download.
                Assert.Equal(server.new_version_file, File.ReadAllBytes(Path.Combine(dir, "BraraVel.exe")));
                Directory.Delete(dir, true);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void The_settings_page_checks_for_an_update()
        {
            Server server = Drive.start_server();
            Ui_thread ui = null;
            try
            {
                Main_form mf = start_program(out ui);
                logged_in(ui, mf);
                ui.Run(() => { Drive.click(mf, "set_header_panel_Click"); return 0; });
                Other_set_form other = ui.Run(() => Drive.field<Main_set_form>(mf, "main_set_form").other_set_form);
                ui.Post(() => Drive.click(other, "upd_panel_click"));
                AUTO_CLOSE_MSG_FORM latest = Drive.dialog<AUTO_CLOSE_MSG_FORM>(ui);
                // With no newer version, an auto-closing message reports the current version as
                // the latest.
                Assert.Equal("当前版本已是最新版本", ui.Run(() => Drive.field<string>(latest, "show_msg")));
                ui.Run(() => { latest.common_close(); return 0; });

                server.new_version_sn = "2.0.1";
                server.new_version_file = new byte[] { 1, 2, 3 };
                ui.Post(() => Drive.click(other, "upd_panel_click"));
                Upd_detail_form details = Drive.dialog<Upd_detail_form>(ui);
                // The details title is the offered version followed by 更新详情.
                Assert.Equal("2.0.1 更新详情", ui.Run(() => Drive.field<Label>(details, "upd_title_label").Text));
                ui.Run(() => { Drive.click(details, "cancle_panel_Click"); return 0; });
            }
            finally
            {
                if (ui != null) ui.Dispose();
                server.Stop();
            }
        }

        [Fact]
        public void Recognition_puts_the_amount_on_the_screen_into_the_pay_page()
        {
            Server server = Drive.start_server();
            Ui_thread ui = null;
            try
            {
                Main_form mf = start_program(out ui);
                Main_page_form page = logged_in(ui, mf);
                // an amount drawn on the screen, over everything else
                ui.Run(() =>
                {
                    // A borderless, white, top-most sheet over the whole primary screen, so the
                    // capture shows only the amount.
                    Form sheet = new Form();
                    sheet.FormBorderStyle = FormBorderStyle.None;
                    sheet.BackColor = System.Drawing.Color.White;
                    sheet.StartPosition = FormStartPosition.Manual;
                    sheet.Bounds = Screen.PrimaryScreen.Bounds;
                    sheet.TopMost = true;
                    Label amount = new Label();
                    amount.AutoSize = true;
                    amount.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 48);
                    amount.Location = new System.Drawing.Point(40, 40);
                    amount.Text = "88.50";
                    sheet.Controls.Add(amount);
                    sheet.Show();
                    return 0;
                });
                // Gives the sheet time to be painted before the capture.
                System.Threading.Thread.Sleep(1000);
                // the recognition hotkey (F9)
                X_input.keys("F9");
                // The recognised amount is written into the pay page through the amount
                // classification request.
                Drive.wait_until(ui, () => Drive.field<TextBox>(page, "show_pay_edit").Text == "88.50");
                Assert.Contains("/api/imageClassify/amount", server.requested);
            }
            finally
            {
                if (ui != null) ui.Dispose();
                server.Stop();
            }
        }

        [Fact]
        public void The_levitate_ball_shows_after_login_and_its_long_press_hides_the_main_window()
        {
            Server server = Drive.start_server();
            // The setting is read at start; the finally block resets it for the other tests.
            Receiver.settings["levitate_ball_open"] = 1;
            Ui_thread ui = null;
            try
            {
                Main_form mf = start_program(out ui);
                logged_in(ui, mf);
                levitate_ball.Levitate_ball_form ball = Drive.dialog<levitate_ball.Levitate_ball_form>(ui);
                // its hotkey (F3) hides the main window; the ball has one window
                X_input.keys("F3");
                Drive.wait_until(ui, () => !mf.Visible && ball.Visible);
                // The hotkey does not create a second ball window.
                Assert.Equal(1, X_input.windows_named("Levitate_ball_form"));
                // and again: the empty screen's recognition is refused, the pay page comes back
                X_input.keys("F3");
                Assert.Equal("未识别到金额", Drive.answer_msg_box(ui));
                Assert.True(ui.Run(() => mf.Visible && Drive.field<Panel>(mf, "header_panel").Visible
                    && Drive.field<Main_page_form>(mf, "main_page_form").Visible));
                // Closing the ball disposes it and stores 0 in the setting.
                ui.Run(() => { mf.close_levitate_ball(); return 0; });
                Assert.True(ui.Run(() => ball.IsDisposed));
                Assert.Equal(0, Receiver.settings["levitate_ball_open"]);
            }
            finally
            {
                if (ui != null) ui.Dispose();
                server.Stop();
                Receiver.settings.Reset();
            }
        }

        [Fact]
        public void A_remembered_password_fills_the_login_page_at_the_next_start_and_auto_login_logs_in()
        {
            Server server = Drive.start_server();
            Ui_thread ui = null;
            try
            {
                Main_form mf = start_program(out ui);
                // Remember password is ticked before the login.
                ui.Run(() => { Drive.click(Drive.field<Login_form>(mf, "login_form"), "rec_login_panel_Click"); return 0; });
                logged_in(ui, mf);
                // Disposing ends the program, so the next start reads the saved settings.
                ui.Dispose();
                // the settings file holds it encrypted
                Assert.DoesNotContain("pass12345", (string)Receiver.settings["rec_user_pwd"]);

                mf = start_program(out ui);
                Login_form login = Drive.field<Login_form>(mf, "login_form");
                // The stored password comes back decrypted into the field.
                Assert.Equal("merchant pass12345", ui.Run(() => Drive.field<TextBox>(login, "user_name_edit").Text + " " + Drive.field<TextBox>(login, "user_pwd_edit").Text));
                ui.Dispose();

                // auto login (no control sets it in this version): the start logs in by itself
                Receiver.settings["rec_auto"] = 1;
                // start_program is not used because it waits for the login page, which auto login
                // skips.
                ui = new Ui_thread(() => new Start_main_form());
                mf = Drive.dialog<Main_form>(ui);
                Drive.wait_until(ui, () => Drive.field<Main_page_form>(mf, "main_page_form") != null && Drive.field<Main_page_form>(mf, "main_page_form").Visible);
            }
            finally
            {
                if (ui != null) ui.Dispose();
                server.Stop();
                Receiver.settings.Reset();
            }
        }
    }
}
