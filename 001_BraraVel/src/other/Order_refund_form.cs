using System;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.entity;
using BraraVel.hotkey;
using BraraVel.trade;

namespace BraraVel.other
{
    /// <summary>
    /// Refunds an order by its number and an amount (the settings page's refund tile), with the
    /// same request as Trade_order_refund_form, and shows the server's answer.
    /// </summary>
    public class Order_refund_form : Form
    {
        private Main_form main_form;

        public Order_refund_form(Main_form main_form)
        {
            this.main_form = main_form;
            InitializeComponent();
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // This is the reply to the send_refund call in confirm_refund. It arrives here
                // because this.Handle was passed as the target window.
                case CONST_MAP.ORDER_REFUND_FLAG:
                    MSG_Lparam lp = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    // The JSON is parsed only when rt_code is 0. Any other code is swallowed with
                    // no message, and the form stays open.
                    if (lp.rt_code == 0)
                    {
                        Order_refund_rt_bean rt_bean = new Order_refund_rt_bean();
                        Common_Util.Common_Util.PARSE_JSON_OBJ(lp.rt_json, rt_bean);
                        // The form closes only when the server reports code 0. Otherwise its msg
                        // is shown and the fields are kept, so the user can retry.
                        if (rt_bean.code == 0)
                        {
                            Common_Util.Common_Util.SHOW_MSG("退款成功");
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

        private void Order_refund_form_Load(object sender, EventArgs e)
        {
            // Takes the hotkey lock for as long as the dialog is open. Every way out goes through
            // Close, so FormClosed always releases it.
            HOT_KEY.HOTKEY_ADD_LOCK();
            Common_Util.Common_Util.control_close_loc(close_panel);
        }

        //确认退款
        public void confirm_refund()
        {
            string order_id = order_id_edit.Text.Trim();
            string refund_amount = refund_amount_edit.Text.Trim();
            if (Common_Util.Common_Util.CHECK_EMPTY(order_id))
            {
                Common_Util.Common_Util.SHOW_MSG("请输入订单号");
                return;
            }
            // The amount is sent as the typed yuan text. Only the server limits it from above,
            // whereas Trade_order_refund_form also checks it against what is left.
            if (!Common_Util.Common_Util.check_min_amount(refund_amount))
            {
                Common_Util.Common_Util.SHOW_MSG("退款最小金额为 0.01 元");
                return;
            }
            // The handle ties the reply to this form's WndProc.
            Trade_order_refund_form.send_refund(this.Handle, order_id, refund_amount);
        }

        private void yes_btn_Click(object sender, EventArgs e)
        {
            confirm_refund();
        }

        private void yes_btn_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_d_red_btn_down(yes_btn, true);
        }

        private void yes_btn_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_d_red_btn_down(yes_btn, false);
        }

        private void close_panel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Order_refund_form_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Paint_E_PAY_UNITY_BORDER(e.Graphics, this);
        }

        /// <summary>
        /// Releases the lock taken in Load.
        /// </summary>
        private void Order_refund_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            HOT_KEY.HOTKEY_UNLOCK();
        }

        #region 窗口初始化设置
        private System.ComponentModel.IContainer components = null;
        private Label order_id_title_label;
        private TextBox order_id_edit;
        private Label refund_amount_title_label;
        private TextBox refund_amount_edit;
        private Panel yes_btn;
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
            this.order_id_title_label = new System.Windows.Forms.Label();
            this.order_id_edit = new System.Windows.Forms.TextBox();
            this.refund_amount_title_label = new System.Windows.Forms.Label();
            this.refund_amount_edit = new System.Windows.Forms.TextBox();
            this.yes_btn = new System.Windows.Forms.Panel();
            this.yes_label = new System.Windows.Forms.Label();
            this.close_panel = new System.Windows.Forms.Panel();
            this.yes_btn.SuspendLayout();
            this.SuspendLayout();
            // 
            // order_id_title_label
            // 
            this.order_id_title_label.AutoSize = true;
            this.order_id_title_label.Location = new System.Drawing.Point(30, 48);
            this.order_id_title_label.Name = "order_id_title_label";
            this.order_id_title_label.Text = "订单号 :";
            // 
            // order_id_edit
            // 
            this.order_id_edit.Location = new System.Drawing.Point(140, 45);
            this.order_id_edit.Name = "order_id_edit";
            this.order_id_edit.Size = new System.Drawing.Size(200, 27);
            // 
            // refund_amount_title_label
            // 
            this.refund_amount_title_label.AutoSize = true;
            this.refund_amount_title_label.Location = new System.Drawing.Point(30, 98);
            this.refund_amount_title_label.Name = "refund_amount_title_label";
            this.refund_amount_title_label.Text = "退款金额(元) :";
            // 
            // refund_amount_edit
            // 
            this.refund_amount_edit.Location = new System.Drawing.Point(140, 95);
            this.refund_amount_edit.Name = "refund_amount_edit";
            this.refund_amount_edit.Size = new System.Drawing.Size(200, 27);
            // 
            // yes_btn
            // 
            this.yes_btn.BackgroundImage = global::BraraVel.Properties.Resources.ope_red_btn_up;
            this.yes_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.yes_btn.Controls.Add(this.yes_label);
            this.yes_btn.Location = new System.Drawing.Point(150, 150);
            this.yes_btn.Name = "yes_btn";
            this.yes_btn.Size = new System.Drawing.Size(80, 30);
            this.yes_btn.Click += new System.EventHandler(this.yes_btn_Click);
            this.yes_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_btn_MouseDown);
            this.yes_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_btn_MouseUp);
            // 
            // yes_label
            // 
            this.yes_label.AutoSize = true;
            this.yes_label.BackColor = System.Drawing.Color.Transparent;
            this.yes_label.ForeColor = System.Drawing.Color.White;
            this.yes_label.Location = new System.Drawing.Point(22, 5);
            this.yes_label.Name = "yes_label";
            this.yes_label.Text = "退款";
            this.yes_label.Click += new System.EventHandler(this.yes_btn_Click);
            // 
            // close_panel
            // 
            this.close_panel.BackColor = System.Drawing.Color.Transparent;
            this.close_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.close_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_panel.Location = new System.Drawing.Point(350, 6);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new System.Drawing.Size(24, 24);
            this.close_panel.Click += new System.EventHandler(this.close_panel_Click);
            // 
            // Order_refund_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(380, 205);
            this.Controls.Add(this.order_id_title_label);
            this.Controls.Add(this.order_id_edit);
            this.Controls.Add(this.refund_amount_title_label);
            this.Controls.Add(this.refund_amount_edit);
            this.Controls.Add(this.yes_btn);
            this.Controls.Add(this.close_panel);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Order_refund_form";
            this.ShowInTaskbar = false;
            this.Text = "订单退款";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Order_refund_form_FormClosed);
            this.Load += new System.EventHandler(this.Order_refund_form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Order_refund_form_Paint);
            this.yes_btn.ResumeLayout(false);
            this.yes_btn.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
