using System;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.entity;

namespace BraraVel.member
{
    /// <summary>
    /// Borderless dialog that shows one member (mib), as Member_form shows members: sex and
    /// status as text, balance and amount in yuan. mib must be set before it loads.
    /// </summary>
    public class Member_base_detail_form : Form
    {
        public Main_form main_form;
        /// <summary>
        /// init_show_data reads this directly, so it must be non-null before Load. It can be
        /// changed and the method called again to refresh.
        /// </summary>
        public Member_info_bean mib;

        public Member_base_detail_form(Main_form main_form)
        {
            this.main_form = main_form;
            InitializeComponent();
        }

        private void Member_base_detail_form_Load(object sender, EventArgs e)
        {
            // The hotkey lock taken here is released only in FormClosed. Keep the two calls
            // paired.
            BraraVel.hotkey.HOT_KEY.HOTKEY_ADD_LOCK();
            Common_Util.Common_Util.control_close_loc(close_panel);
            Common_Util.Common_Util.control_center(detail_panel, this);
            init_show_data();
        }

        public void init_show_data()
        {
            memberNo_label.Text = mib.memberNo;
            memberName_label.Text = mib.memberName;
            tel_label.Text = mib.tel;
            // Any value but "0", including null or empty, shows 男.
            sex_label.Text = mib.sex == "0" ? "女" : "男";
            birthday_label.Text = mib.birthday;
            // 0 shows 停用 and 1 shows 启用. Any other status shows 未绑定手机号.
            status_label.Text = mib.status == 0 ? "停用" : (mib.status == 1 ? "启用" : "未绑定手机号");
            // Balance and amount are in fen, so 1234 fen stands for 12.34 yuan.
            balance_label.Text = Common_Util.Common_Util.UINT_FEN_TO_YUAN(mib.balance);
            amount_label.Text = Common_Util.Common_Util.UINT_FEN_TO_YUAN(mib.amount);
            point_label.Text = mib.point;
            couponCount_label.Text = mib.couponCount;
            remark_label.Text = mib.remark;
        }

        //绘制边框
        private void Member_base_detail_form_Paint(object sender, PaintEventArgs e)
        {
            // The form has no system border, so the border is drawn on each paint.
            Common_Util.Common_Util.Paint_E_PAY_UNITY_BORDER(e.Graphics, this);
        }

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

        /// <summary>
        /// Releases the lock taken in Load. This runs however the form is closed.
        /// </summary>
        private void Member_base_detail_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            BraraVel.hotkey.HOT_KEY.HOTKEY_UNLOCK();
        }

