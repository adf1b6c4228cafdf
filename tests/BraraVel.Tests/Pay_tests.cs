using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using BraraVel.e_pay_form;
using Stand_in_server;
using Xunit;

namespace BraraVel.Tests
{
    /// <summary>
    /// Tests in the "server" collection never run at the same time, so the one server and the
    /// program's settings serve only one test at a time.
    /// </summary>
    [Collection("server")]
    public class Pay_tests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so these start null and open_pay_page fills
        /// them again.
        /// </summary>
        private Server server;
        private Ui_thread ui;
        private Main_form mf;
        private Main_page_form page;

        // the program logged in, on the pay page
        private void open_pay_page()
        {
            server = Drive.start_server();
            // The balance is in hundredths: 5000 shows as "￥ 50.00" and is what the member test
            // spends from.
            server.members.Add(new Server.Member { memberId = "1", memberNo = "880001", memberName = "王五", tel = "13900000005", balance = 5000, amount = 5000, couponCount = 1 });
            // The coupon A_coupon_pays_once spends; the server takes it once and refuses it after
            // that.
            server.coupons["KQ0001"] = "1";
            mf = Main_window_tests.start_program(out ui);
            page = Main_window_tests.logged_in(ui, mf);
        }

        private void close_all()
        {
            // Either may still be null when open_pay_page threw before setting it.
            if (ui != null) ui.Dispose();
            if (server != null) server.Stop();
        }

        /// <summary>
        /// Sets both boxes as text, past the keypad and the typing filter. A value that typing
        /// would drop, such as "1.2.3x", still reaches the checks made on paying.
        /// </summary>
        private void amounts(string should, string real)
        {
            ui.Run(() =>
            {
                Drive.field<TextBox>(page, "show_pay_edit").Text = should;
                Drive.field<TextBox>(page, "real_pay_edit").Text = real;
                return 0;
            });
        }

        // after a payment the success view counts down and the tiles come back
        private void wait_paid()
        {
            // The success form shows first. The tiles come back only when it has counted down.
            Drive.wait_until(ui, () => Application.OpenForms["Pay_suc_show_form"] != null);
            Drive.wait_until(ui, () => Drive.field<Panel>(page, "pay_type_panel").Visible);
            mask_gone();
        }

        // the dialog's mask is gone: a click on the main window's header reaches it
        private void mask_gone()
        {
            Drive.wait_until(ui, () => Application.OpenForms["ALL_TRANS_FORM"] == null);
            // Clicked as a user would, so a mask still over the window would take the click and
            // the wait below would time out.
            X_input.click(ui, Drive.field<Panel>(mf, "set_header_panel"));
            Drive.wait_until(ui, () => Drive.field<Main_set_form>(mf, "main_set_form").Visible);
            // Back to the pay page, where the next step of a test expects to be.
            X_input.click(ui, Drive.field<Panel>(mf, "pay_header_panel"));
            Drive.wait_until(ui, () => page.Visible);
        }

