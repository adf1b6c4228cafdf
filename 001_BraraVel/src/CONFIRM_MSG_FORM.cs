using System;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.hotkey;

namespace BraraVel
{
    /// <summary>
    /// A question with two buttons, shaped like CF_Exit_form: confirm runs cfd.cmd, cancel and the
    /// close box only close.
    /// </summary>
    public class CONFIRM_MSG_FORM : Form
    {
        private Main_form main_form;
        private Common_CF_Delegate cfd;

        public CONFIRM_MSG_FORM(Main_form main_form, string msg, Common_CF_Delegate cfd)
        {
            InitializeComponent();
            this.main_form = main_form;
            this.cfd = cfd;
            this.msg_label.Text = msg;
        }

        private void CONFIRM_MSG_FORM_Load(object sender, EventArgs e)
        {
            // Locks hotkeys for as long as the dialog is open; the unlock is in FormClosed, which
            // confirm, cancel and the close box all reach.
            HOT_KEY.HOTKEY_ADD_LOCK();
            // Centring happens here, after the constructor set the text, because msg_label is
            // AutoSize and its width follows msg.
            Common_Util.Common_Util.control_in_parent_horizen_center(msg_label);
            Common_Util.Common_Util.control_close_loc(close_panel);
        }

        private void yes_btn_panel_Click(object sender, EventArgs e)
        {
            // The dialog closes before cmd runs; with no cfd or no cmd, confirm acts like cancel.
            this.Close();
            if (cfd != null && cfd.cmd != null)
            {
                cfd.cmd();
            }
        }

        private void yes_btn_panel_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed image while the button is held; MouseUp puts the normal one back.
            Common_Util.Common_Util.common_blue_btn_down(this.yes_btn_panel, true);
        }

        private void yes_btn_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_blue_btn_down(this.yes_btn_panel, false);
        }

        private void cancel_btn_panel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CONFIRM_MSG_FORM_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Paint_UNITY_BORDER(e.Graphics, this);
        }

        private void CONFIRM_MSG_FORM_FormClosed(object sender, FormClosedEventArgs e)
        {
            HOT_KEY.HOTKEY_UNLOCK();
        }

        #region 窗口初始化设置
        private System.ComponentModel.IContainer components = null;
        private Label msg_label;
        private Panel yes_btn_panel;
        private Label yes_label;
        private Panel cancel_btn_panel;
        private Label cancel_label;
        private Panel close_panel;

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
            this.msg_label = new System.Windows.Forms.Label();
            this.yes_btn_panel = new System.Windows.Forms.Panel();
            this.yes_label = new System.Windows.Forms.Label();
            this.cancel_btn_panel = new System.Windows.Forms.Panel();
            this.cancel_label = new System.Windows.Forms.Label();
            this.close_panel = new System.Windows.Forms.Panel();
            this.yes_btn_panel.SuspendLayout();
            this.cancel_btn_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // msg_label
            // 
            this.msg_label.AutoSize = true;
            this.msg_label.Location = new System.Drawing.Point(90, 45);
            this.msg_label.Name = "msg_label";
            // 
            // yes_btn_panel
            // 
            this.yes_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.ope_btn_blue_up;
            this.yes_btn_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.yes_btn_panel.Controls.Add(this.yes_label);
            this.yes_btn_panel.Location = new System.Drawing.Point(50, 100);
            this.yes_btn_panel.Name = "yes_btn_panel";
            this.yes_btn_panel.Size = new System.Drawing.Size(80, 30);
            this.yes_btn_panel.Click += new System.EventHandler(this.yes_btn_panel_Click);
            this.yes_btn_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseDown);
            this.yes_btn_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_btn_panel_MouseUp);
            // 
            // yes_label
            // 
            this.yes_label.AutoSize = true;
            this.yes_label.BackColor = System.Drawing.Color.Transparent;
            this.yes_label.ForeColor = System.Drawing.Color.White;
            this.yes_label.Location = new System.Drawing.Point(22, 5);
            this.yes_label.Name = "yes_label";
            this.yes_label.Text = "确定";
            this.yes_label.Click += new System.EventHandler(this.yes_btn_panel_Click);
            // 
            // cancel_btn_panel
            // 
            this.cancel_btn_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_btn_up;
            this.cancel_btn_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cancel_btn_panel.Controls.Add(this.cancel_label);
            this.cancel_btn_panel.Location = new System.Drawing.Point(170, 100);
            this.cancel_btn_panel.Name = "cancel_btn_panel";
            this.cancel_btn_panel.Size = new System.Drawing.Size(80, 30);
            this.cancel_btn_panel.Click += new System.EventHandler(this.cancel_btn_panel_Click);
            // 
            // cancel_label
            // 
            this.cancel_label.AutoSize = true;
            this.cancel_label.BackColor = System.Drawing.Color.Transparent;
            this.cancel_label.Location = new System.Drawing.Point(22, 5);
            this.cancel_label.Name = "cancel_label";
            this.cancel_label.Text = "取消";
            this.cancel_label.Click += new System.EventHandler(this.cancel_btn_panel_Click);
            // 
            // close_panel
            // 
            this.close_panel.BackColor = System.Drawing.Color.Transparent;
            this.close_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.close_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_panel.Location = new System.Drawing.Point(270, 6);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new System.Drawing.Size(24, 24);
            this.close_panel.Click += new System.EventHandler(this.cancel_btn_panel_Click);
            // 
            // CONFIRM_MSG_FORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(300, 155);
            this.Controls.Add(this.msg_label);
            this.Controls.Add(this.yes_btn_panel);
            this.Controls.Add(this.cancel_btn_panel);
            this.Controls.Add(this.close_panel);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CONFIRM_MSG_FORM";
            this.ShowInTaskbar = false;
            this.Text = "CONFIRM_MSG_FORM";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CONFIRM_MSG_FORM_FormClosed);
            this.Load += new System.EventHandler(this.CONFIRM_MSG_FORM_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CONFIRM_MSG_FORM_Paint);
            this.yes_btn_panel.ResumeLayout(false);
            this.yes_btn_panel.PerformLayout();
            this.cancel_btn_panel.ResumeLayout(false);
            this.cancel_btn_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
