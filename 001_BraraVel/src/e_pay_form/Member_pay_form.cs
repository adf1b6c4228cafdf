/*
 * Runs a member payment dialog. The user picks a style (card or phone, or member pay code), types
 * a value, and the same button first queries the member and then charges the amount. Each request
 * goes out through Common_Thread with this window's handle and a MSG_FLAG, and its reply comes
 * back as a window message handled in WndProc. WndProc fills the member labels, closes the form on
 * a paid status, or starts polling. Polling runs one new thread per round; each round sleeps 1 s
 * and sends a status query, and each pending reply schedules the next round. inner_query_suc,
 * global_trade_order_id and the saved pay style carry state between these steps. Load shows
 * real_pay_amount and the charge sends both amount fields, so both are read as already set from
 * outside.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using BraraVel.entity;
using BraraVel.Common_Util;
using BraraVel.Properties;
using BraraVel.hotkey;


namespace BraraVel.e_pay_form
{
    public partial class Member_pay_form : Form
    {
        /// <summary>
        /// Sent as requiredAmount in the charge request. It stays null unless assigned from
        /// outside.
        /// </summary>
        public String should_pay_amount = null;
        /// <summary>
        /// Sent as realAmount and shown in real_pay_label. for_outer_trigger_upd_real_pay_amount
        /// replaces it.
        /// </summary>
        public String real_pay_amount = null;
        public Main_form main_form = null;
        public Main_page_form main_page_form = null;
        /// <summary>
        /// If still open, it is closed along with this form in Member_pay_form_FormClosed.
        /// </summary>
        public ALL_TRANS_FORM out_ats = null;
        /// <summary>
        /// False means the button queries the member; true means it charges. It is set only by a
        /// successful member reply and cleared by either style click.
        /// </summary>
        bool inner_query_suc = false;
        /// <summary>
        /// Set from a charge reply whose status is "1", then read on the worker thread by
        /// order_poll_res_fun for every polling round.
        /// </summary>
        String global_trade_order_id = null;

        public Member_pay_form(Main_form main_form, Main_page_form main_page_form)
        {
            this.main_form = main_form;
            this.main_page_form = main_page_form;
            InitializeComponent();
        }

        protected override void WndProc(ref Message m)
        {
            // MEMBER_DETAIL_FLAG and MEMBER_PAY_FLAG are the MSG_FLAG values set in
            // common_to_member_pay, QUERY_ORDER_STATU_FLAG the status asked by order_poll_res_fun.
            // They are handled here and not passed to base.WndProc; every other message goes to the
            // base.
            if (m.Msg == CONST_MAP.MEMBER_DETAIL_FLAG)
            {
                // Stays false on a transport error (rt_code not 0), a nonzero reply code or null
                // data. In those cases the info panel is swapped for blank_panel.
                bool member_suc = false;
                MSG_Lparam _MSG_Lparam = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                if (_MSG_Lparam.rt_code == 0)
                {
                    Member_rt_bean_in_pay member_rt_bean = new Member_rt_bean_in_pay();
                    Common_Util.Common_Util.PARSE_JSON_OBJ(_MSG_Lparam.rt_json, member_rt_bean);
                    if (member_rt_bean.code == 0)
                    {
                        if (member_rt_bean.data != null)
                        {
                            member_suc = true;

                            m_name_label.Text = Common_Util.Common_Util.CHECK_EMPTY(member_rt_bean.data.memberName) ? "" : member_rt_bean.data.memberName;
                            Common_Util.Common_Util.LOG("1");
                            m_amount_label.Text = "￥ " + Common_Util.Common_Util.UINT_FEN_TO_YUAN(member_rt_bean.data.balance);

                            Common_Util.Common_Util.LOG("2");
                            // An empty point value shows "0.00". An empty coupon count on the next
                            // line shows "0", and both cases get the " 张" suffix.
                            m_point_label.Text = Common_Util.Common_Util.CHECK_EMPTY(member_rt_bean.data.point) ? "0.00" : member_rt_bean.data.point;

                            Common_Util.Common_Util.LOG("3");
                            m_kq_label.Text = (Common_Util.Common_Util.CHECK_EMPTY(member_rt_bean.data.couponCount) ? "0" : member_rt_bean.data.couponCount) + " 张";
                            Common_Util.Common_Util.LOG("4");


                            // Arms the charge step. The next button press sends MEMBER_PAY_FLAG,
                            // and the button caption changes to match.
                            inner_query_suc = true;
                            label4.Text = "付款";


                            Common_Util.Common_Util.LOG("5");

                            Common_Util.Common_Util.LOG("6");
                        }


                    }
                }

                // Clearing the labels keeps data from an earlier query from showing under the
                // "查无数据" placeholder. inner_query_suc is left as it was.
                if (!member_suc)
                {
                    panel3.Visible = false;
                    blank_panel.Visible = true;
                    m_name_label.Text = "";
                    m_point_label.Text = "";
                    m_amount_label.Text = "";
                    m_kq_label.Text = "";
                }
                else
                {
                    blank_panel.Visible = false;
                    panel3.Visible = true;
                }


            }
            else if (m.Msg == CONST_MAP.MEMBER_PAY_FLAG)
            {
                // A charge reply with nonzero rt_code falls through this branch and shows no
                // message.
                MSG_Lparam _MSG_Lparam = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                if (_MSG_Lparam.rt_code == 0)
                {
                    Member_pay_rt_bean member_pay_rt_bean = new Member_pay_rt_bean();
                    Common_Util.Common_Util.PARSE_JSON_OBJ(_MSG_Lparam.rt_json, member_pay_rt_bean);

                    if (member_pay_rt_bean.code == 0)
                    {
                        // Here orderStatus is compared as a string. The status-query reply below
                        // compares it as an integer.
                        if (member_pay_rt_bean.data.orderStatus == "2")
                        {
                            main_page_form.show_pay_suc_count_down();
                            Close();
                        }
                        else if (member_pay_rt_bean.data.orderStatus == "1")
                        {
                            // The id is stored before polling starts, because the worker thread
                            // reads it from this field rather than from a parameter.
                            global_trade_order_id = member_pay_rt_bean.data.tradeOrderId;

                            //轮询等待结果
                            check_order_poll();


                        }
                        else
                        {
                            Common_Util.Common_Util.SHOW_MSG(member_pay_rt_bean.msg);
                        }
                    }
                    else
                    {
                        Common_Util.Common_Util.SHOW_MSG(member_pay_rt_bean.msg);
                    }


                }
            }
            else if (m.Msg == CONST_MAP.QUERY_ORDER_STATU_FLAG)
            {
                // the pending charge's status: 2 ends the payment, 1 (or a failed request) asks again
                MSG_Lparam _MSG_Lparam = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                if (_MSG_Lparam.rt_code == 0)
                {
                    Check_order_statu_rt_bean statu_rt_bean = new Check_order_statu_rt_bean();
                    Common_Util.Common_Util.PARSE_JSON_OBJ(_MSG_Lparam.rt_json, statu_rt_bean);
                    // Status 2 ends the flow the same way a direct paid charge reply does: the
                    // main page shows its countdown and the dialog closes.
                    if (statu_rt_bean.code == 0 && statu_rt_bean.data.orderStatus == 2)
                    {
                        main_page_form.show_pay_suc_count_down();
                        Close();
                    }
                    else if (statu_rt_bean.code == 0 && statu_rt_bean.data.orderStatus == 1)
                    {
                        check_order_poll();
                    }
                    else
                    {
                        Common_Util.Common_Util.SHOW_MSG(statu_rt_bean.msg);
                    }
                }
                else
                {
                    // A failed status request starts another round. Polling therefore ends only on
                    // status 2, a nonzero code or another status.
                    check_order_poll();
                }
            }
            else { base.WndProc(ref m); }

        }


        /// <summary>
        /// This handler is wired to upd_btn_panel and label2, not panel3. It switches the red
        /// button's pressed image on and off.
        /// </summary>
        private void panel3_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_red_btn_down(upd_btn_panel, true);
        }

        private void panel3_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_red_btn_down(upd_btn_panel, false);
        }

        /// <summary>
        /// ShowDialog blocks until the amount dialog closes. That dialog gets this form via
        /// outer_bpf and the current real amount.
        /// </summary>
        private void upd_btn_panel_Click(object sender, EventArgs e)
        {


            Upd_member_pay_amount_form upf = new Upd_member_pay_amount_form(main_form);
            upf.outer_bpf_real_amount = real_pay_amount;
            upf.StartPosition = FormStartPosition.CenterParent;
            upf.outer_bpf = this;
            upf.ShowDialog();



        }

        /// <summary>
        /// The main page is updated first, then this form's field and label, so both show the same
        /// real amount.
        /// </summary>
        public void for_outer_trigger_upd_real_pay_amount(String new_real_pay_amount)
        {

            main_page_form.out_upd_should_AND_real_amount(new_real_pay_amount);
            real_pay_amount = new_real_pay_amount;
            real_pay_label.Text = real_pay_amount;

        }

        private void Member_pay_form_Load(object sender, EventArgs e)
        {
            // This lock pairs with HOTKEY_UNLOCK in FormClosed.
            HOT_KEY.HOTKEY_ADD_LOCK();

            blank_panel.Visible = false;

            // blank_panel takes panel3's size and position so it can stand in exactly where the
            // member info goes when a query finds nothing.
            blank_panel.Width = panel3.Width;
            blank_panel.Height = panel3.Height;
            blank_panel.Location = panel3.Location;
            Common_Util.Common_Util.control_center(main_panel, this);


            // The "查无数据" placeholder label is built in code and centred in blank_panel, then
            // nudged 10 px right.
            Label bl = new Label();
            bl.Text = "查无数据";
            bl.ForeColor = Color.Red;
            bl.Font = new Font("Microsoft Yahei", 13);
            blank_panel.Controls.Add(bl);
            Common_Util.Common_Util.SHOW_IN_PAR_CENTER(bl);
            bl.Left += 10;


            real_pay_label.Text = real_pay_amount;

            // Every opening starts on the pay-code style. This saves "1", enables the edit box and
            // resets to the query step.
            m_code_pay_panel_Click(null, null);


            
            // The dialog is placed where the main page reports its pay panel. This overrides any
            // start position.
            Point _p = main_page_form.OUT_GET_PAY_PANEL_LOC();
            this.Location = _p;




            Common_Util.Common_Util.control_close_loc(close_panel);
        }



        private void yes_btn_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_blue_btn_down(yes_btn_panel, true);
        }

        private void yes_btn_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_blue_btn_down(yes_btn_panel, false);
        }

        /// <summary>
        /// This is a two-step flow on the same button. While inner_query_suc is false it queries
        /// the member (MEMBER_DETAIL_FLAG). After a successful query it charges (MEMBER_PAY_FLAG).
        /// An empty code, or a saved style other than "0" or "1", only shows error_label and sends
        /// nothing.
        /// </summary>
        public void common_to_member_pay()
        {
            String member_pay_style = Settings.Default.temp_member_pay_style;
            if (member_pay_style == "0" || member_pay_style == "1")
            {


                // Input is trimmed, so a value of only spaces counts as empty and only shows
                // error_label.
                String Code = card_or_code_edit.Text.ToString().Trim();
                if (Common_Util.Common_Util.CHECK_EMPTY(Code)){

                    error_label.Visible = true;return;

                }
                else{

                    error_label.Visible = false;
                }

                Dictionary<String, String> d_map = new Dictionary<String, String>();




                Msg_Info m_inf = new Msg_Info();
                m_inf.Hwnd = this.Handle;

                // In the query step, style "0" sends type "2" and style "1" sends type "3", both
                // with the entered value as memberId.
                if (!inner_query_suc)
                {

                    //会员卡支付
                    if (member_pay_style == "0")
                    {

                        d_map.Add("type", "2");



                    }
                    else
                    {

                        d_map.Add("type", "3");



                    }

                    d_map.Add("memberId", Code);
                    m_inf.MSG_FLAG = CONST_MAP.MEMBER_DETAIL_FLAG;




                }
                else
                {

                    // In the charge step, the field carrying the value depends on style: memberNo
                    // for "0", memberPayCode for "1".
                    d_map.Add("requiredAmount", should_pay_amount);
                    d_map.Add("realAmount", real_pay_amount);
                    //会员卡支付


                    if (member_pay_style == "0")
                    {

                        d_map.Add("memberNo", Code);

                    }
                    else
                    {


                        d_map.Add("memberPayCode", Code);

                    }






                    m_inf.MSG_FLAG = CONST_MAP.MEMBER_PAY_FLAG;

                }




                // The reply is delivered to m_inf.Hwnd with the chosen MSG_FLAG, which selects the
                // WndProc branch. The URL follows the same query-or-charge choice.
                Common_Thread c_thread = new Common_Thread();
                c_thread.M_info = m_inf;
                c_thread.Para_map = d_map;

                if (!inner_query_suc)
                {
                    c_thread.Url = "https://pay-gateway.example/api/member/getAllMemberInfo";
                }
                else
                {
                    c_thread.Url = "https://pay-gateway.example/api/memberPay/balance";
                }
                c_thread.SEND_URL();

            }
            else
            {

                error_label.Visible = true;


            }


        }

        private void yes_btn_panel_Click(object sender, EventArgs e)
        {

            common_to_member_pay();
        }

        private void m_card_pay_panel_Click(object sender, EventArgs e)
        {

            m_card_circle_panel.BackgroundImage = Resources.circle_check;
            m_code_circle_panel.BackgroundImage = Resources.circle_uncheck;
            // The style is saved to settings, and common_to_member_pay reads it back from there,
            // not from the radio images.
            Settings.Default.temp_member_pay_style = "0";
            Settings.Default.Save();

            //edit变为可编辑
            card_or_code_edit.Enabled = true;

            // Switching style returns to the query step, so a charge is only sent after a
            // successful query in the current style.
            inner_query_suc = false;
            label4.Text = "查询";




        }

        private void m_code_pay_panel_Click(object sender, EventArgs e)
        {

            m_card_circle_panel.BackgroundImage = Resources.circle_uncheck;
            m_code_circle_panel.BackgroundImage = Resources.circle_check;
            Settings.Default.temp_member_pay_style = "1";
            Settings.Default.Save();



            card_or_code_edit.Enabled = true;

            inner_query_suc = false;
            label4.Text = "查询";

        }

        private void upd_btn_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void yes_btn_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel7_Click(object sender, EventArgs e)
        {

        }

        private void Member_pay_form_Activated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handle is read here, on the UI thread, and passed to the worker in the dictionary. Each
        /// call starts one independent thread for one round.
        /// </summary>
        public void check_order_poll()
        {



            Dictionary<String, Object> d_para_map = new Dictionary<String, Object>();

            d_para_map.Add("handle", Handle);

            ParameterizedThreadStart p_ts = new ParameterizedThreadStart(order_poll_res_fun);
            Thread t = new Thread(p_ts);


            t.Start(d_para_map);








        }

        /// <summary>
        /// This runs on the worker thread. It waits 1 s, then sends one status query for
        /// global_trade_order_id, reported to hWnd as QUERY_ORDER_STATU_FLAG.
        /// </summary>
        public void order_poll_res_fun(object o)
        {

            // This one-second sleep is the only spacing between rounds, since each pending reply
            // immediately calls check_order_poll again.
            Thread.Sleep(1000);

            Common_Util.Common_Util.LOG("进入轮询");


            Dictionary<String, Object> d_para_map = (Dictionary<String, Object>)o;

            IntPtr hWnd = (IntPtr)d_para_map["handle"];



            Msg_Info m_inf = new Msg_Info();


            m_inf.Hwnd = hWnd;
            m_inf.MSG_FLAG = CONST_MAP.QUERY_ORDER_STATU_FLAG;
            Dictionary<String, String> d_map = new Dictionary<String, String>();

            d_map.Add("tradeOrderId", global_trade_order_id);




            Common_Thread c_thread = new Common_Thread();
            c_thread.M_info = m_inf;
            c_thread.Url = "https://pay-gateway.example/api/memberPay/queryStatus";
            c_thread.Para_map = d_map;
            c_thread.SEND_URL();
        }

        private void Member_pay_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing also runs on success paths, because WndProc calls Close, so the hotkey lock
            // is released however the dialog ends.
            if (out_ats != null && !out_ats.IsDisposed)
            {

                out_ats.Close();


            }

            HOT_KEY.HOTKEY_UNLOCK();


        }

        private void close_panel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void close_panel_MouseHover(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(close_panel, true);
        }

        private void close_panel_MouseLeave(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(close_panel, false);
        }

        private void Member_pay_form_Paint(object sender, PaintEventArgs e)
        {

            Graphics g = e.Graphics;
            // The border is redrawn on every Paint of the borderless form.
            Common_Util.Common_Util.Paint_E_PAY_UNITY_BORDER(g, this);
        }


        bool mouse_in_drag = false;
        Point drag_start_point;
        /// <summary>
        /// Dragging works only in a strip at the top edge: Y ≤ 10 and X from 30 to Width − 30 (30
        /// to 264 for width 294). Moves with no button record the start point. Moves with the left
        /// button shift the form by the offset from that point. The first move into the strip only
        /// sets mouse_in_drag, so it never moves the form, and leaving the strip clears it.
        /// </summary>
        private void Member_pay_form_MouseMove(object sender, MouseEventArgs e)
        {

            if (e.Y <= 10 && e.X >= 30 && e.X <= this.Width - 30)
            {
                Cursor = Cursors.SizeAll;
                if (mouse_in_drag && e.Button == MouseButtons.Left)
                {

                    int distance_x = e.X - drag_start_point.X;
                    int distance_y = e.Y - drag_start_point.Y;
                    this.Location = new Point(this.Location.X + distance_x, this.Location.Y + distance_y);

                }
                mouse_in_drag = true;
                if (e.Button == MouseButtons.None)
                {
                    drag_start_point = new Point(e.X, e.Y);
                }
            }
            else
            {
                Cursor = Cursors.Default;
                mouse_in_drag = false;
            }
        }






    }
}
