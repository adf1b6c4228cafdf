namespace BraraVel.e_pay_form
{
    partial class Member_pay_form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.main_panel = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.m_point_label = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.m_amount_label = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.m_name_label = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_code_pay_panel = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.m_code_circle_panel = new System.Windows.Forms.Panel();
            this.m_card_pay_panel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.m_card_circle_panel = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.yes_btn_panel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.error_label = new System.Windows.Forms.Label();
            this.card_or_code_edit = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.upd_btn_panel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.real_pay_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.close_panel = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.m_kq_label = new System.Windows.Forms.Label();
            this.blank_panel = new System.Windows.Forms.Panel();
            this.main_panel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.m_code_pay_panel.SuspendLayout();
            this.m_card_pay_panel.SuspendLayout();
            this.yes_btn_panel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.upd_btn_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // main_panel
            // 
            this.main_panel.BackColor = System.Drawing.Color.Transparent;
            this.main_panel.Controls.Add(this.blank_panel);
            this.main_panel.Controls.Add(this.panel3);
            this.main_panel.Controls.Add(this.panel1);
            this.main_panel.Controls.Add(this.yes_btn_panel);
            this.main_panel.Controls.Add(this.panel4);
            this.main_panel.Controls.Add(this.panel2);
            this.main_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.main_panel.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.main_panel.Location = new System.Drawing.Point(0, 0);
            this.main_panel.Name = "main_panel";
            this.main_panel.Size = new System.Drawing.Size(294, 406);
            this.main_panel.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.m_kq_label);
            this.panel3.Controls.Add(this.m_point_label);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.m_amount_label);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.m_name_label);
            this.panel3.Location = new System.Drawing.Point(0, 221);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(294, 104);
            this.panel3.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "会员名称:";
            // 
            // m_point_label
            // 
            this.m_point_label.AutoSize = true;
            this.m_point_label.Location = new System.Drawing.Point(90, 53);
            this.m_point_label.Name = "m_point_label";
            this.m_point_label.Size = new System.Drawing.Size(0, 20);
            this.m_point_label.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 20);
            this.label8.TabIndex = 4;
            this.label8.Text = "账户余额:";
            // 
            // m_amount_label
            // 
            this.m_amount_label.AutoSize = true;
            this.m_amount_label.Location = new System.Drawing.Point(87, 30);
            this.m_amount_label.Name = "m_amount_label";
            this.m_amount_label.Size = new System.Drawing.Size(0, 20);
            this.m_amount_label.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(73, 20);
            this.label9.TabIndex = 4;
            this.label9.Text = "账户积分:";
            // 
            // m_name_label
            // 
            this.m_name_label.AutoSize = true;
            this.m_name_label.Location = new System.Drawing.Point(90, 7);
            this.m_name_label.Name = "m_name_label";
            this.m_name_label.Size = new System.Drawing.Size(0, 20);
            this.m_name_label.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.m_code_pay_panel);
            this.panel1.Controls.Add(this.m_card_pay_panel);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(0, 71);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(294, 90);
            this.panel1.TabIndex = 3;
            // 
            // m_code_pay_panel
            // 
            this.m_code_pay_panel.Controls.Add(this.label7);
            this.m_code_pay_panel.Controls.Add(this.m_code_circle_panel);
            this.m_code_pay_panel.Location = new System.Drawing.Point(1, 27);
            this.m_code_pay_panel.Name = "m_code_pay_panel";
            this.m_code_pay_panel.Size = new System.Drawing.Size(281, 28);
            this.m_code_pay_panel.TabIndex = 2;
            this.m_code_pay_panel.Click += new System.EventHandler(this.m_code_pay_panel_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(42, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 19);
            this.label7.TabIndex = 2;
            this.label7.Text = "会员支付码";
            this.label7.Click += new System.EventHandler(this.m_code_pay_panel_Click);
            // 
            // m_code_circle_panel
            // 
            this.m_code_circle_panel.BackgroundImage = global::BraraVel.Properties.Resources.circle_uncheck;
            this.m_code_circle_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_code_circle_panel.Location = new System.Drawing.Point(17, 7);
            this.m_code_circle_panel.Name = "m_code_circle_panel";
            this.m_code_circle_panel.Size = new System.Drawing.Size(15, 15);
            this.m_code_circle_panel.TabIndex = 1;
            this.m_code_circle_panel.Click += new System.EventHandler(this.m_code_pay_panel_Click);
            // 
            // m_card_pay_panel
            // 
            this.m_card_pay_panel.Controls.Add(this.label6);
            this.m_card_pay_panel.Controls.Add(this.m_card_circle_panel);
            this.m_card_pay_panel.Location = new System.Drawing.Point(1, 58);
            this.m_card_pay_panel.Name = "m_card_pay_panel";
            this.m_card_pay_panel.Size = new System.Drawing.Size(281, 30);
            this.m_card_pay_panel.TabIndex = 2;
            this.m_card_pay_panel.Click += new System.EventHandler(this.m_card_pay_panel_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(42, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 19);
            this.label6.TabIndex = 2;
            this.label6.Text = "会员卡或手机号";
            this.label6.Click += new System.EventHandler(this.m_card_pay_panel_Click);
            // 
            // m_card_circle_panel
            // 
            this.m_card_circle_panel.BackgroundImage = global::BraraVel.Properties.Resources.circle_uncheck;
            this.m_card_circle_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_card_circle_panel.Location = new System.Drawing.Point(17, 6);
            this.m_card_circle_panel.Name = "m_card_circle_panel";
            this.m_card_circle_panel.Size = new System.Drawing.Size(15, 15);
            this.m_card_circle_panel.TabIndex = 1;
            this.m_card_circle_panel.Click += new System.EventHandler(this.m_card_pay_panel_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(14, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 20);
            this.label5.TabIndex = 0;
            this.label5.Text = "支付方式 : ";
            // 
            // yes_btn_panel
            // 
            this.yes_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.ope_btn_blue_up;
            this.yes_btn_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.yes_btn_panel.Controls.Add(this.label4);
            this.yes_btn_panel.Location = new System.Drawing.Point(87, 336);
            this.yes_btn_panel.Name = "yes_btn_panel";
            this.yes_btn_panel.Size = new System.Drawing.Size(120, 40);
            this.yes_btn_panel.TabIndex = 2;
            this.yes_btn_panel.Click += new System.EventHandler(this.yes_btn_panel_Click);
            this.yes_btn_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.yes_btn_panel_Paint);
            this.yes_btn_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseDown);
            this.yes_btn_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(41, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "查询";
            this.label4.Click += new System.EventHandler(this.yes_btn_panel_Click);
            this.label4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseDown);
            this.label4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseUp);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.error_label);
            this.panel4.Controls.Add(this.card_or_code_edit);
            this.panel4.Location = new System.Drawing.Point(0, 161);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(294, 60);
            this.panel4.TabIndex = 1;
            // 
            // error_label
            // 
            this.error_label.AutoSize = true;
            this.error_label.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.error_label.ForeColor = System.Drawing.Color.Red;
            this.error_label.Location = new System.Drawing.Point(58, 36);
            this.error_label.Name = "error_label";
            this.error_label.Size = new System.Drawing.Size(178, 19);
            this.error_label.TabIndex = 2;
            this.error_label.Text = "请输入会员卡号或会员支付码";
            this.error_label.Visible = false;
            // 
            // card_or_code_edit
            // 
            this.card_or_code_edit.Enabled = false;
            this.card_or_code_edit.Location = new System.Drawing.Point(18, 4);
            this.card_or_code_edit.Name = "card_or_code_edit";
            this.card_or_code_edit.Size = new System.Drawing.Size(258, 27);
            this.card_or_code_edit.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.upd_btn_panel);
            this.panel2.Controls.Add(this.real_pay_label);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(0, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(294, 40);
            this.panel2.TabIndex = 0;
            // 
            // upd_btn_panel
            // 
            this.upd_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.red_btn_up;
            this.upd_btn_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.upd_btn_panel.Controls.Add(this.label2);
            this.upd_btn_panel.Location = new System.Drawing.Point(191, 5);
            this.upd_btn_panel.Name = "upd_btn_panel";
            this.upd_btn_panel.Size = new System.Drawing.Size(90, 30);
            this.upd_btn_panel.TabIndex = 2;
            this.upd_btn_panel.Click += new System.EventHandler(this.upd_btn_panel_Click);
            this.upd_btn_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.upd_btn_panel_Paint);
            this.upd_btn_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel3_MouseDown);
            this.upd_btn_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel3_MouseUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(17, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 19);
            this.label2.TabIndex = 0;
            this.label2.Text = "修改金额";
            this.label2.Click += new System.EventHandler(this.upd_btn_panel_Click);
            this.label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel3_MouseDown);
            this.label2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel3_MouseUp);
            // 
            // real_pay_label
            // 
            this.real_pay_label.AutoSize = true;
            this.real_pay_label.ForeColor = System.Drawing.SystemColors.ControlText;
            this.real_pay_label.Location = new System.Drawing.Point(63, 10);
            this.real_pay_label.Name = "real_pay_label";
            this.real_pay_label.Size = new System.Drawing.Size(53, 20);
            this.real_pay_label.TabIndex = 1;
            this.real_pay_label.Text = "label2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(14, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "应付 :";
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(164, 9);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 1);
            this.panel7.TabIndex = 1;
            this.panel7.Click += new System.EventHandler(this.panel7_Click);
            // 
            // close_panel
            // 
            this.close_panel.BackColor = System.Drawing.Color.Transparent;
            this.close_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.close_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_panel.Location = new System.Drawing.Point(383, 63);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new System.Drawing.Size(20, 20);
            this.close_panel.TabIndex = 2;
            this.close_panel.Click += new System.EventHandler(this.close_panel_Click);
            this.close_panel.MouseLeave += new System.EventHandler(this.close_panel_MouseLeave);
            this.close_panel.MouseHover += new System.EventHandler(this.close_panel_MouseHover);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 20);
            this.label10.TabIndex = 4;
            this.label10.Text = "可用卡券:";
            // 
            // m_kq_label
            // 
            this.m_kq_label.AutoSize = true;
            this.m_kq_label.Location = new System.Drawing.Point(90, 76);
            this.m_kq_label.Name = "m_kq_label";
            this.m_kq_label.Size = new System.Drawing.Size(0, 20);
            this.m_kq_label.TabIndex = 7;
            // 
            // blank_panel
            // 
            this.blank_panel.Location = new System.Drawing.Point(234, 346);
            this.blank_panel.Name = "blank_panel";
            this.blank_panel.Size = new System.Drawing.Size(10, 10);
            this.blank_panel.TabIndex = 9;
            // 
            // Member_pay_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(294, 406);
            this.Controls.Add(this.close_panel);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.main_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Member_pay_form";
            this.Text = "会员支付";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.Member_pay_form_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Member_pay_form_FormClosed);
            this.Load += new System.EventHandler(this.Member_pay_form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Member_pay_form_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Member_pay_form_MouseMove);
            this.main_panel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.m_code_pay_panel.ResumeLayout(false);
            this.m_code_pay_panel.PerformLayout();
            this.m_card_pay_panel.ResumeLayout(false);
            this.m_card_pay_panel.PerformLayout();
            this.yes_btn_panel.ResumeLayout(false);
            this.yes_btn_panel.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.upd_btn_panel.ResumeLayout(false);
            this.upd_btn_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel main_panel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label real_pay_label;
        private System.Windows.Forms.Panel upd_btn_panel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox card_or_code_edit;
        private System.Windows.Forms.Panel yes_btn_panel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel m_card_circle_panel;
        private System.Windows.Forms.Panel m_card_pay_panel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel m_code_pay_panel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel m_code_circle_panel;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel close_panel;
        private System.Windows.Forms.Label error_label;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label m_name_label;
        private System.Windows.Forms.Label m_amount_label;
        private System.Windows.Forms.Label m_point_label;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label m_kq_label;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel blank_panel;
    }
}
