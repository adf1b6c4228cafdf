/*
 * Shows a paged, filtered list of trade orders in a borderless WinForms form, and lets the user
 * open an order's detail, refund it, print it or sync its status. The filter and pager controls
 * feed load_trade_show_data and into_statistics_logic. These give Common_Thread a parameter map, a
 * URL and a Msg_Info holding this window's handle and a flag, and WndProc receives each reply
 * under that flag and routes it to show_trade_data, a dialog or a message box. Each list row is a
 * Panel of Labels added in a fixed order, and the row button handlers read the order id and
 * amounts back by child index, so the row layout and those handlers must change together. The
 * worker threads started here for polling, printing and closing the overlay are given the handle
 * in a dictionary, read on the UI thread, and none of them touches a control. control_soh, reached
 * through common_load_data, has to run once before any load, because it fills the index-to-code
 * dictionaries the loaders look up.
 */
#pragma warning disable 1591

namespace BraraVel.trade {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    using System.Drawing;
    using System.Drawing.Text;
    using System.ComponentModel;
    using System.Resources;
    using System.Security.Permissions;
    using System.Web.Script.Serialization;
    using System.Threading;
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// member_panel fills the form and holds the filters (panel4), the column headers, the
    /// scrolling row area show_data_view and the pager sep_page_panel. refund_panel, added in
    /// Member_form_Load, takes member_panel's place while a refund is open.
    /// </summary>
    public class Trade_data_form : System.Windows.Forms.Form {
        
        // 0  : 全部
        //  1 : 收款
        //  2 : 充值
        private System.Collections.Generic.List<string> trade_type_list;
        
        /// <summary>
        /// Owner passed on to the child forms created here, such as Member_consume_detail_form,
        /// Trade_order_refund_form and ALL_TRANS_FORM.
        /// </summary>
        public Main_form main_form;

        private System.Windows.Forms.Panel bl_panel;

        /// <summary>
        /// Handed to the embedded refund form as its cfd. Member_form_Load points its cmd at
        /// refund_back_show_data, which swaps the list back in.
        /// </summary>
        public Common_CF_Delegate refund_cfd;

        /// <summary>
        /// Display texts bound to order_statu_combo. A text's position in this list is the combo
        /// index used as the key of rec_e_order_statu_res_code.
        /// </summary>
        public System.Collections.Generic.List<string> statu_list;
        
        /// <summary>
        /// Maps an order_statu_combo index to the status code sent to the server, for example index
        /// 3 to 2 and index 4 to -1. Index 0 maps to -113, which the loaders treat as no status
        /// filter.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, int> rec_e_order_statu_res_code;
        
        /// <summary>
        /// Maps a status code, not a combo index, to its text. into_statistics_logic uses it to
        /// label the chosen filter in the statistics dialog.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, string> rec_e_statu_res_text;
        
        /// <summary>
        /// Maps a tarde_type_combo index to a trade type code. Index 0 gives -113, and with that
        /// code the tradeType parameter is left out.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, int> rec_e_type_res_code;
        
        /// <summary>
        /// Maps a trade type code to its text. Only into_statistics_logic reads it, to label the
        /// filter.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> rec_e_type_res_text;
        
        /// <summary>
        /// Maps a row index to the Trade_info shown in that row. show_trb_data clears and refills
        /// it on every list reply, with keys running from 0 in row order.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, BraraVel.entity.Trade_info> rec_e_line_data;
        
        /// <summary>
        /// Overlay created on first use by prev_send_set_shelder and hidden when CLOSE_SHELDER_FLAG
        /// arrives.
        /// </summary>
        private System.Windows.Forms.Panel shelder_panel;
        
        /// <summary>
        /// Time range dialog, kept while it is undisposed so that reopening reuses it. It is built
        /// around stb, the same object the loaders read the time bounds from.
        /// </summary>
        private SE_TIME_FORM STF;
        
        /// <summary>
        /// Filter summary for the statistics dialog. into_statistics_logic replaces it on each
        /// request, and WndProc adds the totals to it.
        /// </summary>
        private BraraVel.entity.Trade_statistics_form_use_bean TSFUB;

        /// <summary>
        /// Order id being synced. Being static, it is shared by all instances, and each poll reads
        /// its current value when it sends, so starting another sync redirects polls that are still
        /// running.
        /// </summary>
        public static string global_asyn_order_id;
        
        /// <summary>
        /// Loading window shown while a sync runs. WndProc closes it on every outcome that does not
        /// poll again.
        /// </summary>
        private SYN_ORDER_LOADING_FORM sylf;
        
        /// <summary>
        /// Created with main_form, shown at the start of each sync and handed to sylf as outer_ats.
        /// It is reused while undisposed.
        /// </summary>
        private BraraVel.e_pay_form.ALL_TRANS_FORM sylf_ats;
        
        /// <summary>
        /// Refund form embedded in refund_panel. Member_form_Load creates it, and
        /// trade_refund_ope_res_fun recreates it if it has been disposed.
        /// </summary>
        private Trade_order_refund_form ttorf;
        
        /// <summary>
        /// Maps a status code to the text in a row's status column. A status missing from this
        /// table, such as 3, gets no status label in its row.
        /// </summary>
        public static Dictionary<int, string> order_stutu_dic = new Dictionary<int, string>{{0, "生成"}, {1, "处理中"}, {2, "成功"}, {-1, "失败"}, { 4,"部分退款" },
            { 5,"全额退款" }};
        /// <summary>
        /// Container for the refund form. It stays hidden until a refund button is clicked, then
        /// fills the form while member_panel is hidden.
        /// </summary>
        private System.Windows.Forms.Panel refund_panel=new System.Windows.Forms.Panel();
        
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.Panel member_panel;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Panel show_data_view;
        
        private System.Windows.Forms.Panel sep_page_panel;
        
        private System.Windows.Forms.Panel panel3;

        private System.Windows.Forms.Panel frist_panel;

        private System.Windows.Forms.Panel panel5;

        private System.Windows.Forms.Panel prev_panel;

        private System.Windows.Forms.Panel panel9;

        private System.Windows.Forms.Panel last_panel;

        private System.Windows.Forms.Panel panel7;

        private System.Windows.Forms.Panel next_panel;
        
        private System.Windows.Forms.Label label2;
        
        private System.Windows.Forms.TextBox cur_page_edit;
        
        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.TextBox page_size_edit;
        
        private System.Windows.Forms.Label sum_page_show_label;
        
        private System.Windows.Forms.Label sum_page_hide_label;
        
        private System.Windows.Forms.Panel panel4;
        
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.ComboBox tarde_type_combo;
        
        private System.Windows.Forms.Label label4;
        
        private System.Windows.Forms.Label label6;
        
        private System.Windows.Forms.Label label7;
        
        private System.Windows.Forms.ComboBox order_statu_combo;
        
        private System.Windows.Forms.TextBox trade_order_id_edit;
        
        private System.Windows.Forms.Panel yes_btn_panel;
        
        private System.Windows.Forms.Label yes_btn_label;
        
        private System.Windows.Forms.ComboBox time_type_combo;
        
        /// <summary>
        /// Maps a time_type_combo index to a time mode: index 0 to 1 (no range) and index 1 to 2
        /// (ask for a range). Entries are added with Add, so init_time_type can run only once per
        /// instance; a second call throws on the duplicate key.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, int> rec_time_ind_type_dic = new System.Collections.Generic.Dictionary<int, int>();

        /// <summary>
        /// Font given to every row panel. It is created once and shared by all rows.
        /// </summary>
        private System.Drawing.Font show_view_font = new Font("Microsoft YaHei", 9);
        
        /// <summary>
        /// Page size used by the last request. show_trade_data divides the reply's total count by
        /// it to get the page count.
        /// </summary>
        public long def_page_size = CONST_MAP.e_data_line_size;
        
        /// <summary>
        /// Page number of the last request, written back into cur_page_edit when the reply is
        /// shown.
        /// </summary>
        public long def_cur_page = 1;

        private System.Windows.Forms.Panel statistics_panel;

        private System.Windows.Forms.Label label5;
        
        private System.Windows.Forms.Panel show_header_panel;
        
        private System.Windows.Forms.Label order_id_header;
        
        private System.Windows.Forms.Label order_amount_header;
        
        private System.Windows.Forms.Label trade_type_header;
        
        private System.Windows.Forms.Label order_statu_header;
        
        private System.Windows.Forms.Label trade_time_header;
        
        private System.Windows.Forms.Label ope_header;
        
        /// <summary>
        /// Top offset of every label inside a row. It matches the Y of the header labels (8), so
        /// the row texts line up with the column titles.
        /// </summary>
        private int show_view_pt = 8;

        private bool first_in = true;

        /// <summary>
        /// Time range shared with SE_TIME_FORM. An empty start or end time means that bound is not
        /// sent.
        /// </summary>
        private BraraVel.entity.SE_Time_bean stb = new BraraVel.entity.SE_Time_bean();

        public Trade_data_form(Main_form main_form) {
            this.main_form = main_form;
            InitializeComponent();
        }
        
        /// <summary>
        /// Adds one extended window style flag to the creation parameters. The getter is read
        /// whenever the window handle is created, so every handle this form gets carries the flag.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams {
            get {
                System.Windows.Forms.CreateParams tmp_cp = base.CreateParams;
                tmp_cp.ExStyle |= 33554432;
                return tmp_cp;
            }
        }
        
