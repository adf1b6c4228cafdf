/*
 * Shows a borderless settings page of 100x100 tile panels, each tile and its two labels wired to
 * one click handler that opens the password-change, floating-ball, refund or update window.
 * Checking for updates is asynchronous. upd_panel_click hands Common_Thread a request carrying
 * this window's handle and CHECK_UPDATE_FLAG. The reply comes back later as a window message,
 * which WndProc parses into Check_version_rt_bean. The password-change window is kept in a static
 * field so repeated clicks reuse one live instance, while the refund and update windows open
 * modally, centred on their parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.entity;
using BraraVel.levitate_ball;
using BraraVel.trade;

namespace BraraVel.other
{
    public class Other_set_form : Form
    {
        /// <summary>
        /// Passed on to every child window opened from here.
        /// </summary>
        private Main_form main_form;

        //修改密码
        public static Upd_pwd_form upf = null;

        public Other_set_form(Main_form main_form)
        {
            this.main_form = main_form;
            this.InitializeComponent();
        }

        //加载
        private void Other_set_form_Load(object sender, EventArgs e)
        {

        }

        //修改密码
        public void pre_to_upd_pwd()
        {
            if (upf == null || upf.IsDisposed)
            {
                upf = new Upd_pwd_form(this.main_form);
            }
            upf.Show();
        }
        //修改密码 点击事件
        private void upd_pwd_panel_Click(object sender, EventArgs e)
        {
            this.pre_to_upd_pwd();
        }

        //修改密码-点击事件-文字
        private void upd_pwd_label_1_Click(object sender, EventArgs e)
        {
            this.pre_to_upd_pwd();
        }

        //修改密码-点击事件-文字
        private void upd_pwd_label_2_Click(object sender, EventArgs e)
        {
            this.pre_to_upd_pwd();
        }


        //找回密码
        public void pre_to_find_back_pwd()
        {

        }
        //找回密码-点击事件
        private void find_back_pwd_panel_click(object sender, EventArgs e)
        {
            this.pre_to_find_back_pwd();
        }

        //悬浮球 点击
        private void levitate_ball_panel_Click(object sender, EventArgs e)
        {
            // A new floating-ball window is created on every click, so repeated clicks open
            // separate copies.
            Set_levitate_ball_form slbf = new Set_levitate_ball_form(this.main_form);
            slbf.Show();
        }

        //订单退款
        public void common_order_refund()
        {
            Order_refund_form orf = new Order_refund_form(this.main_form);
            orf.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks here until the refund window closes.
            orf.ShowDialog();
        }

        //订单退款-点击
        private void order_refund_panel_Click(object sender, EventArgs e)
        {
            this.common_order_refund();
        }



        private void Other_set_form_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every Paint, so the border is redrawn whenever the form repaints.
            Common_Util.Common_Util.Draw_border(e.Graphics, this, false, true);
        }

        //检查更新
        private void upd_panel_click(object sender, EventArgs e)
        {
            Msg_Info mi = new Msg_Info();
            // WndProc recognises the reply by this same flag, and the handle is the window the
            // reply is meant for.
            mi.MSG_FLAG = CONST_MAP.CHECK_UPDATE_FLAG;
            mi.Hwnd = this.Handle;

            Result_Data config_kv = new Result_Data();

            // The stored version_code is sent as currentVersionSN. If the config lookup fails, no
            // request is made and the click does nothing.
            bool ss = Main_form.get_config_val("version_code", config_kv);
            if (ss == true)
            {
                Dictionary<string, string> res_d = new Dictionary<string, string>();
                res_d.Add("clientType", "PC_PLUGIN");
                res_d.Add("currentVersionSN", config_kv.cfg_val);

                Common_Thread common_th = new Common_Thread();
                common_th.Para_map = res_d;
                common_th.Url = "https://www.aggregate-pay.example/api/clientVersion";
                common_th.M_info = mi;

                // Returns without waiting, and the result arrives later through WndProc.
                common_th.SEND_URL();
            }

        }
        /// <summary>
        /// Handles the update-check reply. Messages carrying the check flag are consumed here and
        /// never reach base.WndProc, and every other message gets default handling.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == CONST_MAP.CHECK_UPDATE_FLAG)
            {
                MSG_Lparam ls = (MSG_Lparam)m.GetLParam(typeof(MSG_Lparam));

                // A nonzero rt_code leaves the message handled with no feedback shown.
                if (ls.rt_code == 0)
                {
                    Check_version_rt_bean rs = new Check_version_rt_bean();
                    Common_Util.Common_Util.PARSE_JSON_OBJ(ls.rt_json ,rs);
                    // A nonzero server code shows the server's msg text in an auto-closing notice
                    // instead of any version details.
                    if (rs.code == 0)
                    {
                       
                        if (rs.data != null && rs.ToString() != "{}")
                        {
                            Check_version_info ci = new Check_version_info();
                            ci = rs.data;
                            // Data with an empty versionSN means there is no newer version.
                            // Otherwise the details window opens modally with the version info.
                            if (Common_Util.Common_Util.CHECK_EMPTY(ci.versionSN) == false)
                            {
                                Common_Util.Common_Util.LOG(ci.versionSN);
                                Upd_detail_form udf = new Upd_detail_form(this.main_form, ci);
                                udf.StartPosition = FormStartPosition.CenterParent;
                                udf.ShowDialog();
                            }
                            else
                            {
                                Common_Util.Common_Util.AUTO_CLOSE_MSG("当前已是最新版本");
                                return;
                            }
                             
                        }
                        else
                        {
                            Common_Util.Common_Util.AUTO_CLOSE_MSG("当前版本已是最新版本");
                            return;
                        }
                          
                    }
                    else
                    {
                        Common_Util.Common_Util.AUTO_CLOSE_MSG(rs.msg);
                        return;

                    }
                }
            }
            else
            {
                base.WndProc(ref m);
            }

        }




        #region 窗口初始化设置

        private IContainer components = null;
        private Panel other_main_panel;
        private Panel upd_pwd_panel;
        private Label upd_pwd_label_2;
        private Label upd_pwd_label_1;
        private Panel find_back_pwd_panel;
        private Label find_back_pwd_label_1;
        private Label find_back_pwd_label_2;
        private Panel levitate_ball_panel;
        private Label levitate_label_1;
        private Label levitate_label_2;
        private Panel order_refund_panel;
        private Label order_refund_label_1;
        private Label order_refund_lable_2;
        private Panel upd_panel;
        private Label upd_label_1;
        private Label upd_label_2;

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
            this.other_main_panel = new Panel();
            this.order_refund_panel = new Panel();
            this.order_refund_label_1 = new Label();
            this.order_refund_lable_2 = new Label();
            this.levitate_ball_panel = new Panel();
            this.levitate_label_1 = new Label();
            this.levitate_label_2 = new Label();
            this.find_back_pwd_panel = new Panel();
            this.find_back_pwd_label_1 = new Label();
            this.find_back_pwd_label_2 = new Label();
            this.upd_pwd_panel = new Panel();
            this.upd_pwd_label_1 = new Label();
            this.upd_pwd_label_2 = new Label();
            this.upd_panel = new Panel();
            this.upd_label_1 = new Label();
            this.upd_label_2 = new Label();
            this.other_main_panel.SuspendLayout();
            this.order_refund_panel.SuspendLayout();
            this.levitate_ball_panel.SuspendLayout();
            this.find_back_pwd_panel.SuspendLayout();
            this.upd_pwd_panel.SuspendLayout();
            this.upd_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // other_main_panel
            // 
            this.other_main_panel.BackColor = Color.Transparent;
            this.other_main_panel.Controls.Add(this.order_refund_panel);
            this.other_main_panel.Controls.Add(this.upd_panel);
            this.other_main_panel.Controls.Add(this.levitate_ball_panel);
            this.other_main_panel.Controls.Add(this.find_back_pwd_panel);
            this.other_main_panel.Controls.Add(this.upd_pwd_panel);
            this.other_main_panel.Font = new Font("Microsoft YaHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.other_main_panel.Location = new Point(10, 10);
            this.other_main_panel.Name = "other_main_panel";
            this.other_main_panel.Size = new Size(630, 378);
            this.other_main_panel.TabIndex = 0;
            // 
            // order_refund_panel
            // 
            this.order_refund_panel.BackgroundImage = Properties.Resources._100_100_bor_bc;
            this.order_refund_panel.BackgroundImageLayout = ImageLayout.Stretch;
            this.order_refund_panel.Controls.Add(this.order_refund_label_1);
            this.order_refund_panel.Controls.Add(this.order_refund_lable_2);
            this.order_refund_panel.Location = new Point(26, 252);
            this.order_refund_panel.Name = "order_refund_panel";
            this.order_refund_panel.Size = new Size(100, 100);
            this.order_refund_panel.TabIndex = 0;
            this.order_refund_panel.Visible = false;
            this.order_refund_panel.Click += new EventHandler(this.order_refund_panel_Click);
            // 
            // order_refund_label_1
            // 
            this.order_refund_label_1.AutoSize = true;
            this.order_refund_label_1.ForeColor = Color.Red;
            this.order_refund_label_1.Location = new Point(31, 31);
            this.order_refund_label_1.Name = "order_refund_label_1";
            this.order_refund_label_1.Size = new Size(39, 20);
            this.order_refund_label_1.TabIndex = 0;
            this.order_refund_label_1.Text = "订单";
            this.order_refund_label_1.Click += new EventHandler(this.order_refund_panel_Click);
            // 
            // order_refund_lable_2
            // 
            this.order_refund_lable_2.AutoSize = true;
            this.order_refund_lable_2.ForeColor = Color.Red;
            this.order_refund_lable_2.Location = new Point(31, 51);
            this.order_refund_lable_2.Name = "order_refund_lable_2";
            this.order_refund_lable_2.Size = new Size(39, 20);
            this.order_refund_lable_2.TabIndex = 0;
            this.order_refund_lable_2.Text = "退款";
            this.order_refund_lable_2.Click += new EventHandler(this.order_refund_panel_Click);
            // 
            // levitate_ball_panel
            // 
            this.levitate_ball_panel.BackgroundImage = Properties.Resources.c9_bor_100_100_bc;
            this.levitate_ball_panel.BackgroundImageLayout = ImageLayout.Stretch;
            this.levitate_ball_panel.Controls.Add(this.levitate_label_1);
            this.levitate_ball_panel.Controls.Add(this.levitate_label_2);
            this.levitate_ball_panel.Location = new Point(149, 25);
            this.levitate_ball_panel.Name = "levitate_ball_panel";
            this.levitate_ball_panel.Size = new Size(100, 100);
            this.levitate_ball_panel.TabIndex = 0;
            this.levitate_ball_panel.Click += new EventHandler(this.levitate_ball_panel_Click);
            // 
            // levitate_label_1
            // 
            this.levitate_label_1.AutoSize = true;
            this.levitate_label_1.Location = new Point(31, 31);
            this.levitate_label_1.Name = "levitate_label_1";
            this.levitate_label_1.Size = new Size(39, 20);
            this.levitate_label_1.TabIndex = 0;
            this.levitate_label_1.Text = "桌面";
            this.levitate_label_1.Click += new EventHandler(this.levitate_ball_panel_Click);
            // 
            // levitate_label_2
            // 
            this.levitate_label_2.AutoSize = true;
            this.levitate_label_2.Location = new Point(31, 51);
            this.levitate_label_2.Name = "levitate_label_2";
            this.levitate_label_2.Size = new Size(39, 20);
            this.levitate_label_2.TabIndex = 0;
            this.levitate_label_2.Text = "悬浮";
            this.levitate_label_2.Click += new EventHandler(this.levitate_ball_panel_Click);
            // 
            // find_back_pwd_panel
            // 
            this.find_back_pwd_panel.BackgroundImage = Properties.Resources._100_100_bor_bc;
            this.find_back_pwd_panel.BackgroundImageLayout = ImageLayout.Stretch;
            this.find_back_pwd_panel.Controls.Add(this.find_back_pwd_label_1);
            this.find_back_pwd_panel.Controls.Add(this.find_back_pwd_label_2);
            this.find_back_pwd_panel.Location = new Point(149, 242);
            this.find_back_pwd_panel.Name = "find_back_pwd_panel";
            this.find_back_pwd_panel.Size = new Size(100, 100);
            this.find_back_pwd_panel.TabIndex = 0;
            this.find_back_pwd_panel.Visible = false;
            this.find_back_pwd_panel.Click += new EventHandler(this.find_back_pwd_panel_click);
            // 
            // find_back_pwd_label_1
            // 
            this.find_back_pwd_label_1.AutoSize = true;
            this.find_back_pwd_label_1.Location = new Point(31, 31);
            this.find_back_pwd_label_1.Name = "find_back_pwd_label_1";
            this.find_back_pwd_label_1.Size = new Size(39, 20);
            this.find_back_pwd_label_1.TabIndex = 0;
            this.find_back_pwd_label_1.Text = "找回";
            this.find_back_pwd_label_1.Click += new EventHandler(this.find_back_pwd_panel_click);
            // 
            // find_back_pwd_label_2
            // 
            this.find_back_pwd_label_2.AutoSize = true;
            this.find_back_pwd_label_2.Location = new Point(31, 51);
            this.find_back_pwd_label_2.Name = "find_back_pwd_label_2";
            this.find_back_pwd_label_2.Size = new Size(39, 20);
            this.find_back_pwd_label_2.TabIndex = 0;
            this.find_back_pwd_label_2.Text = "密码";
            this.find_back_pwd_label_2.Click += new EventHandler(this.find_back_pwd_panel_click);
            // 
            // upd_pwd_panel
            // 
            this.upd_pwd_panel.BackgroundImage = Properties.Resources.c9_bor_100_100_bc;
            this.upd_pwd_panel.BackgroundImageLayout = ImageLayout.Stretch;
            this.upd_pwd_panel.Controls.Add(this.upd_pwd_label_1);
            this.upd_pwd_panel.Controls.Add(this.upd_pwd_label_2);
            this.upd_pwd_panel.Location = new Point(26, 25);
            this.upd_pwd_panel.Name = "upd_pwd_panel";
            this.upd_pwd_panel.Size = new Size(100, 100);
            this.upd_pwd_panel.TabIndex = 0;
            this.upd_pwd_panel.Click += new EventHandler(this.upd_pwd_panel_Click);
            // 
            // upd_pwd_label_1
            // 
            this.upd_pwd_label_1.AutoSize = true;
            this.upd_pwd_label_1.Location = new Point(31, 31);
            this.upd_pwd_label_1.Name = "upd_pwd_label_1";
            this.upd_pwd_label_1.Size = new Size(39, 20);
            this.upd_pwd_label_1.TabIndex = 0;
            this.upd_pwd_label_1.Text = "密码";
            this.upd_pwd_label_1.Click += new EventHandler(this.upd_pwd_label_1_Click);
            // 
            // upd_pwd_label_2
            // 
            this.upd_pwd_label_2.AutoSize = true;
            this.upd_pwd_label_2.Location = new Point(31, 51);
            this.upd_pwd_label_2.Name = "upd_pwd_label_2";
            this.upd_pwd_label_2.Size = new Size(39, 20);
            this.upd_pwd_label_2.TabIndex = 0;
            this.upd_pwd_label_2.Text = "修改";
            this.upd_pwd_label_2.Click += new EventHandler(this.upd_pwd_label_2_Click);
            // 
            // upd_panel
            // 
            this.upd_panel.BackgroundImage = Properties.Resources.c9_bor_100_100_bc;
            this.upd_panel.BackgroundImageLayout = ImageLayout.Stretch;
            this.upd_panel.Controls.Add(this.upd_label_1);
            this.upd_panel.Controls.Add(this.upd_label_2);
            this.upd_panel.Location = new Point(272, 25);
            this.upd_panel.Name = "upd_panel";
            this.upd_panel.Size = new Size(100, 100);
            this.upd_panel.TabIndex = 0;
            this.upd_panel.Click += new EventHandler(this.upd_panel_click);
            // 
            // upd_label_1
            // 
            this.upd_label_1.AutoSize = true;
            this.upd_label_1.Location = new Point(31, 31);
            this.upd_label_1.Name = "upd_label_1";
            this.upd_label_1.Size = new Size(39, 20);
            this.upd_label_1.TabIndex = 0;
            this.upd_label_1.Text = "检查";
            this.upd_label_1.Click += new EventHandler(this.upd_panel_click);
            // 
            // upd_label_2
            // 
            this.upd_label_2.AutoSize = true;
            this.upd_label_2.Location = new Point(31, 51);
            this.upd_label_2.Name = "upd_label_2";
            this.upd_label_2.Size = new Size(39, 20);
            this.upd_label_2.TabIndex = 0;
            this.upd_label_2.Text = "更新";
            this.upd_label_2.Click += new EventHandler(this.upd_panel_click);
            // 
            // Other_set_form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(650, 450);
            this.Controls.Add(this.other_main_panel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Other_set_form";
            this.Text = "Other_set_form";
            this.Load += new EventHandler(this.Other_set_form_Load);
            this.Paint += new PaintEventHandler(this.Other_set_form_Paint);
            this.other_main_panel.ResumeLayout(false);
            this.order_refund_panel.ResumeLayout(false);
            this.order_refund_panel.PerformLayout();
            this.levitate_ball_panel.ResumeLayout(false);
            this.levitate_ball_panel.PerformLayout();
            this.find_back_pwd_panel.ResumeLayout(false);
            this.find_back_pwd_panel.PerformLayout();
            this.upd_pwd_panel.ResumeLayout(false);
            this.upd_pwd_panel.PerformLayout();
            this.upd_panel.ResumeLayout(false);
            this.upd_panel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public void ccd_res_fun()
        {
        }
    }
}