        #region 窗口初始化设置
        private System.ComponentModel.IContainer components = null;
        private Panel close_panel;
        private Panel detail_panel;
        private Label memberNo_title_label;
        private Label memberNo_label;
        private Label memberName_title_label;
        private Label memberName_label;
        private Label tel_title_label;
        private Label tel_label;
        private Label sex_title_label;
        private Label sex_label;
        private Label birthday_title_label;
        private Label birthday_label;
        private Label status_title_label;
        private Label status_label;
        private Label balance_title_label;
        private Label balance_label;
        private Label amount_title_label;
        private Label amount_label;
        private Label point_title_label;
        private Label point_label;
        private Label couponCount_title_label;
        private Label couponCount_label;
        private Label remark_title_label;
        private Label remark_label;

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
            this.detail_panel = new System.Windows.Forms.Panel();
            this.memberNo_title_label = new System.Windows.Forms.Label();
            this.memberNo_label = new System.Windows.Forms.Label();
            this.memberName_title_label = new System.Windows.Forms.Label();
            this.memberName_label = new System.Windows.Forms.Label();
            this.tel_title_label = new System.Windows.Forms.Label();
            this.tel_label = new System.Windows.Forms.Label();
            this.sex_title_label = new System.Windows.Forms.Label();
            this.sex_label = new System.Windows.Forms.Label();
            this.birthday_title_label = new System.Windows.Forms.Label();
            this.birthday_label = new System.Windows.Forms.Label();
            this.status_title_label = new System.Windows.Forms.Label();
            this.status_label = new System.Windows.Forms.Label();
            this.balance_title_label = new System.Windows.Forms.Label();
            this.balance_label = new System.Windows.Forms.Label();
            this.amount_title_label = new System.Windows.Forms.Label();
            this.amount_label = new System.Windows.Forms.Label();
            this.point_title_label = new System.Windows.Forms.Label();
            this.point_label = new System.Windows.Forms.Label();
            this.couponCount_title_label = new System.Windows.Forms.Label();
            this.couponCount_label = new System.Windows.Forms.Label();
            this.remark_title_label = new System.Windows.Forms.Label();
            this.remark_label = new System.Windows.Forms.Label();
            this.detail_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // close_panel
            // 
            this.close_panel.BackColor = System.Drawing.Color.Transparent;
            this.close_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.close_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_panel.Location = new System.Drawing.Point(364, 6);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new System.Drawing.Size(30, 30);
            this.close_panel.Click += new System.EventHandler(this.close_panel_Click);
            this.close_panel.MouseLeave += new System.EventHandler(this.close_panel_MouseLeave);
            this.close_panel.MouseHover += new System.EventHandler(this.close_panel_MouseHover);
            // 
            // detail_panel
            // 
            this.detail_panel.BackColor = System.Drawing.Color.Transparent;
            this.detail_panel.Controls.Add(this.memberNo_title_label);
            this.detail_panel.Controls.Add(this.memberNo_label);
            this.detail_panel.Controls.Add(this.memberName_title_label);
            this.detail_panel.Controls.Add(this.memberName_label);
            this.detail_panel.Controls.Add(this.tel_title_label);
            this.detail_panel.Controls.Add(this.tel_label);
            this.detail_panel.Controls.Add(this.sex_title_label);
            this.detail_panel.Controls.Add(this.sex_label);
            this.detail_panel.Controls.Add(this.birthday_title_label);
            this.detail_panel.Controls.Add(this.birthday_label);
            this.detail_panel.Controls.Add(this.status_title_label);
            this.detail_panel.Controls.Add(this.status_label);
            this.detail_panel.Controls.Add(this.balance_title_label);
            this.detail_panel.Controls.Add(this.balance_label);
            this.detail_panel.Controls.Add(this.amount_title_label);
            this.detail_panel.Controls.Add(this.amount_label);
            this.detail_panel.Controls.Add(this.point_title_label);
            this.detail_panel.Controls.Add(this.point_label);
            this.detail_panel.Controls.Add(this.couponCount_title_label);
            this.detail_panel.Controls.Add(this.couponCount_label);
            this.detail_panel.Controls.Add(this.remark_title_label);
            this.detail_panel.Controls.Add(this.remark_label);
            this.detail_panel.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.detail_panel.Location = new System.Drawing.Point(20, 40);
            this.detail_panel.Name = "detail_panel";
            this.detail_panel.Size = new System.Drawing.Size(360, 345);
            // 
            // memberNo_title_label
            // 
            this.memberNo_title_label.AutoSize = true;
            this.memberNo_title_label.ForeColor = System.Drawing.Color.Gray;
            this.memberNo_title_label.Location = new System.Drawing.Point(20, 10);
            this.memberNo_title_label.Name = "memberNo_title_label";
            this.memberNo_title_label.Text = "会员卡号 :";
            // 
            // memberNo_label
            // 
            this.memberNo_label.AutoSize = true;
            this.memberNo_label.Location = new System.Drawing.Point(130, 10);
            this.memberNo_label.Name = "memberNo_label";
            // 
            // memberName_title_label
            // 
            this.memberName_title_label.AutoSize = true;
            this.memberName_title_label.ForeColor = System.Drawing.Color.Gray;
            this.memberName_title_label.Location = new System.Drawing.Point(20, 40);
            this.memberName_title_label.Name = "memberName_title_label";
            this.memberName_title_label.Text = "会员名称 :";
            // 
            // memberName_label
            // 
            this.memberName_label.AutoSize = true;
            this.memberName_label.Location = new System.Drawing.Point(130, 40);
            this.memberName_label.Name = "memberName_label";
            // 
            // tel_title_label
            // 
            this.tel_title_label.AutoSize = true;
            this.tel_title_label.ForeColor = System.Drawing.Color.Gray;
            this.tel_title_label.Location = new System.Drawing.Point(20, 70);
            this.tel_title_label.Name = "tel_title_label";
            this.tel_title_label.Text = "手机号 :";
            // 
            // tel_label
            // 
            this.tel_label.AutoSize = true;
            this.tel_label.Location = new System.Drawing.Point(130, 70);
            this.tel_label.Name = "tel_label";
            // 
            // sex_title_label
            // 
            this.sex_title_label.AutoSize = true;
            this.sex_title_label.ForeColor = System.Drawing.Color.Gray;
            this.sex_title_label.Location = new System.Drawing.Point(20, 100);
            this.sex_title_label.Name = "sex_title_label";
            this.sex_title_label.Text = "性别 :";
            // 
            // sex_label
            // 
            this.sex_label.AutoSize = true;
            this.sex_label.Location = new System.Drawing.Point(130, 100);
            this.sex_label.Name = "sex_label";
            // 
            // birthday_title_label
            // 
            this.birthday_title_label.AutoSize = true;
            this.birthday_title_label.ForeColor = System.Drawing.Color.Gray;
            this.birthday_title_label.Location = new System.Drawing.Point(20, 130);
            this.birthday_title_label.Name = "birthday_title_label";
            this.birthday_title_label.Text = "生日 :";
            // 
            // birthday_label
            // 
            this.birthday_label.AutoSize = true;
            this.birthday_label.Location = new System.Drawing.Point(130, 130);
            this.birthday_label.Name = "birthday_label";
            // 
            // status_title_label
            // 
            this.status_title_label.AutoSize = true;
            this.status_title_label.ForeColor = System.Drawing.Color.Gray;
            this.status_title_label.Location = new System.Drawing.Point(20, 160);
            this.status_title_label.Name = "status_title_label";
            this.status_title_label.Text = "状态 :";
            // 
            // status_label
            // 
            this.status_label.AutoSize = true;
            this.status_label.Location = new System.Drawing.Point(130, 160);
            this.status_label.Name = "status_label";
            // 
            // balance_title_label
            // 
            this.balance_title_label.AutoSize = true;
            this.balance_title_label.ForeColor = System.Drawing.Color.Gray;
            this.balance_title_label.Location = new System.Drawing.Point(20, 190);
            this.balance_title_label.Name = "balance_title_label";
            this.balance_title_label.Text = "余额(元) :";
            // 
            // balance_label
            // 
            this.balance_label.AutoSize = true;
            this.balance_label.Location = new System.Drawing.Point(130, 190);
            this.balance_label.Name = "balance_label";
            // 
            // amount_title_label
            // 
            this.amount_title_label.AutoSize = true;
            this.amount_title_label.ForeColor = System.Drawing.Color.Gray;
            this.amount_title_label.Location = new System.Drawing.Point(20, 220);
            this.amount_title_label.Name = "amount_title_label";
            this.amount_title_label.Text = "累计充值(元) :";
            // 
            // amount_label
            // 
            this.amount_label.AutoSize = true;
            this.amount_label.Location = new System.Drawing.Point(130, 220);
            this.amount_label.Name = "amount_label";
            // 
            // point_title_label
            // 
            this.point_title_label.AutoSize = true;
            this.point_title_label.ForeColor = System.Drawing.Color.Gray;
            this.point_title_label.Location = new System.Drawing.Point(20, 250);
            this.point_title_label.Name = "point_title_label";
            this.point_title_label.Text = "积分 :";
            // 
            // point_label
            // 
            this.point_label.AutoSize = true;
            this.point_label.Location = new System.Drawing.Point(130, 250);
            this.point_label.Name = "point_label";
            // 
            // couponCount_title_label
            // 
            this.couponCount_title_label.AutoSize = true;
            this.couponCount_title_label.ForeColor = System.Drawing.Color.Gray;
            this.couponCount_title_label.Location = new System.Drawing.Point(20, 280);
            this.couponCount_title_label.Name = "couponCount_title_label";
            this.couponCount_title_label.Text = "卡券 :";
            // 
            // couponCount_label
            // 
            this.couponCount_label.AutoSize = true;
            this.couponCount_label.Location = new System.Drawing.Point(130, 280);
            this.couponCount_label.Name = "couponCount_label";
            // 
            // remark_title_label
            // 
            this.remark_title_label.AutoSize = true;
            this.remark_title_label.ForeColor = System.Drawing.Color.Gray;
            this.remark_title_label.Location = new System.Drawing.Point(20, 310);
            this.remark_title_label.Name = "remark_title_label";
            this.remark_title_label.Text = "备注 :";
            // 
            // remark_label
            // 
            this.remark_label.AutoSize = true;
            this.remark_label.Location = new System.Drawing.Point(130, 310);
            this.remark_label.Name = "remark_label";
            // 
            // Member_base_detail_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.close_panel);
            this.Controls.Add(this.detail_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Member_base_detail_form";
            this.ShowInTaskbar = false;
            this.Text = "会员详情";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Member_base_detail_form_FormClosed);
            this.Load += new System.EventHandler(this.Member_base_detail_form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Member_base_detail_form_Paint);
            this.detail_panel.ResumeLayout(false);
            this.detail_panel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
