using System.Collections.Generic;
using System.Windows.Forms;
using BraraVel.member;
using Stand_in_server;
using Xunit;

namespace BraraVel.Tests
{
    /// <summary>
    /// These tests share the server collection with the main window tests, so they run one at a
    /// time.
    /// </summary>
    [Collection("server")]
    public class Member_tests
    {
        // the names the list shows, row by row
        private static List<string> shown_names(Member_form page)
        {
            List<string> names = new List<string>();
            foreach (Control row in Drive.field<Panel>(page, "show_data_view").Controls)
            {
                // The first control of each row holds the member name.
                names.Add(row.Controls[0].Text);
            }
            return names;
        }

        private static void add_member(Ui_thread ui, Member_form page, string name, string phone, System.DateTime? birthday = null)
        {
            // The success box is answered only after Run has returned.
            ui.Run(() =>
            {
                Drive.click(page, "new_member_btn_Click");
                Add_new_member_form anmf = Drive.field<Add_new_member_form>(page, "anmf");
                Drive.field<TextBox>(anmf, "member_name_edit").Text = name;
                Drive.field<TextBox>(anmf, "phone_edit").Text = phone;
                // 50 yuan of pre-charge; the server stores it in fen.
                Drive.field<TextBox>(anmf, "pre_charge_balance_edit").Text = "50";
                if (birthday != null) Drive.field<DateTimePicker>(anmf, "brith_picker").Value = birthday.Value;
                Drive.click(anmf, "yes_btn_Click");
                return 0;
            });
            Assert.Equal("添加成功", Drive.answer_msg_box(ui));
        }

        [Fact]
        public void Members_added_show_in_the_list_and_search_and_paging_follow()
        {
            Server server = Drive.start_server();
            try
            {
                using (Ui_thread ui = Drive.host_page(mf => new Member_form(mf)))
                {
                    Member_form page = Drive.page<Member_form>(ui);
                    add_member(ui, page, "张三", "13900000001", new System.DateTime(1990, 5, 1));
                    Drive.wait_until(ui, () => string.Join(",", shown_names(page)) == "张三");
                    add_member(ui, page, "李四", "13900000002");
                    Drive.wait_until(ui, () => string.Join(",", shown_names(page)) == "张三,李四");
                    // 50 yuan times 100 is 5000 fen.
                    Assert.Equal(5000, server.members[0].balance);
                    // the next member's birthday starts at today, not at the one before
                    Assert.Equal("1990-05-01 " + System.DateTime.Today.ToString("yyyy-MM-dd"), server.members[0].birthday + " " + server.members[1].birthday);

                    // search by phone
                    ui.Run(() =>
                    {
                        TextBox condition = Drive.field<TextBox>(page, "condition_edit");
                        condition.Text = "13900000002";
                        // panel6_Click runs the search with the condition text.
                        Drive.click(page, "panel6_Click");
                        return 0;
                    });
                    Drive.wait_until(ui, () => string.Join(",", shown_names(page)) == "李四");
                    // no match: no row is left
                    ui.Run(() =>
                    {
                        Drive.field<TextBox>(page, "condition_edit").Text = "13000000000";
                        Drive.click(page, "panel6_Click");
                        return 0;
                    });
                    Drive.wait_until(ui, () => shown_names(page).Count == 0);

                    // ten members: two pages of eight
                    for (int i = 3; i <= 10; i++)
                    {
                        // Added straight to the server; the list shows them only after the next
                        // query.
                        server.members.Add(new Server.Member { memberId = "x" + i, memberNo = "99" + i, memberName = "会员" + i, tel = "137" + i });
                    }
                    ui.Run(() =>
                    {
                        Drive.field<TextBox>(page, "condition_edit").Text = "";
                        Drive.click(page, "panel6_Click");
                        return 0;
                    });
                    // 10 members at 8 per page make 2 pages; the second holds 会员9 and 会员10.
                    Drive.wait_until(ui, () => shown_names(page).Count == 8 && Drive.field<Label>(page, "sum_page_show_label").Text == "2 页");
                    // The first page's row is kept to check that paging disposes it.
                    Control first_page_row = ui.Run(() => Drive.field<Panel>(page, "show_data_view").Controls[0]);
                    ui.Run(() => { Drive.click(page, "next_panel_Click"); return 0; });
                    Drive.wait_until(ui, () => string.Join(",", shown_names(page)) == "会员9,会员10");
                    // the rows of the page before are gone for good
                    Assert.True(ui.Run(() => first_page_row.IsDisposed));
                }
            }
            finally
            {
                server.Stop();
            }
        }

