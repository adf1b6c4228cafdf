namespace BraraVel
{
    partial class Main_form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel main_panel;
        private System.Windows.Forms.Label title_label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pragress_panel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_form));
            this.main_panel = new System.Windows.Forms.Panel();
            this.pragress_panel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.title_label = new System.Windows.Forms.Label();
            this.main_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // main_panel
            // 
            this.main_panel.BackColor = System.Drawing.Color.Transparent;
            this.main_panel.Controls.Add(this.pragress_panel);
            this.main_panel.Controls.Add(this.label2);
            this.main_panel.Controls.Add(this.label1);
            this.main_panel.Controls.Add(this.title_label);
            this.main_panel.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.main_panel.Location = new System.Drawing.Point(17, 21);
            this.main_panel.Name = "main_panel";
            this.main_panel.Size = new System.Drawing.Size(364, 108);
            this.main_panel.TabIndex = 0;
            this.main_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.main_panel_Paint);
            // 
            // pragress_panel
            // 
            this.pragress_panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pragress_panel.Location = new System.Drawing.Point(0, 100);
            this.pragress_panel.Name = "pragress_panel";
            this.pragress_panel.Size = new System.Drawing.Size(364, 8);
            this.pragress_panel.TabIndex = 2;
            this.pragress_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.pragress_panel_Paint);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(218, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "0 %";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(109, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "当前更新进度:";
            // 
            // title_label
            // 
            this.title_label.AutoSize = true;
            this.title_label.Location = new System.Drawing.Point(88, 15);
            this.title_label.Name = "title_label";
            this.title_label.Size = new System.Drawing.Size(190, 20);
            this.title_label.TabIndex = 0;
            this.title_label.Text = "正在更新组件,请耐心等待...";
            // 
            // Main_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(399, 137);
            this.Controls.Add(this.main_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main_form";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Main_form_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Main_form_Paint);
            this.main_panel.ResumeLayout(false);
            this.main_panel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
