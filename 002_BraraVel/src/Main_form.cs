/*
 * Downloads a replacement BraraVel.exe, shows its progress in a borderless window, then restarts
 * into the new program. When the form loads it centres itself and starts a worker thread. That
 * thread moves the current exe aside under a random name, streams the download into its place and
 * posts messages to the window handle: id 41029 after each chunk, carrying a percent string, and
 * id 16454 on success. WndProc turns 41029 into label text and a bar drawing. On 16454 it deletes
 * the backup, writes the new version into the XML config through the static config helpers,
 * launches the new exe and ends the process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using BraraVel.Common_Util;

namespace BraraVel
{
    public partial class Main_form : Form
    {
        /// <summary>
        /// Window handle the worker thread sends its progress and finish messages to.
        /// Main_form_Load writes it before start_update reads it.
        /// </summary>
        public static IntPtr global_main_hwnd;
        /// <summary>
        /// Handed to the worker as "file_url" and used as the request address.
        /// </summary>
        private string upd_file_name;
        /// <summary>
        /// Parsed as a double in the worker and treated as a size in units of 1024 × 1024 bytes. A
        /// non-numeric value throws on the first progress step and takes the restore path.
        /// </summary>
        private string upd_file_size;
        /// <summary>
        /// Written to the version_code setting once the download has finished.
        /// </summary>
        private string upd_new_version_sn;
        /// <summary>
        /// Random-named path of the moved old exe. It stays null when no exe was present, which
        /// also turns off the restore step after a failed download.
        /// </summary>
        private string old_version_bak_file_name;
        protected override void WndProc(ref Message m)
        {
            int msg_id = m.Msg;
            // the main window's own messages (001 part)
            if (main_wnd_proc(ref m))
            {
                return;
            }
            switch (msg_id)
            {
                case CONST_MAP.MAIN_FOMR_SHOW_URL_BROKEN_FLAG:
                    Common_Util.Common_Util.SHOW_MSG("检测网络异常");
                    break;
                case 41029:
                    // The lParam points at a MSG_Lparam whose rt_msg holds the percent as text,
                    // e.g. "42.17".
                    MSG_Lparam m_L = ((MSG_Lparam)m.GetLParam(typeof(MSG_Lparam)));
                    label2.Text = m_L.rt_msg + "%";
                    // The bar is drawn straight onto the panel instead of in its Paint handler, so
                    // a repaint of the panel shows only the empty track until the next progress
                    // message.
                    Graphics gra = pragress_panel.CreateGraphics();
                    draw_progress_bar(gra, double.Parse(m_L.rt_msg));
                    gra.Dispose();
                    break;
                case 16454:
                    // A failure to delete the backup is swallowed so the config update and restart
                    // still happen; the random-named file is then left beside the program.
                    try
                    {
                        FileInfo _fi = new FileInfo(
                            old_version_bak_file_name
                            );
                        _fi.Delete();
                    }
                    catch (Exception)
                    {
                    }
                    // Each upd_config_val call reloads and saves the config file. A key not
                    // already present in it is left unwritten.
                    upd_config_val("new_version", "1");
                    upd_config_val("version_code", upd_new_version_sn);
                    System.Diagnostics.Process pc =
                    // Path.Combine: under Mono a backslash would stay in the new process's own path
                    // (and its user settings would be read from another folder)
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(
                        Path.Combine(Common_Util.Common_Util.Get_root_dir(), "BraraVel.exe"))
                        );
                    // Exits right after starting the new process, so only the new exe keeps
                    // running.
                    GLOBAL_EXIT();
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }
        public Main_form(string file_name, string file_size, string new_version)
        {

            this.InitializeComponent();
            this.upd_file_name = file_name;
            this.upd_file_size = file_size;
            this.upd_new_version_sn = new_version;
        }
        private void Main_form_Load(object sender, EventArgs e)
        {
            // Stored before start_update, which copies this handle into the thread's argument.
            global_main_hwnd = base.Handle;
            Rectangle rect = Screen.GetBounds(this);
            // Centres on the screen holding the form, e.g. a 1920×1080 screen and the 399×137
            // window give (760, 471) after integer division.
            int x = (rect.Width - base.Width) / 2;
            int y = (rect.Height - base.Height) / 2;
            base.Location = new Point(x, y);
            Common_Util.Common_Util.control_center(main_panel, this);
            Common_Util.Common_Util.control_in_parent_horizen_center(title_label);
            // Starts the download as soon as the form loads, leaving the UI thread free to process
            // the progress messages.
            this.start_update();
        }
        private void Main_form_Paint(object sender, PaintEventArgs e)
        {
            Common_Util.Common_Util.Paint_E_PAY_UNITY_BORDER(e.Graphics, this);
        }
        private void main_panel_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Draws the empty track: an 8-pixel-high dark grey rectangle across the panel, then a
        /// lighter fill inset by one pixel. For example, 364×8 outer and 362×6 inner at (1, 1).
        /// </summary>
        private void draw_base_progress(Graphics gra)
        {
            Rectangle draw_rect;
            draw_rect = default(Rectangle);
            // Location.X is the panel's offset inside main_panel. Docked at the bottom it is 0,
            // which matches the panel's own coordinates.
            draw_rect.X = this.pragress_panel.Location.X;
            draw_rect.Y = 0;
            draw_rect.Width = pragress_panel.Width;
            draw_rect.Height = 8;
            Brush drawBackBrush = new SolidBrush(Color.FromArgb(0xFF, 0x9E, 0x9E, 0x9E));
            gra.FillRectangle(drawBackBrush, draw_rect);
            drawBackBrush.Dispose();
            draw_rect.X += 1;
            draw_rect.Y += 1;
            draw_rect.Width -= 2;
            draw_rect.Height -= 2;
            Brush draw_back_ch_brush = new SolidBrush(Color.FromArgb(0xFF, 0xCA, 0xCA, 0xCA));
            gra.FillRectangle(draw_back_ch_brush, draw_rect);
            draw_back_ch_brush.Dispose();
        }
        /// <summary>
        /// Fills from the left edge across percent of the panel width over the full 8 pixels,
        /// covering the track border too. Nothing is cleared first.
        /// </summary>
        public void draw_progress_bar(Graphics gra, double percent)
        {
            int base_width = pragress_panel.Width;
            Rectangle draw_rect;
            draw_rect = default(Rectangle);
            draw_rect.X = 0;
            draw_rect.Y = 0;
            draw_rect.Width = base_width;
            draw_rect.Height = 8;
            Color fore_color = Color.FromArgb(0xFF, 0x00, 0xCB, 0x9A);
            // Truncates toward zero: 50.5 % of 364 is 183.82, drawn as 183 pixels.
            draw_rect.Width = (int)((percent * 1.0d / 100.0d) * base_width);
            Brush fore_brush = new SolidBrush(fore_color);
            gra.FillRectangle(fore_brush, draw_rect);
            fore_brush.Dispose();
        }
        private void pragress_panel_Paint(object sender, PaintEventArgs e)
        {
            draw_base_progress(e.Graphics);
        }
        public static void GLOBAL_EXIT()
        {
            // ExitThread ends the message loop; Environment.Exit then ends the process, including
            // the download thread if it is still running.
            Application.ExitThread();
            Environment.Exit(0);
        }
        public void start_update()
        {
            Thread _thread = new Thread(new ParameterizedThreadStart(start_update_thread_fun));
            // ParameterizedThreadStart takes one object, so the values travel in a dictionary. Its
            // keys must match those read in start_update_thread_fun.
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("handle", global_main_hwnd);
            dict.Add("file_url", this.upd_file_name);
            dict.Add("file_size", this.upd_file_size);
            _thread.Start(dict);
        }
        public void start_update_thread_fun(object o)
        {
            // With no connection nothing is renamed or downloaded and no finish message is sent,
            // so the window stays open after the box is closed.
            if (!Common_Util.Common_Util.CHECK_URL_CONNECT(out Common_Util.Common_Util.NET_STATU net_statu))
            {
                MessageBox.Show("检测网络未连接");
                return;
            }
            bool isFinish = false;
            string root_dir = Common_Util.Common_Util.Get_root_dir();
            // Current and new paths are the same file. Renaming the old exe frees that name so the
            // download can be written under it.
            string cur_exe_file_name = root_dir + @"\BraraVel.exe";
            string old_exe_bak_file_name = root_dir + @"\" + Guid.NewGuid().ToString() + @".exe";
            string new_exe_file_name = root_dir + @"\BraraVel.exe";
            if (System.IO.File.Exists(cur_exe_file_name))
            {
                FileInfo _fi = new FileInfo(
                    cur_exe_file_name
                    );
                _fi.MoveTo(old_exe_bak_file_name);
                // Recorded only after the move succeeds; the catch block uses it to put the old
                // exe back.
                this.old_version_bak_file_name = old_exe_bak_file_name;
            }
            FileStream sw = null;
            HttpWebResponse res = null;
            Stream str = null;
            Dictionary<string, object> _dict = (Dictionary<string, object>)o;
            IntPtr main_hwnd = (IntPtr)_dict["handle"];
            try
            {
                // FileMode.Create truncates any file already at that path.
                sw = new FileStream(new_exe_file_name, FileMode.Create);
                string file_url = _dict["file_url"].ToString();
                string file_length = _dict["file_size"].ToString();
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(file_url);
                res = req.GetResponse() as HttpWebResponse;
                str = res.GetResponseStream();
                byte[] tmp_bts = new byte[1024];
                double _long = 0;
                // The first chunk is counted before the loop, so each progress message includes
                // the chunk read for the next pass before it is written.
                int _size = str.Read(tmp_bts, 0, tmp_bts.Length);
                _long += _size;
                Msg_Info mi_2;
                MSG_Lparam L_param_2;
                double rt_pragress;
                // Read returns 0 only at the end of the stream. That final pass still sends one
                // message with the unchanged total.
                while (_size > 0)
                {
                    sw.Write(tmp_bts, 0, _size);
                    _size = str.Read(tmp_bts, 0, tmp_bts.Length);
                    _long += _size;
                    Msg_Info mi = new Msg_Info
                    {
                        Hwnd = main_hwnd,
                        MSG_FLAG = 41029
                    };
                    MSG_Lparam _L_param = default(MSG_Lparam);
                    _L_param.rt_code = 0;
                    // Equals bytes × 100 / (file_size × 1048576). With file_size "2" and 1048576
                    // bytes read it gives 50; a body longer than the stated size is clamped to
                    // 100.
                    double pragress = ((_long / 1024.0d * 100.0d) / (double.Parse(file_length) * 1024.0d));
                    if (pragress >= 100d)
                    {
                        pragress = 100d;
                    }
                    // Two decimals, ties to even. The UI parses this string back with
                    // double.Parse, so both sides rely on the current culture's decimal separator.
                    _L_param.rt_msg = Math.Round(pragress, 2, MidpointRounding.ToEven).ToString();
                    mi.L_param = _L_param;
                    MSG_Form.Send_MSG(mi);
                }
                // Reports exactly 100 after the stream ends, even when file_size overstated the
                // download and the loop never reached it.
                mi_2 = new Msg_Info
                {
                    Hwnd = main_hwnd,
                    MSG_FLAG = 41029
                };
                L_param_2 = default(MSG_Lparam);
                L_param_2.rt_code = 0;
                rt_pragress = 100.0d;
                L_param_2.rt_msg = Math.Round(rt_pragress, 2, MidpointRounding.ToEven).ToString();
                mi_2.L_param = L_param_2;
                MSG_Form.Send_MSG(mi_2);
                // Set only when the whole body was written without an exception.
                isFinish = true;
            }
            catch (Exception e)
            {
                // the new version did not arrive whole: the old one goes back in its place
                if (this.old_version_bak_file_name != null)
                {
                    // The stream must be closed before the partial file can be deleted; closing it
                    // again in finally does nothing further.
                    if (sw != null)
                    {
                        sw.Close();
                    }
                    // File.Delete does not throw when the file was never created.
                    File.Delete(new_exe_file_name);
                    File.Move(this.old_version_bak_file_name, new_exe_file_name);
                }
                MessageBox.Show(e.Message);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
                if (str != null)
                {
                    str.Close();
                }
                if (res != null)
                {
                    res.Close();
                }

            }
            // Sent after the streams are closed, so the new exe is no longer held open when the
            // window launches it.
            if (isFinish)
            {
                MSG_Form.Send_MSG(new Msg_Info
                {
                    Hwnd = main_hwnd,
                    MSG_FLAG = 16454,
                });
            }
        }
        /// <summary>
        /// Adds each key of k_p that has no setting yet, as a setting element with serializeAs
        /// String and a value child. Only the first settings element is read. The additions happen
        /// only when a setting named new_version exists there; otherwise the file is saved
        /// unchanged. Every child of that element is read for a name attribute.
        /// </summary>
        public static void add_new_config(Dictionary<string, string> k_p)
        {
            string config_file_path = Common_Util.Common_Util.Get_root_dir() + @"\BraraVel.config";
            XmlDocument xd = new XmlDocument();
            xd.Load(config_file_path);
            Dictionary<string, bool> key_exist_dict = new Dictionary<string, bool>();
            foreach (KeyValuePair<string, string> k_val in k_p)
            {
                key_exist_dict.Add(k_val.Key, false);
            }
            XmlNodeList xml_ZalleMex_list = xd.GetElementsByTagName("BraraVel.Properties.Settings");
            if (xml_ZalleMex_list != null && xml_ZalleMex_list.Count > 0)
            {
                foreach (XmlNode itm in xml_ZalleMex_list[0].ChildNodes)
                {
                    string cur = itm.Attributes["name"].Value;
                    foreach (KeyValuePair<string, string> k_val in k_p)
                    {
                        if (cur == k_val.Key)
                        {
                            key_exist_dict[k_val.Key] = true;
                        }
                    }
                }
                // Second pass: a new_version setting only marks the right element. Missing keys
                // are appended to its parent, after all existing settings, once per new_version
                // match.
                foreach (XmlNode itm in xml_ZalleMex_list[0].ChildNodes)
                {
                    string cur = itm.Attributes["name"].Value;
                    if (cur == "new_version")
                    {
                        foreach (KeyValuePair<string, bool> k_exit_d in key_exist_dict)
                        {
                            if (!k_exit_d.Value)
                            {
                                string key_2 = k_exit_d.Key;
                                string val = k_p[key_2];
                                XmlElement node_end = xd.CreateElement("setting");
                                node_end.SetAttribute("name", key_2);
                                node_end.SetAttribute("serializeAs", "String");
                                XmlElement node_3 = xd.CreateElement("value");
                                node_3.InnerText = val;
                                node_end.AppendChild(node_3);
                                itm.ParentNode.AppendChild(node_end);
                            }
                        }
                    }
                }
            }
            xd.Save(config_file_path);
        }
        /// <summary>
        /// Writes value into the first child of the first setting whose name matches. If none
        /// matches, the file is rewritten without changes; a missing config file throws from Load.
        /// </summary>
        public static void upd_config_val(string key, string value)
        {
            string config_file_path = Common_Util.Common_Util.Get_root_dir() + @"\BraraVel.config";
            XmlDocument xd = new XmlDocument();
            xd.Load(config_file_path);
            XmlNodeList xml_ZalleMex_list = xd.GetElementsByTagName("BraraVel.Properties.Settings");
            if (xml_ZalleMex_list != null && xml_ZalleMex_list.Count > 0)
            {
                foreach (XmlNode itm in xml_ZalleMex_list[0].ChildNodes)
                {
                    string cur = itm.Attributes["name"].Value;
                    if (cur == key)
                    {
                        itm.ChildNodes[0].InnerText = value;
                        break;
                    }
                }
            }
            xd.Save(config_file_path);
        }
        /// <summary>
        /// Reads without saving. On a match the value's text goes to rt_data.cfg_val; otherwise
        /// rt_data is left as it was and false is returned.
        /// </summary>
        public static bool check_key_in_config(string setting_name, Result_Data rt_data)
        {
            bool res = false;
            string config_file_path = Common_Util.Common_Util.Get_root_dir() + @"\BraraVel.config";
            XmlDocument xd = new XmlDocument();
            xd.Load(config_file_path);
            XmlNodeList xml_ZalleMex_list = xd.GetElementsByTagName("BraraVel.Properties.Settings");
            if (xml_ZalleMex_list != null && xml_ZalleMex_list.Count > 0)
            {
                foreach (XmlNode itm in xml_ZalleMex_list[0].ChildNodes)
                {
                    string cur = itm.Attributes["name"].Value;
                    if (cur == setting_name)
                    {
                        res = true;
                        rt_data.cfg_val = itm.ChildNodes[0].InnerText;
                        break;
                    }
                }
            }
            return res;
        }
        /// <summary>
        /// Same lookup as check_key_in_config, under another name.
        /// </summary>
        public static bool get_config_val(string key, Result_Data rt_data)
        {
            bool res = check_key_in_config(key, rt_data);
            return res;
        }
    }
}
