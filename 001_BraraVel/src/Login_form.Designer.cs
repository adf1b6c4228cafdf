namespace BraraVel
{
    partial class Login_form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new BraraVel.NEW_Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.user_pwd_edit = new System.Windows.Forms.TextBox();
            this.user_name_edit = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.login_btn_panel = new System.Windows.Forms.Panel();
            this.login_btn_label = new System.Windows.Forms.Label();
            this.rec_panel = new System.Windows.Forms.Panel();
            this.find_back_pwd_label = new System.Windows.Forms.Label();
            this.rec_login_panel = new System.Windows.Forms.Panel();
            this.rec_login_label = new System.Windows.Forms.Label();
            this.rec_login_pic = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.login_btn_panel.SuspendLayout();
            this.rec_panel.SuspendLayout();
            this.rec_login_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rec_login_pic)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::BraraVel.Properties.Resources.UI_LOGIN_BC;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(784, 505);
            this.panel2.TabIndex = 1;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
            this.panel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel9.Location = new System.Drawing.Point(755, 8);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(20, 20);
            this.panel9.TabIndex = 4;
            this.panel9.Click += new System.EventHandler(this.panel9_Click);
            this.panel9.MouseLeave += new System.EventHandler(this.panel9_MouseLeave);
            this.panel9.MouseHover += new System.EventHandler(this.panel9_MouseHover);
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::BraraVel.Properties.Resources.yuansu_2x;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Location = new System.Drawing.Point(20, 154);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(339, 321);
            this.panel4.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImage = global::BraraVel.Properties.Resources.login_dia_bc;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.user_name_edit);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.login_btn_panel);
            this.panel1.Controls.Add(this.rec_panel);
            this.panel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(416, 86);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(306, 367);
            this.panel1.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.MenuBar;
            this.panel8.Controls.Add(this.user_pwd_edit);
            this.panel8.Location = new System.Drawing.Point(72, 166);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(210, 37);
            this.panel8.TabIndex = 10;
            // 
            // user_pwd_edit
            // 
            this.user_pwd_edit.BackColor = System.Drawing.SystemColors.MenuBar;
            this.user_pwd_edit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.user_pwd_edit.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.user_pwd_edit.Location = new System.Drawing.Point(6, 5);
            this.user_pwd_edit.Name = "user_pwd_edit";
            this.user_pwd_edit.PasswordChar = '*';
            this.user_pwd_edit.Size = new System.Drawing.Size(189, 28);
            this.user_pwd_edit.TabIndex = 3;
            // 
            // user_name_edit
            // 
            this.user_name_edit.BackColor = System.Drawing.SystemColors.MenuBar;
            this.user_name_edit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.user_name_edit.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.user_name_edit.Location = new System.Drawing.Point(78, 99);
            this.user_name_edit.Name = "user_name_edit";
            this.user_name_edit.Size = new System.Drawing.Size(189, 28);
            this.user_name_edit.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.MenuBar;
            this.panel7.Location = new System.Drawing.Point(72, 95);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(210, 37);
            this.panel7.TabIndex = 9;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.MenuBar;
            this.panel6.BackgroundImage = global::BraraVel.Properties.Resources.mima_2x;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel6.Location = new System.Drawing.Point(11, 166);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(61, 37);
            this.panel6.TabIndex = 8;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.MenuBar;
            this.panel5.BackgroundImage = global::BraraVel.Properties.Resources.zhaohao_2x;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel5.Location = new System.Drawing.Point(11, 95);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(61, 37);
            this.panel5.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(2, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 21);
            this.label2.TabIndex = 7;
            this.label2.Text = "USER LOGIN";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 31);
            this.label1.TabIndex = 6;
            this.label1.Text = "用户登录";
            // 
            // login_btn_panel
            // 
            this.login_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.login_btn;
            this.login_btn_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.login_btn_panel.Controls.Add(this.login_btn_label);
            this.login_btn_panel.Location = new System.Drawing.Point(36, 278);
            this.login_btn_panel.Name = "login_btn_panel";
            this.login_btn_panel.Size = new System.Drawing.Size(223, 43);
            this.login_btn_panel.TabIndex = 5;
            this.login_btn_panel.Click += new System.EventHandler(this.login_btn_panel_Click);
            this.login_btn_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.login_btn_panel_Paint);
            this.login_btn_panel.MouseLeave += new System.EventHandler(this.login_btn_panel_MouseLeave);
            this.login_btn_panel.MouseHover += new System.EventHandler(this.login_btn_panel_MouseHover);
            // 
            // login_btn_label
            // 
            this.login_btn_label.AutoSize = true;
            this.login_btn_label.BackColor = System.Drawing.Color.Transparent;
            this.login_btn_label.ForeColor = System.Drawing.Color.White;
            this.login_btn_label.Location = new System.Drawing.Point(93, 11);
            this.login_btn_label.Name = "login_btn_label";
            this.login_btn_label.Size = new System.Drawing.Size(42, 21);
            this.login_btn_label.TabIndex = 0;
            this.login_btn_label.Text = "登录";
            this.login_btn_label.Click += new System.EventHandler(this.login_btn_label_Click);
            // 
            // rec_panel
            // 
            this.rec_panel.Controls.Add(this.find_back_pwd_label);
            this.rec_panel.Controls.Add(this.rec_login_panel);
            this.rec_panel.Location = new System.Drawing.Point(9, 224);
            this.rec_panel.Name = "rec_panel";
            this.rec_panel.Size = new System.Drawing.Size(283, 48);
            this.rec_panel.TabIndex = 4;
            // 
            // find_back_pwd_label
            // 
            this.find_back_pwd_label.AutoSize = true;
            this.find_back_pwd_label.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.find_back_pwd_label.Location = new System.Drawing.Point(216, 10);
            this.find_back_pwd_label.Name = "find_back_pwd_label";
            this.find_back_pwd_label.Size = new System.Drawing.Size(61, 19);
            this.find_back_pwd_label.TabIndex = 1;
            this.find_back_pwd_label.Text = "找回密码";
            this.find_back_pwd_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.find_back_pwd_label.Click += new System.EventHandler(this.find_back_pwd_fun);
            // 
            // rec_login_panel
            // 
            this.rec_login_panel.Controls.Add(this.rec_login_label);
            this.rec_login_panel.Controls.Add(this.rec_login_pic);
            this.rec_login_panel.Location = new System.Drawing.Point(1, 1);
            this.rec_login_panel.Name = "rec_login_panel";
            this.rec_login_panel.Size = new System.Drawing.Size(105, 36);
            this.rec_login_panel.TabIndex = 0;
            this.rec_login_panel.Click += new System.EventHandler(this.rec_login_panel_Click);
            // 
            // rec_login_label
            // 
            this.rec_login_label.AutoSize = true;
            this.rec_login_label.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rec_login_label.Location = new System.Drawing.Point(23, 10);
            this.rec_login_label.Name = "rec_login_label";
            this.rec_login_label.Size = new System.Drawing.Size(61, 19);
            this.rec_login_label.TabIndex = 1;
            this.rec_login_label.Text = "记住登录";
            this.rec_login_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rec_login_label.Click += new System.EventHandler(this.rec_login_label_Click);
            // 
            // rec_login_pic
            // 
            this.rec_login_pic.BackgroundImage = global::BraraVel.Properties.Resources.weixuan_2x;
            this.rec_login_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rec_login_pic.Location = new System.Drawing.Point(4, 12);
            this.rec_login_pic.Name = "rec_login_pic";
            this.rec_login_pic.Size = new System.Drawing.Size(15, 15);
            this.rec_login_pic.TabIndex = 0;
            this.rec_login_pic.TabStop = false;
            this.rec_login_pic.Click += new System.EventHandler(this.rec_login_pic_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = global::BraraVel.Properties.Resources.logo3_2x;
            this.panel3.Location = new System.Drawing.Point(35, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(181, 54);
            this.panel3.TabIndex = 2;
            // 
            // Login_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 505);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Login_form";
            this.Text = "Login_form";
            this.Load += new System.EventHandler(this.Login_form_Load);
            this.Shown += new System.EventHandler(this.Login_form_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Login_form_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Login_form_MouseDown);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.login_btn_panel.ResumeLayout(false);
            this.login_btn_panel.PerformLayout();
            this.rec_panel.ResumeLayout(false);
            this.rec_panel.PerformLayout();
            this.rec_login_panel.ResumeLayout(false);
            this.rec_login_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rec_login_pic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox user_name_edit;
        private System.Windows.Forms.TextBox user_pwd_edit;
        private System.Windows.Forms.Panel rec_panel;
        private System.Windows.Forms.PictureBox rec_login_pic;
        private System.Windows.Forms.Label rec_login_label;
        private System.Windows.Forms.Panel rec_login_panel;
        private System.Windows.Forms.Panel login_btn_panel;
        private System.Windows.Forms.Label login_btn_label;
        private System.Windows.Forms.Label find_back_pwd_label;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;
        private NEW_Panel panel1;
    }
}
