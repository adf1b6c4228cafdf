using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraraVel.trade;
using Stand_in_server;
using Xunit;

namespace BraraVel.Tests
{
    [Collection("server")]
    public class Trade_tests
    {
        // nine paid orders of 1.00 to 9.00 yuan (the 5.00 one on New Year's day) and a pending 12.50
        private static Server start_with_orders()
        {
            Server server = Drive.start_server();
            for (int i = 1; i <= 9; i++)
            {
                // Amounts are in hundredths: i * 100 gives 1.00 to 9.00, all with status 2.
                Server.Order o = server.add_order("现金", i * 100, i * 100, "2");
                // Only this order falls on the day the time filter below asks for.
                if (i == 5) o.createTime = "2026-01-01 10:00:00";
            }
            // Added last, so it is listed first: server.orders[0] is the 12.50 and orders[1] the
            // 9.00.
            server.add_order("条码支付", 1250, 1250, "1");
            return server;
        }

        private static Panel rows(Trade_data_form page)
        {
            return Drive.field<Panel>(page, "show_data_view");
        }

        // what each row shows: amount and status
        private static string shown(Trade_data_form page)
        {
            List<string> lines = new List<string>();
            foreach (Control row in rows(page).Controls)
            {
                // Control 2 of a row is the amount and control 5 the status.
                lines.Add(row.Controls[2].Text + " " + row.Controls[5].Text);
            }
            return string.Join(",", lines);
        }

        // the label of the row showing this amount that reads as text (【退款】, 【同步】...)
        private static Control row_button(Trade_data_form page, string amount, string text)
        {
            foreach (Control row in rows(page).Controls)
            {
                foreach (Control c in row.Controls)
                {
                    // The amount is checked on the same row, so a label of the same text in
                    // another row is not taken.
                    if (row.Controls[2].Text == amount && c.Text == text) return c;
                }
            }
            // Thrown so a missing button fails here, not as a null click later.
            throw new InvalidOperationException("no " + text + " for " + amount);
        }

        private static Ui_thread open_trade_page()
        {
            Ui_thread ui = Drive.host_page(mf => new Trade_data_form(mf));
            Trade_data_form page = Drive.page<Trade_data_form>(ui);
            ui.Run(() => { page.common_load_data(); return 0; });
            return ui;
        }

