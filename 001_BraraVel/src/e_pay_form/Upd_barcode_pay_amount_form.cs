using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using BraraVel.Common_Util;


namespace BraraVel.e_pay_form
{
    public partial class Upd_barcode_pay_amount_form : Form
    {
        /// <summary>
        /// outer_bpf and outer_bpf_real_amount must be set before the form is shown: Load copies
        /// the amount into both boxes, and confirm hands the new one to outer_bpf.
        /// </summary>
        public Barcode_pay_form outer_bpf;
        public String outer_bpf_real_amount;
        public Main_form main_form;

        bool mouse_in_drag = false;
        Point drag_start_point;

        public Upd_barcode_pay_amount_form(Main_form main_form)
        {
            this.main_form = main_form;
            InitializeComponent();
        }
        private void yes_btn_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_blue_btn_down(yes_btn_panel, true);
        }
        private void yes_btn_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_blue_btn_down(yes_btn_panel, false);

        }
      
        /// <summary>
        /// Format is checked before the 0.01 minimum. On either failure a message is shown and the
        /// dialog stays open. Here the form closes before the amount is handed back.
        /// </summary>
        private void yes_btn_panel_Click(object sender, EventArgs e)
        {
            string new_real_pay_amout = new_real_pay_edit.Text.ToString();
            bool is_legal = Common_Util.Common_Util.check_float(new_real_pay_amout);
            if (is_legal)
            {
                // 验证金额
                if (!Common_Util.Common_Util.check_min_amount(new_real_pay_amout))
                {
                    Common_Util.Common_Util.SHOW_MSG("收款最小金额为 0.01 元");
                    return;
                }
                this.Close();
                outer_bpf.for_outer_trigger_upd_real_pay_amount(new_real_pay_amout);
            }
            else
            {
                Common_Util.Common_Util.SHOW_MSG("修改金额格式错误,请校正");
                return;
            }

        }

        private void Upd_barcode_pay_amount_form_Load(object sender, EventArgs e)
        {

            old_real_pay_edit.Text = outer_bpf_real_amount;
            new_real_pay_edit.Text = outer_bpf_real_amount;

            Common_Util.Common_Util.control_center(upd_panel, this);
            Common_Util.Common_Util.control_close_loc(close_panel);
        }

        // 右上角关闭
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

        private void Upd_barcode_pay_amount_form_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Paint_E_PAY_UNITY_BORDER(e.Graphics, this);
        }

        private void Upd_barcode_pay_amount_form_MouseLeave(object sender, EventArgs e)
        {
           
        }

        private void Upd_barcode_pay_amount_form_MouseMove(object sender, MouseEventArgs e)
        {
            // 顶部获取拖拽区
            if (e.Y <= 10 && e.X >= 30 && e.X <= (this.Width - 30))
            {
                // The drag strip is the top 10 pixels, 30 in from each side: x 30 to 284 on this
                // 314-wide form.
                this.Cursor = Cursors.SizeAll;
                if (mouse_in_drag && e.Button == MouseButtons.Left)
                {
                    // The form moves by the offset from the point where the button went down. Down
                    // at (100,5) and moved to (112,7), it shifts by (12,2).
                    int gap_x = e.X - drag_start_point.X;
                    int gap_y = e.Y - drag_start_point.Y;
                    this.Location = new Point(this.Location.X + gap_x, this.Location.Y + gap_y);
                }
                // This is set after the move check, so the first event inside the strip never
                // moves the form.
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
    }
}
