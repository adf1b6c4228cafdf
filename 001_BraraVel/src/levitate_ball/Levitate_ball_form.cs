/*
 * A borderless, always-on-top 100×100 floating "ball" window that draws a logo with per-pixel
 * alpha, can be dragged, and shows or hides the main form. After the handle exists,
 * OnHandleCreated renders the logo through load_logo. Load places the window near the screen's
 * right edge and registers a global hot key. Mouse down records the press time, and mouse up
 * compares it against a 300 ms threshold to choose between click_logic and long_press_logic; the
 * hot key always takes the long-press path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BraraVel.Common_Util;
using BraraVel.Properties;
using BraraVel.hotkey;

namespace BraraVel.levitate_ball
{
	public class Levitate_ball_form : Form
	{
		public Main_form main_form;

		/// <summary>
		/// True from handle creation until closing; load_logo does nothing while it is false,
		/// because it needs a live window handle.
		/// </summary>
		private bool handle_flag = false;

		private int const_bmp_width = 100;

		private int const_bmp_height = 100;

		private bool is_move = false;

		private int start_move_x = -1;

		private int start_move_y = -1;

		private Point start_p = default(Point);

		private bool is_m_down = false;

		private string time_key = "s_time";

		/// <summary>
		/// Milliseconds separating a click from a long press in Levitate_ball_form_MouseUp.
		/// </summary>
		private int time_distingush = 300;

		/// <summary>
		/// Holds at most the single time_key entry: the time of the last left-button press.
		/// </summary>
		private Dictionary<string, DateTime> rec_down_time = new Dictionary<string, DateTime>();

		public bool can_fast = false;

		private IContainer components = null;

		public Levitate_ball_form(Main_form main_form)
		{
			this.main_form = main_form;
			InitializeComponent();
		}

		/// <summary>
		/// Runs the Load handler directly, repeating positioning and hot-key registration without a
		/// Load event.
		/// </summary>
		public void out_load()
		{
			Levitate_ball_form_Load(null, null);
		}

		private void Levitate_ball_form_Load(object sender, EventArgs e)
		{
			BackColor = Color.White;
			Rectangle bounds = Screen.GetBounds(this);
			int width = bounds.Width;
			// Example: screen width 1920 and form width 100 give Left = 1720, and form height 100
			// gives Top = 200.
			base.Left = width - base.Width - 100;
			base.Top = base.Height + 100;
			init_lb_hot_key();
		}

		public void init_lb_hot_key()
		{
			string soh_key_code = Settings.Default.leviate_ball_soh_hot_key_code;
			Common_Util.Common_Util.LOG("soh_key_code==>" + soh_key_code);
			// uint.Parse throws FormatException if the saved setting is empty or not numeric, so
			// the key code stored by the settings dialog must be a decimal number.
			uint key_code2 = uint.Parse(soh_key_code);
			HOT_KEY hot_key = new HOT_KEY(base.Handle);
			int sl = hot_key.RegisterHotKey(key_code2, HOT_KEY.KEY_FLAGS.MOD_NONE);
			Common_Util.Common_Util.LOG("sl->rf" + sl);
			// The key is registered with no modifier, and pressing it runs long_press_logic.
			hot_key.ON_HOT_KEY += left_hot_key_res_fun;
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing(e);
			handle_flag = false;
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams baseParams = base.CreateParams;
				// OR's in an extra extended-style bit; CreateParams is read when the handle is
				// created, so it has to be set here rather than later.
				baseParams.ExStyle |= 524288;
				return baseParams;
			}
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
			SetStyle(ControlStyles.UserPaint, value: true);
			UpdateStyles();
			base.OnHandleCreated(e);
			handle_flag = true;
			// new Bitmap(w, h) is 32bpp ARGB, so the copy passes the alpha-format check in
			// load_logo.
			Bitmap template_bitmap = new Bitmap(const_bmp_width, const_bmp_height);
			Graphics g = Graphics.FromImage(template_bitmap);
			Bitmap src_bitmap = Properties.Resources.new_logo_3;
			int width = const_bmp_width;
			int height = const_bmp_height;
			// Copies only the top-left 100×100 pixels of the resource, with no scaling.
			g.DrawImage(src_bitmap, new Rectangle(0, 0, width, height), new Rectangle(0, 0, width, height), GraphicsUnit.Pixel);
			// handle_flag was set just above; load_logo would return silently without it.
			load_logo(template_bitmap);
			g.Dispose();
			template_bitmap.Dispose();
			src_bitmap.Dispose();
		}

		public void load_logo(Bitmap bitmap)
		{
			if (handle_flag)
			{
				// Any bitmap that is not a canonical format with an alpha channel is rejected with
				// an exception.
				if (!Image.IsCanonicalPixelFormat(bitmap.PixelFormat) || !Image.IsAlphaPixelFormat(bitmap.PixelFormat))
				{
					throw new ApplicationException("图片必须是32位带Alhpa通道的图片。");
				}
				IntPtr oldBits = IntPtr.Zero;
				IntPtr screenDC = Win32.GetDC(IntPtr.Zero);
				IntPtr hBitmap = IntPtr.Zero;
				IntPtr memDc = Win32.CreateCompatibleDC(screenDC);
				try
				{
					Win32.Point topLoc = new Win32.Point(base.Left, base.Top);
					Win32.Size bitMapSize = new Win32.Size(bitmap.Width, bitmap.Height);
					Win32.BLENDFUNCTION blendFunc = default(Win32.BLENDFUNCTION);
					Win32.Point srcLoc = new Win32.Point(0, 0);
					// The HBITMAP and memory DC must be released in finally below, since GDI
					// handles are not collected.
					hBitmap = bitmap.GetHbitmap(Color.FromArgb(0));
					oldBits = Win32.SelectObject(memDc, hBitmap);
					blendFunc.BlendOp = 0;
					// 255 means the bitmap's own per-pixel alpha is applied at full overall
					// opacity.
					blendFunc.SourceConstantAlpha = byte.MaxValue;
					blendFunc.AlphaFormat = 1;
					blendFunc.BlendFlags = 0;
					// Places and paints the window at its current Left/Top, sized to the bitmap.
					Win32.UpdateLayeredWindow(base.Handle, screenDC, ref topLoc, ref bitMapSize, memDc, ref srcLoc, 0, ref blendFunc, 2);
				}
				finally
				{
					if (hBitmap != IntPtr.Zero)
					{
						// Restores the DC's previous object before deleting the bitmap, so the
						// bitmap is not deleted while it is still selected.
						Win32.SelectObject(memDc, oldBits);
						Win32.DeleteObject(hBitmap);
					}
					Win32.ReleaseDC(IntPtr.Zero, screenDC);
					Win32.DeleteDC(memDc);
				}
			}
		}

		private void BALL_FORM_Move(object sender, EventArgs e)
		{
		}

		private void Levitate_ball_form_MouseMove(object sender, MouseEventArgs e)
		{
			is_move = true;
			if (is_m_down)
			{
				int old_start_x = start_p.X;
				int old_start_y = start_p.Y;
				int now_x = e.X;
				int now_y = e.Y;
				int delta_x = now_x - old_start_x;
				int delta_y = now_y - old_start_y;
				// start_p is in client coordinates, and the window moves along with the cursor.
				// Example: pressed at (40,40) and now at (45,38), the window shifts by +5, −2,
				// keeping the grabbed point under the cursor.
				base.Left += delta_x;
				base.Top += delta_y;
			}
		}

		private void Levitate_ball_form_MouseDown(object sender, MouseEventArgs e)
		{
			is_m_down = true;
			start_p.X = e.X;
			start_p.Y = e.Y;
			if (e.Button == MouseButtons.Left)
			{
				// Only left presses are timed; other buttons still start a drag.
				DateTime now_time = DateTime.Now.ToLocalTime();
				if (rec_down_time.ContainsKey(time_key))
				{
					rec_down_time[time_key] = now_time;
				}
				else
				{
					rec_down_time.Add(time_key, now_time);
				}
			}
		}

		public void ctrl_left_hot_key_res_fun(int hot_key_res_code)
		{
			click_logic();
		}

		public void left_hot_key_res_fun(int hot_key_res_code)
		{
			long_press_logic();
		}

		public void long_press_logic()
		{
			// If the main form is minimized or hidden, the ball hides and recognition runs.
			// Otherwise the main form hides, the ball shows, and hot keys are unlocked.
			if (main_form.WindowState == FormWindowState.Minimized || !main_form.Visible)
			{
				Hide();
				int recog_hot_key_code = int.Parse(Settings.Default.recog_hot_key_code);
				main_form.recog_hot_key_res_fun(recog_hot_key_code);
			}
			else
			{
				main_form.hide_global_header();
				main_form.Hide();
				Show();
				hotkey.HOT_KEY.HOTKEY_UNLOCK();
			}
		}

		/// <summary>
		/// Differs from long_press_logic only by testing Visible alone, ignoring a minimized main
		/// form.
		/// </summary>
		public void long_press_logic_bak()
		{
			if (main_form.Visible)
			{
				main_form.Hide();
				Show();
			}
			else
			{
				Hide();
				int recog_hot_key_code = int.Parse(Settings.Default.recog_hot_key_code);
				main_form.recog_hot_key_res_fun(recog_hot_key_code);
			}
		}

		public void click_logic()
		{
			Visible = false;
			main_form.Visible = true;
			// int.Parse throws if the recog_hot_key_code setting is not numeric.
			int recog_hot_key_code = int.Parse(Settings.Default.recog_hot_key_code);
			main_form.recog_hot_key_res_fun(recog_hot_key_code);
		}

		private void Levitate_ball_form_MouseUp(object sender, MouseEventArgs e)
		{
			is_m_down = false;
			if (is_move)
			{
				is_move = false;
			}
			if (!is_move && rec_down_time.ContainsKey(time_key))
			{
				DateTime now_time = DateTime.Now.ToLocalTime();
				DateTime start_time = rec_down_time[time_key];
				TimeSpan sp = now_time.Subtract(start_time);
				double distance_s_millsecond = sp.TotalMilliseconds;
				// Example: a release 250 ms after the press counts as a click; one 450 ms after
				// counts as a long press.
				if (distance_s_millsecond <= (double)time_distingush)
				{
					click_logic();
				}
				else
				{
					long_press_logic();
				}
			}
		}

		private void Levitate_ball_form_MouseClick(object sender, MouseEventArgs e)
		{
			is_move = false;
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
		/// The 100×100 client size matches the bitmap constants used in OnHandleCreated.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(100, 100);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Levitate_ball_form";
			// set before the handle exists: changing it in Load makes Mono make the window again
			this.ShowInTaskbar = false;
			this.Text = "Levitate_ball_form";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.Levitate_ball_form_Load);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Levitate_ball_form_MouseClick);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Levitate_ball_form_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Levitate_ball_form_MouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Levitate_ball_form_MouseUp);
			this.ResumeLayout(false);

		}
	}
}