        // the label of a row that reads as text (【修改】, 【详情】)
        private static Control row_button(Member_form page, int row, string text)
        {
            foreach (Control c in Drive.field<Panel>(page, "show_data_view").Controls[row].Controls)
            {
                if (c.Text == text)
                {
                    return c;
                }
            }
            // null when the row has no label with that text.
            return null;
        }

        [Fact]
        public void A_member_is_edited_from_the_list_and_its_details_show_its_fields()
        {
            Server server = Drive.start_server();
            // balance 1250 fen is expected to show as 12.50, and sex 0 as 女.
            server.members.Add(new Server.Member { memberId = "1", memberNo = "880001", memberName = "王五", tel = "13900000005", sex = "0", birthday = "1990-05-01", balance = 1250, amount = 1250 });
            try
            {
                using (Ui_thread ui = Drive.host_page(mf => new Member_form(mf)))
                {
                    Member_form page = Drive.page<Member_form>(ui);
                    // Loads the list so that the row and its labels exist.
                    ui.Run(() => { page.common_load_data(); return 0; });
                    Drive.wait_until(ui, () => string.Join(",", shown_names(page)) == "王五");

                    ui.Run(() =>
                    {
                        // The handlers work from the row label passed as sender; the event args
                        // are not needed.
                        page.upd_member_res_fun(row_button(page, 0, "【修改】"), null);
                        Add_new_member_form anmf = Drive.field<Add_new_member_form>(page, "anmf");
                        Drive.field<TextBox>(anmf, "member_name_edit").Text = "王六";
                        Drive.click(anmf, "yes_btn_Click");
                        return 0;
                    });
                    Assert.Equal("修改成功", Drive.answer_msg_box(ui));
                    Drive.wait_until(ui, () => string.Join(",", shown_names(page)) == "王六");
                    Assert.Equal("王六", server.members[0].memberName);

                    ui.Run(() => { page.to_member_detail_res_fun(row_button(page, 0, "【详情】"), null); return 0; });
                    Member_detail_form detail = Drive.dialog<Member_detail_form>(ui);
                    string shown = ui.Run(() =>
                    {
                        string s = string.Join("|", Drive.field<Label>(detail, "memberName_label").Text, Drive.field<Label>(detail, "tel_label").Text,
                            Drive.field<Label>(detail, "sex_label").Text, Drive.field<Label>(detail, "status_label").Text, Drive.field<Label>(detail, "balance_label").Text);
                        Drive.click(detail, "close_panel_Click");
                        return s;
                    });
                    // The edited name is shown and the phone is kept. Sex 0 shows as 女 and the
                    // balance of 1250 fen as 12.50.
                    Assert.Equal("王六|13900000005|女|启用|12.50", shown);
                }
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void Adding_without_a_name_or_a_phone_is_refused_by_the_form_and_nothing_is_sent()
        {
            Server server = Drive.start_server();
            try
            {
                using (Ui_thread ui = Drive.host_page(mf => new Member_form(mf)))
                {
                    Member_form page = Drive.page<Member_form>(ui);
                    bool[] errors = ui.Run(() =>
                    {
                        Drive.click(page, "new_member_btn_Click");
                        Add_new_member_form anmf = Drive.field<Add_new_member_form>(page, "anmf");
                        Drive.field<TextBox>(anmf, "phone_edit").Text = "13900000001";
                        Drive.click(anmf, "yes_btn_Click");
                        // The name error is read before the name is filled in for the second try.
                        bool name_error = Drive.field<Label>(anmf, "member_name_error_label").Visible;
                        Drive.field<TextBox>(anmf, "member_name_edit").Text = "张三";
                        // A phone of only a space counts as missing.
                        Drive.field<TextBox>(anmf, "phone_edit").Text = " ";
                        Drive.click(anmf, "yes_btn_Click");
                        return new bool[] { name_error, Drive.field<Label>(anmf, "phone_error_label").Visible };
                    });
                    Assert.Equal(new bool[] { true, true }, errors);
                    // Both refused attempts end before any add request is sent.
                    Assert.DoesNotContain("/api/member/add", server.requested);
                }
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
