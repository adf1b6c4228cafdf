/*
 * Drives the checkout screen: two amount boxes (amount due and amount received), an on-screen
 * keypad and a grid of payment-method tiles. Keypad clicks edit whichever amount box last raised
 * Enter, which is recorded in now_focus_pay_eidt. Typing in the amount-due box is cleaned by its
 * TextChanged handler and copied into the received box. A tile click calls
 * common_pay_for_all_style, which checks both amounts, shows an ALL_TRANS_FORM mask and then a
 * modal payment form for that method. Worker threads never touch controls: they send a message to
 * a window handle captured on the UI thread, and WndProc does the work there, both for the staged
 * startup and for refocusing after outer_set_sp_rp_amount.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.e_pay_form;
using BraraVel.hotkey;


namespace BraraVel
{
    public partial class Main_page_form : Form
    {

        /// <summary>
        /// Adds WS_EX_COMPOSITED to whatever extended styles the base class already asks for. With
        /// it, Windows paints the form and all its descendants bottom-to-top with double buffering,
        /// which covers the many image-backed panels of the keypad and tiles.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Starting from base.CreateParams keeps the styles WinForms already computed for
                // this form; the OR below only adds one bit.
                CreateParams cp = base.CreateParams;
                // 设置 WinXP 的 WS_EX_COMPOSITED 属性，该属性可开启双缓冲
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED 
                return cp;
            }
        }

        /// <summary>
        /// OUTER_SET_PAY_VAL_BAK_BLUR_FLAG and SPE_MAIN_PAGE_FORM_SHOWN_FLAG are sent by this
        /// form's own worker threads (bak_blur_fun and spe_show). This way the control changes run
        /// on the thread that owns the window. These cases do not call base.WndProc; every other
        /// message goes to the default handling.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case CONST_MAP.MP_SHOW_PAY_CODE_FLAG:
                    // The lParam of this message points at a MSG_Lparam structure. GetLParam
                    // marshals it into a managed copy, and its rt_msg string becomes the pay code
                    // text.
                    MSG_Lparam realMsg = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                    this.show_qr_code_label.Text = realMsg.rt_msg;
                    break;
                case CONST_MAP.OUTER_SET_PAY_VAL_BAK_BLUR_FLAG:
                    // Any exception from the selection or focus calls is caught and shown through
                    // MAIN_SHOW_ERROR, so it does not leave WndProc.
                    try
                    {
                        // 激活编辑框
                        show_pay_edit.SelectAll();
                        // SelectAll followed by SelectionStart at Text.Length leaves the caret
                        // after the last character, so keys pressed next append to the amount that
                        // outer_set_sp_rp_amount wrote.
                        show_pay_edit.SelectionStart = show_pay_edit.Text.Length;
                        // If the box did not already have focus, Focus raises its Enter event, and
                        // show_pay_edit_Enter then makes it the keypad target.
                        show_pay_edit.Focus();
                    } catch (Exception exception)
                    {
                        Common_Util.Common_Util.MAIN_SHOW_ERROR(exception.Message, exception.StackTrace);
                    }
                    break;
                case CONST_MAP.SPE_MAIN_PAGE_FORM_SHOWN_FLAG:
                    this.pay_type_panel.Visible = true;
                    this.key_panel.Visible = true;
                    // Only the direct children of key_panel and pay_type_panel are made visible
                    // again. This matches Load, which hid only those direct children, so nested
                    // labels and icons kept their own Visible value throughout.
                    for (int kp_ind = 0; kp_ind < key_panel.Controls.Count; kp_ind++)
                    {
                        this.key_panel.Controls[kp_ind].Visible = true;
                    }
                    for (int pt_ind=0; pt_ind < pay_type_panel.Controls.Count; pt_ind++)
                    {
                        this.pay_type_panel.Controls[pt_ind].Visible = true;
                    }
                    
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
            
        }
        
        /// <summary>
        /// Created in Load with cmd set to cmd_res_fun. day_statistic hands it to the confirm
        /// dialog, so it is null until Load has run.
        /// </summary>
        public Common_CF_Delegate cfd;
        /// <summary>
        /// Owner passed to every payment form, the confirm dialog and the settings call. Only the
        /// constructor that takes a Main_form sets it, and the methods that use it need that
        /// constructor.
        /// </summary>
        Main_form main_form = null;
        /// <summary>
        /// Holds the Pay_suc_show_form most recently embedded by show_pay_suc_count_down.
        /// </summary>
        private Pay_suc_show_form pssf = null;
        private Main_set_form msf = null;
        /// <summary>
        /// The keypad target. The Enter handlers of the two amount boxes set it and
        /// Common_keyborad_logic reads it; while it is null, keypad clicks change nothing.
        /// </summary>
        TextBox now_focus_pay_eidt = null;
        /// <summary>
        /// Set true by outer_set_sp_rp_amount and tested by that method's own condition straight
        /// afterwards.
        /// </summary>
        private bool outer_set_val = false;

        /// <summary>
        /// Callback placed in cfd.cmd by Load; it shows a fixed message box.
        /// </summary>
        public void cmd_res_fun()
        {
            MessageBox.Show("通用 delegate 回调");
            Common_Thread ct = new Common_Thread();
        }

        /// <summary>
        /// Turns on user painting, WM_PAINT-only painting and optimized double buffering for the
        /// form itself. The constructor that takes a Main_form leaves these styles at their
        /// defaults and relies on the WS_EX_COMPOSITED bit from CreateParams.
        /// </summary>
        public Main_page_form()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true); //禁止重绘背景
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);//忽略消息的窗口程序
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);//双缓冲
        }

        public Main_page_form(Main_form main_form)
        {
            InitializeComponent();
            this.main_form = main_form;
        }

        /// <summary>
        /// Hands main_panel and the form to control_center. OUT_GET_PAY_PANEL_LOC adds main_panel's
        /// location, so its result follows any move made here.
        /// </summary>
        public void outer_control_loc()
        {
            Common_Util.Common_Util.control_center(main_panel, this);
        }

        /// <summary>
        /// Copies the hot key names from the application settings into the small caption under each
        /// tile. label10 sits under the barcode tile, face_pay_label_1 under face pay, label11
        /// under the QR code tile, label3 under cash, label12 under the member card tile and label1
        /// under the card coupon tile.
        /// </summary>
        public void show_res_hot_key_name()
        {
            label10.Text = Properties.Settings.Default.barcode_hot_key_name;
            face_pay_label_1.Text = Properties.Settings.Default.face_pay_hot_key_code_name;
            label11.Text = Properties.Settings.Default.qrcode_hot_key_name;
            label3.Text = Properties.Settings.Default.cash_hot_key_name;
            label12.Text = Properties.Settings.Default.member_hot_key_name;
            label1.Text = Properties.Settings.Default.kq_hot_key_name;

            // These captions are AutoSize, so their width changes with the new text; each is
            // re-centred inside its tile only after its text has been set.
            Common_Util.Common_Util.control_in_parent_horizen_center(label10);
            Common_Util.Common_Util.control_in_parent_horizen_center(face_pay_label_1);
            Common_Util.Common_Util.control_in_parent_horizen_center(label11);
            Common_Util.Common_Util.control_in_parent_horizen_center(label3);
            Common_Util.Common_Util.control_in_parent_horizen_center(label12);
            Common_Util.Common_Util.control_in_parent_horizen_center(label1);
        }

        /// <summary>
        /// Everything on the pay screen starts hidden. A worker thread then sends
        /// SPE_MAIN_PAGE_FORM_SHOWN_FLAG, and WndProc shows the panels again once the message loop
        /// runs after Load. The underline panels panel6 and panel8 come back in Shown.
        /// </summary>
        private void Main_page_form_Load(object sender, EventArgs e)
        {
            show_res_hot_key_name();
            panel6.Visible = false;
            panel8.Visible = false;
            for (int k = 0; k < key_panel.Controls.Count; k++)
            {
                key_panel.Controls[k].Visible = false;
            }
            for (int i = 0; i < pay_type_panel.Controls.Count; i++)
            {
                this.pay_type_panel.Controls[i].Visible = false;
            }
            key_panel.Visible = false;
            pay_type_panel.Visible = false;
            // Binds cfd to this form and points its cmd delegate at cmd_res_fun. day_statistic
            // passes cfd on, so that dialog can only be opened meaningfully after this runs.
            cfd = new Common_CF_Delegate(this);
            cfd.cmd = new Common_CF_Delegate.Common_CF_delegate(cmd_res_fun);

            // 激活编辑框
            show_qr_code_label.Text = "";
            show_pay_edit.Focus();

            // 发送显示所有控件的消息
            ParameterizedThreadStart parameterizedThreadStart = new ParameterizedThreadStart(spe_show);
            Dictionary<string, object> dicc = new Dictionary<string, object>();
            // The handle is read here on the UI thread and handed over in the dictionary, because
            // reading Control.Handle from the worker thread would be a cross-thread call. The
            // worker only sends SPE_MAIN_PAGE_FORM_SHOWN_FLAG; WndProc does the showing on the UI
            // thread.
            dicc.Add("handle", this.Handle);
            Thread t = new Thread(parameterizedThreadStart);
            t.Start(dicc);
        }

        private void panel11_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel12_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel13_Paint(object sender, PaintEventArgs e)
        {

        }

        // 在编辑框中赋值的公共方法
        public void Common_keyborad_logic(Label l)
        {
            // Applies one keypad key to the box in now_focus_pay_eidt. The box's trimmed text is
            // edited as a string and written back at the end. The key is recognised by comparing
            // the clicked label's Name with the back and clear labels, and otherwise by the
            // label's Text.
            if (now_focus_pay_eidt != null)
            {
                // 获取当前的编辑框的值
                string now_focus_pay_eidt_str = now_focus_pay_eidt.Text.ToString().Trim();

                // 判断点击事件是否为回删按钮
                if(l.Name == number_back_label.Name)
                {
                    // Backspace on an empty box leaves it empty instead of calling Substring with
                    // a negative length, which would throw.
                    if(now_focus_pay_eidt_str.Length > 0)
                    {
                        now_focus_pay_eidt_str = now_focus_pay_eidt_str.Substring(0, now_focus_pay_eidt_str.Length - 1);
                    }
                }
                else if(l.Name == number_clear_label.Name)
                {
                    now_focus_pay_eidt_str = "";
                }
                else
                {
                    string now_input_val = l.Text.ToString().Trim();
                    // The 00 key does not append two zeros; it multiplies the current value by 100
                    // in decimal. "12" becomes "1200", and "12.5" becomes "1250.0" because decimal
                    // keeps the one-digit scale of 12.5. If check_float rejects the current text,
                    // the text is written back unchanged.
                    if (now_input_val == "00")
                    {
                        if (Common_Util.Common_Util.check_float(now_focus_pay_eidt_str))
                        {
                            now_focus_pay_eidt_str = (decimal.Parse(now_focus_pay_eidt_str) * 100).ToString();
                        }
                    }
                    else
                    {
                        // Every other key, the digits and the dot, appends its label text: "12"
                        // followed by the dot key becomes "12.". No dot-count or length check
                        // happens here.
                        now_focus_pay_eidt_str = now_focus_pay_eidt_str + now_input_val;
                    }
                }
                // Assigning Text raises the box's TextChanged handler, which cleans the value only
                // while that box has focus. For the amount-due box it also copies the result into
                // the received box.
                now_focus_pay_eidt.Text = now_focus_pay_eidt_str;
            }
        }


        // 数字键盘逻辑控制
        public void number_7_fun()
        {
            // Each number_N_fun or common_N_fun routes one key's label into Common_keyborad_logic.
            // The panel and label click handlers of a key both call it, so clicking the digit or
            // the key background has the same effect.
            Common_keyborad_logic(number_7_label);
        }
      
        private void number_7_panel_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed-state handlers pass the key's panel, not the sender, so pressing the
            // label inside a key also changes the look of the surrounding key panel. true marks
            // press and false marks release.
            Common_Util.Common_Util.common_key_down(number_7_panel, true);
        }

        private void number_7_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_7_panel, false);
        }

        private void number_7_label_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_7_panel, true);
        }

        private void number_7_label_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_7_panel, false);
        }

        private void number_7_panel_Click(object sender, EventArgs e)
        {
            number_7_fun();
        }

        private void number_7_label_Click(object sender, EventArgs e)
        {
            number_7_fun();
        }

        public void number_8_fun()
        {
            Common_keyborad_logic(number_8_label);
        }

        private void number_8_panel_Click(object sender, EventArgs e)
        {
            number_8_fun();
        }

        private void number_8_label_Click(object sender, EventArgs e)
        {
            number_8_fun();
        }

        private void number_8_panel_MouseEnter(object sender, EventArgs e)
        {
            
        }
        
        private void number_8_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_8_panel, true);
        }

        private void number_8_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_8_panel, false);
        }

        private void number_8_label_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_8_panel, true);
        }

        private void number_8_label_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_8_panel, false);
        }

        public void number_9_fun()
        {
            Common_keyborad_logic(number_9_label);
        }
        private void number_9_panel_Click(object sender, EventArgs e)
        {
            number_9_fun();
        }

        private void number_9_label_Click(object sender, EventArgs e)
        {
            number_9_fun();
        }

        private void number_9_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_9_panel, true);
        }

        private void number_9_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_9_panel, false);
        }

        private void number_9_label_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_9_panel, true);
        }

        private void number_9_label_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_9_panel, false);
        }

        

        public void number_4_fun()
        {

            Common_keyborad_logic(number_4_label);
        }

        private void number_4_panel_Click(object sender, EventArgs e)
        {
            number_4_fun();
        }

        private void number_4_label_Click(object sender, EventArgs e)
        {
            number_4_fun();
        }

        private void number_4_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_4_panel, true);
        }

        private void number_4_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_4_panel, false);
        }

        private void number_4_label_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_4_panel, true);
        }

        private void number_4_label_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_4_panel, false);
        }

        public void number_5_fun()
        {
            Common_keyborad_logic(number_5_label);
        }
        private void number_5_panel_Click(object sender, EventArgs e)
        {
            number_5_fun();
        }

        private void number_5_label_Click(object sender, EventArgs e)
        {
            number_5_fun();
        }

        private void number_5_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_5_panel, true);
        }

        private void number_5_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_5_panel, false);
        }

        private void number_5_label_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_5_panel, true);
        }

        private void number_5_label_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_5_panel, false);
        }

        public void number_6_fun()
        {
            Common_keyborad_logic(number_6_label);
        }
        private void number_6_panel_Click(object sender, EventArgs e)
        {
            number_6_fun();
        }

        private void number_6_label_Click(object sender, EventArgs e)
        {
            number_6_fun();
        }

        private void number_6_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_6_panel, true);
        }

        private void number_6_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_6_panel, false);
        }

        private void number_6_label_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_6_panel, true);
        }

        private void number_6_label_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_6_panel, false);
        }

       


        public void common_1_fun()
        {
            Common_keyborad_logic(number_1_label);
        }
        private void number_1_panel_Click(object sender, EventArgs e)
        {
            common_1_fun();
        }

        private void number_1_label_Click(object sender, EventArgs e)
        {
            common_1_fun();
        }

        private void number_1_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_1_panel, true);
        }

        private void number_1_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_1_panel, false);
        }

        private void number_1_label_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_1_panel, true);
        }

        private void number_1_label_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_1_panel, false);
        }

        public void common_2_fun()
        {
            Common_keyborad_logic(number_2_label);
        }

        private void number_2_panel_Click(object sender, EventArgs e)
        {
            common_2_fun();
        }

        private void number_2_label_Click(object sender, EventArgs e)
        {
            common_2_fun();
        }

        private void number_2_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_2_panel, true);
        }

        private void number_2_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_2_panel, false);
        }

        private void number_2_label_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_2_panel, true);
        }

        private void number_2_label_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_2_panel, false);
        }


        public void common_3_fun()
        {
            Common_keyborad_logic(number_3_label);
        }
        
        private void number_3_panel_Click(object sender, EventArgs e)
        {
            common_3_fun();
        }

        private void number_3_label_Click(object sender, EventArgs e)
        {
            common_3_fun();
        }

        private void number_3_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_3_panel, true);
        }

        private void number_3_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_3_panel, false);
        }

        private void number_3_label_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_3_panel, true);
        }

        private void number_3_label_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_3_panel, false);
        }

        public void common_0_fun()
        {
            Common_keyborad_logic(number_zero_label);
        }
        private void number_0_panel_Click(object sender, EventArgs e)
        {
            common_0_fun();
        }

        private void number_zero_label_Click(object sender, EventArgs e)
        {
            common_0_fun();
        }

        private void number_0_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_zero_panel, true);
        }

        private void number_0_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_zero_panel, false);
        }

        private void number_zero_label_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_zero_panel, true);
        }

        private void number_zero_label_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_zero_panel, false);
        }

        public void common_zz_ero_fun()
        {
            Common_keyborad_logic(number_zz_ero_label);
        }
        private void number_zz_ero_panel_Click(object sender, EventArgs e)
        {
            common_zz_ero_fun();
        }

        private void number_zz_ero_label_Click(object sender, EventArgs e)
        {
            common_zz_ero_fun();
        }

        private void number_zz_ero_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_zz_ero_panel, true);
        }

        private void number_zz_ero_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_zz_ero_panel, false);
        }

        private void number_zz_ero_label_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_zz_ero_panel, true);
        }

        private void number_zz_ero_label_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_zz_ero_panel, false);
        }

        public void common_dot_fun()
        {
            Common_keyborad_logic(number_dot_label);
        }

        private void number_dot_panel_Click(object sender, EventArgs e)
        {
            common_dot_fun();
        }

        private void number_dot_label_Click(object sender, EventArgs e)
        {
            common_dot_fun();
        }

        private void number_dot_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_dot_panel, true);
        }

        private void number_dot_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_dot_panel, false);
        }

        private void number_dot_label_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_dot_panel, true);
        }

        private void number_dot_label_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_dot_panel, false);
        }

        public void common_clear_fun()
        {
            Common_keyborad_logic(number_clear_label);
        }
        private void number_clear_panel_Click(object sender, EventArgs e)
        {
            common_clear_fun();
        }

        /// <summary>
        /// Feeds the clear key, which empties the current amount box.
        /// </summary>
        private void label16_Click(object sender, EventArgs e)
        {
            common_clear_fun();
        }

        private void number_clear_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_clear_panel, true);
        }

        private void number_clear_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_clear_panel, false);
        }

        private void label16_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_clear_panel, true);
        }

        private void label16_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_clear_panel, false);
        }

        public void common_back_fun()
        {
            Common_keyborad_logic(number_back_label);
        }

        private void number_back_panel_Click(object sender, EventArgs e)
        {
            common_back_fun();
        }

        /// <summary>
        /// Feeds the back key, which removes the last character of the current amount box.
        /// </summary>
        private void label17_Click(object sender, EventArgs e)
        {
            common_back_fun();
        }

        private void number_back_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_back_panel, true);
        }

        private void number_back_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_back_panel, false);
        }

        private void label17_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_back_panel, true);
        }

        private void label17_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_key_down(number_back_panel, false);
        }

        /// <summary>
        /// Opens a modal, top-most confirmation for the day-end settlement, passing main_form and
        /// cfd. It blocks until that dialog closes and needs Load to have set cfd.
        /// </summary>
        public void day_statistic()
        {
            CONFIRM_MSG_FORM cmf = new CONFIRM_MSG_FORM(main_form, "您确认要日结?",  this.cfd);
            cmf.TopMost = true;
            cmf.StartPosition = FormStartPosition.CenterParent;
            cmf.ShowDialog();
        }
        private void panel24_Click(object sender, EventArgs e)
        {
            day_statistic();
        }

        

        private void label4_Click(object sender, EventArgs e)
        {
            day_statistic();
        }

       

        private void pictureBox13_Click(object sender, EventArgs e)
        {
            day_statistic();
        }

        /// <summary>
        /// Delegates to main_form.show_main_set_page, so it needs the constructor that takes a
        /// Main_form.
        /// </summary>
        public void into_set_page()
        {
            main_form.show_main_set_page();
        }
        private void panel23_Click(object sender, EventArgs e)
        {
            into_set_page();
        }

        private void time_end_pic_Click(object sender, EventArgs e)
        {
            into_set_page();
        }

        private void label5_Click(object sender, EventArgs e)
        {
            into_set_page();
        }


        // 公共支付逻辑
        public void common_pay_for_all_style(int type)
        {
            // Opens the payment form for one method: 1 cash, 2 barcode, 3 QR code, 4 member card,
            // 5 card coupon (KQ_pay_form), 7 face pay. Type 6 has an empty branch and other values
            // match nothing, so those only unlock hot keys. Each live branch reads both boxes
            // trimmed and checks them with check_float, then with check_min_amount. It then shows
            // an ALL_TRANS_FORM mask without blocking, opens the method's form modally with both
            // amount strings and the mask, and disposes the mask once that form returns.
            // HOTKEY_UNLOCK runs first in every case, before any check can return.
            HOT_KEY.HOTKEY_UNLOCK();
            if (type == 1)
            {
                String should_pay_amount = show_pay_edit.Text.ToString().Trim();
                String real_pay_amount = real_pay_edit.Text.ToString().Trim();
                // Both amounts must pass check_float before the minimum check runs; a failure here
                // shows a message and opens nothing.
                if (!Common_Util.Common_Util.check_float(should_pay_amount) || !(Common_Util.Common_Util.check_float(real_pay_amount)))
                {
                    Common_Util.Common_Util.SHOW_MSG("应收/实收 金额错误,请校正");
                    return;
                }
                else if (!Common_Util.Common_Util.check_min_amount(should_pay_amount) || !(Common_Util.Common_Util.check_min_amount(real_pay_amount)))
                {
                    Common_Util.Common_Util.SHOW_MSG("收款最小金额为 0.01 元");
                    return;
                }
                // The mask is shown non-modally before the dialog opens, and the dialog receives
                // it through out_ats.
                ALL_TRANS_FORM ats_form = new ALL_TRANS_FORM(main_form);
                ats_form.Show();
                Cash_pay_form cpf = new Cash_pay_form(main_form, this);
                cpf.should_pay_amount = should_pay_amount;
                cpf.out_ats = ats_form;
                cpf.real_pay_amount = real_pay_amount;
                cpf.StartPosition = FormStartPosition.CenterParent;
                cpf.ShowDialog();
                // Mono ignores Close() on the mask while its dialog is modal: gone once the dialog is
                // closed
                ats_form.Dispose();
            }
            else if (type == 2)
            {
                String should_pay_amount = show_pay_edit.Text.ToString().Trim();
                String real_pay_amount = real_pay_edit.Text.ToString().Trim();
                // In the barcode branch, a check_float failure returns without any message, unlike
                // cash.
                if (!Common_Util.Common_Util.check_float(should_pay_amount) || !(Common_Util.Common_Util.check_float(real_pay_amount)))
                {
                    return;
                }
                else if (!Common_Util.Common_Util.check_min_amount(should_pay_amount) || !(Common_Util.Common_Util.check_min_amount(real_pay_amount)))
                {
                    Common_Util.Common_Util.SHOW_MSG("收款最小金额为 0.01 元");
                    return;
                }
                ALL_TRANS_FORM ats_form = new ALL_TRANS_FORM(main_form);
                ats_form.Show();
                Barcode_pay_form bpf = new Barcode_pay_form(main_form, this);
                bpf.outer_ats = ats_form;
                bpf.should_pay_amount = should_pay_amount;
                bpf.real_pay_amount = real_pay_amount;
                bpf.ShowDialog();
                ats_form.Dispose();
            }
            else if (type == 3)
            {
                String should_pay_amount = show_pay_edit.Text.ToString().Trim();
                String real_pay_amount = real_pay_edit.Text.ToString().Trim();
                // The QR code branch also returns silently when check_float fails.
                if (!Common_Util.Common_Util.check_float(should_pay_amount) || !(Common_Util.Common_Util.check_float(real_pay_amount)))
                {
                    return;
                }
                else if (!Common_Util.Common_Util.check_min_amount(should_pay_amount) || !(Common_Util.Common_Util.check_min_amount(real_pay_amount)))
                {
                    Common_Util.Common_Util.SHOW_MSG("收款最小金额为 0.01 元");
                    return;
                }
                ALL_TRANS_FORM ats_form = new ALL_TRANS_FORM(main_form);
                ats_form.Show();
                // The QR form takes the mask through a field named ats; the barcode and face forms
                // use outer_ats, and the cash, member and coupon forms use out_ats.
                Qr_code_pay_form qrpf = new Qr_code_pay_form(main_form, this);
                qrpf.ats = ats_form;
                qrpf.should_pay_amount = should_pay_amount;
                qrpf.real_pay_amount = real_pay_amount;
                qrpf.StartPosition = FormStartPosition.CenterParent;
                qrpf.ShowDialog();
                ats_form.Dispose();
            }
            else if (type == 4)
            {
                String should_pay_amount = show_pay_edit.Text.ToString().Trim();
                String real_pay_amount = real_pay_edit.Text.ToString().Trim();
                // The member card branch nests its checks. If either amount fails check_float,
                // nothing happens and no message is shown; only the minimum check reports.
                if (Common_Util.Common_Util.check_float(should_pay_amount) && (Common_Util.Common_Util.check_float(real_pay_amount)))
                {
                    if (!Common_Util.Common_Util.check_min_amount(should_pay_amount) || !(Common_Util.Common_Util.check_min_amount(real_pay_amount)))
                    {
                        Common_Util.Common_Util.SHOW_MSG("收款最小金额为 0.01 元");
                        return;
                    }
                    ALL_TRANS_FORM ats_form = new ALL_TRANS_FORM(main_form);
                    ats_form.Show();
                    Member_pay_form mpf = new Member_pay_form(main_form, this);
                    mpf.should_pay_amount = should_pay_amount;
                    mpf.out_ats = ats_form;
                    mpf.real_pay_amount = real_pay_amount;
                    mpf.StartPosition = FormStartPosition.CenterParent;
                    mpf.ShowDialog();
                    ats_form.Dispose();
                }
            }
            else if (type == 5)
            {
                // The card coupon branch uses the same checks and messages as cash.
                String should_pay_amount = show_pay_edit.Text.ToString().Trim();
                String real_pay_amount = real_pay_edit.Text.ToString().Trim();
                if (!Common_Util.Common_Util.check_float(should_pay_amount) || !(Common_Util.Common_Util.check_float(real_pay_amount)))
                {
                    Common_Util.Common_Util.SHOW_MSG("应收/实收 金额错误,请校正");
                    return;
                }
                else if (!Common_Util.Common_Util.check_min_amount(should_pay_amount) || !(Common_Util.Common_Util.check_min_amount(real_pay_amount)))
                {
                    Common_Util.Common_Util.SHOW_MSG("收款最小金额为 0.01 元");
                    return;
                }
                ALL_TRANS_FORM ats_form = new ALL_TRANS_FORM(main_form);
                ats_form.Show();
                KQ_pay_form kqpf = new KQ_pay_form(main_form, this);
                kqpf.out_ats = ats_form;
                kqpf.real_pay_amount = real_pay_amount;
                kqpf.should_pay_amount = should_pay_amount;
                kqpf.StartPosition = FormStartPosition.CenterParent;
                kqpf.ShowDialog();
                ats_form.Dispose();
            }
            else if (type == 6)
            {
                
            } else if (type == 7)
            {
                // Face pay, reached through face_pay_res_fun, uses the same checks and messages as
                // cash.
                String should_pay_amount = show_pay_edit.Text.ToString().Trim();
                String real_pay_amount = real_pay_edit.Text.ToString().Trim();
                if (!Common_Util.Common_Util.check_float(should_pay_amount) || !(Common_Util.Common_Util.check_float(real_pay_amount)))
                {
                    Common_Util.Common_Util.SHOW_MSG("应收/实收 金额错误,请校正");
                    return;
                }
                else if (!Common_Util.Common_Util.check_min_amount(should_pay_amount) || !(Common_Util.Common_Util.check_min_amount(real_pay_amount)))
                {
                    Common_Util.Common_Util.SHOW_MSG("收款最小金额为 0.01 元");
                    return;
                }
                ALL_TRANS_FORM ats_form = new ALL_TRANS_FORM(main_form);
                ats_form.Show();
                Face_pay_form fpf = new Face_pay_form(main_form, this);
                fpf.outer_ats = ats_form;
                fpf.should_pay_amount = should_pay_amount;
                fpf.real_pay_amount = real_pay_amount;
                fpf.ShowDialog();
                ats_form.Dispose();
            }

        }


        // 现金收款逻辑
        private void panel27_Click(object sender, EventArgs e)
        {
            // Cash tile handlers: the tile, its hot key caption, its name label and its icon all
            // lead to type 1.
            common_pay_for_all_style(1);
        }

        private void label6_Click(object sender, EventArgs e)
        {
            common_pay_for_all_style(1);
        }

        private void panel33_Click(object sender, EventArgs e)
        {
            common_pay_for_all_style(1);
        }

        // 条形码收款逻辑
        private void panel28_Click(object sender, EventArgs e)
        {
            // Barcode tile handlers, type 2. The tile's hot key caption label10 is also wired to
            // label7_Click.
            common_pay_for_all_style(2);
        }

        private void label7_Click(object sender, EventArgs e)
        {
            common_pay_for_all_style(2);
        }

        private void panel34_Click(object sender, EventArgs e)
        {
            common_pay_for_all_style(2);
        }

        private void panel29_Click(object sender, EventArgs e)
        {
            // QR code tile handlers, type 3. The tile's hot key caption label11 is wired to
            // panel29_Click, not to label11_Click.
            common_pay_for_all_style(3);
        }

        private void panel35_Click(object sender, EventArgs e)
        {
            common_pay_for_all_style(3);
        }

        private void label8_Click(object sender, EventArgs e)
        {
            common_pay_for_all_style(3);
        }

        private void panel30_Click(object sender, EventArgs e)
        {
            // Member card tile handlers, type 4.
            common_pay_for_all_style(4);
        }

        private void label9_Click(object sender, EventArgs e)
        {
            common_pay_for_all_style(4);
        }

        private void panel36_Click(object sender, EventArgs e)
        {
            common_pay_for_all_style(4);
        }

        private void panel31_Click(object sender, EventArgs e)
        {
            // Card coupon tile handlers, type 5. The tile panel14, both of its labels and its icon
            // panel17 are wired to this method.
            common_pay_for_all_style(5);
        }

        private void label10_Click(object sender, EventArgs e)
        {
            // Passes type 5, which opens the card coupon form.
            common_pay_for_all_style(5);
        }

        private void panel37_Click(object sender, EventArgs e)
        {
            common_pay_for_all_style(5);
        }

        private void panel32_Click(object sender, EventArgs e)
        {
            // Type 6 reaches the empty branch in common_pay_for_all_style, so these three handlers
            // only unlock hot keys.
            common_pay_for_all_style(6);
        }

        private void panel38_Click(object sender, EventArgs e)
        {
            common_pay_for_all_style(6);
        }

        private void label11_Click(object sender, EventArgs e)
        {
            common_pay_for_all_style(6);
        }

        private void show_pay_edit_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void real_pay_edit_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void show_rt_edit_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void show_pay_edit_Enter(object sender, EventArgs e)
        {
            // Remembers which amount box the keypad edits. The value stays after focus leaves, so
            // the keypad keeps editing the last box entered.
            now_focus_pay_eidt = show_pay_edit;
        }

        private void real_pay_edit_Enter(object sender, EventArgs e)
        {
            now_focus_pay_eidt = real_pay_edit;
        }

        private void show_rt_edit_Enter(object sender, EventArgs e)
        {
        }

        private void show_pay_edit_TextChanged(object sender, EventArgs e)
        {
            // The Focused check also keeps the copy into real_pay_edit at the end from being
            // reprocessed, since real_pay_edit is not focused at that moment.
            if (show_pay_edit.Focused)
            {
                // Puts the caret after the trimmed text, so characters typed next land at the end.
                show_pay_edit.SelectionStart = show_pay_edit.Text.Trim().Length;
                string x = show_pay_edit.Text.ToString().Trim();
                x = x.Replace(" ", "");
                // The class [^[\d|\.] matches one character that is not a digit, '.', '|' or '['.
                // The trailing ]* also takes any ']' right after it. So "1a2" becomes "12", while
                // '|' and '[' are left for check_float to judge.
                x = Regex.Replace(x, @"[^[\d|\.]]*", "");
                // Keeps only the first decimal point. For "1.2.3" the text splits into "1" and
                // ".2.3"; the suffix loses its leading dot and then every other dot, giving
                // "1.23". Likewise, "1.." ends as "1.".
                if (!(x.IndexOf(".") == -1))
                {
                    if (!(x.IndexOf(".") == x.LastIndexOf(".")))
                    {
                        String dot2_before = x.Substring(0, x.IndexOf("."));
                        String dot2_suff = x.Substring(x.IndexOf("."));
                        if (dot2_suff.Length > 1)
                        {
                            dot2_suff = dot2_suff.Substring(1);
                        }
                        dot2_suff = Regex.Replace(dot2_suff.Trim(), @"\.", "");
                        x = dot2_before + "." + dot2_suff;
                    }
                }

                // A leading dot is dropped, so ".5" becomes "5".
                if (x.StartsWith("."))
                {
                    if (x.Length == 0)
                    {
                        x = "";
                    } else
                    {
                        x = x.Substring(1);
                    }
                }

                Common_Util.Common_Util.LOG("the_pay_val==>" + x);
                // For a valid number, remove_surplus_0 runs first and the value is then compared
                // as a double with CONST_MAP.MAX_PAY_VALUE. Above the limit, the box is cleared
                // and a self-closing message is shown.
                if (Common_Util.Common_Util.check_float(x))
                {
                    x = Common_Util.Common_Util.remove_surplus_0(x);
                    if (x.IndexOf(".") == -1)
                    {
                        if (double.Parse(x) <= CONST_MAP.MAX_PAY_VALUE)
                        {
                            show_pay_edit.Text = x;
                        }
                        else
                        {
                            Common_Util.Common_Util.AUTO_CLOSE_MSG("支付金额最大为100万元");
                            show_pay_edit.Text = "";
                        }
                        
                    }
                    else
                    {
                        if (double.Parse(x) <= CONST_MAP.MAX_PAY_VALUE)
                        {
                            String bdp = x.Substring(0, x.IndexOf("."));
                            String adp = x.Substring(x.IndexOf("."));
                            // Keeps at most two decimal places by cutting, not rounding. "3.14159"
                            // splits into "3" and ".14159", the suffix becomes ".14", and the box
                            // shows "3.14".
                            if (adp.Length > 3)
                            {
                                adp = adp.Substring(0, 3);
                            }
                            x = bdp + adp;
                            show_pay_edit.Text = x;
                        }
                        else
                        {
                            Common_Util.Common_Util.AUTO_CLOSE_MSG("支付金额最大为100万元");
                            show_pay_edit.Text = "";
                        }
                    }
                }
                else
                {
                    // Text that check_float rejects still goes through remove_surplus_0 and is
                    // written back without the limit check.
                    x = Common_Util.Common_Util.remove_surplus_0(x);
                    Common_Util.Common_Util.LOG("不符合浮点数");
                    show_pay_edit.Text = x;
                }
                // Copies the cleaned amount due into the received box on every edit here, so any
                // received amount typed earlier is overwritten whenever the amount due changes.
                real_pay_edit.Text = show_pay_edit.Text;
            }
        }

        /// <summary>
        /// Same normalisation rules as show_pay_edit_TextChanged, but without copying to the other
        /// box.
        /// </summary>
        private void real_pay_edit_TextChanged(object sender, EventArgs e)
        {
            if (real_pay_edit.Focused)
            {
                real_pay_edit.SelectionStart = real_pay_edit.Text.Trim().Length;
                string x = real_pay_edit.Text.ToString().Trim();
                x = x.Replace(" ", "");
                x = Regex.Replace(x, @"[^[\d|\.]]*", "");
                if (!(x.IndexOf(".") == -1))
                {
                    if (!(x.IndexOf(".") == x.LastIndexOf(".")))
                    {
                        String dot2_before = x.Substring(0, x.IndexOf("."));
                        String dot2_suff = x.Substring(x.IndexOf("."));
                        if (dot2_suff.Length > 1)
                        {
                            dot2_suff = dot2_suff.Substring(1);
                        }
                        dot2_suff = Regex.Replace(dot2_suff.Trim(), @"\.", "");
                        x = dot2_before + "." + dot2_suff;
                    }
                }

                if (x.StartsWith("."))
                {
                    if (x.Length == 0)
                    {
                        x = "";
                    }
                    else
                    {
                        x = x.Substring(1);
                    }
                }

                Common_Util.Common_Util.LOG("the_pay_val==>" + x);
                if (Common_Util.Common_Util.check_float(x))
                {
                    x = Common_Util.Common_Util.remove_surplus_0(x);
                    if (x.IndexOf(".") == -1)
                    {
                        if (double.Parse(x) <= CONST_MAP.MAX_PAY_VALUE)
                        {
                            real_pay_edit.Text = x;
                        }
                        else
                        {
                            Common_Util.Common_Util.AUTO_CLOSE_MSG("支付金额最大为100万元");
                            real_pay_edit.Text = "";
                        }
                    }
                    else
                    {
                        if (double.Parse(x) <= CONST_MAP.MAX_PAY_VALUE)
                        {

                            String bdp = x.Substring(0, x.IndexOf("."));
                            String adp = x.Substring(x.IndexOf("."));
                            if (adp.Length > 3)
                            {
                                adp = adp.Substring(0, 3);
                            }
                            x = bdp + adp;
                            real_pay_edit.Text = x;
                        }
                        else
                        {
                            Common_Util.Common_Util.AUTO_CLOSE_MSG("支付金额最大为100万元");
                            real_pay_edit.Text = "";
                        }
                    }
                }
                else
                {
                    x = Common_Util.Common_Util.remove_surplus_0(x);
                    Common_Util.Common_Util.LOG("不符合浮点数");
                    real_pay_edit.Text = x;
                }
            }

        }

        /// <summary>
        /// Runs on the worker thread started by outer_set_sp_rp_amount. After a one-second pause it
        /// sends OUTER_SET_PAY_VAL_BAK_BLUR_FLAG to the handle captured on the UI thread, and
        /// WndProc does the focusing there.
        /// </summary>
        public void bak_blur_fun(object o)
        {
            try
            {
                Thread.Sleep(1000);
                Dictionary<string, object> dic = (Dictionary<string, object>)o;
                Msg_Info msg = new Msg_Info();
                msg.Hwnd = (IntPtr)dic["handle"];
                msg.MSG_FLAG = CONST_MAP.OUTER_SET_PAY_VAL_BAK_BLUR_FLAG;
                MSG_Form.Send_MSG(msg);
            } catch (Exception e)
            {
                // Any failure, including a missing "handle" key or a wrong argument type, is shown
                // through MAIN_SHOW_ERROR instead of ending the thread with an unhandled
                // exception.
                Common_Util.Common_Util.MAIN_SHOW_ERROR(e.Message, e.StackTrace);
            }
        }

        private void show_rt_edit_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both boxes get outer_res as given unless one of them has focus, since only then does its
        /// TextChanged handler normalise the value. A worker then moves focus into the amount-due
        /// box via message OUTER_SET_PAY_VAL_BAK_BLUR_FLAG.
        /// </summary>
        public void outer_set_sp_rp_amount(String outer_res)
        {
            show_pay_edit.Text = outer_res;
            real_pay_edit.Text = outer_res;
            outer_set_val = true;

            // 手输完成之后，激活应收编辑框
            if (outer_set_val && real_pay_edit.Text.Trim().Length == show_pay_edit.Text.Trim().Length)
            {
                Common_Util.Common_Util.LOG("vv13");
                // The condition compares trimmed lengths. It holds when neither box had focus,
                // since both then keep outer_res as given; a focused box can rewrite its copy and
                // change the length, and then no worker starts.
                ParameterizedThreadStart parameterizedThreadStart = new ParameterizedThreadStart(bak_blur_fun);
                Dictionary<string, object> dicc = new Dictionary<string, object>();
                dicc.Add("handle", this.Handle);
                Thread t = new Thread(parameterizedThreadStart);
                t.Start(dicc);
            }
        }


        private void number_back_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void main_panel_Paint(object sender, PaintEventArgs e)
        {
            
        }

        /// <summary>
        /// Face pay entry point: the face tile, its two labels and its icon panel16 all call
        /// face_pay_panel_click, which lands here with type 7.
        /// </summary>
        public void face_pay_res_fun()
        {
            common_pay_for_all_style(7);
        }

        private void face_pay_panel_click(object sender, EventArgs e)
        {
            face_pay_res_fun();
        }


        /// <summary>
        /// Puts a Pay_suc_show_form inside main_panel at pay_type_panel's position and hides the
        /// tile grid, so the success view takes its place. show_pay_type_panel makes the tiles
        /// visible again.
        /// </summary>
        public void show_pay_suc_count_down()
        {
            pssf = new Pay_suc_show_form(main_form, this);
            // A form must have TopLevel set to false before it can be added to another control's
            // Controls collection.
            pssf.TopLevel = false;
            pssf.Visible = true;
            main_panel.Controls.Add(pssf);
            pssf.Location = pay_type_panel.Location;
            pay_type_panel.Visible = false;
            pssf.Show();
        }


        /// <summary>
        /// This touches the label directly, so call it on the UI thread. From other threads,
        /// message MP_SHOW_PAY_CODE_FLAG sets the same label.
        /// </summary>
        public void FOR_OUT_SHOW_PAY_CODE(String code)
        {
            this.show_qr_code_label.Text = code;
        }

        /// <summary>
        /// Clears the pay code label and both amounts, shows the tile grid again and asks main_form
        /// to refresh its data.
        /// </summary>
        public void  show_pay_type_panel()
        {
            show_qr_code_label.Text = "";
            show_pay_edit.Text = "";
            real_pay_edit.Text = "";
            pay_type_panel.Visible = true;
            main_form.refresh_ntdf_data();
        }

        /// <summary>
        /// Returns the screen position of pay_type_panel's top-left corner. Its Location is
        /// relative to main_panel, so PointToScreen converts it as form client coordinates and
        /// main_panel's offset is added afterwards. With the designer values, pay_type_panel at
        /// (446, 0) and main_panel at (0, 0), the result is the screen point of client (446, 0). If
        /// main_panel is moved to (10, 2), the result is that point plus (10, 2).
        /// </summary>
        public Point OUT_GET_PAY_PANEL_LOC()
        {
            Point p1 = this.pay_type_panel.Location;
            Point p2 = this.PointToScreen(p1);
            Point p3 = this.main_panel.Location;
            p2.X += p3.X;
            p2.Y += p3.Y;
            return p2;
        }


        /// <summary>
        /// Sets both amounts without starting a refocus worker. As with outer_set_sp_rp_amount,
        /// only a box that has focus cleans its new value.
        /// </summary>
        public void out_upd_should_AND_real_amount(String new_amount)
        {
            show_pay_edit.Text = new_amount;
            real_pay_edit.Text = new_amount;
        }

        

        /// <summary>
        /// number_7_panel's Click is wired here; it has the same effect as number_7_fun.
        /// </summary>
        private void number_7_panel_Click_1(object sender, EventArgs e)
        {
            Common_keyborad_logic(number_7_label);
        }

        /// <summary>
        /// The form is set to FormBorderStyle.None, and this handler passes the paint Graphics to
        /// Common_Util.Draw_border on every repaint.
        /// </summary>
        private void Main_page_form_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Draw_border(e.Graphics, this, false, true);
        }

        // 显示所有的控件
        public void spe_show(object o)
        {
            // The "handle" key must match the one Load writes. Unlike bak_blur_fun, there is no
            // pause before the message is sent.
            Dictionary<string, object> dic = (Dictionary<string, object>)o;
            Msg_Info msg = new Msg_Info();
            msg.MSG_FLAG = CONST_MAP.SPE_MAIN_PAGE_FORM_SHOWN_FLAG;
            msg.Hwnd = (IntPtr)dic["handle"];
            MSG_Form.Send_MSG(msg);
        }

        /// <summary>
        /// Shown fires after the form is first displayed, so the 1-pixel lines panel6 and panel8
        /// appear later than the rest of Load's setup.
        /// </summary>
        private void Main_page_form_Shown(object sender, EventArgs e)
        {
            panel6.Visible = true;
            panel8.Visible = true;
        }

        /// <summary>
        /// Refreshes one hot key caption from the settings and re-centres it: 1 barcode, 2 face
        /// pay, 3 QR code, 4 cash, 5 member card, 6 card coupon; other values change nothing. These
        /// numbers differ from the types used by common_pay_for_all_style, where 1 is cash.
        /// </summary>
        public void out_show_hot_key_show_text_by_type(int type)
        {
            if(type == 1)
            {
                label10.Text = Properties.Settings.Default.barcode_hot_key_name;
                Common_Util.Common_Util.control_in_parent_horizen_center(label10);
            } else if(type == 2)
            {
                face_pay_label_1.Text = Properties.Settings.Default.face_pay_hot_key_code_name;
                Common_Util.Common_Util.control_in_parent_horizen_center(face_pay_label_1);
            } else if (type == 3)
            {
                label11.Text = Properties.Settings.Default.qrcode_hot_key_name;
                Common_Util.Common_Util.control_in_parent_horizen_center(label11);
            } else if (type == 4)
            {
                label3.Text = Properties.Settings.Default.cash_hot_key_name;
                Common_Util.Common_Util.control_in_parent_horizen_center(label3);
            } else if (type == 5)
            {
                label12.Text = Properties.Settings.Default.member_hot_key_name;
                Common_Util.Common_Util.control_in_parent_horizen_center(label12);
            } else if (type == 6)
            {
                label1.Text = Properties.Settings.Default.kq_hot_key_name;
                Common_Util.Common_Util.control_in_parent_horizen_center(label1);
            }
        }
    }
}
