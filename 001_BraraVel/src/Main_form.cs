using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.hotkey;
using BraraVel.levitate_ball;
using BraraVel.member;
using BraraVel.Properties;
using BraraVel.trade;

namespace BraraVel
{
    /// <summary>
    /// The main window's part of Main_form (the update window's part is in 002_BraraVel/src):
    /// a header with the store name and the page entries, and a host area where the pages are
    /// shown as child forms (TopLevel false). Its messages are handled in the 002 part's WndProc.
    /// </summary>
    public partial class Main_form : Form
    {
        private Login_form login_form;
        private Main_page_form main_page_form;
        private Member_form member_form;
        private Trade_data_form trade_data_form;
        private Main_set_form main_set_form;
        private Levitate_ball_form levitate_ball_form;
        // the hotkeys of this window; registered once, after the first login
        private HOT_KEY main_hot_key;
        private Control[] header_items;

        //主界面
        public Main_form()
        {
            this.InitializeComponent_main();
            // pages and requests send to this handle from the start
            global_main_hwnd = this.Handle;
            // Order matters: select_header indexes this array, so 0 pay, 1 member, 2 trade, 3 set,
            // as the show_ methods pass. The exit entry is left out and never gets a selection
            // mark.
            header_items = new Control[] { pay_header_panel, member_header_panel, trade_header_panel, set_header_panel };
            // The program starts on the login page, with the header hidden.
            init_login_form();
        }

        // 在主区域显示一个页面
        private void show_page(Form page)
        {
            // Pages stay in host_panel once added, so every other one is hidden here and keeps its
            // state.
            foreach (Control c in host_panel.Controls)
            {
                if (c != page) c.Visible = false;
            }
            // A page is made a borderless child and added only on its first show; later calls
            // reuse it.
            if (page.Parent != host_panel)
            {
                page.TopLevel = false;
                page.FormBorderStyle = FormBorderStyle.None;
                page.Dock = DockStyle.Fill;
                host_panel.Controls.Add(page);
            }
            // Must come before Show: the first Show raises Load, and raise_shown hooks the Shown
            // call onto Load.
            raise_shown(page);
            page.Show();
            page.BringToFront();
        }

        // pages shown in the host area that got their Shown event
        private static readonly HashSet<Form> shown_pages = new HashSet<Form>();

