namespace BraraVel.trade
{
    partial class Trade_ope_form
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
            this.main_panel = new System.Windows.Forms.Panel();
            this.yes_outer_panel = new System.Windows.Forms.Panel();
            this.close_panel = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.syn_statu_panel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.refund_outer_panel = new System.Windows.Forms.Panel();
            this.refund_btn_panel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.print_btn_panel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.detail_btn_panel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.main_panel.SuspendLayout();
            this.yes_outer_panel.SuspendLayout();
            this.close_panel.SuspendLayout();
            this.panel7.SuspendLayout();
            this.syn_statu_panel.SuspendLayout();
            this.refund_outer_panel.SuspendLayout();
            this.refund_btn_panel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.print_btn_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.detail_btn_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // main_panel
            // 
            this.main_panel.BackColor = System.Drawing.Color.Transparent;
            this.main_panel.Controls.Add(this.yes_outer_panel);
            this.main_panel.Controls.Add(this.panel7);
            this.main_panel.Controls.Add(this.refund_outer_panel);
            this.main_panel.Controls.Add(this.panel3);
            this.main_panel.Controls.Add(this.panel1);
            this.main_panel.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.main_panel.Location = new System.Drawing.Point(47, 18);
            this.main_panel.Name = "main_panel";
            this.main_panel.Size = new System.Drawing.Size(200, 233);
            this.main_panel.TabIndex = 0;
            // 
            // yes_outer_panel
            // 
            this.yes_outer_panel.Controls.Add(this.close_panel);
            this.yes_outer_panel.Location = new System.Drawing.Point(0, 160);
            this.yes_outer_panel.Name = "yes_outer_panel";
            this.yes_outer_panel.Size = new System.Drawing.Size(200, 70);
            this.yes_outer_panel.TabIndex = 0;
            // 
            // close_panel
            // 
            this.close_panel.BackgroundImage = global::BraraVel.Properties.Resources.ope_btn_blue_up;
            this.close_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.close_panel.Controls.Add(this.label5);
            this.close_panel.Location = new System.Drawing.Point(50, 16);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new System.Drawing.Size(100, 40);
            this.close_panel.TabIndex = 0;
            this.close_panel.Click += new System.EventHandler(this.close_panel_Click);
            this.close_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.close_panel_MouseDown);
            this.close_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.close_panel_MouseUp);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(32, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 19);
            this.label5.TabIndex = 0;
            this.label5.Text = "关闭";
            this.label5.Click += new System.EventHandler(this.close_panel_Click);
            this.label5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.close_panel_MouseDown);
            this.label5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.close_panel_MouseUp);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.syn_statu_panel);
            this.panel7.Location = new System.Drawing.Point(0, 120);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(200, 40);
            this.panel7.TabIndex = 0;
            // 
            // syn_statu_panel
            // 
            this.syn_statu_panel.BackgroundImage = global::BraraVel.Properties.Resources.red_btn_up;
            this.syn_statu_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.syn_statu_panel.Controls.Add(this.label4);
            this.syn_statu_panel.Location = new System.Drawing.Point(50, 5);
            this.syn_statu_panel.Name = "syn_statu_panel";
            this.syn_statu_panel.Size = new System.Drawing.Size(100, 30);
            this.syn_statu_panel.TabIndex = 0;
            this.syn_statu_panel.Click += new System.EventHandler(this.syn_statu_panel_Click);
            this.syn_statu_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.syn_statu_panel_Paint);
            this.syn_statu_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.syn_statu_panel_MouseDown);
            this.syn_statu_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.syn_statu_panel_MouseUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(32, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 19);
            this.label4.TabIndex = 0;
            this.label4.Text = "同步";
            this.label4.Click += new System.EventHandler(this.syn_statu_panel_Click);
            this.label4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.syn_statu_panel_MouseDown);
            this.label4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.syn_statu_panel_MouseUp);
            // 
            // refund_outer_panel
            // 
            this.refund_outer_panel.Controls.Add(this.refund_btn_panel);
            this.refund_outer_panel.Location = new System.Drawing.Point(0, 80);
            this.refund_outer_panel.Name = "refund_outer_panel";
            this.refund_outer_panel.Size = new System.Drawing.Size(200, 40);
            this.refund_outer_panel.TabIndex = 0;
            // 
            // refund_btn_panel
            // 
            this.refund_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.ope_red_btn_up;
            this.refund_btn_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.refund_btn_panel.Controls.Add(this.label3);
            this.refund_btn_panel.Location = new System.Drawing.Point(50, 5);
            this.refund_btn_panel.Name = "refund_btn_panel";
            this.refund_btn_panel.Size = new System.Drawing.Size(100, 30);
            this.refund_btn_panel.TabIndex = 0;
            this.refund_btn_panel.Click += new System.EventHandler(this.refund_btn_panel_Click);
            this.refund_btn_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.refund_btn_panel_MouseDown);
            this.refund_btn_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.refund_btn_panel_MouseUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(32, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "退款";
            this.label3.Click += new System.EventHandler(this.refund_btn_panel_Click);
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.refund_btn_panel_MouseDown);
            this.label3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.refund_btn_panel_MouseUp);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.print_btn_panel);
            this.panel3.Location = new System.Drawing.Point(0, 40);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 40);
            this.panel3.TabIndex = 0;
            // 
            // print_btn_panel
            // 
            this.print_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.ope_green_btn_up;
            this.print_btn_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.print_btn_panel.Controls.Add(this.label2);
            this.print_btn_panel.Location = new System.Drawing.Point(50, 5);
            this.print_btn_panel.Name = "print_btn_panel";
            this.print_btn_panel.Size = new System.Drawing.Size(100, 30);
            this.print_btn_panel.TabIndex = 0;
            this.print_btn_panel.Click += new System.EventHandler(this.print_btn_panel_Click);
            this.print_btn_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.print_btn_panel_MouseDown);
            this.print_btn_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.print_btn_panel_MouseUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(32, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 19);
            this.label2.TabIndex = 0;
            this.label2.Text = "打印";
            this.label2.Click += new System.EventHandler(this.print_btn_panel_Click);
            this.label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.print_btn_panel_MouseDown);
            this.label2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.print_btn_panel_MouseUp);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.detail_btn_panel);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 40);
            this.panel1.TabIndex = 0;
            // 
            // detail_btn_panel
            // 
            this.detail_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.ope_btn_sky_up;
            this.detail_btn_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.detail_btn_panel.Controls.Add(this.label1);
            this.detail_btn_panel.Location = new System.Drawing.Point(50, 5);
            this.detail_btn_panel.Name = "detail_btn_panel";
            this.detail_btn_panel.Size = new System.Drawing.Size(100, 30);
            this.detail_btn_panel.TabIndex = 0;
            this.detail_btn_panel.Click += new System.EventHandler(this.detail_btn_panel_Click);
            this.detail_btn_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.detail_btn_panel_MouseDown);
            this.detail_btn_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.detail_btn_panel_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(32, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "详情";
            this.label1.Click += new System.EventHandler(this.detail_btn_panel_Click);
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.detail_btn_panel_MouseDown);
            this.label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.detail_btn_panel_MouseUp);
            // 
            // Trade_ope_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 264);
            this.Controls.Add(this.main_panel);
            this.Name = "Trade_ope_form";
            this.Text = "订单操作";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Trade_ope_form_FormClosed);
            this.Load += new System.EventHandler(this.Trade_ope_form_Load);
            this.main_panel.ResumeLayout(false);
            this.yes_outer_panel.ResumeLayout(false);
            this.close_panel.ResumeLayout(false);
            this.close_panel.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.syn_statu_panel.ResumeLayout(false);
            this.syn_statu_panel.PerformLayout();
            this.refund_outer_panel.ResumeLayout(false);
            this.refund_btn_panel.ResumeLayout(false);
            this.refund_btn_panel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.print_btn_panel.ResumeLayout(false);
            this.print_btn_panel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.detail_btn_panel.ResumeLayout(false);
            this.detail_btn_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel main_panel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel detail_btn_panel;
        private System.Windows.Forms.Panel yes_outer_panel;
        private System.Windows.Forms.Panel close_panel;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel syn_statu_panel;
        private System.Windows.Forms.Panel refund_outer_panel;
        private System.Windows.Forms.Panel refund_btn_panel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel print_btn_panel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
    }
}
