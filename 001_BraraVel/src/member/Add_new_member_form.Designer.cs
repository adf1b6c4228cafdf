namespace BraraVel.member
{
    partial class Add_new_member_form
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
            this.line_1_panel = new System.Windows.Forms.Panel();
            this.member_name_edit = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.phone_edit = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.brith_picker = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.memo_edit = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.sex_1_panel = new System.Windows.Forms.Panel();
            this.sex_1_label = new System.Windows.Forms.Label();
            this.sex_1_flag = new System.Windows.Forms.Panel();
            this.sex_0_panel = new System.Windows.Forms.Panel();
            this.sex_0_label = new System.Windows.Forms.Label();
            this.sex_0_flag = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.statu_panel = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.statu_0_label = new System.Windows.Forms.Label();
            this.statu_0_flag = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.statu_1_label = new System.Windows.Forms.Label();
            this.statu_1_flag = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.amount_panel = new System.Windows.Forms.Panel();
            this.pre_charge_balance_edit = new System.Windows.Forms.TextBox();
            this.pre_charge = new System.Windows.Forms.Label();
            this.point_panel = new System.Windows.Forms.Panel();
            this.point_edit = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.member_name_error_label = new System.Windows.Forms.Label();
            this.phone_error_label = new System.Windows.Forms.Label();
            this.point_error_label = new System.Windows.Forms.Label();
            this.pre_charge_error_label = new System.Windows.Forms.Label();
            this.close_panel = new System.Windows.Forms.Panel();
            this.yes_btn = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.container_panel = new System.Windows.Forms.Panel();
            this.back_panel = new System.Windows.Forms.Panel();
            this.back_label = new System.Windows.Forms.Label();
            this.line_1_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.sex_1_panel.SuspendLayout();
            this.sex_0_panel.SuspendLayout();
            this.statu_panel.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel11.SuspendLayout();
            this.amount_panel.SuspendLayout();
            this.point_panel.SuspendLayout();
            this.yes_btn.SuspendLayout();
            this.container_panel.SuspendLayout();
            this.back_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // line_1_panel
            // 
            this.line_1_panel.BackColor = System.Drawing.Color.Transparent;
            this.line_1_panel.Controls.Add(this.member_name_edit);
            this.line_1_panel.Controls.Add(this.label1);
            this.line_1_panel.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.line_1_panel.Location = new System.Drawing.Point(14, 14);
            this.line_1_panel.Name = "line_1_panel";
            this.line_1_panel.Size = new System.Drawing.Size(250, 35);
            this.line_1_panel.TabIndex = 0;
            // 
            // member_name_edit
            // 
            this.member_name_edit.Location = new System.Drawing.Point(87, 4);
            this.member_name_edit.Name = "member_name_edit";
            this.member_name_edit.Size = new System.Drawing.Size(161, 27);
            this.member_name_edit.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员姓名 :";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.phone_edit);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(289, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(250, 35);
            this.panel1.TabIndex = 1;
            // 
            // phone_edit
            // 
            this.phone_edit.Location = new System.Drawing.Point(87, 4);
            this.phone_edit.Name = "phone_edit";
            this.phone_edit.Size = new System.Drawing.Size(161, 27);
            this.phone_edit.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "手机号 :";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.brith_picker);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel3.Location = new System.Drawing.Point(14, 71);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(250, 35);
            this.panel3.TabIndex = 6;
            // 
            // brith_picker
            // 
            // the birthday format is set before an edit fills the picker (Mono parses Text with it)
            this.brith_picker.CustomFormat = "yyyy-MM-dd";
            this.brith_picker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.brith_picker.Location = new System.Drawing.Point(87, 4);
            this.brith_picker.Name = "brith_picker";
            this.brith_picker.Size = new System.Drawing.Size(161, 27);
            this.brith_picker.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "会员生日 :";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.memo_edit);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel4.Location = new System.Drawing.Point(14, 128);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(250, 35);
            this.panel4.TabIndex = 7;
            // 
            // memo_edit
            // 
            this.memo_edit.Location = new System.Drawing.Point(87, 4);
            this.memo_edit.Name = "memo_edit";
            this.memo_edit.Size = new System.Drawing.Size(161, 27);
            this.memo_edit.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 20);
            this.label5.TabIndex = 0;
            this.label5.Text = "备注 :";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel5.Location = new System.Drawing.Point(289, 71);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(250, 35);
            this.panel5.TabIndex = 3;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.sex_1_panel);
            this.panel6.Controls.Add(this.sex_0_panel);
            this.panel6.Location = new System.Drawing.Point(87, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(161, 35);
            this.panel6.TabIndex = 1;
            // 
            // sex_1_panel
            // 
            this.sex_1_panel.Controls.Add(this.sex_1_label);
            this.sex_1_panel.Controls.Add(this.sex_1_flag);
            this.sex_1_panel.Location = new System.Drawing.Point(69, 0);
            this.sex_1_panel.Name = "sex_1_panel";
            this.sex_1_panel.Size = new System.Drawing.Size(48, 35);
            this.sex_1_panel.TabIndex = 0;
            this.sex_1_panel.Click += new System.EventHandler(this.sex_1_panel_Click);
            // 
            // sex_1_label
            // 
            this.sex_1_label.AutoSize = true;
            this.sex_1_label.Location = new System.Drawing.Point(18, 7);
            this.sex_1_label.Name = "sex_1_label";
            this.sex_1_label.Size = new System.Drawing.Size(24, 20);
            this.sex_1_label.TabIndex = 1;
            this.sex_1_label.Text = "男";
            this.sex_1_label.Click += new System.EventHandler(this.sex_1_panel_Click);
            // 
            // sex_1_flag
            // 
            this.sex_1_flag.BackgroundImage = global::BraraVel.Properties.Resources.circle_uncheck;
            this.sex_1_flag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sex_1_flag.Location = new System.Drawing.Point(0, 10);
            this.sex_1_flag.Name = "sex_1_flag";
            this.sex_1_flag.Size = new System.Drawing.Size(15, 15);
            this.sex_1_flag.TabIndex = 0;
            this.sex_1_flag.Click += new System.EventHandler(this.sex_1_panel_Click);
            // 
            // sex_0_panel
            // 
            this.sex_0_panel.Controls.Add(this.sex_0_label);
            this.sex_0_panel.Controls.Add(this.sex_0_flag);
            this.sex_0_panel.Location = new System.Drawing.Point(0, 0);
            this.sex_0_panel.Name = "sex_0_panel";
            this.sex_0_panel.Size = new System.Drawing.Size(48, 35);
            this.sex_0_panel.TabIndex = 0;
            this.sex_0_panel.Click += new System.EventHandler(this.sex_0_panel_Click);
            // 
            // sex_0_label
            // 
            this.sex_0_label.AutoSize = true;
            this.sex_0_label.Location = new System.Drawing.Point(18, 7);
            this.sex_0_label.Name = "sex_0_label";
            this.sex_0_label.Size = new System.Drawing.Size(24, 20);
            this.sex_0_label.TabIndex = 1;
            this.sex_0_label.Text = "女";
            this.sex_0_label.Click += new System.EventHandler(this.sex_0_panel_Click);
            // 
            // sex_0_flag
            // 
            this.sex_0_flag.BackgroundImage = global::BraraVel.Properties.Resources.circle_check;
            this.sex_0_flag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sex_0_flag.Location = new System.Drawing.Point(0, 10);
            this.sex_0_flag.Name = "sex_0_flag";
            this.sex_0_flag.Size = new System.Drawing.Size(15, 15);
            this.sex_0_flag.TabIndex = 0;
            this.sex_0_flag.Click += new System.EventHandler(this.sex_0_panel_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 20);
            this.label7.TabIndex = 0;
            this.label7.Text = "性别 :";
            // 
            // statu_panel
            // 
            this.statu_panel.BackColor = System.Drawing.Color.Transparent;
            this.statu_panel.Controls.Add(this.panel8);
            this.statu_panel.Controls.Add(this.label10);
            this.statu_panel.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statu_panel.Location = new System.Drawing.Point(289, 128);
            this.statu_panel.Name = "statu_panel";
            this.statu_panel.Size = new System.Drawing.Size(250, 35);
            this.statu_panel.TabIndex = 3;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.panel11);
            this.panel8.Location = new System.Drawing.Point(63, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(174, 35);
            this.panel8.TabIndex = 1;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.statu_0_label);
            this.panel9.Controls.Add(this.statu_0_flag);
            this.panel9.Location = new System.Drawing.Point(93, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(60, 35);
            this.panel9.TabIndex = 0;
            this.panel9.Click += new System.EventHandler(this.statu_0_panel_click);
            // 
            // statu_0_label
            // 
            this.statu_0_label.AutoSize = true;
            this.statu_0_label.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statu_0_label.Location = new System.Drawing.Point(15, 8);
            this.statu_0_label.Name = "statu_0_label";
            this.statu_0_label.Size = new System.Drawing.Size(39, 20);
            this.statu_0_label.TabIndex = 1;
            this.statu_0_label.Text = "停用";
            this.statu_0_label.Click += new System.EventHandler(this.statu_0_panel_click);
            // 
            // statu_0_flag
            // 
            this.statu_0_flag.BackgroundImage = global::BraraVel.Properties.Resources.circle_uncheck;
            this.statu_0_flag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statu_0_flag.Location = new System.Drawing.Point(0, 11);
            this.statu_0_flag.Name = "statu_0_flag";
            this.statu_0_flag.Size = new System.Drawing.Size(15, 15);
            this.statu_0_flag.TabIndex = 0;
            this.statu_0_flag.Click += new System.EventHandler(this.statu_0_panel_click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.statu_1_label);
            this.panel11.Controls.Add(this.statu_1_flag);
            this.panel11.Location = new System.Drawing.Point(24, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(63, 35);
            this.panel11.TabIndex = 0;
            this.panel11.Click += new System.EventHandler(this.statu_1_panel_click);
            // 
            // statu_1_label
            // 
            this.statu_1_label.AutoSize = true;
            this.statu_1_label.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statu_1_label.Location = new System.Drawing.Point(14, 8);
            this.statu_1_label.Name = "statu_1_label";
            this.statu_1_label.Size = new System.Drawing.Size(39, 20);
            this.statu_1_label.TabIndex = 1;
            this.statu_1_label.Text = "启用";
            this.statu_1_label.Click += new System.EventHandler(this.statu_1_panel_click);
            // 
            // statu_1_flag
            // 
            this.statu_1_flag.BackgroundImage = global::BraraVel.Properties.Resources.circle_check;
            this.statu_1_flag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statu_1_flag.Location = new System.Drawing.Point(0, 11);
            this.statu_1_flag.Name = "statu_1_flag";
            this.statu_1_flag.Size = new System.Drawing.Size(15, 15);
            this.statu_1_flag.TabIndex = 0;
            this.statu_1_flag.Click += new System.EventHandler(this.statu_1_panel_click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 20);
            this.label10.TabIndex = 0;
            this.label10.Text = "状态 :";
            // 
            // amount_panel
            // 
            this.amount_panel.BackColor = System.Drawing.Color.Transparent;
            this.amount_panel.Controls.Add(this.pre_charge_balance_edit);
            this.amount_panel.Controls.Add(this.pre_charge);
            this.amount_panel.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.amount_panel.Location = new System.Drawing.Point(289, 185);
            this.amount_panel.Name = "amount_panel";
            this.amount_panel.Size = new System.Drawing.Size(250, 35);
            this.amount_panel.TabIndex = 5;
            // 
            // pre_charge_balance_edit
            // 
            this.pre_charge_balance_edit.Location = new System.Drawing.Point(87, 4);
            this.pre_charge_balance_edit.Name = "pre_charge_balance_edit";
            this.pre_charge_balance_edit.Size = new System.Drawing.Size(161, 27);
            this.pre_charge_balance_edit.TabIndex = 1;
            // 
            // pre_charge
            // 
            this.pre_charge.AutoSize = true;
            this.pre_charge.Location = new System.Drawing.Point(4, 7);
            this.pre_charge.Name = "pre_charge";
            this.pre_charge.Size = new System.Drawing.Size(77, 20);
            this.pre_charge.TabIndex = 0;
            this.pre_charge.Text = "初始金额 :";
            // 
            // point_panel
            // 
            this.point_panel.BackColor = System.Drawing.Color.Transparent;
            this.point_panel.Controls.Add(this.point_edit);
            this.point_panel.Controls.Add(this.label8);
            this.point_panel.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.point_panel.Location = new System.Drawing.Point(14, 185);
            this.point_panel.Name = "point_panel";
            this.point_panel.Size = new System.Drawing.Size(250, 35);
            this.point_panel.TabIndex = 4;
            // 
            // point_edit
            // 
            this.point_edit.Location = new System.Drawing.Point(87, 4);
            this.point_edit.Name = "point_edit";
            this.point_edit.Size = new System.Drawing.Size(161, 27);
            this.point_edit.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 20);
            this.label8.TabIndex = 0;
            this.label8.Text = "初始积分 :";
            // 
            // member_name_error_label
            // 
            this.member_name_error_label.AutoSize = true;
            this.member_name_error_label.BackColor = System.Drawing.Color.Transparent;
            this.member_name_error_label.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.member_name_error_label.ForeColor = System.Drawing.Color.Red;
            this.member_name_error_label.Location = new System.Drawing.Point(93, 52);
            this.member_name_error_label.Name = "member_name_error_label";
            this.member_name_error_label.Size = new System.Drawing.Size(92, 17);
            this.member_name_error_label.TabIndex = 8;
            this.member_name_error_label.Text = "会员名不能为空";
            this.member_name_error_label.Visible = false;
            // 
            // phone_error_label
            // 
            this.phone_error_label.AutoSize = true;
            this.phone_error_label.BackColor = System.Drawing.Color.Transparent;
            this.phone_error_label.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.phone_error_label.ForeColor = System.Drawing.Color.Red;
            this.phone_error_label.Location = new System.Drawing.Point(356, 52);
            this.phone_error_label.Name = "phone_error_label";
            this.phone_error_label.Size = new System.Drawing.Size(116, 17);
            this.phone_error_label.TabIndex = 8;
            this.phone_error_label.Text = "会员手机号不能为空";
            this.phone_error_label.Visible = false;
            // 
            // point_error_label
            // 
            this.point_error_label.AutoSize = true;
            this.point_error_label.BackColor = System.Drawing.Color.Transparent;
            this.point_error_label.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.point_error_label.ForeColor = System.Drawing.Color.Red;
            this.point_error_label.Location = new System.Drawing.Point(7, 223);
            this.point_error_label.Name = "point_error_label";
            this.point_error_label.Size = new System.Drawing.Size(265, 17);
            this.point_error_label.TabIndex = 8;
            this.point_error_label.Text = "积分项可以为空,如填入 ,则只支持 数字,包含小数";
            this.point_error_label.Visible = false;
            // 
            // pre_charge_error_label
            // 
            this.pre_charge_error_label.AutoSize = true;
            this.pre_charge_error_label.BackColor = System.Drawing.Color.Transparent;
            this.pre_charge_error_label.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pre_charge_error_label.ForeColor = System.Drawing.Color.Red;
            this.pre_charge_error_label.Location = new System.Drawing.Point(276, 223);
            this.pre_charge_error_label.Name = "pre_charge_error_label";
            this.pre_charge_error_label.Size = new System.Drawing.Size(277, 17);
            this.pre_charge_error_label.TabIndex = 8;
            this.pre_charge_error_label.Text = "预充金额可以为空,如填入 ,则只支持 数字,包含小数";
            this.pre_charge_error_label.Visible = false;
            // 
            // close_panel
            // 
            this.close_panel.BackColor = System.Drawing.Color.Transparent;
            this.close_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.close_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_panel.Location = new System.Drawing.Point(576, 12);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new System.Drawing.Size(20, 20);
            this.close_panel.TabIndex = 9;
            this.close_panel.Visible = false;
            this.close_panel.Click += new System.EventHandler(this.close_panel_Click);
            this.close_panel.MouseHover += new System.EventHandler(this.close_panel_MouseHover);
            this.close_panel.MouseLeave += new System.EventHandler(this.close_panel_MouseLeave);
            // 
            // yes_btn
            // 
            this.yes_btn.BackColor = System.Drawing.Color.Transparent;
            this.yes_btn.BackgroundImage = global::BraraVel.Properties.Resources.ui_btn_up;
            this.yes_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.yes_btn.Controls.Add(this.label6);
            this.yes_btn.Location = new System.Drawing.Point(216, 252);
            this.yes_btn.Name = "yes_btn";
            this.yes_btn.Size = new System.Drawing.Size(120, 35);
            this.yes_btn.TabIndex = 1;
            this.yes_btn.Click += new System.EventHandler(this.yes_btn_Click);
            this.yes_btn.Paint += new System.Windows.Forms.PaintEventHandler(this.yes_btn_Paint);
            this.yes_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_btn_MouseDown);
            this.yes_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_btn_MouseUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(40, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 21);
            this.label6.TabIndex = 0;
            this.label6.Text = "确认";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            this.label6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label6_MouseDown);
            this.label6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label6_MouseUp);
            // 
            // container_panel
            // 
            this.container_panel.BackColor = System.Drawing.Color.White;
            this.container_panel.Controls.Add(this.back_panel);
            this.container_panel.Controls.Add(this.statu_panel);
            this.container_panel.Controls.Add(this.line_1_panel);
            this.container_panel.Controls.Add(this.pre_charge_error_label);
            this.container_panel.Controls.Add(this.panel1);
            this.container_panel.Controls.Add(this.point_error_label);
            this.container_panel.Controls.Add(this.panel3);
            this.container_panel.Controls.Add(this.phone_error_label);
            this.container_panel.Controls.Add(this.panel4);
            this.container_panel.Controls.Add(this.member_name_error_label);
            this.container_panel.Controls.Add(this.point_panel);
            this.container_panel.Controls.Add(this.amount_panel);
            this.container_panel.Controls.Add(this.panel5);
            this.container_panel.Controls.Add(this.yes_btn);
            this.container_panel.Location = new System.Drawing.Point(72, 38);
            this.container_panel.Name = "container_panel";
            this.container_panel.Size = new System.Drawing.Size(558, 300);
            this.container_panel.TabIndex = 10;
            // 
            // back_panel
            // 
            this.back_panel.BackColor = System.Drawing.Color.Transparent;
            this.back_panel.BackgroundImage = global::BraraVel.Properties.Resources.ope_btn_blue_up;
            this.back_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.back_panel.Controls.Add(this.back_label);
            this.back_panel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.back_panel.Location = new System.Drawing.Point(469, 252);
            this.back_panel.Name = "back_panel";
            this.back_panel.Size = new System.Drawing.Size(70, 35);
            this.back_panel.TabIndex = 9;
            this.back_panel.Click += new System.EventHandler(this.back_panel_Click);
            this.back_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.back_panel_MouseDown);
            this.back_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.back_panel_MouseUp);
            // 
            // back_label
            // 
            this.back_label.AutoSize = true;
            this.back_label.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.back_label.ForeColor = System.Drawing.Color.White;
            this.back_label.Location = new System.Drawing.Point(16, 7);
            this.back_label.Name = "back_label";
            this.back_label.Size = new System.Drawing.Size(39, 20);
            this.back_label.TabIndex = 0;
            this.back_label.Text = "返回";
            this.back_label.Click += new System.EventHandler(this.back_panel_Click);
            this.back_label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.back_panel_MouseDown);
            this.back_label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.back_panel_MouseUp);
            // 
            // Add_new_member_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(741, 437);
            this.Controls.Add(this.container_panel);
            this.Controls.Add(this.close_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Add_new_member_form";
            this.Text = "添加会员";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Add_new_member_form_FormClosed);
            this.Load += new System.EventHandler(this.Add_new_member_form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Add_new_member_form_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Add_new_member_form_MouseMove);
            this.line_1_panel.ResumeLayout(false);
            this.line_1_panel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.sex_1_panel.ResumeLayout(false);
            this.sex_1_panel.PerformLayout();
            this.sex_0_panel.ResumeLayout(false);
            this.sex_0_panel.PerformLayout();
            this.statu_panel.ResumeLayout(false);
            this.statu_panel.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.amount_panel.ResumeLayout(false);
            this.amount_panel.PerformLayout();
            this.point_panel.ResumeLayout(false);
            this.point_panel.PerformLayout();
            this.yes_btn.ResumeLayout(false);
            this.yes_btn.PerformLayout();
            this.container_panel.ResumeLayout(false);
            this.container_panel.PerformLayout();
            this.back_panel.ResumeLayout(false);
            this.back_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel line_1_panel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox member_name_edit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox phone_edit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox memo_edit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker brith_picker;
        private System.Windows.Forms.Panel yes_btn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel sex_0_panel;
        private System.Windows.Forms.Panel sex_0_flag;
        private System.Windows.Forms.Label sex_0_label;
        private System.Windows.Forms.Panel sex_1_panel;
        private System.Windows.Forms.Label sex_1_label;
        private System.Windows.Forms.Panel sex_1_flag;
        private System.Windows.Forms.Panel statu_panel;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label statu_0_label;
        private System.Windows.Forms.Panel statu_0_flag;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label statu_1_label;
        private System.Windows.Forms.Panel statu_1_flag;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel amount_panel;
        private System.Windows.Forms.TextBox pre_charge_balance_edit;
        private System.Windows.Forms.Label pre_charge;
        private System.Windows.Forms.Panel point_panel;
        private System.Windows.Forms.TextBox point_edit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label member_name_error_label;
        private System.Windows.Forms.Label phone_error_label;
        private System.Windows.Forms.Label point_error_label;
        private System.Windows.Forms.Label pre_charge_error_label;
        private System.Windows.Forms.Panel close_panel;
        private System.Windows.Forms.Panel container_panel;
        private System.Windows.Forms.Panel back_panel;
        private System.Windows.Forms.Label back_label;
    }
}
