/*
 * Shows a borderless, topmost message box that closes itself after a countdown and has no confirm
 * button. Each constructor stores the text, builds the controls and then starts a worker thread.
 * That thread waits one second and posts MSG_AUTO_CLOSE_FLAG to the form's own handle through
 * MSG_Form.Send_MSG. WndProc handles each such message by lowering def_count_down_time, then
 * either closing the form or starting the next one-second wait. Load calls HOT_KEY.HOTKEY_ADD_LOCK
 * and FormClosed calls HOT_KEY.HOTKEY_UNLOCK, so the two calls are paired over the form's life.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.hotkey;

namespace BraraVel
{
    public class AUTO_CLOSE_MSG_FORM : Form
    {
        /// <summary>
        /// Message text; Shown replaces it with the wrapped version before it is put in the label.
        /// </summary>
        private string show_msg;

        /// <summary>
        /// Owner window, used only in Load to center this form over it; it stays null with the
        /// message-only constructor.
        /// </summary>
        private Main_form main_form;

        /// <summary>
        /// Characters per line when wrapping, counted as string length rather than display width.
        /// </summary>
        private int e_line_text_size = 15;

        /// <summary>
        /// Number of one-second ticks before closing; for example 3 closes the form on the third
        /// tick, about three seconds after construction.
        /// </summary>
        public int def_count_down_time = 3;

        public AUTO_CLOSE_MSG_FORM(Main_form main_form, int count, string msg)
        {
            show_msg = msg;
            InitializeComponent();
            def_count_down_time = count;
            // Reading Handle creates the native window now, so ticks can be delivered even before
            // Show, and the countdown runs from construction rather than from display; a count of
            // 1 or less closes on the first tick.
            count_down_close_fun(Handle);
            this.main_form = main_form;
        }

        /// <summary>
        /// Keeps the default of three ticks and has no owner, so Load leaves the form at its
        /// designer position.
        /// </summary>
        public AUTO_CLOSE_MSG_FORM(string msg)
        {
            show_msg = msg;
            InitializeComponent();
            count_down_close_fun(Handle);
        }

        private void Common_MSG_FORM_Load(object sender, EventArgs e)
        {
            HOT_KEY.HOTKEY_ADD_LOCK();
            // Centering is skipped when no owner was given or the owner has been disposed.
            if (main_form != null && !main_form.IsDisposed)
            {
                Common_Util.Common_Util.Form_center_in_Form(this, main_form);
            }


            Common_Util.Common_Util.control_close_loc(close_panel);
            Common_Util.Common_Util.control_center(panel1, this);
        }

        private void Common_MSG_FORM_Shown(object sender, EventArgs e)
        {

            //处理提示内容中的换行
            if (show_msg != null && show_msg.Length > e_line_text_size)
            {
                int row_count = show_msg.Length / e_line_text_size;
                if (show_msg.Length % e_line_text_size > 0)
                {
                    row_count++;
                }

                string leave_msg = show_msg;
                StringBuilder sb = new StringBuilder("");
                // Cuts the text into chunks of e_line_text_size characters joined by newlines: 40
                // characters become 15, 15 and 10. Exactly 30 characters give two lines with one
                // newline, because the loop stops once the rest is no longer than the limit.
                while (leave_msg.Length > e_line_text_size)
                {
                    sb.Append(leave_msg.Substring(0, e_line_text_size) + "\n");
                    leave_msg = leave_msg.Substring(e_line_text_size);
                }
                sb.Append(leave_msg);
                show_msg = sb.ToString();
            }

            msg_label.Text = show_msg;
            Common_Util.Common_Util.control_in_parent_horizen_center(msg_label);


        }

        private void yes_panel_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void yes_label_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void yes_panel_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void yes_label_MouseUp(object sender, MouseEventArgs e)
        {

        }

        public void common_close()
        {
            Close();
        }

        private void yes_panel_Click(object sender, EventArgs e)
        {
            common_close();
        }

        private void yes_label_Click(object sender, EventArgs e)
        {
            common_close();
        }

        //倒计时关闭
        public void count_down_close_fun(IntPtr hwnd)
        {
            // Each call starts a fresh thread and passes the handle to it in a dictionary under
            // "handle"; one call produces exactly one tick message.
            ParameterizedThreadStart start = new ParameterizedThreadStart(count_down_close_res_fun);
            Thread thread = new Thread(start);
            Dictionary<string, object> para = new Dictionary<string, object>();
            para.Add("handle", hwnd);
            thread.Start(para);
        }

        /// <summary>
        /// Runs on the worker thread and touches no control. Only the window handle and message
        /// MSG_AUTO_CLOSE_FLAG go to MSG_Form.Send_MSG, and the count is changed in WndProc.
        /// </summary>
        public void count_down_close_res_fun(object o)
        {
            // This pause sets the length of one tick.
            Thread.Sleep(1000);
            var para = (Dictionary<string, object>)o;
            IntPtr hWnd = (IntPtr)para["handle"];
            Msg_Info msg_info = new Msg_Info();
            msg_info.Hwnd = hWnd;
            msg_info.MSG_FLAG = CONST_MAP.MSG_AUTO_CLOSE_FLAG;
            MSG_Form.Send_MSG(msg_info);
        }

        /// <summary>
        /// Tick messages are handled on the thread that owns the window, so Close runs on the UI
        /// thread. With a count of 3 the first two ticks leave 2 and 1 and restart the wait, and
        /// the third reaches 0 and closes the form. All other messages go to the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case CONST_MAP.MSG_AUTO_CLOSE_FLAG:
                    def_count_down_time--;
                    if (def_count_down_time <= 0)
                    {
                        this.Close();
                    }
                    else
                    {
                        count_down_close_fun(Handle);
                    }
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        private void close_panel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void close_panel_MouseHover(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(close_panel, true);
        }

        private void close_panel_MouseLeave(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(close_panel, false);
        }

        private void AUTO_CLOSE_MSG_FORM_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Paint_UNITY_BORDER(e.Graphics, this);

        }

        private Point drag_start_point;
        private bool mouse_in_drag = false;
        /// <summary>
        /// Dragging works only in a strip 10 pixels high along the top, leaving 30 pixels at each
        /// side for the close button. While no button is pressed, the pointer position is recorded;
        /// while the left button is held, the form moves by the offset from that point. Leaving the
        /// strip ends the drag.
        /// </summary>
        private void AUTO_CLOSE_MSG_FORM_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Y <= 10 && e.X >= 30 && e.X <= this.Width - 30)
            {
                this.Cursor = Cursors.SizeAll;
                if (mouse_in_drag && e.Button == MouseButtons.Left)
                {
                    var d_x = e.X - drag_start_point.X;
                    var d_y = e.Y - drag_start_point.Y;

                    //移动窗体
                    this.Location = new Point(this.Location.X + d_x, this.Location.Y + d_y);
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

        /// <summary>
        /// Releases the lock taken in Load whichever way the form closed: close panel, countdown or
        /// otherwise.
        /// </summary>
        private void AUTO_CLOSE_MSG_FORM_FormClosed(object sender, FormClosedEventArgs e)
        {
            HOT_KEY.HOTKEY_UNLOCK();
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.msg_label = new System.Windows.Forms.Label();
            this.close_panel = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.msg_label);
            this.panel1.Location = new System.Drawing.Point(18, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(250, 62);
            this.panel1.TabIndex = 0;
            // 
            // msg_label
            // 
            this.msg_label.AutoSize = true;
            this.msg_label.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.msg_label.Location = new System.Drawing.Point(108, 9);
            this.msg_label.Name = "msg_label";
            this.msg_label.Size = new System.Drawing.Size(0, 20);
            this.msg_label.TabIndex = 1;
            // 
            // close_panel
            // 
            this.close_panel.BackColor = System.Drawing.Color.Transparent;
            this.close_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.close_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_panel.Location = new System.Drawing.Point(275, 13);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new System.Drawing.Size(20, 20);
            this.close_panel.TabIndex = 1;
            this.close_panel.Click += new System.EventHandler(this.close_panel_Click);
            this.close_panel.MouseLeave += new System.EventHandler(this.close_panel_MouseLeave);
            this.close_panel.MouseHover += new System.EventHandler(this.close_panel_MouseHover);
            // 
            // AUTO_CLOSE_MSG_FORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(302, 107);
            this.Controls.Add(this.close_panel);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AUTO_CLOSE_MSG_FORM";
            this.Text = "提示";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AUTO_CLOSE_MSG_FORM_FormClosed);
            this.Load += new System.EventHandler(this.Common_MSG_FORM_Load);
            this.Shown += new System.EventHandler(this.Common_MSG_FORM_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.AUTO_CLOSE_MSG_FORM_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AUTO_CLOSE_MSG_FORM_MouseMove);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label msg_label;
        private System.Windows.Forms.Panel close_panel;

    }
}