        /// <summary>
        /// Mono raises Shown only for top-level forms; a hosted page (login, pay, hotkey pages
        /// make their panels visible in Shown) gets it here, once, right after its Load. Call it
        /// before the page's first Show.
        /// </summary>
        public static void raise_shown(Form page)
        {
            // HashSet.Add returns false for a page already seen, so each page gets one Load
            // handler however often it is shown. The set is static and shared by every Main_form.
            if (shown_pages.Add(page))
            {
                // OnShown is protected, so it is reached through reflection; it runs the page's
                // own Shown handlers.
                page.Load += (sender, e) => typeof(Form).GetMethod("OnShown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(page, new object[] { EventArgs.Empty });
            }
        }

        private void select_header(int index)
        {
            header_panel.Visible = true;
            Common_Util.Common_Util.global_header_selected_bc(header_items, index);
        }

        //登录页
        public void init_login_form()
        {
            header_panel.Visible = false;
            store_name_label.Text = "";
            // A disposed login page is replaced; otherwise the same one is shown again.
            if (login_form == null || login_form.IsDisposed)
            {
                login_form = new Login_form(this);
            }
            show_page(login_form);
            // Runs after show_page, when the page is already docked in host_panel.
            login_form.outer_control_inner_loc();
        }

        public bool is_loging()
        {
            // True only while the login page is the one on screen.
            return login_form != null && !login_form.IsDisposed && login_form.Visible;
        }

        public void after_login_show_merchant_name(string storeName)
        {
            store_name_label.Text = storeName;
        }

        //收款页
        public void show_main_page()
        {
            if (main_page_form == null || main_page_form.IsDisposed)
            {
                main_page_form = new Main_page_form(this);
            }
            show_page(main_page_form);
            main_page_form.outer_control_loc();
            select_header(0);
        }

        public void show_member_page()
        {
            if (member_form == null || member_form.IsDisposed)
            {
                member_form = new Member_form(this);
            }
            show_page(member_form);
            // Member data is reloaded on every visit.
            member_form.common_load_data();
            select_header(1);
        }

        public void show_trade_page()
        {
            // The first visit loads data; later visits only refresh the page already shown.
            bool first = trade_data_form == null || trade_data_form.IsDisposed;
            if (first)
            {
                trade_data_form = new Trade_data_form(this);
            }
            show_page(trade_data_form);
            if (first)
            {
                trade_data_form.common_load_data();
            }
            else
            {
                trade_data_form.refresh_cur_page_data();
            }
            select_header(2);
        }

        //设置页
        public void show_main_set_page()
        {
            if (main_set_form == null || main_set_form.IsDisposed)
            {
                main_set_form = new Main_set_form(this);
            }
            show_page(main_set_form);
            select_header(3);
        }

        // 收款后刷新交易记录
        public void refresh_ntdf_data()
        {
            // Nothing to refresh before the trade page has been opened; it loads its data on first
            // open.
            if (trade_data_form != null && !trade_data_form.IsDisposed)
            {
                trade_data_form.refresh_cur_page_data();
            }
        }

        public void show_url_res_exception()
        {
            Common_Util.Common_Util.SHOW_MSG("网络请求回应异常");
        }

        public void hide_global_header()
        {
            header_panel.Visible = false;
        }

        //交班
        public void into_hand_over_fun()
        {
            CF_hand_over_form chof = new CF_hand_over_form(this);
            chof.StartPosition = FormStartPosition.CenterParent;
            chof.ShowDialog();
        }

        private void exit_header_panel_Click(object sender, EventArgs e)
        {
            CF_Exit_form cef = new CF_Exit_form(this);
            cef.StartPosition = FormStartPosition.CenterParent;
            cef.ShowDialog();
        }

        private void pay_header_panel_Click(object sender, EventArgs e)
        {
            show_main_page();
        }

        private void member_header_panel_Click(object sender, EventArgs e)
        {
            show_member_page();
        }

        private void trade_header_panel_Click(object sender, EventArgs e)
        {
            show_trade_page();
        }

        private void set_header_panel_Click(object sender, EventArgs e)
        {
            show_main_set_page();
        }

        #region 热键
        // 登录后注册 Settings 里的热键
        public void init_hot_key()
        {
            // Runs once per Main_form: later logins keep the keys registered the first time, even
            // if Settings changed since.
            if (main_hot_key != null)
            {
                return;
            }
            main_hot_key = new HOT_KEY(this.Handle);
            string[] codes = { Settings.Default.cash_hot_key_code, Settings.Default.barcode_hot_key_code,
                Settings.Default.qrcode_hot_key_code, Settings.Default.member_hot_key_code, Settings.Default.kq_hot_key_code,
                Settings.Default.face_pay_hot_key_code, Settings.Default.back_to_main_page_hot_key_code, Settings.Default.recog_hot_key_code };
            foreach (string code in codes)
            {
                // Each Settings code must be a decimal number; uint.Parse throws on an empty or
                // non-numeric one. Keys are registered without modifiers.
                main_hot_key.RegisterHotKey(uint.Parse(code), HOT_KEY.KEY_FLAGS.MOD_NONE);
            }
            main_hot_key.ON_HOT_KEY += hot_key_res_fun;
        }

        // 热键响应: 打开对应的收款方式或回到收款页
        public void hot_key_res_fun(int key_code)
        {
            // Codes are compared as decimal strings, so a Settings code matches only in
            // int.ToString form: "65" matches key 65, "065" never does.
            string code = key_code.ToString();
            // Recognition is checked first, so its code wins over any pay or back code equal to
            // it.
            if (code == Settings.Default.recog_hot_key_code)
            {
                recog_hot_key_res_fun(key_code);
                return;
            }
            // common_pay_for_all_style: 1 cash, 2 barcode, 3 QR code, 4 member card, 5 coupon, 7 face
            Dictionary<string, int> pay_types = new Dictionary<string, int>();
            // The indexer overwrites, so when two settings hold the same code the later line wins:
            // equal cash and barcode codes open barcode (2).
            pay_types[Settings.Default.cash_hot_key_code] = 1;
            pay_types[Settings.Default.barcode_hot_key_code] = 2;
            pay_types[Settings.Default.qrcode_hot_key_code] = 3;
            pay_types[Settings.Default.member_hot_key_code] = 4;
            pay_types[Settings.Default.kq_hot_key_code] = 5;
            pay_types[Settings.Default.face_pay_hot_key_code] = 7;
            // Unknown codes are ignored and leave the window as it is.
            if (code != Settings.Default.back_to_main_page_hot_key_code && !pay_types.ContainsKey(code))
            {
                return;
            }
            // The window may be hidden; it is made visible before the page is shown.
            this.Visible = true;
            show_main_page();
            // The back code only opens the pay page, unless it also equals a pay code.
            if (pay_types.ContainsKey(code))
            {
                main_page_form.common_pay_for_all_style(pay_types[code]);
            }
        }

        // 识别热键: 截屏交给服务器识别金额
        public void recog_hot_key_res_fun(int key_code)
        {
            // Only the primary screen is captured, at its full pixel size.
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            string file_name = CNN_LENET.Common.Util.get_shot_dir() + @"\" + CNN_LENET.Common.Util.get_seq_time_file_name(1);
            using (Bitmap shot = new Bitmap(bounds.Width, bounds.Height))
            {
                using (Graphics g = Graphics.FromImage(shot))
                {
                    g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                }
                // through a stream: the path is written with backslashes (MONO_IOMAP maps them)
                using (System.IO.FileStream file = new System.IO.FileStream(file_name, System.IO.FileMode.Create))
                {
                    shot.Save(file, ImageFormat.Png);
                }
            }
            Msg_Info m_info = new Msg_Info();
            m_info.Hwnd = this.Handle;
            m_info.MSG_FLAG = CONST_MAP.SERVER_RECOG_FLAG;
            m_info.with_byte_para = true;
            Common_Thread ct = new Common_Thread();
            ct.M_info = m_info;
            ct.byte_para_file_name = file_name;
            ct.Url = CONST_MAP.SERVER_RECOG_URL;
            // The answer comes back to this.Handle as SERVER_RECOG_FLAG; main_wnd_proc passes it
            // to recog_res_fun.
            ct.SEND_URL();
        }

        // 识别结果: 显示收款页并填入金额
        private void recog_res_fun(MSG_Lparam lp)
        {
            // back on the pay page (with its header) before any answer is shown
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;
            show_main_page();
            // A failed request (nonzero rt_code) leaves the pay page open with no message.
            if (lp.rt_code != 0)
            {
                return;
            }
            entity.Server_recog_rt_bean rt_bean = new entity.Server_recog_rt_bean();
            Common_Util.Common_Util.PARSE_JSON_OBJ(lp.rt_json, rt_bean);
            // A server-side failure or missing data shows the server's msg and leaves the amount
            // untouched.
            if (rt_bean.code != 0 || rt_bean.data == null)
            {
                Common_Util.Common_Util.SHOW_MSG(rt_bean.msg);
                return;
            }
            main_page_form.outer_set_sp_rp_amount(rt_bean.data.amount);
        }
        #endregion

        #region 悬浮球
        public void open_levitate_ball()
        {
            // The choice is saved to Settings before the ball is shown.
            Settings.Default.levitate_ball_open = 1;
            Settings.Default.Save();
            show_levitate_ball();
        }

        public void close_levitate_ball()
        {
            Settings.Default.levitate_ball_open = 0;
            Settings.Default.Save();
            // Only closes a ball that exists; the setting is cleared either way.
            if (levitate_ball_form != null && !levitate_ball_form.IsDisposed)
            {
                levitate_ball_form.Close();
            }
        }

        private void show_levitate_ball()
        {
            // A closed ball is disposed, so a new one is made on the next open.
            if (levitate_ball_form == null || levitate_ball_form.IsDisposed)
            {
                levitate_ball_form = new Levitate_ball_form(this);
            }
            levitate_ball_form.Show();
        }
        #endregion

        // 主界面的消息, 由 WndProc 转来; 处理了返回 true
        private bool main_wnd_proc(ref Message m)
        {
            // Returns false for any other message so the caller still handles it.
            switch (m.Msg)
            {
                case CONST_MAP.MAIN_FORM_SHOW_LOADING_FLAG:
                    loading_label.Visible = true;
                    loading_label.BringToFront();
                    return true;
                case CONST_MAP.MAIN_FORM_HIDE_LOADING_FLAG:
                    loading_label.Visible = false;
                    return true;
                case CONST_MAP.SHOW_LEVIATE_BALL_FLAG:
                    show_levitate_ball();
                    return true;
                case CONST_MAP.SHOW_SPECIAL_ERROR_MSG_FLAG:
                    // GetLParam copies a MSG_Lparam out of the memory LParam points to; the sender
                    // must pass a pointer to that layout.
                    Common_Util.Common_Util.SHOW_MSG(((MSG_Lparam)m.GetLParam(typeof(MSG_Lparam))).rt_msg);
                    return true;
                case CONST_MAP.CHANGE_HOT_KEY_AFTER_SHOW_MP_FLAG:
                    // The message can arrive before the pay page exists.
                    if (main_page_form != null && !main_page_form.IsDisposed)
                    {
                        main_page_form.out_show_hot_key_show_text_by_type(((MSG_Lparam)m.GetLParam(typeof(MSG_Lparam))).rt_code);
                    }
                    return true;
                case CONST_MAP.SERVER_RECOG_FLAG:
                    recog_res_fun((MSG_Lparam)m.GetLParam(typeof(MSG_Lparam)));
                    return true;
            }
            return false;
        }

        //绘制边框
        private void Main_form_main_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Paint_E_PAY_UNITY_BORDER(e.Graphics, this);
        }

