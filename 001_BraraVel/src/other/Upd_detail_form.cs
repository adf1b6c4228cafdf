/*
 * Shows the details of an available update in a borderless top-most dialog, and on confirmation
 * hands the download to a separate updater program before ending this application. Load fills the
 * title and description from the Check_version_info passed in, and hides the cancel button when
 * forceUpdate is 1. With no title bar, MouseMove provides dragging over a strip along the top
 * edge. The update and cancel buttons are panels whose labels share the panel's click and press
 * handlers, so clicking the text acts like clicking the button.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.entity;

namespace BraraVel.other
{
    public class Upd_detail_form : Form
    {
        private Main_form main_form;
        /// <summary>
        /// Supplies versionSN, versionDesc, forceUpdate, downloadUrl and fileSize. Load and
        /// confirm_upd_fun read it directly, so it must be non-null.
        /// </summary>
        private Check_version_info cvi;

        //鼠标拖动窗口
        private bool mouse_in_drag = false;

        //鼠标拖动窗口
        private Point drag_start_point;

        //更新详情
        public Upd_detail_form(Main_form main_form, Check_version_info cvi)
        {
            this.InitializeComponent();
            this.main_form = main_form;
            this.cvi = cvi;
        }

        //移动
        private void Upd_detail_form_MouseHover(object sender, EventArgs e)
        {

        }

        //移动
        private void Upd_detail_form_MouseLeave(object sender, EventArgs e)
        {

        }

        //移动
        private void Upd_detail_form_MouseMove(object sender, MouseEventArgs e)
        {
            // The drag strip is the top 30 pixels, leaving 30 pixels free at each side. For
            // example, a start point of (100,10) and a left-button move to (112,14) move the
            // window by (+12,+4).
            if (e.Y <= 30 && e.X >= 30 && e.X <= this.Width - 30)
            {
                this.Cursor = Cursors.SizeAll;
                if (mouse_in_drag == true && e.Button == MouseButtons.Left)
                {
                    int Offset_x = e.X - drag_start_point.X;
                    int Offset_y = e.Y - drag_start_point.Y;
                    this.Location = new Point(this.Location.X + Offset_x, this.Location.Y + Offset_y);
                }
                mouse_in_drag = true;
                // The start point is refreshed only on a plain hover, so it marks where the button
                // went down.
                if (e.Button == MouseButtons.None)
                {
                    drag_start_point = new Point(e.X, e.Y);
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
                mouse_in_drag = false;
            }
        }

        //关闭
        private void close_panel_MouseHover(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(close_panel, true);
        }
        private void close_panel_MouseLeave(object sender, EventArgs e)
        {
            Common_Util.Common_Util.common_ui_close_mouse_in(close_panel, false);
        }


        //加载
        private void Upd_detail_form_Load(object sender, EventArgs e)
        {
            Common_Util.Common_Util.control_in_parent_horizen_center(this.main_panel);
            Common_Util.Common_Util.control_in_parent_horizen_center(this.upd_text_textarea);

            Common_Util.Common_Util.control_close_loc(this.close_panel);

            this.upd_title_label.Visible = false;
            // The text is set while the label is hidden and then recentred, because AutoSize
            // changes the label's width with the version string.
            this.upd_title_label.Text = cvi.versionSN + " 更新详情";
            Common_Util.Common_Util.control_in_parent_horizen_center(this.upd_title_label);
            this.upd_title_label.Visible = true;


            // An empty description leaves the text box blank, as set at design time.
            if (Common_Util.Common_Util.CHECK_EMPTY(cvi.versionDesc) == false)
            {
                this.upd_text_textarea.Text = cvi.versionDesc;
            }

            // For a forced update the cancel button is removed, so the update button is centred
            // alone.
            if (cvi.forceUpdate == 1)
            {
                this.cancle_panel.Visible = false;
                Common_Util.Common_Util.control_in_parent_horizen_center(this.yes_btn_panel);
            }
        }

        //绘制边框
        private void Upd_detail_form_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Paint_E_PAY_UNITY_BORDER(e.Graphics, this);
        }



        //更新-点击事件
        private void yes_btn_panel_Click(object sender, EventArgs e)
        {
            this.confirm_upd_fun();
            return;
        }
        //更新-鼠标按下事件
        private void yes_btn_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_blue_btn_down(this.yes_btn_panel, true);
            return;
        }
        //更新-鼠标松开事件
        private void yes_btn_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_blue_btn_down(this.yes_btn_panel, false);
            return;
        }



        //取消-点击事件
        private void cancle_panel_Click(object sender, EventArgs e)
        {
            this.cancel_upd_fun();
            return;
        }
        //取消-鼠标按下事件
        private void cancle_panel_MouseDown(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_sky_btn_down(this.cancle_label, true);
            return;

        }
        //取消-鼠标松开事件
        private void cancle_panel_MouseUp(object sender, MouseEventArgs e)
        {
            Common_Util.Common_Util.common_sky_btn_down(this.cancle_label, false);
            return;

        }

        //取消
        public void cancel_upd_fun()
        {
            this.Close();
        }

        //确认更新
        public void confirm_upd_fun()
        {
            // The main window is hidden before the updater starts, and GLOBAL_EXIT then ends this
            // application while the separate updater process keeps running.
            this.main_form.Visible = false;
            ProcessStartInfo p = new ProcessStartInfo();
            string root_dir = Common_Util.Common_Util.Get_root_dir();
            string load_path = root_dir + "\\ZalleMex_update.exe";
            p.FileName = load_path;

            // One argument string joins downloadUrl, fileSize and versionSN with $$. For example,
            // a size of 2048 and version 1.2 give url$$2048$$1.2.
            p.Arguments = cvi.downloadUrl  + "$$" + 
                    cvi.fileSize + "$$" + cvi.versionSN;

            // Process.Start throws if the updater executable cannot be started, and in that case
            // GLOBAL_EXIT below is not reached.
            Process.Start(p);
            Main_form.GLOBAL_EXIT();
        }

        #region 窗口初始化设置

        private IContainer components = null;
        private Panel main_panel;
        private Panel close_panel;
        private Label upd_title_label;
        private RichTextBox upd_text_textarea;
        private Panel yes_btn_panel;
        private Label yes_label;
        private Panel cancle_panel;
        private Label cancle_label;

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
            this.main_panel = new Panel();
            this.close_panel = new Panel();
            this.upd_title_label = new Label();
            this.upd_text_textarea = new RichTextBox();
            this.yes_btn_panel = new Panel();
            this.yes_label = new Label();
            this.cancle_panel = new Panel();
            this.cancle_label = new Label();
            this.main_panel.SuspendLayout();
            this.yes_btn_panel.SuspendLayout();
            this.cancle_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // main_panel
            // 
            this.main_panel.BackColor = Color.Transparent;
            this.main_panel.Controls.Add(this.cancle_panel);
            this.main_panel.Controls.Add(this.yes_btn_panel);
            this.main_panel.Controls.Add(this.upd_text_textarea);
            this.main_panel.Controls.Add(this.upd_title_label);
            this.main_panel.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.main_panel.Location = new Point(27, 28);
            this.main_panel.Name = "main_panel";
            this.main_panel.Size = new Size(401, 269);
            this.main_panel.TabIndex = 0;
            // 
            // close_panel
            // 
            this.close_panel.BackColor = Color.Transparent;
            this.close_panel.BackgroundImage = Properties.Resources.ui_close;
            this.close_panel.BackgroundImageLayout = ImageLayout.Center;
            this.close_panel.Location = new Point(434, 12);
            this.close_panel.Name = "close_panel";
            this.close_panel.Size = new Size(20, 20);
            this.close_panel.TabIndex = 1;
            this.close_panel.Visible = false;
            this.close_panel.MouseLeave += new EventHandler(this.close_panel_MouseLeave);
            this.close_panel.MouseHover += new EventHandler(this.close_panel_MouseHover);
            // 
            // upd_title_label
            // 
            this.upd_title_label.AutoSize = true;
            this.upd_title_label.Font = new Font("Microsoft YaHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.upd_title_label.Location = new Point(150, 12);
            this.upd_title_label.Name = "upd_title_label";
            this.upd_title_label.Size = new Size(53, 20);
            this.upd_title_label.TabIndex = 0;
            this.upd_title_label.Text = "label1";
            // 
            // upd_text_textarea
            // 
            this.upd_text_textarea.Location = new Point(35, 47);
            this.upd_text_textarea.Name = "upd_text_textarea";
            this.upd_text_textarea.Size = new Size(325, 180);
            this.upd_text_textarea.TabIndex = 1;
            this.upd_text_textarea.Text = "";
            // 
            // yes_btn_panel
            // 
            this.yes_btn_panel.BackgroundImage = Properties.Resources.ope_btn_blue_up;
            this.yes_btn_panel.BackgroundImageLayout = ImageLayout.Stretch;
            this.yes_btn_panel.Controls.Add(this.yes_label);
            this.yes_btn_panel.Location = new Point(83, 234);
            this.yes_btn_panel.Name = "yes_btn_panel";
            this.yes_btn_panel.Size = new Size(80, 30);
            this.yes_btn_panel.TabIndex = 2;
            this.yes_btn_panel.Click += new EventHandler(this.yes_btn_panel_Click);
            this.yes_btn_panel.MouseDown += new MouseEventHandler(this.yes_btn_panel_MouseDown);
            this.yes_btn_panel.MouseUp += new MouseEventHandler(this.yes_btn_panel_MouseUp);
            // 
            // yes_label
            // 
            this.yes_label.AutoSize = true;
            this.yes_label.Font = new Font("Microsoft YaHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.yes_label.ForeColor = Color.White;
            this.yes_label.Location = new Point(22, 5);
            this.yes_label.Name = "yes_label";
            this.yes_label.Size = new Size(39, 20);
            this.yes_label.TabIndex = 0;
            this.yes_label.Text = "更新";
            this.yes_label.Click += new EventHandler(this.yes_btn_panel_Click);
            this.yes_label.MouseDown += new MouseEventHandler(this.yes_btn_panel_MouseDown);
            this.yes_label.MouseUp += new MouseEventHandler(this.yes_btn_panel_MouseUp);
            // 
            // cancle_panel
            // 
            this.cancle_panel.BackgroundImage = Properties.Resources.ope_btn_sky_up;
            this.cancle_panel.BackgroundImageLayout = ImageLayout.Stretch;
            this.cancle_panel.Controls.Add(this.cancle_label);
            this.cancle_panel.Location = new Point(235, 233);
            this.cancle_panel.Name = "cancle_panel";
            this.cancle_panel.Size = new Size(80, 30);
            this.cancle_panel.TabIndex = 2;
            this.cancle_panel.Click += new EventHandler(this.cancle_panel_Click);
            this.cancle_panel.MouseDown += new MouseEventHandler(this.cancle_panel_MouseDown);
            this.cancle_panel.MouseUp += new MouseEventHandler(this.cancle_panel_MouseUp);
            // 
            // cancle_label
            // 
            this.cancle_label.AutoSize = true;
            this.cancle_label.Font = new Font("Microsoft YaHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cancle_label.ForeColor = Color.White;
            this.cancle_label.Location = new Point(22, 5);
            this.cancle_label.Name = "cancle_label";
            this.cancle_label.Size = new Size(39, 20);
            this.cancle_label.TabIndex = 0;
            this.cancle_label.Text = "取消";
            this.cancle_label.Click += new EventHandler(this.cancle_panel_Click);
            this.cancle_label.MouseDown += new MouseEventHandler(this.cancle_panel_MouseDown);
            this.cancle_label.MouseUp += new MouseEventHandler(this.cancle_panel_MouseUp);
            // 
            // Upd_detail_form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(463, 309);
            this.Controls.Add(this.close_panel);
            this.Controls.Add(this.main_panel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Upd_detail_form";
            this.Text = "Upd_detail_form";
            this.TopMost = true;
            this.Load += new EventHandler(this.Upd_detail_form_Load);
            this.Paint += new PaintEventHandler(this.Upd_detail_form_Paint);
            this.MouseLeave += new EventHandler(this.Upd_detail_form_MouseLeave);
            this.MouseHover += new EventHandler(this.Upd_detail_form_MouseHover);
            this.MouseMove += new MouseEventHandler(this.Upd_detail_form_MouseMove);
            this.main_panel.ResumeLayout(false);
            this.main_panel.PerformLayout();
            this.yes_btn_panel.ResumeLayout(false);
            this.yes_btn_panel.PerformLayout();
            this.cancle_panel.ResumeLayout(false);
            this.cancle_panel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
