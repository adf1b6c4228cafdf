using System;
using System.Windows.Forms;
using BraraVel.hotkey;
using BraraVel.other;

namespace BraraVel
{
    /// <summary>
    /// The settings page: Other_set_form (password, levitate ball, refund, update) beside
    /// Hot_key_set_form, both hosted as child forms.
    /// </summary>
    public class Main_set_form : Form
    {
        private Main_form main_form;
        public Other_set_form other_set_form;
        public Hot_key_set_form hot_key_set_form;

        public Main_set_form(Main_form main_form)
        {
            this.main_form = main_form;
            InitializeComponent();
        }

        private void host(Form page, Panel panel)
        {
            page.TopLevel = false;
            page.FormBorderStyle = FormBorderStyle.None;
            page.Dock = DockStyle.Fill;
            panel.Controls.Add(page);
            // Hooked before the first Show, as show_page does, so the page gets its Shown event.
            Main_form.raise_shown(page);
            page.Show();
        }

        private void Main_set_form_Load(object sender, EventArgs e)
        {
            // Created in Load, which runs on the first show only; until then both public fields
            // are null.
            other_set_form = new Other_set_form(main_form);
            hot_key_set_form = new Hot_key_set_form(main_form);
            host(other_set_form, other_set_panel);
            host(hot_key_set_form, hot_key_set_panel);
        }

        #region 窗口初始化设置
        private System.ComponentModel.IContainer components = null;
        private Panel other_set_panel;
        private Panel hot_key_set_panel;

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
            this.other_set_panel = new System.Windows.Forms.Panel();
            this.hot_key_set_panel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // other_set_panel
            // 
            this.other_set_panel.Dock = System.Windows.Forms.DockStyle.Left;
            this.other_set_panel.Name = "other_set_panel";
            this.other_set_panel.Size = new System.Drawing.Size(400, 590);
            // 
            // hot_key_set_panel
            // 
            this.hot_key_set_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hot_key_set_panel.Name = "hot_key_set_panel";
            // 
            // Main_set_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(988, 590);
            this.Controls.Add(this.hot_key_set_panel);
            this.Controls.Add(this.other_set_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Main_set_form";
            this.Text = "Main_set_form";
            this.Load += new System.EventHandler(this.Main_set_form_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
