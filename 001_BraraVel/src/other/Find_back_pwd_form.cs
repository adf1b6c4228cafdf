/*
 * Borderless, always-on-top dialog that resets an account password with a phone SMS code.
 * Requesting a code sends a request tagged FORGET_SMS_FLAG with this window's handle, and WndProc
 * handles the reply under that flag. A successful send starts a background countdown that posts
 * SMS_DELAY_FLAG each second and blocks resending until the count reaches -1. Confirming checks
 * the four fields in order, hides the form and sends the update request. Its reply under
 * FIND_BACK_PWD_FLAG either saves the protected password in settings and closes the form, or shows
 * the form again. The static in_use flag is raised while a request is pending and lowered on
 * failure, on load and on close.
 */
namespace BraraVel.other
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using BraraVel;
    using BraraVel.Common_Util;
    using BraraVel.entity;
    using BraraVel.Properties;

    public class Find_back_pwd_form : Form
    {
        /// <summary>
        /// Cleared when a code is sent successfully, and set again only when the countdown posts
        /// its final -1. While it is false, send_sms only shows a too-frequent notice.
        /// </summary>
        public bool can_send_sms = true;
        private Panel close_panel;
        private Label cf_new_pwd_edit;
        private TextBox cf_new_pwd_edit_1;
        private Label cf_pwd_error_label;
        private Label check_code_error_label;
        private IContainer components;
        private bool mouse_in_drag;
        /// <summary>
        /// Client coordinates recorded while no mouse button is held. MouseMove shifts the form by
        /// the cursor's offset from this point.
        /// </summary>
        private Point drag_start_point;
        private Label error_phone_label;
        /// <summary>
        /// Static, so the whole program shares one value. It is true while a password or SMS
        /// request is pending, and false after failures, on load and on close.
        /// </summary>
        public static bool in_use;
        private Label label1;
        private Label label3;
        private Label label4;
        private Main_form main_form;
        private Panel panel1;
        private Panel panel2;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Label pwd_error_label;
        private Label sms_btn_label;
        private Panel sms_btn;
        private TextBox new_pwd_edit;
        /// <summary>
        /// Password captured when the update request is sent. It is written to settings only after
        /// the server accepts it.
        /// </summary>
        private string new_password = "";
        private TextBox phone_edit;
        private TextBox sms_code_edit;
        private Label yes_btn_label;
        private Panel yes_btn_panel;

        public Find_back_pwd_form(Main_form main_form)
        {
            this.InitializeComponent();
            // Kept only to center this dialog over the main form on load.
            this.main_form = main_form;
        }

        public void delay_method(object o)
        {
            // read while the form is open: it may be closed (disposed) before the count ends
            IntPtr hwnd = base.Handle;
            // Counts from SMS_DELAY_TIME down to -1 inclusive, one message per second. With a
            // start of 3 it posts 3, 2, 1, 0, -1, and WndProc treats the -1 as the end of the
            // countdown.
            for (int i = CONST_MAP.SMS_DELAY_TIME; i >= -1; i--)
            {
                Thread.Sleep(1000);
                // Each tick carries its remaining count in the lParam rt_code and is aimed at this
                // form's handle under SMS_DELAY_FLAG.
                Msg_Info msg_Infor = new Msg_Info
                {
                    Hwnd = hwnd,
                    L_param = { rt_code = i },
                    MSG_FLAG = CONST_MAP.SMS_DELAY_FLAG
                };
                MSG_Form.Send_MSG(msg_Infor);
            }
        }

        private void Find_back_pwd_form_Load(object sender, EventArgs e)
        {
            // Places the close button, clears any in_use left from an earlier instance, then
            // centers over the main form.
            Common_Util.control_close_loc(this.close_panel);
            in_use = false;
            Common_Util.Form_center_in_Form(this, this.main_form);
        }

        private void Find_back_pwd_form_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging works only in a strip 10 pixels tall along the top edge, leaving 30 pixels
            // free at each side.
            if ((e.Y <= 10) && ((e.X >= 30) && (e.X <= (base.Width - 30))))
            {
                base.Cursor = Cursors.SizeAll;
                if (this.mouse_in_drag && (e.Button == MouseButtons.Left))
                {
                    // e is in client coordinates, so moving the form by the offset keeps the grab
                    // point under the cursor. Grabbed at (50, 5) and moved to (60, 7), the form
                    // shifts 10 right and 2 down.
                    int gap_x = e.X - this.drag_start_point.X;
                    int gap_y = e.Y - this.drag_start_point.Y;
                    base.Location = new Point(base.Location.X + gap_x, base.Location.Y + gap_y);
                }
                // Set after the move check, so the first move into the strip only arms dragging.
                // Leaving the strip disarms it.
                this.mouse_in_drag = true;
                // The start point is refreshed only while no button is held, so it stays fixed for
                // a whole left-button drag.
                if (e.Button == MouseButtons.None)
                {
                    this.drag_start_point = new Point(e.X, e.Y);
                }
            }
            else
            {
                base.Cursor = Cursors.Default;
                this.mouse_in_drag = false;
            }
        }

        private void Find_back_pwd_form_Paint(object sender, PaintEventArgs e)
        {
            // The form has no system border, so a border is drawn on every paint.
            Common_Util.Paint_UNITY_BORDER(e.Graphics, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out four rows in panel1: phone with the send-code button, code, new password and
        /// confirmation, each row with a hidden red error label. Each button panel and its label
        /// share handlers, so clicks on the text act like clicks on the button.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.yes_btn_panel = new Panel();
            this.yes_btn_label = new Label();
            this.panel4 = new Panel();
            this.cf_new_pwd_edit_1 = new TextBox();
            this.cf_pwd_error_label = new Label();
            this.cf_new_pwd_edit = new Label();
            this.panel6 = new Panel();
            this.new_pwd_edit = new TextBox();
            this.pwd_error_label = new Label();
            this.label4 = new Label();
            this.panel5 = new Panel();
            this.sms_code_edit = new TextBox();
            this.check_code_error_label = new Label();
            this.label3 = new Label();
            this.panel2 = new Panel();
            this.sms_btn = new Panel();
            this.sms_btn_label = new Label();
            this.error_phone_label = new Label();
            this.phone_edit = new TextBox();
            this.label1 = new Label();
            this.close_panel = new Panel();
            this.panel1.SuspendLayout();
            this.yes_btn_panel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.sms_btn.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.yes_btn_panel);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Font = new Font("Microsoft YaHei", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.panel1.Location = new Point(0x2c, 0x17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x157, 0x10a);
            this.panel1.TabIndex = 0;
            this.yes_btn_panel.BackgroundImage = Resources.ui_btn_up;
            this.yes_btn_panel.BackgroundImageLayout = ImageLayout.Stretch;
            this.yes_btn_panel.Controls.Add(this.yes_btn_label);
            this.yes_btn_panel.Location = new Point(0x6e, 0xd7);
            this.yes_btn_panel.Name = "yes_btn_panel";
            this.yes_btn_panel.Size = new Size(120, 40);
            this.yes_btn_panel.TabIndex = 1;
            this.yes_btn_panel.Click += new EventHandler(this.yes_btn_panel_Click);
            this.yes_btn_panel.MouseDown += new MouseEventHandler(this.panel7_MouseDown);
            this.yes_btn_panel.MouseUp += new MouseEventHandler(this.panel7_MouseUp);
            this.yes_btn_label.AutoSize = true;
            this.yes_btn_label.ForeColor = Color.Transparent;
            this.yes_btn_label.Location = new Point(0x29, 9);
            this.yes_btn_label.Name = "yes_btn_label";
            this.yes_btn_label.Size = new Size(0x27, 20);
            this.yes_btn_label.TabIndex = 0;
            this.yes_btn_label.Text = "确认";
            this.yes_btn_label.Click += new EventHandler(this.yes_btn_panel_Click);
            this.yes_btn_label.MouseDown += new MouseEventHandler(this.label2_MouseDown);
            this.yes_btn_label.MouseUp += new MouseEventHandler(this.label2_MouseUp);
            this.panel4.Controls.Add(this.cf_new_pwd_edit_1);
            this.panel4.Controls.Add(this.cf_pwd_error_label);
            this.panel4.Controls.Add(this.cf_new_pwd_edit);
            this.panel4.Location = new Point(9, 0xa2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x142, 40);
            this.panel4.TabIndex = 3;
            this.cf_new_pwd_edit_1.Location = new Point(0x4f, 7);
            this.cf_new_pwd_edit_1.Name = "cf_new_pwd_edit_1";
            this.cf_new_pwd_edit_1.PasswordChar = '*';
            this.cf_new_pwd_edit_1.Size = new Size(0x77, 0x1b);
            this.cf_new_pwd_edit_1.TabIndex = 1;
            this.cf_pwd_error_label.AutoSize = true;
            this.cf_pwd_error_label.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cf_pwd_error_label.ForeColor = Color.Red;
            this.cf_pwd_error_label.Location = new Point(0xd3, 15);
            this.cf_pwd_error_label.Name = "cf_pwd_error_label";
            this.cf_pwd_error_label.Size = new Size(80, 0x11);
            this.cf_pwd_error_label.TabIndex = 2;
            this.cf_pwd_error_label.Text = "两次密码不符";
            this.cf_pwd_error_label.Visible = false;
            this.cf_new_pwd_edit.AutoSize = true;
            this.cf_new_pwd_edit.Location = new Point(5, 10);
            this.cf_new_pwd_edit.Name = "cf_new_pwd_edit";
            this.cf_new_pwd_edit.Size = new Size(0x33, 20);
            this.cf_new_pwd_edit.TabIndex = 0;
            this.cf_new_pwd_edit.Text = "确认 : ";
            this.panel6.Controls.Add(this.new_pwd_edit);
            this.panel6.Controls.Add(this.pwd_error_label);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Location = new Point(9, 120);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(0x142, 40);
            this.panel6.TabIndex = 2;
            this.new_pwd_edit.Location = new Point(0x4f, 7);
            this.new_pwd_edit.Name = "new_pwd_edit";
            this.new_pwd_edit.PasswordChar = '*';
            this.new_pwd_edit.Size = new Size(0x77, 0x1b);
            this.new_pwd_edit.TabIndex = 1;
            this.pwd_error_label.AutoSize = true;
            this.pwd_error_label.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.pwd_error_label.ForeColor = Color.Red;
            this.pwd_error_label.Location = new Point(0xd3, 15);
            this.pwd_error_label.Name = "pwd_error_label";
            this.pwd_error_label.Size = new Size(0x62, 0x11);
            this.pwd_error_label.TabIndex = 2;
            this.pwd_error_label.Text = "密码长度8~16位";
            this.pwd_error_label.Visible = false;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(5, 10);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x42, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "新密码 : ";
            this.panel5.Controls.Add(this.sms_code_edit);
            this.panel5.Controls.Add(this.check_code_error_label);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Location = new Point(9, 0x4e);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(0x142, 40);
            this.panel5.TabIndex = 1;
            this.sms_code_edit.Location = new Point(0x4f, 7);
            this.sms_code_edit.Name = "sms_code_edit";
            this.sms_code_edit.Size = new Size(0x77, 0x1b);
            this.sms_code_edit.TabIndex = 1;
            this.check_code_error_label.AutoSize = true;
            this.check_code_error_label.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.check_code_error_label.ForeColor = Color.Red;
            this.check_code_error_label.Location = new Point(0xd3, 15);
            this.check_code_error_label.Name = "check_code_error_label";
            this.check_code_error_label.Size = new Size(0x5c, 0x11);
            this.check_code_error_label.TabIndex = 2;
            this.check_code_error_label.Text = "验证码不能为空";
            this.check_code_error_label.Visible = false;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(5, 10);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x42, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "验证码 : ";
            this.panel2.Controls.Add(this.sms_btn);
            this.panel2.Controls.Add(this.error_phone_label);
            this.panel2.Controls.Add(this.phone_edit);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new Point(9, 14);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x142, 0x3e);
            this.panel2.TabIndex = 0;
            this.sms_btn.BackgroundImage = Resources.ope_btn_sky_up;
            this.sms_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.sms_btn.Controls.Add(this.sms_btn_label);
            this.sms_btn.Location = new Point(0xe3, 7);
            this.sms_btn.Name = "sms_btn";
            this.sms_btn.Size = new Size(0x5b, 0x1b);
            this.sms_btn.TabIndex = 0;
            this.sms_btn.Click += new EventHandler(this.sms_btn_Click);
            this.sms_btn.MouseDown += new MouseEventHandler(this.sms_btn_MouseDown);
            this.sms_btn.MouseUp += new MouseEventHandler(this.sms_btn_MouseUp);
            this.sms_btn_label.AutoSize = true;
            this.sms_btn_label.Font = new Font("Microsoft YaHei", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.sms_btn_label.ForeColor = Color.White;
            this.sms_btn_label.Location = new Point(10, 3);
            this.sms_btn_label.Name = "sms_btn_label";
            this.sms_btn_label.Size = new Size(0x4a, 0x13);
            this.sms_btn_label.TabIndex = 0;
            this.sms_btn_label.Text = "发送验证码";
            this.sms_btn_label.Click += new EventHandler(this.sms_btn_label_Click);
            this.sms_btn_label.MouseDown += new MouseEventHandler(this.sms_btn_label_MouseDown);
            this.sms_btn_label.MouseUp += new MouseEventHandler(this.sms_btn_label_MouseUp);
            this.error_phone_label.AutoSize = true;
            this.error_phone_label.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.error_phone_label.ForeColor = Color.Red;
            this.error_phone_label.Location = new Point(0x5e, 0x29);
            this.error_phone_label.Name = "error_phone_label";
            this.error_phone_label.Size = new Size(0x68, 0x11);
            this.error_phone_label.TabIndex = 2;
            this.error_phone_label.Text = "手机号码不能为空";
            this.error_phone_label.Visible = false;
            this.phone_edit.Location = new Point(0x4f, 7);
            this.phone_edit.Name = "phone_edit";
            this.phone_edit.Size = new Size(0x77, 0x1b);
            this.phone_edit.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(5, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x42, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "手机号 : ";
            this.close_panel.BackColor = Color.Transparent;
            this.close_panel.BackgroundImage = Resources.ui_close;
            this.close_panel.BackgroundImageLayout = ImageLayout.Center;
            this.close_panel.Location = new Point(0x197, 13);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new Size(20, 20);
            this.close_panel.TabIndex = 1;
            this.close_panel.Click += new EventHandler(this.close_panel_Click);
            this.close_panel.MouseLeave += new EventHandler(this.close_panel_MouseLeave);
            this.close_panel.MouseHover += new EventHandler(this.close_panel_MouseHover);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x1aa, 0x138);
            base.Controls.Add(this.close_panel);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Find_back_pwd_form";
            this.Text = "找回密码";
            base.TopMost = true;
            base.FormClosed += new FormClosedEventHandler(this.Find_back_pwd_form_FormClosed);
            base.Load += new EventHandler(this.Find_back_pwd_form_Load);
            base.Paint += new PaintEventHandler(this.Find_back_pwd_form_Paint);
            base.MouseMove += new MouseEventHandler(this.Find_back_pwd_form_MouseMove);
            this.panel1.ResumeLayout(false);
            this.yes_btn_panel.ResumeLayout(false);
            this.yes_btn_panel.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.sms_btn.ResumeLayout(false);
            this.sms_btn.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The yes button's label and its panel both show the pressed image while the mouse is
        /// down, so the whole button responds.
        /// </summary>
        private void label2_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.common_ui_btn_down(this.yes_btn_panel, true);
        }

        private void label2_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.common_ui_btn_down(this.yes_btn_panel, false);
        }

        private void panel7_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.common_ui_btn_down(this.yes_btn_panel, true);
        }

        private void panel7_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.common_ui_btn_down(this.yes_btn_panel, false);
        }

        /// <summary>
        /// Checks the fields in order: phone not empty, code not empty, password passing check_pwd,
        /// confirmation equal. It stops at the first failure and shows only that label, hiding the
        /// labels of fields already passed.
        /// </summary>
        public void send_find_back_url()
        {
            // Inputs are trimmed, so leading or trailing spaces in the password are dropped before
            // both the check and the request.
            string mobile = this.phone_edit.Text.ToString().Trim();
            string sms_code = this.sms_code_edit.Text.ToString().Trim();
            string new_pwd = this.new_pwd_edit.Text.ToString().Trim();
            string cf_new_pwd = this.cf_new_pwd_edit_1.Text.ToString().Trim();
            string isSubuser = "false";
            string belongUsername = "";
            if (Common_Util.CHECK_EMPTY(mobile))
            {
                this.error_phone_label.Visible = true;
            }
            else
            {
                this.error_phone_label.Visible = false;
                if (Common_Util.CHECK_EMPTY(sms_code))
                {
                    this.check_code_error_label.Visible = true;
                }
                else
                {
                    this.check_code_error_label.Visible = false;
                    if (!Common_Util.check_pwd(new_pwd))
                    {
                        this.pwd_error_label.Visible = true;
                    }
                    else
                    {
                        this.pwd_error_label.Visible = false;
                        if (cf_new_pwd != new_pwd)
                        {
                            this.cf_pwd_error_label.Visible = true;
                        }
                        else
                        {
                            this.cf_pwd_error_label.Visible = false;
                            this.new_password = new_pwd;
                            // Raised before sending. WndProc lowers it again if the request fails.
                            in_use = true;
                            // The reply comes back to this handle under FIND_BACK_PWD_FLAG.
                            Msg_Info msg_info = new Msg_Info
                            {
                                MSG_FLAG = CONST_MAP.FIND_BACK_PWD_FLAG,
                                Hwnd = base.Handle
                            };
                            Dictionary<string, string> para_map = new Dictionary<string, string>();
                            para_map.Add("mobile", mobile);
                            para_map.Add("smsCode", sms_code);
                            para_map.Add("password", new_pwd);
                            para_map.Add("isSubuser", isSubuser);
                            para_map.Add("belongUsername", belongUsername);
                            Common_Thread thread = new Common_Thread
                            {
                                Para_map = para_map,
                                M_info = msg_info,
                                Url = "https://www.payservice.example/api/auth/forget/pwd_update"
                            };
                            // Hidden while the request runs. WndProc shows it again on failure or
                            // closes it on success.
                            base.Visible = false;
                            thread.SEND_URL();
                        }
                    }
                }
            }
        }

        public void send_sms()
        {
            // Blocked while a countdown is running.
            if (this.can_send_sms)
            {
                string mobile = this.phone_edit.Text.ToString().Trim();
                string isSubuser = "false";
                string belongUsername = "";
                // Only the phone field is checked before requesting a code.
                if (Common_Util.CHECK_EMPTY(mobile))
                {
                    this.error_phone_label.Visible = true;
                }
                else
                {
                    this.error_phone_label.Visible = false;
                    in_use = true;
                    Dictionary<string, string> para_map = new Dictionary<string, string>();
                    para_map.Add("mobile", mobile);
                    para_map.Add("isSubuser", isSubuser);
                    para_map.Add("belongUsername", belongUsername);
                    // WndProc handles the reply under FORGET_SMS_FLAG.
                    Msg_Info msg_info = new Msg_Info
                    {
                        MSG_FLAG = CONST_MAP.FORGET_SMS_FLAG,
                        Hwnd = base.Handle
                    };
                    new Common_Thread
                    {
                        M_info = msg_info,
                        Url = "https://www.payservice.example/api/auth/forget/sms_send",
                        Para_map = para_map
                    }.SEND_URL();
                }
            }
            else
            {
                Common_Util.SHOW_MSG("发送过于频繁, 请稍候 ");
            }
        }

        private void sms_btn_Click(object sender, EventArgs e)
        {
            this.send_sms();
        }

        private void sms_btn_label_Click(object sender, EventArgs e)
        {
            this.send_sms();
        }

        private void sms_btn_label_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.common_sky_btn_down(this.sms_btn, true);
        }

        private void sms_btn_label_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.common_sky_btn_down(this.sms_btn, false);
        }

        private void sms_btn_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.common_sky_btn_down(this.sms_btn, true);
        }

        private void sms_btn_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.common_sky_btn_down(this.sms_btn, false);
        }

        public void start_delay_thread_poll()
        {
            // delay_method touches no controls. It reports each tick as a message, and WndProc
            // updates the button label.
            ParameterizedThreadStart start = new ParameterizedThreadStart(this.delay_method);
            Thread thread = new Thread(start);
            // the count-down does not keep the program running after its exit
            thread.IsBackground = true;
            thread.Start();
        }

        protected override void WndProc(ref Message m)
        {
            // Handles the three reply flags this form sends with its own handle. Every other
            // message goes to the base Form.
            switch (m.Msg)
            {
                case CONST_MAP.FORGET_SMS_FLAG:
                    {
                        MSG_Lparam lparam = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                        Common_rt_bean rt_bean = new Common_rt_bean();
                        // Only rt_code 0 leads to parsing rt_json. Any other value just shows the
                        // form again and lowers in_use.
                        if (lparam.rt_code == 0)
                        {
                            // error_phone_label is reused for the outcome: blue success text, or
                            // the server's message in red. This is why yes_btn_panel_Click resets
                            // its text and color.
                            this.error_phone_label.Visible = true;
                            Common_Util.PARSE_JSON_OBJ<Common_rt_bean>(lparam.rt_json, rt_bean);
                            if (Common_Util.CHECK_OPE_SUCCESS<Common_rt_bean>(rt_bean))
                            {
                                // Blocks resending at once, before the first countdown tick
                                // arrives.
                                this.can_send_sms = false;
                                this.error_phone_label.ForeColor = Color.Blue;
                                this.error_phone_label.Text = "短信验证码发送成功";
                                // Stores today's local date in settings as yyyy-MM-dd.
                                Settings.Default.sms_suc_time = DateTime.Now.ToLocalTime().ToString("yyyy-MM-dd");
                                Settings.Default.Save();
                                this.sms_btn_label.ForeColor = Color.White;
                                // Initial text only; the first countdown tick replaces it.
                                this.sms_btn_label.Text = "剩余 120 s";
                                this.start_delay_thread_poll();
                                base.Visible = true;
                            }
                            else
                            {
                                this.error_phone_label.ForeColor = Color.Red;
                                this.error_phone_label.Text = rt_bean.msg;
                                in_use = false;
                                base.Visible = true;
                            }
                        }
                        else
                        {
                            in_use = false;
                            base.Visible = true;
                        }
                        break;
                    }
                case CONST_MAP.SMS_DELAY_FLAG:
                    {
                        MSG_Lparam lparam = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                        // Counts of 0 and above update the label and keep sending blocked. The
                        // final -1 re-enables sending and restores the button text.
                        if (lparam.rt_code >= 0)
                        {
                            this.sms_btn_label.Text = "剩余 " + lparam.rt_code + " s";
                            this.can_send_sms = false;
                        }
                        else
                        {
                            this.can_send_sms = true;
                            this.sms_btn_label.ForeColor = Color.White;
                            this.sms_btn_label.Text = "发送验证码";
                        }
                        break;
                    }
                case CONST_MAP.FIND_BACK_PWD_FLAG:
                    {
                        MSG_Lparam lparam = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                        Common_rt_bean rt_bean = new Common_rt_bean();
                        if (lparam.rt_code == 0)
                        {
                            Common_Util.PARSE_JSON_OBJ<Common_rt_bean>(lparam.rt_json, rt_bean);
                            // Success here is code 0 read directly, not through CHECK_OPE_SUCCESS.
                            if (rt_bean.code == 0)
                            {
                                Common_Util.AUTO_CLOSE_MSG("密码修改成功");
                                // The saved value is the password from the request, passed through
                                // protect_pwd.
                                Settings.Default.rec_user_pwd = Common_Util.protect_pwd(this.new_password);
                                Settings.Default.Save();
                                base.Close();
                            }
                            else
                            {
                                // On rejection the server message is shown, and the form reappears
                                // with its fields as entered.
                                Common_Util.SHOW_MSG(rt_bean.msg);
                                in_use = false;
                                base.Visible = true;
                            }
                        }
                        else
                        {
                            in_use = false;
                            base.Visible = true;
                        }
                        break;
                    }
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        private void Find_back_pwd_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lowered on every close, including the close after a successful update.
            in_use = false;
        }

        private void close_panel_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which lowers in_use.
            base.Close();
        }

        private void close_panel_MouseHover(object sender, EventArgs e)
        {
            // Hover and leave switch the close button's look.
            Common_Util.common_ui_close_mouse_in(this.close_panel, true);
        }

        private void close_panel_MouseLeave(object sender, EventArgs e)
        {
            Common_Util.common_ui_close_mouse_in(this.close_panel, false);
        }

        private void yes_btn_panel_Click(object sender, EventArgs e)
        {
            // Restores the phone label's error text and color, since an earlier SMS reply may have
            // left a result there. The label stays hidden unless the phone check fails.
            this.error_phone_label.ForeColor = Color.Red;
            this.error_phone_label.Text = "手机号码不能为空";
            this.send_find_back_url();
        }
    }
}
