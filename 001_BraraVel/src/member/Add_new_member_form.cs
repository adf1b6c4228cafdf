/*
 * Adds a new member or edits an existing one, choosing the mode from whether mib is null when the
 * form loads. Load fills the fields for that mode, and the sex and status choices are kept in
 * Settings.Default so that confirm_add_new_member can read them back. That method checks the
 * input, then hands the request to Common_Thread along with a Msg_Info that holds this form's
 * handle and a message flag. The reply comes back to WndProc under that flag, is parsed into a
 * Common_rt_bean, and then either refreshes member_trigger_form or shows the error and sends flag
 * 41015 back to this form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.entity;
using BraraVel.Common_Util;
using BraraVel.Properties;

namespace BraraVel.member
{
    public partial class Add_new_member_form : Form
    {
        /// <summary>
        /// Callback object: the back button calls its cmd(), and a successful add passes it to
        /// SHOW_MSG. If it is null, the back button does nothing.
        /// </summary>
        public Common_CF_Delegate cfd = null;
        public Main_form main_form = null;
        /// <summary>
        /// Must be set before any success reply arrives, because both success branches in WndProc
        /// call it without a null check.
        /// </summary>
        public Member_form member_trigger_form = null;
        public Add_new_member_form(Main_form main_form)
        {
            this.main_form = main_form;
            InitializeComponent();
        }
        /// <summary>
        /// Catches the reply flags of the add and update requests and flag 41015. Every other
        /// message goes to the base Form handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case CONST_MAP.ADD_NEW_MEMBER_FLAG:  //添加会员 
                    {
                        // Marshals the structure pointed to by LParam into a MSG_Lparam. If
                        // rt_code is not 0, the branch does nothing and no message is shown.
                        MSG_Lparam lpa= (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                        if (lpa.rt_code == 0)
                        {
                            Common_rt_bean brb = new Common_rt_bean();
                            Common_Util.Common_Util.PARSE_JSON_OBJ(lpa.rt_json, brb);
                            // Replaces a null msg with an empty string so the error branch below
                            // never passes null to SHOW_MSG.
                            if(brb.msg == null)
                            {
                                brb.msg = "";
                            }
                            if (brb.code == 0)  //功能执行成功 
                            {
                                Common_Util.Common_Util.SHOW_MSG("添加成功",cfd);
                                // Reloads the caller's member list with argument 0 so the new
                                // member appears there.
                                member_trigger_form.common_load_member_show_data(0);
                            }
                            else {
                                Common_Util.Common_Util.SHOW_MSG(brb.msg);
                                // After showing the error, sends flag 41015 to this same window,
                                // and the case below receives it.
                                this.SEND_SHOW_MSG();
                            }
                             
                        }
                        break;
                    }
                case CONST_MAP.UPD_MEMBER_FLAG:  //修改会员 
                    {
                        MSG_Lparam lpa = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));
                        if (lpa.rt_code == 0)
                        {
                            Common_rt_bean brb = new Common_rt_bean();
                            Common_Util.Common_Util.PARSE_JSON_OBJ(lpa.rt_json, brb);
                            if (brb.code == 0)  //功能执行成功 
                            {
                                Common_Util.Common_Util.SHOW_MSG("修改成功");
                                member_trigger_form.for_add_member_trigger_fun(1);
                            }
                            else {
                                Common_Util.Common_Util.SHOW_MSG(brb.msg);
                                this.SEND_SHOW_MSG();
                            }
                        }
                        break;
                    }
                // Takes flag 41015 and does nothing with it; it does not reach base.WndProc.
                case 41015:  //复位输入锁
                    {
                        break;
                    }
                    
                default:
                    {
                        base.WndProc(ref m);
                        break;
                    }

            }

        }
        /// <summary>
        /// Builds a Msg_Info aimed at this form's own handle with flag 41015 and passes it to
        /// MSG_Form.Send_MSG.
        /// </summary>
        public void SEND_SHOW_MSG()
        {
            Msg_Info mi = new Msg_Info();
            mi.Hwnd = this.Handle;
            mi.MSG_FLAG = 41015;
            MSG_Form.Send_MSG(mi);
        }
       
        /// <summary>
        /// Non-null means edit mode. It has to be assigned before Load, because
        /// control_soh_by_condition reads it only at that point.
        /// </summary>
        public Member_info_bean mib { get; set; }  //修改会员用
        public void control_loc()
        {
          
            Common_Util.Common_Util.control_in_parent_horizen_center(container_panel);

        }
        /// <summary>
        /// Centres the container first, then sets the picker format, then fills the fields. The
        /// format has to be in place before control_soh_by_condition writes the birthday text into
        /// the picker.
        /// </summary>
        private void Add_new_member_form_Load(object sender, EventArgs e)
        {
            this.control_loc();
            brith_picker.CustomFormat = "yyyy-MM-dd";
            brith_picker.Format = DateTimePickerFormat.Custom;
            this.control_soh_by_condition();
        }
        public void control_soh_by_condition()
        {
            // Starts with the status row hidden; only the edit branch shows it again, so add mode
            // never shows it.
            statu_panel.Visible = false;
            if (mib != null)  //修改模式
            {
                statu_panel.Visible = true;
                this.Text = "修改会员";
                member_name_edit.Text = mib.memberName;
                phone_edit.Text = mib.tel;
                // Puts the stored birthday into the picker as text, which is read using the
                // yyyy-MM-dd custom format.
                brith_picker.Text = mib.birthday;
                memo_edit.Text = mib.remark;
                // Only "0" picks the female option. Any other value, null included, falls to the
                // male branch and stores "1".
                if (mib.sex == "0")  //女
                {
                    sex_0_flag.BackgroundImage = Resources.circle_check;
                    sex_1_flag.BackgroundImage = Resources.circle_uncheck;
                    Settings.Default.temp_sel_sex = "0";
                    Settings.Default.Save();
                }
                else //男
                {
                    sex_0_flag.BackgroundImage = Resources.circle_uncheck;
                    sex_1_flag.BackgroundImage = Resources.circle_check;
                    Settings.Default.temp_sel_sex = "1";
                    Settings.Default.Save();
                }

                pre_charge_balance_edit.Text = mib.amount;
                point_edit.Text = mib.point;
                // Status 1 checks the enabled option; any other integer checks the disabled one
                // and stores "0".
                this.common_statu_panel_eff(mib.status);

                // Edit mode hides the point and amount rows and moves the buttons up. With panel4
                // at Y 128 and height 35, the confirm button lands at 128 + 35 + 20 = 183, and the
                // back button is set to the same Y.
                point_panel.Visible = false;
                amount_panel.Visible = false;
                yes_btn.Location = new Point(yes_btn.Location.X, panel4.Location.Y + panel4.Height + 20);
                back_panel.Location = new Point(back_panel.Location.X,yes_btn.Location.Y);
            }
            else
            {
                this.Text = "添加会员";
                member_name_edit.Text = "";
                phone_edit.Text = "";
                // Add mode resets every field, so opening the form again never shows values left
                // from an earlier member.
                brith_picker.Value = DateTime.Today;
                sex_0_flag.BackgroundImage = Resources.circle_check;
                sex_1_flag.BackgroundImage = Resources.circle_uncheck;
                Settings.Default.temp_sel_sex = "0";
                Settings.Default.Save();
                point_edit.Text = "";
                memo_edit.Text = "";
                pre_charge_balance_edit.Text = "";
                statu_panel.Visible = false;
                point_panel.Visible = true;
                amount_panel.Visible = true;
                // Places the buttons under the point row: 185 + 35 + 20 = 240. Because the Y is
                // worked out again on each call, switching modes always puts the buttons back
                // under the right row.
                yes_btn.Location = new Point(yes_btn.Location.X, point_panel.Location.Y+point_panel.Height+20);
                back_panel.Location = new Point(back_panel.Location.X, yes_btn.Location.Y);
            }
        }
        /// <summary>
        /// Reads every field, then checks name, phone, point and pre-charge in that order. At the
        /// first failure it shows that field's red label and returns without sending. When all
        /// checks pass it sends an add or an update request based on mib.
        /// </summary>
        public void confirm_add_new_member()
        {
            Common_Util.Common_Util.LOG("IN_USE SET TRUE");
            String member_name = member_name_edit.Text.ToString().Trim();
            String phone = phone_edit.Text.ToString().Trim();
            String birth_day = brith_picker.Text.ToString().Trim();
            String memo = memo_edit.Text.ToString().Trim();
            // Takes the sex choice from the stored setting rather than from the controls;
            // common_sel_check or control_soh_by_condition keeps the two in step.
            String select_sex = Settings.Default.temp_sel_sex;
            String input_point = point_edit.Text.ToString().Trim();
            String input_pre_charge = pre_charge_balance_edit.Text.ToString().Trim();

            // With the yyyy-MM-dd format the picker text is exactly 10 characters, for example
            // 1990-05-17, so this keeps the whole date. Text shorter than 10 characters would make
            // Substring throw.
            birth_day = birth_day.Substring(0,10);
            if(Common_Util.Common_Util.CHECK_EMPTY(member_name))
            {
                this.member_name_error_label.Visible = true;
                return;
            }
            else {
                this.member_name_error_label.Visible = false;
            }
            if (Common_Util.Common_Util.CHECK_EMPTY(phone))
            {
                this.phone_error_label.Visible = true;
                return;
            }
            else {
                this.phone_error_label.Visible = false;
            }
            // Point is optional. A non-empty value must pass check_float, and an empty one is sent
            // as "".
            if (!Common_Util.Common_Util.CHECK_EMPTY(input_point))
            {
                if(!Common_Util.Common_Util.check_float(input_point))
                {
                    this.point_error_label.Visible = true;
                    return;
                }
                else {
                    this.point_error_label.Visible = false;
                }
            }
            else {
                input_point = "";
            }

            if (!Common_Util.Common_Util.CHECK_EMPTY(input_pre_charge))
            {
                if (!Common_Util.Common_Util.check_float(input_pre_charge))
                {
                    this.pre_charge_error_label.Visible = true;
                    return;
                }
                else {
                    this.pre_charge_error_label.Visible = false;
                }
            }
            else {
                // An empty pre-charge is sent as "0", not "", so "   " trims to empty and becomes
                // amount "0".
                input_pre_charge = "0";
            }
            // The add payload includes point and amount. The update payload below leaves them out,
            // which matches those rows being hidden in edit mode, and adds memberId and status
            // instead.
            if(mib == null)   //添加请求
            {
                Msg_Info mi = new Msg_Info();
                mi.MSG_FLAG = CONST_MAP.ADD_NEW_MEMBER_FLAG;
                mi.Hwnd = this.Handle;
                Dictionary<String, String> dic = new Dictionary<String, String>();
                dic.Add("memberName", member_name);
                dic.Add("tel", phone);
                dic.Add("sex", select_sex);
                dic.Add("birthDay", birth_day);
                dic.Add("reMark", memo);
                dic.Add("point", input_point);
                dic.Add("amount", input_pre_charge);
                Common_Thread ct = new Common_Thread();
                ct.M_info = mi;
                ct.Url = "https://pay-api.example/api/member/add";
                ct.Para_map = dic;

                // SEND_URL returns before the server answers. The result arrives later in WndProc
                // as ADD_NEW_MEMBER_FLAG.
                ct.SEND_URL();

            }
            else   //修改请求
            {

                // Status comes from the setting that common_statu_panel_eff writes when the form
                // loads or when the user clicks an option.
                String input_statu = Settings.Default.temp_sel_statu;
                Msg_Info mi = new Msg_Info();
                mi.Hwnd = this.Handle;
                mi.MSG_FLAG = CONST_MAP.UPD_MEMBER_FLAG;
                Common_Thread ct = new Common_Thread();
                ct.M_info = mi;
                ct.Url = "https://pay-api.example/api/member/update";
                Dictionary<String, String> dic = new Dictionary<String, String>();
                dic.Add("memberId", mib.memberId);
                dic.Add("memberName", member_name);
                dic.Add("tel", phone );
                dic.Add("status", input_statu );
                dic.Add("sex", select_sex);
                dic.Add("birthDay", birth_day );
                dic.Add("remark", memo);
                ct.Para_map = dic;
                // The result arrives later in WndProc as UPD_MEMBER_FLAG.
                ct.SEND_URL();
            }
        }
        private void yes_btn_Click(object sender, EventArgs e)
        {
            confirm_add_new_member();
        }

        private void label6_Click(object sender, EventArgs e)
        {
            this.confirm_add_new_member();
        }

        /// <summary>
        /// Flag 0 selects female and stores "0"; any other flag selects male and stores "1". Save
        /// writes the setting, so confirm reads the current choice.
        /// </summary>
        public void common_sel_check(int flag)
        {
            if(flag == 0)
            {
                Settings.Default.temp_sel_sex = "0";
                sex_0_flag.BackgroundImage = Resources.circle_check;
                sex_1_flag.BackgroundImage = Resources.circle_uncheck;
            }
            else {
                Settings.Default.temp_sel_sex = "1";
                sex_1_flag.BackgroundImage = Resources.circle_check;
                sex_0_flag.BackgroundImage = Resources.circle_uncheck;
            }
            Settings.Default.Save();
        }

        private void sex_0_panel_Click(object sender, EventArgs e)
        {
            this.common_sel_check(0);
        }

        /// <summary>
        /// The male panel, its label and its circle are all wired to this handler, so clicking any
        /// of them gives the same result.
        /// </summary>
        private void sex_1_panel_Click(object sender, EventArgs e)
        {
            this.common_sel_check(1);

        }
        /// <summary>
        /// Type 1 stores "1" and checks the enabled circle. Any other type, 0 or 2, stores "0" and
        /// checks the disabled circle.
        /// </summary>
        public void common_statu_panel_eff(int type)
        {
            if(type == 1)
            {
                statu_1_flag.BackgroundImage = Resources.circle_check;
                statu_0_flag.BackgroundImage = Resources.circle_uncheck;
                Settings.Default.temp_sel_statu = type+"";
            }
            else
            {
                statu_1_flag.BackgroundImage = Resources.circle_uncheck;
                statu_0_flag.BackgroundImage = Resources.circle_check;
                Settings.Default.temp_sel_statu = "0";
            }
            Settings.Default.Save();
        }

        private void statu_1_panel_click(object sender, EventArgs e)
        {
            this.common_statu_panel_eff(1);
        }

        private void statu_0_panel_click(object sender, EventArgs e)
        {
            this.common_statu_panel_eff(0);
        }

        /// <summary>
        /// Passing 2 takes the else branch, so the stored status becomes "0".
        /// </summary>
        private void statu_2_panel_click(object sender, EventArgs e)
        {
            this.common_statu_panel_eff(2);
        }

        private void yes_btn_Paint(object sender, PaintEventArgs e)
        {
           
        }

        private void Add_new_member_form_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// The form is borderless, so its border is drawn here on every paint.
        /// </summary>
        private void Add_new_member_form_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Draw_border(e.Graphics, this, false, true);
        }

        private void close_panel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the confirm button as pressed. The label6 handlers below do the same, since the
        /// label sits on top of part of the button and would otherwise take the mouse events.
        /// </summary>
        private void yes_btn_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_ui_btn_down(yes_btn, true);
        }

        private void yes_btn_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_ui_btn_down(yes_btn, false);
        }

        private void label6_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_ui_btn_down(yes_btn, true);
        }

        private void label6_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_ui_btn_down(yes_btn, false);
        }

        /// <summary>
        /// Switches the close icon's look while the pointer is over it; MouseLeave below switches
        /// it back.
        /// </summary>
        private void close_panel_MouseHover(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(close_panel, true);
        }

        private void close_panel_MouseLeave(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(close_panel, false);
        }

        private void Add_new_member_form_MouseMove(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Leaving the form is handed to the cfd callback; if no callback is set, clicking does
        /// nothing.
        /// </summary>
        private void back_panel_Click(object sender, EventArgs e)
        {
            //返回 
            if(this.cfd!=null)
            {
                cfd.cmd();
            }
        }

        /// <summary>
        /// Back panel and back label share these handlers, so the pressed look shows wherever the
        /// press lands.
        /// </summary>
        private void back_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_blue_btn_down(back_panel, true);
          
        }

        private void back_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_blue_btn_down(back_panel, false);
        }
    }
}
