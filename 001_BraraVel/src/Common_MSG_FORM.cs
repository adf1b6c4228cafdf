/*
 * Shows a borderless, topmost message box with a confirm button and a close button, and runs an
 * optional callback once it closes. Text comes in through either constructor, is wrapped in Shown
 * to lines of e_line_text_size characters, and is placed in a scrollable panel. Load centers the
 * panel and the confirm button and places the close button. However the form closes, FormClosed
 * calls cfd.cmd when a callback was given, then HOT_KEY.HOTKEY_UNLOCK to match the HOTKEY_ADD_LOCK
 * call in Load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.hotkey;

namespace BraraVel
{
    public class Common_MSG_FORM : Form
    {
        /// <summary>
        /// Maximum characters per line; any longer text is broken into lines of this size.
        /// </summary>
        private int e_line_text_size = 15;
        private string show_msg;

        /// <summary>
        /// Optional callback run from FormClosed; it is null with the message-only constructor, and
        /// then closing does nothing extra.
        /// </summary>
        public Common_CF_Delegate cfd;

        public Common_MSG_FORM(string msg)
        {
            show_msg = msg;
            InitializeComponent();
        }


        /// <summary>
        /// Stores the callback before the controls are built, so it is already set when any close
        /// event fires.
        /// </summary>
        public Common_MSG_FORM(string show_msg, Common_CF_Delegate cfd)
        {
            this.show_msg = show_msg;
            this.cfd = cfd;
            InitializeComponent();
        }

        private void Common_MSG_FORM_Load(object sender, EventArgs e)
        {
            HOT_KEY.HOTKEY_ADD_LOCK();
            Common_Util.Common_Util.control_in_parent_horizen_center(panel1);
            Common_Util.Common_Util.control_in_parent_horizen_center(yes_panel);
            Common_Util.Common_Util.control_close_loc(close_panel);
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
                // Same wrapping as in the auto-closing box: 20 characters give 15 characters, a
                // newline and 5. Text of 15 or fewer characters is left as it is, and a null
                // message leaves the label empty.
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

        /// <summary>
        /// Pressing either the button panel or its label changes the panel's look, so the label
        /// lying on top does not block the pressed effect; the matching MouseUp handlers restore
        /// it.
        /// </summary>
        private void yes_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_ui_btn_down(yes_panel, true);
        }

        private void yes_label_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_ui_btn_down(yes_panel, true);
        }

        private void yes_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_ui_btn_down(yes_panel, false);
        }

        private void yes_label_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_ui_btn_down(yes_panel, false);
        }

        public void common_close()
        {
            Close();
        }

        /// <summary>
        /// Both the panel and its label close the form, because clicks on the label are not passed
        /// on to the panel.
        /// </summary>
        private void yes_panel_Click(object sender, EventArgs e)
        {
            common_close();
        }

        private void yes_label_Click(object sender, EventArgs e)
        {
            common_close();
        }

        private void close_panel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void close_panel_MouseHover(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(close_panel, true);
        }

        private void close_panel_MouseLeave(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(close_panel, false);
        }

        //系统画布
        private void Common_MSG_FORM_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Paint_UNITY_BORDER(e.Graphics, this);
        }

        private Point drag_start_point;
        //鼠标进入窗体拖拽按钮
        private bool mouse_in_drag = false;

        /// <summary>
        /// The drag strip here is 20 pixels high, with the same 30-pixel margins at each side and
        /// the same record-then-move logic as the auto-closing box.
        /// </summary>
        private void Common_MSG_FORM_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Y <= 20 && e.X >= 30 && e.X <= this.Width - 30)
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

        private void Common_MSG_FORM_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The callback runs after the window has closed and before the hot-key lock is
            // released.
            if (cfd != null)
            {
                cfd.cmd();
            }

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
            this.yes_panel = new System.Windows.Forms.Panel();
            this.yes_label = new System.Windows.Forms.Label();
            this.close_panel = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.yes_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.msg_label);
            this.panel1.Location = new System.Drawing.Point(18, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(250, 77);
            this.panel1.TabIndex = 0;
            // 
            // msg_label
            // 
            this.msg_label.AutoSize = true;
            this.msg_label.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.msg_label.Location = new System.Drawing.Point(108, 9);
            this.msg_label.Name = "msg_label";
            this.msg_label.Size = new System.Drawing.Size(0, 20);
            this.msg_label.TabIndex = 1;
            // 
            // yes_panel
            // 
            this.yes_panel.BackColor = System.Drawing.Color.Transparent;
            this.yes_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_btn_up;
            this.yes_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.yes_panel.Controls.Add(this.yes_label);
            this.yes_panel.Location = new System.Drawing.Point(83, 111);
            this.yes_panel.Name = "yes_panel";
            this.yes_panel.Size = new System.Drawing.Size(120, 35);
            this.yes_panel.TabIndex = 0;
            this.yes_panel.Click += new System.EventHandler(this.yes_panel_Click);
            this.yes_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_panel_MouseDown);
            this.yes_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_panel_MouseUp);
            // 
            // yes_label
            // 
            this.yes_label.AutoSize = true;
            this.yes_label.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.yes_label.ForeColor = System.Drawing.Color.Transparent;
            this.yes_label.Location = new System.Drawing.Point(39, 7);
            this.yes_label.Name = "yes_label";
            this.yes_label.Size = new System.Drawing.Size(42, 21);
            this.yes_label.TabIndex = 0;
            this.yes_label.Text = "确认";
            this.yes_label.Click += new System.EventHandler(this.yes_label_Click);
            this.yes_label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_label_MouseDown);
            this.yes_label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_label_MouseUp);
            // 
            // close_panel
            // 
            this.close_panel.BackColor = System.Drawing.Color.Transparent;
            this.close_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.close_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_panel.Location = new System.Drawing.Point(274, 12);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new System.Drawing.Size(20, 20);
            this.close_panel.TabIndex = 1;
            this.close_panel.Click += new System.EventHandler(this.close_panel_Click);
            this.close_panel.MouseLeave += new System.EventHandler(this.close_panel_MouseLeave);
            this.close_panel.MouseHover += new System.EventHandler(this.close_panel_MouseHover);
            // 
            // Common_MSG_FORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(304, 172);
            this.Controls.Add(this.close_panel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.yes_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Common_MSG_FORM";
            this.Text = "提示";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Common_MSG_FORM_FormClosed);
            this.Load += new System.EventHandler(this.Common_MSG_FORM_Load);
            this.Shown += new System.EventHandler(this.Common_MSG_FORM_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Common_MSG_FORM_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MSG_FORM_MouseMove);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.yes_panel.ResumeLayout(false);
            this.yes_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel yes_panel;
        private System.Windows.Forms.Label yes_label;
        private System.Windows.Forms.Label msg_label;
        private System.Windows.Forms.Panel close_panel;
    }
}
