using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.entity;

namespace BraraVel.trade
{
    /// <summary>
    /// Refunds an order, part or whole, up to what earlier refunds left. Embedded in
    /// Trade_data_form (TopLevel false; cfd.cmd goes back to the list) or shown as a dialog from
    /// Trade_ope_form (outer_ope_form is closed after a refund). ti.amount (what was paid),
    /// refundTotalAmount and discountAmount are in fen, as the server sends them.
    /// </summary>
    public class Trade_order_refund_form : Form
    {
        public Main_form main_form;
        public Common_CF_Delegate cfd;
        public Trade_data_form outer_trigger_form;
        public Trade_ope_form outer_ope_form;
        /// <summary>
        /// This must be set before Load, because control_loc reads it at once.
        /// </summary>
        public Trade_info ti;

        public Trade_order_refund_form(Main_form main_form)
        {
            this.main_form = main_form;
            InitializeComponent();
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case CONST_MAP.ORDER_REFUND_FLAG:
                    MSG_Lparam lp = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    if (lp.rt_code == 0)
                    {
                        Order_refund_rt_bean rt_bean = new Order_refund_rt_bean();
                        Common_Util.Common_Util.PARSE_JSON_OBJ(lp.rt_json, rt_bean);
                        if (rt_bean.code == 0)
                        {
                            Common_Util.Common_Util.SHOW_MSG("退款成功");
                            // after_refund decides where to go, because this form has two callers.
                            after_refund();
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

        /// <summary>
        /// The refund request that Order_refund_form sends too; the reply comes back to hwnd as
        /// ORDER_REFUND_FLAG.
        /// </summary>
        public static void send_refund(IntPtr hwnd, string trade_order_id, string refund_amount)
        {
            Dictionary<string, string> para_map = new Dictionary<string, string>();
            para_map.Add("tradeOrderId", trade_order_id);
            // refundAmount is the yuan text as typed, not fen, unlike the amounts in ti.
            para_map.Add("refundAmount", refund_amount);
            Msg_Info m_info = new Msg_Info();
            m_info.Hwnd = hwnd;
            m_info.MSG_FLAG = CONST_MAP.ORDER_REFUND_FLAG;
            Common_Thread ct = new Common_Thread();
            ct.M_info = m_info;
            ct.Para_map = para_map;
            ct.Url = CONST_MAP.ORDER_REFUND_URL;
            ct.SEND_URL();
        }

        // 可退金额(元): 实付减去已退
        private decimal left_amount()
        {
            decimal amount, refunded;
            // A failed parse leaves 0. A missing refundTotalAmount therefore counts as nothing
            // refunded, and a missing amount gives zero or less left.
            decimal.TryParse(ti.amount, out amount);
            decimal.TryParse(ti.refundTotalAmount, out refunded);
            // Fen is turned into yuan exactly in decimal: amount "1000" and refunded "250" give
            // 10.00 - 2.50 = 7.50.
            return amount / 100 - refunded / 100;
        }

        /// <summary>
        /// Lays the form out and shows the order in ti; callers run it after setting ti.
        /// </summary>
        public void control_loc()
        {
            Common_Util.Common_Util.control_in_parent_horizen_center(container_panel);
            order_id_label.Text = ti.tradeOrderId;
            amount_label.Text = Common_Util.Common_Util.UINT_FEN_TO_YUAN(ti.amount);
            refunded_label.Text = Common_Util.Common_Util.UINT_FEN_TO_YUAN(ti.refundTotalAmount);
            left_label.Text = left_amount().ToString("0.00");
            // The form can be shown again for another order, so the previous entry is cleared.
            refund_amount_edit.Text = "";
        }

        private void Trade_order_refund_form_Load(object sender, EventArgs e)
        {
            control_loc();
        }

        //确认退款
        public void confirm_refund()
        {
            string refund_amount = refund_amount_edit.Text.Trim();
            if (!Common_Util.Common_Util.check_min_amount(refund_amount))
            {
                Common_Util.Common_Util.SHOW_MSG("退款最小金额为 0.01 元");
                return;
            }
            // decimal.Parse relies on check_min_amount having accepted the text. Refunding exactly
            // what is left is allowed: with 7.50 left, 7.50 passes and 7.51 is refused.
            if (decimal.Parse(refund_amount) > left_amount())
            {
                Common_Util.Common_Util.SHOW_MSG("退款金额超出可退金额");
                return;
            }
            send_refund(this.Handle, ti.tradeOrderId, refund_amount);
        }

        // 退款后回到各自的调用者
        public void after_refund()
        {
            // In the dialog case the caller is closed first, then this form. The return skips cfd
            // and the list refresh, which belong to the embedded case.
            if (outer_ope_form != null)
            {
                outer_ope_form.close_fun();
                this.Close();
                return;
            }
            // Hands the view back to the list first, then reloads the current page so the new
            // refunded total shows.
            if (cfd != null && cfd.cmd != null)
            {
                cfd.cmd();
            }
            if (outer_trigger_form != null)
            {
                outer_trigger_form.refresh_cur_page_data();
            }
        }

        //返回
        public void back_fun()
        {
            // TopLevel is false when embedded in Trade_data_form. Such a form cannot close on its
            // own, so cfd.cmd returns to the list instead.
            if (TopLevel)
            {
                this.Close();
            }
            else if (cfd != null && cfd.cmd != null)
            {
                cfd.cmd();
            }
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

        private void back_btn_Click(object sender, EventArgs e)
        {
            back_fun();
        }

        #region 窗口初始化设置
        private System.ComponentModel.IContainer components = null;
        private Panel container_panel;
        private Label order_id_title_label;
        private Label order_id_label;
        private Label amount_title_label;
        private Label amount_label;
        private Label refunded_title_label;
        private Label refunded_label;
        private Label left_title_label;
        private Label left_label;
        private Label refund_amount_title_label;
        private TextBox refund_amount_edit;
        private Panel yes_btn;
        private Label yes_label;
        private Panel back_btn;
        private Label back_label;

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
            this.container_panel = new System.Windows.Forms.Panel();
            this.order_id_title_label = new System.Windows.Forms.Label();
            this.order_id_label = new System.Windows.Forms.Label();
            this.amount_title_label = new System.Windows.Forms.Label();
            this.amount_label = new System.Windows.Forms.Label();
            this.refunded_title_label = new System.Windows.Forms.Label();
            this.refunded_label = new System.Windows.Forms.Label();
            this.left_title_label = new System.Windows.Forms.Label();
            this.left_label = new System.Windows.Forms.Label();
            this.refund_amount_title_label = new System.Windows.Forms.Label();
            this.refund_amount_edit = new System.Windows.Forms.TextBox();
            this.yes_btn = new System.Windows.Forms.Panel();
            this.yes_label = new System.Windows.Forms.Label();
            this.back_btn = new System.Windows.Forms.Panel();
            this.back_label = new System.Windows.Forms.Label();
            this.container_panel.SuspendLayout();
            this.yes_btn.SuspendLayout();
            this.back_btn.SuspendLayout();
            this.SuspendLayout();
            // 
            // container_panel
            // 
            this.container_panel.BackColor = System.Drawing.Color.Transparent;
            this.container_panel.Controls.Add(this.order_id_title_label);
            this.container_panel.Controls.Add(this.order_id_label);
            this.container_panel.Controls.Add(this.amount_title_label);
            this.container_panel.Controls.Add(this.amount_label);
            this.container_panel.Controls.Add(this.refunded_title_label);
            this.container_panel.Controls.Add(this.refunded_label);
            this.container_panel.Controls.Add(this.left_title_label);
            this.container_panel.Controls.Add(this.left_label);
            this.container_panel.Controls.Add(this.refund_amount_title_label);
            this.container_panel.Controls.Add(this.refund_amount_edit);
            this.container_panel.Controls.Add(this.yes_btn);
            this.container_panel.Controls.Add(this.back_btn);
            this.container_panel.Location = new System.Drawing.Point(20, 20);
            this.container_panel.Name = "container_panel";
            this.container_panel.Size = new System.Drawing.Size(420, 270);
            // 
            // order_id_title_label
            // 
            this.order_id_title_label.AutoSize = true;
            this.order_id_title_label.Location = new System.Drawing.Point(20, 15);
            this.order_id_title_label.Name = "order_id_title_label";
            this.order_id_title_label.Text = "订单号 :";
            // 
            // order_id_label
            // 
            this.order_id_label.AutoSize = true;
            this.order_id_label.Location = new System.Drawing.Point(130, 15);
            this.order_id_label.Name = "order_id_label";
            // 
            // amount_title_label
            // 
            this.amount_title_label.AutoSize = true;
            this.amount_title_label.Location = new System.Drawing.Point(20, 50);
            this.amount_title_label.Name = "amount_title_label";
            this.amount_title_label.Text = "订单金额(元) :";
            // 
            // amount_label
            // 
            this.amount_label.AutoSize = true;
            this.amount_label.Location = new System.Drawing.Point(130, 50);
            this.amount_label.Name = "amount_label";
            // 
            // refunded_title_label
            // 
            this.refunded_title_label.AutoSize = true;
            this.refunded_title_label.Location = new System.Drawing.Point(20, 85);
            this.refunded_title_label.Name = "refunded_title_label";
            this.refunded_title_label.Text = "已退金额(元) :";
            // 
            // refunded_label
            // 
            this.refunded_label.AutoSize = true;
            this.refunded_label.Location = new System.Drawing.Point(130, 85);
            this.refunded_label.Name = "refunded_label";
            // 
            // left_title_label
            // 
            this.left_title_label.AutoSize = true;
            this.left_title_label.Location = new System.Drawing.Point(20, 120);
            this.left_title_label.Name = "left_title_label";
            this.left_title_label.Text = "可退金额(元) :";
            // 
            // left_label
            // 
            this.left_label.AutoSize = true;
            this.left_label.ForeColor = System.Drawing.Color.Red;
            this.left_label.Location = new System.Drawing.Point(130, 120);
            this.left_label.Name = "left_label";
            // 
            // refund_amount_title_label
            // 
            this.refund_amount_title_label.AutoSize = true;
            this.refund_amount_title_label.Location = new System.Drawing.Point(20, 158);
            this.refund_amount_title_label.Name = "refund_amount_title_label";
            this.refund_amount_title_label.Text = "退款金额(元) :";
            // 
            // refund_amount_edit
            // 
            this.refund_amount_edit.Location = new System.Drawing.Point(130, 155);
            this.refund_amount_edit.Name = "refund_amount_edit";
            this.refund_amount_edit.Size = new System.Drawing.Size(160, 27);
            // 
            // yes_btn
            // 
            this.yes_btn.BackgroundImage = global::BraraVel.Properties.Resources.ope_red_btn_up;
            this.yes_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.yes_btn.Controls.Add(this.yes_label);
            this.yes_btn.Location = new System.Drawing.Point(100, 210);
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
            // back_btn
            // 
            this.back_btn.BackgroundImage = global::BraraVel.Properties.Resources.ope_btn_sky_up;
            this.back_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.back_btn.Controls.Add(this.back_label);
            this.back_btn.Location = new System.Drawing.Point(230, 210);
            this.back_btn.Name = "back_btn";
            this.back_btn.Size = new System.Drawing.Size(80, 30);
            this.back_btn.Click += new System.EventHandler(this.back_btn_Click);
            // 
            // back_label
            // 
            this.back_label.AutoSize = true;
            this.back_label.BackColor = System.Drawing.Color.Transparent;
            this.back_label.ForeColor = System.Drawing.Color.White;
            this.back_label.Location = new System.Drawing.Point(22, 5);
            this.back_label.Name = "back_label";
            this.back_label.Text = "返回";
            this.back_label.Click += new System.EventHandler(this.back_btn_Click);
            // 
            // Trade_order_refund_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(460, 310);
            this.Controls.Add(this.container_panel);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Trade_order_refund_form";
            this.Text = "订单退款";
            this.Load += new System.EventHandler(this.Trade_order_refund_form_Load);
            this.container_panel.ResumeLayout(false);
            this.container_panel.PerformLayout();
            this.yes_btn.ResumeLayout(false);
            this.yes_btn.PerformLayout();
            this.back_btn.ResumeLayout(false);
            this.back_btn.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
