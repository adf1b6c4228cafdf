namespace BraraVel.e_pay_form
{
    partial class Upd_barcode_pay_amount_form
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
            this.upd_panel = new System.Windows.Forms.Panel();
            this.yes_btn_panel = new System.Windows.Forms.Panel();
            this.yes_btn_label = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.new_real_pay_edit = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.old_real_pay_edit = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.close_panel = new System.Windows.Forms.Panel();
            this.upd_panel.SuspendLayout();
            this.yes_btn_panel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // upd_panel
            // 
            this.upd_panel.BackColor = System.Drawing.Color.Transparent;
            this.upd_panel.Controls.Add(this.yes_btn_panel);
            this.upd_panel.Controls.Add(this.panel2);
            this.upd_panel.Controls.Add(this.panel1);
            this.upd_panel.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.upd_panel.Location = new System.Drawing.Point(48, 16);
            this.upd_panel.Name = "upd_panel";
            this.upd_panel.Size = new System.Drawing.Size(220, 184);
            this.upd_panel.TabIndex = 0;
            // 
            // yes_btn_panel
            // 
            this.yes_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.ope_btn_blue_up;
            this.yes_btn_panel.Controls.Add(this.yes_btn_label);
            this.yes_btn_panel.Location = new System.Drawing.Point(50, 126);
            this.yes_btn_panel.Name = "yes_btn_panel";
            this.yes_btn_panel.Size = new System.Drawing.Size(120, 40);
            this.yes_btn_panel.TabIndex = 1;
            this.yes_btn_panel.Click += new System.EventHandler(this.yes_btn_panel_Click);
            this.yes_btn_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseDown);
            this.yes_btn_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseUp);
            // 
            // yes_btn_label
            // 
            this.yes_btn_label.AutoSize = true;
            this.yes_btn_label.ForeColor = System.Drawing.Color.White;
            this.yes_btn_label.Location = new System.Drawing.Point(40, 10);
            this.yes_btn_label.Name = "yes_btn_label";
            this.yes_btn_label.Size = new System.Drawing.Size(39, 20);
            this.yes_btn_label.TabIndex = 0;
            this.yes_btn_label.Text = "确认";
            this.yes_btn_label.Click += new System.EventHandler(this.yes_btn_panel_Click);
            this.yes_btn_label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseDown);
            this.yes_btn_label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseUp);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.new_real_pay_edit);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(0, 62);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(220, 40);
            this.panel2.TabIndex = 0;
            // 
            // new_real_pay_edit
            // 
            this.new_real_pay_edit.Location = new System.Drawing.Point(101, 7);
            this.new_real_pay_edit.Name = "new_real_pay_edit";
            this.new_real_pay_edit.Size = new System.Drawing.Size(117, 27);
            this.new_real_pay_edit.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(5, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "新实付金额:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.old_real_pay_edit);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 40);
            this.panel1.TabIndex = 0;
            // 
            // old_real_pay_edit
            // 
            this.old_real_pay_edit.Location = new System.Drawing.Point(101, 7);
            this.old_real_pay_edit.Name = "old_real_pay_edit";
            this.old_real_pay_edit.ReadOnly = true;
            this.old_real_pay_edit.Size = new System.Drawing.Size(117, 27);
            this.old_real_pay_edit.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(5, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "原实付金额:";
            // 
            // close_panel
            // 
            this.close_panel.BackColor = System.Drawing.Color.Transparent;
            this.close_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.close_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_panel.Location = new System.Drawing.Point(278, 9);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new System.Drawing.Size(20, 20);
            this.close_panel.TabIndex = 1;
            this.close_panel.Click += new System.EventHandler(this.close_panel_Click);
            this.close_panel.MouseLeave += new System.EventHandler(this.close_panel_MouseLeave);
            this.close_panel.MouseHover += new System.EventHandler(this.close_panel_MouseHover);
            // 
            // Upd_barcode_pay_amount_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(314, 214);
            this.Controls.Add(this.close_panel);
            this.Controls.Add(this.upd_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Upd_barcode_pay_amount_form";
            this.Text = "修改金额";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Upd_barcode_pay_amount_form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Upd_barcode_pay_amount_form_Paint);
            this.MouseLeave += new System.EventHandler(this.Upd_barcode_pay_amount_form_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Upd_barcode_pay_amount_form_MouseMove);
            this.upd_panel.ResumeLayout(false);
            this.yes_btn_panel.ResumeLayout(false);
            this.yes_btn_panel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel upd_panel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox old_real_pay_edit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox new_real_pay_edit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel yes_btn_panel;
        private System.Windows.Forms.Label yes_btn_label;
        private System.Windows.Forms.Panel close_panel;
    }
}
