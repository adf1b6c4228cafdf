namespace BraraVel
{
    partial class Main_page_form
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
            this.key_panel = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.show_qr_code_label = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.show_pay_panel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.show_pay_edit = new System.Windows.Forms.TextBox();
            this.real_pay_panel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.real_pay_edit = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.number_9_panel = new System.Windows.Forms.Panel();
            this.number_9_label = new System.Windows.Forms.Label();
            this.number_zero_panel = new System.Windows.Forms.Panel();
            this.number_zero_label = new System.Windows.Forms.Label();
            this.number_1_panel = new System.Windows.Forms.Panel();
            this.number_1_label = new System.Windows.Forms.Label();
            this.number_4_panel = new System.Windows.Forms.Panel();
            this.number_4_label = new System.Windows.Forms.Label();
            this.number_zz_ero_panel = new System.Windows.Forms.Panel();
            this.number_zz_ero_label = new System.Windows.Forms.Label();
            this.number_2_panel = new System.Windows.Forms.Panel();
            this.number_2_label = new System.Windows.Forms.Label();
            this.number_5_panel = new System.Windows.Forms.Panel();
            this.number_5_label = new System.Windows.Forms.Label();
            this.number_dot_panel = new System.Windows.Forms.Panel();
            this.number_dot_label = new System.Windows.Forms.Label();
            this.number_3_panel = new System.Windows.Forms.Panel();
            this.number_3_label = new System.Windows.Forms.Label();
            this.number_6_panel = new System.Windows.Forms.Panel();
            this.number_6_label = new System.Windows.Forms.Label();
            this.number_back_panel = new System.Windows.Forms.Panel();
            this.number_back_label = new System.Windows.Forms.Label();
            this.number_clear_panel = new System.Windows.Forms.Panel();
            this.number_clear_label = new System.Windows.Forms.Label();
            this.number_8_panel = new System.Windows.Forms.Panel();
            this.number_8_label = new System.Windows.Forms.Label();
            this.number_7_panel = new System.Windows.Forms.Panel();
            this.number_7_label = new System.Windows.Forms.Label();
            this.pay_type_panel = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.face_pay_panel = new System.Windows.Forms.Panel();
            this.face_pay_label_1 = new System.Windows.Forms.Label();
            this.face_pay_label = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.main_panel.SuspendLayout();
            this.key_panel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.show_pay_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.real_pay_panel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel15.SuspendLayout();
            this.number_9_panel.SuspendLayout();
            this.number_zero_panel.SuspendLayout();
            this.number_1_panel.SuspendLayout();
            this.number_4_panel.SuspendLayout();
            this.number_zz_ero_panel.SuspendLayout();
            this.number_2_panel.SuspendLayout();
            this.number_5_panel.SuspendLayout();
            this.number_dot_panel.SuspendLayout();
            this.number_3_panel.SuspendLayout();
            this.number_6_panel.SuspendLayout();
            this.number_back_panel.SuspendLayout();
            this.number_clear_panel.SuspendLayout();
            this.number_8_panel.SuspendLayout();
            this.number_7_panel.SuspendLayout();
            this.pay_type_panel.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel30.SuspendLayout();
            this.face_pay_panel.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel27.SuspendLayout();
            this.SuspendLayout();
            // 
            // main_panel
            // 
            this.main_panel.BackColor = System.Drawing.Color.Transparent;
            this.main_panel.Controls.Add(this.key_panel);
            this.main_panel.Controls.Add(this.pay_type_panel);
            this.main_panel.Location = new System.Drawing.Point(0, 0);
            this.main_panel.Name = "main_panel";
            this.main_panel.Size = new System.Drawing.Size(740, 416);
            this.main_panel.TabIndex = 0;
            this.main_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.main_panel_Paint);
            // 
            // key_panel
            // 
            this.key_panel.Controls.Add(this.panel3);
            this.key_panel.Controls.Add(this.show_pay_panel);
            this.key_panel.Controls.Add(this.real_pay_panel);
            this.key_panel.Controls.Add(this.panel4);
            this.key_panel.Location = new System.Drawing.Point(0, 0);
            this.key_panel.Name = "key_panel";
            this.key_panel.Size = new System.Drawing.Size(432, 416);
            this.key_panel.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel10);
            this.panel3.Controls.Add(this.panel9);
            this.panel3.Controls.Add(this.show_qr_code_label);
            this.panel3.Controls.Add(this.panel13);
            this.panel3.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(432, 50);
            this.panel3.TabIndex = 2;
            // 
            // panel10
            // 
            this.panel10.BackgroundImage = global::BraraVel.Properties.Resources.右括号_2x;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Location = new System.Drawing.Point(412, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(20, 50);
            this.panel10.TabIndex = 4;
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = global::BraraVel.Properties.Resources.左括号_2x;
            this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(20, 50);
            this.panel9.TabIndex = 3;
            // 
            // show_qr_code_label
            // 
            this.show_qr_code_label.AutoSize = true;
            this.show_qr_code_label.Font = new System.Drawing.Font("KaiTi", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.show_qr_code_label.ForeColor = System.Drawing.Color.Black;
            this.show_qr_code_label.Location = new System.Drawing.Point(105, 11);
            this.show_qr_code_label.Name = "show_qr_code_label";
            this.show_qr_code_label.Size = new System.Drawing.Size(208, 21);
            this.show_qr_code_label.TabIndex = 2;
            this.show_qr_code_label.Text = "123456789101234567";
            // 
            // panel13
            // 
            this.panel13.BackgroundImage = global::BraraVel.Properties.Resources.erweima_2x;
            this.panel13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel13.Location = new System.Drawing.Point(25, 16);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(18, 18);
            this.panel13.TabIndex = 1;
            // 
            // show_pay_panel
            // 
            this.show_pay_panel.Controls.Add(this.panel1);
            this.show_pay_panel.Location = new System.Drawing.Point(0, 60);
            this.show_pay_panel.Name = "show_pay_panel";
            this.show_pay_panel.Size = new System.Drawing.Size(209, 50);
            this.show_pay_panel.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(209, 50);
            this.panel1.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.show_pay_edit);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(209, 50);
            this.panel5.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(3, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "应收:";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Gainsboro;
            this.panel6.Location = new System.Drawing.Point(5, 40);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(200, 1);
            this.panel6.TabIndex = 0;
            this.panel6.Visible = false;
            // 
            // show_pay_edit
            // 
            this.show_pay_edit.BackColor = System.Drawing.Color.White;
            this.show_pay_edit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.show_pay_edit.Font = new System.Drawing.Font("KaiTi", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.show_pay_edit.Location = new System.Drawing.Point(48, 10);
            this.show_pay_edit.Name = "show_pay_edit";
            this.show_pay_edit.Size = new System.Drawing.Size(156, 22);
            this.show_pay_edit.TabIndex = 0;
            this.show_pay_edit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.show_pay_edit.TextChanged += new System.EventHandler(this.show_pay_edit_TextChanged);
            this.show_pay_edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.show_pay_edit_KeyDown);
            this.show_pay_edit.Enter += new System.EventHandler(this.show_pay_edit_Enter);
            // 
            // real_pay_panel
            // 
            this.real_pay_panel.Controls.Add(this.panel2);
            this.real_pay_panel.Location = new System.Drawing.Point(223, 60);
            this.real_pay_panel.Name = "real_pay_panel";
            this.real_pay_panel.Size = new System.Drawing.Size(209, 50);
            this.real_pay_panel.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(209, 50);
            this.panel2.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label5);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.real_pay_edit);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(209, 50);
            this.panel7.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(7, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 20);
            this.label5.TabIndex = 0;
            this.label5.Text = "实收:";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Gainsboro;
            this.panel8.Location = new System.Drawing.Point(5, 40);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(200, 1);
            this.panel8.TabIndex = 0;
            this.panel8.Visible = false;
            // 
            // real_pay_edit
            // 
            this.real_pay_edit.BackColor = System.Drawing.Color.White;
            this.real_pay_edit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.real_pay_edit.Font = new System.Drawing.Font("KaiTi", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.real_pay_edit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.real_pay_edit.Location = new System.Drawing.Point(48, 10);
            this.real_pay_edit.Name = "real_pay_edit";
            this.real_pay_edit.Size = new System.Drawing.Size(156, 22);
            this.real_pay_edit.TabIndex = 0;
            this.real_pay_edit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.real_pay_edit.TextChanged += new System.EventHandler(this.real_pay_edit_TextChanged);
            this.real_pay_edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.real_pay_edit_KeyDown);
            this.real_pay_edit.Enter += new System.EventHandler(this.real_pay_edit_Enter);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel15);
            this.panel4.Location = new System.Drawing.Point(0, 116);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(432, 298);
            this.panel4.TabIndex = 1;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Transparent;
            this.panel15.Controls.Add(this.number_9_panel);
            this.panel15.Controls.Add(this.number_zero_panel);
            this.panel15.Controls.Add(this.number_1_panel);
            this.panel15.Controls.Add(this.number_4_panel);
            this.panel15.Controls.Add(this.number_zz_ero_panel);
            this.panel15.Controls.Add(this.number_2_panel);
            this.panel15.Controls.Add(this.number_5_panel);
            this.panel15.Controls.Add(this.number_dot_panel);
            this.panel15.Controls.Add(this.number_3_panel);
            this.panel15.Controls.Add(this.number_6_panel);
            this.panel15.Controls.Add(this.number_back_panel);
            this.panel15.Controls.Add(this.number_clear_panel);
            this.panel15.Controls.Add(this.number_8_panel);
            this.panel15.Controls.Add(this.number_7_panel);
            this.panel15.Location = new System.Drawing.Point(0, 7);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(431, 284);
            this.panel15.TabIndex = 0;
            this.panel15.Paint += new System.Windows.Forms.PaintEventHandler(this.panel11_Paint);
            // 
            // number_9_panel
            // 
            this.number_9_panel.BackgroundImage = global::BraraVel.Properties.Resources.按键_2x;
            this.number_9_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.number_9_panel.Controls.Add(this.number_9_label);
            this.number_9_panel.Location = new System.Drawing.Point(230, 0);
            this.number_9_panel.Name = "number_9_panel";
            this.number_9_panel.Size = new System.Drawing.Size(87, 61);
            this.number_9_panel.TabIndex = 3;
            this.number_9_panel.Click += new System.EventHandler(this.number_9_panel_Click);
            // 
            // number_9_label
            // 
            this.number_9_label.AutoSize = true;
            this.number_9_label.Font = new System.Drawing.Font("Microsoft YaHei", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.number_9_label.ForeColor = System.Drawing.Color.White;
            this.number_9_label.Location = new System.Drawing.Point(27, 10);
            this.number_9_label.Name = "number_9_label";
            this.number_9_label.Size = new System.Drawing.Size(35, 39);
            this.number_9_label.TabIndex = 0;
            this.number_9_label.Text = "9";
            this.number_9_label.Click += new System.EventHandler(this.number_9_label_Click);
            // 
            // number_zero_panel
            // 
            this.number_zero_panel.BackgroundImage = global::BraraVel.Properties.Resources.按键_2x;
            this.number_zero_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.number_zero_panel.Controls.Add(this.number_zero_label);
            this.number_zero_panel.Location = new System.Drawing.Point(0, 222);
            this.number_zero_panel.Name = "number_zero_panel";
            this.number_zero_panel.Size = new System.Drawing.Size(87, 61);
            this.number_zero_panel.TabIndex = 3;
            this.number_zero_panel.Click += new System.EventHandler(this.number_0_panel_Click);
            // 
            // number_zero_label
            // 
            this.number_zero_label.AutoSize = true;
            this.number_zero_label.Font = new System.Drawing.Font("Microsoft YaHei", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.number_zero_label.ForeColor = System.Drawing.Color.White;
            this.number_zero_label.Location = new System.Drawing.Point(27, 10);
            this.number_zero_label.Name = "number_zero_label";
            this.number_zero_label.Size = new System.Drawing.Size(35, 39);
            this.number_zero_label.TabIndex = 0;
            this.number_zero_label.Text = "0";
            this.number_zero_label.Click += new System.EventHandler(this.number_zero_label_Click);
            // 
            // number_1_panel
            // 
            this.number_1_panel.BackgroundImage = global::BraraVel.Properties.Resources.按键_2x;
            this.number_1_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.number_1_panel.Controls.Add(this.number_1_label);
            this.number_1_panel.Location = new System.Drawing.Point(0, 149);
            this.number_1_panel.Name = "number_1_panel";
            this.number_1_panel.Size = new System.Drawing.Size(87, 61);
            this.number_1_panel.TabIndex = 3;
            this.number_1_panel.Click += new System.EventHandler(this.number_1_panel_Click);
            // 
            // number_1_label
            // 
            this.number_1_label.AutoSize = true;
            this.number_1_label.Font = new System.Drawing.Font("Microsoft YaHei", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.number_1_label.ForeColor = System.Drawing.Color.White;
            this.number_1_label.Location = new System.Drawing.Point(27, 10);
            this.number_1_label.Name = "number_1_label";
            this.number_1_label.Size = new System.Drawing.Size(35, 39);
            this.number_1_label.TabIndex = 0;
            this.number_1_label.Text = "1";
            this.number_1_label.Click += new System.EventHandler(this.number_1_label_Click);
            // 
            // number_4_panel
            // 
            this.number_4_panel.BackgroundImage = global::BraraVel.Properties.Resources.按键_2x;
            this.number_4_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.number_4_panel.Controls.Add(this.number_4_label);
            this.number_4_panel.Location = new System.Drawing.Point(0, 73);
            this.number_4_panel.Name = "number_4_panel";
            this.number_4_panel.Size = new System.Drawing.Size(87, 61);
            this.number_4_panel.TabIndex = 3;
            this.number_4_panel.Click += new System.EventHandler(this.number_4_panel_Click);
            // 
            // number_4_label
            // 
            this.number_4_label.AutoSize = true;
            this.number_4_label.Font = new System.Drawing.Font("Microsoft YaHei", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.number_4_label.ForeColor = System.Drawing.Color.White;
            this.number_4_label.Location = new System.Drawing.Point(27, 10);
            this.number_4_label.Name = "number_4_label";
            this.number_4_label.Size = new System.Drawing.Size(35, 39);
            this.number_4_label.TabIndex = 0;
            this.number_4_label.Text = "4";
            this.number_4_label.Click += new System.EventHandler(this.number_4_label_Click);
            // 
            // number_zz_ero_panel
            // 
            this.number_zz_ero_panel.BackgroundImage = global::BraraVel.Properties.Resources.按键_2x;
            this.number_zz_ero_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.number_zz_ero_panel.Controls.Add(this.number_zz_ero_label);
            this.number_zz_ero_panel.Location = new System.Drawing.Point(115, 222);
            this.number_zz_ero_panel.Name = "number_zz_ero_panel";
            this.number_zz_ero_panel.Size = new System.Drawing.Size(87, 61);
            this.number_zz_ero_panel.TabIndex = 3;
            this.number_zz_ero_panel.Click += new System.EventHandler(this.number_zz_ero_panel_Click);
            // 
            // number_zz_ero_label
            // 
            this.number_zz_ero_label.AutoSize = true;
            this.number_zz_ero_label.Font = new System.Drawing.Font("Microsoft YaHei", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.number_zz_ero_label.ForeColor = System.Drawing.Color.White;
            this.number_zz_ero_label.Location = new System.Drawing.Point(18, 10);
            this.number_zz_ero_label.Name = "number_zz_ero_label";
            this.number_zz_ero_label.Size = new System.Drawing.Size(53, 39);
            this.number_zz_ero_label.TabIndex = 0;
            this.number_zz_ero_label.Text = "00";
            this.number_zz_ero_label.Click += new System.EventHandler(this.number_zz_ero_label_Click);
            // 
            // number_2_panel
            // 
            this.number_2_panel.BackgroundImage = global::BraraVel.Properties.Resources.按键_2x;
            this.number_2_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.number_2_panel.Controls.Add(this.number_2_label);
            this.number_2_panel.Location = new System.Drawing.Point(115, 149);
            this.number_2_panel.Name = "number_2_panel";
            this.number_2_panel.Size = new System.Drawing.Size(87, 61);
            this.number_2_panel.TabIndex = 3;
            this.number_2_panel.Click += new System.EventHandler(this.number_2_panel_Click);
            // 
            // number_2_label
            // 
            this.number_2_label.AutoSize = true;
            this.number_2_label.Font = new System.Drawing.Font("Microsoft YaHei", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.number_2_label.ForeColor = System.Drawing.Color.White;
            this.number_2_label.Location = new System.Drawing.Point(27, 10);
            this.number_2_label.Name = "number_2_label";
            this.number_2_label.Size = new System.Drawing.Size(35, 39);
            this.number_2_label.TabIndex = 0;
            this.number_2_label.Text = "2";
            this.number_2_label.Click += new System.EventHandler(this.number_2_label_Click);
            // 
            // number_5_panel
            // 
            this.number_5_panel.BackgroundImage = global::BraraVel.Properties.Resources.按键_2x;
            this.number_5_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.number_5_panel.Controls.Add(this.number_5_label);
            this.number_5_panel.Location = new System.Drawing.Point(115, 73);
            this.number_5_panel.Name = "number_5_panel";
            this.number_5_panel.Size = new System.Drawing.Size(87, 61);
            this.number_5_panel.TabIndex = 3;
            this.number_5_panel.Click += new System.EventHandler(this.number_5_panel_Click);
            // 
            // number_5_label
            // 
            this.number_5_label.AutoSize = true;
            this.number_5_label.Font = new System.Drawing.Font("Microsoft YaHei", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.number_5_label.ForeColor = System.Drawing.Color.White;
            this.number_5_label.Location = new System.Drawing.Point(27, 10);
            this.number_5_label.Name = "number_5_label";
            this.number_5_label.Size = new System.Drawing.Size(35, 39);
            this.number_5_label.TabIndex = 0;
            this.number_5_label.Text = "5";
            this.number_5_label.Click += new System.EventHandler(this.number_5_label_Click);
            // 
            // number_dot_panel
            // 
            this.number_dot_panel.BackgroundImage = global::BraraVel.Properties.Resources.按键_2x;
            this.number_dot_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.number_dot_panel.Controls.Add(this.number_dot_label);
            this.number_dot_panel.Location = new System.Drawing.Point(230, 222);
            this.number_dot_panel.Name = "number_dot_panel";
            this.number_dot_panel.Size = new System.Drawing.Size(87, 61);
            this.number_dot_panel.TabIndex = 3;
            this.number_dot_panel.Click += new System.EventHandler(this.number_dot_panel_Click);
            // 
            // number_dot_label
            // 
            this.number_dot_label.AutoSize = true;
            this.number_dot_label.Font = new System.Drawing.Font("Microsoft YaHei", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.number_dot_label.ForeColor = System.Drawing.Color.White;
            this.number_dot_label.Location = new System.Drawing.Point(30, 6);
            this.number_dot_label.Name = "number_dot_label";
            this.number_dot_label.Size = new System.Drawing.Size(25, 39);
            this.number_dot_label.TabIndex = 0;
            this.number_dot_label.Text = ".";
            this.number_dot_label.Click += new System.EventHandler(this.number_dot_label_Click);
            // 
            // number_3_panel
            // 
            this.number_3_panel.BackgroundImage = global::BraraVel.Properties.Resources.按键_2x;
            this.number_3_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.number_3_panel.Controls.Add(this.number_3_label);
            this.number_3_panel.Location = new System.Drawing.Point(230, 149);
            this.number_3_panel.Name = "number_3_panel";
            this.number_3_panel.Size = new System.Drawing.Size(87, 61);
            this.number_3_panel.TabIndex = 3;
            this.number_3_panel.Click += new System.EventHandler(this.number_3_panel_Click);
            // 
            // number_3_label
            // 
            this.number_3_label.AutoSize = true;
            this.number_3_label.Font = new System.Drawing.Font("Microsoft YaHei", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.number_3_label.ForeColor = System.Drawing.Color.White;
            this.number_3_label.Location = new System.Drawing.Point(27, 10);
            this.number_3_label.Name = "number_3_label";
            this.number_3_label.Size = new System.Drawing.Size(35, 39);
            this.number_3_label.TabIndex = 0;
            this.number_3_label.Text = "3";
            this.number_3_label.Click += new System.EventHandler(this.number_3_label_Click);
            // 
            // number_6_panel
            // 
            this.number_6_panel.BackgroundImage = global::BraraVel.Properties.Resources.按键_2x;
            this.number_6_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.number_6_panel.Controls.Add(this.number_6_label);
            this.number_6_panel.Location = new System.Drawing.Point(230, 73);
            this.number_6_panel.Name = "number_6_panel";
            this.number_6_panel.Size = new System.Drawing.Size(87, 61);
            this.number_6_panel.TabIndex = 3;
            this.number_6_panel.Click += new System.EventHandler(this.number_6_panel_Click);
            // 
            // number_6_label
            // 
            this.number_6_label.AutoSize = true;
            this.number_6_label.Font = new System.Drawing.Font("Microsoft YaHei", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.number_6_label.ForeColor = System.Drawing.Color.White;
            this.number_6_label.Location = new System.Drawing.Point(27, 10);
            this.number_6_label.Name = "number_6_label";
            this.number_6_label.Size = new System.Drawing.Size(35, 39);
            this.number_6_label.TabIndex = 0;
            this.number_6_label.Text = "6";
            this.number_6_label.Click += new System.EventHandler(this.number_6_label_Click);
            // 
            // number_back_panel
            // 
            this.number_back_panel.BackgroundImage = global::BraraVel.Properties.Resources.按键2_2x;
            this.number_back_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.number_back_panel.Controls.Add(this.number_back_label);
            this.number_back_panel.Location = new System.Drawing.Point(346, 149);
            this.number_back_panel.Name = "number_back_panel";
            this.number_back_panel.Size = new System.Drawing.Size(85, 134);
            this.number_back_panel.TabIndex = 4;
            this.number_back_panel.Click += new System.EventHandler(this.number_back_panel_Click);
            // 
            // number_back_label
            // 
            this.number_back_label.AutoSize = true;
            this.number_back_label.Font = new System.Drawing.Font("Microsoft YaHei", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.number_back_label.ForeColor = System.Drawing.Color.White;
            this.number_back_label.Location = new System.Drawing.Point(6, 46);
            this.number_back_label.Name = "number_back_label";
            this.number_back_label.Size = new System.Drawing.Size(75, 39);
            this.number_back_label.TabIndex = 0;
            this.number_back_label.Text = "回删";
            this.number_back_label.Click += new System.EventHandler(this.number_back_panel_Click);
            // 
            // number_clear_panel
            // 
            this.number_clear_panel.BackgroundImage = global::BraraVel.Properties.Resources.按键2_2x;
            this.number_clear_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.number_clear_panel.Controls.Add(this.number_clear_label);
            this.number_clear_panel.Location = new System.Drawing.Point(346, 0);
            this.number_clear_panel.Name = "number_clear_panel";
            this.number_clear_panel.Size = new System.Drawing.Size(85, 134);
            this.number_clear_panel.TabIndex = 4;
            this.number_clear_panel.Click += new System.EventHandler(this.number_clear_panel_Click);
            // 
            // number_clear_label
            // 
            this.number_clear_label.AutoSize = true;
            this.number_clear_label.Font = new System.Drawing.Font("Microsoft YaHei", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.number_clear_label.ForeColor = System.Drawing.Color.White;
            this.number_clear_label.Location = new System.Drawing.Point(6, 47);
            this.number_clear_label.Name = "number_clear_label";
            this.number_clear_label.Size = new System.Drawing.Size(75, 39);
            this.number_clear_label.TabIndex = 0;
            this.number_clear_label.Text = "重置";
            this.number_clear_label.Click += new System.EventHandler(this.number_clear_panel_Click);
            // 
            // number_8_panel
            // 
            this.number_8_panel.BackgroundImage = global::BraraVel.Properties.Resources.按键_2x;
            this.number_8_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.number_8_panel.Controls.Add(this.number_8_label);
            this.number_8_panel.Location = new System.Drawing.Point(115, 0);
            this.number_8_panel.Name = "number_8_panel";
            this.number_8_panel.Size = new System.Drawing.Size(87, 61);
            this.number_8_panel.TabIndex = 3;
            this.number_8_panel.Click += new System.EventHandler(this.number_8_panel_Click);
            // 
            // number_8_label
            // 
            this.number_8_label.AutoSize = true;
            this.number_8_label.Font = new System.Drawing.Font("Microsoft YaHei", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.number_8_label.ForeColor = System.Drawing.Color.White;
            this.number_8_label.Location = new System.Drawing.Point(27, 10);
            this.number_8_label.Name = "number_8_label";
            this.number_8_label.Size = new System.Drawing.Size(35, 39);
            this.number_8_label.TabIndex = 0;
            this.number_8_label.Text = "8";
            this.number_8_label.Click += new System.EventHandler(this.number_8_label_Click);
            // 
            // number_7_panel
            // 
            this.number_7_panel.BackgroundImage = global::BraraVel.Properties.Resources.按键_2x;
            this.number_7_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.number_7_panel.Controls.Add(this.number_7_label);
            this.number_7_panel.Location = new System.Drawing.Point(0, 0);
            this.number_7_panel.Name = "number_7_panel";
            this.number_7_panel.Size = new System.Drawing.Size(87, 61);
            this.number_7_panel.TabIndex = 3;
            this.number_7_panel.Click += new System.EventHandler(this.number_7_panel_Click_1);
            // 
            // number_7_label
            // 
            this.number_7_label.AutoSize = true;
            this.number_7_label.Font = new System.Drawing.Font("Microsoft YaHei", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.number_7_label.ForeColor = System.Drawing.Color.White;
            this.number_7_label.Location = new System.Drawing.Point(27, 10);
            this.number_7_label.Name = "number_7_label";
            this.number_7_label.Size = new System.Drawing.Size(35, 39);
            this.number_7_label.TabIndex = 0;
            this.number_7_label.Text = "7";
            this.number_7_label.Click += new System.EventHandler(this.number_7_label_Click);
            // 
            // pay_type_panel
            // 
            this.pay_type_panel.Controls.Add(this.panel14);
            this.pay_type_panel.Controls.Add(this.panel30);
            this.pay_type_panel.Controls.Add(this.face_pay_panel);
            this.pay_type_panel.Controls.Add(this.panel28);
            this.pay_type_panel.Controls.Add(this.panel29);
            this.pay_type_panel.Controls.Add(this.panel27);
            this.pay_type_panel.Controls.Add(this.panel26);
            this.pay_type_panel.Controls.Add(this.panel25);
            this.pay_type_panel.Location = new System.Drawing.Point(446, 0);
            this.pay_type_panel.Name = "pay_type_panel";
            this.pay_type_panel.Size = new System.Drawing.Size(294, 416);
            this.pay_type_panel.TabIndex = 0;
            // 
            // panel14
            // 
            this.panel14.BackgroundImage = global::BraraVel.Properties.Resources.ui_epay_border;
            this.panel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel14.Controls.Add(this.label1);
            this.panel14.Controls.Add(this.label2);
            this.panel14.Controls.Add(this.panel17);
            this.panel14.Location = new System.Drawing.Point(156, 286);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(130, 120);
            this.panel14.TabIndex = 2;
            this.panel14.Click += new System.EventHandler(this.panel31_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(50, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "F11";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.panel31_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(36, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "卡券核销";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Click += new System.EventHandler(this.panel31_Click);
            // 
            // panel17
            // 
            this.panel17.BackgroundImage = global::BraraVel.Properties.Resources.卡券_2x;
            this.panel17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel17.Location = new System.Drawing.Point(21, 13);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(90, 60);
            this.panel17.TabIndex = 0;
            this.panel17.Click += new System.EventHandler(this.panel31_Click);
            // 
            // panel30
            // 
            this.panel30.BackgroundImage = global::BraraVel.Properties.Resources.ui_epay_border;
            this.panel30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel30.Controls.Add(this.label12);
            this.panel30.Controls.Add(this.label9);
            this.panel30.Controls.Add(this.panel36);
            this.panel30.Location = new System.Drawing.Point(9, 286);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(130, 120);
            this.panel30.TabIndex = 2;
            this.panel30.Click += new System.EventHandler(this.panel30_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(50, 96);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 19);
            this.label12.TabIndex = 1;
            this.label12.Text = "F10";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label12.Click += new System.EventHandler(this.panel30_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(42, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 19);
            this.label9.TabIndex = 1;
            this.label9.Text = "会员卡";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // panel36
            // 
            this.panel36.BackgroundImage = global::BraraVel.Properties.Resources.vip_2x;
            this.panel36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel36.Location = new System.Drawing.Point(33, 10);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(65, 65);
            this.panel36.TabIndex = 0;
            this.panel36.Click += new System.EventHandler(this.panel36_Click);
            // 
            // face_pay_panel
            // 
            this.face_pay_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_epay_border;
            this.face_pay_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.face_pay_panel.Controls.Add(this.face_pay_label_1);
            this.face_pay_panel.Controls.Add(this.face_pay_label);
            this.face_pay_panel.Controls.Add(this.panel16);
            this.face_pay_panel.Location = new System.Drawing.Point(156, 0);
            this.face_pay_panel.Name = "face_pay_panel";
            this.face_pay_panel.Size = new System.Drawing.Size(130, 120);
            this.face_pay_panel.TabIndex = 2;
            this.face_pay_panel.Click += new System.EventHandler(this.face_pay_panel_click);
            // 
            // face_pay_label_1
            // 
            this.face_pay_label_1.AutoSize = true;
            this.face_pay_label_1.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.face_pay_label_1.Location = new System.Drawing.Point(54, 96);
            this.face_pay_label_1.Name = "face_pay_label_1";
            this.face_pay_label_1.Size = new System.Drawing.Size(24, 19);
            this.face_pay_label_1.TabIndex = 1;
            this.face_pay_label_1.Text = "F7";
            this.face_pay_label_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.face_pay_label_1.Click += new System.EventHandler(this.face_pay_panel_click);
            // 
            // face_pay_label
            // 
            this.face_pay_label.AutoSize = true;
            this.face_pay_label.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.face_pay_label.Location = new System.Drawing.Point(42, 76);
            this.face_pay_label.Name = "face_pay_label";
            this.face_pay_label.Size = new System.Drawing.Size(48, 19);
            this.face_pay_label.TabIndex = 1;
            this.face_pay_label.Text = "刷脸付";
            this.face_pay_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.face_pay_label.Click += new System.EventHandler(this.face_pay_panel_click);
            // 
            // panel16
            // 
            this.panel16.BackgroundImage = global::BraraVel.Properties.Resources.刷脸_2x;
            this.panel16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel16.Location = new System.Drawing.Point(34, 10);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(65, 65);
            this.panel16.TabIndex = 0;
            this.panel16.Click += new System.EventHandler(this.face_pay_panel_click);
            // 
            // panel28
            // 
            this.panel28.BackgroundImage = global::BraraVel.Properties.Resources.ui_epay_border;
            this.panel28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel28.Controls.Add(this.label10);
            this.panel28.Controls.Add(this.label7);
            this.panel28.Controls.Add(this.panel34);
            this.panel28.Location = new System.Drawing.Point(9, 0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(130, 120);
            this.panel28.TabIndex = 2;
            this.panel28.Click += new System.EventHandler(this.panel28_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(60, 96);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 19);
            this.label10.TabIndex = 1;
            this.label10.Text = "]";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.Click += new System.EventHandler(this.label7_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(42, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 19);
            this.label7.TabIndex = 1;
            this.label7.Text = "条形码";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // panel34
            // 
            this.panel34.BackgroundImage = global::BraraVel.Properties.Resources.条形码_2x_1_;
            this.panel34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel34.Location = new System.Drawing.Point(34, 10);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(65, 65);
            this.panel34.TabIndex = 0;
            this.panel34.Click += new System.EventHandler(this.panel34_Click);
            // 
            // panel29
            // 
            this.panel29.BackgroundImage = global::BraraVel.Properties.Resources.ui_epay_border;
            this.panel29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel29.Controls.Add(this.label11);
            this.panel29.Controls.Add(this.label8);
            this.panel29.Controls.Add(this.panel35);
            this.panel29.Location = new System.Drawing.Point(9, 143);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(130, 120);
            this.panel29.TabIndex = 2;
            this.panel29.Click += new System.EventHandler(this.panel29_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(53, 96);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 19);
            this.label11.TabIndex = 1;
            this.label11.Text = "F8";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label11.Click += new System.EventHandler(this.panel29_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(41, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 19);
            this.label8.TabIndex = 1;
            this.label8.Text = "二维码";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // panel35
            // 
            this.panel35.BackgroundImage = global::BraraVel.Properties.Resources.二维码_2x_1_;
            this.panel35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel35.Location = new System.Drawing.Point(33, 10);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(65, 65);
            this.panel35.TabIndex = 0;
            this.panel35.Click += new System.EventHandler(this.panel35_Click);
            // 
            // panel27
            // 
            this.panel27.BackgroundImage = global::BraraVel.Properties.Resources.ui_epay_border;
            this.panel27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel27.Controls.Add(this.label3);
            this.panel27.Controls.Add(this.label6);
            this.panel27.Controls.Add(this.panel33);
            this.panel27.Location = new System.Drawing.Point(156, 143);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(130, 120);
            this.panel27.TabIndex = 2;
            this.panel27.Click += new System.EventHandler(this.panel27_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(53, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 19);
            this.label3.TabIndex = 1;
            this.label3.Text = "F4";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Click += new System.EventHandler(this.panel27_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(48, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 19);
            this.label6.TabIndex = 1;
            this.label6.Text = "现金";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // panel33
            // 
            this.panel33.BackgroundImage = global::BraraVel.Properties.Resources.现金_2x;
            this.panel33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel33.Location = new System.Drawing.Point(33, 10);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(65, 65);
            this.panel33.TabIndex = 0;
            this.panel33.Click += new System.EventHandler(this.panel33_Click);
            // 
            // panel26
            // 
            this.panel26.Location = new System.Drawing.Point(356, 90);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(200, 100);
            this.panel26.TabIndex = 1;
            // 
            // panel25
            // 
            this.panel25.Location = new System.Drawing.Point(356, 286);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(200, 100);
            this.panel25.TabIndex = 0;
            // 
            // Main_page_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(740, 420);
            this.Controls.Add(this.main_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 128);
            this.Name = "Main_page_form";
            this.Text = "Main_page_form";
            this.Load += new System.EventHandler(this.Main_page_form_Load);
            this.Shown += new System.EventHandler(this.Main_page_form_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Main_page_form_Paint);
            this.main_panel.ResumeLayout(false);
            this.key_panel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.show_pay_panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.real_pay_panel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.number_9_panel.ResumeLayout(false);
            this.number_9_panel.PerformLayout();
            this.number_zero_panel.ResumeLayout(false);
            this.number_zero_panel.PerformLayout();
            this.number_1_panel.ResumeLayout(false);
            this.number_1_panel.PerformLayout();
            this.number_4_panel.ResumeLayout(false);
            this.number_4_panel.PerformLayout();
            this.number_zz_ero_panel.ResumeLayout(false);
            this.number_zz_ero_panel.PerformLayout();
            this.number_2_panel.ResumeLayout(false);
            this.number_2_panel.PerformLayout();
            this.number_5_panel.ResumeLayout(false);
            this.number_5_panel.PerformLayout();
            this.number_dot_panel.ResumeLayout(false);
            this.number_dot_panel.PerformLayout();
            this.number_3_panel.ResumeLayout(false);
            this.number_3_panel.PerformLayout();
            this.number_6_panel.ResumeLayout(false);
            this.number_6_panel.PerformLayout();
            this.number_back_panel.ResumeLayout(false);
            this.number_back_panel.PerformLayout();
            this.number_clear_panel.ResumeLayout(false);
            this.number_clear_panel.PerformLayout();
            this.number_8_panel.ResumeLayout(false);
            this.number_8_panel.PerformLayout();
            this.number_7_panel.ResumeLayout(false);
            this.number_7_panel.PerformLayout();
            this.pay_type_panel.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.face_pay_panel.ResumeLayout(false);
            this.face_pay_panel.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel main_panel;
        private System.Windows.Forms.Panel key_panel;
        private System.Windows.Forms.Panel pay_type_panel;
        private System.Windows.Forms.Panel show_pay_panel;
        private System.Windows.Forms.Panel real_pay_panel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox show_pay_edit;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox real_pay_edit;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label show_qr_code_label;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel face_pay_panel;
        private System.Windows.Forms.Label face_pay_label_1;
        private System.Windows.Forms.Label face_pay_label;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel number_7_panel;
        private System.Windows.Forms.Label number_7_label;
        private System.Windows.Forms.Panel number_8_panel;
        private System.Windows.Forms.Label number_8_label;
        private System.Windows.Forms.Panel number_9_panel;
        private System.Windows.Forms.Label number_9_label;
        private System.Windows.Forms.Panel number_clear_panel;
        private System.Windows.Forms.Label number_clear_label;
        private System.Windows.Forms.Panel number_6_panel;
        private System.Windows.Forms.Label number_6_label;
        private System.Windows.Forms.Panel number_5_panel;
        private System.Windows.Forms.Label number_5_label;
        private System.Windows.Forms.Panel number_4_panel;
        private System.Windows.Forms.Label number_4_label;
        private System.Windows.Forms.Panel number_back_panel;
        private System.Windows.Forms.Label number_back_label;
        private System.Windows.Forms.Panel number_dot_panel;
        private System.Windows.Forms.Label number_dot_label;
        private System.Windows.Forms.Panel number_zz_ero_panel;
        private System.Windows.Forms.Label number_zz_ero_label;
        private System.Windows.Forms.Panel number_zero_panel;
        private System.Windows.Forms.Label number_zero_label;
        private System.Windows.Forms.Panel number_3_panel;
        private System.Windows.Forms.Label number_3_label;
        private System.Windows.Forms.Panel number_2_panel;
        private System.Windows.Forms.Label number_2_label;
        private System.Windows.Forms.Panel number_1_panel;
        private System.Windows.Forms.Label number_1_label;
    }
}
