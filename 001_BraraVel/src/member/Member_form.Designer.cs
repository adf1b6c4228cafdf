namespace BraraVel.member
{
    partial class Member_form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.member_panel = new System.Windows.Forms.Panel();
            this.show_header_panel = new System.Windows.Forms.Panel();
            this.point_header_label = new System.Windows.Forms.Label();
            this.ope_header_label = new System.Windows.Forms.Label();
            this.phone_header_label = new System.Windows.Forms.Label();
            this.balance_header_label = new System.Windows.Forms.Label();
            this.statu_header_label = new System.Windows.Forms.Label();
            this.sex_header_label = new System.Windows.Forms.Label();
            this.name_header_label = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.condition_edit = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.new_member_btn = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sep_page_panel = new System.Windows.Forms.Panel();
            this.sum_page_hide_label = new System.Windows.Forms.Label();
            this.sum_page_show_label = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.page_size_edit = new System.Windows.Forms.TextBox();
            this.cur_page_edit = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.prev_panel = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.last_panel = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.next_panel = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.frist_panel = new System.Windows.Forms.Panel();
            this.show_data_view = new System.Windows.Forms.Panel();
            this.member_panel.SuspendLayout();
            this.show_header_panel.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.new_member_btn.SuspendLayout();
            this.sep_page_panel.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // member_panel
            // 
            this.member_panel.BackColor = System.Drawing.Color.Transparent;
            this.member_panel.Controls.Add(this.show_header_panel);
            this.member_panel.Controls.Add(this.panel8);
            this.member_panel.Controls.Add(this.sep_page_panel);
            this.member_panel.Controls.Add(this.show_data_view);
            this.member_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.member_panel.Location = new System.Drawing.Point(0, 0);
            this.member_panel.Name = "member_panel";
            this.member_panel.Size = new System.Drawing.Size(748, 434);
            this.member_panel.TabIndex = 0;
            // 
            // show_header_panel
            // 
            this.show_header_panel.BackColor = System.Drawing.Color.Transparent;
            this.show_header_panel.Controls.Add(this.point_header_label);
            this.show_header_panel.Controls.Add(this.ope_header_label);
            this.show_header_panel.Controls.Add(this.phone_header_label);
            this.show_header_panel.Controls.Add(this.balance_header_label);
            this.show_header_panel.Controls.Add(this.statu_header_label);
            this.show_header_panel.Controls.Add(this.sex_header_label);
            this.show_header_panel.Controls.Add(this.name_header_label);
            this.show_header_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.show_header_panel.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.show_header_panel.Location = new System.Drawing.Point(0, 41);
            this.show_header_panel.Name = "show_header_panel";
            this.show_header_panel.Size = new System.Drawing.Size(748, 35);
            this.show_header_panel.TabIndex = 0;
            this.show_header_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.show_header_panel_Paint);
            // 
            // point_header_label
            // 
            this.point_header_label.AutoSize = true;
            this.point_header_label.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.point_header_label.Location = new System.Drawing.Point(404, 8);
            this.point_header_label.Name = "point_header_label";
            this.point_header_label.Size = new System.Drawing.Size(35, 19);
            this.point_header_label.TabIndex = 1;
            this.point_header_label.Text = "积分";
            // 
            // ope_header_label
            // 
            this.ope_header_label.AutoSize = true;
            this.ope_header_label.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ope_header_label.Location = new System.Drawing.Point(606, 8);
            this.ope_header_label.Name = "ope_header_label";
            this.ope_header_label.Size = new System.Drawing.Size(35, 19);
            this.ope_header_label.TabIndex = 0;
            this.ope_header_label.Text = "操作";
            // 
            // phone_header_label
            // 
            this.phone_header_label.AutoSize = true;
            this.phone_header_label.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.phone_header_label.Location = new System.Drawing.Point(187, 8);
            this.phone_header_label.Name = "phone_header_label";
            this.phone_header_label.Size = new System.Drawing.Size(35, 19);
            this.phone_header_label.TabIndex = 0;
            this.phone_header_label.Text = "电话";
            // 
            // balance_header_label
            // 
            this.balance_header_label.AutoSize = true;
            this.balance_header_label.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.balance_header_label.Location = new System.Drawing.Point(286, 8);
            this.balance_header_label.Name = "balance_header_label";
            this.balance_header_label.Size = new System.Drawing.Size(35, 19);
            this.balance_header_label.TabIndex = 0;
            this.balance_header_label.Text = "余额";
            // 
            // statu_header_label
            // 
            this.statu_header_label.AutoSize = true;
            this.statu_header_label.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statu_header_label.Location = new System.Drawing.Point(529, 8);
            this.statu_header_label.Name = "statu_header_label";
            this.statu_header_label.Size = new System.Drawing.Size(35, 19);
            this.statu_header_label.TabIndex = 0;
            this.statu_header_label.Text = "状态";
            // 
            // sex_header_label
            // 
            this.sex_header_label.AutoSize = true;
            this.sex_header_label.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sex_header_label.Location = new System.Drawing.Point(116, 8);
            this.sex_header_label.Name = "sex_header_label";
            this.sex_header_label.Size = new System.Drawing.Size(35, 19);
            this.sex_header_label.TabIndex = 0;
            this.sex_header_label.Text = "性别";
            // 
            // name_header_label
            // 
            this.name_header_label.AutoSize = true;
            this.name_header_label.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.name_header_label.Location = new System.Drawing.Point(7, 8);
            this.name_header_label.Name = "name_header_label";
            this.name_header_label.Size = new System.Drawing.Size(61, 19);
            this.name_header_label.TabIndex = 0;
            this.name_header_label.Text = "会员姓名";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Controls.Add(this.panel4);
            this.panel8.Controls.Add(this.new_member_btn);
            this.panel8.Controls.Add(this.panel1);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(748, 41);
            this.panel8.TabIndex = 6;
            this.panel8.Paint += new System.Windows.Forms.PaintEventHandler(this.panel8_Paint);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.condition_edit);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel4.Location = new System.Drawing.Point(3, 6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(341, 30);
            this.panel4.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(310, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(31, 30);
            this.panel2.TabIndex = 6;
            this.panel2.Click += new System.EventHandler(this.panel6_Click);
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = global::BraraVel.Properties.Resources.search;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(4, 6);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(18, 18);
            this.panel6.TabIndex = 2;
            this.panel6.Click += new System.EventHandler(this.panel6_Click);
            // 
            // condition_edit
            // 
            this.condition_edit.ForeColor = System.Drawing.Color.Silver;
            this.condition_edit.Location = new System.Drawing.Point(53, 2);
            this.condition_edit.Name = "condition_edit";
            this.condition_edit.Size = new System.Drawing.Size(240, 25);
            this.condition_edit.TabIndex = 1;
            this.condition_edit.Text = "请输入会员卡号,手机号或会员名称";
            this.condition_edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.condition_edit_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(5, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 19);
            this.label4.TabIndex = 0;
            this.label4.Text = "筛选 :";
            // 
            // new_member_btn
            // 
            this.new_member_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.new_member_btn.BackgroundImage = global::BraraVel.Properties.Resources.ui_btn_up;
            this.new_member_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.new_member_btn.Controls.Add(this.label1);
            this.new_member_btn.Location = new System.Drawing.Point(636, 6);
            this.new_member_btn.Name = "new_member_btn";
            this.new_member_btn.Size = new System.Drawing.Size(100, 30);
            this.new_member_btn.TabIndex = 1;
            this.new_member_btn.Click += new System.EventHandler(this.new_member_btn_Click);
            this.new_member_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.new_member_btn_MouseDown);
            this.new_member_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.new_member_btn_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(33, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "开卡";
            this.label1.Click += new System.EventHandler(this.new_member_btn_Click);
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.new_member_btn_MouseDown);
            this.label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.new_member_btn_MouseUp);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::BraraVel.Properties.Resources.ui_line;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(748, 1);
            this.panel1.TabIndex = 0;
            // 
            // sep_page_panel
            // 
            this.sep_page_panel.BackColor = System.Drawing.Color.Transparent;
            this.sep_page_panel.Controls.Add(this.sum_page_hide_label);
            this.sep_page_panel.Controls.Add(this.sum_page_show_label);
            this.sep_page_panel.Controls.Add(this.label3);
            this.sep_page_panel.Controls.Add(this.label2);
            this.sep_page_panel.Controls.Add(this.page_size_edit);
            this.sep_page_panel.Controls.Add(this.cur_page_edit);
            this.sep_page_panel.Controls.Add(this.panel5);
            this.sep_page_panel.Controls.Add(this.panel9);
            this.sep_page_panel.Controls.Add(this.panel7);
            this.sep_page_panel.Controls.Add(this.panel3);
            this.sep_page_panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sep_page_panel.Location = new System.Drawing.Point(0, 399);
            this.sep_page_panel.Name = "sep_page_panel";
            this.sep_page_panel.Size = new System.Drawing.Size(748, 35);
            this.sep_page_panel.TabIndex = 4;
            // 
            // sum_page_hide_label
            // 
            this.sum_page_hide_label.AutoSize = true;
            this.sum_page_hide_label.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sum_page_hide_label.Location = new System.Drawing.Point(429, 7);
            this.sum_page_hide_label.Name = "sum_page_hide_label";
            this.sum_page_hide_label.Size = new System.Drawing.Size(15, 17);
            this.sum_page_hide_label.TabIndex = 2;
            this.sum_page_hide_label.Text = "1";
            this.sum_page_hide_label.Visible = false;
            // 
            // sum_page_show_label
            // 
            this.sum_page_show_label.AutoSize = true;
            this.sum_page_show_label.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sum_page_show_label.Location = new System.Drawing.Point(296, 9);
            this.sum_page_show_label.Name = "sum_page_show_label";
            this.sum_page_show_label.Size = new System.Drawing.Size(27, 17);
            this.sum_page_show_label.TabIndex = 2;
            this.sum_page_show_label.Text = "1页";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(270, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "共";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(183, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "每页";
            // 
            // page_size_edit
            // 
            this.page_size_edit.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.page_size_edit.Location = new System.Drawing.Point(217, 6);
            this.page_size_edit.Name = "page_size_edit";
            this.page_size_edit.Size = new System.Drawing.Size(50, 23);
            this.page_size_edit.TabIndex = 1;
            this.page_size_edit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cur_page_edit
            // 
            this.cur_page_edit.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cur_page_edit.Location = new System.Drawing.Point(70, 6);
            this.cur_page_edit.Name = "cur_page_edit";
            this.cur_page_edit.Size = new System.Drawing.Size(50, 23);
            this.cur_page_edit.TabIndex = 1;
            this.cur_page_edit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::BraraVel.Properties.Resources.sep_btn_bormal_border;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.prev_panel);
            this.panel5.Location = new System.Drawing.Point(40, 5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(25, 25);
            this.panel5.TabIndex = 0;
            // 
            // prev_panel
            // 
            this.prev_panel.BackgroundImage = global::BraraVel.Properties.Resources.caret_left;
            this.prev_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.prev_panel.Location = new System.Drawing.Point(0, 0);
            this.prev_panel.Name = "prev_panel";
            this.prev_panel.Size = new System.Drawing.Size(25, 25);
            this.prev_panel.TabIndex = 0;
            this.prev_panel.Click += new System.EventHandler(this.prev_panel_Click);
            this.prev_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frist_panel_MouseDown);
            this.prev_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frist_panel_MouseUp);
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = global::BraraVel.Properties.Resources.sep_btn_bormal_border;
            this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel9.Controls.Add(this.last_panel);
            this.panel9.Location = new System.Drawing.Point(155, 5);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(25, 25);
            this.panel9.TabIndex = 0;
            // 
            // last_panel
            // 
            this.last_panel.BackgroundImage = global::BraraVel.Properties.Resources.caret_max_right;
            this.last_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.last_panel.Location = new System.Drawing.Point(0, 0);
            this.last_panel.Name = "last_panel";
            this.last_panel.Size = new System.Drawing.Size(25, 25);
            this.last_panel.TabIndex = 0;
            this.last_panel.Click += new System.EventHandler(this.last_panel_Click);
            this.last_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frist_panel_MouseDown);
            this.last_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frist_panel_MouseUp);
            // 
            // panel7
            // 
            this.panel7.BackgroundImage = global::BraraVel.Properties.Resources.sep_btn_bormal_border;
            this.panel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel7.Controls.Add(this.next_panel);
            this.panel7.Location = new System.Drawing.Point(125, 5);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(25, 25);
            this.panel7.TabIndex = 0;
            // 
            // next_panel
            // 
            this.next_panel.BackgroundImage = global::BraraVel.Properties.Resources.caret_right;
            this.next_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.next_panel.Location = new System.Drawing.Point(0, 0);
            this.next_panel.Name = "next_panel";
            this.next_panel.Size = new System.Drawing.Size(25, 25);
            this.next_panel.TabIndex = 0;
            this.next_panel.Click += new System.EventHandler(this.next_panel_Click);
            this.next_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frist_panel_MouseDown);
            this.next_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frist_panel_MouseUp);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::BraraVel.Properties.Resources.sep_btn_bormal_border;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.frist_panel);
            this.panel3.Location = new System.Drawing.Point(10, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(25, 25);
            this.panel3.TabIndex = 0;
            // 
            // frist_panel
            // 
            this.frist_panel.BackgroundImage = global::BraraVel.Properties.Resources.caret_min_left;
            this.frist_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.frist_panel.Location = new System.Drawing.Point(0, 0);
            this.frist_panel.Name = "frist_panel";
            this.frist_panel.Size = new System.Drawing.Size(25, 25);
            this.frist_panel.TabIndex = 0;
            this.frist_panel.Click += new System.EventHandler(this.frist_panel_Click);
            this.frist_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frist_panel_MouseDown);
            this.frist_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frist_panel_MouseUp);
            // 
            // show_data_view
            // 
            this.show_data_view.AutoScroll = true;
            this.show_data_view.Location = new System.Drawing.Point(0, 77);
            this.show_data_view.Name = "show_data_view";
            this.show_data_view.Size = new System.Drawing.Size(748, 315);
            this.show_data_view.TabIndex = 3;
            this.show_data_view.Paint += new System.Windows.Forms.PaintEventHandler(this.show_data_view_Paint);
            // 
            // Member_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(748, 434);
            this.Controls.Add(this.member_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Member_form";
            this.Text = "Member_form";
            this.Activated += new System.EventHandler(this.Member_form_Activated);
            this.Load += new System.EventHandler(this.Member_form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Member_form_Paint);
            this.member_panel.ResumeLayout(false);
            this.show_header_panel.ResumeLayout(false);
            this.show_header_panel.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.new_member_btn.ResumeLayout(false);
            this.new_member_btn.PerformLayout();
            this.sep_page_panel.ResumeLayout(false);
            this.sep_page_panel.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Panel member_panel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel new_member_btn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel show_data_view;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox condition_edit;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel sep_page_panel;
        private System.Windows.Forms.Label sum_page_hide_label;
        private System.Windows.Forms.Label sum_page_show_label;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox page_size_edit;
        private System.Windows.Forms.TextBox cur_page_edit;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel prev_panel;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel last_panel;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel next_panel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel frist_panel;
        private System.Windows.Forms.Panel show_header_panel;
        private System.Windows.Forms.Label name_header_label;
        private System.Windows.Forms.Label sex_header_label;
        private System.Windows.Forms.Label statu_header_label;
        private System.Windows.Forms.Label balance_header_label;
        private System.Windows.Forms.Label phone_header_label;
        private System.Windows.Forms.Label ope_header_label;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label point_header_label;
    }
}
