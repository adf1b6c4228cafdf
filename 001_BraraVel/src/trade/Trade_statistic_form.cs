using System;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.entity;
using BraraVel.hotkey;

namespace BraraVel.trade
{
    /// <summary>
    /// Shows the statistics of the trade list's filters: the seven strings of TSFUB (the total
    /// amount arrives in fen and shows in yuan). TSFUB must be set before it loads.
    /// </summary>
    public class Trade_statistic_form : Form
    {
        public Trade_statistics_form_use_bean TSFUB;

        public Trade_statistic_form()
        {
            InitializeComponent();
        }

        private void Trade_statistic_form_Load(object sender, EventArgs e)
        {
            // Taken for as long as this form is open and released in FormClosed, so each Load
            // pairs with one unlock.
            HOT_KEY.HOTKEY_ADD_LOCK();
            Common_Util.Common_Util.control_close_loc(close_panel);
            trade_order_id_label.Text = TSFUB.trade_order_id;
            trade_type_name_label.Text = TSFUB.trade_type_name;
            trade_statu_name_label.Text = TSFUB.trade_statu_name;
            trade_start_time_label.Text = TSFUB.trade_start_time;
            trade_end_time_label.Text = TSFUB.trade_end_time;
            trade_total_count_label.Text = TSFUB.trade_total_count;
            trade_total_amount_label.Text = Common_Util.Common_Util.UINT_FEN_TO_YUAN(TSFUB.trade_total_amount);
        }

        private void close_panel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which gives the hotkey lock back.
            this.Close();
        }

        private void Trade_statistic_form_Paint(object sender, PaintEventArgs e)
        {
            // FormBorderStyle is None, so the form has no system frame and its border is drawn
            // here on every repaint.
            Common_Util.Common_Util.Paint_E_PAY_UNITY_BORDER(e.Graphics, this);
        }