        /// <summary>
        /// Handles the replies to requests started in this form. Each reply carries a MSG_Lparam
        /// that GetLParam marshals from the message's LParam. An rt_code of 0 means a JSON body
        /// arrived, which is parsed into a result bean whose code 0 means success. Handled flags
        /// never reach base.WndProc; only other messages do.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m) {
            MSG_Lparam tmp_mlp;
            BraraVel.entity.Trade_rt_bean tmp_trb;
            MSG_Lparam tmp_mlp2;
            BraraVel.entity.Trade_statistis_rt_bean tmp_tsrb;
            Trade_statistic_form form_tmp;
            MSG_Lparam tmp_mlp3;
            BraraVel.entity.Trade_detail_rt_bean tmp_tdr;
            Member_consume_detail_form form_tmp2;
            MSG_Lparam tmp_mlp4;
            BraraVel.entity.Syn_order_rt_bean tmp_sorb;
            MSG_Lparam tmp_mlp6;
            BraraVel.entity.Common_rt_bean tmp_crb;
            int tmp_msg = m.Msg;
            // The flags and their senders: TRADE_LIST_FLAG is the list from load_trade_show_data,
            // TRADE_DATA_STATISTICS_FLAG the totals from into_statistics_logic,
            // TRADER_ORDER_DETAIL_FLAG the detail from trade_detail_ope_res_fun,
            // ASYN_TRADE_STATU_FLAG the sync from syn_order_statu, CLOUD_PRINT_FLAG the print from
            // order_print_thread_fun, and CLOSE_SHELDER_FLAG comes from close_shelder_res_fun.
            if ((tmp_msg == CONST_MAP.TRADE_LIST_FLAG)) {
                // 请求列表
                tmp_mlp = ((MSG_Lparam)(m.GetLParam(typeof(MSG_Lparam))));
                tmp_trb = new BraraVel.entity.Trade_rt_bean();
                // When rt_code is not 0, nothing happens here: no message is shown and the rows on
                // screen stay as they were.
                if ((tmp_mlp.rt_code == 0)) {
                    // The raw reply text is logged before it is parsed.
                    BraraVel.Common_Util.Common_Util.LOG(tmp_mlp.rt_json);
                    BraraVel.Common_Util.Common_Util.PARSE_JSON_OBJ(tmp_mlp.rt_json, tmp_trb);
                    if ((tmp_trb.code == 0)) {
                        // 填充数据到页面
                        if (((tmp_trb.data == null) 
                                    || (tmp_trb.data.Length == 0)))
                        {
                            // A missing or empty data array is replaced by an empty one with count
                            // 0. show_trb_data then still runs and clears the old rows, and the
                            // pager shows 0 pages.
                            tmp_trb.data = new BraraVel.entity.Trade_info[0];
                            tmp_trb.count = 0;
                        }
                        show_trade_data(tmp_trb);
                    }
                    else {
                        // 显示错误信息
                        BraraVel.Common_Util.Common_Util.SHOW_MSG(tmp_trb.msg);
                    }
                }
            }
            else if ((tmp_msg == CONST_MAP.TRADE_DATA_STATISTICS_FLAG)) {
                // 统计
                tmp_mlp2 = ((MSG_Lparam)(m.GetLParam(typeof(MSG_Lparam))));
                tmp_tsrb = new BraraVel.entity.Trade_statistis_rt_bean();
                if ((tmp_mlp2.rt_code == 0)) {
                    BraraVel.Common_Util.Common_Util.PARSE_JSON_OBJ(tmp_mlp2.rt_json, tmp_tsrb);
                    if ((tmp_tsrb.code == 0)) {
                        // The totals from the reply go into the TSFUB built for this request. Its
                        // filter texts were already set when the request was sent.
                        TSFUB.trade_total_amount = tmp_tsrb.data.allTotalAmount;
                        TSFUB.trade_total_count = tmp_tsrb.data.allTotalCount;
                        // 显示统计信息
                        form_tmp = new Trade_statistic_form();
                        form_tmp.TSFUB = TSFUB;
                        form_tmp.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                        // ShowDialog blocks this handler until the statistics window closes.
                        form_tmp.ShowDialog();
                    }
                    else {
                        // 显示错误信息
                        BraraVel.Common_Util.Common_Util.SHOW_MSG(tmp_tsrb.msg);
                    }
                }
            }
            else if ((tmp_msg == CONST_MAP.TRADER_ORDER_DETAIL_FLAG)) {
                // 交易详情
                tmp_mlp3 = ((MSG_Lparam)(m.GetLParam(typeof(MSG_Lparam))));
                tmp_tdr = new BraraVel.entity.Trade_detail_rt_bean();
                if ((tmp_mlp3.rt_code == 0)) {
                    BraraVel.Common_Util.Common_Util.PARSE_JSON_OBJ(tmp_mlp3.rt_json, tmp_tdr);
                    if ((tmp_tdr.code == 0)) {
                        // 显示详情
                        form_tmp2 = new Member_consume_detail_form(main_form);
                        // The detail form gets the parsed Trade_info as it is and opens modally,
                        // centred on the screen.
                        form_tmp2.trade_info = tmp_tdr.data;
                        form_tmp2.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        form_tmp2.ShowDialog();
                    }
                    else {
                        // 显示错误信息
                        BraraVel.Common_Util.Common_Util.SHOW_MSG(tmp_tdr.msg);
                    }
                }
            }
            else if ((tmp_msg == CONST_MAP.CLOSE_SHELDER_FLAG)) {
                // Hides the overlay made by prev_send_set_shelder. close_shelder_res_fun sends
                // this flag after its delay.
                shelder_panel.Visible = false;
            }
            else if ((tmp_msg == CONST_MAP.ASYN_TRADE_STATU_FLAG)) {
                // 同步订单接口
                tmp_mlp4 = ((MSG_Lparam)(m.GetLParam(typeof(MSG_Lparam))));
                // A sync reply picks the next step. channelOrderStatus 2 ends with a success
                // message and a reload of the current page; 1 schedules another query through
                // poll_asyn_fun; anything else closes sylf and shows the server's msg.
                if ((tmp_mlp4.rt_code == 0)) {
                    tmp_sorb = new BraraVel.entity.Syn_order_rt_bean();
                    BraraVel.Common_Util.Common_Util.PARSE_JSON_OBJ(tmp_mlp4.rt_json, tmp_sorb);
                    if ((tmp_sorb.code == 0)) {
                        if ((tmp_sorb.data != null))
                        {
                            // Status 2 closes sylf, reports success and reloads the current page,
                            // so the row shows its new status and buttons.
                            if ((tmp_sorb.data.channelOrderStatus == 2)) {
                                // 成功的状态
                                if (((sylf != null) 
                                            && (sylf.IsDisposed == false))) {
                                    sylf.Close();
                                }
                                Common_Util.Common_Util.SHOW_MSG("支付完毕");
                                // 刷新当前页数据
                                refresh_cur_page_data();
                            }
                            else if ((tmp_sorb.data.channelOrderStatus == 1)) {
                                // Still processing: one more query is sent a second later, and the
                                // loading window stays open. Polling goes on for as long as
                                // replies return status 1.
                                poll_asyn_fun();
                            }
                            else {
                                if (((sylf != null) 
                                            && (sylf.IsDisposed == false))) {
                                    sylf.Close();
                                }
                                BraraVel.Common_Util.Common_Util.SHOW_MSG(tmp_sorb.msg);
                            }
                        }
                        else {
                            if (((sylf != null) 
                                        && (sylf.IsDisposed == false))) {
                                sylf.Close();
                            }
                            BraraVel.Common_Util.Common_Util.SHOW_MSG(tmp_sorb.msg);
                        }
                    }
                    else {
                        // With a non-zero code, 12058 and 10003 end the sync at once with the
                        // server's msg, without looking at data. Any other code still polls if
                        // data carries status 1.
                        if ((tmp_sorb.code == 12058))
                        {
                            if (((sylf != null) 
                                        && (sylf.IsDisposed == false))) {
                                sylf.Close();
                            }
                            BraraVel.Common_Util.Common_Util.SHOW_MSG(tmp_sorb.msg);
                        }
                        else if ((tmp_sorb.code == 10003))
                        {
                            if (((sylf != null) 
                                        && (sylf.IsDisposed == false))) {
                                sylf.Close();
                            }
                            BraraVel.Common_Util.Common_Util.SHOW_MSG(tmp_sorb.msg);
                        }
                        else
                        {
                            if ((tmp_sorb.data != null))
                            {
                                if ((tmp_sorb.data.channelOrderStatus == 1))
                                {
                                    poll_asyn_fun();
                                }
                                else
                                {
                                    if (((sylf != null) 
                                                && (sylf.IsDisposed == false))) {
                                        sylf.Close();
                                    }
                                    BraraVel.Common_Util.Common_Util.SHOW_MSG(tmp_sorb.msg);
                                }
                            }
                            else
                            {
                                if (((sylf != null) 
                                            && (sylf.IsDisposed == false))) {
                                    sylf.Close();
                                }
                                BraraVel.Common_Util.Common_Util.SHOW_MSG(tmp_sorb.msg);
                            }
                        }
                    }
                }
                else {
                    // When the call itself failed (rt_code not 0), sylf is closed and no message
                    // is shown.
                    if (((sylf != null) 
                                && (sylf.IsDisposed == false))) {
                        sylf.Close();
                    }
                }
            }
            else if ((tmp_msg == CONST_MAP.CLOUD_PRINT_FLAG))
            {
                // Print reply: code 0 shows a fixed success text, a non-zero code shows the
                // server's msg, and a failed call (rt_code not 0) shows nothing.
                tmp_mlp6 = ((MSG_Lparam)(m.GetLParam(typeof(MSG_Lparam))));
                if ((tmp_mlp6.rt_code == 0))
                {
                    tmp_crb = new BraraVel.entity.Common_rt_bean();
                    Common_Util.Common_Util.PARSE_JSON_OBJ(tmp_mlp6.rt_json, tmp_crb);
                    if ((tmp_crb.code == 0))
                    {
                        Common_Util.Common_Util.SHOW_MSG("打印成功");
                    }
                    else {
                        // 显示错误信息
                        BraraVel.Common_Util.Common_Util.SHOW_MSG(tmp_crb.msg);
                    }
                }
            }
            else {
                base.WndProc(ref m);
            }
        }
        
        /// <summary>
        /// Public entry for reloading. It keeps the page number currently in cur_page_edit, clamped
        /// to the last known page count.
        /// </summary>
        public void for_refresh_page_data_trigger_fun() {
            refresh_cur_page_data();
        }
        
        /// <summary>
        /// Sets up the controls, then requests the page in cur_page_edit, which init_sep_area has
        /// just set to 1. control_soh shifts labels by a relative amount and fills
        /// rec_time_ind_type_dic with Add, so this must run only once per form.
        /// </summary>
        public void common_load_data() {
            // 初始化界面上的数据
            control_soh();
            // 先加载第1页的数据
            common_load_trade_show_data(0);
        }
        
        /// <summary>
        /// Hides the page size box and its label, then moves label3 and sum_page_show_label left by
        /// the gap between label3 and label2 so no hole is left. With the designer positions 274
        /// and 184 the shift is 90, which puts label3 at 184 and sum_page_show_label at 204 (294
        /// minus 90). A second call would shift them again.
        /// </summary>
        public void control_soh() {
            // 默认隐藏每页大小显示框
            label2.Visible = false;
            page_size_edit.Visible = false;
            int tmp_left_off;
            System.Drawing.Point tmp_pt = label3.Location;
            tmp_left_off = (tmp_pt.X - label2.Location.X);
            label3.Left = (label3.Left - tmp_left_off);
            sum_page_show_label.Left = (sum_page_show_label.Left - tmp_left_off);
            // 初始化数据
            init_trade_statu();
            init_trade_type();
            init_time_type();
            control_grid_view_e_statu();
            init_sep_area();
        }
        
        /// <summary>
        /// Same as for_refresh_page_data_trigger_fun. WndProc calls it after a successful sync.
        /// </summary>
        public void refresh_cur_page_data() {
            common_load_trade_show_data(0);
        }
        
        /// <summary>
        /// Runs through refund_cfd.cmd. It shows the list again and hides the refund panel, without
        /// reloading any rows.
        /// </summary>
        public void refund_back_show_data() {
            member_panel.Visible = true;
            refund_panel.Visible = false;
        }
        
        /// <summary>
        /// Load handler. It wires the refund callback, fixes the combos to DropDownList so no free
        /// text can be typed, and embeds the refund form.
        /// </summary>
        private void Member_form_Load(object sender, System.EventArgs e) {
            refund_cfd = new Common_CF_Delegate(this);
            refund_cfd.cmd = new Common_CF_Delegate.Common_CF_delegate(refund_back_show_data);
            page_size_edit.Text = CONST_MAP.e_data_line_size.ToString();
            // 自动增加滚动条
            show_data_view.AutoScroll = true;
            // 操作位置微调
            ope_header.Location = new System.Drawing.Point(ope_header.Location.X + 40, ope_header.Location.Y);

            order_statu_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            tarde_type_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            time_type_combo.DropDownStyle = ComboBoxStyle.DropDownList;

            page_size_edit.Text = CONST_MAP.e_data_line_size.ToString();
            refund_panel.Visible = false;
            refund_panel.Dock = DockStyle.Fill;
            // The refund form is created here once. A Form must have TopLevel set to false before
            // WinForms lets it be added as a child control.
            if ((ttorf == null) 
                        || (ttorf.IsDisposed == true))
            {
                ttorf = new Trade_order_refund_form(main_form);
                ttorf.TopLevel = false;
                ttorf.cfd = refund_cfd;
                ttorf.Dock = DockStyle.Fill;
                refund_panel.Controls.Add(ttorf);
            }
            // refund_panel is docked Fill beside member_panel, and the refund and back handlers
            // keep only one of the two visible.
            this.Controls.Add(refund_panel);
        }

        /// <summary>
        /// Binds the time mode combo. The dictionary is filled before DataSource is set, because
        /// the combo's SelectedIndexChanged handler looks the index up in it.
        /// </summary>
        public void init_time_type() {
            List<string> plist = new List<string>();
            plist.Add("全部");
            rec_time_ind_type_dic.Add(0, 1);
            plist.Add("时间段");
            rec_time_ind_type_dic.Add(1, 2);
            time_type_combo.DataSource = plist;
        }
        
        /// <summary>
        /// Fills the status combo and both status dictionaries in step, so combo index i maps to
        /// the i-th code: 0 to -113, 1 to 0, 2 to 1, 3 to 2 and 4 to -1. New dictionaries are
        /// created on each call, so repeated calls do not clash on keys.
        /// </summary>
        public void init_trade_statu() {
            // 0  : 生成
            // 1  : 处理中
            // 2  : 成功
            // -1 : 失败
            rec_e_order_statu_res_code = new Dictionary<int, int>();
            rec_e_statu_res_text = new Dictionary<int, string>();
            statu_list = new System.Collections.Generic.List<string>();
            statu_list.Add("全部");
            // -113 stands for no filter. load_trade_show_data and into_statistics_logic compare
            // the code's text with "-113" to decide whether to leave the parameter out.
            rec_e_order_statu_res_code.Add(0, -113);
            rec_e_statu_res_text.Add(-113, "全部");
            statu_list.Add("生成");
            rec_e_order_statu_res_code.Add(1, 0);
            rec_e_statu_res_text.Add(0, "生成");
            statu_list.Add("处理中");
            rec_e_order_statu_res_code.Add(2, 1);
            rec_e_statu_res_text.Add(1,"处理中");
            statu_list.Add("成功");
            rec_e_order_statu_res_code.Add(3, 2);
            rec_e_statu_res_text.Add(2, "成功");
            statu_list.Add("失败");
            rec_e_order_statu_res_code.Add(4, -1);
            rec_e_statu_res_text.Add(-1, "失败");
            // DataSource is set last, once every index the combo can report already has a key.
            order_statu_combo.DataSource = statu_list;
        }
        
        /// <summary>
        /// Same scheme as init_trade_statu, for trade types: index 0 to -113, 1 to 1 and 2 to 2.
        /// </summary>
        public void init_trade_type() {
            // 0  : 全部
            //  1 : 收款
            //  2 : 充值
            trade_type_list = new System.Collections.Generic.List<string>();
            rec_e_type_res_text = new Dictionary<int, string>();
            rec_e_type_res_code = new Dictionary<int, int>();
            trade_type_list.Add("全部");
            rec_e_type_res_code.Add(0, -113);
            rec_e_type_res_text.Add(-113,"全部");
            trade_type_list.Add("收款");
            rec_e_type_res_code.Add(1, 1);
            rec_e_type_res_text.Add(1, "收款");
            trade_type_list.Add("充值");
            rec_e_type_res_code.Add(2, 2);
            rec_e_type_res_text.Add(2, "充值");
            tarde_type_combo.DataSource = trade_type_list;
        }
        
        public void init_grid_view() {
        }
        
        public void control_grid_view_e_statu() {
        }
        
        /// <summary>
        /// Puts the pager at page 1 of 1 with def_page_size. common_load_trade_show_data then reads
        /// these values back from the text boxes.
        /// </summary>
        public void init_sep_area() {
            cur_page_edit.Text = "1";
            page_size_edit.Text = def_page_size.ToString();
            sum_page_hide_label.Text = "1";
            sum_page_show_label.Text = "1";
        }
        
        // 页面上1,2,3,4 按钮响应
        // 1 第1页
        // 2 前一页
        // 3 后一页
        // 4 最后一页
        public void common_load_trade_show_data(
                    int type) {
            // The page values come from the text boxes. Any of them that fails check_int keeps its
            // default: page 1, 1 page in total, and def_page_size.
            string cp_text = cur_page_edit.Text.ToString().Trim();
            long cur_page = 1;
            long sum_page = 1;
            long page_size = def_page_size;
            string sp_text = sum_page_hide_label.Text.ToString().Trim();
            string page_text = page_size_edit.Text.ToString().Trim();
            if (BraraVel.Common_Util.Common_Util.check_int(cp_text))
            {
                // 当前页码
                cur_page = long.Parse(cp_text);
            }
            if (BraraVel.Common_Util.Common_Util.check_int(sp_text))
            {
                // 总页数
                sum_page = long.Parse(sp_text);
            }
            if (BraraVel.Common_Util.Common_Util.check_int(page_text))
            {
                // 每页数据量
                page_size = long.Parse(page_text);
            }
            // type 0 keeps the page typed in the box; 1 to 4 move to the first, previous, next or
            // last page.
            if ((type != 0))
            {
                if ((type == 1)) {
                    // 第1页
                    cur_page = 1;
                }
                else if ((type == 2)) {
                    // 前一页
                    cur_page = (cur_page - 1);
                }
                else if ((type == 3)) {
                    // 后一页
                    cur_page = (cur_page + 1);
                }
                else if ((type == 4)) {
                    // 最后一页
                    cur_page = sum_page;
                }
            }
            // Clamps the page to 1..sum_page. Next on page 3 of 3 gives 4, which is cut back to 3.
            // With 0 pages (an empty result) the first check sets 0 and the second raises it to 1.
            if ((cur_page >= sum_page))
            {
                cur_page = sum_page;
            }
            if ((cur_page < 1))
            {
                cur_page = 1;
            }
            // The values used are stored so show_trade_data can compute the page count and rewrite
            // the boxes when the reply arrives.
            def_page_size = page_size;
            def_cur_page = cur_page;
            load_trade_show_data(cur_page, page_size);
        }

        public void load_trade_show_data(
                    long page, long page_size) {
            // Each filter is added only when set: time bounds from stb when non-empty, tradeType
            // and status unless their code is -113, and tradeOrderId when the box is not empty.
            // page and limit are always sent. For example, type "all", status index 3, page 2 and
            // size 20 send status=2, page=2 and limit=20.
            System.Collections.Generic.Dictionary<string, string> prarm_in_map = new System.Collections.Generic.Dictionary<string, string>();
            
            // The combo's SelectedIndex is the key. The lookup throws if it is not one of the keys
            // added by the init methods, for example -1.
            int tmp_int_sres_type = rec_e_type_res_code[tarde_type_combo.SelectedIndex];
            string res_type = tmp_int_sres_type.ToString();
            string start_time = "";
            string end_time = "";
            string order_id = trade_order_id_edit.Text.ToString().Trim();
            string order_statu = rec_e_order_statu_res_code[order_statu_combo.SelectedIndex].ToString();
            if ((BraraVel.Common_Util.Common_Util.CHECK_EMPTY(stb.start_time) == false))
            {
                start_time = stb.start_time;
                prarm_in_map.Add("createTimeStart", start_time);
            }
            if ((res_type != "-113"))
            {
                prarm_in_map.Add("tradeType", res_type);
            }
            if ((BraraVel.Common_Util.Common_Util.CHECK_EMPTY(stb.end_time) == false))
            {
                end_time = stb.end_time;
                prarm_in_map.Add("createTimeEnd", end_time);
            }
            if ((BraraVel.Common_Util.Common_Util.CHECK_EMPTY(order_id) == false))
            {
                prarm_in_map.Add("tradeOrderId", order_id);
            }
            if ((order_statu != "-113"))
            {
                prarm_in_map.Add("status", order_statu);
            }
            prarm_in_map.Add("page", page.ToString());
            prarm_in_map.Add("limit", page_size.ToString());

            Msg_Info tmp_minfo = new Msg_Info();
            // The handle is read here on the UI thread and tells the reply which window to reach.
            tmp_minfo.Hwnd = this.Handle;
            // List requests show no loading indicator.
            tmp_minfo.SHOW_LOADING = false;
            tmp_minfo.MSG_FLAG = CONST_MAP.TRADE_LIST_FLAG;
            
            BraraVel.Common_Util.Common_Thread tmp_it = new BraraVel.Common_Util.Common_Thread();
            tmp_it.Para_map = prarm_in_map;
            tmp_it.M_info = tmp_minfo;
            tmp_it.Url = "https://www.paygateway.example/api/trade_order/list";
            bool is_set_shelder = false;
            if (is_set_shelder)
            {
                prev_send_set_shelder();
            }
            tmp_it.SEND_URL();
        }
        
        /// <summary>
        /// Computes the page count from a member result the same way show_trade_data does, falling
        /// back to a page size of 30, then passes the rows to show_member_on_view.
        /// </summary>
        public void show_data(BraraVel.entity.Member_rt_bean mrb) {
            if ((def_page_size <= 0))
            {
                def_page_size = 30;
            }
            long page = (mrb.count / def_page_size);
            if (((mrb.count % def_page_size) > 0))
            {
                page = (page + 1);
            }
            sum_page_hide_label.Text = page.ToString();
            sum_page_show_label.Text = (page.ToString() + " 页");
            cur_page_edit.Text = def_cur_page.ToString();
            page_size_edit.Text = def_page_size.ToString();

            show_member_on_view(mrb.data);
        }
        
        public void show_member_on_view(BraraVel.entity.Member_info_bean[] mib_arr) {
        }
        
        /// <summary>
        /// Each pager arrow sits inside a 25x25 border panel (panel3, panel5, panel7 or panel9), so
        /// the pressed look comes from swapping the parent's background image.
        /// </summary>
        public void common_click_eff_fun(System.Windows.Forms.Panel p, bool is_down) {
            if (is_down) {
                p.Parent.BackgroundImage = global::BraraVel.Properties.Resources.sep_btn_border_down;
            }
            else {
                p.Parent.BackgroundImage = global::BraraVel.Properties.Resources.sep_btn_bormal_border;
            }
        }
        
        /// <summary>
        /// Shared MouseDown handler for all four pager arrows; sender is the arrow that was
        /// pressed.
        /// </summary>
        private void frist_panel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            System.Windows.Forms.Panel tmp_panel = ((System.Windows.Forms.Panel)(sender));
            common_click_eff_fun(tmp_panel, true);
        }
        
        private void frist_panel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            System.Windows.Forms.Panel tmp_panel = ((System.Windows.Forms.Panel)(sender));
            common_click_eff_fun(tmp_panel, false);
        }
        
        /// <summary>
        /// The first, previous, next and last arrows pass 1 to 4 to common_load_trade_show_data.
        /// </summary>
        private void frist_panel_Click(object sender, System.EventArgs e) {
            common_load_trade_show_data(1);
        }
        
        private void prev_panel_Click(object sender, System.EventArgs e) {
            common_load_trade_show_data(2);
        }
        
        private void next_panel_Click(object sender, System.EventArgs e) {
            common_load_trade_show_data(3);
        }
        
        private void last_panel_Click(object sender, System.EventArgs e) {
            common_load_trade_show_data(4);
        }
        
        private void panel6_Click(object sender, System.EventArgs e) {
            common_load_trade_show_data(1);
        }
        
        public void common_upd_btn_eff_fun(System.Windows.Forms.Panel p, bool is_down) {
            if (is_down) {
                p.BackgroundImage = global::BraraVel.Properties.Resources.upd_btn_down;
            }
            else {
                p.BackgroundImage = global::BraraVel.Properties.Resources.upd_btn_up;
            }
        }
        
        private void upd_member_panel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
        }
        
        private void upd_member_panel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
        }
        
        private void upd_btn_pane_click(object sender, System.EventArgs e) {
        }
        
        private void new_member_btn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
        }
        
        private void new_member_btn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
        }
        
        private void member_base_detail_panel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
        }
        
        private void member_base_detail_panel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
        }
        
        private void member_detail_panel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
        }
        
        private void member_detail_panel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
        }
        
        public void pre_to_base_detail() {
        }
        
        private void base_detail_panel_click(object sender, System.EventArgs e) {
            pre_to_base_detail();
        }
        
        public void pre_to_detail() {
        }
        
        private void detail_panel_click(object sender, System.EventArgs e) {
            pre_to_detail();
        }
        
        /// <summary>
        /// Pressed look for the search button. yes_btn_label forwards the same mouse and click
        /// events, so pressing on the text behaves the same.
        /// </summary>
        private void yes_btn_panel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            BraraVel.Common_Util.Common_Util.common_ui_btn_down(yes_btn_panel, true);
        }
        
        private void yes_btn_panel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            BraraVel.Common_Util.Common_Util.common_ui_btn_down(yes_btn_panel, false);
        }
        
        /// <summary>
        /// A search always restarts at page 1 with the current filters.
        /// </summary>
        private void yes_btn_panel_Click(object sender, System.EventArgs e) {
            common_load_trade_show_data(1);
        }
        
        /// <summary>
        /// Updates the pager from the reply, then draws the rows. The page count is count divided
        /// by page size, rounded up: count 45 with size 20 gives 2 remainder 5, so 3 pages, and
        /// count 0 gives 0 pages. A page size of 0 or less falls back to
        /// CONST_MAP.e_data_line_size, so the division cannot fail.
        /// </summary>
        public void show_trade_data(BraraVel.entity.Trade_rt_bean trb) {
            if ((def_page_size <= 0))
            {
                def_page_size = CONST_MAP.e_data_line_size;
            }
            long page = (trb.count / def_page_size);
            if (((trb.count % def_page_size) > 0))
            {
                page = (page + 1);
            }
            // The hidden label keeps the bare number for common_load_trade_show_data to parse; the
            // shown label adds the unit.
            sum_page_hide_label.Text = page.ToString();
            sum_page_show_label.Text = (page.ToString() + " 页");
            cur_page_edit.Text = def_cur_page.ToString();
            page_size_edit.Text = def_page_size.ToString();
            show_trb_data(trb);
        }
        
        /// <summary>
        /// Covers show_data_view with an opaque panel of the same size and place. It is created
        /// once and reused, and CLOSE_SHELDER_FLAG hides it.
        /// </summary>
        private void prev_send_set_shelder() {
            if (((shelder_panel == null) 
                        || (shelder_panel.IsDisposed == true)))
            {
                shelder_panel = new System.Windows.Forms.Panel();
                // The overlay is added to member_panel, not to show_data_view, so it lies over the
                // list as a sibling instead of scrolling with the rows.
                member_panel.Controls.Add(shelder_panel);
            }
            shelder_panel.BackColor = System.Drawing.Color.FromArgb(255, 240, 240, 240);
            shelder_panel.Width = show_data_view.Width;
            shelder_panel.Height = show_data_view.Height;
            shelder_panel.Location = show_data_view.Location;
            shelder_panel.Visible = true;
            // Z-order index 1 puts the overlay above show_data_view, which comes later in
            // member_panel's collection.
            member_panel.Controls.SetChildIndex(shelder_panel, 1);
        }
        
        /// <summary>
        /// Removes every row from show_data_view, walking from the end so each removal leaves the
        /// remaining indices valid.
        /// </summary>
        public void clear_has_in_data() {
            int count = show_data_view.Controls.Count;
            for (int i = (count - 1); (i >= 0); i = (i - 1)) {
                System.Windows.Forms.Control tmp_c = show_data_view.Controls[i];
                show_data_view.Controls.Remove(tmp_c);
            }
        }
        
        /// <summary>
        /// Rebuilds the rows from a list reply. All new rows are built first and added in one
        /// AddRange, and only then are the old ones removed.
        /// </summary>
        public void show_trb_data(BraraVel.entity.Trade_rt_bean trb) {
            bool is_extra_img = false;

            bool is_open_shelder = false;

            BraraVel.shelder.shelder_form tmp_sf = null;

            if (is_open_shelder)
            {
                System.Drawing.Rectangle tmp_rect = this.show_data_view.ClientRectangle;
                System.Drawing.Rectangle tmp_real_rect = this.RectangleToScreen(tmp_rect);

                tmp_real_rect.Width = (this.show_header_panel.Width - 2);
                int tmp_gh = this.RectangleToScreen(main_form.DisplayRectangle).Y;
                tmp_real_rect.Y = (tmp_gh + this.Location.Y);
                tmp_real_rect.X = (tmp_real_rect.X + 1);
                tmp_real_rect.Y = (tmp_real_rect.Y + this.member_panel.Location.Y);
                tmp_real_rect.Y = (tmp_real_rect.Y + this.show_data_view.Location.Y);

                tmp_sf = new BraraVel.shelder.shelder_form();

                BraraVel.e_pay_form.ALL_TRANS_FORM tmp_main_ta = new BraraVel.e_pay_form.ALL_TRANS_FORM(this.main_form);

                tmp_main_ta.Show();

                tmp_sf.show_loc = tmp_real_rect;
                tmp_sf.out_atf = tmp_main_ta;
                tmp_sf.Show();
            }
            // rec_e_line_data is created on first use and emptied on every later call, so its keys
            // restart at 0 for each page.
            if ((rec_e_line_data == null))
            {
                rec_e_line_data  = new Dictionary<int, BraraVel.entity.Trade_info>();
            }
            if ((rec_e_line_data.Count > 0))
            {
                rec_e_line_data.Clear();
            }
            int tmp_ind_line = 0;
            // Old rows are listed before the new ones are added; below they are removed by their
            // count and disposed.
            System.Collections.Generic.List<System.Windows.Forms.Control> tmp_clist = new System.Collections.Generic.List<System.Windows.Forms.Control>();
            for (int i = 0; (i < show_data_view.Controls.Count); i = (i + 1))
            {
                tmp_clist.Add(show_data_view.Controls[i]);
            }
            if ((trb.data != null)) {
                System.Windows.Forms.Control[] rt_cs = new System.Windows.Forms.Control[trb.data.Length];
                int rec_cs_ind = 0;
                foreach (BraraVel.entity.Trade_info ti in trb.data) {
                    rec_e_line_data.Add(tmp_ind_line++, ti);
                    // Each row is a Panel whose children are added in a fixed order the button
                    // handlers rely on: 0 shown order id, 1 hidden companion from rep_trade_yMd, 2
                    // shown amount, 3 hidden ti.amount, 4 body text. Then come the optional status
                    // and time labels, the detail button, the optional refund and print or sync
                    // buttons, and last the hidden discount and refund total labels.
                    System.Windows.Forms.Panel tmp_line = new System.Windows.Forms.Panel();

                    // The row is narrower than the header by DEF_SCROLL_BAR_WID, leaving room for
                    // the vertical scroll bar.
                    tmp_line.Width = (this.show_header_panel.Width - CONST_MAP.DEF_SCROLL_BAR_WID);
                    tmp_line.Height = 35;
                    tmp_line.BackColor = System.Drawing.Color.Transparent;
                    tmp_line.BackgroundImage = global::BraraVel.Properties.Resources.trade_line_bc;
                    tmp_line.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                    // Rows stack by index in 35 px steps, so the third row is at y 70. X is moved
                    // left by the current horizontal scroll so that new rows line up with a view
                    // that is already scrolled.
                    tmp_line.Location = new System.Drawing.Point(-show_data_view.HorizontalScroll.Value, (tmp_ind_line - 1) * tmp_line.Height);
                    tmp_line.Font = show_view_font;
                    
                    BraraVel.Common_Util.Result_Data tmp_rd = new BraraVel.Common_Util.Result_Data();
                    // 订单号
                    System.Windows.Forms.Label tmp_order_id_lab = new System.Windows.Forms.Label();
                    // rep_trade_yMd returns the text to show and fills tmp_rd.ORDER_ELIICONTENT,
                    // which is kept in the hidden label at index 1. The handlers give both texts
                    // to rec_trade_yMd to get the id they send. A null tradeOrderId shows as empty
                    // and leaves tmp_rd as constructed.
                    tmp_order_id_lab.Text = (((ti.tradeOrderId == null) ? "" 
                                    : BraraVel.Common_Util.Common_Util.rep_trade_yMd(ti.tradeOrderId, tmp_rd)));
                    tmp_order_id_lab.AutoEllipsis = true;
                    tmp_order_id_lab.AutoSize = true;
                    tmp_order_id_lab.Location = new System.Drawing.Point(this.order_id_header.Left , show_view_pt);
                    tmp_order_id_lab.BackColor = System.Drawing.Color.Transparent;
                    // Clicking the order id copies it to the clipboard through
                    // order_id_click_copy_res_fun.
                    tmp_order_id_lab.Click += new System.EventHandler(this.order_id_click_copy_res_fun);

                    tmp_line.Controls.Add(tmp_order_id_lab);
                    System.Windows.Forms.Label tmp_res_order_id_lab = new System.Windows.Forms.Label();
                    tmp_res_order_id_lab.Visible = false;
                    tmp_res_order_id_lab.Text = tmp_rd.ORDER_ELIICONTENT;
                    tmp_line.Controls.Add(tmp_res_order_id_lab);
                    // 金额
                    System.Windows.Forms.Label tmp_order_amount_lab = new System.Windows.Forms.Label();

                    // The shown amount is UINT_FEN_TO_YUAN(orderAmount); the refund form is given
                    // the hidden ti.amount instead.
                    string tmp_fs = Common_Util.Common_Util.UINT_FEN_TO_YUAN(ti.orderAmount);

                    tmp_order_amount_lab.Text = tmp_fs;
                    tmp_order_amount_lab.Location = new System.Drawing.Point(order_amount_header.Left, show_view_pt);
                    tmp_order_amount_lab.AutoEllipsis = true;
                    tmp_order_amount_lab.AutoSize = true;
                    tmp_order_amount_lab.BackColor = System.Drawing.Color.Transparent;
                    tmp_line.Controls.Add(tmp_order_amount_lab);
                    // 原始金额
                    System.Windows.Forms.Label tmp_res_order_amount_lab = new System.Windows.Forms.Label();
                    tmp_res_order_amount_lab.Text = ti.amount;
                    tmp_res_order_amount_lab.AutoEllipsis = true;
                    tmp_res_order_amount_lab.Visible = false;
                    tmp_res_order_amount_lab.BackColor = System.Drawing.Color.Transparent;
                    tmp_line.Controls.Add(tmp_res_order_amount_lab);
                    // 支付类型
                    System.Windows.Forms.Label tmp_trade_type_lab = new System.Windows.Forms.Label();
                    tmp_trade_type_lab.Text = ti.body;
                    tmp_trade_type_lab.Location = new System.Drawing.Point(trade_type_header.Left, show_view_pt);
                    tmp_trade_type_lab.Width = 150;
                    tmp_trade_type_lab.AutoEllipsis = true;
                    tmp_trade_type_lab.AutoSize = true;
                    tmp_trade_type_lab.BackColor = System.Drawing.Color.Transparent;
                    tmp_line.Controls.Add(tmp_trade_type_lab);
                    // 支付状态

                    int tmp_int_order_statu = int.Parse(ti.status);

                    if (order_stutu_dic.ContainsKey(tmp_int_order_statu))
                    {
                        System.Windows.Forms.Label tmp_order_statu_labl = new System.Windows.Forms.Label();
                        tmp_order_statu_labl.Text = order_stutu_dic[tmp_int_order_statu];
                        tmp_order_statu_labl.BackColor = System.Drawing.Color.Transparent;
                        tmp_order_statu_labl.AutoSize = true;
                        tmp_order_statu_labl.Location = new System.Drawing.Point(this.order_statu_header.Left, show_view_pt);
                        tmp_line.Controls.Add(tmp_order_statu_labl);
                    }
                    // 支付时间
                    string ti_create_times = ti.createTime;
                    if (!Common_Util.Common_Util.CHECK_EMPTY(ti_create_times))
                    {
                        // The "T" between date and time is replaced by a space, and the text is
                        // cut to TRADE_TIME_MAX_LEN characters. An empty time adds no label, which
                        // shifts the indices of the controls after it.
                        ti_create_times = ti_create_times.Replace("T", " ");
                        if (ti_create_times.Length >= CONST_MAP.TRADE_TIME_MAX_LEN)
                        {
                            ti_create_times = ti_create_times.Substring(0, CONST_MAP.TRADE_TIME_MAX_LEN);
                        }
                        System.Windows.Forms.Label tmp_trade_time_label = new System.Windows.Forms.Label();
                        tmp_trade_time_label.Text = ti_create_times;
                        tmp_trade_time_label.BackColor = System.Drawing.Color.Transparent;
                        tmp_trade_time_label.Location = new System.Drawing.Point(trade_time_header.Left, show_view_pt);
                        tmp_trade_time_label.AutoSize = true;
                        tmp_line.Controls.Add(tmp_trade_time_label);
                    }
                    // 操作体
                    System.Windows.Forms.Label tmp_trade_detail_btn = new System.Windows.Forms.Label();
                    tmp_trade_detail_btn.BackColor = System.Drawing.Color.Transparent;
                    tmp_trade_detail_btn.AutoSize = true;
                    tmp_trade_detail_btn.Text = "【详情】";
                    // The detail button sits 5 px left of the operations header.
                    tmp_trade_detail_btn.Location = new System.Drawing.Point(this.ope_header.Location.X - 5, show_view_pt);
                    tmp_line.Controls.Add(tmp_trade_detail_btn);
                    tmp_trade_detail_btn.Click += new System.EventHandler(this.trade_detail_ope_res_fun);

                    // Refund and print appear for status 2 or 4, or for productType 1 or 2 unless
                    // the status is 5. Example: status 0 with productType 1 shows them; status 5
                    // with productType 1 or 3 does not.
                    if (((ti.status == "2")
                                || ((ti.status == "4")
                                || (((ti.productType == "1")
                                || (ti.productType == "2")) && (ti.status != "5"))))) {
                        // 退款按钮
                        System.Windows.Forms.Label tmp_trade_refund_btn = new System.Windows.Forms.Label();
                        tmp_trade_refund_btn.BackColor = System.Drawing.Color.Transparent;
                        tmp_trade_refund_btn.Text = "【退款】";
                        tmp_trade_refund_btn.ForeColor = System.Drawing.Color.Red;
                        System.Drawing.Point tmp_offset = new System.Drawing.Point();
                       
                        // The refund button starts at the right edge of the detail button, and
                        // print at the right edge of refund.
                        tmp_offset.X = (tmp_trade_detail_btn.Location.X + tmp_trade_detail_btn.Width);
                        tmp_offset.Y = show_view_pt;
                        tmp_trade_refund_btn.Location = tmp_offset;
                        tmp_trade_refund_btn.AutoSize = true;
                        tmp_line.Controls.Add(tmp_trade_refund_btn);
                        tmp_trade_refund_btn.Click += new System.EventHandler(this.trade_refund_ope_res_fun);


                        System.Windows.Forms.Label tmp_trade_print_btn = new System.Windows.Forms.Label();
                        tmp_trade_print_btn.BackColor = System.Drawing.Color.Transparent;
                        bool is_open_print = true;
                        if (is_open_print)
                        {
                            tmp_trade_print_btn.Visible = true;
                        }
                        tmp_trade_print_btn.Text = "【打印】";
                        tmp_trade_print_btn.ForeColor = System.Drawing.Color.SkyBlue;
                        System.Drawing.Point tmp_p_retypr_offset = new System.Drawing.Point();
                        tmp_trade_print_btn.AutoSize = true;
                        tmp_p_retypr_offset.X = (tmp_trade_refund_btn.Location.X + tmp_trade_refund_btn.Width);
                        tmp_p_retypr_offset.Y = show_view_pt;
                        tmp_trade_print_btn.Location = tmp_p_retypr_offset;
                        tmp_line.Controls.Add(tmp_trade_print_btn);
                        tmp_trade_print_btn.Click += new System.EventHandler(this.trade_print_ope_res_fun);

                    }

                    // Sync appears only for status 1 with a productType other than 1 and 2. Such a
                    // row never meets the refund condition, so sync takes the refund button's
                    // place without overlapping it.
                    if ((ti.status == "1") 
                                && (ti.productType != "1") 
                                && (ti.productType != "2"))
                    {
                        // 增加同步按钮
                        System.Windows.Forms.Label tmp_trade_syn_btn = new System.Windows.Forms.Label();
                        tmp_trade_syn_btn.BackColor = System.Drawing.Color.Transparent;
                        tmp_trade_syn_btn.Text = "【同步】";
                        tmp_trade_syn_btn.ForeColor = System.Drawing.Color.Red;
                        System.Drawing.Point tmp_syn_offset = new System.Drawing.Point();
                        tmp_syn_offset.X = (tmp_trade_detail_btn.Location.X + tmp_trade_detail_btn.Width);
                        tmp_syn_offset.Y = show_view_pt;
                        
                        tmp_trade_syn_btn.Location = tmp_syn_offset;
                        tmp_trade_syn_btn.AutoSize = true;
                        tmp_line.Controls.Add(tmp_trade_syn_btn);
                        tmp_trade_syn_btn.Click += new System.EventHandler(this.trade_syn_ope_res_fun);
                    }


                    System.Windows.Forms.Label rt_1 = new System.Windows.Forms.Label();
                    // Hidden discount label, second to last child. Its text is "0" when the value
                    // is null or fails check_float.
                    rt_1.Text = (((ti.discountAmount == null) 
                                    || !Common_Util.Common_Util.check_float(ti.discountAmount))
                                    ? "0" : ti.discountAmount);
                    rt_1.Visible = false;
                    tmp_line.Controls.Add(rt_1);
                    System.Windows.Forms.Label rt_2 = new System.Windows.Forms.Label();
                    rt_2.BackColor = System.Drawing.Color.Transparent;
                    rt_2.Visible = false;
                    // Hidden refund total label, last child, which trade_refund_ope_res_fun reads
                    // through Count - 1. A null value gives "0".
                    rt_2.Text = (((ti.refundTotalAmount == null) 
                                    ? "0" : ti.refundTotalAmount.ToString().Trim()));
                    tmp_line.Controls.Add(rt_2);
                    rt_cs[rec_cs_ind] = tmp_line;
                    rec_cs_ind = (rec_cs_ind + 1);
                }
                // New rows are appended after the old ones, so the old rows keep indices 0 to n-1.
                show_data_view.Controls.AddRange(rt_cs);
                // 新增加的填充数据处理完毕后移除原有的数据行
                for (int i = (tmp_clist.Count - 1); (i >= 0); i = (i - 1))
                {
                    // Removing at i from the top down takes out exactly the old rows, each
                    // matching tmp_clist[i]. With 3 old and 10 new rows, indices 2, 1 and 0 go,
                    // and the 10 new rows slide to 0 through 9.
                    show_data_view.Controls.RemoveAt(i);
                    tmp_clist[i].Dispose();
                }
                // Runs after the swap, so it sees only the final set of rows.
                BraraVel.Common_Util.Common_Util.control_view_horizen_scroll_bar_hide(show_data_view, this.show_header_panel.Width);
                
                if (is_extra_img)
                {
                    start_close_sheler();
                }
            }
            if (is_open_shelder)
            {
                tmp_sf.CLOSE_SHELER();
            }
        }

        /// <summary>
        /// Starts a worker thread for close_shelder_res_fun. The handle is read here on the UI
        /// thread and passed in a dictionary, because Control.Handle is not meant to be read from
        /// another thread.
        /// </summary>
        public void start_close_sheler()
        {
            ParameterizedThreadStart tmp_pts = new ParameterizedThreadStart(close_shelder_res_fun);

            Dictionary<string, object> tmp_d = new Dictionary<string, object>();
            tmp_d.Add("handle", this.Handle);

            Thread tmp_thread = new Thread(tmp_pts);

            tmp_thread.Start(tmp_d);
        }
        
        /// <summary>
        /// Runs on a worker thread. After 500 ms it sends CLOSE_SHELDER_FLAG to the form, whose
        /// WndProc hides shelder_panel.
        /// </summary>
        public void close_shelder_res_fun(object o)
        {
            Thread.Sleep(CONST_MAP.CLOSE_SHELDER_TIME);
            Dictionary<string, object> tmp_od = (Dictionary<string, object>)(o);
            IntPtr tmp_iptr = (IntPtr)tmp_od["handle"];

            Msg_Info tmp_mi = new Msg_Info();
            tmp_mi.MSG_FLAG = CONST_MAP.CLOSE_SHELDER_FLAG;
            tmp_mi.Hwnd = tmp_iptr;

            MSG_Form.Send_MSG(tmp_mi);

        }
        
        public void ope_logic_fun() {
        }
        
        private void ope_panel_Click(object sender, System.EventArgs e) {
            ope_logic_fun();
        }
        
        private void ope_panel_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
        }
        
        /// <summary>
        /// Sizes show_data_view to the parent's width and to the height down to the pager: with the
        /// designer positions, 409 minus 119 gives 290. Rows are set to the view width before the
        /// resize and again after it; the second pass matches them to the new width.
        /// </summary>
        public void control_size() {
            int common_width = show_data_view.Parent.Width;
            int tmp_off;
            System.Drawing.Point tmp_pt = this.sep_page_panel.Location;
            tmp_off = (tmp_pt.Y - show_data_view.Location.Y);
            // 每次改变之前先调整子元素的大小
            adj_show_data_view_son_chs_width();
            show_data_view.Width = common_width;
            show_data_view.Height = tmp_off;
            bool is_debug = false;
            if (is_debug)
            {
                this.show_data_view.BackColor = System.Drawing.Color.Red;
            }
            // 按照父窗体的大小调整子元素的大小
            adj_show_data_view_son_chs_width();
        }
        
        /// <summary>
        /// Sets every row to the view's current width.
        /// </summary>
        public void adj_show_data_view_son_chs_width() {
            for (int i = 0; (i < show_data_view.Controls.Count); i = (i + 1)) {
                System.Windows.Forms.Control tmp_c = show_data_view.Controls[i];
                tmp_c.Width = show_data_view.Width;
            }
        }
        
        private void time_type_combo_SelectedIndexChanged(object sender, System.EventArgs e) {
            ope_time_type(time_type_combo.SelectedIndex);
        }
        
        /// <summary>
        /// Index 1 opens the range dialog modally on the shared stb. Index 0 clears both times, so
        /// later list and statistics requests send no time filter. An index other than 0 or 1
        /// throws in the dictionary lookup.
        /// </summary>
        public void ope_time_type(int index) {
            int tmp_ind_out = rec_time_ind_type_dic[index];
            if ((tmp_ind_out == 2))
            {
                if (((STF == null) 
                            || (STF.IsDisposed == true)))
                {
                    // STF is rebuilt only after it has been disposed, so a reopened dialog still
                    // works on the same stb.
                    STF = new SE_TIME_FORM(stb);
                }
                STF.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                STF.ShowDialog();
            }
            else {
                if ((stb != null))
                {
                    stb.start_time = "";
                    stb.end_time = "";
                }
            }


        }
        
        /// <summary>
        /// Pressed look for the statistics button. label5 forwards the same events, so pressing on
        /// the text works too.
        /// </summary>
        private void statistics_panel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            BraraVel.Common_Util.Common_Util.common_brown_btn_is_down(statistics_panel, true);
        }
        
        private void statistics_panel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            BraraVel.Common_Util.Common_Util.common_brown_btn_is_down(statistics_panel, false);
        }
        
        private void statistics_panel_Click(object sender, System.EventArgs e) {
            into_statistics_logic();
        }
        
        // 进入统计逻辑
        public void into_statistics_logic() {
            // A new TSFUB is made per click. The TRADE_DATA_STATISTICS_FLAG reply adds totals to it
            // and passes it to Trade_statistic_form, so the reply always refers to the latest
            // request's filters.
            TSFUB = new BraraVel.entity.Trade_statistics_form_use_bean();
            // Sends the same filters as load_trade_show_data but without page and limit, so the
            // totals cover every matching order rather than one page.
            System.Collections.Generic.Dictionary<string, string> prarm_in_map = new System.Collections.Generic.Dictionary<string, string>();
            int tmp_int_sres_type = rec_e_type_res_code[tarde_type_combo.SelectedIndex];
            string res_type = tmp_int_sres_type.ToString();
            int tmp_out_res_type = rec_e_type_res_code[tarde_type_combo.SelectedIndex];
            string start_time = "";
            string end_time = "";
            string order_id = trade_order_id_edit.Text.ToString().Trim();
            // The status text is looked up by code, not by index: index 4 gives code -1, whose
            // text then comes from rec_e_statu_res_text.
            string order_statu = rec_e_order_statu_res_code[order_statu_combo.SelectedIndex].ToString();
            int tmp_out_order_statu = rec_e_order_statu_res_code[order_statu_combo.SelectedIndex];
            if ((BraraVel.Common_Util.Common_Util.CHECK_EMPTY(stb.start_time) == false))
            {
                start_time = stb.start_time;
                prarm_in_map.Add("createTimeStart", start_time);
                TSFUB.trade_start_time = start_time;
            }
            else {
                // A filter that is not set appears in the dialog under the same "all" text the
                // combos use, instead of being blank.
                TSFUB.trade_start_time = "全部";
            }
            if ((res_type != "-113"))
            {
                prarm_in_map.Add("tradeType", res_type);
                TSFUB.trade_type_name = rec_e_type_res_text[tmp_out_res_type];
            }
            else
            {
                TSFUB.trade_type_name = "全部";
            }
            if ((BraraVel.Common_Util.Common_Util.CHECK_EMPTY(stb.end_time) == false))
            {
                end_time = stb.end_time;
                prarm_in_map.Add("createTimeEnd", end_time);
                TSFUB.trade_end_time = end_time;
            }
            else
            {
                TSFUB.trade_end_time = "全部";
            }
            if ((BraraVel.Common_Util.Common_Util.CHECK_EMPTY(order_id) == false))
            {
                prarm_in_map.Add("tradeOrderId", order_id);
                TSFUB.trade_order_id = order_id;
            }
            else
            {
                TSFUB.trade_order_id = "全部";
            }
            if ((order_statu != "-113"))
            {
                prarm_in_map.Add("status", order_statu);
                TSFUB.trade_statu_name = rec_e_statu_res_text[tmp_out_order_statu];
            }
            else
            {
                TSFUB.trade_statu_name = "全部";
            }
            Msg_Info tmp_minfo = new Msg_Info();
            tmp_minfo.Hwnd = this.Handle;
            tmp_minfo.MSG_FLAG = CONST_MAP.TRADE_DATA_STATISTICS_FLAG;
            BraraVel.Common_Util.Common_Thread tmp_it = new BraraVel.Common_Util.Common_Thread();
            tmp_it.Para_map = prarm_in_map;
            tmp_it.M_info = tmp_minfo;
            tmp_it.Url = "https://www.paygateway.example/api/trade_order/count";
            tmp_it.SEND_URL();
        }
        
        private void Trade_data_form_Shown(object sender, System.EventArgs e) {
        }
        
        // 手工执行同步
        public void trade_syn_ope_res_fun(object sender, System.EventArgs E) {
            // Any exception from here on is caught and dropped, so a failed sync start shows no
            // message.
            try {
                if (((sylf_ats == null)
                    || (sylf_ats.IsDisposed == true)))
                {
                    sylf_ats = new BraraVel.e_pay_form.ALL_TRANS_FORM(main_form);
                }
                // ALL_TRANS_FORM is shown first and handed to sylf as outer_ats, then the loading
                // window appears.
                sylf_ats.Show();
                if (((sylf == null)
                    || (sylf.IsDisposed == true)))
                {
                    // sylf is reused while it exists, and the ASYN_TRADE_STATU_FLAG branch closes
                    // it on every ending outcome.
                    sylf = new SYN_ORDER_LOADING_FORM();
                }
               
                sylf.outer_ats = sylf_ats;
                sylf.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                sylf.show_gif();
                sylf.Show();
                System.Windows.Forms.Control tmp_ins = ((System.Windows.Forms.Control)(sender));
                // Row children 0 and 1 (the shown id and its hidden companion) give the id through
                // rec_trade_yMd. It is stored in the static global_asyn_order_id, which
                // syn_order_statu and every later poll read.
                global_asyn_order_id = tmp_ins.Parent.Controls[0].Text;
                string tmp_time_s = tmp_ins.Parent.Controls[1].Text;
                global_asyn_order_id = BraraVel.Common_Util.Common_Util.rec_trade_yMd(global_asyn_order_id, tmp_time_s);
                System.Collections.Generic.Dictionary<string, string> prarm_in_map = new System.Collections.Generic.Dictionary<string, string>();
                prarm_in_map.Add("tradeOrderId", global_asyn_order_id);
                // The first query is sent at once with this form's handle; later queries come from
                // poll_asyn_fun.
                syn_order_statu(this.Handle);
            }
            catch (System.Exception) {
            }
        }
        
        //打印
        public void trade_print_ope_res_fun(object sender , EventArgs e)
        {
            // The order id is rebuilt from row children 0 and 1, as in the detail and sync
            // handlers.
            System.Windows.Forms.Control tmp_ins = ((System.Windows.Forms.Control)(sender));
            string order_id = tmp_ins.Parent.Controls[0].Text;
            string tmp_time_s = tmp_ins.Parent.Controls[1].Text;
            order_id = BraraVel.Common_Util.Common_Util.rec_trade_yMd(order_id, tmp_time_s);
           
            Dictionary<string , object> tmp_d = new Dictionary<string, object>();
            tmp_d.Add("handle", this.Handle);
            tmp_d.Add("tradeOrderId", order_id);
            // The print request is sent from a new thread. Its reply arrives as CLOUD_PRINT_FLAG
            // and shows a success or error message.
            ParameterizedThreadStart tmp_pt = new ParameterizedThreadStart(order_print_thread_fun);
            Thread tmp_th = new Thread(tmp_pt);
            tmp_th.Start(tmp_d);
        }

        /// <summary>
        /// Runs on the worker thread. It only builds and sends the request, using the handle taken
        /// on the UI thread, and touches no control.
        /// </summary>
        public void order_print_thread_fun(object o)
        {
            Dictionary<string, object> tmp_d = (Dictionary<string, object>)(o); 
            IntPtr rec_ptr = (IntPtr)(tmp_d["handle"]);
            string tmp_order_id = tmp_d["tradeOrderId"].ToString();
            Msg_Info mi = new Msg_Info();
            mi.Hwnd = rec_ptr;
            mi.MSG_FLAG = CONST_MAP.CLOUD_PRINT_FLAG;
            Dictionary<string, string> tpmd = new Dictionary<string, string>();
            tpmd.Add("tradeOrderId", tmp_order_id);
            BraraVel.Common_Util.Common_Thread tmp_ct = new BraraVel.Common_Util.Common_Thread();
            tmp_ct.Url = "https://www.paygateway.example/api/mch_store_printer/pushmsgToPrinter";
            tmp_ct.Para_map = tpmd;
            tmp_ct.M_info = mi;
            tmp_ct.SEND_URL();
        }
        // 关闭退款页面
        public void main_close_ttorf()
        {
            // Closes the refund form if it is still alive, and does nothing when it is null or
            // disposed.
            if (((ttorf != null) 
                        && (ttorf.IsDisposed == false)))
            {
                ttorf.Close();
            }
        }
        
        /// <summary>
        /// Hides the list, shows the refund panel and fills a new Trade_info from the clicked row.
        /// </summary>
        public void trade_refund_ope_res_fun(object sender, System.EventArgs e) {
            member_panel.Visible = false;
            refund_panel.Visible = true;

            System.Windows.Forms.Control tmp_c = ((System.Windows.Forms.Control)(sender));
            BraraVel.entity.Trade_info ti = new BraraVel.entity.Trade_info();
            string order_id = tmp_c.Parent.Controls[0].Text;
            string tmp_line_ud = tmp_c.Parent.Controls[1].Text;
            order_id = BraraVel.Common_Util.Common_Util.rec_trade_yMd(order_id, tmp_line_ud);
            // Index 2 is the visible amount label, whose text came from
            // UINT_FEN_TO_YUAN(orderAmount). The hidden label holding ti.amount (fen) is at index 3.
            string origin_amount_c = tmp_c.Parent.Controls[3].Text;
            ti.tradeOrderId = order_id;
            ti.amount = origin_amount_c;
            // The last child is the hidden refund total and the one before it the hidden discount,
            // so any control appended to the end of a row would shift what is read here.
            ti.refundTotalAmount = tmp_c.Parent.Controls[(tmp_c.Parent.Controls.Count - 1)].Text;
            ti.discountAmount = tmp_c.Parent.Controls[(tmp_c.Parent.Controls.Count - 2)].Text;

            if (((ttorf == null)
                        || (ttorf.IsDisposed == true)))
            {
                ttorf = new Trade_order_refund_form(main_form);
            }
            // outer_trigger_form gives the refund form a reference back to this form; control_loc
            // runs after Show.
            ttorf.outer_trigger_form = this;
            ttorf.ti = ti;
            ttorf.Show();
            ttorf.control_loc();
        }
        
        /// <summary>
        /// The reply comes back as TRADER_ORDER_DETAIL_FLAG and opens Member_consume_detail_form
        /// modally.
        /// </summary>
        public void trade_detail_ope_res_fun(object sender, System.EventArgs e) {
            System.Windows.Forms.Control tmp_c = ((System.Windows.Forms.Control)(sender));


            string order_id = tmp_c.Parent.Controls[0].Text;
            string tmp_line_ud = tmp_c.Parent.Controls[1].Text;

            // Same id rebuild as the other row handlers: children 0 and 1 go through
            // rec_trade_yMd.
            order_id = BraraVel.Common_Util.Common_Util.rec_trade_yMd(order_id, tmp_line_ud);
            System.Collections.Generic.Dictionary<string, string> prarm_in_map = new System.Collections.Generic.Dictionary<string, string>();
            prarm_in_map.Add("tradeOrderId", order_id);
            Msg_Info tmp_minfo = new Msg_Info();
            tmp_minfo.Hwnd = this.Handle;
            tmp_minfo.MSG_FLAG = CONST_MAP.TRADER_ORDER_DETAIL_FLAG;
            BraraVel.Common_Util.Common_Thread tmp_it = new BraraVel.Common_Util.Common_Thread();
            tmp_it.M_info = tmp_minfo;
            tmp_it.Para_map = prarm_in_map;
            tmp_it.Url = "https://www.paygateway.example/api/trade_order/get";
            tmp_it.SEND_URL();
        }
        
        /// <summary>
        /// Each call starts one thread that sends one query a second later. Each reply at
        /// ASYN_TRADE_STATU_FLAG decides whether to call this again.
        /// </summary>
        public void poll_asyn_fun()
        {
            ParameterizedThreadStart tmp_pts = new ParameterizedThreadStart(poll_asyn_fun_thread_fun);
            
            Dictionary<string, object> tmp_d = new Dictionary<string, object>();
            tmp_d.Add("handle", this.Handle);

            Thread tmp_thread = new Thread(tmp_pts);

            tmp_thread.Start(tmp_d);
        }

        /// <summary>
        /// Waits one second on the worker thread, then sends the next query using the handle read
        /// on the UI thread.
        /// </summary>
        public void poll_asyn_fun_thread_fun(object o)
        {
            Thread.Sleep(1000);
            Dictionary<string, object> tmp_che_para = (Dictionary<string, object>)(o);
            IntPtr ptr_che = (IntPtr)tmp_che_para["handle"];
            syn_order_statu(ptr_che);
        }
        
        /// <summary>
        /// Sends one sync query for the static global_asyn_order_id. The handle is a parameter so
        /// worker threads can call this without reading this.Handle.
        /// </summary>
        public void syn_order_statu(IntPtr handle) {
            System.Collections.Generic.Dictionary<string, string> prarm_in_map = new System.Collections.Generic.Dictionary<string, string>();
            prarm_in_map.Add("tradeOrderId", global_asyn_order_id);
            Msg_Info tmp_minfo = new Msg_Info();
            tmp_minfo.MSG_FLAG = CONST_MAP.ASYN_TRADE_STATU_FLAG;
            tmp_minfo.Hwnd = handle;
            BraraVel.Common_Util.Common_Thread tmp_it = new BraraVel.Common_Util.Common_Thread();
            tmp_it.M_info = tmp_minfo;
            tmp_it.Para_map = prarm_in_map;
            tmp_it.Url = "https://www.paygateway.example/api/memberPay/orderSync";
            tmp_it.SEND_URL();
        }
        
        /// <summary>
        /// Queries the order currently held in global_asyn_order_id, which stays null until a row
        /// sync has run.
        /// </summary>
        private void syn_statu_panel_Click(object sender, System.EventArgs e) {
            IntPtr tmp_ptr = this.Handle;
            syn_order_statu(tmp_ptr);
        }
        
        /// <summary>
        /// The clicked label holds the shown text. Together with child 1 it gives the id through
        /// rec_trade_yMd, and that result is put on the clipboard.
        /// </summary>
        public void order_id_click_copy_res_fun(object sender, System.EventArgs e) {
            System.Windows.Forms.Control tmp_c = ((System.Windows.Forms.Control)(sender));
            string order_id = tmp_c.Text.ToString().Trim();
            string tmp_p_text = tmp_c.Parent.Controls[1].Text;
            System.Windows.Forms.Clipboard.Clear();
            System.Windows.Forms.Clipboard.SetText(BraraVel.Common_Util.Common_Util.rec_trade_yMd(order_id, tmp_p_text));
            // The highlight is set back to transparent right after SHOW_MSG returns.
            tmp_c.BackColor = System.Drawing.Color.SkyBlue;
            BraraVel.Common_Util.Common_Util.SHOW_MSG("单号已复制到粘贴板");
            tmp_c.BackColor = System.Drawing.Color.Transparent;

        }
        
        private void Trade_data_form_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            // Draws the form's border on every paint, since the form has no window border of its
            // own.
            BraraVel.Common_Util.Common_Util.Draw_border(e.Graphics, this, false, true);
        }
        
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows 窗体设计器生成的代码
        
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.member_panel = new System.Windows.Forms.Panel();
            this.show_header_panel = new System.Windows.Forms.Panel();
            this.ope_header = new System.Windows.Forms.Label();
            this.trade_time_header = new System.Windows.Forms.Label();
            this.order_statu_header = new System.Windows.Forms.Label();
            this.trade_type_header = new System.Windows.Forms.Label();
            this.order_amount_header = new System.Windows.Forms.Label();
            this.order_id_header = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.statistics_panel = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.time_type_combo = new System.Windows.Forms.ComboBox();
            this.yes_btn_panel = new System.Windows.Forms.Panel();
            this.yes_btn_label = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.trade_order_id_edit = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.order_statu_combo = new System.Windows.Forms.ComboBox();
            this.tarde_type_combo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.sep_page_panel = new System.Windows.Forms.Panel();
            this.sum_page_hide_label = new System.Windows.Forms.Label();
            this.sum_page_show_label = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.page_size_edit = new System.Windows.Forms.TextBox();
            this.cur_page_edit = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.prev_panel = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.last_panel = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.next_panel = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.frist_panel = new System.Windows.Forms.Panel();
            this.show_data_view = new System.Windows.Forms.Panel();
            this.member_panel.SuspendLayout();
            this.show_header_panel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.statistics_panel.SuspendLayout();
            this.yes_btn_panel.SuspendLayout();
            this.sep_page_panel.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // member_panel
            // 
            this.member_panel.BackColor = System.Drawing.Color.Transparent;
            this.member_panel.Controls.Add(this.show_header_panel);
            this.member_panel.Controls.Add(this.panel4);
            this.member_panel.Controls.Add(this.sep_page_panel);
            this.member_panel.Controls.Add(this.show_data_view);
            this.member_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.member_panel.Location = new System.Drawing.Point(0, 0);
            this.member_panel.Name = "member_panel";
            this.member_panel.Size = new System.Drawing.Size(844, 444);
            this.member_panel.TabIndex = 0;
            // 
            // show_header_panel
            // 
            this.show_header_panel.BackColor = System.Drawing.Color.Transparent;
            this.show_header_panel.Controls.Add(this.ope_header);
            this.show_header_panel.Controls.Add(this.trade_time_header);
            this.show_header_panel.Controls.Add(this.order_statu_header);
            this.show_header_panel.Controls.Add(this.trade_type_header);
            this.show_header_panel.Controls.Add(this.order_amount_header);
            this.show_header_panel.Controls.Add(this.order_id_header);
            this.show_header_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.show_header_panel.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.show_header_panel.Location = new System.Drawing.Point(0, 82);
            this.show_header_panel.Name = "show_header_panel";
            this.show_header_panel.Size = new System.Drawing.Size(844, 35);
            this.show_header_panel.TabIndex = 0;
            // 
            // ope_header
            // 
            this.ope_header.AutoSize = true;
            this.ope_header.Location = new System.Drawing.Point(572, 8);
            this.ope_header.Name = "ope_header";
            this.ope_header.Size = new System.Drawing.Size(35, 19);
            this.ope_header.TabIndex = 2;
            this.ope_header.Text = "操作";
            // 
            // trade_time_header
            // 
            this.trade_time_header.AutoSize = true;
            this.trade_time_header.Location = new System.Drawing.Point(442, 8);
            this.trade_time_header.Name = "trade_time_header";
            this.trade_time_header.Size = new System.Drawing.Size(61, 19);
            this.trade_time_header.TabIndex = 2;
            this.trade_time_header.Text = "交易时间";
            // 
            // order_statu_header
            // 
            this.order_statu_header.AutoSize = true;
            this.order_statu_header.Location = new System.Drawing.Point(384, 8);
            this.order_statu_header.Name = "order_statu_header";
            this.order_statu_header.Size = new System.Drawing.Size(35, 19);
            this.order_statu_header.TabIndex = 2;
            this.order_statu_header.Text = "状态";
            // 
            // trade_type_header
            // 
            this.trade_type_header.AutoSize = true;
            this.trade_type_header.Location = new System.Drawing.Point(223, 8);
            this.trade_type_header.Name = "trade_type_header";
            this.trade_type_header.Size = new System.Drawing.Size(35, 19);
            this.trade_type_header.TabIndex = 2;
            this.trade_type_header.Text = "支付";
            // 
            // order_amount_header
            // 
            this.order_amount_header.AutoSize = true;
            this.order_amount_header.Location = new System.Drawing.Point(140, 8);
            this.order_amount_header.Name = "order_amount_header";
            this.order_amount_header.Size = new System.Drawing.Size(35, 19);
            this.order_amount_header.TabIndex = 1;
            this.order_amount_header.Text = "金额";
            // 
            // order_id_header
            // 
            this.order_id_header.AutoSize = true;
            this.order_id_header.Location = new System.Drawing.Point(5, 8);
            this.order_id_header.Name = "order_id_header";
            this.order_id_header.Size = new System.Drawing.Size(48, 19);
            this.order_id_header.TabIndex = 0;
            this.order_id_header.Text = "订单号";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.statistics_panel);
            this.panel4.Controls.Add(this.time_type_combo);
            this.panel4.Controls.Add(this.yes_btn_panel);
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Controls.Add(this.trade_order_id_edit);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.order_statu_combo);
            this.panel4.Controls.Add(this.tarde_type_combo);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(844, 82);
            this.panel4.TabIndex = 5;
            // 
            // statistics_panel
            // 
            this.statistics_panel.BackColor = System.Drawing.Color.Transparent;
            this.statistics_panel.BackgroundImage = global::BraraVel.Properties.Resources.ope_brown_btn_up;
            this.statistics_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statistics_panel.Controls.Add(this.label5);
            this.statistics_panel.Location = new System.Drawing.Point(545, 44);
            this.statistics_panel.Name = "statistics_panel";
            this.statistics_panel.Size = new System.Drawing.Size(91, 30);
            this.statistics_panel.TabIndex = 14;
            this.statistics_panel.Click += new System.EventHandler(this.statistics_panel_Click);
            this.statistics_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.statistics_panel_MouseDown);
            this.statistics_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.statistics_panel_MouseUp);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(28, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 19);
            this.label5.TabIndex = 0;
            this.label5.Text = "统计";
            this.label5.Click += new System.EventHandler(this.statistics_panel_Click);
            this.label5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.statistics_panel_MouseDown);
            this.label5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.statistics_panel_MouseUp);
            // 
            // time_type_combo
            // 
            this.time_type_combo.FormattingEnabled = true;
            this.time_type_combo.Location = new System.Drawing.Point(94, 46);
            this.time_type_combo.Name = "time_type_combo";
            this.time_type_combo.Size = new System.Drawing.Size(125, 27);
            this.time_type_combo.TabIndex = 13;
            this.time_type_combo.SelectedIndexChanged += new System.EventHandler(this.time_type_combo_SelectedIndexChanged);
            // 
            // yes_btn_panel
            // 
            this.yes_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_btn_up;
            this.yes_btn_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.yes_btn_panel.Controls.Add(this.yes_btn_label);
            this.yes_btn_panel.Location = new System.Drawing.Point(432, 44);
            this.yes_btn_panel.Name = "yes_btn_panel";
            this.yes_btn_panel.Size = new System.Drawing.Size(91, 30);
            this.yes_btn_panel.TabIndex = 11;
            this.yes_btn_panel.Click += new System.EventHandler(this.yes_btn_panel_Click);
            this.yes_btn_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseDown);
            this.yes_btn_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseUp);
            // 
            // yes_btn_label
            // 
            this.yes_btn_label.AutoSize = true;
            this.yes_btn_label.BackColor = System.Drawing.Color.Transparent;
            this.yes_btn_label.ForeColor = System.Drawing.Color.White;
            this.yes_btn_label.Location = new System.Drawing.Point(28, 5);
            this.yes_btn_label.Name = "yes_btn_label";
            this.yes_btn_label.Size = new System.Drawing.Size(35, 19);
            this.yes_btn_label.TabIndex = 0;
            this.yes_btn_label.Text = "搜索";
            this.yes_btn_label.Click += new System.EventHandler(this.yes_btn_panel_Click);
            this.yes_btn_label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseDown);
            this.yes_btn_label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseUp);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::BraraVel.Properties.Resources.ui_line;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(844, 1);
            this.panel1.TabIndex = 0;
            // 
            // trade_order_id_edit
            // 
            this.trade_order_id_edit.Location = new System.Drawing.Point(94, 9);
            this.trade_order_id_edit.Name = "trade_order_id_edit";
            this.trade_order_id_edit.Size = new System.Drawing.Size(125, 25);
            this.trade_order_id_edit.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(237, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 19);
            this.label7.TabIndex = 5;
            this.label7.Text = "订单状态 :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 19);
            this.label6.TabIndex = 4;
            this.label6.Text = "交易单号 :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 19);
            this.label4.TabIndex = 2;
            this.label4.Text = "时间筛选 :";
            // 
            // order_statu_combo
            // 
            this.order_statu_combo.FormattingEnabled = true;
            this.order_statu_combo.Location = new System.Drawing.Point(308, 8);
            this.order_statu_combo.Name = "order_statu_combo";
            this.order_statu_combo.Size = new System.Drawing.Size(125, 27);
            this.order_statu_combo.TabIndex = 1;
            // 
            // tarde_type_combo
            // 
            this.tarde_type_combo.FormattingEnabled = true;
            this.tarde_type_combo.Location = new System.Drawing.Point(515, 8);
            this.tarde_type_combo.Name = "tarde_type_combo";
            this.tarde_type_combo.Size = new System.Drawing.Size(121, 27);
            this.tarde_type_combo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(442, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "交易类型 : ";
            // 
            // sep_page_panel
            // 
            this.sep_page_panel.BackColor = System.Drawing.Color.Transparent;
            this.sep_page_panel.Controls.Add(this.sum_page_hide_label);
            this.sep_page_panel.Controls.Add(this.sum_page_show_label);
            this.sep_page_panel.Controls.Add(this.label3);
            this.sep_page_panel.Controls.Add(this.label2);
            this.sep_page_panel.Controls.Add(this.page_size_edit);
            this.sep_page_panel.Controls.Add(this.cur_page_edit);
            this.sep_page_panel.Controls.Add(this.panel5);
            this.sep_page_panel.Controls.Add(this.panel9);
            this.sep_page_panel.Controls.Add(this.panel7);
            this.sep_page_panel.Controls.Add(this.panel3);
            this.sep_page_panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sep_page_panel.Location = new System.Drawing.Point(0, 409);
            this.sep_page_panel.Name = "sep_page_panel";
            this.sep_page_panel.Size = new System.Drawing.Size(844, 35);
            this.sep_page_panel.TabIndex = 4;
            // 
            // sum_page_hide_label
            // 
            this.sum_page_hide_label.AutoSize = true;
            this.sum_page_hide_label.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sum_page_hide_label.Location = new System.Drawing.Point(429, 9);
            this.sum_page_hide_label.Name = "sum_page_hide_label";
            this.sum_page_hide_label.Size = new System.Drawing.Size(15, 17);
            this.sum_page_hide_label.TabIndex = 2;
            this.sum_page_hide_label.Text = "1";
            this.sum_page_hide_label.Visible = false;
            // 
            // sum_page_show_label
            // 
            this.sum_page_show_label.AutoSize = true;
            this.sum_page_show_label.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sum_page_show_label.Location = new System.Drawing.Point(294, 9);
            this.sum_page_show_label.Name = "sum_page_show_label";
            this.sum_page_show_label.Size = new System.Drawing.Size(27, 17);
            this.sum_page_show_label.TabIndex = 2;
            this.sum_page_show_label.Text = "1页";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(274, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "共";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(184, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "每页";
            // 
            // page_size_edit
            // 
            this.page_size_edit.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.page_size_edit.Location = new System.Drawing.Point(220, 6);
            this.page_size_edit.Name = "page_size_edit";
            this.page_size_edit.Size = new System.Drawing.Size(50, 23);
            this.page_size_edit.TabIndex = 1;
            this.page_size_edit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cur_page_edit
            // 
            this.cur_page_edit.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cur_page_edit.Location = new System.Drawing.Point(70, 6);
            this.cur_page_edit.Name = "cur_page_edit";
            this.cur_page_edit.Size = new System.Drawing.Size(50, 23);
            this.cur_page_edit.TabIndex = 1;
            this.cur_page_edit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::BraraVel.Properties.Resources.sep_btn_bormal_border;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.prev_panel);
            this.panel5.Location = new System.Drawing.Point(40, 5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(25, 25);
            this.panel5.TabIndex = 0;
            // 
            // prev_panel
            // 
            this.prev_panel.BackgroundImage = global::BraraVel.Properties.Resources.caret_left;
            this.prev_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.prev_panel.Location = new System.Drawing.Point(0, 0);
            this.prev_panel.Name = "prev_panel";
            this.prev_panel.Size = new System.Drawing.Size(25, 25);
            this.prev_panel.TabIndex = 0;
            this.prev_panel.Click += new System.EventHandler(this.prev_panel_Click);
            this.prev_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frist_panel_MouseDown);
            this.prev_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frist_panel_MouseUp);
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = global::BraraVel.Properties.Resources.sep_btn_bormal_border;
            this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel9.Controls.Add(this.last_panel);
            this.panel9.Location = new System.Drawing.Point(155, 5);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(25, 25);
            this.panel9.TabIndex = 0;
            // 
            // last_panel
            // 
            this.last_panel.BackgroundImage = global::BraraVel.Properties.Resources.caret_max_right;
            this.last_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.last_panel.Location = new System.Drawing.Point(0, 0);
            this.last_panel.Name = "last_panel";
            this.last_panel.Size = new System.Drawing.Size(25, 25);
            this.last_panel.TabIndex = 0;
            this.last_panel.Click += new System.EventHandler(this.last_panel_Click);
            this.last_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frist_panel_MouseDown);
            this.last_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frist_panel_MouseUp);
            // 
            // panel7
            // 
            this.panel7.BackgroundImage = global::BraraVel.Properties.Resources.sep_btn_bormal_border;
            this.panel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel7.Controls.Add(this.next_panel);
            this.panel7.Location = new System.Drawing.Point(125, 5);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(25, 25);
            this.panel7.TabIndex = 0;
            // 
            // next_panel
            // 
            this.next_panel.BackgroundImage = global::BraraVel.Properties.Resources.caret_right;
            this.next_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.next_panel.Location = new System.Drawing.Point(0, 0);
            this.next_panel.Name = "next_panel";
            this.next_panel.Size = new System.Drawing.Size(25, 25);
            this.next_panel.TabIndex = 0;
            this.next_panel.Click += new System.EventHandler(this.next_panel_Click);
            this.next_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frist_panel_MouseDown);
            this.next_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frist_panel_MouseUp);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::BraraVel.Properties.Resources.sep_btn_bormal_border;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.frist_panel);
            this.panel3.Location = new System.Drawing.Point(10, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(25, 25);
            this.panel3.TabIndex = 0;
            // 
            // frist_panel
            // 
            this.frist_panel.BackgroundImage = global::BraraVel.Properties.Resources.caret_min_left;
            this.frist_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.frist_panel.Location = new System.Drawing.Point(0, 0);
            this.frist_panel.Name = "frist_panel";
            this.frist_panel.Size = new System.Drawing.Size(25, 25);
            this.frist_panel.TabIndex = 0;
            this.frist_panel.Click += new System.EventHandler(this.frist_panel_Click);
            this.frist_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frist_panel_MouseDown);
            this.frist_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frist_panel_MouseUp);
            // 
            // show_data_view
            // 
            this.show_data_view.AutoScroll = true;
            this.show_data_view.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.show_data_view.Location = new System.Drawing.Point(0, 119);
            this.show_data_view.Name = "show_data_view";
            this.show_data_view.Size = new System.Drawing.Size(841, 284);
            this.show_data_view.TabIndex = 3;
            // 
            // Trade_data_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(844, 444);
            this.Controls.Add(this.member_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Trade_data_form";
            this.Text = "Member_form";
            this.Load += new System.EventHandler(this.Member_form_Load);
            this.Shown += new System.EventHandler(this.Trade_data_form_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Trade_data_form_Paint);
            this.member_panel.ResumeLayout(false);
            this.show_header_panel.ResumeLayout(false);
            this.show_header_panel.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.statistics_panel.ResumeLayout(false);
            this.statistics_panel.PerformLayout();
            this.yes_btn_panel.ResumeLayout(false);
            this.yes_btn_panel.PerformLayout();
            this.sep_page_panel.ResumeLayout(false);
            this.sep_page_panel.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

#pragma warning restore 1591
