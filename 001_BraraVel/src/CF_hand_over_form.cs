/*
 * Asks the user to confirm handing over the session. The confirm button sends a request on a
 * Common_Thread, tagged with HAND_OVER_FLAG and this window's handle, and WndProc acts on the
 * reply. A zero code in the returned JSON makes main_form set up its login form and closes this
 * dialog; any other code shows the server's message and closes it. The cancel and corner buttons
 * only close. Load takes the hotkey lock and FormClosed releases it, and the top strip of the form
 * can be dragged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using System.Web.Script.Serialization;

using BraraVel.entity;
using BraraVel.Common_Util;
using BraraVel.hotkey;

namespace BraraVel {
    public partial class CF_hand_over_form : Form {

        /// <summary>
        /// Used only on a successful reply, to call init_login_form, so it must be non-null before
        /// confirming.
        /// </summary>
        private Main_form main_form;

        /// <summary>
        /// Becomes true after the first move inside the top strip; only then does a move with the
        /// left button held shift the form.
        /// </summary>
        private bool mouse_in_drag = false;
        /// <summary>
        /// Client point of the last button-free move in the strip, held fixed while the left button
        /// drags.
        /// </summary>
        private Point drag_start_point;

        /// <summary>
        /// Receives the reply that the request thread posts to this window as HAND_OVER_FLAG, the
        /// MSG_FLAG that hand_over_res_fun sets. All other messages go to the base handler.
        /// </summary>
        protected override void WndProc(ref Message m) {

            switch (m.Msg) {
                case CONST_MAP.HAND_OVER_FLAG:
                // GetLParam copies the reply structure out of the message's unmanaged pointer.
                MSG_Lparam msg_lparam = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                // A non-zero transport code falls through: nothing is shown, the dialog stays open
                // and confirm can be clicked again.
                if (msg_lparam.rt_code == 0) {
                    Common_rt_bean common_rt_bean = new Common_rt_bean();
                    Common_Util.Common_Util.PARSE_JSON_OBJ(msg_lparam.rt_json, common_rt_bean);
                    if (common_rt_bean.code == 0) {
                        // init_login_form is called before Close, so the login form is set up
                        // while this dialog is still open.
                        main_form.init_login_form();
                        this.Close();
                    } else {
                        // The server's refusal text is shown, then the dialog closes with no
                        // hand-over.
                        Common_Util.Common_Util.SHOW_MSG(common_rt_bean.msg);
                        this.Close();
                    }
                }

                break;
                default:
                base.WndProc(ref m);
                break;
            }
        }

        public CF_hand_over_form(Main_form main_form) {
            InitializeComponent();
            this.main_form = main_form;
        }

        private void yes_btn_panel_MouseDown(object sender, MouseEventArgs e) {
            Common_Util.Common_Util.common_blue_btn_down(this.yes_btn_panel, true);
        }

        private void yes_btn_panel_MouseUp(object sender, MouseEventArgs e) {
            Common_Util.Common_Util.common_blue_btn_down(this.yes_btn_panel, false);
        }
        //交班的操作
        public void hand_over_res_fun() {


            // The reply arrives later as message HAND_OVER_FLAG on this window's handle. The form
            // must still be open for that reply to be acted on.
            Msg_Info m_info = new Msg_Info();
            m_info.MSG_FLAG = CONST_MAP.HAND_OVER_FLAG;//交班消息
            m_info.Hwnd = this.Handle;
            // SHOW_LOADING is not set here, so Msg_Info's starting value applies, while the exit
            // dialog sets it to false.
            Common_Thread th = new Common_Thread();
            th.Url = "https://pay-server.example/api/mch/handover";
            th.M_info = m_info;
            th.SEND_URL();
        }

        private void yes_btn_panel_Click(object sender, EventArgs e) {
            hand_over_res_fun();
        }

        private void cancel_btn_panel_MouseDown(object sender, MouseEventArgs e) {
            Common_Util.Common_Util.common_ui_btn_down(this.cancel_btn_panel, true);
        }

        private void cancel_btn_panel_MouseUp(object sender, MouseEventArgs e) {
            Common_Util.Common_Util.common_ui_btn_down(this.cancel_btn_panel, false);
        }

        /// <summary>
        /// Records nothing, so closing here does nothing beyond releasing the hotkey lock in
        /// FormClosed.
        /// </summary>
        private void cancel_btn_panel_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void CF_hand_over_form_Load(object sender, EventArgs e) {
            //ADD HOT_KEY LOCK
            HOT_KEY.HOTKEY_ADD_LOCK();
            // Centers against the form itself; the panel must stay below the top 10 pixels, or it
            // covers the drag strip and the form stops receiving those mouse moves.
            Common_Util.Common_Util.control_center(exit_panel, this);
            Common_Util.Common_Util.control_close_loc(close_panel);
        }

        private void close_panel_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void close_panel_MouseHover(object sender, EventArgs e) {
            Common_Util.Common_Util.common_ui_close_mouse_in(this.close_panel, true);
        }

        private void close_panel_MouseLeave(object sender, EventArgs e) {
            Common_Util.Common_Util.common_ui_close_mouse_in(this.close_panel, false);
        }

        private void CF_hand_over_form_Paint(object sender, PaintEventArgs e) {
            Common_Util.Common_Util.Paint_UNITY_BORDER(e.Graphics, this);
        }
        /// <summary>
        /// 窗体的拖动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CF_hand_over_form_MouseMove(object sender, MouseEventArgs e) {
            // Example: a hover at (50,5) stores the start; holding the left button and moving to
            // (60,7) shifts the form by (10,2), which puts the cursor back at (50,5).
            if ((e.Y <= 10) && (e.X >= 30 && e.X <= this.Width - 30)) {   //通过判断横纵坐标可使窗体大部分范围可移动(上方最多10px)
                this.Cursor = Cursors.SizeAll;
                if (mouse_in_drag && e.Button == MouseButtons.Left) {
                    int xMove = e.X - this.drag_start_point.X;
                    int yMove = e.Y - this.drag_start_point.Y;
                    this.Location = new Point(this.Location.X + xMove, this.Location.Y + yMove);
                }
                // Set after the move check, so the first move after entering the strip never
                // shifts the form.
                mouse_in_drag = true;
                if (e.Button == MouseButtons.None)
                    this.drag_start_point = new Point(e.X, e.Y);
            } else {
                this.Cursor = Cursors.Default;
                // Leaving the strip, even mid-drag, ends the drag.
                mouse_in_drag = false;
            }
        }

        /// <summary>
        /// Runs on every close path, matching the lock taken in Load.
        /// </summary>
        private void CF_hand_over_form_FormClosed(object sender, FormClosedEventArgs e) {
            //UNLOCK HOTKEY
            HOT_KEY.HOTKEY_UNLOCK();
        }
    }
}
