/*
 * A borderless, topmost dialog that reads a payment code from a scanner and runs a single charge
 * request for it, then polls the order's status until the service reports success or failure. The
 * code is typed into a hidden text box, and each text change runs get_bar_code. Once a full code
 * is present, it sends the required amount, the real amount and the code, and sets has_scanned.
 * Requests carry this form's handle and a reply flag, and WndProc handles messages with those
 * flags on the UI thread. The charge reply stores inner_order_id, which the worker threads then
 * read to poll; success or failure closes this dialog and outer_ats. The caller must set
 * should_pay_amount, real_pay_amount and outer_ats before Load, which shows real_pay_amount and
 * locks hotkeys until FormClosed unlocks them.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.entity;
using BraraVel.Properties;

#endregion

namespace BraraVel.e_pay_form
{
    public class Barcode_pay_form : Form
    {
        /// <summary>
        /// Static, so every instance of this dialog shares it; get_bar_code holds it while it
        /// checks and sets has_scanned.
        /// </summary>
        public static object scanne_lock_obj = new object();
        /// <summary>
        /// Trade order id from the charge reply, written on the UI thread before any poll thread
        /// starts; each poll thread sends it as tradeOrderId.
        /// </summary>
        private string inner_order_id;
        /// <summary>
        /// Last percent from an UPD_UI_PROGRESS message; panel6_Paint draws nothing while it is 0.
        /// </summary>
        private int global_percent;
        public Main_form main_form;
        /// <summary>
        /// Set by the caller before the dialog loads and sent with the charge as requiredAmount;
        /// real_pay_amount is sent as realAmount and can still change through the amount dialog
        /// until a scan.
        /// </summary>
        public string should_pay_amount;
        public string real_pay_amount;
        /// <summary>
        /// May be null; whenever the payment ends it is closed together with this dialog.
        /// </summary>
        public ALL_TRANS_FORM outer_ats;
        public Main_page_form main_page_form;
        private int now_percent;
        private Rectangle bar_ori_rect;
        private string inner_bar_code_str;
        /// <summary>
        /// Set by the first accepted scan and cleared only when sending the charge throws.
        /// </summary>
        private bool has_scanned;

        /// <summary>
        /// Only the first charge reply with status 1 starts polling; a later one shows a message
        /// box instead.
        /// </summary>
        public bool first_test_poll = true;
        private IContainer components;
        private Panel pay_panel;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Label label1;
        private Panel panel4;
        private Label label2;
        private Label real_pay_label;
        private Panel panel5;
        private Panel upd_btn_panel;
        private Label label3;
        private TextBox bar_code_edit;
        private Panel panel6;
        private Panel close_btn_panel;
        private Panel panel7;
        private Label wait_label;

        /// <summary>
        /// Custom message ids are handled here and return without reaching base.WndProc.
        /// SCAN_CLIENT_PAY_RT and CHECK_ORDER_STATUO_RT are the MSG_FLAG values set for the charge
        /// and poll requests below, and UPD_UI_PROGRESS is the PROGRESS_FLAG.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            var action_flg = m.Msg;
            MSG_Lparam msg;
            Scan_client_pay_rt_bean scpr;
            Check_order_statu_rt_bean coss;
            switch (action_flg)
            {
                /**
             * POST 消息PUT回
             * **/
                case (int)MSG_FLAG.SCAN_CLIENT_PAY_RT:
                    // Reply to the charge request. orderStatus 1 hands over to polling, and 2
                    // closes this dialog after the success countdown starts. Any other status, a
                    // non-zero rt_code or code closes this dialog and outer_ats.
                    msg = (MSG_Lparam) m.GetLParam(typeof (MSG_Lparam));
                    if (msg.rt_code == 0)
                    {
                        scpr = new Scan_client_pay_rt_bean();
                        Common_Util.Common_Util.PARSE_JSON_OBJ(msg.rt_json, scpr);
                        if (scpr.code == 0)
                        {
                            // Stored before the status is checked so that a poll started just
                            // below already has the id.
                            inner_order_id = scpr.data.tradeOrderId;
                            if (scpr.data.orderStatus == 1)
                            {
                                if (first_test_poll)
                                {
                                    first_test_poll = false;
                                    Order_statu_poll_check();
                                }
                                else
                                {
                                    MessageBox.Show("测试 2 次查单 逻辑截停");
                                }
                            }
                            else if (scpr.data.orderStatus == 2)
                            {
                                // The success countdown starts on the main page before outer_ats
                                // and this dialog are closed.
                                main_page_form.show_pay_suc_count_down();
                                if (outer_ats != null)
                                {
                                    outer_ats.Close();
                                }
                                Close();
                                //支付成功
                            }
                            else
                            {
                                //支付异常
                                Common_Util.Common_Util.SHOW_MSG(scpr.msg);
                                if (outer_ats != null)
                                {
                                    outer_ats.Close();
                                }
                                Close();
                            }
                        }
                            //交易状态查询失败
                        else
                        {
                            Common_Util.Common_Util.SHOW_MSG(scpr.msg);
                            if (outer_ats != null)
                            {
                                outer_ats.Close();
                            }
                            Close();
                        }
                    }
                        //交易状态查询失败，网络异常或是格式异常
                    else
                    {
                        Common_Util.Common_Util.SHOW_MSG("系统异常");
                        if (outer_ats != null)
                        {
                            outer_ats.Close();
                        }
                        Close();
                    }
                    // Returning here keeps these custom ids from reaching base.WndProc.
                    return;

                    /***
                 * 状态查询 PUT 回
                 * ***/
                case (int)MSG_FLAG.CHECK_ORDER_STATUO_RT:
                    // Reply to a status poll. Status 1 starts another poll thread, so polling goes
                    // on, one second apart, for as long as the service keeps answering 1; a failed
                    // request is asked again too. Any other status ends the payment.
                    msg = (MSG_Lparam) m.GetLParam(typeof (MSG_Lparam));
                    if (msg.rt_code == 0)
                    {
                        coss = new Check_order_statu_rt_bean();
                        Common_Util.Common_Util.PARSE_JSON_OBJ(msg.rt_json, coss);
                        //1 在支付
                        // 2支付已成功
                        if (coss.code == 0)
                        {
                            if (coss.data.orderStatus == 2)
                            {
                                main_page_form.show_pay_suc_count_down();
                                if (outer_ats != null)
                                {
                                    outer_ats.Close();
                                }
                                Close();
                                //支付成功
                            }
                            else if (coss.data.orderStatus == 1)
                            {
                                Order_statu_poll_check();
                            }
                            else
                            {
                                Common_Util.Common_Util.SHOW_MSG(coss.msg);
                                if (outer_ats != null)
                                {
                                    outer_ats.Close();
                                }
                                Close();
                            }
                        }
                            //交易状态查询失败
                        else
                        {
                            Common_Util.Common_Util.SHOW_MSG(coss.msg);
                            if (outer_ats != null)
                            {
                                outer_ats.Close();
                            }
                            Close();
                        }
                    }
                    else
                    {
                        Order_statu_poll_check();
                    }
                    return;
                case (int)MSG_FLAG.TEST_MSG:
                    // Setting Text fires TextChanged, and this 26-digit value plus "\r" passes
                    // get_bar_code's line-end and 18-character checks exactly as a real scan
                    // would.
                    bar_code_edit.Text = "12345678912346578911111111\r";
                    return;

                    /***进度条更新***/
                case (int)MSG_FLAG.UPD_UI_PROGRESS:
                    var msg_lparam = (MSG_Lparam) m.GetLParam(typeof (MSG_Lparam));
                    // For this message, rt_code carries the percent rather than a result code.
                    global_percent = msg_lparam.rt_code;
                    // Invalidate makes panel6_Paint redraw the bar with the new percent.
                    panel6.Invalidate(); //刷新进度条
                    return;
                case (int)MSG_FLAG.E_PAY_TO_UPD_FORM_POS:
                    // Activate also raises Activated, which puts the keyboard focus back on the
                    // scan box.
                    Activate();
                    return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// The main page is used for the dialog's position, the success countdown, amount changes
        /// and the scanned-code notice; the amounts and outer_ats are plain fields set after
        /// construction.
        /// </summary>
        public Barcode_pay_form(Main_form main_form, Main_page_form main_page_form)
        {
            this.main_form = main_form;
            this.main_page_form = main_page_form;
            InitializeComponent();
        }

        /// <summary>
        /// Border first, then the grey track; the green fill is painted separately by panel6_Paint.
        /// </summary>
        private void Barcode_pay_form_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Common_Util.Common_Util.Paint_E_PAY_UNITY_BORDER(g, this);
            draw_base_progress(g);
        }

        private void Barcode_pay_form_Load(object sender, EventArgs e)
        {
            // Paired with HOTKEY_UNLOCK in Barcode_pay_form_FormClosed, so hotkeys stay locked for
            // as long as this dialog is open.
            hotkey.HOT_KEY.HOTKEY_ADD_LOCK();
            label1.Text = "请出示付款码";
            Common_Util.Common_Util.control_center(pay_panel, this);

            // Pixels painted in the transparency key colour show through, leaving only the drawn
            // border and panels visible.
            AllowTransparency = true;
            TransparencyKey = CONST_MAP.E_PAY_FORM_TRANSKEY_COLOR;
            real_pay_label.Text = real_pay_amount;
            // A zero-size box can't be seen but still receives the scanner's keystrokes; the
            // LostFocus handler pulls focus back whenever it is lost.
            bar_code_edit.Width = 0;
            bar_code_edit.Height = 0;
            bar_code_edit.LostFocus += force_focus;
            bar_code_edit.TextChanged += get_bar_code;

            var use_thread_report = false;
            wait_label.Visible = false;
            if (use_thread_report)
            {
                test_Auto_fill_bar_code();
            }

            Common_Util.Common_Util.control_in_parent_horizen_center(pay_panel);
            // Placed at the main page's pay panel location, so the dialog covers that panel.
            var ori_loc = main_page_form.OUT_GET_PAY_PANEL_LOC();
            Location = ori_loc;
            // Runs after the layout above, because the close button's position depends on sizes
            // that are final only once the controls are placed.
            Common_Util.Common_Util.control_close_loc(close_btn_panel);
        }


        //依赖 close_btn 的 width.height. 所以要靠后
        public void control_close_loc()
        {
            // Right-aligned with a 6-pixel margin: a width of 294 and a 20-pixel button give Left
            // = 294 - 6 - 20 = 268.
            close_btn_panel.Left = Width - 6 - close_btn_panel.Width;
            close_btn_panel.Top = 6;
        }

        /// <summary>
        /// Draws an 8-pixel track at y 340 from pay_panel's current X across its width, then fills
        /// it again 1 pixel inside in light grey, leaving a 1-pixel dark edge; a 266-wide panel
        /// gives an inner strip 264 by 6.
        /// </summary>
        public void draw_base_progress(Graphics gra)
        {
            Rectangle rt;
            rt = new Rectangle();
            rt.X = pay_panel.Location.X;
            rt.Y = 340;
            rt.Width = pay_panel.Width;
            rt.Height = 8;

            var dark_grey = Color.FromArgb(255, 158, 158, 158);
            Brush bs = new SolidBrush(dark_grey);
            gra.FillRectangle(bs, rt);
            bs.Dispose();

            //边框内长度x2
            rt.X += 1;
            rt.Y += 1;
            rt.Width -= 2;
            rt.Height -= 2;

            var light_grey = Color.FromArgb(255, 202, 202, 202);
            Brush bs2 = new SolidBrush(light_grey);
            gra.FillRectangle(bs2, rt);
            bs2.Dispose();
        }

        /// <summary>
        /// Activate, then an empty selection, then Focus: the next scanned character is appended to
        /// the text rather than replacing any selected text.
        /// </summary>
        public void force_focus(object send, EventArgs e)
        {
            Activate();
            bar_code_edit.Select(0, 0);
            bar_code_edit.Focus();
        }

        public void test_method(object o)
        {
        }

        private void upd_btn_panel_MouseDown(object sender, MouseEventArgs e)
        {
            upd_btn_panel.BackgroundImage = Resources.red_btn_down;
        }

        private void upd_btn_panel_MouseUp(object sender, MouseEventArgs e)
        {
            upd_btn_panel.BackgroundImage = Resources.red_btn_up;
        }


        /// <summary>
        /// The amount dialog is modal, so this method returns only after it closes; it receives
        /// this form and the current real amount.
        /// </summary>
        public void common_for_upd_pay_amount()
        {
            var debug_check_focus = false;
            if (debug_check_focus)
            {
                var has_focus = bar_code_edit.Focused;
                Common_Util.Common_Util.SHOW_MSG(has_focus + "");
            }
            // once scanned, the charge has gone with its amount
            if (has_scanned)
            {
                return;
            }
            //修改金额
            var uf = new Upd_barcode_pay_amount_form(main_form);
            uf.outer_bpf_real_amount = real_pay_amount;
            uf.outer_bpf = this;
            uf.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            uf.ShowDialog();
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

        /// <summary>
        /// Runs on each text change, so a scanner typing one character at a time calls it once per
        /// character, and only the call that sees the line end and enough length sends a charge.
        /// </summary>
        public void get_bar_code(object sender, EventArgs e)
        {
            var test_code = bar_code_edit.Text.ToString();
            var keep_code = false;
            lock (scanne_lock_obj)
            {
                keep_code = false;
                // A scan is accepted only once the text holds a line end ("\r", or the "\n" that
                // Mono's box holds for Enter) and is at least 18 characters after trimming, so 17
                // digits plus "\r" is still waiting. has_scanned
                // then stays set for the life of this form, and any later scan only changes the
                // prompt.
                if (test_code.IndexOfAny(new[] { '\r', '\n' }) != -1 && test_code.Trim().Length >= 18 && !has_scanned)
                {
                    keep_code = true;
                    has_scanned = true;
                    // Every line-end form is stripped, so "123456789012345678\r" is sent as the
                    // 18-digit code.
                    test_code = test_code.Replace("\r", "");
                    test_code = test_code.Replace("\r\n", "");
                    test_code = test_code.Replace("\n", "");
                    inner_bar_code_str = test_code;
                    var para_map = new Dictionary<string, string>();
                    para_map.Add("requiredAmount", should_pay_amount);
                    para_map.Add("realAmount", real_pay_amount);
                    para_map.Add("barCode", test_code);

                    var m_info = new Msg_Info();
                    // With HAS_PROGRESS set, progress updates come back as UPD_UI_PROGRESS and
                    // move the bar in panel6.
                    m_info.HAS_PROGRESS = true;
                    m_info.PROGRESS_FLAG = (int)MSG_FLAG.UPD_UI_PROGRESS;
                    // Replies come to this form's handle and are handled in WndProc under
                    // SCAN_CLIENT_PAY_RT.
                    m_info.Hwnd = Handle;
                    m_info.MSG_FLAG = (int)MSG_FLAG.SCAN_CLIENT_PAY_RT;
                    m_info.SHOW_LOADING = false;

                    var ct = new Common_Thread();
                    ct.M_info = m_info;
                    ct.Para_map = para_map;
                    ct.Url = "https://pay.example/api/memberPay/bar";
                    //停止主窗口心跳
                    try
                    {
                        // The main page receives the scanned code before the charge is sent; an
                        // exception from either step lands in the catch below.
                        Msg_Info m_info_main;
                        m_info_main = new Msg_Info();
                        m_info_main.Hwnd = main_page_form.Handle;
                        m_info_main.MSG_FLAG = (int)MSG_FLAG.AUTO_GET_BAR_CODE_TO_UPD_MAIN;
                        m_info_main.W_param = 0;
                        m_info_main.L_param.rt_msg = inner_bar_code_str;
                        MSG_Form.Send_MSG(m_info_main);

                        ct.SEND_URL();
                    }
                    catch (Exception)
                    {
                        // nothing was sent: the next scan may send it
                        has_scanned = false;
                    }
                }

                //重复扫码
                if (has_scanned && !keep_code)
                {
                    // Also shown for any further text change after an accepted scan, such as a
                    // second code typed into the same box.
                    label1.Text = "请不要重复扫码";
                }
            }
        }


        /// <summary>
        /// The handle is read here on the UI thread and passed to the worker in a dictionary, so
        /// the worker never reads the form's Handle itself. Each status-1 reply calls this again,
        /// so one chain of polls runs one thread after another.
        /// </summary>
        public void Order_statu_poll_check()
        {
            var thread_fun = new ParameterizedThreadStart(poll_check_fun);
            var thread = new Thread(thread_fun);
            var thread_para = new Dictionary<string, object>();
            thread_para.Add("handle", Handle);
            thread.Start(thread_para);
        }

        /// <summary>
        /// Runs on the worker thread: it waits one second and then sends a single status query,
        /// whose reply arrives in WndProc as CHECK_ORDER_STATUO_RT.
        /// </summary>
        public void poll_check_fun(object o)
        {
            //不要一获得二维码就查询, 因为微信, 支付宝都没有那么快返回, 否则会出现假查询请求
            Thread.Sleep(1000);
            var para_map = new Dictionary<string, string>();
            para_map.Add("tradeOrderId", inner_order_id);

            var m_info = new Msg_Info();
            var o_dic = (Dictionary<string, object>) o;
            m_info.Hwnd = (IntPtr) o_dic["handle"];
            m_info.MSG_FLAG = (int)MSG_FLAG.CHECK_ORDER_STATUO_RT;
            m_info.SHOW_LOADING = false;

            var ct = new Common_Thread();
            ct.M_info = m_info;
            ct.Para_map = para_map;
            ct.Url = "https://pay.example/api/memberPay/queryStatus";
            ct.SEND_URL();
        }


        /// <summary>
        /// Starts a worker that, after 10 seconds, sends TEST_MSG to this form so that WndProc
        /// fills in a sample code.
        /// </summary>
        public void test_Auto_fill_bar_code()
        {
            var thread_fun = new ParameterizedThreadStart(Auto_fill_thread_fun);
            var thread = new Thread(thread_fun);
            var thread_para = new Dictionary<string, object>();
            thread_para.Add("handle", Handle);
            thread.Start(thread_para);
        }

        public void Auto_fill_thread_fun(object o)
        {
            Thread.Sleep(10000);

            var o_dic = (Dictionary<string, object>) o;
            var m_info = new Msg_Info();
            m_info.Hwnd = (IntPtr) o_dic["handle"];
            m_info.MSG_FLAG = (int)MSG_FLAG.TEST_MSG;
            MSG_Form.Send_MSG(m_info);
        }

        /***
         * 进度条
         * **/

        public void draw_progress_bar(Graphics gra, int percent)
        {
            var pan_this_w = panel6.Width;
            Rectangle rt;
            rt = new Rectangle();
            rt.X = 0;
            rt.Y = 23;
            rt.Width = pan_this_w;
            rt.Height = 8;

            Color zoom_red = Color.FromArgb(255, 0, 211, 40);
            rt.Width = (int) ((percent*1.0/100)*pan_this_w); //外面就是double, 防止下溢

            Brush bs = new SolidBrush(zoom_red);
            gra.FillRectangle(bs, rt);
            bs.Dispose();
        }

        /// <summary>
        /// The wait label is shown on the first paint with a non-zero percent, and nothing shown
        /// here hides it again.
        /// </summary>
        private void panel6_Paint(object sender, PaintEventArgs e)
        {
            Graphics gra = e.Graphics;
            if (global_percent != 0)
            {
                wait_label.Visible = true;
                draw_progress_bar(gra, global_percent);
            }
        }

        /// <summary>
        /// Updates the main page, then this form's field and label, so the main page and the label
        /// show the same amount; the log line records whether the scan box still has focus, tagged
        /// ",0".
        /// </summary>
        public void for_outer_trigger_upd_real_pay_amount(string new_amount)
        {
            // A changed amount matters only before a scan: once has_scanned is set, the charge has
            // already sent real_pay_amount, and common_for_upd_pay_amount opens no amount dialog.
            main_page_form.out_upd_should_AND_real_amount(new_amount);
            real_pay_amount = new_amount;
            Common_Util.Common_Util.LOG(bar_code_edit.Focused + ",0");
            real_pay_label.Text = real_pay_amount;
            panel7_Click(panel7, null);
        }

        private void close_btn_panel_MouseEnter(object sender, EventArgs e)
        {
        }

        private void close_btn_panel_MouseLeave(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(close_btn_panel, false);
        }

        /// <summary>
        /// Here outer_ats is closed only when it is not null and not disposed; the WndProc paths
        /// check for null alone.
        /// </summary>
        private void close_btn_panel_Click(object sender, EventArgs e)
        {
            if (outer_ats != null && !outer_ats.IsDisposed)
            {
                outer_ats.Close();
            }
            Close();
        }

        /// <summary>
        /// Each activation returns focus to the hidden scan box and logs the result, tagged ",1".
        /// </summary>
        private void Barcode_pay_form_Activated(object sender, EventArgs e)
        {
            bar_code_edit.Focus();
            Common_Util.Common_Util.LOG(bar_code_edit.Focused + ",1");
        }

        private void panel7_Click(object sender, EventArgs e)
        {
        }


        private void close_btn_panel_MouseHover(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(close_btn_panel, true);
        }

        /// <summary>
        /// Releases the hotkey lock taken in Barcode_pay_form_Load.
        /// </summary>
        private void Barcode_pay_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            hotkey.HOT_KEY.HOTKEY_UNLOCK();
        }

        /// <summary>
        /// Disposes the designer's component container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. bar_code_edit is Multiline, so the scanner's Enter can end up in Text
        /// as a line end, which get_bar_code waits for; panel6 at y 298 inside pay_panel hosts the
        /// progress fill and the wait label.
        /// </summary>
        private void InitializeComponent()
        {
            this.pay_panel = new Panel();
            this.panel6 = new Panel();
            this.wait_label = new Label();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.upd_btn_panel = new Panel();
            this.label3 = new Label();
            this.real_pay_label = new Label();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.panel3 = new Panel();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.bar_code_edit = new TextBox();
            this.panel7 = new Panel();
            this.close_btn_panel = new Panel();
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
            this.pay_panel.BackColor = Color.Transparent;
            this.pay_panel.BackgroundImageLayout = ImageLayout.Stretch;
            this.pay_panel.Controls.Add(this.panel6);
            this.pay_panel.Controls.Add(this.panel4);
            this.pay_panel.Controls.Add(this.panel1);
            this.pay_panel.Font = new Font("Microsoft YaHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.pay_panel.Location = new Point(9, 26);
            this.pay_panel.Name = "pay_panel";
            this.pay_panel.Size = new Size(266, 368);
            this.pay_panel.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.wait_label);
            this.panel6.Location = new Point(0, 298);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(266, 67);
            this.panel6.TabIndex = 3;
            this.panel6.Paint += new PaintEventHandler(this.panel6_Paint);
            // 
            // wait_label
            // 
            this.wait_label.AutoSize = true;
            this.wait_label.ForeColor = Color.Red;
            this.wait_label.Location = new Point(67, 43);
            this.wait_label.Name = "wait_label";
            this.wait_label.Size = new Size(129, 20);
            this.wait_label.TabIndex = 0;
            this.wait_label.Text = "正在付款中请等待";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.real_pay_label);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(266, 45);
            this.panel4.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.upd_btn_panel);
            this.panel5.Location = new Point(174, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(92, 45);
            this.panel5.TabIndex = 2;
            // 
            // upd_btn_panel
            // 
            this.upd_btn_panel.BackgroundImage = Resources.red_btn_up;
            this.upd_btn_panel.BackgroundImageLayout = ImageLayout.Stretch;
            this.upd_btn_panel.Controls.Add(this.label3);
            this.upd_btn_panel.Location = new Point(1, 8);
            this.upd_btn_panel.Name = "upd_btn_panel";
            this.upd_btn_panel.Size = new Size(90, 30);
            this.upd_btn_panel.TabIndex = 0;
            this.upd_btn_panel.Click += new EventHandler(this.upd_btn_panel_Click);
            this.upd_btn_panel.MouseDown += new MouseEventHandler(this.upd_btn_panel_MouseDown);
            this.upd_btn_panel.MouseUp += new MouseEventHandler(this.upd_btn_panel_MouseUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft YaHei", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(15, 5);
            this.label3.Name = "label3";
            this.label3.Size = new Size(61, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "修改金额";
            this.label3.Click += new EventHandler(this.label3_Click);
            this.label3.MouseDown += new MouseEventHandler(this.upd_btn_panel_MouseDown);
            this.label3.MouseUp += new MouseEventHandler(this.upd_btn_panel_MouseUp);
            // 
            // real_pay_label
            // 
            this.real_pay_label.AutoSize = true;
            this.real_pay_label.Font = new Font("Microsoft YaHei", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (134)));
            this.real_pay_label.ForeColor = Color.Red;
            this.real_pay_label.Location = new Point(57, 12);
            this.real_pay_label.Name = "real_pay_label";
            this.real_pay_label.Size = new Size(59, 22);
            this.real_pay_label.TabIndex = 1;
            this.real_pay_label.Text = "label3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (134)));
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(0, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 22);
            this.label2.TabIndex = 0;
            this.label2.Text = "实付 :";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = Resources.c9_266_240_bor_bc;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new Point(0, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(266, 240);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(265, 40);
            this.panel3.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft YaHei", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (134)));
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(70, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(126, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "请出示付款码";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = Resources.member_consume_nsa_head;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Location = new Point(41, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(180, 180);
            this.panel2.TabIndex = 0;
            // 
            // bar_code_edit
            // 
            this.bar_code_edit.Location = new Point(22, 40);
            this.bar_code_edit.Multiline = true;
            this.bar_code_edit.Name = "bar_code_edit";
            this.bar_code_edit.Size = new Size(1, 21);
            this.bar_code_edit.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Location = new Point(233, 10);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(1, 1);
            this.panel7.TabIndex = 2;
            this.panel7.Click += new EventHandler(this.panel7_Click);
            // 
            // close_btn_panel
            // 
            this.close_btn_panel.BackColor = Color.Transparent;
            this.close_btn_panel.BackgroundImage = Resources.ui_close;
            this.close_btn_panel.BackgroundImageLayout = ImageLayout.Center;
            this.close_btn_panel.Location = new Point(0, 0);
            this.close_btn_panel.Name = "close_btn_panel";
            this.close_btn_panel.Size = new Size(20, 20);
            this.close_btn_panel.TabIndex = 1;
            this.close_btn_panel.Click += new EventHandler(this.close_btn_panel_Click);
            this.close_btn_panel.MouseEnter += new EventHandler(this.close_btn_panel_MouseEnter);
            this.close_btn_panel.MouseLeave += new EventHandler(this.close_btn_panel_MouseLeave);
            this.close_btn_panel.MouseHover += new EventHandler(this.close_btn_panel_MouseHover);
            // 
            // Barcode_pay_form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(294, 406);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.close_btn_panel);
            this.Controls.Add(this.bar_code_edit);
            this.Controls.Add(this.pay_panel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Barcode_pay_form";
            this.Text = "Barcode_pay_form";
            this.TopMost = true;
            this.Activated += new EventHandler(this.Barcode_pay_form_Activated);
            this.FormClosed += new FormClosedEventHandler(this.Barcode_pay_form_FormClosed);
            this.Load += new EventHandler(this.Barcode_pay_form_Load);
            this.Shown += new EventHandler(this.Barcode_pay_form_Shown);
            this.Paint += new PaintEventHandler(this.Barcode_pay_form_Paint);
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
    }
}
