using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraraVel
{
    /// <summary>
    /// The main window's part of Main_form (the update window's part is in 002_BraraVel/src).
    /// </summary>
    public partial class Main_form : Form
    {
        //主界面
        public Main_form()
        {
            this.InitializeComponent_main();
            // pages and requests send to this handle from the start
            global_main_hwnd = this.Handle;
        }

        //绘制边框
        private void Main_form_main_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Paint_E_PAY_UNITY_BORDER(e.Graphics, this);
        }

        private void InitializeComponent_main()
        {
            this.SuspendLayout();
            // 
            // Main_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Main_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BraraVel";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Main_form_main_Paint);
            this.ResumeLayout(false);
        }
    }
}
