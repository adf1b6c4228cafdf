/*
 * A pop-up of actions for one selected trade row. On load it hides the sync row and the refund row
 * according to the row's status and moves the rows below them up. The detail and sync buttons post
 * the trade order id through Common_Thread, and the reply comes back as a window message that
 * WndProc handles. If a sync reply reports the order as unpaid, another sync is sent about a
 * second later, and this repeats. A successful sync closes the form, and every close asks the
 * outer data form to refresh. Callers must set sel_row_res_data and outer_trigger_form before the
 * form loads or closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.entity;

namespace BraraVel.trade
{
    public partial class Trade_ope_form : Form
    {
        /// <summary>
        /// Called in FormClosed and handed on to the refund form, so it must be set before either
        /// can happen.
        /// </summary>
        public Trade_data_form outer_trigger_form;
        public Main_form main_form;
        public DataGridViewRow use_data_row;
        /// <summary>
        /// Load parses its status and tradeType with int.Parse, so a missing or non-numeric value
        /// throws there; every request sends its tradeOrderId.
        /// </summary>
        public Trade_info sel_row_res_data;
        // read on the window's thread at load: the polling thread sends with it, also after a close
        private IntPtr ope_hwnd;

        /// <summary>
        /// The two custom message ids are handled here and not passed to base; every other message
        /// falls through to the default WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case CONST_MAP.ASYN_TRADE_STATU_FLAG:
                    MSG_Lparam lpar = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    // A nonzero rt_code drops the reply without any message, and no further poll
                    // is started.
                    if (lpar.rt_code == 0)
                    {
                        Syn_order_rt_bean sorder_object = new Syn_order_rt_bean();
                        Common_Util.Common_Util.PARSE_JSON_OBJ(lpar.rt_json, sorder_object);
                        if (sorder_object.code == 0)
                        {
                            //同步成功
                            Common_Util.Common_Util.SHOW_MSG("支付完毕");
                            after_syn_order_success();
                        }
                        else
                        {
                            // Only channelOrderStatus 1 (unpaid) starts another poll; any other
                            // status ends polling and leaves the form open.
                            int statu = sorder_object.data.channelOrderStatus;
                            if (statu == 1)
                            {
                                //未支付 轮询查看是否成功
                                poll_asyn_fun();
                            }
                        }
                    }
                    break;

                case CONST_MAP.TRADER_ORDER_DETAIL_FLAG:
                    MSG_Lparam lpar1 = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    if (lpar1.rt_code == 0)
                    {
                        Trade_detail_rt_bean object_t = new Trade_detail_rt_bean();
                        Common_Util.Common_Util.PARSE_JSON_OBJ(lpar1.rt_json, object_t);
                        if (object_t.code == 0)
                        {
                            // ShowDialog blocks this message handler until the detail form is
                            // closed.
                            Member_consume_detail_form form = new Member_consume_detail_form(main_form);
                            form.trade_info = object_t.data;
                            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                            form.ShowDialog();
                        }
                        else
                        {
                            Common_Util.Common_Util.SHOW_MSG(object_t.msg);
                        }
                    }
                    break;

                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// main_form is stored before InitializeComponent, so it is already set when the designer
        /// code runs.
        /// </summary>
        public Trade_ope_form(Main_form main_form)
        {
            this.main_form = main_form;
            InitializeComponent();
        }

        private void Trade_ope_form_Load(object sender, EventArgs e)
        {
            Common_Util.Common_Util.control_center(main_panel, this);
            ope_hwnd = Handle;
            // Status 1 keeps the sync row and status 2 keeps the refund row; any other status
            // hides both.
            int statu = int.Parse(sel_row_res_data.status);
            int tradeType = int.Parse(sel_row_res_data.tradeType);
            // Example with the designer layout: status 2 hides the 40-pixel sync row, so
            // yes_outer_panel moves from Y 160 to Y 120 and the form loses 40 pixels of height.
            if (statu != 1)
            {
                // The whole row goes, panel7 with its button, and its height is removed.
                int syn_btn_height = panel7.Height;
                syn_statu_panel.Visible = false;
                panel7.Visible = false;
                Point l = yes_outer_panel.Location;
                l.Y -= syn_btn_height;
                yes_outer_panel.Location = l;
                this.Height -= syn_btn_height;
            }

            // Example: status 3 fails both checks, so yes_outer_panel moves 160 → 120 → 80 and the
            // form shrinks by 80 pixels.
            if (statu != 2)
            {
                int refund_btn_height = refund_outer_panel.Height;
                refund_outer_panel.Visible = false;
                // The sync row sits below the refund row, so it is moved up only while it still
                // counts as visible.
                if (panel7.Visible)
                {
                    Point l = panel7.Location;
                    l.Y -= refund_btn_height;
                    panel7.Location = l;
                }
                Point l1 = yes_outer_panel.Location;
                l1.Y -= refund_btn_height;
                yes_outer_panel.Location = l1;
                this.Height -= refund_btn_height;
            }
        }

        /// <summary>
        /// MouseDown and MouseUp swap the button's pressed look on and off; the label inside is
        /// wired to the same handlers, so a press on the text looks the same.
        /// </summary>
        private void detail_btn_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_sky_btn_down(detail_btn_panel, true);
        }

        private void detail_btn_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_sky_btn_down(detail_btn_panel, false);
        }

        /// <summary>
        /// Handle is passed so the reply arrives as message TRADER_ORDER_DETAIL_FLAG in WndProc.
        /// </summary>
        public void to_trade_detail_page()
        {

            Dictionary<string, string> post_data_map = new Dictionary<string, string>();
            // The reply is parsed in WndProc into a Trade_detail_rt_bean, and its data fills the
            // detail form.
            post_data_map.Add("tradeOrderId", sel_row_res_data.tradeOrderId);

            Msg_Info m_info = new Msg_Info();
            m_info.Hwnd = Handle;
            m_info.MSG_FLAG = CONST_MAP.TRADER_ORDER_DETAIL_FLAG;

            Common_Thread s_thread = new Common_Thread();
            s_thread.M_info = m_info;
            s_thread.Para_map = post_data_map;
            s_thread.Url = "https://www.payservice.example/api/trade_order/get";
            s_thread.SEND_URL();
        }

        private void detail_btn_panel_Click(object sender, EventArgs e)
        {
            to_trade_detail_page();
        }

        public void print_btn_logic()
        {
            Common_Util.Common_Util.SHOW_MSG("暂无接口,逻辑待定");
        }

        private void print_btn_panel_Click(object sender, EventArgs e)
        {
            print_btn_logic();
        }

        private void print_btn_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_green_btn_down(print_btn_panel, true);
        }

        private void print_btn_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_green_btn_down(print_btn_panel, false);
        }


        /// <summary>
        /// The child gets this form and the outer data form, so after a refund it can act on both.
        /// </summary>
        public void refund_order()
        {
            Trade_order_refund_form form = new Trade_order_refund_form(main_form);
            form.outer_trigger_form = outer_trigger_form;
            form.ti = sel_row_res_data;
            form.outer_ope_form = this;                         //赋值给子form
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // Modal, so this form waits here until the refund form closes.
            form.ShowDialog();
        }

        private void refund_btn_panel_Click(object sender, EventArgs e)
        {
            refund_order();
        }

        private void refund_btn_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_d_red_btn_down(refund_btn_panel, true);
        }

        private void refund_btn_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_d_red_btn_down(refund_btn_panel, false);
        }

        /// <summary>
        /// This is also called from the polling thread after its delay, and the reply arrives as
        /// message ASYN_TRADE_STATU_FLAG.
        /// </summary>
        public void syn_order_statu()
        {
            Dictionary<string, string> posdic = new Dictionary<string, string>();

            // Used both for a manual sync and for each automatic poll.
            posdic.Add("tradeOrderId", sel_row_res_data.tradeOrderId);

            Msg_Info m_info = new Msg_Info();
            m_info.MSG_FLAG = CONST_MAP.ASYN_TRADE_STATU_FLAG;
            // Uses the handle stored at load, not Handle, because this method also runs on the
            // polling thread.
            m_info.Hwnd = ope_hwnd;

            //通过线程发送 post请求...
            Common_Thread s_thread = new Common_Thread();
            s_thread.M_info = m_info;
            s_thread.Para_map = posdic;
            s_thread.Url = "https://www.payservice.example/api/memberPay/orderSync";
            s_thread.SEND_URL();
        }

        private void syn_statu_panel_Click(object sender, EventArgs e)
        {
            syn_order_statu();
        }

        private void syn_statu_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_red_btn_down(syn_statu_panel, true);
        }

        private void syn_statu_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_red_btn_down(syn_statu_panel, false);
        }

        public void close_fun()
        {
            this.Close();
        }

        private void close_panel_Click(object sender, EventArgs e)
        {
            close_fun();
        }

        private void close_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_blue_btn_down(close_panel, true);
        }

        private void close_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_blue_btn_down(close_panel, false);
        }

        /// <summary>
        /// A new thread is started for each unpaid reply, so polling runs as a chain of one-shot
        /// threads instead of a loop, and it stops when a reply is not unpaid.
        /// </summary>
        public void poll_asyn_fun()
        {
            ParameterizedThreadStart pt = new ParameterizedThreadStart(poll_asyn_fun_thread_fun);
            Thread t = new Thread(pt);
            // Start is called without an argument, so the thread function receives null.
            t.Start();
        }

        public void poll_asyn_fun_thread_fun(object o)
        {
            //轮询订单
            System.Threading.Thread.Sleep(1000);
            // The delay sets the polling interval at about one second per round trip plus the
            // request time.
            syn_order_statu();
        }

        public void after_syn_order_success()
        {
            // Close raises FormClosed, which refreshes the outer table after the successful sync.
            this.Close();
        }

        /// <summary>
        /// Runs on every close path: the close button, a successful sync, or the window's own close
        /// box.
        /// </summary>
        private void Trade_ope_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            //刷新表格的数据..
            outer_trigger_form.for_refresh_page_data_trigger_fun();
        }

        private void syn_statu_panel_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
