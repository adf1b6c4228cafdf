namespace BraraVel.e_pay_form {
    partial class Qr_code_pay_form {
        /// <summary>
        /// 设计器所需的变量<br/>
        /// Variables required by the designer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up all the resources used<br/>
        /// 清理所有正在使用的资源<br/>
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的<br/>
        /// <summary><br/>
        /// 设计器支持所需的方法 - 不要修改<br/>
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.pay_panel = new System.Windows.Forms.Panel();
            this.tip_label = new System.Windows.Forms.Label();
            this.zw_panel = new System.Windows.Forms.Panel();
            this.wx_pay_outer_panel = new System.Windows.Forms.Panel();
            this.wx_pay_inner_panel = new System.Windows.Forms.Panel();
            this.wx_pay_inner_label = new System.Windows.Forms.Label();
            this.zfb_pay_outer_panel = new System.Windows.Forms.Panel();
            this.zfb_pay_inner_panel = new System.Windows.Forms.Panel();
            this.zfb_pay_inner_label = new System.Windows.Forms.Label();
            this.check_panel = new System.Windows.Forms.Panel();
            this.check_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.progress_panel = new System.Windows.Forms.Panel();
            this.qr_img_panel = new System.Windows.Forms.Panel();
            this.need_pay_label = new System.Windows.Forms.Label();
            this.close_btn_panel = new System.Windows.Forms.Panel();
            this.pay_panel.SuspendLayout();
            this.zw_panel.SuspendLayout();
            this.wx_pay_outer_panel.SuspendLayout();
            this.zfb_pay_outer_panel.SuspendLayout();
            this.check_panel.SuspendLayout();
            this.qr_img_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pay_panel
            // 
            this.pay_panel.BackColor = System.Drawing.Color.Transparent;
            this.pay_panel.Controls.Add(this.tip_label);
            this.pay_panel.Controls.Add(this.zw_panel);
            this.pay_panel.Controls.Add(this.check_panel);
            this.pay_panel.Controls.Add(this.label1);
            this.pay_panel.Controls.Add(this.progress_panel);
            this.pay_panel.Controls.Add(this.qr_img_panel);
            this.pay_panel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pay_panel.Location = new System.Drawing.Point(0, 8);
            this.pay_panel.Name = "pay_panel";
            this.pay_panel.Size = new System.Drawing.Size(294, 344);
            this.pay_panel.TabIndex = 0;
            // 
            // tip_label
            // 
            this.tip_label.AutoSize = true;
            this.tip_label.ForeColor = System.Drawing.Color.Red;
            this.tip_label.Location = new System.Drawing.Point(211, 9);
            this.tip_label.Name = "tip_label";
            this.tip_label.Size = new System.Drawing.Size(154, 19);
            this.tip_label.TabIndex = 2;
            this.tip_label.Text = "10秒后开始验单,请稍候...";
            this.tip_label.Visible = false;
            // 
            // zw_panel
            // 
            this.zw_panel.Controls.Add(this.wx_pay_outer_panel);
            this.zw_panel.Controls.Add(this.zfb_pay_outer_panel);
            this.zw_panel.Location = new System.Drawing.Point(17, 257);
            this.zw_panel.Name = "zw_panel";
            this.zw_panel.Size = new System.Drawing.Size(205, 71);
            this.zw_panel.TabIndex = 3;
            // 
            // wx_pay_outer_panel
            // 
            this.wx_pay_outer_panel.Controls.Add(this.wx_pay_inner_panel);
            this.wx_pay_outer_panel.Controls.Add(this.wx_pay_inner_label);
            this.wx_pay_outer_panel.Location = new System.Drawing.Point(109, 0);
            this.wx_pay_outer_panel.Name = "wx_pay_outer_panel";
            this.wx_pay_outer_panel.Size = new System.Drawing.Size(90, 69);
            this.wx_pay_outer_panel.TabIndex = 0;
            this.wx_pay_outer_panel.Click += new System.EventHandler(this.wx_pay_outer_panel_Click);
            // 
            // wx_pay_inner_panel
            // 
            this.wx_pay_inner_panel.BackgroundImage = global::BraraVel.Properties.Resources.wx_logo;
            this.wx_pay_inner_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.wx_pay_inner_panel.Location = new System.Drawing.Point(23, 0);
            this.wx_pay_inner_panel.Name = "wx_pay_inner_panel";
            this.wx_pay_inner_panel.Size = new System.Drawing.Size(45, 45);
            this.wx_pay_inner_panel.TabIndex = 1;
            this.wx_pay_inner_panel.Click += new System.EventHandler(this.wx_pay_outer_panel_Click);
            // 
            // wx_pay_inner_label
            // 
            this.wx_pay_inner_label.AutoSize = true;
            this.wx_pay_inner_label.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wx_pay_inner_label.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.wx_pay_inner_label.Location = new System.Drawing.Point(17, 50);
            this.wx_pay_inner_label.Name = "wx_pay_inner_label";
            this.wx_pay_inner_label.Size = new System.Drawing.Size(56, 17);
            this.wx_pay_inner_label.TabIndex = 0;
            this.wx_pay_inner_label.Text = "微信支付";
            this.wx_pay_inner_label.Click += new System.EventHandler(this.wx_pay_outer_panel_Click);
            // 
            // zfb_pay_outer_panel
            // 
            this.zfb_pay_outer_panel.Controls.Add(this.zfb_pay_inner_panel);
            this.zfb_pay_outer_panel.Controls.Add(this.zfb_pay_inner_label);
            this.zfb_pay_outer_panel.Dock = System.Windows.Forms.DockStyle.Left;
            this.zfb_pay_outer_panel.Location = new System.Drawing.Point(0, 0);
            this.zfb_pay_outer_panel.Name = "zfb_pay_outer_panel";
            this.zfb_pay_outer_panel.Size = new System.Drawing.Size(90, 71);
            this.zfb_pay_outer_panel.TabIndex = 0;
            this.zfb_pay_outer_panel.Click += new System.EventHandler(this.zfb_pay_outer_panel_Click);
            // 
            // zfb_pay_inner_panel
            // 
            this.zfb_pay_inner_panel.BackgroundImage = global::BraraVel.Properties.Resources.zfb_logo;
            this.zfb_pay_inner_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.zfb_pay_inner_panel.Location = new System.Drawing.Point(23, 0);
            this.zfb_pay_inner_panel.Name = "zfb_pay_inner_panel";
            this.zfb_pay_inner_panel.Size = new System.Drawing.Size(45, 45);
            this.zfb_pay_inner_panel.TabIndex = 1;
            this.zfb_pay_inner_panel.Click += new System.EventHandler(this.zfb_pay_outer_panel_Click);
            // 
            // zfb_pay_inner_label
            // 
            this.zfb_pay_inner_label.AutoSize = true;
            this.zfb_pay_inner_label.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zfb_pay_inner_label.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.zfb_pay_inner_label.Location = new System.Drawing.Point(11, 50);
            this.zfb_pay_inner_label.Name = "zfb_pay_inner_label";
            this.zfb_pay_inner_label.Size = new System.Drawing.Size(68, 17);
            this.zfb_pay_inner_label.TabIndex = 0;
            this.zfb_pay_inner_label.Text = "支付宝支付";
            this.zfb_pay_inner_label.Click += new System.EventHandler(this.zfb_pay_outer_panel_Click);
            // 
            // check_panel
            // 
            this.check_panel.BackgroundImage = global::BraraVel.Properties.Resources.ope_btn_sky_up;
            this.check_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.check_panel.Controls.Add(this.check_label);
            this.check_panel.Location = new System.Drawing.Point(4, 294);
            this.check_panel.Name = "check_panel";
            this.check_panel.Size = new System.Drawing.Size(100, 40);
            this.check_panel.TabIndex = 2;
            this.check_panel.Visible = false;
            this.check_panel.Click += new System.EventHandler(this.check_panel_Click);
            this.check_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.check_panel_MouseDown);
            this.check_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.check_panel_MouseUp);
            // 
            // check_label
            // 
            this.check_label.AutoSize = true;
            this.check_label.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.check_label.ForeColor = System.Drawing.Color.White;
            this.check_label.Location = new System.Drawing.Point(30, 10);
            this.check_label.Name = "check_label";
            this.check_label.Size = new System.Drawing.Size(39, 20);
            this.check_label.TabIndex = 0;
            this.check_label.Text = "验单";
            this.check_label.Click += new System.EventHandler(this.check_panel_Click);
            this.check_label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.check_panel_MouseDown);
            this.check_label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.check_panel_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(72, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "请扫码支付";
            // 
            // progress_panel
            // 
            this.progress_panel.Location = new System.Drawing.Point(37, 300);
            this.progress_panel.Name = "progress_panel";
            this.progress_panel.Size = new System.Drawing.Size(250, 8);
            this.progress_panel.TabIndex = 1;
            // 
            // qr_img_panel
            // 
            this.qr_img_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.qr_img_panel.Controls.Add(this.need_pay_label);
            this.qr_img_panel.Location = new System.Drawing.Point(0, 26);
            this.qr_img_panel.Name = "qr_img_panel";
            this.qr_img_panel.Size = new System.Drawing.Size(250, 250);
            this.qr_img_panel.TabIndex = 0;
            // 
            // need_pay_label
            // 
            this.need_pay_label.AutoSize = true;
            this.need_pay_label.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.need_pay_label.ForeColor = System.Drawing.Color.Red;
            this.need_pay_label.Location = new System.Drawing.Point(90, 3);
            this.need_pay_label.Name = "need_pay_label";
            this.need_pay_label.Size = new System.Drawing.Size(59, 22);
            this.need_pay_label.TabIndex = 1;
            this.need_pay_label.Text = "label2";
            // 
            // close_btn_panel
            // 
            this.close_btn_panel.BackColor = System.Drawing.Color.Transparent;
            this.close_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.close_btn_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_btn_panel.Location = new System.Drawing.Point(2, 2);
            this.close_btn_panel.Name = "close_btn_panel";
            this.close_btn_panel.Size = new System.Drawing.Size(20, 20);
            this.close_btn_panel.TabIndex = 2;
            this.close_btn_panel.Click += new System.EventHandler(this.close_btn_panel_Click);
            this.close_btn_panel.MouseEnter += new System.EventHandler(this.close_btn_panel_MouseEnter);
            this.close_btn_panel.MouseLeave += new System.EventHandler(this.close_btn_panel_MouseLeave);
            this.close_btn_panel.MouseHover += new System.EventHandler(this.close_btn_panel_MouseHover);
            // 
            // Qr_code_pay_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(294, 406);
            this.Controls.Add(this.close_btn_panel);
            this.Controls.Add(this.pay_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Qr_code_pay_form";
            this.Text = "Qr_code_pay_form";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Qr_code_pay_form_FormClosed);
            this.Load += new System.EventHandler(this.Qr_code_pay_form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Qr_code_pay_form_Paint);
            this.pay_panel.ResumeLayout(false);
            this.pay_panel.PerformLayout();
            this.zw_panel.ResumeLayout(false);
            this.wx_pay_outer_panel.ResumeLayout(false);
            this.wx_pay_outer_panel.PerformLayout();
            this.zfb_pay_outer_panel.ResumeLayout(false);
            this.zfb_pay_outer_panel.PerformLayout();
            this.check_panel.ResumeLayout(false);
            this.check_panel.PerformLayout();
            this.qr_img_panel.ResumeLayout(false);
            this.qr_img_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pay_panel;
        private System.Windows.Forms.Panel qr_img_panel;
        private System.Windows.Forms.Panel progress_panel;
        private System.Windows.Forms.Label tip_label;
        private System.Windows.Forms.Panel check_panel;
        private System.Windows.Forms.Label check_label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label need_pay_label;
        private System.Windows.Forms.Panel zw_panel;
        private System.Windows.Forms.Panel zfb_pay_outer_panel;
        private System.Windows.Forms.Panel wx_pay_outer_panel;
        private System.Windows.Forms.Label zfb_pay_inner_label;
        private System.Windows.Forms.Label wx_pay_inner_label;
        private System.Windows.Forms.Panel zfb_pay_inner_panel;
        private System.Windows.Forms.Panel wx_pay_inner_panel;
        private System.Windows.Forms.Panel close_btn_panel;
    }
}