        [Fact]
        public void The_list_shows_the_orders_and_filters_and_paging_change_it()
        {
            Server server = start_with_orders();
            try
            {
                using (Ui_thread ui = open_trade_page())
                {
                    Trade_data_form page = Drive.page<Trade_data_form>(ui);
                    // Ten orders at eight a page: the first page holds eight rows, and "2 页"
                    // follows.
                    Drive.wait_until(ui, () => rows(page).Controls.Count == 8);
                    // Newest first: the pending 12.50, then 9.00 downward.
                    Assert.StartsWith("12.50 处理中,9.00 成功", ui.Run(() => shown(page)));
                    Assert.Equal("2 页", ui.Run(() => Drive.field<Label>(page, "sum_page_show_label").Text));
                    Control first_page_row = ui.Run(() => rows(page).Controls[0]);
                    ui.Run(() => { Drive.click(page, "next_panel_Click"); return 0; });
                    // The second page holds the two left, 2.00 and 1.00.
                    Drive.wait_until(ui, () => shown(page) == "2.00 成功,1.00 成功");
                    // the rows of the page before are gone for good
                    Assert.True(ui.Run(() => first_page_row.IsDisposed));

                    // status 处理中
                    ui.Run(() =>
                    {
                        Drive.field<ComboBox>(page, "order_statu_combo").SelectedIndex = 2;
                        Drive.click(page, "yes_btn_panel_Click");
                        return 0;
                    });
                    Drive.wait_until(ui, () => shown(page) == "12.50 处理中");

                    // a time range: New Year's day only; a start after the end is refused
                    ui.Post(() =>
                    {
                        // Back to all statuses, so only the time range filters.
                        Drive.field<ComboBox>(page, "order_statu_combo").SelectedIndex = 0;
                        // Choosing this time type opens the range dialog, which is why this is
                        // posted.
                        Drive.field<ComboBox>(page, "time_type_combo").SelectedIndex = 1;
                    });
                    SE_TIME_FORM time_form = Drive.dialog<SE_TIME_FORM>(ui);
                    ui.Post(() =>
                    {
                        Drive.field<DateTimePicker>(time_form, "start_picker").Value = new DateTime(2026, 1, 2);
                        Drive.field<DateTimePicker>(time_form, "end_picker").Value = new DateTime(2026, 1, 1);
                        Drive.click(time_form, "yes_panel_Click");
                    });
                    Assert.Equal("开始时间不能晚于结束时间", Drive.answer_msg_box(ui));
                    ui.Run(() =>
                    {
                        Drive.field<DateTimePicker>(time_form, "start_picker").Value = new DateTime(2026, 1, 1);
                        // Ending at 23:59:59 takes in the whole day, the 10:00 order included.
                        Drive.field<DateTimePicker>(time_form, "end_picker").Value = new DateTime(2026, 1, 1, 23, 59, 59);
                        Drive.click(time_form, "yes_panel_Click");
                        return 0;
                    });
                    // The filter applies only when this button is clicked.
                    ui.Run(() => { Drive.click(page, "yes_btn_panel_Click"); return 0; });
                    Drive.wait_until(ui, () => shown(page) == "5.00 成功");
                }
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void Details_statistics_sync_and_print_work_on_the_orders()
        {
            Server server = start_with_orders();
            try
            {
                using (Ui_thread ui = open_trade_page())
                {
                    Trade_data_form page = Drive.page<Trade_data_form>(ui);
                    Drive.wait_until(ui, () => rows(page).Controls.Count == 8);

                    // The handlers are called with the row's label as sender, as a click on it
                    // would call them.
                    ui.Run(() => { page.trade_detail_ope_res_fun(row_button(page, "9.00", "【详情】"), null); return 0; });
                    Member_consume_detail_form detail = Drive.dialog<Member_consume_detail_form>(ui);
                    Assert.Equal(server.orders[1].tradeOrderId + " 9.00", ui.Run(() =>
                    {
                        string s = Drive.field<Label>(detail, "tradeOrderId_label").Text + " " + Drive.field<Label>(detail, "amount_label").Text;
                        Drive.click(detail, "close_panel_Click");
                        return s;
                    }));

                    ui.Run(() => { Drive.click(page, "statistics_panel_Click"); return 0; });
                    Trade_statistic_form statistics = Drive.dialog<Trade_statistic_form>(ui);
                    // Ten orders, the pending one included: 1.00 to 9.00 sum to 45.00, and 12.50
                    // more makes 57.50.
                    Assert.Equal("10 57.50", ui.Run(() =>
                    {
                        string s = Drive.field<Label>(statistics, "trade_total_count_label").Text + " " + Drive.field<Label>(statistics, "trade_total_amount_label").Text;
                        Drive.click(statistics, "close_panel_Click");
                        return s;
                    }));

                    ui.Run(() => { page.trade_syn_ope_res_fun(row_button(page, "12.50", "【同步】"), null); return 0; });
                    Assert.Equal("支付完毕", Drive.answer_msg_box(ui));
                    Drive.wait_until(ui, () => shown(page).StartsWith("12.50 成功"));
                    // Syncing the pending order finished it on the server as well.
                    Assert.Equal("2", server.orders[0].status);

                    ui.Run(() => { page.trade_print_ope_res_fun(row_button(page, "9.00", "【打印】"), null); return 0; });
                    Assert.Equal("打印成功", Drive.answer_msg_box(ui));
                    Assert.Equal(new[] { server.orders[1].tradeOrderId }, server.printed.ToArray());
                }
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void A_refund_up_to_what_is_left_changes_the_order_and_more_is_refused()
        {
            Server server = start_with_orders();
            // of the 9.00 order 8.50 was paid: what can be refunded
            server.orders[1].amount = "850";
            try
            {
                using (Ui_thread ui = open_trade_page())
                {
                    Trade_data_form page = Drive.page<Trade_data_form>(ui);
                    Drive.wait_until(ui, () => rows(page).Controls.Count == 8);
                    Trade_order_refund_form refund = ui.Run(() =>
                    {
                        page.trade_refund_ope_res_fun(row_button(page, "9.00", "【退款】"), null);
                        // The refund form is kept in the page's ttorf and used again for the later
                        // refunds.
                        return Drive.field<Trade_order_refund_form>(page, "ttorf");
                    });
                    ui.Post(() =>
                    {
                        // 8.51 is one hundredth over the 8.50 left, so it is refused before any
                        // refund request.
                        Drive.field<TextBox>(refund, "refund_amount_edit").Text = "8.51";
                        Drive.click(refund, "yes_btn_Click");
                    });
                    Assert.Equal("退款金额超出可退金额", Drive.answer_msg_box(ui));
                    Assert.DoesNotContain("/api/memberPay/refund", server.requested);

                    ui.Run(() =>
                    {
                        Drive.field<TextBox>(refund, "refund_amount_edit").Text = "5";
                        Drive.click(refund, "yes_btn_Click");
                        return 0;
                    });
                    Assert.Equal("退款成功", Drive.answer_msg_box(ui));
                    Drive.wait_until(ui, () => shown(page).Contains("9.00 部分退款") && Drive.field<Panel>(page, "member_panel").Visible);
                    // 5 yuan is 500. Status 4 goes with the 部分退款 the row shows.
                    Assert.Equal("500", server.orders[1].refundTotalAmount);
                    Assert.Equal("4", server.orders[1].status);

                    // what is left now is 3.50
                    ui.Post(() =>
                    {
                        page.trade_refund_ope_res_fun(row_button(page, "9.00", "【退款】"), null);
                        Drive.field<TextBox>(refund, "refund_amount_edit").Text = "4";
                        Drive.click(refund, "yes_btn_Click");
                    });
                    Assert.Equal("退款金额超出可退金额", Drive.answer_msg_box(ui));
                    // 8.50 less the 5.00 refunded leaves 3.50.
                    Assert.Equal("3.50", ui.Run(() => Drive.field<Label>(refund, "left_label").Text));

                    // the rest: the order is refunded in full, and its details say so
                    ui.Post(() =>
                    {
                        // 3.5 is exactly what is left, so the order is refunded in full.
                        Drive.field<TextBox>(refund, "refund_amount_edit").Text = "3.5";
                        Drive.click(refund, "yes_btn_Click");
                    });
                    Assert.Equal("退款成功", Drive.answer_msg_box(ui));
                    Drive.wait_until(ui, () => shown(page).Contains("9.00 全额退款") && Drive.field<Panel>(page, "member_panel").Visible);
                    ui.Run(() => { page.trade_detail_ope_res_fun(row_button(page, "9.00", "【详情】"), null); return 0; });
                    Member_consume_detail_form detail = Drive.dialog<Member_consume_detail_form>(ui);
                    Assert.Equal("全额退款 9.00", ui.Run(() =>
                    {
                        string s = Drive.field<Label>(detail, "status_label").Text + " " + Drive.field<Label>(detail, "mchIncome_label").Text;
                        Drive.click(detail, "close_panel_Click");
                        return s;
                    }));
                }
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
