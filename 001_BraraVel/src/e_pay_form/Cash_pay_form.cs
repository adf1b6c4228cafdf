using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.entity;
using BraraVel.hotkey;

namespace BraraVel.e_pay_form
{
    /// <summary>
    /// Cash payment: shows the amounts, confirm records the payment on the server; on success the
    /// pay page shows its count-down. The mask (out_ats) closes and the hotkeys unlock when it
    /// closes.
    /// </summary>
    public class Cash_pay_form : Form
    {
        public ALL_TRANS_FORM out_ats = null;
        public String should_pay_amount;
        public String real_pay_amount;
        protected Main_form main_form;
        protected Main_page_form main_page_form;

        public Cash_pay_form(Main_form main_form, Main_page_form main_page_form)
        {
            this.main_form = main_form;
            this.main_page_form = main_page_form;
            InitializeComponent();
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Replies sent under either flag are handled alike, so a subclass overriding
                // confirm_pay can post under KQ_COUPON_FLAG.
                case CONST_MAP.CASH_PAY_FLAG:
                case CONST_MAP.KQ_COUPON_FLAG:
                    MSG_Lparam lp = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    // A non-zero rt_code is dropped without a message, and the dialog stays open.
                    if (lp.rt_code == 0)
                    {
                        Cash_pay_rt_bean rt_bean = new Cash_pay_rt_bean();
                        Common_Util.Common_Util.PARSE_JSON_OBJ(lp.rt_json, rt_bean);
                        // Only code 0 with data and orderStatus 2 counts as paid; anything else
                        // shows the server message and leaves the dialog open for another try.
                        if (rt_bean.code == 0 && rt_bean.data != null && rt_bean.data.orderStatus == 2)
                        {
                            main_page_form.show_pay_suc_count_down();
                            // Closing runs FormClosed, which closes the mask and releases the
                            // hotkey lock.
                            this.Close();
                        }
                        else
                        {
                            Common_Util.Common_Util.SHOW_MSG(rt_bean.msg);
                        }
                    }
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        private void Cash_pay_form_Load(object sender, EventArgs e)
        {
            // Paired with HOTKEY_UNLOCK in FormClosed, which every way of closing passes through.
            HOT_KEY.HOTKEY_ADD_LOCK();
            // The amounts are copied once here, so they must be set before the form is shown.
            should_pay_label.Text = should_pay_amount;
            real_pay_label.Text = real_pay_amount;
            Common_Util.Common_Util.control_close_loc(close_panel);
        }

        // 收款请求的参数
        protected Dictionary<string, string> pay_paras()
        {
            Dictionary<string, string> para_map = new Dictionary<string, string>();
            // Add throws on a duplicate key, so overrides extending this map need new keys.
            para_map.Add("requiredAmount", should_pay_amount);
            para_map.Add("realAmount", real_pay_amount);
            return para_map;
        }

        protected void send_pay(string url, int flag, Dictionary<string, string> para_map)
        {
            Msg_Info m_info = new Msg_Info();
            // The reply is expected in WndProc under this flag, addressed to this window's handle.
            m_info.Hwnd = this.Handle;
            m_info.MSG_FLAG = flag;
            Common_Thread ct = new Common_Thread();
            ct.M_info = m_info;
            ct.Para_map = para_map;
            ct.Url = url;
            ct.SEND_URL();
        }

        //确认收款
        public virtual void confirm_pay()
        {
            send_pay(CONST_MAP.CASH_PAY_URL, CONST_MAP.CASH_PAY_FLAG, pay_paras());
        }

        private void yes_btn_Click(object sender, EventArgs e)
        {
            confirm_pay();
        }

        private void yes_btn_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_blue_btn_down(yes_btn, true);
        }

        private void yes_btn_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_blue_btn_down(yes_btn, false);
        }

