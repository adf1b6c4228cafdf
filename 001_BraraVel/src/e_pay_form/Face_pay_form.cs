/*
 * Waits for a payment code that a scanner types into a hidden text box, then sends it with the two
 * amounts to a payment endpoint through Common_Thread and follows the order until the server gives
 * a final status. Every reply comes back as a window message handled in WndProc:
 * SCAN_CLIENT_PAY_RT carries the first answer, CHECK_ORDER_STATUO_RT each status query, and
 * UPD_UI_PROGRESS a percent that panel6 paints as a green bar. While the status stays 支付中, each
 * reply starts one more delayed query, so polling runs as a chain of messages and threads.
 * has_scanned, set under syn_lock_obj, lets one code be sent per form and blocks changing the
 * amount afterwards. A hotkey lock is taken on Load and released on FormClosed, and on success
 * main_page_form shows its count-down before this form and outer_ats close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web;

using BraraVel.Common_Util;
using BraraVel.hotkey;
using System.Threading;
using BraraVel.entity;
using System.Drawing.Drawing2D;



namespace BraraVel.e_pay_form
{
    public class Face_pay_form : System.Windows.Forms.Form
    {
        #region 成员
        /// <summary>
        /// Order id taken from the first reply's tradeOrderId; poll_check_fun reads it on a worker
        /// thread as the tradeOrderId of each status query.
        /// </summary>
        private string inner_order_id = null;
        /// <summary>
        /// Last percent received through UPD_UI_PROGRESS; while it is 0, panel6_Paint draws no bar
        /// and keeps waiting_label hidden.
        /// </summary>
        private int global_percent = 0;
        public Main_form main_form = null;
        /// <summary>
        /// Sent as requiredAmount with the scanned code.
        /// </summary>
        public string should_pay_amount = null;
        /// <summary>
        /// Sent as realAmount and shown in real_pay_label; for_outer_trigger_upd_real_pay_amount
        /// replaces it.
        /// </summary>
        public string real_pay_amount = null;
        /// <summary>
        /// Closed together with this form when payment ends in success, in a server error, or
        /// through the close button.
        /// </summary>
        public ALL_TRANS_FORM outer_ats = null;
        public Main_page_form main_page_form = null;
        public bool first_test_poll = true;
        private int now_percent = 0;
        private Rectangle bar_ori_rect;
        /// <summary>
        /// The scanned code with line ends removed, also forwarded to main_page_form.
        /// </summary>
        private string inner_bar_code_str = null;
        /// <summary>
        /// Set true as soon as a code is accepted; get_bar_code then sends nothing more and
        /// common_for_upd_pay_amount returns at once.
        /// </summary>
        public bool has_scanned = false;
        /// <summary>
        /// Static, so one lock is shared by every instance of this form.
        /// </summary>
        private static System.Object syn_lock_obj = new Object();
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pay_panel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label real_pay_label;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel upd_btn_panel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox bar_code_edit;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel close_btn_panel;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label waiting_label;
        #endregion

        #region 系统产生

        /// <summary>
        /// Receives the custom messages posted by Common_Thread and by this form's worker threads,
        /// so every UI change runs on the form's own thread; any other message goes to the base
        /// form.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case (int)MSG_FLAG.E_PAY_TO_UPD_FORM_POS:
                    // Activating raises Activated, which puts focus back in the hidden scan box.
                    Activate();
                    break;
                case (int)MSG_FLAG.SCAN_CLIENT_PAY_RT:
                    // rt_code 0 means the request itself completed and rt_json holds the server's
                    // body.
                    MSG_Lparam rt_lp = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    if (rt_lp.rt_code == 0)
                    {
                        Scan_client_pay_rt_bean rt_bean = new Scan_client_pay_rt_bean();
                        Common_Util.Common_Util.PARSE_JSON_OBJ(rt_lp.rt_json, rt_bean);
                        if (rt_bean.code == 0)
                        {
                            // Stored before branching because the status poll started below needs
                            // it.
                            this.inner_order_id = rt_bean.data.tradeOrderId;
                            if (rt_bean.data.orderStatus == (int)ORDER_STATUS.支付中)
                            {
                                // Starts one query, one second later; its reply comes back as
                                // CHECK_ORDER_STATUO_RT.
                                Order_statu_poll_check();

                            }
                            else if (rt_bean.data.orderStatus == (int)ORDER_STATUS.支付成功)
                            {

                                // Closing this form raises FormClosed, which releases the hotkey
                                // lock.
                                main_page_form.show_pay_suc_count_down();
                                if (this.outer_ats != null)
                                {
                                    outer_ats.Close();
                                }
                                this.Close();
                            }
                            else
                            {
                                // The form stays open here, and has_scanned stays true, so the box
                                // will not send again.
                                Common_Util.Common_Util.SHOW_MSG(rt_bean.msg);
                            }
                        }
                        else
                        {
                            // A non-zero code from the server ends the payment with its message.
                            Common_Util.Common_Util.SHOW_MSG(rt_bean.msg);
                            if (this.outer_ats != null)
                            {
                                outer_ats.Close();
                            }
                            this.Close();
                        }

                    }
                    else
                    {
                        // The request itself failed, so no server message exists.
                        Common_Util.Common_Util.SHOW_MSG("系统异常");
                        if (this.outer_ats != null)
                        {
                            outer_ats.Close();
                        }
                        this.Close();
                    }
                    break;
                case (int)MSG_FLAG.CHECK_ORDER_STATUO_RT:
                    MSG_Lparam rt_lp1 = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    if (rt_lp1.rt_code == 0)
                    {
                        Check_order_statu_rt_bean rt_bean = new Check_order_statu_rt_bean();
                        Common_Util.Common_Util.PARSE_JSON_OBJ(rt_lp1.rt_json, rt_bean);
                        if (rt_bean.code == 0)
                        {
                            // Any status other than 支付成功 or 支付中 ends the payment with the server's
                            // message.
                            if (rt_bean.data.orderStatus == (int)ORDER_STATUS.支付成功)
                            {
                                // Same success path as the first reply.
                                main_page_form.show_pay_suc_count_down();
                                if (this.outer_ats != null)
                                {
                                    outer_ats.Close();
                                }
                                this.Close();
                            }
                            else if (rt_bean.data.orderStatus == (int)ORDER_STATUS.支付中)
                            {

                                // Still pending: another query, again one second later, keeps the
                                // loop going.
                                Order_statu_poll_check();
                            }
                            else
                            {
                                Common_Util.Common_Util.SHOW_MSG(rt_bean.msg);
                                if (this.outer_ats != null)
                                {
                                    outer_ats.Close();
                                }
                                this.Close();
                            }
                        }
                        else
                        {
                            Common_Util.Common_Util.SHOW_MSG(rt_bean.msg);
                            if (this.outer_ats != null)
                            {
                                outer_ats.Close();
                            }
                            this.Close();
                        }

                    }
                    else
                    {
                        // a failed status request is asked again
                        Order_statu_poll_check();
                    }
                    break;
                case (int)MSG_FLAG.TEST_MSG:
                    // Fills the box with a fixed 27-character code ending in "\r", which passes
                    // get_bar_code's length and line-end test.
                    bar_code_edit.Text = "123456789123465789111111111\r";
                    break;
                case (int)MSG_FLAG.UPD_UI_PROGRESS:
                    MSG_Lparam upd_progress = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    // rt_code carries the percent here, not a result code; invalidating panel6
                    // repaints the bar with it.
                    this.global_percent = upd_progress.rt_code;
                    panel6.Invalidate();
                    break;

                default:
                    base.WndProc(ref m);
                    break;
            }

        }
        /// <summary>
        /// main_form is handed to the amount dialog, and main_page_form gives the position, the
        /// success count-down and the amount sync.
        /// </summary>
        public Face_pay_form(Main_form main_form, Main_page_form main_page_form)
        {
            this.main_form = main_form;
            this.main_page_form = main_page_form;
            InitializeComponent();
        }


        private void Barcode_pay_form_Paint(object sender, PaintEventArgs e)
        {
            Graphics gra = e.Graphics;
            // Border first, then the grey track drawn over it.
            Common_Util.Common_Util.Paint_E_PAY_UNITY_BORDER(gra, this);
            draw_base_progress(gra);

        }

        /// <summary>
        /// Runs before the form is first shown; the hotkey lock taken here is released only in
        /// Face_pay_form_FormClosed.
        /// </summary>
        private void Barcode_pay_form_Load(object sender, EventArgs e)
        {
            HOT_KEY.HOTKEY_ADD_LOCK();
            Common_Util.Common_Util.control_center(this.pay_panel, this);
            this.AllowTransparency = true;
            this.TransparencyKey = CONST_MAP.E_PAY_FORM_TRANSKEY_COLOR;
            this.real_pay_label.Text = real_pay_amount;
            // A zero-size box stays invisible but can still hold focus and receive the scanner's
            // keystrokes.
            this.bar_code_edit.Width = 0;
            this.bar_code_edit.Height = 0;
            // Whenever the box loses focus the form pulls it back, so scanner input never goes to
            // another control.
            this.bar_code_edit.LostFocus += force_focus;
            this.bar_code_edit.TextChanged += get_bar_code;

            Common_Util.Common_Util.control_close_loc(this.close_btn_panel);
            Common_Util.Common_Util.control_in_parent_horizen_center(this.pay_panel);
            // The form sits over the main page's pay panel.
            Point my_loc = this.main_page_form.OUT_GET_PAY_PANEL_LOC();
            this.Location = my_loc;
            waiting_label.Visible = false;
        }

        /// <summary>
        /// Puts the close button 6 px from the top-right corner, e.g. a width of 294 gives Left =
        /// 294 - 6 - 20 = 268.
        /// </summary>
        public void control_close_loc()
        {
            this.close_btn_panel.Left = this.Width - 6 - this.close_btn_panel.Width;
            this.close_btn_panel.Top = 6;
        }

        /// <summary>
        /// Draws a 268x8 grey track at y 340 in form coordinates, then a lighter 266x6 fill inset
        /// by 1 px, giving a one-pixel border.
        /// </summary>
        public void draw_base_progress(Graphics gra)
        {
            Rectangle rect = new Rectangle();
            rect.X = pay_panel.Left;
            rect.Y = 340;
            rect.Width = 268;
            rect.Height = 8;
            Color o_color = Color.FromArgb(255, 158, 158, 158);
            Brush obrush = new SolidBrush(o_color);
            gra.FillRectangle(obrush, rect);
            obrush.Dispose();
            rect.X += 1;
            rect.Y += 1;
            rect.Width -= 2;
            rect.Height -= 2;
           
            Color i_color = Color.FromArgb(255, 202, 202, 202);
            Brush ibrush = new SolidBrush(i_color);
            gra.FillRectangle(ibrush, rect);
            ibrush.Dispose();
        }

        /// <summary>
        /// Select(0, 0) puts the caret at the start before focusing.
        /// </summary>
        public void force_focus(object send, EventArgs e)
        {
            this.Activate();
            this.bar_code_edit.Select(0, 0);
            this.bar_code_edit.Focus();

        }

        public void test_method(object o)
        {

        }

        #endregion

        #region  事件区

        private void upd_btn_panel_MouseDown(object sender, MouseEventArgs e)
        {
            upd_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.red_btn_down;

        }

        private void upd_btn_panel_MouseUp(object sender, MouseEventArgs e)
        {
            upd_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.red_btn_up;

        }

        /// <summary>
        /// Opens a modal dialog given this form and the current amount; nothing can be changed once
        /// a code has been sent.
        /// </summary>
        public void common_for_upd_pay_amount()
        {
            // once scanned, the charge has gone with its amount
            if (has_scanned)
            {
                return;
            }
            Upd_face_pay_amount_form upd_form = new Upd_face_pay_amount_form(main_form);
            upd_form.outer_bpf_real_amount = this.real_pay_amount;
            upd_form.outer_bpf = this;
            upd_form.StartPosition = FormStartPosition.CenterParent;
            upd_form.ShowDialog();
            // Mono raises no Activated here: the scan box gets the keys again
            force_focus(null, null);
        }

        private void upd_btn_panel_Click(object sender, EventArgs e)
        {
            common_for_upd_pay_amount();

        }

        private void label3_Click(object sender, EventArgs e)
        {
            common_for_upd_pay_amount();

        }

        private void Barcode_pay_form_Shown(object sender, EventArgs e)
        {
        }

        private void panel6_Paint(object sender, PaintEventArgs e)
        {
            Graphics gra = e.Graphics;
            if (global_percent != 0)
            {
                waiting_label.Visible = true;
                draw_progress_bar(gra, global_percent);
            }
        }

        private void close_btn_panel_MouseEnter(object sender, EventArgs e)
        {
        }

        private void close_btn_panel_MouseLeave(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(this.close_btn_panel, false);
        }

        private void close_btn_panel_MouseHover(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(this.close_btn_panel, true);
        }

        private void close_btn_panel_Click(object sender, EventArgs e)
        {
            // IsDisposed is checked too, since outer_ats may already have been closed elsewhere.
            if (this.outer_ats != null && !this.outer_ats.IsDisposed)
            {
                outer_ats.Close();
            }
            this.Close();
        }

        private void Face_pay_form_Activated(object sender, EventArgs e)
        {
            // Focus goes back to the scan box on every activation; the log line records whether it
            // took.
            this.bar_code_edit.Select(0, 0);
            this.bar_code_edit.Focus();
            Common_Util.Common_Util.LOG(this.bar_code_edit.Focused + ",1");
        }

        private void panel7_Click(object sender, EventArgs e)
        {
        }

        private void Face_pay_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pairs with HOTKEY_ADD_LOCK in Load, whichever way the form closes.
            HOT_KEY.HOTKEY_UNLOCK();
        }

        #endregion

        #region 自定义事件

        /// <summary>
        /// Called on each TextChanged of the hidden box; builds the payment request once a complete
        /// code has arrived.
        /// </summary>
        public void get_bar_code(
            object sender,
            EventArgs e)
        {
            string rt_string = this.bar_code_edit.Text.ToString();
            bool need_send = false;
            lock (syn_lock_obj)
            {

                // A scan counts only once the text is at least 18 characters after trimming and
                // contains a line end ("\n" under Mono). The scanner types into the hidden box, so
                // TextChanged fires once per character and shorter text is still being typed.
                if (rt_string.Trim().Length >= 18 && rt_string.IndexOfAny(new[] { '\r', '\n' }) != -1 && !has_scanned)
                {
                    need_send = true;
                    has_scanned = true;
                    // E.g. an 18-digit scan followed by Enter arrives as "…\r\n" in the multiline
                    // box and leaves the 18 digits.
                    rt_string = rt_string.Replace("\r\n", "");
                    rt_string = rt_string.Replace("\n", "");
                    this.inner_bar_code_str = rt_string;
                    Dictionary<string, string> para_map = new Dictionary<string, string>();
                    para_map.Add("requiredAmount", should_pay_amount);
                    para_map.Add("realAmount", real_pay_amount);
                    para_map.Add("barCode", rt_string);

                    // Progress comes back to this form as UPD_UI_PROGRESS and the result as
                    // SCAN_CLIENT_PAY_RT.
                    Msg_Info m_info = new Msg_Info();
                    m_info.HAS_PROGRESS = true;
                    m_info.PROGRESS_FLAG = (int)MSG_FLAG.UPD_UI_PROGRESS;
                    m_info.Hwnd = this.Handle;
                    m_info.MSG_FLAG = (int)MSG_FLAG.SCAN_CLIENT_PAY_RT;
                    m_info.SHOW_LOADING = false;


                    Common_Thread c_thread = new Common_Thread();
                    c_thread.M_info = m_info;
                    c_thread.Para_map = para_map;
                    c_thread.Url = "https://pay.example/api/memberPay/bar";
                    try
                    {
                        // The main page is told the code first, then the payment request is
                        // started.
                        Msg_Info m_info1 = new Msg_Info();
                        m_info1.Hwnd = main_page_form.Handle;
                        m_info1.MSG_FLAG = (int)MSG_FLAG.AUTO_GET_BAR_CODE_TO_UPD_MAIN;
                        m_info1.L_param.rt_msg = inner_bar_code_str;
                        MSG_Form.Send_MSG(m_info1);
                        c_thread.SEND_URL();
                    }
                    catch (Exception e1)
                    {
                        // nothing was sent: the next scan may send it
                        has_scanned = false;
                    }
                }
                // Any further change after a send shows the "do not scan again" warning instead of
                // sending.
                if (!need_send && has_scanned)
                {
                    this.label1.Text = "请不要重复扫描";
                }
            }




        }

        /// <summary>
        /// Handle is read here on the UI thread and passed to the worker in the map, with the
        /// result routed back to this window.
        /// </summary>
        public void Order_statu_poll_check()
        {
            ParameterizedThreadStart start = new ParameterizedThreadStart(poll_check_fun);
            Thread pthread = new Thread(start);
            Dictionary<string, Object> para_map = new Dictionary<string, object>();
            para_map.Add("handle", this.Handle);
            pthread.Start(para_map);
        }

        // 死循环检查支付状态
        public void poll_check_fun(Object o)
        {

            // This one-second sleep is the only spacing between status queries.
            Thread.Sleep(1000);

            Dictionary<string, string> para_map = new Dictionary<string, string>();
            para_map.Add("tradeOrderId", this.inner_order_id);

            Msg_Info m_info = new Msg_Info();
            Dictionary<string, Object> map = (Dictionary<string, Object>)o;
            m_info.Hwnd = (IntPtr)map["handle"];
            m_info.MSG_FLAG = (int)MSG_FLAG.CHECK_ORDER_STATUO_RT;
            m_info.SHOW_LOADING = false;
            Common_Thread c_thread = new Common_Thread();
            c_thread.M_info = m_info;
            c_thread.Para_map = para_map;
            c_thread.Url = "https://pay.example/api/memberPay/queryStatus";

            // Sends one query; the next is started only by WndProc when the reply is still 支付中 or
            // the request failed.
            c_thread.SEND_URL();
        }

        /// <summary>
        /// Starts a thread that, after 10 seconds, posts TEST_MSG to this form.
        /// </summary>
        public void test_Auto_fill_bar_code()
        {
            ParameterizedThreadStart start = new ParameterizedThreadStart(Auto_fill_thread_fun);
            Thread pthread = new Thread(start);
            Dictionary<string, Object> para_map = new Dictionary<string, object>();
            para_map.Add("handle", this.Handle);
            pthread.Start(para_map);
        }

        public void Auto_fill_thread_fun(Object o)
        {
            Thread.Sleep(10000);
            Dictionary<string, Object> map = (Dictionary<string, Object>)o;
            Msg_Info m_info = new Msg_Info();
            m_info.Hwnd = (IntPtr)map["handle"];
            m_info.MSG_FLAG = (int)MSG_FLAG.TEST_MSG;
            MSG_Form.Send_MSG(m_info);
        }

        /// <summary>
        /// Fills a green bar at y 23 in panel6 coordinates, its width the given percent of
        /// pay_panel's width, e.g. 50 % of 266 gives 133.
        /// </summary>
        public void draw_progress_bar(Graphics gra, int percent)
        {
            int full_width = pay_panel.Width;
            Rectangle rect = new Rectangle();
            rect.X = 0;
            rect.Y = 23;
            rect.Width = full_width;
            rect.Height = 8;
            Color p_color = Color.FromArgb(255, 0, 211, 40);
            rect.Width = (int)(percent * 1d / 100d * full_width);
            Brush pbrush = new SolidBrush(p_color);
            gra.FillRectangle(pbrush, rect);
            pbrush.Dispose();
        }

        /// <summary>
        /// Keeps the main page, this form's field and its label in step with the new amount.
        /// </summary>
        public void for_outer_trigger_upd_real_pay_amount(string new_amount)
        {
            main_page_form.out_upd_should_AND_real_amount(new_amount);
            this.real_pay_amount = new_amount;
            this.real_pay_label.Text = real_pay_amount;
            panel7_Click(this.panel7, null);
        }
       

        #endregion

        #region 窗体设计

        /// <summary>
        /// Frees the designer's components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the scan box lies outside pay_panel at 1x21 before Load shrinks it, and
        /// the borderless form stays TopMost.
        /// </summary>
        private void InitializeComponent()
        {
            this.pay_panel = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.waiting_label = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.upd_btn_panel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.real_pay_label = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bar_code_edit = new System.Windows.Forms.TextBox();
            this.close_btn_panel = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pay_panel.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.upd_btn_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pay_panel
            // 
            this.pay_panel.BackColor = System.Drawing.Color.Transparent;
            this.pay_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pay_panel.Controls.Add(this.panel6);
            this.pay_panel.Controls.Add(this.panel4);
            this.pay_panel.Controls.Add(this.panel1);
            this.pay_panel.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pay_panel.Location = new System.Drawing.Point(0, 26);
            this.pay_panel.Name = "pay_panel";
            this.pay_panel.Size = new System.Drawing.Size(266, 368);
            this.pay_panel.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.waiting_label);
            this.panel6.Location = new System.Drawing.Point(0, 298);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(266, 67);
            this.panel6.TabIndex = 3;
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint);
            // 
            // waiting_label
            // 
            this.waiting_label.AutoSize = true;
            this.waiting_label.ForeColor = System.Drawing.Color.Red;
            this.waiting_label.Location = new System.Drawing.Point(67, 43);
            this.waiting_label.Name = "waiting_label";
            this.waiting_label.Size = new System.Drawing.Size(129, 20);
            this.waiting_label.TabIndex = 0;
            this.waiting_label.Text = "正在付款中请等待";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.real_pay_label);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(266, 45);
            this.panel4.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.upd_btn_panel);
            this.panel5.Location = new System.Drawing.Point(174, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(92, 45);
            this.panel5.TabIndex = 2;
            // 
            // upd_btn_panel
            // 
            this.upd_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.red_btn_up;
            this.upd_btn_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.upd_btn_panel.Controls.Add(this.label3);
            this.upd_btn_panel.Location = new System.Drawing.Point(1, 8);
            this.upd_btn_panel.Name = "upd_btn_panel";
            this.upd_btn_panel.Size = new System.Drawing.Size(90, 30);
            this.upd_btn_panel.TabIndex = 0;
            this.upd_btn_panel.Click += new System.EventHandler(this.upd_btn_panel_Click);
            this.upd_btn_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.upd_btn_panel_MouseDown);
            this.upd_btn_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.upd_btn_panel_MouseUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(15, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "修改金额";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.upd_btn_panel_MouseDown);
            this.label3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.upd_btn_panel_MouseUp);
            // 
            // real_pay_label
            // 
            this.real_pay_label.AutoSize = true;
            this.real_pay_label.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.real_pay_label.ForeColor = System.Drawing.Color.Red;
            this.real_pay_label.Location = new System.Drawing.Point(57, 12);
            this.real_pay_label.Name = "real_pay_label";
            this.real_pay_label.Size = new System.Drawing.Size(59, 22);
            this.real_pay_label.TabIndex = 1;
            this.real_pay_label.Text = "label3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(0, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 22);
            this.label2.TabIndex = 0;
            this.label2.Text = "实付 :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::BraraVel.Properties.Resources.c9_266_240_bor_bc;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(266, 240);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(265, 40);
            this.panel3.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(70, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "等待面部扫描";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::BraraVel.Properties.Resources.laugh_face;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Location = new System.Drawing.Point(41, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(180, 180);
            this.panel2.TabIndex = 0;
            // 
            // bar_code_edit
            // 
            this.bar_code_edit.Location = new System.Drawing.Point(22, 40);
            this.bar_code_edit.Multiline = true;
            this.bar_code_edit.Name = "bar_code_edit";
            this.bar_code_edit.Size = new System.Drawing.Size(1, 21);
            this.bar_code_edit.TabIndex = 0;
            // 
            // close_btn_panel
            // 
            this.close_btn_panel.BackColor = System.Drawing.Color.Transparent;
            this.close_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.close_btn_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_btn_panel.Location = new System.Drawing.Point(0, 0);
            this.close_btn_panel.Name = "close_btn_panel";
            this.close_btn_panel.Size = new System.Drawing.Size(20, 20);
            this.close_btn_panel.TabIndex = 1;
            this.close_btn_panel.Click += new System.EventHandler(this.close_btn_panel_Click);
            this.close_btn_panel.MouseEnter += new System.EventHandler(this.close_btn_panel_MouseEnter);
            this.close_btn_panel.MouseLeave += new System.EventHandler(this.close_btn_panel_MouseLeave);
            this.close_btn_panel.MouseHover += new System.EventHandler(this.close_btn_panel_MouseHover);
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(273, 17);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 1);
            this.panel7.TabIndex = 2;
            this.panel7.Click += new System.EventHandler(this.panel7_Click);
            // 
            // Face_pay_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(294, 406);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.close_btn_panel);
            this.Controls.Add(this.bar_code_edit);
            this.Controls.Add(this.pay_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Face_pay_form";
            this.Text = "Barcode_pay_form";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.Face_pay_form_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Face_pay_form_FormClosed);
            this.Load += new System.EventHandler(this.Barcode_pay_form_Load);
            this.Shown += new System.EventHandler(this.Barcode_pay_form_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Barcode_pay_form_Paint);
            this.pay_panel.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.upd_btn_panel.ResumeLayout(false);
            this.upd_btn_panel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
