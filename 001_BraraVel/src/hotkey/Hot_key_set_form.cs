/*
 * Lets the user bind a single key to each of several actions, one action per text box: six payment
 * boxes plus a back-to-main-page box. Load fills each box with the key name kept in
 * Settings.Default. A KeyDown in a box clears it and runs three checks through Common_Util: the
 * key is usable, it has a resource name, and no other hotkey holds it. After that the name is
 * shown and the key code and name are saved. Every box except back-to-main then starts a thread
 * that posts a type number to the main window handle. Each TextChanged handler turns a doubled
 * character such as "aA" back into one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Threading;
using BraraVel.Common_Util;
using BraraVel.Properties;

namespace BraraVel.hotkey
{
    /// <summary>
    /// 热键设置
    /// </summary>
    public class Hot_key_set_form : Form
    {
        /// <summary>
        /// Main form handed in by the constructor; kept public so other code can reach it.
        /// </summary>
        public Main_form main_form;

        /// <summary>
        /// Designer container; Dispose disposes it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel hot_key_panel;
        private System.Windows.Forms.Panel consume_inner_panel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox bar_code_hot_edit;
        private System.Windows.Forms.TextBox cash_hot_edit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox member_hot_edit;
        private System.Windows.Forms.TextBox qr_code_hot_edit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox kq_hot_edit;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label inner_consume_text_label;
        private System.Windows.Forms.Panel common_hot_panel;
        private System.Windows.Forms.Label common_hot_label;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox back_to_main_hot_edit;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Shrunk to zero width and height in Load, so it stays inside consume_inner_panel as a
        /// control but cannot be seen.
        /// </summary>
        private System.Windows.Forms.TextBox hide_edit_for_blur;
        private System.Windows.Forms.TextBox face_pay_edit;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// The main form is stored before InitializeComponent builds and wires the controls.
        /// </summary>
        public Hot_key_set_form(Main_form main_form)
        {
            this.main_form = main_form;
            InitializeComponent();
            
        }


        private void Hot_key_set_form_Load(object sender, EventArgs e)
        {

            // Zero size hides this box without setting Visible to false.
            hide_edit_for_blur.Width = 0;
            hide_edit_for_blur.Height = 0;

            // Fills every box with its saved key name before the form is shown.
            init_show_data();
 
        
            // Local switch: only when set to true does the form get a red background, which shows
            // its bounds.
            bool debug_mode = false;
            if(debug_mode)
            {
                this.BackColor = System.Drawing.Color.Red;
            }
        }




     

        /// <summary>
        /// 背景窗口改成边框蒙版样式
        /// </summary>
        protected override CreateParams CreateParams
        {
            // WinForms reads CreateParams when the window handle is created, so this extended
            // style takes effect only at creation.
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x02000000;   //Composited窗口具有2-buffered功能
                return createParams;
            }
        }


        /// <summary>
        /// Shows the stored display names, not the numeric key codes, so each box reads as it did
        /// after its last successful KeyDown.
        /// </summary>
        public void init_show_data()
        {
            cash_hot_edit.Text = Settings.Default.cash_hot_key_name;
            bar_code_hot_edit.Text = Settings.Default.barcode_hot_key_name;
            qr_code_hot_edit.Text = Settings.Default.qrcode_hot_key_name;
            member_hot_edit.Text = Settings.Default.member_hot_key_name;
            kq_hot_edit.Text = Settings.Default.kq_hot_key_name;
            face_pay_edit.Text = Settings.Default.face_pay_hot_key_code_name;

            // The back-to-main box uses its own pair of settings, separate from the payment keys.
            back_to_main_hot_edit.Text = Settings.Default.back_to_main_page_hot_key_name;


        }

        /// <summary>
        /// 控件进屏幕居中
        /// </summary>
        public void control_location()
        {

            // Centres the outer panel in the form first, then centres both inner panels
            // horizontally within that panel.
            Common_Util.Common_Util.control_center(hot_key_panel, this);
            Common_Util.Common_Util.control_in_parent_horizen_center(consume_inner_panel);
            Common_Util.Common_Util.control_in_parent_horizen_center(common_hot_panel);
        }

        private void consume_group_Enter(object sender, EventArgs e)
        {

        }

        private void consume_inner_panel_Paint(object sender, PaintEventArgs e)
        {
        }


        private void common_hot_panel_paint(object sender, PaintEventArgs e)
        {
        }

     
        /// <summary>
        /// 重新设置数据为热键激活状态
        /// </summary>
        /// <param name="C"></param>
       public static void common_clear_context_FOR_SET_HOT(TextBox C)
        {
            // Trimmed first, so leading or trailing spaces do not count toward the two-character
            // test.
            string check_str = C.Text.ToString().Trim();
            // Only text of exactly two characters is touched; "F1" passes this test but stays as
            // it is, because 'f' and '1' differ.
            if(check_str.Length == 2)
            {
                string xx1 = check_str.Substring(0, 1);
                string xx2 = check_str.Substring(1);

                // Case-insensitive match of the two characters: for "aA", "a" equals "a", so the
                // text becomes "A". For "ab" the characters differ and the text is left alone.
                if(xx1.ToLower() == xx2.ToLower())
                {
                    C.Text = xx2;
                }
            }
        }



         /// <summary>
         /// KeyDown runs before the typed character reaches the box, so this handler decides what
         /// the box shows. TextChanged then removes any doubled character that typing adds.
         /// </summary>
         private void cash_hot_edit_KeyDown(object sender, KeyEventArgs e)
         {
             // Cleared first, so every failed check below leaves the box empty.
             cash_hot_edit.Text = "";
             // Common_Util decides from the whole KeyEventArgs whether this key may be a hotkey;
             // if not, the else branch runs.
             bool hot_key_usefull = Common_Util.Common_Util.check_hot_key_code(e);

             if (hot_key_usefull)
             {
                 // Maps the numeric key value to its resource name; an empty name means the key
                 // has no entry in the shared key table.
                 String res_name = Common_Util.Common_Util.get_key_code_res_name(e.KeyValue);
                 //校验键盘码是否在 通用键盘码中
                 if (Common_Util.Common_Util.CHECK_EMPTY(res_name))
                 {
                     Common_Util.Common_Util.SHOW_MSG("此键码不在 通用键盘码中,请更换按键");
                     cash_hot_edit.Text = "";
                     return;
                 }
                 // Passes this box's own setting name along with the key value, so the lookup
                 // knows which hotkey is being changed.
                 bool in_use = Common_Util.Common_Util.check_hot_key_in_use("cash_hot_key_code", e.KeyValue.ToString());
                 if (in_use)
                 {
                     Common_Util.Common_Util.SHOW_MSG("此键已被其他热键占用,请更换");
                     cash_hot_edit.Text = "";
                     return;
                 }

                 // Setting Text here raises TextChanged, which runs the two-character cleanup.
                 cash_hot_edit.Text = res_name;
                 //res_name就是 res里的键码名字 保存键码字符串

                 Settings.Default.cash_hot_key_code = e.KeyValue.ToString();
                 // The code and the name are saved together, so init_show_data and the stored code
                 // stay in step.
                 Settings.Default.cash_hot_key_name = res_name;
                 Settings.Default.Save();

                 // Type 4 marks the cash key in the message sent to the main window.
                 start_change_thread(4);

                 // The message says the change takes effect after a restart; the saved settings
                 // are all this form writes.
                 Common_Util.Common_Util.SHOW_MSG("热键设置成功,程序重启后生效");

             }
             else
             {
                 Common_Util.Common_Util.SHOW_MSG("热键设置无效");
                 cash_hot_edit.Text = "";
             }
         }

         /// <summary>
         /// 每次输入都判断首字符是不是末字符
         /// 是的就去掉首字符
         /// 
         /// 激活是 F开始的键
         /// 去掉是字母开始的键
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
         private void cash_hot_edit_TextChanged(object sender, EventArgs e)
         {
             
             // See common_clear_context_FOR_SET_HOT: two identical letters in either case become
             // one.
             common_clear_context_FOR_SET_HOT(cash_hot_edit);
         }

        /// <summary>
        /// Same checks and save order as the cash box, with barcode settings and type 1.
        /// </summary>
        private void bar_code_hot_edit_KeyDown(object sender, KeyEventArgs e)
        {
            bar_code_hot_edit.Text = "";
            bool hot_key_usefull = Common_Util.Common_Util.check_hot_key_code(e);

            if (hot_key_usefull)
            {
               
                String res_name = Common_Util.Common_Util.get_key_code_res_name(e.KeyValue);
                //校验键盘码是否在 通用键盘码中
                if (Common_Util.Common_Util.CHECK_EMPTY(res_name))
                {
                    Common_Util.Common_Util.SHOW_MSG("此键码不在 通用键盘码中,请更换按键");
                    bar_code_hot_edit.Text = "";
                    return;
                }

                bool in_use = Common_Util.Common_Util.check_hot_key_in_use("barcode_hot_key_code", e.KeyValue.ToString());
                if (in_use)
                {
                    Common_Util.Common_Util.SHOW_MSG("此键已被其他热键占用,请更换");
                    bar_code_hot_edit.Text = "";
                    return;
                }

                bar_code_hot_edit.Text = res_name;
                //res_name就是 res里的键码名字 保存键码字符串

                Settings.Default.barcode_hot_key_code = e.KeyValue.ToString();
                Settings.Default.barcode_hot_key_name = res_name;
                Settings.Default.Save();

                start_change_thread(1);

                Common_Util.Common_Util.SHOW_MSG("热键设置成功,程序重启后生效");

            }
            else
            {
                Common_Util.Common_Util.SHOW_MSG("热键设置无效");
                bar_code_hot_edit.Text = "";
            }
        }

        /// <summary>
        /// Type numbers used by this form: 1 barcode, 2 face pay, 3 QR code, 4 cash, 5 member card,
        /// 6 kq; the back-to-main box sends none. The handle is read on the calling thread when
        /// this runs, not later on the new thread.
        /// </summary>
        public void start_change_thread(int type)
        {
            // The worker gets one object argument, so the handle and type travel together in a
            // dictionary.
            ParameterizedThreadStart fire_ref = new ParameterizedThreadStart(change_map_hot_key_text_thread);
            Dictionary<string, Object> fire_body = new Dictionary<string, Object>();
            fire_body.Add("handle", Main_form.global_main_hwnd);
            fire_body.Add("type", type);
            Thread fire_thread = new Thread(fire_ref);
            fire_thread.Start(fire_body);
        }



        /// <summary>
        /// Runs on its own thread and returns once the message is handed to MSG_Form.Send_MSG.
        /// </summary>
        public void change_map_hot_key_text_thread(Object o)
        {
            Dictionary<string, Object> fire_body = (Dictionary<string, Object>)o;

            Msg_Info m = new Msg_Info();
            // Unboxing cast: the "handle" entry must hold an IntPtr, or this throws
            // InvalidCastException on the worker thread.
            m.Hwnd = (IntPtr)fire_body["handle"];
            // The type goes through ToString and int.Parse, so any boxed integer works, for
            // example 4 becomes "4" and then 4.
            m.L_param.rt_code = int.Parse(fire_body["type"].ToString());

            // The flag tells the receiver this message is a hotkey change; rt_code carries the
            // type number.
            m.MSG_FLAG = CONST_MAP.CHANGE_HOT_KEY_AFTER_SHOW_MP_FLAG;
            MSG_Form.Send_MSG(m);
        }

        private void bar_code_hot_edit_TextChanged(object sender, EventArgs e)
        {
            common_clear_context_FOR_SET_HOT(bar_code_hot_edit);
        }

        /// <summary>
        /// QR-code box: same sequence as cash, saving the qrcode settings and sending type 3.
        /// </summary>
        private void qr_code_hot_edit_KeyDown(object sender, KeyEventArgs e)
        {
            qr_code_hot_edit.Text = "";
            bool hot_key_usefull = Common_Util.Common_Util.check_hot_key_code(e);

            if (hot_key_usefull)
            {
                String res_name = Common_Util.Common_Util.get_key_code_res_name(e.KeyValue);
                //校验键盘码是否在 通用键盘码中
                if (Common_Util.Common_Util.CHECK_EMPTY(res_name))
                {
                    Common_Util.Common_Util.SHOW_MSG("此键码不在 通用键盘码中,请更换按键");
                    qr_code_hot_edit.Text = "";
                    return;
                }
                bool in_use = Common_Util.Common_Util.check_hot_key_in_use("qrcode_hot_key_code", e.KeyValue.ToString());
                if (in_use)
                {
                    Common_Util.Common_Util.SHOW_MSG("此键已被其他热键占用,请更换");
                    qr_code_hot_edit.Text = "";
                    return;
                }


                qr_code_hot_edit.Text = res_name;
                //res_name就是 res里的键码名字 保存键码字符串

                Settings.Default.qrcode_hot_key_code = e.KeyValue.ToString();
                Settings.Default.qrcode_hot_key_name = res_name;
                Settings.Default.Save();

                start_change_thread(3);

                Common_Util.Common_Util.SHOW_MSG("热键设置成功,程序重启后生效");

            }
            else
            {
                Common_Util.Common_Util.SHOW_MSG("热键设置无效");
                qr_code_hot_edit.Text = "";
            }
        }

        private void qr_code_hot_edit_TextChanged(object sender, EventArgs e)
        {
            common_clear_context_FOR_SET_HOT(qr_code_hot_edit);
        }

        private void member_hot_edit_TextChanged(object sender, EventArgs e)
        {
            common_clear_context_FOR_SET_HOT(member_hot_edit);
        }

        /// <summary>
        /// Member box: same sequence, saving the member settings and sending type 5.
        /// </summary>
        private void member_hot_edit_KeyDown(object sender, KeyEventArgs e)
        {
            member_hot_edit.Text = "";
            bool hot_key_usefull = Common_Util.Common_Util.check_hot_key_code(e);

            if (hot_key_usefull)
            {
                String res_name = Common_Util.Common_Util.get_key_code_res_name(e.KeyValue);
                //校验键盘码是否在 通用键盘码中
                if (Common_Util.Common_Util.CHECK_EMPTY(res_name))
                {
                    Common_Util.Common_Util.SHOW_MSG("此键码不在 通用键盘码中,请更换按键");
                    member_hot_edit.Text = "";
                    return;
                }
                bool in_use = Common_Util.Common_Util.check_hot_key_in_use("member_hot_key_code", e.KeyValue.ToString());
                if (in_use)
                {
                    Common_Util.Common_Util.SHOW_MSG("此键已被其他热键占用,请更换");
                    member_hot_edit.Text = "";
                    return;
                }

                member_hot_edit.Text = res_name;
                //res_name就是 res里的键码名字 保存键码字符串

                Settings.Default.member_hot_key_code = e.KeyValue.ToString();
                Settings.Default.member_hot_key_name = res_name;
                Settings.Default.Save();


                start_change_thread(5);

                Common_Util.Common_Util.SHOW_MSG("热键设置成功,程序重启后生效");

            }
            else
            {
                Common_Util.Common_Util.SHOW_MSG("热键设置无效");
                member_hot_edit.Text = "";
            }
        }

        /// <summary>
        /// kq box: same sequence, saving the kq settings and sending type 6.
        /// </summary>
        private void kq_hot_edit_KeyDown(object sender, KeyEventArgs e)
        {
            kq_hot_edit.Text = "";
            bool hot_key_usefull = Common_Util.Common_Util.check_hot_key_code(e);

            if (hot_key_usefull)
            {
                String res_name = Common_Util.Common_Util.get_key_code_res_name(e.KeyValue);
                //校验键盘码是否在 通用键盘码中
                if (Common_Util.Common_Util.CHECK_EMPTY(res_name))
                {
                    Common_Util.Common_Util.SHOW_MSG("此键码不在 通用键盘码中,请更换按键");
                    kq_hot_edit.Text = "";
                    return;
                }
                bool in_use = Common_Util.Common_Util.check_hot_key_in_use("kq_hot_key_code", e.KeyValue.ToString());
                if (in_use)
                {
                    Common_Util.Common_Util.SHOW_MSG("此键已被其他热键占用,请更换");
                    kq_hot_edit.Text = "";
                    return;
                }

                kq_hot_edit.Text = res_name;
                //res_name就是 res里的键码名字 保存键码字符串

                Settings.Default.kq_hot_key_code = e.KeyValue.ToString();
                Settings.Default.kq_hot_key_name = res_name;
                Settings.Default.Save();


                start_change_thread(6);

                Common_Util.Common_Util.SHOW_MSG("热键设置成功,程序重启后生效");

            }
            else
            {
                Common_Util.Common_Util.SHOW_MSG("热键设置无效");
                kq_hot_edit.Text = "";
            }
        }

        private void kq_hot_edit_TextChanged(object sender, EventArgs e)
        {
            common_clear_context_FOR_SET_HOT(kq_hot_edit);
        }

        private void ob_hot_edit_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void ob_hot_edit_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Same checks as the payment boxes, but after saving it sends no message to the main
        /// window; it only stores the key.
        /// </summary>
        private void back_to_main_hot_edit_KeyDown(object sender, KeyEventArgs e)
        {
            back_to_main_hot_edit.Text = "";

            bool hot_key_usefull = Common_Util.Common_Util.check_hot_key_code(e);

            if (hot_key_usefull)
            {
                String res_name = Common_Util.Common_Util.get_key_code_res_name(e.KeyValue);
                //校验键盘码是否在 通用键盘码中
                if (Common_Util.Common_Util.CHECK_EMPTY(res_name))
                {
                    Common_Util.Common_Util.SHOW_MSG("此键码不在 通用键盘码中,请更换按键");
                    back_to_main_hot_edit.Text = "";
                    return;
                }
                bool in_use = Common_Util.Common_Util.check_hot_key_in_use("back_to_main_page_hot_key_code", e.KeyValue.ToString());
                if (in_use)
                {
                    Common_Util.Common_Util.SHOW_MSG("此键已被其他热键占用,请更换");
                    back_to_main_hot_edit.Text = "";
                    return;
                }

                back_to_main_hot_edit.Text = res_name;
                //res_name就是 res里的键码名字 保存键码字符串

                Settings.Default.back_to_main_page_hot_key_code = e.KeyValue.ToString();
                Settings.Default.back_to_main_page_hot_key_name = res_name;
                Settings.Default.Save();

                Common_Util.Common_Util.SHOW_MSG("热键设置成功,程序重启后生效");
            }
            else
            {
                Common_Util.Common_Util.SHOW_MSG("热键设置无效");
                back_to_main_hot_edit.Text = "";
            }

        }

        private void back_to_main_hot_edit_TextChanged(object sender, EventArgs e)
        {
            common_clear_context_FOR_SET_HOT(back_to_main_hot_edit);
        }

        private void face_pay_edit_textchang(object sender, EventArgs e)
        {
            common_clear_context_FOR_SET_HOT(face_pay_edit);
        }

        /// <summary>
        /// Face-pay box: the name is saved to face_pay_hot_key_code_name, the key that
        /// init_show_data reads for this box. It sends type 2.
        /// </summary>
        private void face_pay_hot_edit_KeyDown(object sender, KeyEventArgs e)
        {
            face_pay_edit.Text = "";

            bool hot_key_usefull = Common_Util.Common_Util.check_hot_key_code(e);

            if (hot_key_usefull)
            {
                String res_name = Common_Util.Common_Util.get_key_code_res_name(e.KeyValue);
                //校验键盘码是否在 通用键盘码中
                if (Common_Util.Common_Util.CHECK_EMPTY(res_name))
                {
                    Common_Util.Common_Util.SHOW_MSG("此键码不在 通用键盘码中,请更换按键");
                    face_pay_edit.Text = "";
                    return;
                }

                // The in-use check is given "fb_hot_key_code", while the code below is saved under
                // face_pay_hot_key_code.
                bool in_use = Common_Util.Common_Util.check_hot_key_in_use("fb_hot_key_code", e.KeyValue.ToString());
                if (in_use)
                {
                    Common_Util.Common_Util.SHOW_MSG("此键已被其他热键占用,请更换");
                    face_pay_edit.Text = "";
                    return;
                }



                face_pay_edit.Text = res_name;

                Settings.Default.face_pay_hot_key_code = e.KeyValue.ToString();
                Settings.Default.face_pay_hot_key_code_name = res_name;
                Settings.Default.Save();

                start_change_thread(2);

                Common_Util.Common_Util.SHOW_MSG("热键设置成功,程序重启后生效");

            }
            else
            {
                Common_Util.Common_Util.SHOW_MSG("热键设置无效");
                face_pay_edit.Text = "";
            }
        }

        /// <summary>
        /// Both inner panels start hidden in InitializeComponent and appear only once the form is
        /// first shown.
        /// </summary>
        private void Hot_key_set_form_Shown(object sender, EventArgs e)
        {
            consume_inner_panel.Visible = true;
            common_hot_panel.Visible = true;
            

        }

        private void Hot_key_set_form_Paint(object sender, PaintEventArgs e)
        {
            // Draws the form's border on every repaint; the two flags are passed through to
            // Common_Util unchanged.
            Common_Util.Common_Util.Draw_border(e.Graphics, this, false, true);
        }

        /// <summary>
        /// Standard designer disposal: owned components first, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a bordered outer panel holds a payment panel with three rows of two
        /// boxes and a common panel with the back-to-main box. Each box is wired to both a
        /// TextChanged and a KeyDown handler. The form has no border, and both inner panels start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.hot_key_panel = new System.Windows.Forms.Panel();
            this.common_hot_panel = new System.Windows.Forms.Panel();
            this.common_hot_label = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.back_to_main_hot_edit = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.consume_inner_panel = new System.Windows.Forms.Panel();
            this.hide_edit_for_blur = new System.Windows.Forms.TextBox();
            this.inner_consume_text_label = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.member_hot_edit = new System.Windows.Forms.TextBox();
            this.kq_hot_edit = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.qr_code_hot_edit = new System.Windows.Forms.TextBox();
            this.cash_hot_edit = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.face_pay_edit = new System.Windows.Forms.TextBox();
            this.bar_code_hot_edit = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.hot_key_panel.SuspendLayout();
            this.common_hot_panel.SuspendLayout();
            this.panel7.SuspendLayout();
            this.consume_inner_panel.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // hot_key_panel
            // 
            this.hot_key_panel.BackColor = System.Drawing.Color.Transparent;
            this.hot_key_panel.BackgroundImage = Resources.c9_565_230_bor_bc;
            this.hot_key_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hot_key_panel.Controls.Add(this.common_hot_panel);
            this.hot_key_panel.Controls.Add(this.consume_inner_panel);
            this.hot_key_panel.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hot_key_panel.Location = new System.Drawing.Point(11, 6);
            this.hot_key_panel.Name = "hot_key_panel";
            this.hot_key_panel.Size = new System.Drawing.Size(584, 231);
            this.hot_key_panel.TabIndex = 0;
            // 
            // common_hot_panel
            // 
            this.common_hot_panel.BackgroundImage = Resources.c9_547_104_bor_bc;
            this.common_hot_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.common_hot_panel.Controls.Add(this.common_hot_label);
            this.common_hot_panel.Controls.Add(this.panel7);
            this.common_hot_panel.Location = new System.Drawing.Point(17, 241);
            this.common_hot_panel.Name = "common_hot_panel";
            this.common_hot_panel.Size = new System.Drawing.Size(547, 104);
            this.common_hot_panel.TabIndex = 0;
            this.common_hot_panel.Visible = false;
            // 
            // common_hot_label
            // 
            this.common_hot_label.AutoSize = true;
            this.common_hot_label.Location = new System.Drawing.Point(48, 5);
            this.common_hot_label.Name = "common_hot_label";
            this.common_hot_label.Size = new System.Drawing.Size(61, 19);
            this.common_hot_label.TabIndex = 1;
            this.common_hot_label.Text = "通用热键";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.back_to_main_hot_edit);
            this.panel7.Controls.Add(this.label13);
            this.panel7.Location = new System.Drawing.Point(0, 41);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(547, 40);
            this.panel7.TabIndex = 0;
            // 
            // back_to_main_hot_edit
            // 
            this.back_to_main_hot_edit.Location = new System.Drawing.Point(115, 7);
            this.back_to_main_hot_edit.Name = "back_to_main_hot_edit";
            this.back_to_main_hot_edit.Size = new System.Drawing.Size(100, 25);
            this.back_to_main_hot_edit.TabIndex = 1;
            this.back_to_main_hot_edit.TextChanged += new System.EventHandler(this.back_to_main_hot_edit_TextChanged);
            this.back_to_main_hot_edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.back_to_main_hot_edit_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 19);
            this.label13.TabIndex = 0;
            this.label13.Text = "返回主页 :";
            // 
            // consume_inner_panel
            // 
            this.consume_inner_panel.BackgroundImage = Resources.c9_547_189_bor_bc;
            this.consume_inner_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.consume_inner_panel.Controls.Add(this.hide_edit_for_blur);
            this.consume_inner_panel.Controls.Add(this.inner_consume_text_label);
            this.consume_inner_panel.Controls.Add(this.panel5);
            this.consume_inner_panel.Controls.Add(this.panel4);
            this.consume_inner_panel.Controls.Add(this.panel3);
            this.consume_inner_panel.Location = new System.Drawing.Point(17, 18);
            this.consume_inner_panel.Name = "consume_inner_panel";
            this.consume_inner_panel.Size = new System.Drawing.Size(547, 189);
            this.consume_inner_panel.TabIndex = 0;
            this.consume_inner_panel.Visible = false;
            // 
            // hide_edit_for_blur
            // 
            this.hide_edit_for_blur.Location = new System.Drawing.Point(265, 2);
            this.hide_edit_for_blur.Name = "hide_edit_for_blur";
            this.hide_edit_for_blur.Size = new System.Drawing.Size(100, 25);
            this.hide_edit_for_blur.TabIndex = 2;
            // 
            // inner_consume_text_label
            // 
            this.inner_consume_text_label.AutoSize = true;
            this.inner_consume_text_label.Location = new System.Drawing.Point(48, 5);
            this.inner_consume_text_label.Name = "inner_consume_text_label";
            this.inner_consume_text_label.Size = new System.Drawing.Size(61, 19);
            this.inner_consume_text_label.TabIndex = 1;
            this.inner_consume_text_label.Text = "收款热键";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.member_hot_edit);
            this.panel5.Controls.Add(this.kq_hot_edit);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Location = new System.Drawing.Point(0, 140);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(547, 40);
            this.panel5.TabIndex = 0;
            // 
            // member_hot_edit
            // 
            this.member_hot_edit.Location = new System.Drawing.Point(109, 7);
            this.member_hot_edit.Name = "member_hot_edit";
            this.member_hot_edit.Size = new System.Drawing.Size(100, 25);
            this.member_hot_edit.TabIndex = 1;
            this.member_hot_edit.TextChanged += new System.EventHandler(this.member_hot_edit_TextChanged);
            this.member_hot_edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.member_hot_edit_KeyDown);
            // 
            // kq_hot_edit
            // 
            this.kq_hot_edit.Location = new System.Drawing.Point(389, 7);
            this.kq_hot_edit.Name = "kq_hot_edit";
            this.kq_hot_edit.Size = new System.Drawing.Size(100, 25);
            this.kq_hot_edit.TabIndex = 1;
            this.kq_hot_edit.TextChanged += new System.EventHandler(this.kq_hot_edit_TextChanged);
            this.kq_hot_edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kq_hot_edit_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(281, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 19);
            this.label6.TabIndex = 0;
            this.label6.Text = "卡券核销收款 :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "会员卡收款  :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.qr_code_hot_edit);
            this.panel4.Controls.Add(this.cash_hot_edit);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Location = new System.Drawing.Point(0, 92);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(547, 40);
            this.panel4.TabIndex = 0;
            // 
            // qr_code_hot_edit
            // 
            this.qr_code_hot_edit.Location = new System.Drawing.Point(109, 7);
            this.qr_code_hot_edit.Name = "qr_code_hot_edit";
            this.qr_code_hot_edit.Size = new System.Drawing.Size(100, 25);
            this.qr_code_hot_edit.TabIndex = 1;
            this.qr_code_hot_edit.TextChanged += new System.EventHandler(this.qr_code_hot_edit_TextChanged);
            this.qr_code_hot_edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.qr_code_hot_edit_KeyDown);
            // 
            // cash_hot_edit
            // 
            this.cash_hot_edit.Location = new System.Drawing.Point(389, 7);
            this.cash_hot_edit.Name = "cash_hot_edit";
            this.cash_hot_edit.Size = new System.Drawing.Size(100, 25);
            this.cash_hot_edit.TabIndex = 1;
            this.cash_hot_edit.TextChanged += new System.EventHandler(this.cash_hot_edit_TextChanged);
            this.cash_hot_edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cash_hot_edit_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 19);
            this.label4.TabIndex = 0;
            this.label4.Text = "二维码收款 :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(307, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "现金收款 :";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.face_pay_edit);
            this.panel3.Controls.Add(this.bar_code_hot_edit);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Location = new System.Drawing.Point(0, 41);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(547, 40);
            this.panel3.TabIndex = 0;
            // 
            // face_pay_edit
            // 
            this.face_pay_edit.Location = new System.Drawing.Point(389, 7);
            this.face_pay_edit.Name = "face_pay_edit";
            this.face_pay_edit.Size = new System.Drawing.Size(100, 25);
            this.face_pay_edit.TabIndex = 1;
            this.face_pay_edit.TextChanged += new System.EventHandler(this.face_pay_edit_textchang);
            this.face_pay_edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.face_pay_hot_edit_KeyDown);
            // 
            // bar_code_hot_edit
            // 
            this.bar_code_hot_edit.Location = new System.Drawing.Point(109, 7);
            this.bar_code_hot_edit.Name = "bar_code_hot_edit";
            this.bar_code_hot_edit.Size = new System.Drawing.Size(100, 25);
            this.bar_code_hot_edit.TabIndex = 1;
            this.bar_code_hot_edit.TextChanged += new System.EventHandler(this.bar_code_hot_edit_TextChanged);
            this.bar_code_hot_edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bar_code_hot_edit_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(303, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 19);
            this.label5.TabIndex = 0;
            this.label5.Text = "刷脸收款  :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 19);
            this.label2.TabIndex = 0;
            this.label2.Text = "条形码收款  :";
            // 
            // Hot_key_set_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(607, 377);
            this.Controls.Add(this.hot_key_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Hot_key_set_form";
            this.Text = "Hot_key_set_form";
            this.Load += new System.EventHandler(this.Hot_key_set_form_Load);
            this.Shown += new System.EventHandler(this.Hot_key_set_form_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Hot_key_set_form_Paint);
            this.hot_key_panel.ResumeLayout(false);
            this.common_hot_panel.ResumeLayout(false);
            this.common_hot_panel.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.consume_inner_panel.ResumeLayout(false);
            this.consume_inner_panel.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