        private void close_panel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Cash_pay_form_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Paint_E_PAY_UNITY_BORDER(e.Graphics, this);
        }

        private void Cash_pay_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The mask may already have been closed by whoever holds it.
            if (out_ats != null && !out_ats.IsDisposed)
            {
                out_ats.Close();
            }
            HOT_KEY.HOTKEY_UNLOCK();
        }

        #region 窗口初始化设置
        private System.ComponentModel.IContainer components = null;
        protected Label title_label;
        private Label should_pay_title_label;
        private Label should_pay_label;
        private Label real_pay_title_label;
        private Label real_pay_label;
        protected Panel yes_btn;
        private Label yes_label;
        private Panel close_panel;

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
            this.title_label = new System.Windows.Forms.Label();
            this.should_pay_title_label = new System.Windows.Forms.Label();
            this.should_pay_label = new System.Windows.Forms.Label();
            this.real_pay_title_label = new System.Windows.Forms.Label();
            this.real_pay_label = new System.Windows.Forms.Label();
            this.yes_btn = new System.Windows.Forms.Panel();
            this.yes_label = new System.Windows.Forms.Label();
            this.close_panel = new System.Windows.Forms.Panel();
            this.yes_btn.SuspendLayout();
            this.SuspendLayout();
            // 
            // title_label
            // 
            this.title_label.AutoSize = true;
            this.title_label.Font = new System.Drawing.Font("Microsoft YaHei", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.title_label.Location = new System.Drawing.Point(130, 30);
            this.title_label.Name = "title_label";
            this.title_label.Text = "现金收款";
            // 
            // should_pay_title_label
            // 
            this.should_pay_title_label.AutoSize = true;
            this.should_pay_title_label.Location = new System.Drawing.Point(60, 90);
            this.should_pay_title_label.Name = "should_pay_title_label";
            this.should_pay_title_label.Text = "应收(元) :";
            // 
            // should_pay_label
            // 
            this.should_pay_label.AutoSize = true;
            this.should_pay_label.Location = new System.Drawing.Point(170, 90);
            this.should_pay_label.Name = "should_pay_label";
            // 
            // real_pay_title_label
            // 
            this.real_pay_title_label.AutoSize = true;
            this.real_pay_title_label.Location = new System.Drawing.Point(60, 130);
            this.real_pay_title_label.Name = "real_pay_title_label";
            this.real_pay_title_label.Text = "实收(元) :";
            // 
            // real_pay_label
            // 
            this.real_pay_label.AutoSize = true;
            this.real_pay_label.ForeColor = System.Drawing.Color.Red;
            this.real_pay_label.Location = new System.Drawing.Point(170, 130);
            this.real_pay_label.Name = "real_pay_label";
            // 
            // yes_btn
            // 
            this.yes_btn.BackgroundImage = global::BraraVel.Properties.Resources.ope_btn_blue_up;
            this.yes_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.yes_btn.Controls.Add(this.yes_label);
            this.yes_btn.Location = new System.Drawing.Point(125, 300);
            this.yes_btn.Name = "yes_btn";
            this.yes_btn.Size = new System.Drawing.Size(100, 36);
            this.yes_btn.Click += new System.EventHandler(this.yes_btn_Click);
            this.yes_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_btn_MouseDown);
            this.yes_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_btn_MouseUp);
            // 
            // yes_label
            // 
            this.yes_label.AutoSize = true;
            this.yes_label.BackColor = System.Drawing.Color.Transparent;
            this.yes_label.ForeColor = System.Drawing.Color.White;
            this.yes_label.Location = new System.Drawing.Point(20, 8);
            this.yes_label.Name = "yes_label";
            this.yes_label.Text = "确认收款";
            this.yes_label.Click += new System.EventHandler(this.yes_btn_Click);
            // 
            // close_panel
            // 
            this.close_panel.BackColor = System.Drawing.Color.Transparent;
            this.close_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.close_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_panel.Location = new System.Drawing.Point(320, 6);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new System.Drawing.Size(24, 24);
            this.close_panel.Click += new System.EventHandler(this.close_panel_Click);
            // 
            // Cash_pay_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(CONST_MAP.E_PAY_FORM_WIDTH, CONST_MAP.E_PAY_FORM_HEIGHT);
            this.Controls.Add(this.title_label);
            this.Controls.Add(this.should_pay_title_label);
            this.Controls.Add(this.should_pay_label);
            this.Controls.Add(this.real_pay_title_label);
            this.Controls.Add(this.real_pay_label);
            this.Controls.Add(this.yes_btn);
            this.Controls.Add(this.close_panel);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Cash_pay_form";
            this.ShowInTaskbar = false;
            this.Text = "现金收款";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Cash_pay_form_FormClosed);
            this.Load += new System.EventHandler(this.Cash_pay_form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Cash_pay_form_Paint);
            this.yes_btn.ResumeLayout(false);
            this.yes_btn.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
