/*
 * Asks the user to confirm leaving, and offers a second button that hands the session over
 * instead. Confirming sends a request on a Common_Thread, tagged with LOGIN_OUT_FLAG and this
 * window's handle. The reply comes back through WndProc, which closes the dialog and, on a zero
 * code in the returned JSON, calls Main_form.GLOBAL_EXIT. The other button only sets
 * cancle_to_hand_over and closes, and FormClosed then calls main_form.into_hand_over_fun. Load
 * takes the hotkey lock and FormClosed releases it, so every way of closing releases it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BraraVel.entity;
using BraraVel.Common_Util;
using BraraVel.hotkey;

namespace BraraVel {
    public partial class CF_Exit_form : Form {

        /// <summary>
        /// Used only by FormClosed, to call into_hand_over_fun, so it must be non-null whenever the
        /// cancel button can be clicked.
        /// </summary>
        private Main_form main_form;

        /// <summary>
        /// Set only by the cancel button, so closing with the corner button or after a logout reply
        /// leaves it false and no hand-over starts.
        /// </summary>
        private bool cancle_to_hand_over = false;
        /// <summary>
        /// Becomes true after the first move inside the top strip; only then does a move with the
        /// left button held shift the form.
        /// </summary>
        private bool mouse_in_drag = false;
        /// <summary>
        /// Client point of the last button-free move in the strip; it stays fixed while dragging,
        /// because moving the form brings the cursor back to that same client point.
        /// </summary>
        private Point drag_start_point;

        /// <summary>
        /// Receives the reply posted as LOGIN_OUT_FLAG, the MSG_FLAG of login_out_res_fun. A
        /// non-zero rt_code leaves the dialog open and shows no message.
        /// </summary>
        protected override void WndProc(ref Message m) {

            switch (m.Msg) {
                case CONST_MAP.LOGIN_OUT_FLAG:
                // GetLParam copies the reply structure out of the message's unmanaged pointer.
                MSG_Lparam msg_lparam = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                if (msg_lparam.rt_code == 0) {
                    Common_rt_bean common_rt_bean = new Common_rt_bean();
                    // code and msg here come from the server's JSON reply, separate from the
                    // transport rt_code checked above.
                    Common_Util.Common_Util.PARSE_JSON_OBJ(msg_lparam.rt_json, common_rt_bean);
                    if (common_rt_bean.code == 0) {
                        // Close runs FormClosed, which releases the hotkey lock;
                        // cancle_to_hand_over is still false, so no hand-over starts before the
                        // exit.
                        this.Close();
                        Main_form.GLOBAL_EXIT();
                    } else {
                        // On a refusal in the reply the server's message is shown and the dialog
                        // closes without exiting.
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

        public CF_Exit_form(Main_form main_form) {
            InitializeComponent();
            this.main_form = main_form;
        }

        private void yes_btn_panel_MouseDown(object sender, MouseEventArgs e) {
            Common_Util.Common_Util.common_blue_btn_down(this.yes_btn_panel, true);
        }

        private void yes_btn_panel_MouseUp(object sender, MouseEventArgs e) {
            Common_Util.Common_Util.common_blue_btn_down(this.yes_btn_panel, false);
        }
        //退出的操作
        public void login_out_res_fun() {


            // No loading indicator is shown. The reply comes back to this window's handle as
            // LOGIN_OUT_FLAG.
            Msg_Info m_info = new Msg_Info();
            m_info.MSG_FLAG = CONST_MAP.LOGIN_OUT_FLAG;//退出消息
            m_info.Hwnd = this.Handle;
            m_info.SHOW_LOADING = false;//不显示加载
            // Nothing here blocks repeat clicks, so each click of the confirm button sends another
            // request.
            Common_Thread th = new Common_Thread();
            th.M_info = m_info;
            th.Url = "https://pay-server.example/api/logout";
            th.SEND_URL();
        }

        private void yes_btn_panel_Click(object sender, EventArgs e) {
            login_out_res_fun();
        }

        private void cancel_btn_panel_MouseDown(object sender, MouseEventArgs e) {
            Common_Util.Common_Util.common_ui_btn_down(this.cancel_btn_panel, true);
        }

        private void cancel_btn_panel_MouseUp(object sender, MouseEventArgs e) {
            Common_Util.Common_Util.common_ui_btn_down(this.cancel_btn_panel, false);
        }

        private void cancel_btn_panel_Click(object sender, EventArgs e) {
            // The flag must be set before Close, because FormClosed reads it to decide whether to
            // start the hand-over.
            cancle_to_hand_over = true;
            this.Close();
        }

        private void CF_Exit_form_Load(object sender, EventArgs e) {
            //ADD HOT_KEY LOCK
            HOT_KEY.HOTKEY_ADD_LOCK();
            // Centers only horizontally; the panel keeps its designer top of 12, so the form's top
            // 10 pixels stay bare and receive the drag mouse events.
            Common_Util.Common_Util.control_in_parent_horizen_center(exit_panel);
            Common_Util.Common_Util.control_close_loc(close_panel);
        }

        private void close_panel_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void close_panel_MouseLeave(object sender, EventArgs e) {
            Common_Util.Common_Util.common_ui_close_mouse_in(this.close_panel, false);
        }

        private void close_panel_MouseHover(object sender, EventArgs e) {
            Common_Util.Common_Util.common_ui_close_mouse_in(this.close_panel, true);
        }

        private void CF_Exit_form_Paint(object sender, PaintEventArgs e) {
            Common_Util.Common_Util.Paint_UNITY_BORDER(e.Graphics, this);
        }
        /// <summary>
        /// 窗体的拖动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CF_Exit_form_MouseMove(object sender, MouseEventArgs e) {
            // Mouse events reach the form only over its own surface, not its child panels.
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
                // Leaving the strip, even mid-drag, ends the drag, so a pull that jumps past y 10
                // drops it.
                mouse_in_drag = false;
            }
        }

        private void CF_Exit_form_FormClosed(object sender, FormClosedEventArgs e) {
            //UNLOCK HOTKEY
            HOT_KEY.HOTKEY_UNLOCK();
            // FormClosed runs on every close path, but only the cancel button leads to the
            // hand-over.
            if (cancle_to_hand_over) {
                main_form.into_hand_over_fun();
            }
            
        }
    }
}