        [Fact]
        public void Keypad_amounts_pay_in_cash_and_the_order_shows_on_the_trade_page()
        {
            try
            {
                open_pay_page();
                Assert.Equal("12.5 12.5", ui.Run(() =>
                {
                    // Entering a box makes it the one the keypad writes into.
                    foreach (string box in new[] { "show_pay_edit_Enter", "real_pay_edit_Enter" })
                    {
                        Drive.click(page, box);
                        page.common_1_fun();
                        page.common_2_fun();
                        page.common_dot_fun();
                        page.number_5_fun();
                    }
                    return Drive.field<TextBox>(page, "show_pay_edit").Text + " " + Drive.field<TextBox>(page, "real_pay_edit").Text;
                }));
                // Posted, not run and awaited: the click opens a dialog, and the test must reach
                // that dialog while the click is still being handled.
                ui.Post(() => Drive.click(page, "panel27_Click"));
                Cash_pay_form cash = Drive.dialog<Cash_pay_form>(ui);
                ui.Post(() => Drive.click(cash, "yes_btn_Click"));
                wait_paid();
                // Amounts reach the server in hundredths, so 12.5 is 1250. Status 2 is what a
                // finished payment leaves; a pending one shows 1.
                Assert.Equal("现金 1250 2", server.orders[0].body + " " + server.orders[0].amount + " " + server.orders[0].status);

                // typed into 实收, a letter is dropped and the digits keep their order
                amounts("12", "");
                X_input.click(ui, Drive.field<TextBox>(page, "real_pay_edit"));
                X_input.type("1a2");
                Assert.Equal("12", ui.Run(() => Drive.field<TextBox>(page, "real_pay_edit").Text));
                // the success view has ended: the cash hotkey (F4) opens its dialog again
                X_input.keys("F4");
                cash = Drive.dialog<Cash_pay_form>(ui);
                ui.Run(() => { Drive.click(cash, "close_panel_Click"); return 0; });
                mask_gone();

                ui.Run(() => { Drive.click(mf, "trade_header_panel_Click"); return 0; });
                trade.Trade_data_form trades = Drive.field<trade.Trade_data_form>(mf, "trade_data_form");
                // Only the one cash order exists. Its row shows the amount with two decimals in
                // the third control.
                Drive.wait_until(ui, () => Drive.field<Panel>(trades, "show_data_view").Controls.Count == 1
                    && Drive.field<Panel>(trades, "show_data_view").Controls[0].Controls[2].Text == "12.50");
            }
            finally
            {
                close_all();
            }
        }

        [Fact]
        public void A_zero_or_malformed_amount_is_refused_before_any_request()
        {
            try
            {
                open_pay_page();
                // 0 is well-formed but below the 0.01 minimum.
                amounts("0", "0");
                ui.Post(() => Drive.click(page, "panel27_Click"));
                Assert.Equal("收款最小金额为 0.01 元", Drive.answer_msg_box(ui));
                amounts("1.2.3x", "5");
                ui.Post(() => Drive.click(page, "panel27_Click"));
                Assert.Equal("应收/实收 金额错误,请校正", Drive.answer_msg_box(ui));
                // Neither refusal sent a cash payment.
                Assert.DoesNotContain("/api/memberPay/cash", server.requested);
            }
            finally
            {
                close_all();
            }
        }

        [Fact]
        public void A_scanned_barcode_pays_the_amount_changed_in_its_dialog()
        {
            try
            {
                open_pay_page();
                // 20 is the order amount, 2000. The change below makes the charged amount 18.8,
                // which is 1880.
                amounts("20", "20");
                ui.Post(() => Drive.click(page, "panel28_Click"));
                Barcode_pay_form barcode = Drive.dialog<Barcode_pay_form>(ui);
                // the real amount changed in the dialog is what the server charges
                ui.Post(() => Drive.click(barcode, "upd_btn_panel_Click"));
                Upd_barcode_pay_amount_form change = Drive.dialog<Upd_barcode_pay_amount_form>(ui);
                ui.Post(() =>
                {
                    Drive.field<TextBox>(change, "new_real_pay_edit").Text = "18.8";
                    Drive.click(change, "yes_btn_panel_Click");
                });
                Drive.wait_until(ui, () => Drive.field<Label>(barcode, "real_pay_label").Text == "18.8");
                // the scanner types the code and Enter; the first status asked fails, and is asked again
                server.failing["/api/memberPay/queryStatus"] = 1;
                X_input.move_to(ui, barcode);
                X_input.type("134567890123456789", true);
                // The failed status query shows this message, yet the payment still goes on to
                // succeed.
                Assert.Equal("检测网络异常", Drive.answer_msg_box(ui));
                wait_paid();
                Assert.Equal("条码支付 2000 1880 2", server.orders[0].body + " " + server.orders[0].orderAmount + " " + server.orders[0].amount + " " + server.orders[0].status);
            }
            finally
            {
                close_all();
            }
        }

        [Fact]
        public void A_face_payment_pays_with_the_code_its_device_types()
        {
            try
            {
                open_pay_page();
                amounts("6.6", "6.6");
                ui.Post(() => Drive.click(page, "face_pay_panel_click"));
                Face_pay_form face = Drive.dialog<Face_pay_form>(ui);
                server.failing["/api/memberPay/queryStatus"] = 1;
                X_input.move_to(ui, face);
                X_input.type("284567890123456789", true);
                Assert.Equal("检测网络异常", Drive.answer_msg_box(ui));
                wait_paid();
                // 6.6 is charged as 660.
                Assert.Equal("660 2", server.orders[0].amount + " " + server.orders[0].status);
            }
            finally
            {
                close_all();
            }
        }

