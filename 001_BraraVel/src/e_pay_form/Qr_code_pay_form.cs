/*
 * Runs a scan-to-pay window: it asks a payment gateway for a QR code for the amount, shows the
 * image, then polls the order status until payment succeeds, fails or the window is closed. Each
 * network step runs through Common_Thread on a worker thread and carries a Msg_Info holding this
 * window's handle and a USE_SEND_MSG flag, and WndProc handles the reply by that flag, so control
 * moves from MC_RQ_QR to MC_RQ_SHOW_QR to repeated MC_RQ_ORDER_STATU. The order id from the first
 * reply is kept in a field and reused by every status query. Loading locks the hotkeys and closing
 * unlocks them; each path here that calls Close first closes ats when it is set and not disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.entity;
using BraraVel.hotkey;

namespace BraraVel.e_pay_form
{
    // 扫码支付
    public partial class Qr_code_pay_form : Form
    {
        /// <summary>
        /// Order id from the MC_RQ_QR reply; it stays null until that reply succeeds, and every
        /// status query sends it.
        /// </summary>
        private string inner_trade_order_id;

        public Main_form main_form;
        /// <summary>
        /// Optional companion form, closed together with this one on success, failure or the close
        /// button, and left alone when null or already disposed.
        /// </summary>
        public ALL_TRANS_FORM ats;


        /// <summary>
        /// Both amounts must be set before the form loads, because the QR worker calls ToString on
        /// each; only real_pay_amount is sent to the gateway and shown in need_pay_label.
        /// </summary>
        public string should_pay_amount;
        public string real_pay_amount;
        public Main_page_form main_page_form;

        // 开始验单前的默认等待秒数
        private int def_count_time = 10;


        /// <summary>
        /// main_page_form must not be null: Load asks it for the window position and the success
        /// path asks it to show the countdown.
        /// </summary>
        public Qr_code_pay_form(Main_form main_form, Main_page_form main_page_form)
        {
            this.main_form = main_form;
            this.main_page_form = main_page_form;
            InitializeComponent();
        }

        /// <summary>
        /// The border is painted on every repaint, so resizing or uncovering the window redraws it.
        /// </summary>
        private void Qr_code_pay_form_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Paint_E_PAY_UNITY_BORDER(e.Graphics, this);
        }

        /// <summary>
        /// Handles the three reply flags itself and passes every other message to the base Form;
        /// each reply case treats rt_code 0 as a delivered reply before looking at the gateway's
        /// own code.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case (int)USE_SEND_MSG.MC_RQ_QR: // 收到了获取到订单的信息
                    // GetLParam marshals the structure that the LParam pointer refers to into a
                    // MSG_Lparam object.
                    MSG_Lparam msg = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    if (msg.rt_code == 0)
                    {
                        Qr_code_rt_bean qr_bean = new Qr_code_rt_bean();
                        // PARSE_JSON_OBJ fills qr_bean from the reply text; code 0 is the
                        // gateway's success, and any other code shows its msg and closes the
                        // window.
                        Common_Util.Common_Util.PARSE_JSON_OBJ(msg.rt_json, qr_bean);
                        if (qr_bean.code == 0)
                        {
                            // Stored before the image request, so that start_check_poll, run when
                            // the image arrives, and all later polls can read it.
                            this.inner_trade_order_id = qr_bean.data.tradeOrderId;
                            // 开启接收收款二维码信息
                            Msg_Info mi = new Msg_Info();
                            mi.Hwnd = this.Handle;
                            mi.MSG_FLAG = (int)(USE_SEND_MSG.MC_RQ_SHOW_QR);
                            // The reply to this request is read in the MC_RQ_SHOW_QR case from
                            // rt_object as an Image, not from rt_json.
                            mi.L_param.for_object = true;
                            Common_Thread ct = new Common_Thread();
                            ct.M_info = mi;
                            // The image is fetched from codeImgUrl in the reply, with an empty
                            // parameter map.
                            ct.Url = qr_bean.data.codeImgUrl;
                            Common_Util.Common_Util.LOG(ct.Url);
                            ct.Para_map = new Dictionary<string, string>();
                            ct.SEND_URL();
                        }
                        else
                        {
                            Common_Util.Common_Util.SHOW_MSG(qr_bean.msg);
                            if (ats != null)
                            {
                                if (!ats.IsDisposed)
                                {
                                    ats.Close();
                                }
                            }
                            Close();
                        }
                    }
                    else
                    {
                        // the request failed (the main window told of it): no code to pay
                        if (ats != null && !ats.IsDisposed)
                        {
                            ats.Close();
                        }
                        Close();
                    }
                    break;
                case (int)USE_SEND_MSG.MC_RQ_SHOW_QR: // 收到了返回的二维码
                    MSG_Lparam msg_info = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    if (msg_info.rt_code == 0)
                    {
                        // The cast assumes rt_object holds an Image whenever rt_code is 0; the
                        // designer sets the panel to stretch its background over 250 by 250
                        // pixels.
                        Image im = (Image)msg_info.rt_object;

                        qr_img_panel.BackgroundImage = im;

                        // 二维码显示成功后，开始轮询订单状态
                        bool should_show = true;
                        if (should_show)
                        {
                            // Polling starts only after an image is shown; a failed image
                            // request (rt_code not 0) closes the form.
                            start_check_poll(inner_trade_order_id);
                        }
                    }
                    else
                    {
                        if (ats != null && !ats.IsDisposed)
                        {
                            ats.Close();
                        }
                        Close();
                    }
                    break;
                // Status replies drive the poll loop: each reply either closes the window or
                // schedules at most one more query one second later.
                case (int)USE_SEND_MSG.MC_RQ_ORDER_STATU:// 订单处理状态返回
                    MSG_Lparam order_statu_lparam = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    if (order_statu_lparam.rt_code == 0)
                    {
                        Common_Util.Common_Util.LOG(order_statu_lparam.rt_json);
                        Check_order_statu_rt_bean check_order_statu_rt_bean = new Check_order_statu_rt_bean();
                        Common_Util.Common_Util.PARSE_JSON_OBJ(order_statu_lparam.rt_json, check_order_statu_rt_bean);
                        if (check_order_statu_rt_bean.code == 0)
                        {
                            // orderStatus 2 means paid, 1 means still pending, and any other value
                            // is treated as a failed payment.
                            if (check_order_statu_rt_bean.data.orderStatus == 2) // 成功
                            {
                                // 显示支付成功倒数
                                main_page_form.show_pay_suc_count_down();

                                if (ats != null)
                                {
                                    if (!ats.IsDisposed)
                                    {
                                        ats.Close();
                                    }
                                }
                                Close();
                            }
                            else if (check_order_statu_rt_bean.data.orderStatus == 1)   // 继续检查
                            {
                                // 如果继续检查的话,1秒之后查订单
                                Msg_Info mi = new Msg_Info();
                                // A fresh Msg_Info with the same flag, so the next reply comes
                                // back to this case again.
                                mi.MSG_FLAG = (int)USE_SEND_MSG.MC_RQ_ORDER_STATU;
                                mi.Hwnd = this.Handle;

                                often_check_order_statu(mi, inner_trade_order_id);
                            }
                            else
                            {
                                Common_Util.Common_Util.SHOW_MSG("二维码付款异常");
                                if (ats != null)
                                {
                                    if (!ats.IsDisposed)
                                    {
                                        ats.Close();
                                    }
                                }
                                Close();
                            }
                        }
                        else
                        {
                            // 继续轮训
                            if (check_order_statu_rt_bean.code == 10004)
                            {
                                // 如果继续检查的话,1秒之后查订单
                                Msg_Info mi = new Msg_Info();
                                mi.MSG_FLAG = (int)USE_SEND_MSG.MC_RQ_ORDER_STATU;
                                mi.Hwnd = this.Handle;

                                // 成功返回一个编码，这个编码代表了，检查中，未返回结果
                                often_check_order_statu(mi, inner_trade_order_id);
                            }
                            else
                            {
                                Common_Util.Common_Util.SHOW_MSG(check_order_statu_rt_bean.msg);
                                if (ats != null)
                                {
                                    if (!ats.IsDisposed)
                                    {
                                        ats.Close();
                                    }
                                }
                                Close();
                            }
                            return;
                        }

                    }
                    else
                    {
                        // A failed status request shows a self-closing message, and is asked again.
                        Common_Util.Common_Util.AUTO_CLOSE_MSG("付款异常");
                        Msg_Info mi = new Msg_Info();
                        mi.MSG_FLAG = (int)USE_SEND_MSG.MC_RQ_ORDER_STATU;
                        mi.Hwnd = this.Handle;
                        // Example: while replies keep failing, this branch repeats about once a
                        // second, showing the auto-closing message each time, until a reply with
                        // rt_code 0 arrives.
                        often_check_order_statu(mi, inner_trade_order_id);
                    }
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// The hotkey lock taken here is released in Qr_code_pay_form_FormClosed, so the two always
        /// pair up over the window's life.
        /// </summary>
        private void Qr_code_pay_form_Load(object sender, EventArgs e)
        {

            // 锁定热键
            HOT_KEY.HOTKEY_ADD_LOCK();

            // 处理中间
            Common_Util.Common_Util.control_center(pay_panel, this);

            // 设置透明
            this.AllowTransparency = true;
            // With AllowTransparency on, pixels painted in E_PAY_FORM_TRANSKEY_COLOR are shown as
            // transparent.
            this.TransparencyKey = CONST_MAP.E_PAY_FORM_TRANSKEY_COLOR;

            Common_Util.Common_Util.control_in_parent_horizen_center(qr_img_panel);
            Common_Util.Common_Util.control_in_parent_horizen_center(tip_label);
            Common_Util.Common_Util.control_in_parent_horizen_center(check_panel);

            // The label auto-sizes to its text, so the text is set before centering; centering
            // first would use the width of the designer text.
            need_pay_label.Text = "￥ " + real_pay_amount;
            Common_Util.Common_Util.control_in_parent_horizen_center(need_pay_label);

            // 横着居中
            Common_Util.Common_Util.control_in_parent_horizen_center(zw_panel);

            // The manual check button stays hidden; polling starts only from the image reply.
            check_panel.Visible = false;


            Common_Util.Common_Util.control_close_loc(close_btn_panel);


            // 生成支付二维码
            Generate_qr_img_for_qr_pay();

            // 位置居中设置
            Common_Util.Common_Util.control_in_parent_horizen_center(qr_img_panel);
            Common_Util.Common_Util.control_in_parent_horizen_center(zw_panel);
            Common_Util.Common_Util.control_in_parent_horizen_center(label1);


            // 加载位置调整
            System.Drawing.Point pos = main_page_form.OUT_GET_PAY_PANEL_LOC();
            // Moves the whole window to the point main_page_form reports; the centering calls
            // above only move child controls inside it.
            this.Location = pos;
        }

        public void control_close_loc()
        {
            // Example: with no border Width equals the client width 294, and a 20-pixel button
            // gives Left = 294 - 6 - 20 = 268, so the button sits 6 pixels in from the top right
            // corner.
            this.close_btn_panel.Left = this.Width - 6 - this.close_btn_panel.Width;
            this.close_btn_panel.Top = 6;
        }

        /// <summary>
        /// The handle and the MC_RQ_QR flag are packed into a Msg_Info here on the UI thread, so
        /// the worker reads only the map and never the form.
        /// </summary>
        public void Generate_qr_img_for_qr_pay()
        {

            ParameterizedThreadStart pts = new ParameterizedThreadStart(generate_qr_img_thread_fun);
            Thread t = new Thread(pts);
            Dictionary<string, Object> map = new Dictionary<string, object>();
            map.Add("should_pay_amount", this.should_pay_amount);
            map.Add("real_pay_amount", this.real_pay_amount);
            Msg_Info msg_info = new Msg_Info();
            msg_info.Hwnd = this.Handle;
            msg_info.MSG_FLAG = (int)(USE_SEND_MSG.MC_RQ_QR);
            map.Add("msg_info", msg_info);
            t.Start(map);
        }

        /// <summary>
        /// Runs on the worker thread; should_pay_amount is read from the map, but only payAmount,
        /// taken from real_pay_amount, is sent to view_code_amount.
        /// </summary>
        public void generate_qr_img_thread_fun(Object o)
        {
            Dictionary<string, object> map = (Dictionary<string, object>)o;
            string should_pay_amount = map["should_pay_amount"].ToString();
            string real_pay_amount = map["real_pay_amount"].ToString();

            Dictionary<String, String> _map = new Dictionary<string, string>();
            _map.Add("payAmount", real_pay_amount);

            Common_Thread ct = new Common_Thread();
            Msg_Info msg_info = (Msg_Info)map["msg_info"];
            ct.Para_map = _map;
            ct.M_info = msg_info;
            String url = "https://www.pay-gateway.example/api/mch_qrcode/view_code_amount";
            ct.Url = url;
            ct.SEND_URL();
        }

        // 扫码之后一旦付款之后手机的成功与否如何获取，这个里面有个订单轮训查询的功能
        // 启动对应的状态检查功能
        public void start_check_poll(String trade_order_id)
        {
            // Handle is read here on the UI thread and passed in the map, so the worker, which
            // sleeps first, does not read it from the form.
            ParameterizedThreadStart pts = new ParameterizedThreadStart(poll_thread_res_outer_fun);
            Thread t = new Thread(pts);
            Dictionary<string, Object> map = new Dictionary<string, object>();
            map.Add("handle", this.Handle);
            map.Add("tradeOrderId", trade_order_id);
            t.Start(map);
        }

        public void poll_thread_res_outer_fun(Object o)
        {
            // Example: def_count_time 10 gives a 10000 ms wait, so the first status query goes out
            // ten seconds after the image is shown; later queries follow one second after each
            // pending reply.
            Thread.Sleep(this.def_count_time * 1000);
            Dictionary<String, Object> map = (Dictionary<string, object>)o;
            Msg_Info mi = new Msg_Info();
            mi.Hwnd = (IntPtr)map["handle"];
            mi.MSG_FLAG = (int)USE_SEND_MSG.MC_RQ_ORDER_STATU;
            String tradeOrderId = map["tradeOrderId"].ToString();
            send_fun(mi, tradeOrderId);
        }

        /// <summary>
        /// Used by the first and every later query: sends tradeOrderId to queryStatus with the
        /// given Msg_Info, whose flag routes the reply to the MC_RQ_ORDER_STATU case.
        /// </summary>
        public void send_fun(Msg_Info mi, string tradeOrderId) {
            Dictionary<String, String> _map = new Dictionary<string, string>();
            _map.Add("tradeOrderId", tradeOrderId);
            Common_Thread ct = new Common_Thread();
            ct.M_info = mi;
            ct.Para_map = _map;
            string url = "https://www.pay-gateway.example/api/memberPay/queryStatus";
            ct.Url = url;
            ct.SEND_URL();

        }

        // 表示操作验单定时验证
        public void often_check_order_statu(Msg_Info mi,string tradeOrderId) {
            // Each call starts a new thread that waits one second and sends one query; whether to
            // query again is decided by the reply handler, not here.
            ParameterizedThreadStart pts = new ParameterizedThreadStart(often_check_order_statu_fun);
            // 验单订单传入参数 mi 和订单号
            Dictionary<string, Object> map = new Dictionary<string, object>();
            map.Add("msg_info", mi);
            map.Add("tradeOrderId",tradeOrderId);

            Thread t = new Thread(pts);
            t.Start(map);
        }

        // 不断的进行验单阶段
        public void often_check_order_statu_fun(Object list) {
            // 做延时检查，因为客户不一定这么快就行了，这里延时一会
            Thread.Sleep(1000);
            // 封装信息到map
            Dictionary<string,Object> map = (Dictionary<string,Object>)list;
            // mi was built by the caller on the UI thread with this form's handle, so the worker
            // only forwards it.
            Msg_Info mi = (Msg_Info)map["msg_info"];
            string tradeOrderId = map["tradeOrderId"].ToString();

            send_fun(mi,tradeOrderId);
        }


        private void check_panel_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown passes true and MouseUp passes false, so the button shows its pressed look
            // only while held.
            Common_Util.Common_Util.common_sky_btn_down(this.check_panel, true);
        }

        private void check_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_sky_btn_down(this.check_panel, false);
        }

        /// <summary>
        /// Starts one extra query a second later; its reply goes through the same MC_RQ_ORDER_STATU
        /// case and can start its own chain of follow-up queries.
        /// </summary>
        private void check_panel_Click(object sender, EventArgs e)
        {
            Msg_Info mi = new Msg_Info();
            mi.MSG_FLAG = (int)USE_SEND_MSG.MC_RQ_ORDER_STATU;
            mi.Hwnd = this.Handle;
            often_check_order_statu(mi, inner_trade_order_id);
        }

        public void wx_pay_res_fun() { 
        }

        private void wx_pay_outer_panel_Click(object sender, EventArgs e)
        {
            wx_pay_res_fun();
        }

        public void zfb_pay_res_fun() { 
        }

        private void zfb_pay_outer_panel_Click(object sender, EventArgs e)
        {
            zfb_pay_res_fun();
        }

        private void close_btn_panel_MouseEnter(object sender, EventArgs e)
        {
        }

        private void close_btn_panel_MouseLeave(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(this.close_btn_panel, false);
        }

        private void close_btn_panel_Click(object sender, EventArgs e)
        {
            // Same close order as the reply handlers: ats first when set and not disposed, then
            // this form, which raises FormClosed.
            if (ats != null)
            {
                if (!ats.IsDisposed)
                {
                    ats.Close();
                }
            }
            Close();
        }

        private void close_btn_panel_MouseHover(object sender, EventArgs e)
        {
            // MouseHover turns the hover look on and MouseLeave turns it off.
            Common_Util.Common_Util.common_ui_close_mouse_in(this.close_btn_panel, true);
        }

        /// <summary>
        /// Runs after every Close in this file, undoing the HOTKEY_ADD_LOCK taken in Load.
        /// </summary>
        private void Qr_code_pay_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 解锁热键
            HOT_KEY.HOTKEY_UNLOCK();
        }
    }
}
