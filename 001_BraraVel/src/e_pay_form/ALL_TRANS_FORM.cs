using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraraVel.e_pay_form
{
    /// <summary>
    /// The dark mask laid over the main window while a payment dialog or a wait is open. It is
    /// shown modeless; whoever holds it closes it.
    /// </summary>
    public class ALL_TRANS_FORM : Form
    {
        /// <summary>
        /// Kept only to size the mask at load; the mask does not follow the main window if it moves
        /// afterwards.
        /// </summary>
        private Main_form main_form;
        private System.ComponentModel.IContainer components = null;

        public ALL_TRANS_FORM(Main_form main_form)
        {
            this.main_form = main_form;
            InitializeComponent();
        }

        //盖住主界面
        private void ALL_TRANS_FORM_Load(object sender, EventArgs e)
        {
            // With a null or disposed main form, the mask keeps its designed 284x261 size at a
            // manual position.
            if (main_form != null && !main_form.IsDisposed)
            {
                this.Bounds = main_form.Bounds;
            }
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
            // 
            // ALL_TRANS_FORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = CONST_MAP.E_PAY_FORM_TRANSKEY_COLOR;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ALL_TRANS_FORM";
            this.Opacity = 0.5D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ALL_TRANS_FORM";
            this.Load += new System.EventHandler(this.ALL_TRANS_FORM_Load);
            this.ResumeLayout(false);
        }
    }
}