        [Fact]
        public void A_QR_code_is_shown_and_paid_when_the_customer_opens_it()
        {
            try
            {
                open_pay_page();
                amounts("9.9", "9.9");
                ui.Post(() => Drive.click(page, "panel29_Click"));
                Qr_code_pay_form qr = Drive.dialog<Qr_code_pay_form>(ui);
                Drive.wait_until(ui, () => Drive.field<Panel>(qr, "qr_img_panel").BackgroundImage != null);
                Assert.True(ui.Run(() => Drive.field<Panel>(qr, "qr_img_panel").BackgroundImage.Width > 50));
                // The order exists as soon as the code shows, and it stays pending (1) until the
                // link is opened.
                Assert.Equal("1", server.orders[0].status);
                // the customer's phone opens the code's link; the first status asked fails
                server.failing["/api/memberPay/queryStatus"] = 1;
                // Opened from the test thread, as a phone would open it, not through the window.
                new WebClient().DownloadString(server.base_url + Server.QR_PATH + "pay/" + server.orders[0].tradeOrderId);
                Assert.Equal("检测网络异常", Drive.answer_msg_box(ui));
                wait_paid();
                // 9.9 is 990.
                Assert.Equal("二维码支付 990 2", server.orders[0].body + " " + server.orders[0].amount + " " + server.orders[0].status);
            }
            finally
            {
                close_all();
            }
        }

        [Fact]
        public void A_member_pays_the_changed_amount_from_the_balance_and_too_little_balance_is_refused()
        {
            try
            {
                open_pay_page();
                amounts("12.5", "12.5");
                ui.Post(() => Drive.click(page, "panel30_Click"));
                Member_pay_form member = Drive.dialog<Member_pay_form>(ui);
                ui.Run(() =>
                {
                    Drive.click(member, "m_card_pay_panel_Click");
                    Drive.field<TextBox>(member, "card_or_code_edit").Text = "13900000005";
                    Drive.click(member, "yes_btn_panel_Click");
                    return 0;
                });
                Drive.wait_until(ui, () => Drive.field<Label>(member, "m_name_label").Text == "王五");
                Assert.Equal("￥ 50.00", ui.Run(() => Drive.field<Label>(member, "m_amount_label").Text));
                // the real amount changed in the dialog is what is charged
                ui.Post(() => Drive.click(member, "upd_btn_panel_Click"));
                Upd_member_pay_amount_form change = Drive.dialog<Upd_member_pay_amount_form>(ui);
                ui.Post(() =>
                {
                    Drive.field<TextBox>(change, "new_real_pay_edit").Text = "10.5";
                    Drive.click(change, "yes_btn_panel_Click");
                });
                Drive.wait_until(ui, () => Drive.field<Label>(member, "real_pay_label").Text == "10.5");
                ui.Post(() => Drive.click(member, "yes_btn_panel_Click"));
                wait_paid();
                // 5000 less the changed 10.50 (1050) leaves 3950. The order keeps 12.50 (1250) as
                // its order amount.
                Assert.Equal(3950, server.members[0].balance);
                Assert.Equal("1250 1050", server.orders[0].orderAmount + " " + server.orders[0].amount);

                // by the member's pay code: pending until its status is asked
                amounts("5", "5");
                ui.Post(() => Drive.click(page, "panel30_Click"));
                member = Drive.dialog<Member_pay_form>(ui);
                ui.Run(() =>
                {
                    Drive.click(member, "m_code_pay_panel_Click");
                    Drive.field<TextBox>(member, "card_or_code_edit").Text = Server.pay_code_of(server.members[0]);
                    Drive.click(member, "yes_btn_panel_Click");
                    return 0;
                });
                Drive.wait_until(ui, () => Drive.field<Label>(member, "m_name_label").Text == "王五");
                ui.Post(() => Drive.click(member, "yes_btn_panel_Click"));
                wait_paid();
                // Paid by code, 5 yuan: the balance goes from 3950 to 3450.
                Assert.Equal("500 2", server.orders[0].amount + " " + server.orders[0].status);

                // 40.00 is more than the 34.50 left, so this payment is refused.
                amounts("40", "40");
                ui.Post(() => Drive.click(page, "panel30_Click"));
                member = Drive.dialog<Member_pay_form>(ui);
                ui.Run(() =>
                {
                    Drive.click(member, "m_card_pay_panel_Click");
                    Drive.field<TextBox>(member, "card_or_code_edit").Text = "880001";
                    Drive.click(member, "yes_btn_panel_Click");
                    return 0;
                });
                Drive.wait_until(ui, () => Drive.field<Label>(member, "m_name_label").Text == "王五");
                ui.Post(() => Drive.click(member, "yes_btn_panel_Click"));
                Assert.Equal("会员余额不足", Drive.answer_msg_box(ui));
                // The refused payment took nothing: 3950 - 500 still stands.
                Assert.Equal(3450, server.members[0].balance);
                ui.Run(() => { Drive.click(member, "close_panel_Click"); return 0; });
                mask_gone();
            }
            finally
            {
                close_all();
            }
        }

