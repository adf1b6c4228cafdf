using System;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.e_pay_form;

namespace BraraVel.trade
{
    /// <summary>
    /// The modeless wait shown while an order syncs; closing it closes its mask (outer_ats).
    /// </summary>
    public class SYN_ORDER_LOADING_FORM : Form
    {
        /// <summary>
        /// This is set by whoever shows the form and may be null.
        /// </summary>
        public ALL_TRANS_FORM outer_ats;

        public SYN_ORDER_LOADING_FORM()
        {
            InitializeComponent();
        }

        //显示等待动画
        public void show_gif()
        {
            // Marquee ignores Value and loops on its own. MarqueeAnimationSpeed is milliseconds
            // per step.
            loading_bar.Style = ProgressBarStyle.Marquee;
            loading_bar.MarqueeAnimationSpeed = 30;
        }

        private void SYN_ORDER_LOADING_FORM_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Paint_E_PAY_UNITY_BORDER(e.Graphics, this);
        }

        private void SYN_ORDER_LOADING_FORM_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This guards against the mask having been closed already, so the close is not run on
            // a disposed form.
            if (outer_ats != null && !outer_ats.IsDisposed)
            {
                outer_ats.Close();
            }
        }

        #region 窗口初始化设置
        private System.ComponentModel.IContainer components = null;
        private Label tip_label;
        private ProgressBar loading_bar;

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
            this.tip_label = new System.Windows.Forms.Label();
            this.loading_bar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // tip_label
            // 
            this.tip_label.AutoSize = true;
            this.tip_label.Location = new System.Drawing.Point(80, 25);
            this.tip_label.Name = "tip_label";
            this.tip_label.Text = "订单同步中,请稍候...";
            // 
            // loading_bar
            // 
            this.loading_bar.Location = new System.Drawing.Point(30, 60);
            this.loading_bar.Name = "loading_bar";
            this.loading_bar.Size = new System.Drawing.Size(240, 12);
            // 
            // SYN_ORDER_LOADING_FORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.tip_label);
            this.Controls.Add(this.loading_bar);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SYN_ORDER_LOADING_FORM";
            this.ShowInTaskbar = false;
            this.Text = "SYN_ORDER_LOADING_FORM";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SYN_ORDER_LOADING_FORM_FormClosed);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SYN_ORDER_LOADING_FORM_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
