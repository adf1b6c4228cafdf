namespace BraraVel.other
{
    partial class Upd_pwd_form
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

        private void InitializeComponent()
        {
            this.upd_pwd_main_panel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pwd_error_label = new System.Windows.Forms.Label();
            this.old_pwd_edit = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.yes_panel = new System.Windows.Forms.Panel();
            this.yes_label = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.no_match_error_label = new System.Windows.Forms.Label();
            this.cf_new_pwd_edit = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.new_pwd_error_label = new System.Windows.Forms.Label();
            this.new_pwd_edit = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.close_panel = new System.Windows.Forms.Panel();
            this.upd_pwd_main_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.yes_panel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // upd_pwd_main_panel
            // 
            this.upd_pwd_main_panel.BackColor = System.Drawing.Color.Transparent;
            this.upd_pwd_main_panel.Controls.Add(this.panel1);
            this.upd_pwd_main_panel.Controls.Add(this.yes_panel);
            this.upd_pwd_main_panel.Controls.Add(this.panel3);
            this.upd_pwd_main_panel.Controls.Add(this.panel2);
            this.upd_pwd_main_panel.Location = new System.Drawing.Point(38, 13);
            this.upd_pwd_main_panel.Name = "upd_pwd_main_panel";
            this.upd_pwd_main_panel.Size = new System.Drawing.Size(234, 255);
            this.upd_pwd_main_panel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pwd_error_label);
            this.panel1.Controls.Add(this.old_pwd_edit);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(17, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 63);
            this.panel1.TabIndex = 0;
            // 
            // pwd_error_label
            // 
            this.pwd_error_label.AutoSize = true;
            this.pwd_error_label.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pwd_error_label.ForeColor = System.Drawing.Color.Red;
            this.pwd_error_label.Location = new System.Drawing.Point(76, 42);
            this.pwd_error_label.Name = "pwd_error_label";
            this.pwd_error_label.Size = new System.Drawing.Size(98, 17);
            this.pwd_error_label.TabIndex = 201;
            this.pwd_error_label.Text = "密码长度8~16位";
            this.pwd_error_label.Visible = false;
            // 
            // old_pwd_edit
            // 
            this.old_pwd_edit.Location = new System.Drawing.Point(76, 7);
            this.old_pwd_edit.Name = "old_pwd_edit";
            this.old_pwd_edit.PasswordChar = '*';
            this.old_pwd_edit.Size = new System.Drawing.Size(119, 27);
            this.old_pwd_edit.TabIndex = 200;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "原密码 :";
            // 
            // yes_panel
            // 
            this.yes_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_btn_up;
            this.yes_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.yes_panel.Controls.Add(this.yes_label);
            this.yes_panel.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.yes_panel.Location = new System.Drawing.Point(57, 205);
            this.yes_panel.Name = "yes_panel";
            this.yes_panel.Size = new System.Drawing.Size(120, 40);
            this.yes_panel.TabIndex = 1;
            this.yes_panel.Click += new System.EventHandler(this.yes_panel_Click);
            this.yes_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_panel_MouseDown);
            this.yes_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_panel_MouseUp);
            // 
            // yes_label
            // 
            this.yes_label.AutoSize = true;
            this.yes_label.ForeColor = System.Drawing.Color.White;
            this.yes_label.Location = new System.Drawing.Point(41, 9);
            this.yes_label.Name = "yes_label";
            this.yes_label.Size = new System.Drawing.Size(39, 20);
            this.yes_label.TabIndex = 0;
            this.yes_label.Text = "确认";
            this.yes_label.Click += new System.EventHandler(this.yes_label_Click);
            this.yes_label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_label_MouseDown);
            this.yes_label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_label_MouseUp);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.no_match_error_label);
            this.panel3.Controls.Add(this.cf_new_pwd_edit);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel3.Location = new System.Drawing.Point(17, 138);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 63);
            this.panel3.TabIndex = 2;
            // 
            // no_match_error_label
            // 
            this.no_match_error_label.AutoSize = true;
            this.no_match_error_label.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.no_match_error_label.ForeColor = System.Drawing.Color.Red;
            this.no_match_error_label.Location = new System.Drawing.Point(76, 42);
            this.no_match_error_label.Name = "no_match_error_label";
            this.no_match_error_label.Size = new System.Drawing.Size(80, 17);
            this.no_match_error_label.TabIndex = 201;
            this.no_match_error_label.Text = "两次密码不符";
            this.no_match_error_label.Visible = false;
            // 
            // cf_new_pwd_edit
            // 
            this.cf_new_pwd_edit.Location = new System.Drawing.Point(76, 7);
            this.cf_new_pwd_edit.Name = "cf_new_pwd_edit";
            this.cf_new_pwd_edit.PasswordChar = '*';
            this.cf_new_pwd_edit.Size = new System.Drawing.Size(119, 27);
            this.cf_new_pwd_edit.TabIndex = 202;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "确认 :";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.new_pwd_error_label);
            this.panel2.Controls.Add(this.new_pwd_edit);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(17, 76);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 63);
            this.panel2.TabIndex = 1;
            // 
            // new_pwd_error_label
            // 
            this.new_pwd_error_label.AutoSize = true;
            this.new_pwd_error_label.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.new_pwd_error_label.ForeColor = System.Drawing.Color.Red;
            this.new_pwd_error_label.Location = new System.Drawing.Point(76, 42);
            this.new_pwd_error_label.Name = "new_pwd_error_label";
            this.new_pwd_error_label.Size = new System.Drawing.Size(98, 17);
            this.new_pwd_error_label.TabIndex = 201;
            this.new_pwd_error_label.Text = "密码长度8~16位";
            this.new_pwd_error_label.Visible = false;
            // 
            // new_pwd_edit
            // 
            this.new_pwd_edit.Location = new System.Drawing.Point(76, 7);
            this.new_pwd_edit.Name = "new_pwd_edit";
            this.new_pwd_edit.PasswordChar = '*';
            this.new_pwd_edit.Size = new System.Drawing.Size(119, 27);
            this.new_pwd_edit.TabIndex = 201;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "新密码 :";
            // 
            // close_panel
            // 
            this.close_panel.BackColor = System.Drawing.Color.Transparent;
            this.close_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.close_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_panel.Location = new System.Drawing.Point(282, 13);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new System.Drawing.Size(20, 20);
            this.close_panel.TabIndex = 1;
            this.close_panel.Click += new System.EventHandler(this.close_panel_Click);
            this.close_panel.MouseLeave += new System.EventHandler(this.close_panel_MouseLeave);
            this.close_panel.MouseHover += new System.EventHandler(this.close_panel_MouseHover);
            // 
            // Upd_pwd_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(315, 291);
            this.Controls.Add(this.close_panel);
            this.Controls.Add(this.upd_pwd_main_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Upd_pwd_form";
            this.Text = "修改密码";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Upd_pwd_form_FormClosed);
            this.Load += new System.EventHandler(this.Upd_pwd_form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Upd_pwd_form_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Upd_pwd_form_MouseMove);
            this.upd_pwd_main_panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.yes_panel.ResumeLayout(false);
            this.yes_panel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel upd_pwd_main_panel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox old_pwd_edit;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox cf_new_pwd_edit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox new_pwd_edit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel yes_panel;
        private System.Windows.Forms.Label yes_label;
        private System.Windows.Forms.Label pwd_error_label;
        private System.Windows.Forms.Label new_pwd_error_label;
        private System.Windows.Forms.Label no_match_error_label;
        private System.Windows.Forms.Panel close_panel;
    }
}