        [Fact]
        public void A_coupon_pays_once()
        {
            try
            {
                open_pay_page();
                amounts("30", "30");
                // a click on the coupon tile's border, beside its labels
                X_input.click(ui, Drive.field<Panel>(page, "panel14"), new Point(4, 4));
                KQ_pay_form coupon = Drive.dialog<KQ_pay_form>(ui);
                ui.Post(() =>
                {
                    Drive.field<TextBox>(coupon, "coupon_code_edit").Text = "KQ0001";
                    Drive.click(coupon, "yes_btn_Click");
                });
                wait_paid();
                Assert.Equal("卡券 KQ0001 2", server.orders[0].body + " " + server.orders[0].couponId + " " + server.orders[0].status);

                amounts("30", "30");
                // The second try comes through the coupon panel's own handler, and the same code
                // is now refused.
                ui.Post(() => Drive.click(page, "panel31_Click"));
                coupon = Drive.dialog<KQ_pay_form>(ui);
                ui.Post(() =>
                {
                    Drive.field<TextBox>(coupon, "coupon_code_edit").Text = "KQ0001";
                    Drive.click(coupon, "yes_btn_Click");
                });
                Assert.Equal("卡券不存在或已使用", Drive.answer_msg_box(ui));
                ui.Run(() => { Drive.click(coupon, "close_panel_Click"); return 0; });
                mask_gone();
            }
            finally
            {
                close_all();
            }
        }

        private static bool message_box_open()
        {
            // Any open MessageBoxForm counts, whichever window opened it.
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType().Name == "MessageBoxForm") return true;
            }
            return false;
        }

        [Fact]
        public void The_day_end_confirmation_runs_its_command_only_when_confirmed()
        {
            try
            {
                open_pay_page();
                // Posted, since the confirmation is a dialog the test then answers.
                ui.Post(() => page.day_statistic());
                CONFIRM_MSG_FORM confirm = Drive.dialog<CONFIRM_MSG_FORM>(ui);
                ui.Run(() => { Drive.click(confirm, "cancel_btn_panel_Click"); return 0; });
                // Cancelled: the dialog is hidden and no message box came, so the command did not
                // run.
                Assert.True(ui.Run(() => !confirm.Visible && !message_box_open()));

                ui.Post(() => page.day_statistic());
                confirm = Drive.dialog<CONFIRM_MSG_FORM>(ui);
                ui.Post(() => Drive.click(confirm, "yes_btn_panel_Click"));
                // the pay page's command answers with a message box
                Drive.wait_until(ui, message_box_open);
                ui.Run(() =>
                {
                    // A copy, because closing a form removes it from OpenForms, and changing a
                    // collection inside foreach throws.
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        if (f.GetType().Name == "MessageBoxForm") f.Close();
                    }
                    return 0;
                });
            }
            finally
            {
                close_all();
            }
        }
    }
}
