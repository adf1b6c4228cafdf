using System;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.entity;
using BraraVel.hotkey;

namespace BraraVel.trade
{
    /// <summary>
    /// Picks the time range of the trade list. Confirm writes start_time and end_time into the
    /// bean it was given, as "yyyy-MM-dd HH:mm:ss" (sorts as text); the start may not be after
    /// the end.
    /// </summary>
    public class SE_TIME_FORM : Form
    {
        /// <summary>
        /// Fixed-width, zero-padded and 24-hour fields make text order equal time order: "-09"
        /// sorts before "-10", and "13:" after "09:".
        /// </summary>
        public const string TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
        private SE_Time_bean stb;

        public SE_TIME_FORM(SE_Time_bean stb)
        {
            this.stb = stb;
            InitializeComponent();
        }

        private void SE_TIME_FORM_Load(object sender, EventArgs e)
        {
            HOT_KEY.HOTKEY_ADD_LOCK();
            Common_Util.Common_Util.control_close_loc(close_panel);
            DateTime t;
            // If the bean's time is null, empty or unreadable, TryParse fails and the designer
            // default stays: today 00:00:00 for the start and today 23:59:59 for the end.
            if (DateTime.TryParse(stb.start_time, out t)) start_picker.Value = t;
            if (DateTime.TryParse(stb.end_time, out t)) end_picker.Value = t;
        }

        //确认时间段
        public void confirm_time()
        {
            // Equal times pass. On rejection the bean is left untouched.
            if (start_picker.Value > end_picker.Value)
            {
                Common_Util.Common_Util.SHOW_MSG("开始时间不能晚于结束时间");
                return;
            }
            // The bean is written only here, so closing with close_panel keeps the caller's old
            // range.
            stb.start_time = start_picker.Value.ToString(TIME_FORMAT);
            stb.end_time = end_picker.Value.ToString(TIME_FORMAT);
            this.Close();
        }

        private void yes_panel_Click(object sender, EventArgs e)
        {
            confirm_time();
        }

        private void yes_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_blue_btn_down(yes_panel, true);
        }

        private void yes_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_blue_btn_down(yes_panel, false);
        }

        private void close_panel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SE_TIME_FORM_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Paint_E_PAY_UNITY_BORDER(e.Graphics, this);
        }

        private void SE_TIME_FORM_FormClosed(object sender, FormClosedEventArgs e)
        {
            HOT_KEY.HOTKEY_UNLOCK();
        }

        #region 窗口初始化设置
        private System.ComponentModel.IContainer components = null;
        private Label start_label;
        private DateTimePicker start_picker;
        private Label end_label;
        private DateTimePicker end_picker;
        private Panel yes_panel;
        private Label yes_label;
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
            this.start_label = new System.Windows.Forms.Label();
            this.start_picker = new System.Windows.Forms.DateTimePicker();
            this.end_label = new System.Windows.Forms.Label();
            this.end_picker = new System.Windows.Forms.DateTimePicker();
            this.yes_panel = new System.Windows.Forms.Panel();
            this.yes_label = new System.Windows.Forms.Label();
            this.close_panel = new System.Windows.Forms.Panel();
            this.yes_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // start_label
            // 
            this.start_label.AutoSize = true;
            this.start_label.Location = new System.Drawing.Point(30, 45);
            this.start_label.Name = "start_label";
            this.start_label.Text = "开始时间 :";
            // 
            // start_picker
            // 
            this.start_picker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.start_picker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.start_picker.Location = new System.Drawing.Point(120, 40);
            this.start_picker.Name = "start_picker";
            this.start_picker.Size = new System.Drawing.Size(190, 27);
            this.start_picker.Value = System.DateTime.Today;
            // 
            // end_label
            // 
            this.end_label.AutoSize = true;
            this.end_label.Location = new System.Drawing.Point(30, 95);
            this.end_label.Name = "end_label";
            this.end_label.Text = "结束时间 :";
            // 
            // end_picker
            // 
            this.end_picker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.end_picker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.end_picker.Location = new System.Drawing.Point(120, 90);
            this.end_picker.Name = "end_picker";
            this.end_picker.Size = new System.Drawing.Size(190, 27);
            this.end_picker.Value = System.DateTime.Today.AddDays(1).AddSeconds(-1);
            // 
            // yes_panel
            // 
            this.yes_panel.BackgroundImage = global::BraraVel.Properties.Resources.ope_btn_blue_up;
            this.yes_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.yes_panel.Controls.Add(this.yes_label);
            this.yes_panel.Location = new System.Drawing.Point(130, 145);
            this.yes_panel.Name = "yes_panel";
            this.yes_panel.Size = new System.Drawing.Size(80, 30);
            this.yes_panel.Click += new System.EventHandler(this.yes_panel_Click);
            this.yes_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yes_panel_MouseDown);
            this.yes_panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.yes_panel_MouseUp);
            // 
            // yes_label
            // 
            this.yes_label.AutoSize = true;
            this.yes_label.BackColor = System.Drawing.Color.Transparent;
            this.yes_label.ForeColor = System.Drawing.Color.White;
            this.yes_label.Location = new System.Drawing.Point(22, 5);
            this.yes_label.Name = "yes_label";
            this.yes_label.Text = "确定";
            this.yes_label.Click += new System.EventHandler(this.yes_panel_Click);
            // 
            // close_panel
            // 
            this.close_panel.BackColor = System.Drawing.Color.Transparent;
            this.close_panel.BackgroundImage = global::BraraVel.Properties.Resources.ui_close;
            this.close_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_panel.Location = new System.Drawing.Point(310, 6);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new System.Drawing.Size(24, 24);
            this.close_panel.Click += new System.EventHandler(this.close_panel_Click);
            // 
            // SE_TIME_FORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 195);
            this.Controls.Add(this.start_label);
            this.Controls.Add(this.start_picker);
            this.Controls.Add(this.end_label);
            this.Controls.Add(this.end_picker);
            this.Controls.Add(this.yes_panel);
            this.Controls.Add(this.close_panel);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SE_TIME_FORM";
            this.ShowInTaskbar = false;
            this.Text = "选择时间段";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SE_TIME_FORM_FormClosed);
            this.Load += new System.EventHandler(this.SE_TIME_FORM_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SE_TIME_FORM_Paint);
            this.yes_panel.ResumeLayout(false);
            this.yes_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
