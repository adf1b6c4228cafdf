/*
 * Shows a borderless, top-most dialog that validates the old password, new password and
 * confirmation, then sends them to the update endpoint through Common_Thread and hides itself. The
 * reply comes back as a window message with id UPD_PASSWORD_MSG, handled in WndProc. On success it
 * saves the protected new password in Settings and closes; otherwise it shows the server message
 * and shows the form again. The static in_use flag is set while a request is pending and cleared
 * on load, on failure and on close. Hotkeys stay locked from Load until FormClosed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.hotkey;
using BraraVel.Properties;

namespace BraraVel.other
{
    public partial class Upd_pwd_form : Form
    {
        /// <summary>
        /// Message id placed in Msg_Info, so the worker's reply reaches this window's WndProc
        /// switch.
        /// </summary>
        private const int UPD_PASSWORD_MSG = 40965;
        /// <summary>
        /// Client-area Y, in pixels, up to which the top strip acts as a drag handle.
        /// </summary>
        private const int DRAG_AREA_HEIGHT = 10;
        private const string UPD_PWD_URL = "https://pay.example/api/mch/pwd_update";

        private Main_form main_form;
        public static bool in_use = false;
        /// <summary>
        /// Kept so WndProc can save the trimmed new password after the reply arrives.
        /// </summary>
        String new_password = "";
        //拖动窗体
        private bool mouse_in_drag = false;
        /// <summary>
        /// Client coordinates recorded while no mouse button is held; drag offsets are measured
        /// from it.
        /// </summary>
        private Point drag_start_point;

        public Upd_pwd_form(Main_form main_form)
        {
            this.main_form = main_form;
            InitializeComponent();
        }
        /// <summary>
        /// 确认修改密码
        /// </summary>
        public void confirm_upd_pwd()
        {
            String old_pwd = old_pwd_edit.Text.ToString().Trim();
            String new_pwd = new_pwd_edit.Text.ToString().Trim();
            String cf_new_pwd = cf_new_pwd_edit.Text.ToString().Trim();
            // Checks stop at the first failure, and each passed check hides its own label. Labels
            // of later fields keep their earlier visibility, so a stale mismatch label can remain
            // shown while the new-password label is also visible.
            if (!Common_Util.Common_Util.check_pwd(old_pwd))
            {
                pwd_error_label.Visible = true;
                return;
            }
            pwd_error_label.Visible = false;
            if (!Common_Util.Common_Util.check_pwd(new_pwd))
            {
                new_pwd_error_label.Visible = true;
                return;
            }
            new_pwd_error_label.Visible = false;
            if (new_pwd != cf_new_pwd)
            {
                no_match_error_label.Visible = true;
                return;
            }
            no_match_error_label.Visible = false;
            // Set just before sending; both failure branches in WndProc and FormClosed clear it.
            in_use = true;

            new_password = new_pwd;
            //设置参数值
            Dictionary<String, String> input_data = new Dictionary<string, string>();
            input_data.Add("oldPassword", old_pwd);
            input_data.Add("password", new_pwd);
            //设置回调信息
            Msg_Info m_info = new Msg_Info();
            m_info.MSG_FLAG = UPD_PASSWORD_MSG;
            // The handle tells the worker which window should receive the reply message.
            m_info.Hwnd = this.Handle;
            Common_Util.Common_Thread c_thread = new Common_Thread();
            c_thread.Url = UPD_PWD_URL;
            c_thread.M_info = m_info;
            c_thread.Para_map = input_data;
            // Hiding the form before sending keeps its button from being clicked again while the
            // request runs; failure branches make it visible again.
            this.Visible = false; //窗体隐藏
            c_thread.SEND_URL();
        }

        //消息响应
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case UPD_PASSWORD_MSG:
                    // rt_code 0 means only that the request completed. CHECK_OPE_SUCCESS on the
                    // parsed body then decides whether the server accepted the change.
                    MSG_Lparam msg = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    BraraVel.entity.Common_rt_bean rt_bean = new BraraVel.entity.Common_rt_bean();
                    if (msg.rt_code == 0)
                    {  //发送成功
                        //json 转换  
                        Common_Util.Common_Util.PARSE_JSON_OBJ(msg.rt_json, rt_bean);
                        if (Common_Util.Common_Util.CHECK_OPE_SUCCESS(rt_bean))
                        {//修改密码成功
                            Common_Util.Common_Util.SHOW_MSG("密码修改成功");
                            // The stored setting is protect_pwd of the new password, not the raw
                            // text.
                            Settings.Default.rec_user_pwd = Common_Util.Common_Util.protect_pwd(new_password); //设置密码
                            Settings.Default.Save();
                            this.Close();
                        }
                        else
                        {
                            Common_Util.Common_Util.SHOW_MSG(rt_bean.msg);
                            in_use = false;
                            this.Visible = true;
                        }
                    }
                    else
                    {
                        // On a transport failure, rt_json is still parsed so its msg can be shown.
                        Common_Util.Common_Util.PARSE_JSON_OBJ(msg.rt_json, rt_bean);
                        Common_Util.Common_Util.SHOW_MSG(rt_bean.msg);
                        in_use = false;
                        this.Visible = true;
                    }
                    break;
                default:
                    // Every other message goes to the base class, so normal window behaviour
                    // continues.
                    base.WndProc(ref m);
                    break;
            }
        }


        private void yes_panel_Click(object sender, EventArgs e)
        {
            this.confirm_upd_pwd();
        }

        private void yes_label_Click(object sender, EventArgs e)
        {
            this.confirm_upd_pwd();
        }

        private void yes_panel_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown and MouseUp on both the label and the panel change yes_panel's look, so
            // the button reacts wherever it is pressed.
            Common_Util.Common_Util.common_ui_btn_down(this.yes_panel, true);
        }

        private void yes_label_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_ui_btn_down(this.yes_panel, true);
        }

        private void yes_label_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_ui_btn_down(this.yes_panel, false);
        }

        private void yes_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_ui_btn_down(this.yes_panel, false);
        }

        private void Upd_pwd_form_Load(object sender, EventArgs e)
        {
            // The lock taken here is released by HOTKEY_UNLOCK in FormClosed.
            HOT_KEY.HOTKEY_ADD_LOCK();
            in_use = false;
            Common_Util.Common_Util.Form_center_in_Form(this, this.main_form);
            Common_Util.Common_Util.control_in_parent_horizen_center(yes_panel);
            Common_Util.Common_Util.control_close_loc(this.close_panel);
        }

        private void Upd_pwd_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            in_use = false;
            HOT_KEY.HOTKEY_UNLOCK();
        }

        private void close_panel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void close_panel_MouseHover(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(this.close_panel, true);
        }

        private void close_panel_MouseLeave(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(this.close_panel, false);
        }

        private void Upd_pwd_form_Paint(object sender, PaintEventArgs e)
        {
            //页面边线
            Common_Util.Common_Util.Paint_UNITY_BORDER(e.Graphics, this);
        }
        /// <summary>
        /// 拖动窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Upd_pwd_form_MouseMove(object sender, MouseEventArgs e)
        {
            // For a width of 315 the handle spans X 30 to 285 and Y 0 to 10. A move with no button
            // at (100,5) records the start point. A later left-button move at (110,7) shifts the
            // form by (10,2). Dragging only works after a move inside the strip has set
            // mouse_in_drag.
            if (e.Y <= DRAG_AREA_HEIGHT && e.X >= 30 && e.X <= this.Width - 30)
            {
                this.Cursor = Cursors.SizeAll;
                if (mouse_in_drag && e.Button == MouseButtons.Left)
                {
                    int diff_x = e.X - drag_start_point.X;
                    int diff_y = e.Y - drag_start_point.Y;
                    this.Location = new Point(Location.X + diff_x, Location.Y + diff_y);
                }
                mouse_in_drag = true;
                if (e.Button == MouseButtons.None)
                {
                    drag_start_point = new Point(e.X, e.Y);
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
                mouse_in_drag = false;
            }
        }
    }
}
