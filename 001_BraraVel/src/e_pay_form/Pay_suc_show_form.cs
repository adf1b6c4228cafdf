/*
 * Shows a borderless payment-success panel that counts down from the number in time_label and then
 * closes itself. On load it takes a hotkey lock, centres the logo and starts a worker thread. That
 * thread sleeps one second, then hands the form's handle and a custom message id to
 * MSG_Form.Send_MSG. When that message reaches WndProc on the UI thread, the count drops by one
 * and either another one-second thread starts or the form unlocks hotkeys, shows the pay-type
 * panel and closes. A click on any part of the panel ends it early the same way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.hotkey;

namespace BraraVel.e_pay_form
{
    public class Pay_suc_show_form : Form
    {
        private const int WM_EPAY_SUC_COUNT_DOWN_STEP = 41010;

        private Main_form main_form;
        private Main_page_form main_page_form;
        /// <summary>
        /// Overwritten on load from time_label.Text, so the designer text "3" sets how many
        /// one-second ticks run.
        /// </summary>
        private int left_time=3 ;

        private IContainer components = null;
        private Panel suc_panel;
        private Panel suc_logo_panel;
        private Label label1;
        private Label time_label;
        private Label label2;
        private Label tip_label;

        public Pay_suc_show_form(Main_form main_form, Main_page_form main_page_form)
        {
            this.main_form = main_form;
            this.main_page_form = main_page_form;
            InitializeComponent();
        }

        private void Pay_suc_show_form_Load(object sender, EventArgs e)
        {
            HOT_KEY.HOTKEY_ADD_LOCK();

            Common_Util.Common_Util.control_in_parent_horizen_center(suc_logo_panel);
            time_label.ForeColor = Color.FromArgb(255, 255, 169, 0);
            tip_label.ForeColor = Color.FromArgb(255, 210, 210, 210);
            // int.Parse throws if the label text is not a whole number.
            left_time = int.Parse(time_label.Text);
            start_count_down_poll();
        }

        public void start_count_down_poll()
        {
            // The handle is read on the calling thread, and only this IntPtr is passed to the
            // worker.
            IntPtr hwnd = this.Handle;
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add("handle", hwnd);
            ParameterizedThreadStart pts = new ParameterizedThreadStart(poll_thread_fun);
            // A new thread is made for every tick; the next one starts only after WndProc has
            // handled the previous tick.
            Thread my_th = new Thread(pts);
            my_th.Start(data);
        }

        public void poll_thread_fun(object o)
        {
            Thread.Sleep(1000);//延迟写道玩家眼睛
            Dictionary<string, object> data = (Dictionary<string, object>)o;
            IntPtr hwnd = (IntPtr)data["handle"];
            Msg_Info msg_info = new Msg_Info();
            msg_info.Hwnd=hwnd;
            msg_info.MSG_FLAG=WM_EPAY_SUC_COUNT_DOWN_STEP;
            MSG_Form.Send_MSG(msg_info);
        }



        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_EPAY_SUC_COUNT_DOWN_STEP:
                    // Starting from 3, the label shows 2, then 1, then 0, and the form closes at
                    // 0.
                    left_time--;
                    time_label.Text = left_time.ToString();
                    if (left_time <= 0)
                    {
                        // the view has ended: its hotkey lock is given back
                        HOT_KEY.HOTKEY_UNLOCK();
                        main_page_form.show_pay_type_panel();
                        this.Close();
                    }
                    else {
                        start_count_down_poll();
                    }
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        private void suc_panel_Click(object sender, EventArgs e)
        {
            // Same exit as a countdown that reaches zero, so hotkeys are unlocked and the pay-type
            // panel returns.
            HOT_KEY.HOTKEY_UNLOCK();
            main_page_form.show_pay_type_panel();
            if (this != null && !this.IsDisposed)
            {
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.suc_panel = new Panel();
            this.tip_label = new Label();
            this.label2 = new Label();
            this.time_label = new Label();
            this.label1 = new Label();
            this.suc_logo_panel = new Panel();
            this.suc_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // suc_panel
            // 
            this.suc_panel.BackColor = Color.Transparent;
            this.suc_panel.BackgroundImage = BraraVel.Properties.Resources.pay_suc_bor;
            this.suc_panel.BackgroundImageLayout = ImageLayout.Stretch;
            this.suc_panel.Controls.Add(this.tip_label);
            this.suc_panel.Controls.Add(this.label2);
            this.suc_panel.Controls.Add(this.time_label);
            this.suc_panel.Controls.Add(this.label1);
            this.suc_panel.Controls.Add(this.suc_logo_panel);
            this.suc_panel.Dock = DockStyle.Fill;
            this.suc_panel.Font = new Font("Microsoft YaHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.suc_panel.Location = new Point(0, 0);
            this.suc_panel.Name = "suc_panel";
            this.suc_panel.Size = new Size(294, 406);
            this.suc_panel.TabIndex = 0;
            this.suc_panel.Click += new EventHandler(this.suc_panel_Click);
            // 
            // tip_label
            // 
            this.tip_label.AutoSize = true;
            this.tip_label.Font = new Font("Microsoft YaHei", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tip_label.Location = new Point(137, 378);
            this.tip_label.Name = "tip_label";
            this.tip_label.Size = new Size(152, 19);
            this.tip_label.TabIndex = 4;
            this.tip_label.Text = "点击此区域任意位置关闭";
            this.tip_label.Click += new EventHandler(this.suc_panel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(157, 184);
            this.label2.Name = "label2";
            this.label2.Size = new Size(95, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "s 后自动关闭";
            this.label2.Click += new EventHandler(this.suc_panel_Click);
            // 
            // time_label
            // 
            this.time_label.AutoSize = true;
            this.time_label.Font = new Font("Microsoft YaHei", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.time_label.Location = new Point(132, 185);
            this.time_label.Name = "time_label";
            this.time_label.Size = new Size(18, 19);
            this.time_label.TabIndex = 2;
            this.time_label.Text = "3";
            this.time_label.Click += new EventHandler(this.suc_panel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(56, 184);
            this.label1.Name = "label1";
            this.label1.Size = new Size(69, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "付款成功";
            this.label1.Click += new EventHandler(this.suc_panel_Click);
            // 
            // suc_logo_panel
            // 
            this.suc_logo_panel.BackgroundImage = BraraVel.Properties.Resources.pay_suc_logo;
            this.suc_logo_panel.BackgroundImageLayout = ImageLayout.Stretch;
            this.suc_logo_panel.Location = new Point(113, 115);
            this.suc_logo_panel.Name = "suc_logo_panel";
            this.suc_logo_panel.Size = new Size(54, 54);
            this.suc_logo_panel.TabIndex = 0;
            this.suc_logo_panel.Click += new EventHandler(this.suc_panel_Click);
            // 
            // Pay_suc_show_form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(294, 406);
            this.Controls.Add(this.suc_panel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Pay_suc_show_form";
            this.Text = "Pay_suc_show_form";
            this.Load += new EventHandler(this.Pay_suc_show_form_Load);
            this.suc_panel.ResumeLayout(false);
            this.suc_panel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
