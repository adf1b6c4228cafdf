/*
 * Runs the login screen shown inside a Main_form. On load it restores remembered credentials from
 * Settings, may log in at once, and starts an update check. Each request goes out through a
 * Common_Thread with a Msg_Info carrying this form's handle and a CONST_MAP flag; DefWndProc reads
 * each reply by that flag from an MSG_Lparam. A successful login stores the access token, sets
 * HAS_LOGIN_SUC and tells the main form to show its main page. Settings.Default is the state these
 * handlers share: the remember flag, the stored password and the verification random string all
 * pass through it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.entity;
using BraraVel.Properties;
using BraraVel.hotkey;
using System.Threading;
using BraraVel.other;

namespace BraraVel
{
    public partial class Login_form : MSG_Form
    {


        /// <summary>
        /// Set in Login_form_Load from Handle, and reading Handle creates the window handle if it
        /// does not exist yet.
        /// </summary>
        public IntPtr HWND_PTR;
        /// <summary>
        /// Set only by the Main_form constructor. The login reply, Enter hot key, close button and
        /// drag code all call through it, so those paths need that constructor.
        /// </summary>
        Main_form main_form;
        /// <summary>
        /// Static, so it is shared by every Login_form. find_back_pwd_fun reuses it until it is
        /// disposed, so while one recovery window is open, clicking again shows that same window.
        /// </summary>
        public static Find_back_pwd_form fbpf;

        public Login_form()
        {
            InitializeComponent();
        }


        public Login_form(Main_form main)
        {
            InitializeComponent();
            this.main_form = main;

        }
        protected override CreateParams CreateParams
        {
            get
            {
                // The bit is added with OR, so the styles chosen by the base class are kept.
                // Windows reads these parameters when the handle is created, so the change applies
                // from creation onward.
                CreateParams hPCreateParams = base.CreateParams;
                hPCreateParams.ExStyle |= 0x02000000;   // 重要  防止控件闪烁
                return hPCreateParams;
            }
        }
        private void Login_form_Load(object sender, EventArgs e)
        {
            // Hidden during Load and shown in Login_form_Shown. The dialog panel therefore first
            // appears after the transparency and the remembered values below are applied.
            panel1.Visible = false;
            HWND_PTR = this.Handle;

            this.panel1.BackColor = Color.Transparent;

            //替换控件背景色为透明
            Common_Util.Common_Util.control_bc_transparent(rec_login_panel);
            Common_Util.Common_Util.control_bc_transparent(rec_panel);
            Common_Util.Common_Util.control_bc_transparent(login_btn_panel);
            Common_Util.Common_Util.control_bc_transparent(login_btn_label);

            //记录登录相关的控件
            int rec_login = Settings.Default.rec_login;

            // Only the value 1 puts the saved name and the unprotected password back into the edit
            // boxes; any other value leaves the boxes as the designer made them.
            if (rec_login == 1)
            {
                string rec_user_name = Settings.Default.rec_user_name;
                string rec_user_pwd = Common_Util.Common_Util.unprotect_pwd(Settings.Default.rec_user_pwd);
                user_name_edit.Text = rec_user_name;
                user_pwd_edit.Text = rec_user_pwd;
            }


            int rec_auto = Settings.Default.rec_auto;
            if (rec_auto == 1)
            {
                // Runs during Load, before the form is shown. If the boxes are empty, for example
                // because remember is off, user_login shows its empty-field message and sends
                // nothing.
                user_login();
            }


            if (Settings.Default.rec_login == 1)
            {
                // The designer starts with the unticked image, so the ticked one is put in only
                // when remember is on.
                rec_login_pic.BackgroundImage = Properties.Resources.jizhu_2x;
            }

            find_back_pwd_label.ForeColor = Color.FromArgb(255, 216, 140, 97);

            // Reset on every load. Only the successful USER_LOGIN_FLAG branch in DefWndProc sets
            // it back to 1.
            Settings.Default.HAS_LOGIN_SUC = 0;
            Settings.Default.Save();

            Common_Util.Common_Util.control_close_loc(panel9);

            // Started last; the reply comes back to this form's handle with CHECK_UPDATE_FLAG.
            check_for_update();
        }
        //获取验证码
        public void GET_VERTIFY_CODE()
        {


            // The request runs on a new thread so the UI thread is not held. The Msg_Info tags the
            // reply with LOGIN_VERTI_CODE_FLAG and this form's handle.
            ParameterizedThreadStart ParStart = new ParameterizedThreadStart(AFTER_GET_VERTIFY_CODE);
            Thread myThread = new Thread(ParStart);
            Msg_Info m_info = new Msg_Info();
            m_info.Hwnd = this.Handle;
            m_info.MSG_FLAG = CONST_MAP.LOGIN_VERTI_CODE_FLAG;
            m_info.L_param.for_object = true;
            myThread.Start(m_info);
        }


        public void AFTER_GET_VERTIFY_CODE(object o)
        {
            Common_Thread hp = new Common_Thread();

            //生成随机串好用于后面验证用
            string vercodeRandomStr = Common_Util.Common_Util.generate_ran_str(8);
            Settings.Default.vercode_ran_str = vercodeRandomStr;
            Settings.Default.Save();

            // The thread argument must be the Msg_Info built in GET_VERTIFY_CODE, or this cast
            // throws.
            Msg_Info m_info = (Msg_Info)o;

            hp.Url = "https://pay-gateway.example/api/auth/vercode?vercodeRandomStr=" + vercodeRandomStr;
            hp.M_info = m_info;
            hp.method_type = METHOD_TYPE.GET;
            hp.SEND_URL();

        }

        public void outer_control_loc()
        {
        }

        private void Login_form_Paint(object sender, PaintEventArgs e)
        {
        }

        public void outer_repaint()
        {
        }

        private void Login_form_Shown(object sender, EventArgs e)
        {
            panel1.Visible = true;
        }


        private void login_btn_panel_Click(object sender, EventArgs e)
        {
            user_login();
        }

        private void login_btn_panel_MouseHover(object sender, EventArgs e)
        {
            login_btn_panel.BackgroundImage = Resources.login_btn_down;
        }

        private void login_btn_panel_MouseLeave(object sender, EventArgs e)
        {
            login_btn_panel.BackgroundImage = Resources.login_btn;
        }

        public void enter_hot_key_res_fun(int enter_hot_key_code)
        {
            if (this.main_form.is_loging())
            {
                this.user_login();
            }

        }




        /// <summary>
        /// Checks the name first and then the password, so at most one empty-field message appears.
        /// It then saves the remember state and sends all six form fields with USER_LOGIN_FLAG; the
        /// result arrives in DefWndProc.
        /// </summary>
        public void user_login()
        {

            String user_name = user_name_edit.Text.ToString().Trim();
            if (Common_Util.Common_Util.CHECK_EMPTY(user_name))
            {
                Common_Util.Common_Util.SHOW_MSG("用户名不能为空");
                return;
            }

            String user_pwd = user_pwd_edit.Text.ToString().Trim();
            if (Common_Util.Common_Util.CHECK_EMPTY(user_pwd))
            {
                Common_Util.Common_Util.SHOW_MSG("密码不能为空");
                return;
            }

            // The value stored by AFTER_GET_VERTIFY_CODE. If no code was fetched, it is whatever
            // Settings already held.
            String vercodeRandomStr = Settings.Default.vercode_ran_str;


            string loginType = "pc";
            string isSubuser = "false";
            string belongUsername = "";

            // The name is saved whether remember is on or off. The password is saved protected
            // only when rec_login is 1; otherwise any earlier saved password is wiped.
            Settings.Default.rec_user_name = user_name;
            if (Settings.Default.rec_login == 1)
            {
                Settings.Default.rec_user_pwd = Common_Util.Common_Util.protect_pwd(user_pwd);
            }
            else
            {
                Settings.Default.rec_user_pwd = "";
            }
            Settings.Default.Save();
            Common_Thread hp = new Common_Thread();
            Dictionary<String, String> para_map = new Dictionary<string, string>();
            para_map.Add("username", user_name);
            para_map.Add("password", user_pwd);
            para_map.Add("vercodeRandomStr", vercodeRandomStr);
            para_map.Add("loginType", loginType);
            para_map.Add("isSubuser", isSubuser);
            para_map.Add("belongUsername", belongUsername);
            Msg_Info m_info = new Msg_Info();
            m_info.Hwnd = this.Handle;
            m_info.MSG_FLAG = CONST_MAP.USER_LOGIN_FLAG;
            m_info.SHOW_LOADING = false;
            hp.Url = "https://pay-gateway.example/api/auth";
            hp.Para_map = para_map;
            hp.M_info = m_info;
            hp.SEND_URL();
        }

        /// <summary>
        /// Switches on the message number. The four CONST_MAP flags are handled here, and every
        /// other message goes to the base class.
        /// </summary>
        protected override void DefWndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                case CONST_MAP.LOGIN_MSG_FLAG:
                    MSG_Lparam rt_lpm = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));

                    Result_Data rt_data = new Result_Data();
                    // The parse result code decides the branch, not any field of rt_data.
                    // Returning -1 is treated the same as 0 below, so only other codes lead to
                    // show_url_res_exception.
                    int rt_code = Common_Util.Common_Util.PARSE_JSON_OBJ<Result_Data>(rt_lpm.rt_json, rt_data);

                    if (rt_code == -1)
                    {
                        rt_code = 0;
                    }
                    if (rt_code == 0)
                    {
                        this.main_form.show_main_page();
                    }
                    else
                    {
                        this.main_form.show_url_res_exception();
                    }
                    break;

                case CONST_MAP.LOGIN_VERTI_CODE_FLAG:
                    MSG_Lparam r_lpm = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    // A code of 0 needs no action, so return leaves the handler. Any other code
                    // shows the failure message.
                    if (r_lpm.rt_code == 0)
                    {
                        return;
                    }
                    else
                    {
                        Common_Util.Common_Util.SHOW_MSG("获取验证码失败");
                    }
                    break;
                case CONST_MAP.USER_LOGIN_FLAG:

                    MSG_Lparam rt_lp = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));

                    User_login_rt_bean bean = new User_login_rt_bean();
                    // Login completes only if three checks pass: the transport code, the parse
                    // code and the server's bean.code, each 0. A failure at any level shows
                    // bean.msg.
                    if (rt_lp.rt_code == 0)
                    {

                        int code = Common_Util.Common_Util.PARSE_JSON_OBJ<User_login_rt_bean>(rt_lp.rt_json, bean);

                        if (code == 0)
                        {
                            if (bean.code == 0)
                            {
                                // An empty token leaves the GLOBAL_ACCESS_TOKEN already held in
                                // place, but the login still goes on.
                                if (!Common_Util.Common_Util.CHECK_EMPTY(bean.data.access_token))
                                {
                                    Common_Thread.GLOBAL_ACCESS_TOKEN = bean.data.access_token;


                                }
                                // Hot keys are registered only after a successful login, so the
                                // Enter handler cannot fire before this point.
                                this.main_form.init_hot_key();

                                Settings.Default.HAS_LOGIN_SUC = 1;
                                Settings.Default.Save();

                                this.main_form.after_login_show_merchant_name(bean.data.storeName);

                                int levitate_ball_open = Settings.Default.levitate_ball_open;

                                // Both branches show the main page. A nonzero setting also starts
                                // a thread that sends SHOW_LEVIATE_BALL_FLAG to the main form's
                                // handle.
                                if (levitate_ball_open == 0)
                                {
                                    this.main_form.show_main_page();

                                }
                                else
                                {
                                    this.main_form.show_main_page();
                                    Msg_Info m_info = new Msg_Info();
                                    m_info.Hwnd = main_form.Handle;
                                    m_info.MSG_FLAG = CONST_MAP.SHOW_LEVIATE_BALL_FLAG;
                                    ParameterizedThreadStart ParStart = new ParameterizedThreadStart(show_leviate_ball_thread);
                                    Thread myThread = new Thread(ParStart);
                                    myThread.Start(m_info);
                                }

                            }
                            else
                            {
                                Common_Util.Common_Util.SHOW_MSG(bean.msg);
                            }
                        }
                        else
                        {
                            Common_Util.Common_Util.SHOW_MSG(bean.msg);
                        }
                    }
                    else
                    {
                        // Even when the transport failed, the body is parsed so that the server's
                        // msg can be shown.
                        Common_Util.Common_Util.PARSE_JSON_OBJ<User_login_rt_bean>(rt_lp.rt_json, bean);
                        Common_Util.Common_Util.SHOW_MSG(bean.msg);
                    }
                    break;
                case CONST_MAP.CHECK_UPDATE_FLAG:
                    MSG_Lparam lp_v = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    // The update dialog opens only when the transport code and bean.code are 0,
                    // data is non-null and versionSN is non-empty. A server error is shown with
                    // AUTO_CLOSE_MSG; a transport failure shows nothing.
                    if (lp_v.rt_code == 0)
                    {
                        Check_version_rt_bean version_bean = new Check_version_rt_bean();
                        Common_Util.Common_Util.PARSE_JSON_OBJ<Check_version_rt_bean>(lp_v.rt_json, version_bean);
                        if (version_bean.code == 0)
                        {
                            if (version_bean.data != null)
                            {
                                Check_version_info info = new Check_version_info();
                                info = version_bean.data;

                                if (!Common_Util.Common_Util.CHECK_EMPTY(info.versionSN))
                                {
                                    Upd_detail_form upd_form = new Upd_detail_form(main_form, info);
                                    upd_form.StartPosition = FormStartPosition.CenterParent;
                                    // ShowDialog is modal, so this message handler does not return
                                    // until the update window closes.
                                    upd_form.ShowDialog();
                                }
                            }
                        } else
                        {
                            Common_Util.Common_Util.AUTO_CLOSE_MSG(version_bean.msg);
                        }


                    }

                    break;
                default:
                    //调用基类函数处理其他消息内容
                    base.DefWndProc(ref m);
                    break;

            }



        }

        private void login_btn_label_Click(object sender, EventArgs e)
        {
            this.user_login();
        }

        /// <summary>
        /// Shared by the panel, picture and label click handlers, so the whole area acts as one
        /// checkbox. Flipping 0 to 1 ticks it. Flipping 1 to 0 unticks it and clears the stored
        /// password, so the next load cannot restore it.
        /// </summary>
        public void common_rec_login()
        {
            int rec_login = Settings.Default.rec_login;


            if (rec_login == 0)
            {
                rec_login_pic.BackgroundImage = Properties.Resources.jizhu_2x;
                Settings.Default.rec_login = 1;
                Settings.Default.Save();

            }
            else
            {
                rec_login_pic.BackgroundImage = Properties.Resources.weixuan_2x;
                Settings.Default.rec_login = 0;
                Settings.Default.rec_user_pwd = "";
                Settings.Default.Save();

            }

        }

        private void rec_login_panel_Click(object sender, EventArgs e)
        {
            common_rec_login();

        }

        private void rec_login_pic_Click(object sender, EventArgs e)
        {
            common_rec_login();
        }

        private void rec_login_label_Click(object sender, EventArgs e)
        {
            common_rec_login();
        }

        public void common_auto_login()
        {
        }

        private void rec_auto_panel_Click(object sender, EventArgs e)
        {
            common_auto_login();
        }

        private void rec_auto_pic_Click(object sender, EventArgs e)
        {
            common_auto_login();
        }

        private void rec_auto_label_Click(object sender, EventArgs e)
        {
            common_auto_login();
        }

        private void login_btn_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void verti_panel_Click(object sender, EventArgs e)
        {
            // Calling this again creates a new random string, replacing the one user_login will
            // send.
            GET_VERTIFY_CODE();
        }

        public void outer_control_no_edit_focus()
        {
            // Puts the caret at position 0 with nothing selected.
            user_name_edit.Select(0, 0);
        }

        public void outer_control_inner_loc()
        {
            // Keeps the dialog panel centred within this form.
            Common_Util.Common_Util.control_center(panel1, this);

        }

        public void outer_control_S_A_L(Rectangle outer_rect)
        {
        }


        private void find_back_pwd_fun(object sender, EventArgs e)
        {
            // A new window is made on first use and after the old one is closed, which disposes
            // it; otherwise the existing window is shown again.
            if (fbpf == null || fbpf.IsDisposed)
            {
                fbpf = new Find_back_pwd_form(main_form);
            }
            fbpf.Show();
        }


        public void show_leviate_ball_thread(Object o)
        {
            // Runs on the worker thread started in DefWndProc and passes that Msg_Info to
            // Send_MSG.
            Msg_Info m_info = (Msg_Info)o;
            Send_MSG(m_info);

        }

        private void Login_form_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a press in the top 40 pixels records the press state and its point.
            if (e.Y <= 40)
            {
                is_mouse_down = true;
                start_point.X = e.X;
                start_point.Y = e.Y;
            }
        }

        private void panel2_MouseUp(object sender, MouseEventArgs e)
        {
            is_mouse_down = false;
        }

        bool is_mouse_down;
        Point start_point;
        private bool mouse_in_drag;
        private Point drag_start_point;




        private void panel2_MouseMove(object sender, MouseEventArgs e)
        {
            // The drag zone is the top 30 pixels, leaving 100 pixels clear on each side. For a
            // width of 784, x runs from 100 to 684. Outside the zone the cursor resets and
            // mouse_in_drag clears.
            if (e.Y <= 30 && e.X >= 100 && e.X <= this.Width - 100)
            {
                this.Cursor = Cursors.SizeAll;

                if (mouse_in_drag)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        // The offset is measured from the point recorded while no button was held.
                        // For example, start (200,10) and pointer (215,12) move the main form by
                        // (15,2).
                        int move_x = e.X - drag_start_point.X;
                        int move_y = e.Y - drag_start_point.Y;
                        this.main_form.Location = new Point(this.main_form.Location.X + move_x,
                            this.main_form.Location.Y + move_y);
                    }
                }
                // Set after the check above, so the first move inside the zone only records state
                // and never moves the form.
                mouse_in_drag = true;
                if (e.Button == MouseButtons.None)
                {
                    // The start point follows the pointer only while no button is held. Pressing
                    // left freezes it as the drag origin.
                    drag_start_point = new Point(e.X, e.Y);
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
                mouse_in_drag = false;
            }
        }

        private void panel9_MouseHover(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(panel9, true);
        }

        private void panel9_MouseLeave(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(panel9, false);
        }

        /// <summary>
        /// Closes the host main_form, not just this form.
        /// </summary>
        private void panel9_Click(object sender, EventArgs e)
        {
            //关闭程序
            main_form.Close();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            // Redrawn on every paint of the background panel, so the border survives repaints.
            Common_Util.Common_Util.Draw_border(e.Graphics, panel2, true, true);

        }

        public void check_for_update()
        {

            Msg_Info m_info = new Msg_Info();
            m_info.MSG_FLAG = CONST_MAP.CHECK_UPDATE_FLAG;
            m_info.Hwnd = this.Handle;
            Result_Data cfg_data = new Result_Data();

            // With no version_code config entry, no request is sent and no update message ever
            // arrives.
            Boolean has_config = Main_form.get_config_val("version_code", cfg_data);

            if (has_config)
            {
                Dictionary<String, String> para_map = new Dictionary<string, string>();
                para_map.Add("clientType", "PC_PLUGIN");
                para_map.Add("currentVersionSN", cfg_data.cfg_val);

                Common_Thread hp = new Common_Thread();
                hp.Para_map = para_map;
                hp.Url = "https://pay-gateway.example/api/clientVersion";
                hp.M_info = m_info;
                hp.SEND_URL();
            }
        }
    }
}
