namespace BraraVel {
    partial class CF_hand_over_form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.exit_panel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cancel_btn_panel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.yes_btn_panel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.close_panel = new System.Windows.Forms.Panel();
            this.exit_panel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.cancel_btn_panel.SuspendLayout();
            this.yes_btn_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // exit_panel
            // 
            this.exit_panel.BackColor = System.Drawing.Color.Transparent;
            this.exit_panel.Controls.Add(this.panel2);
            this.exit_panel.Controls.Add(this.label1);
            this.exit_panel.Controls.Add(this.panel1);
            this.exit_panel.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.exit_panel.Location = new System.Drawing.Point(12, 12);
            this.exit_panel.Name = "exit_panel";
            this.exit_panel.Size = new System.Drawing.Size(260, 130);
            this.exit_panel.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cancel_btn_panel);
            this.panel2.Controls.Add(this.yes_btn_panel);
            this.panel2.Location = new System.Drawing.Point(0, 86);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(260, 35);
            this.panel2.TabIndex = 2;
            // 
            // cancel_btn_panel
            // 
            this.cancel_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_btn_up;
            this.cancel_btn_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cancel_btn_panel.Controls.Add(this.label3);
            this.cancel_btn_panel.Location = new System.Drawing.Point(146, 0);
            this.cancel_btn_panel.Name = "cancel_btn_panel";
            this.cancel_btn_panel.Size = new System.Drawing.Size(80, 35);
            this.cancel_btn_panel.TabIndex = 0;
            this.cancel_btn_panel.Click += new System.EventHandler(this.cancel_btn_panel_Click);
            this.cancel_btn_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cancel_btn_panel_MouseDown);
            this.cancel_btn_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cancel_btn_panel_MouseUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(20, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "取消";
            this.label3.Click += new System.EventHandler(this.cancel_btn_panel_Click);
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cancel_btn_panel_MouseDown);
            this.label3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cancel_btn_panel_MouseUp);
            // 
            // yes_btn_panel
            // 
            this.yes_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.ope_btn_blue_up;
            this.yes_btn_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.yes_btn_panel.Controls.Add(this.label2);
            this.yes_btn_panel.Location = new System.Drawing.Point(37, 0);
            this.yes_btn_panel.Name = "yes_btn_panel";
            this.yes_btn_panel.Size = new System.Drawing.Size(80, 35);
            this.yes_btn_panel.TabIndex = 0;
            this.yes_btn_panel.Click += new System.EventHandler(this.yes_btn_panel_Click);
            this.yes_btn_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseDown);
            this.yes_btn_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(20, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "确认";
            this.label2.Click += new System.EventHandler(this.yes_btn_panel_Click);
            this.label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseDown);
            this.label2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(98, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "您确认要交班?";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::BraraVel.Properties.Resources.warn;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(35, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(40, 40);
            this.panel1.TabIndex = 0;
            // 
            // close_panel
            // 
            this.close_panel.BackColor = System.Drawing.Color.Transparent;
            this.close_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.close_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_panel.Location = new System.Drawing.Point(291, 12);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new System.Drawing.Size(20, 20);
            this.close_panel.TabIndex = 1;
            this.close_panel.Click += new System.EventHandler(this.close_panel_Click);
            this.close_panel.MouseLeave += new System.EventHandler(this.close_panel_MouseLeave);
            this.close_panel.MouseHover += new System.EventHandler(this.close_panel_MouseHover);
            // 
            // CF_hand_over_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(318, 154);
            this.Controls.Add(this.close_panel);
            this.Controls.Add(this.exit_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CF_hand_over_form";
            this.Text = "退出提示";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CF_hand_over_form_FormClosed);
            this.Load += new System.EventHandler(this.CF_hand_over_form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CF_hand_over_form_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CF_hand_over_form_MouseMove);
            this.exit_panel.ResumeLayout(false);
            this.exit_panel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.cancel_btn_panel.ResumeLayout(false);
            this.cancel_btn_panel.PerformLayout();
            this.yes_btn_panel.ResumeLayout(false);
            this.yes_btn_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel exit_panel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel yes_btn_panel;
        private System.Windows.Forms.Panel cancel_btn_panel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel close_panel;
    }
}
