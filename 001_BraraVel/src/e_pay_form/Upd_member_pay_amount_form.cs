/*
 * Lets the user replace the real-pay amount of a Member_pay_form. The caller sets outer_bpf and
 * outer_bpf_real_amount before showing the form, and Load puts that amount into the read-only old
 * box and the editable new box. Confirming validates the new text and passes it to outer_bpf. The
 * borderless window is dragged by a strip along its top edge, with MouseMove keeping mouse_in_drag
 * and drag_start_point.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using BraraVel.Common_Util;


namespace BraraVel.e_pay_form
{
    public partial class Upd_member_pay_amount_form : Form
    {
        /// <summary>
        /// Must be non-null when confirm is clicked, since it receives the new amount.
        /// </summary>
        public Member_pay_form outer_bpf;
        public String outer_bpf_real_amount;
        public Main_form main_form;

        /// <summary>
        /// True only after a buttonless move inside the top strip, and false again once the pointer
        /// leaves it.
        /// </summary>
        bool mouse_in_drag = false;
        Point drag_start_point;

        public Upd_member_pay_amount_form(Main_form main_form)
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
        /// The text must pass check_float and then check_min_amount. Any failure shows a message
        /// and returns with the form still open. On success, outer_bpf is updated first and this
        /// form closes afterwards.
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
                outer_bpf.for_outer_trigger_upd_real_pay_amount(new_real_pay_amout);
                this.Close();
            }
            else
            {
                Common_Util.Common_Util.SHOW_MSG("修改金额格式错误,请校正");
                return;
            }

        }

        /// <summary>
        /// Runs after the caller has set outer_bpf_real_amount, so both boxes start with the
        /// current amount.
        /// </summary>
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

        private void Upd_member_pay_amount_form_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Paint_E_PAY_UNITY_BORDER(e.Graphics, this);
        }

        /// <summary>
        /// The strip is the top 10 pixels between x = 30 and Width - 30. At the designed width of
        /// 314, that covers x = 30 to 284.
        /// </summary>
        private void Upd_member_pay_amount_form_MouseMove(object sender, MouseEventArgs e)
        {
            // 顶部获取拖拽区
            if (e.Y <= 10 && e.X >= 30 && e.X <= (this.Width - 30))
            {
                this.Cursor = Cursors.SizeAll;
                if (mouse_in_drag && e.Button == MouseButtons.Left)
                {
                    // The offset from the grab point is applied to the form. For example, a grab
                    // at (100, 5) and the pointer at (96, 8) move the form 4 left and 3 down.
                    int gap_x = e.X - drag_start_point.X;
                    int gap_y = e.Y - drag_start_point.Y;
                    this.Location = new Point(this.Location.X + gap_x, this.Location.Y + gap_y);
                }
                // A drag starts only from a hover in the strip, where the start point is taken.
                if (e.Button == MouseButtons.None)
                {
                    mouse_in_drag = true;
                    drag_start_point = new Point(e.X, e.Y);
                }

            }
            else
            {
                // Leaving the strip cancels the drag, even while the left button is still held.
                this.Cursor = Cursors.Default;
                mouse_in_drag = false;
            }

        }
    }
}
