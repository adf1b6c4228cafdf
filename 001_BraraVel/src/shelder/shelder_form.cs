using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;
using BraraVel.e_pay_form;
using System.Threading;
namespace BraraVel.shelder
{
    public class shelder_form : Form
    {
        /// <summary>
        /// Applied only when the form loads, so set it before showing. Later moves go through
        /// out_control_loc.
        /// </summary>
        public Rectangle show_loc = new Rectangle();
        public ALL_TRANS_FORM out_atf = null;
        private System.ComponentModel.IContainer components = null;
        
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Raised by send_close_msg after the delay. The linked transaction window is
                // closed first, skipped when absent or already disposed, then this overlay.
                case CONST_MAP.CLOSE_SHELDER_FLAG:
                    {
                        if (this.out_atf != null)
                        {
                            if (!this.out_atf.IsDisposed)
                            {
                                this.out_atf.Close();
                            }
                      
                        }
                        Common_Util.Common_Util.LOG("out_atf close");
                        this.Close();
                        break;
                    }
                default:
                    {
                        base.WndProc(ref m);
                        break;
                    }
            }

        }
        public shelder_form()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rect (10, 20, 300, 200) puts the top-left corner at 10,20 with a 300 by 200 size.
        /// </summary>
        public void out_control_loc(Rectangle rect)
        {
            this.Width = rect.Width;
            this.Height = rect.Height;
            this.Location = new Point(rect.Left, rect.Top);
       
        }

        private void shelder_form_Load(object sender, EventArgs e)
        {
            out_control_loc(this.show_loc);
        }
       
        private void AUTO_CLOSE_SHEDLER_FORM(IntPtr hwnd)
        {
            ParameterizedThreadStart thd_start = new ParameterizedThreadStart(this.auto_close_shelder_res_fun);
            Dictionary<string, object> para = new Dictionary<string, object>();
            para.Add("handle", hwnd);
            Thread thd = new Thread(thd_start);
            thd.Start(para);
            
        }
        public void CLOSE_SHELER()
        {
            // The handle is read on the calling thread, so the worker thread carries only the
            // IntPtr and never touches the form.
            AUTO_CLOSE_SHEDLER_FORM(this.Handle);
        }
        private void auto_close_shelder_res_fun(Object o)
        {
            // The half-second wait runs on its own thread, so this form's thread keeps handling
            // messages meanwhile.
            Thread.Sleep(CONST_MAP.CLOSE_SHELDER_TIME);
            Dictionary<string, object> para = (Dictionary<string, object>)o;
            IntPtr hwnd = (IntPtr)para["handle"];
            send_close_msg(hwnd);
        
        }
        private void send_close_msg(IntPtr hwnd)
        {
            Msg_Info msg_info = new Msg_Info();
            msg_info.Hwnd = hwnd;
            msg_info.MSG_FLAG = CONST_MAP.CLOSE_SHELDER_FLAG;
            MSG_Form.Send_MSG(msg_info);
        }
        private void shelder_form_Paint(object sender, PaintEventArgs e)
        {
          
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
            this.ClientSize = new Size(284, 261);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "shelder_form";
            this.Text = "shelder_form";
            this.TopMost = true;
            this.Load += new EventHandler(this.shelder_form_Load);
            this.Paint += new PaintEventHandler(this.shelder_form_Paint);
            this.ResumeLayout(false);
        }
    }
}