        private void Trade_statistic_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs however the form is closed, so the lock taken in Load is always released.
            HOT_KEY.HOTKEY_UNLOCK();
        }

        #region 窗口初始化设置
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// With no border there is no caption close button, so this panel stands in for it.
        /// </summary>
        private Panel close_panel;
        private Label trade_order_id_title_label;
        private Label trade_order_id_label;
        private Label trade_type_name_title_label;
        private Label trade_type_name_label;
        private Label trade_statu_name_title_label;
        private Label trade_statu_name_label;
        private Label trade_start_time_title_label;
        private Label trade_start_time_label;
        private Label trade_end_time_title_label;
        private Label trade_end_time_label;
        private Label trade_total_count_title_label;
        private Label trade_total_count_label;
        private Label trade_total_amount_title_label;
        private Label trade_total_amount_label;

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
            this.close_panel = new System.Windows.Forms.Panel();
            this.trade_order_id_title_label = new System.Windows.Forms.Label();
            this.trade_order_id_label = new System.Windows.Forms.Label();
            this.trade_type_name_title_label = new System.Windows.Forms.Label();
            this.trade_type_name_label = new System.Windows.Forms.Label();
            this.trade_statu_name_title_label = new System.Windows.Forms.Label();
            this.trade_statu_name_label = new System.Windows.Forms.Label();
            this.trade_start_time_title_label = new System.Windows.Forms.Label();
            this.trade_start_time_label = new System.Windows.Forms.Label();
            this.trade_end_time_title_label = new System.Windows.Forms.Label();
            this.trade_end_time_label = new System.Windows.Forms.Label();
            this.trade_total_count_title_label = new System.Windows.Forms.Label();
            this.trade_total_count_label = new System.Windows.Forms.Label();
            this.trade_total_amount_title_label = new System.Windows.Forms.Label();
            this.trade_total_amount_label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // close_panel
            // 
            this.close_panel.BackColor = System.Drawing.Color.Transparent;
            this.close_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.close_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_panel.Location = new System.Drawing.Point(330, 6);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new System.Drawing.Size(24, 24);
            this.close_panel.Click += new System.EventHandler(this.close_panel_Click);
            // 
            // trade_order_id_title_label
            // 
            this.trade_order_id_title_label.AutoSize = true;
            this.trade_order_id_title_label.ForeColor = System.Drawing.Color.Gray;
            this.trade_order_id_title_label.Location = new System.Drawing.Point(30, 40);
            this.trade_order_id_title_label.Name = "trade_order_id_title_label";
            this.trade_order_id_title_label.Text = "订单号 :";
            // 
            // trade_order_id_label
            // 
            this.trade_order_id_label.AutoSize = true;
            this.trade_order_id_label.Location = new System.Drawing.Point(140, 40);
            this.trade_order_id_label.Name = "trade_order_id_label";
            // 
            // trade_type_name_title_label
            // 
            this.trade_type_name_title_label.AutoSize = true;
            this.trade_type_name_title_label.ForeColor = System.Drawing.Color.Gray;
            this.trade_type_name_title_label.Location = new System.Drawing.Point(30, 70);
            this.trade_type_name_title_label.Name = "trade_type_name_title_label";
            this.trade_type_name_title_label.Text = "交易类型 :";
            // 
            // trade_type_name_label
            // 
            this.trade_type_name_label.AutoSize = true;
            this.trade_type_name_label.Location = new System.Drawing.Point(140, 70);
            this.trade_type_name_label.Name = "trade_type_name_label";
            // 
            // trade_statu_name_title_label
            // 
            this.trade_statu_name_title_label.AutoSize = true;
            this.trade_statu_name_title_label.ForeColor = System.Drawing.Color.Gray;
            this.trade_statu_name_title_label.Location = new System.Drawing.Point(30, 100);
            this.trade_statu_name_title_label.Name = "trade_statu_name_title_label";
            this.trade_statu_name_title_label.Text = "订单状态 :";
            // 
            // trade_statu_name_label
            // 
            this.trade_statu_name_label.AutoSize = true;
            this.trade_statu_name_label.Location = new System.Drawing.Point(140, 100);
            this.trade_statu_name_label.Name = "trade_statu_name_label";
            // 
            // trade_start_time_title_label
            // 
            this.trade_start_time_title_label.AutoSize = true;
            this.trade_start_time_title_label.ForeColor = System.Drawing.Color.Gray;
            this.trade_start_time_title_label.Location = new System.Drawing.Point(30, 130);
            this.trade_start_time_title_label.Name = "trade_start_time_title_label";
            this.trade_start_time_title_label.Text = "开始时间 :";
            // 
            // trade_start_time_label
            // 
            this.trade_start_time_label.AutoSize = true;
            this.trade_start_time_label.Location = new System.Drawing.Point(140, 130);
            this.trade_start_time_label.Name = "trade_start_time_label";
            // 
            // trade_end_time_title_label
            // 
            this.trade_end_time_title_label.AutoSize = true;
            this.trade_end_time_title_label.ForeColor = System.Drawing.Color.Gray;
            this.trade_end_time_title_label.Location = new System.Drawing.Point(30, 160);
            this.trade_end_time_title_label.Name = "trade_end_time_title_label";
            this.trade_end_time_title_label.Text = "结束时间 :";
            // 
            // trade_end_time_label
            // 
            this.trade_end_time_label.AutoSize = true;
            this.trade_end_time_label.Location = new System.Drawing.Point(140, 160);
            this.trade_end_time_label.Name = "trade_end_time_label";
            // 
            // trade_total_count_title_label
            // 
            this.trade_total_count_title_label.AutoSize = true;
            this.trade_total_count_title_label.ForeColor = System.Drawing.Color.Gray;
            this.trade_total_count_title_label.Location = new System.Drawing.Point(30, 190);
            this.trade_total_count_title_label.Name = "trade_total_count_title_label";
            this.trade_total_count_title_label.Text = "交易笔数 :";
            // 
            // trade_total_count_label
            // 
            this.trade_total_count_label.AutoSize = true;
            this.trade_total_count_label.Location = new System.Drawing.Point(140, 190);
            this.trade_total_count_label.Name = "trade_total_count_label";
            // 
            // trade_total_amount_title_label
            // 
            this.trade_total_amount_title_label.AutoSize = true;
            this.trade_total_amount_title_label.ForeColor = System.Drawing.Color.Gray;
            this.trade_total_amount_title_label.Location = new System.Drawing.Point(30, 220);
            this.trade_total_amount_title_label.Name = "trade_total_amount_title_label";
            this.trade_total_amount_title_label.Text = "交易金额(元) :";
            // 
            // trade_total_amount_label
            // 
            this.trade_total_amount_label.AutoSize = true;
            this.trade_total_amount_label.Location = new System.Drawing.Point(140, 220);
            this.trade_total_amount_label.Name = "trade_total_amount_label";
            // 
            // Trade_statistic_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 270);
            this.Controls.Add(this.close_panel);
            this.Controls.Add(this.trade_order_id_title_label);
            this.Controls.Add(this.trade_order_id_label);
            this.Controls.Add(this.trade_type_name_title_label);
            this.Controls.Add(this.trade_type_name_label);
            this.Controls.Add(this.trade_statu_name_title_label);
            this.Controls.Add(this.trade_statu_name_label);
            this.Controls.Add(this.trade_start_time_title_label);
            this.Controls.Add(this.trade_start_time_label);
            this.Controls.Add(this.trade_end_time_title_label);
            this.Controls.Add(this.trade_end_time_label);
            this.Controls.Add(this.trade_total_count_title_label);
            this.Controls.Add(this.trade_total_count_label);
            this.Controls.Add(this.trade_total_amount_title_label);
            this.Controls.Add(this.trade_total_amount_label);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Trade_statistic_form";
            this.ShowInTaskbar = false;
            this.Text = "交易统计";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Trade_statistic_form_FormClosed);
            this.Load += new System.EventHandler(this.Trade_statistic_form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Trade_statistic_form_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
