using System;
using System.Windows.Forms;

namespace BraraVel.e_pay_form
{
    /// <summary>
    /// Coupon (卡券) payment: the cash dialog with a coupon code, typed or scanned (a scanner
    /// ends its text with Enter); the server checks and uses the coupon with the amounts.
    /// </summary>
    public class KQ_pay_form : Cash_pay_form
    {
        public KQ_pay_form(Main_form main_form, Main_page_form main_page_form) : base(main_form, main_page_form)
        {
            // InitializeComponent runs after the base constructor, so the title text set here
            // replaces the base dialog's text.
            InitializeComponent();
        }

        //核销卡券并收款
        public override void confirm_pay()
        {
            // The code is trimmed so spaces around a scanned or pasted code are not sent. A blank
            // code shows a prompt and sends nothing.
            string coupon_code = coupon_code_edit.Text.Trim();
            if (Common_Util.Common_Util.CHECK_EMPTY(coupon_code))
            {
                Common_Util.Common_Util.SHOW_MSG("请输入卡券码");
                return;
            }
            var para_map = pay_paras();
            para_map.Add("couponCode", coupon_code);
            send_pay(CONST_MAP.KQ_COUPON_URL, CONST_MAP.KQ_COUPON_FLAG, para_map);
        }

        private void coupon_code_edit_KeyDown(object sender, KeyEventArgs e)
        {
            // Every Enter submits again, just like the confirm action.
            if (e.KeyCode == Keys.Enter)
            {
                confirm_pay();
            }
        }

        private Label coupon_code_title_label;
        private TextBox coupon_code_edit;

        private void InitializeComponent()
        {
            this.coupon_code_title_label = new System.Windows.Forms.Label();
            this.coupon_code_edit = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // title_label
            // 
            this.title_label.Text = "卡券收款";
            // 
            // coupon_code_title_label
            // 
            this.coupon_code_title_label.AutoSize = true;
            this.coupon_code_title_label.Location = new System.Drawing.Point(60, 180);
            this.coupon_code_title_label.Name = "coupon_code_title_label";
            this.coupon_code_title_label.Text = "卡券码 :";
            // 
            // coupon_code_edit
            // 
            this.coupon_code_edit.Location = new System.Drawing.Point(60, 210);
            this.coupon_code_edit.Name = "coupon_code_edit";
            this.coupon_code_edit.Size = new System.Drawing.Size(230, 27);
            this.coupon_code_edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.coupon_code_edit_KeyDown);
            // 
            // KQ_pay_form
            // 
            this.Controls.Add(this.coupon_code_title_label);
            this.Controls.Add(this.coupon_code_edit);
            this.Name = "KQ_pay_form";
            this.Text = "卡券收款";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
