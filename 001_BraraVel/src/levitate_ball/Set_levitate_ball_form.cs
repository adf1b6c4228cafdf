/*
 * A settings dialog for the floating ball. Its button turns the ball on or off through the main
 * form, and its text box captures one key as the ball's show/hide hot key. Load calls
 * HOT_KEY.HOTKEY_ADD_LOCK and FormClosed calls HOTKEY_UNLOCK, so the two calls bracket the
 * dialog's lifetime. The static in_use_form and form_in_use fields expose the open dialog and
 * whether it is in the middle of a key capture. A saved key is written to Settings and is only
 * picked up by the ball's init_lb_hot_key on the next start.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.Properties;
using BraraVel.hotkey;

namespace BraraVel.levitate_ball
{
	public class Set_levitate_ball_form : Form
	{
		public Main_form main_form;

		private IContainer components = null;

		/// <summary>
		/// Set to this form on load and while capturing a key, and cleared to null on close.
		/// </summary>
		public static Form in_use_form;

		/// <summary>
		/// True only while leviate_ball_soh_edit_KeyDown is validating a key, during which the form
		/// is hidden.
		/// </summary>
		public static bool form_in_use = false;

		private Panel ball_set_panel;

		private Panel preview_panel;

		private Label preview_label;

		private Panel panel1;

		private Label label1;

		private Label label2;

		private Panel set_btn_panel;

		private Label set_btn_label;

		private Label label5;

		private TextBox leviate_ball_soh_edit;

		private TextBox hide_cursor_edit;

		private Label label3;

		private Panel close_panel;

		public Set_levitate_ball_form(Main_form main_form)
		{
			this.main_form = main_form;
			this.InitializeComponent();
		}

		private void set_btn_panel_MouseDown(object sender, MouseEventArgs e)
		{
			Common_Util.Common_Util.common_ui_btn_down(this.set_btn_panel, is_down: true);
		}

		private void set_btn_panel_MouseUp(object sender, MouseEventArgs e)
		{
			Common_Util.Common_Util.common_ui_btn_down(this.set_btn_panel, is_down: false);
		}

		private void set_btn_panel_Click(object sender, EventArgs e)
		{
			int levitate_ball_open = Settings.Default.levitate_ball_open;
			// A levitate_ball_open value of 0 means the ball is off, so the click opens it; any
			// other value closes it. The dialog closes in both cases.
			if (levitate_ball_open == 0)
			{
				main_form.open_levitate_ball();
				Close();
			}
			else
			{
				main_form.close_levitate_ball();
				Close();
			}
		}

		private void Set_levitate_ball_form_Load(object sender, EventArgs e)
		{
			HOT_KEY.HOTKEY_ADD_LOCK();
			Common_Util.Common_Util.control_close_loc(close_panel);
			form_in_use = false;
			in_use_form = this;
			int levitate_ball_open = Settings.Default.levitate_ball_open;
			Common_Util.Common_Util.control_center(ball_set_panel, this);
			// The button label follows the same 0/non-zero rule as set_btn_panel_Click.
			if (levitate_ball_open == 0)
			{
				set_btn_label.Text = "开启";
			}
			else
			{
				set_btn_label.Text = "关闭";
			}
			// The box stays in panel1's tab order at TabIndex 0 but takes up no space on screen.
			hide_cursor_edit.Width = 0;
			hide_cursor_edit.Height = 0;
			leviate_ball_soh_edit.Text = Settings.Default.leviate_ball_soh_hot_key_name;
			Common_Util.Common_Util.LOG("hot_key_code=>" + Settings.Default.leviate_ball_soh_hot_key_code);
			Common_Util.Common_Util.Form_center_in_Form(this, main_form);
		}

		private void set_btn_panel_Paint(object sender, PaintEventArgs e)
		{
		}

		private void leviate_ball_soh_edit_KeyDown(object sender, KeyEventArgs e)
		{
			in_use_form = this;
			form_in_use = true;
			// The form stays hidden while the key is checked, and every branch below makes it
			// visible again and clears form_in_use.
			Visible = false;
			leviate_ball_soh_edit.Text = "";
			// Checks run in order: key validity, then a non-empty name lookup, then a conflict
			// check against the other hot keys. The first failure shows a message and clears the
			// box.
			bool hot_key_usefull = Common_Util.Common_Util.check_hot_key_code(e);
			if (hot_key_usefull)
			{
				string res_name = Common_Util.Common_Util.get_key_code_res_name(e.KeyValue);
				if (Common_Util.Common_Util.CHECK_EMPTY(res_name))
				{
					Common_Util.Common_Util.SHOW_MSG("此键码不在 通用键盘码中,请更换按键");
					leviate_ball_soh_edit.Text = "";
					Visible = true;
					form_in_use = false;
				}
				else
				{
					bool in_use = Common_Util.Common_Util.check_hot_key_in_use("lb_soh_hot_key_code", e.KeyValue.ToString());
					if (in_use)
					{
						Common_Util.Common_Util.SHOW_MSG("此键已被其他热键占用,请更换");
						leviate_ball_soh_edit.Text = "";
						Visible = true;
						form_in_use = false;
					}
					else
					{
						leviate_ball_soh_edit.Text = res_name;
						// Stores KeyValue as a decimal string, the form the ball later parses with
						// uint.Parse.
						Settings.Default.leviate_ball_soh_hot_key_code = e.KeyValue.ToString();
						Settings.Default.leviate_ball_soh_hot_key_name = res_name;
						Settings.Default.Save();
						Common_Util.Common_Util.SHOW_MSG("热键设置成功,程序重启后生效");
						leviate_ball_soh_edit.Text = res_name;
						Visible = true;
						form_in_use = false;
					}
				}
			}
			else
			{
				Common_Util.Common_Util.SHOW_MSG("热键设置无效");
				leviate_ball_soh_edit.Text = "";
				Visible = true;
				form_in_use = false;
			}
		}

		private void Set_levitate_ball_form_FormClosed(object sender, FormClosedEventArgs e)
		{
			in_use_form = null;
			// Releases the lock taken in Set_levitate_ball_form_Load.
			HOT_KEY.HOTKEY_UNLOCK();
		}

		private void close_panel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void close_panel_MouseHover(object sender, EventArgs e)
		{
			Common_Util.Common_Util.common_ui_close_mouse_in(close_panel, is_in: true);
		}

		private void close_panel_MouseLeave(object sender, EventArgs e)
		{
			Common_Util.Common_Util.common_ui_close_mouse_in(close_panel, is_in: false);
		}

		private void Set_levitate_ball_form_Paint(object sender, PaintEventArgs e)
		{
			// Called on every repaint, so the border is redrawn whenever the form is invalidated.
			Common_Util.Common_Util.Paint_UNITY_BORDER(e.Graphics, this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// set_btn_label shares set_btn_panel's Click, MouseDown and MouseUp handlers, so clicking
		/// the text behaves like clicking the button. The form is borderless and TopMost, with
		/// close_panel standing in for a title-bar close button.
		/// </summary>
		private void InitializeComponent()
		{
			ball_set_panel = new Panel();
			panel1 = new Panel();
			hide_cursor_edit = new TextBox();
			leviate_ball_soh_edit = new TextBox();
			set_btn_panel = new Panel();
			set_btn_label = new Label();
			label5 = new Label();
			label3 = new Label();
			label2 = new Label();
			label1 = new Label();
			preview_label = new Label();
			preview_panel = new Panel();
			close_panel = new Panel();
			ball_set_panel.SuspendLayout();
			panel1.SuspendLayout();
			set_btn_panel.SuspendLayout();
			base.SuspendLayout();
			ball_set_panel.BackColor = Color.Transparent;
			ball_set_panel.Controls.Add(panel1);
			ball_set_panel.Controls.Add(preview_label);
			ball_set_panel.Controls.Add(preview_panel);
			ball_set_panel.Font = new Font("Microsoft YaHei", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			ball_set_panel.Location = new Point(24, 19);
			ball_set_panel.Name = "ball_set_panel";
			ball_set_panel.Size = new Size(547, 321);
			ball_set_panel.TabIndex = 0;
			panel1.Controls.Add(hide_cursor_edit);
			panel1.Controls.Add(leviate_ball_soh_edit);
			panel1.Controls.Add(set_btn_panel);
			panel1.Controls.Add(label5);
			panel1.Controls.Add(label3);
			panel1.Controls.Add(label2);
			panel1.Controls.Add(label1);
			panel1.Dock = DockStyle.Bottom;
			panel1.Location = new Point(0, 172);
			panel1.Name = "panel1";
			panel1.Size = new Size(547, 149);
			panel1.TabIndex = 2;
			hide_cursor_edit.Location = new Point(299, 9);
			hide_cursor_edit.Name = "hide_cursor_edit";
			hide_cursor_edit.Size = new Size(100, 27);
			hide_cursor_edit.TabIndex = 0;
			leviate_ball_soh_edit.Location = new Point(424, 34);
			leviate_ball_soh_edit.Name = "leviate_ball_soh_edit";
			leviate_ball_soh_edit.Size = new Size(100, 27);
			leviate_ball_soh_edit.TabIndex = 2;
			leviate_ball_soh_edit.KeyDown += leviate_ball_soh_edit_KeyDown;
			set_btn_panel.BackgroundImage = Properties.Resources.ui_btn_up;
			set_btn_panel.BackgroundImageLayout = ImageLayout.Stretch;
			set_btn_panel.Controls.Add(set_btn_label);
			set_btn_panel.Location = new Point(212, 105);
			set_btn_panel.Name = "set_btn_panel";
			set_btn_panel.Size = new Size(120, 40);
			set_btn_panel.TabIndex = 1;
			set_btn_panel.Click += set_btn_panel_Click;
			set_btn_panel.Paint += set_btn_panel_Paint;
			set_btn_panel.MouseDown += set_btn_panel_MouseDown;
			set_btn_panel.MouseUp += set_btn_panel_MouseUp;
			set_btn_label.AutoSize = true;
			set_btn_label.ForeColor = Color.White;
			set_btn_label.Location = new Point(42, 10);
			set_btn_label.Name = "set_btn_label";
			set_btn_label.Size = new Size(39, 20);
			set_btn_label.TabIndex = 0;
			set_btn_label.Text = "开启";
			set_btn_label.Click += set_btn_panel_Click;
			set_btn_label.MouseDown += set_btn_panel_MouseDown;
			set_btn_label.MouseUp += set_btn_panel_MouseUp;
			label5.AutoSize = true;
			label5.Font = new Font("Microsoft YaHei", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label5.Location = new Point(326, 38);
			label5.Name = "label5";
			label5.Size = new Size(59, 19);
			label5.TabIndex = 0;
			label5.Text = "快捷键 : ";
			label3.AutoSize = true;
			label3.Font = new Font("Microsoft YaHei", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label3.ForeColor = Color.Tomato;
			label3.Location = new Point(115, 71);
			label3.Name = "label3";
			label3.Size = new Size(314, 19);
			label3.TabIndex = 0;
			label3.Text = "如设置热键无反应,属于热键冲突,更换为其他按键即可";
			label2.AutoSize = true;
			label2.Font = new Font("Microsoft YaHei", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label2.Location = new Point(3, 38);
			label2.Name = "label2";
			label2.Size = new Size(246, 19);
			label2.TabIndex = 0;
			label2.Text = "②. 长按悬浮球 显示(同时识别)/隐藏 主页";
			label1.AutoSize = true;
			label1.Font = new Font("Microsoft YaHei", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label1.Location = new Point(3, 9);
			label1.Name = "label1";
			label1.Size = new Size(240, 19);
			label1.TabIndex = 0;
			label1.Text = "①. 开启此设置后,此程序只有悬浮球可见";
			preview_label.AutoSize = true;
			preview_label.Location = new Point(233, 145);
			preview_label.Name = "preview_label";
			preview_label.Size = new Size(79, 20);
			preview_label.TabIndex = 1;
			preview_label.Text = "--  预览  --";
			preview_panel.BackgroundImage = Properties.Resources.new_logo_3;
			preview_panel.BackgroundImageLayout = ImageLayout.Stretch;
			preview_panel.Location = new Point(222, 27);
			preview_panel.Name = "preview_panel";
			preview_panel.Size = new Size(100, 100);
			preview_panel.TabIndex = 0;
			close_panel.BackColor = Color.Transparent;
			close_panel.BackgroundImage = Properties.Resources.ui_close;
			close_panel.BackgroundImageLayout = ImageLayout.Center;
			close_panel.Location = new Point(577, 12);
			close_panel.Name = "close_panel";
			close_panel.Size = new Size(20, 20);
			close_panel.TabIndex = 1;
			close_panel.Click += close_panel_Click;
			close_panel.MouseLeave += close_panel_MouseLeave;
			close_panel.MouseHover += close_panel_MouseHover;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			base.ClientSize = new Size(610, 356);
			base.Controls.Add(close_panel);
			base.Controls.Add(ball_set_panel);
			FormBorderStyle = FormBorderStyle.None;
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "Set_levitate_ball_form";
			Text = "桌面悬浮球设置";
			TopMost = true;
			base.FormClosed += Set_levitate_ball_form_FormClosed;
			base.Load += Set_levitate_ball_form_Load;
			base.Paint += Set_levitate_ball_form_Paint;
			ball_set_panel.ResumeLayout(false);
			ball_set_panel.PerformLayout();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			set_btn_panel.ResumeLayout(false);
			set_btn_panel.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