        // 关闭主界面即结束程序
        private void Main_form_main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main window ends the program, levitate ball included.
            Application.Exit();
        }

        private Panel header_panel;
        private Label store_name_label;
        private Panel pay_header_panel;
        private Panel member_header_panel;
        private Panel trade_header_panel;
        private Panel set_header_panel;
        private Panel exit_header_panel;
        private Panel host_panel;
        private Label loading_label;

        // a header entry: its first child is the selection mark (global_header_selected_bc)
        private Panel header_item(string name, string text, int x, EventHandler click)
        {
            Panel item = new System.Windows.Forms.Panel();
            Panel mark = new System.Windows.Forms.Panel();
            Label label = new System.Windows.Forms.Label();
            // A 4-pixel strip along the bottom of the entry, hidden until
            // global_header_selected_bc selects it.
            mark.Dock = System.Windows.Forms.DockStyle.Bottom;
            mark.Height = 4;
            mark.Visible = false;
            label.AutoSize = true;
            label.ForeColor = System.Drawing.Color.White;
            label.Location = new System.Drawing.Point(18, 14);
            label.Text = text;
            // The label covers part of the entry and takes its own clicks, so it gets the same
            // handler.
            label.Click += click;
            item.Controls.Add(mark);
            item.Controls.Add(label);
            // Entries are 80 wide: 300, 380, 460, 540 sit edge to edge; exit at 880 ends at 960 in
            // the 1000-wide header.
            item.Location = new System.Drawing.Point(x, 0);
            item.Name = name;
            item.Size = new System.Drawing.Size(80, 50);
            item.Click += click;
            return item;
        }

