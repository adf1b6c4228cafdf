using System;
using System.Windows.Forms;
using BraraVel.hotkey;
using BraraVel.other;
using Stand_in_server;
using Xunit;

namespace BraraVel.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time, so these never overlap on the static
    /// Receiver.settings that they read and change.
    /// </summary>
    [Collection("server")]
    public class Account_tests
    {
        // the code the server answers to a login as Login_form sends it
        private static int login_code(string password)
        {
            using (Ui_thread ui = new Ui_thread(() => new Receiver()))
            {
                Receiver receiver = (Receiver)ui.form;
                Server_tests.send_login(ui.Run(() => receiver.Handle), password);
                // The code is the server's own: auth answers 0 for the current password and 10001
                // for any other.
                return (int)Server_tests.json(receiver.wait_for(CONST_MAP.USER_LOGIN_FLAG))["code"];
            }
        }

        // a dialog opened from the main window as the settings and login pages open it
        private static T open<T>(Ui_thread ui, Func<Main_form, T> create) where T : Form
        {
            return ui.Run(() =>
            {
                T f = create((Main_form)ui.form);
                f.Show();
                return f;
            });
        }

        [Fact]
        public void The_password_is_changed_with_the_old_one_and_a_short_one_is_refused()
        {
            Server server = Drive.start_server();
            try
            {
                using (Ui_thread ui = new Ui_thread(() => new Main_form()))
                {
                    Upd_pwd_form form = open(ui, mf => new Upd_pwd_form(mf));
                    // too short: the form itself refuses
                    bool refused = ui.Run(() =>
                    {
                        Drive.field<TextBox>(form, "old_pwd_edit").Text = "pass12345";
                        Drive.field<TextBox>(form, "new_pwd_edit").Text = "short";
                        Drive.field<TextBox>(form, "cf_new_pwd_edit").Text = "short";
                        Drive.click(form, "yes_panel_Click");
                        return Drive.field<Label>(form, "new_pwd_error_label").Visible;
                    });
                    Assert.True(refused);
                    // The server adds every routed path to requested before answering, so its
                    // absence shows the form sent nothing.
                    Assert.DoesNotContain("/api/mch/pwd_update", server.requested);

                    // a wrong old password: the server's msg
                    ui.Post(() =>
                    {
                        Drive.field<TextBox>(form, "old_pwd_edit").Text = "wrong-pass";
                        // A + and an & would be lost if sent raw in a URL-encoded body: the server
                        // splits pairs on & and URL decoding turns + into a space.
                        Drive.field<TextBox>(form, "new_pwd_edit").Text = "new+pass&78";
                        Drive.field<TextBox>(form, "cf_new_pwd_edit").Text = "new+pass&78";
                        Drive.click(form, "yes_panel_Click");
                    });
                    // Post returns at once; the text of the message box that the click opens is
                    // read by answer_msg_box.
                    Assert.Equal("原密码错误", Drive.answer_msg_box(ui));

                    ui.Post(() =>
                    {
                        // Only the old password is retyped; the new one stays from the try before.
                        Drive.field<TextBox>(form, "old_pwd_edit").Text = "pass12345";
                        Drive.click(form, "yes_panel_Click");
                    });
                    Assert.Equal("密码修改成功", Drive.answer_msg_box(ui));
                }
                // as typed, & and + too; kept on disk only encrypted
                Assert.Equal("new+pass&78", server.password);
                Assert.DoesNotContain("pass&78", (string)Receiver.settings["rec_user_pwd"]);
                // The old password no longer logs in, since auth compares with the server's
                // password as it is now.
                Assert.NotEqual(0, login_code("pass12345"));
                Assert.Equal(0, login_code("new+pass&78"));
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void The_code_sent_to_the_accounts_mobile_sets_a_new_password()
        {
            Server server = Drive.start_server();
            try
            {
                using (Ui_thread ui = new Ui_thread(() => new Main_form()))
                {
                    Find_back_pwd_form form = open(ui, mf => new Find_back_pwd_form(mf));
                    Label phone_error = ui.Run(() => Drive.field<Label>(form, "error_phone_label"));
                    // another mobile is refused by the server
                    ui.Run(() =>
                    {
                        Drive.field<TextBox>(form, "phone_edit").Text = "13700000000";
                        Drive.click(form, "sms_btn_Click");
                        return 0;
                    });
                    // The answer reaches the label only after Run returns, so the test polls for
                    // it.
                    Drive.wait_until(ui, () => phone_error.Text == "手机号未绑定账号");

                    ui.Run(() =>
                    {
                        Drive.field<TextBox>(form, "phone_edit").Text = "13800000000";
                        Drive.click(form, "sms_btn_Click");
                        return 0;
                    });
                    // A successful send is shown in the same error label.
                    Drive.wait_until(ui, () => phone_error.Text == "短信验证码发送成功");

                    // a wrong code is refused
                    ui.Post(() =>
                    {
                        // Whichever of the two differs from the server's code, so this code is
                        // always wrong.
                        Drive.field<TextBox>(form, "sms_code_edit").Text = server.sms_code == "111111" ? "222222" : "111111";
                        Drive.field<TextBox>(form, "new_pwd_edit").Text = "found1234";
                        Drive.field<TextBox>(form, "cf_new_pwd_edit_1").Text = "found1234";
                        Drive.click(form, "yes_btn_panel_Click");
                    });
                    Assert.Equal("验证码错误", Drive.answer_msg_box(ui));
                    // A refused code leaves the password as it was.
                    Assert.Equal("pass12345", server.password);

                    ui.Post(() =>
                    {
                        Drive.field<TextBox>(form, "sms_code_edit").Text = server.sms_code;
                        Drive.click(form, "yes_btn_panel_Click");
                    });
                    Drive.wait_until(ui, () => form.IsDisposed);
                    Assert.Equal("found1234", server.password);
                    Assert.DoesNotContain("found1234", (string)Receiver.settings["rec_user_pwd"]);
                }
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void A_hotkey_is_saved_and_a_used_or_digit_key_is_refused()
        {
            Server server = Drive.start_server();
            using (Ui_thread ui = Drive.host_page(mf => new Hot_key_set_form(mf)))
            {
                Hot_key_set_form page = Drive.page<Hot_key_set_form>(ui);
                Action<Keys> press = key => ui.Post(() =>
                    page.GetType().GetMethod("cash_hot_edit_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(page, new object[] { Drive.field<TextBox>(page, "cash_hot_edit"), new KeyEventArgs(key) }));

                press(Keys.F2);
                Assert.Equal("热键设置成功,程序重启后生效", Drive.answer_msg_box(ui));
                // Keys.F2 is 113, and the code is kept as its decimal string.
                Assert.Equal("113", Receiver.settings["cash_hot_key_code"]);
                Assert.Equal("F2", Receiver.settings["cash_hot_key_name"]);

                // ] is the barcode hotkey
                press(Keys.OemCloseBrackets);
                Assert.Equal("此键已被其他热键占用,请更换", Drive.answer_msg_box(ui));
                press(Keys.D5);
                Assert.Equal("热键设置无效", Drive.answer_msg_box(ui));
                // The refused keys leave the F2 setting in place.
                Assert.Equal("113", Receiver.settings["cash_hot_key_code"]);
            }
            server.Stop();
            Receiver.settings.Reset();
        }

        [Fact]
        public void An_order_refund_from_the_settings_changes_the_orders_refund_total()
        {
            Server server = Drive.start_server();
            // A paid order of 2000 fen (20 yuan). add_order returns the instance the server keeps
            // in its list, so this object's fields show the refunds.
            Server.Order order = server.add_order("现金", 2000, 2000, "2");
            try
            {
                using (Ui_thread ui = new Ui_thread(() => new Main_form()))
                {
                    Order_refund_form form = open(ui, mf => new Order_refund_form(mf));
                    ui.Post(() =>
                    {
                        Drive.field<TextBox>(form, "order_id_edit").Text = order.tradeOrderId;
                        Drive.field<TextBox>(form, "refund_amount_edit").Text = "25";
                        Drive.click(form, "yes_btn_Click");
                    });
                    // 25 yuan is 2500 fen, above the 2000 fen left, so refund answers 13002 with
                    // this msg.
                    Assert.Equal("退款金额超出可退金额", Drive.answer_msg_box(ui));
                    ui.Post(() =>
                    {
                        Drive.field<TextBox>(form, "refund_amount_edit").Text = "7.5";
                        Drive.click(form, "yes_btn_Click");
                    });
                    Assert.Equal("退款成功", Drive.answer_msg_box(ui));
                    // 7.5 yuan is 750 fen. That is less than the 2000 fen left, so the order is
                    // only partly refunded and its status becomes 4.
                    Assert.Equal("750", order.refundTotalAmount);
                    Assert.Equal("4", order.status);
                }
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
