using System;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.e_pay_form;
using BraraVel.Common_Util;
namespace BraraVel
{
    public class Start_main_form : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void WndProc(ref Message m)
        {
            Main_form mf;
            switch (m.Msg)
            {
                // Load sends this to the window's own handle. Each one opens a new Main_form, made
                // topmost after it is shown.
                case CONST_MAP.AFTER_START_MAIN_FLAG:
                    {
                        mf = new Main_form();
                        mf.Show();
                        mf.TopMost = true;
                        break;
                    }
                default:
                    {
                        base.WndProc(ref m);
                        break;
                    }
            }

        }
        public Start_main_form()
        {            
            InitializeComponent();                   
        }
       
        private void Start_main_form_Load(object sender, EventArgs e)
        {
            // Near-zero opacity, a 1x1 client area and no taskbar entry (set in InitializeComponent)
            // keep the window out of sight while it still receives messages.
            this.Opacity = 0.001;
            this.Location = new Point(0, 0);
            Msg_Info msg_info = new Msg_Info();
            msg_info.Hwnd = this.Handle;
            msg_info.MSG_FLAG = CONST_MAP.AFTER_START_MAIN_FLAG;
            MSG_Form.Send_MSG(msg_info);
        }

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
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1, 1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Start_main_form";
            // set before the handle exists: changing it in Load makes Mono load the form again
            this.ShowInTaskbar = false;
            this.Text = "Start_main_form";
            this.Load += new EventHandler(this.Start_main_form_Load);
            this.ResumeLayout(false);
        }
     
    }
}