        private void InitializeComponent_main()
        {
            this.header_panel = new System.Windows.Forms.Panel();
            this.store_name_label = new System.Windows.Forms.Label();
            this.pay_header_panel = header_item("pay_header_panel", "收款", 300, new System.EventHandler(this.pay_header_panel_Click));
            this.member_header_panel = header_item("member_header_panel", "会员", 380, new System.EventHandler(this.member_header_panel_Click));
            this.trade_header_panel = header_item("trade_header_panel", "交易", 460, new System.EventHandler(this.trade_header_panel_Click));
            this.set_header_panel = header_item("set_header_panel", "设置", 540, new System.EventHandler(this.set_header_panel_Click));
            this.exit_header_panel = header_item("exit_header_panel", "退出", 880, new System.EventHandler(this.exit_header_panel_Click));
            this.host_panel = new System.Windows.Forms.Panel();
            this.loading_label = new System.Windows.Forms.Label();
            this.header_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // header_panel
            // 
            this.header_panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(154)))));
            this.header_panel.Controls.Add(this.store_name_label);
            this.header_panel.Controls.Add(this.pay_header_panel);
            this.header_panel.Controls.Add(this.member_header_panel);
            this.header_panel.Controls.Add(this.trade_header_panel);
            this.header_panel.Controls.Add(this.set_header_panel);
            this.header_panel.Controls.Add(this.exit_header_panel);
            this.header_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.header_panel.Name = "header_panel";
            this.header_panel.Size = new System.Drawing.Size(1000, 50);
            // 
            // store_name_label
            // 
            this.store_name_label.AutoSize = true;
            this.store_name_label.ForeColor = System.Drawing.Color.White;
            this.store_name_label.Location = new System.Drawing.Point(20, 14);
            this.store_name_label.Name = "store_name_label";
            // 
            // host_panel
            // 
            this.host_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.host_panel.Name = "host_panel";
            // Hosted pages fill host_panel inside this padding: 1000x650 minus the 50-high header
            // leaves 1000x600, so a page gets 988x588.
            this.host_panel.Padding = new System.Windows.Forms.Padding(6);
            // 
            // loading_label
            // 
            this.loading_label.AutoSize = true;
            this.loading_label.BackColor = System.Drawing.Color.White;
            this.loading_label.Location = new System.Drawing.Point(460, 300);
            this.loading_label.Name = "loading_label";
            this.loading_label.Text = "加载中...";
            this.loading_label.Visible = false;
            // 
            // Main_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            // Add order sets docking: header_panel, added last, docks first and takes the top 50
            // pixels, then host_panel fills the rest. loading_label, added first, lies on top of
            // both.
            this.Controls.Add(this.loading_label);
            this.Controls.Add(this.host_panel);
            this.Controls.Add(this.header_panel);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // No system border; Paint draws one.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(new System.ComponentModel.ComponentResourceManager(typeof(Main_form)).GetObject("$this.Icon")));
            this.Name = "Main_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BraraVel";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_form_main_FormClosed);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Main_form_main_Paint);
            this.header_panel.ResumeLayout(false);
            this.header_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
