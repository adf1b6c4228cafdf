/*
 * Gathers static helpers for a WinForms client. Layout functions size and centre controls and
 * forms, skin switchers swap a panel's background image by pressed or hover state, and painting
 * helpers draw borders. Around them sit text and value helpers: JSON parsing that copies
 * properties by reflection, fen-to-yuan amount conversion, order-id shortening and restoring, and
 * hotkey validation against a fixed key table and the saved settings. The rest covers password
 * protection with the current user's DPAPI key and a ping-based network check. Most methods keep
 * no state; the key-name table is filled once on first use and then shared by later calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Web.Script.Serialization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;



using System.Web;
using System.CodeDom.Compiler;
using System.Security.Cryptography;
using System.Text;



namespace BraraVel.Common_Util
{
    /// <summary>
    /// Every member except unity_close_fun is static, so the class is used without an instance; the
    /// only mutable shared state is the key-name table rec_e_code_res_name.
    /// </summary>
    public class Common_Util
    {
        //常用于随机产生字符串
        static string[] ran_src = { "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o", "q", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z", "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        //检查整数正则表达式
        public static Regex check_int_reg = new Regex(@"^\d+$");
        //检查浮点数正则表达式
        public static Regex float_reg = new Regex(@"^\d+(\.\d+)?$");


        /// <summary>
        /// Ordered from best to worst: CHECK_URL_CONNECT maps a reply TTL above 70 to NET_OK, 31 to
        /// 70 to NET_MIDDLE and 30 or below to NET_WAKE. A failed or thrown ping gives NET_BROKEN.
        /// </summary>
        public enum NET_STATU {
            NET_OK = 0,
            NET_MIDDLE = 1,
            NET_WAKE = 2,
            NET_BROKEN = 3,
        };


        //外部调用函数
        [DllImport("user32.dll")]
        public static extern bool ShowScrollBar(IntPtr hWnd, int wBar, bool bShow);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture(IntPtr hwnd);
        [DllImport("user32.dll")]
        public static extern bool SetCapture(IntPtr hwnd);
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hwnd);

       

        #region 空间用通用函数
        //控件中间
        public static void control_center(Control c, Form f)
        {
            // Centres c inside f's client area, so the title bar and borders are left out: a
            // client area of 800x600 and a 200x100 control give dx = 300 and dy = 250. A control
            // larger than the area gets negative offsets and sticks out past the top-left edge;
            // its size is kept.
            int c_w = c.Width;
            int c_h = c.Height;

            Rectangle r = f.ClientRectangle;
             
            int dx = (r.Width - c_w) / 2;
            int dy = (r.Height-c_h)/2;

            c.SetBounds(dx, dy, c_w, c_h);
        }


        //控件在父容器中的横向中间
        public static void control_in_parent_horizen_center(Control c)
        {
           
            // Only X changes and Top is kept. The centre uses the parent's outer Width rather than
            // its client width, and c must already have a parent or c_par.Width throws.
            int son_w = c.Width;
            Control c_par = c.Parent;
            int par_w = c_par.Width;
             

            c.Location = new Point((par_w - son_w) / 2, c.Top);
        }

        //控件在父容器中间
        public static void SHOW_IN_PAR_CENTER(Control C)
        {
            // Same calculation on both axes with the parent's outer size; integer division drops
            // the remainder, so a gap of 101 pixels gives an offset of 50.
            Control par = C.Parent;
            int p_w = par.Width;
            int p_h = par.Height;

            int c_w = C.Width;
            int c_h = C.Height;
            
            C.Location = new Point((p_w - c_w) / 2,(p_h-c_h)/2);
        }


        //控件与窗体一样大
        public static void control_same_size(Control c, Form f)
        {
            // Stretches c over the whole client area of f from its top-left corner, replacing both
            // location and size in one SetBounds call.
            Rectangle r = f.ClientRectangle;

            int w = r.Width;
            int h = r.Height;

            c.SetBounds(0, 0, w, h);
        }

        //用于图片控件，是图片控件透明，以免覆盖背景色
        public static void control_bc_transparent(Control c)
        {
            c.BackColor = Color.Transparent;
        }

        //解析json对象
        public static int PARSE_JSON_OBJ<T>(String rt_json, T rt_obj)
        {
           
            // Returns 0 when the JSON was deserialized and copied, and -1 when anything in the try
            // block throws; rt_obj may then be partly filled, because copying stops at the failing
            // property.
            int rt = -1;//成功为0
            try
            {
                JavaScriptSerializer js_obj = new JavaScriptSerializer();
                // Deserializes into a fresh T whose values are then copied onto the caller's
                // rt_obj, so the caller's own instance is filled instead of a new one being
                // returned.
                Object obj_des = js_obj.Deserialize<T>(rt_json);

                //首先获取所有属性的映射字典
                Type T_type = typeof(T);
                // Only properties declared on T itself are read, public or not; inherited
                // properties are never copied.
                PropertyInfo[] all_p = T_type.GetProperties(BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance|BindingFlags.DeclaredOnly);
                Dictionary<string, PropertyInfo> d_p = new Dictionary<string, PropertyInfo>();
                foreach (PropertyInfo pi in all_p)
                {
                    string key = pi.Name;
                    // Keys are lower-cased, so two properties whose names differ only in case
                    // share one key and only the first one returned by GetProperties is copied.
                    key = key.ToLower();
                    if (!d_p.ContainsKey(key)) {
                        d_p.Add(key, pi);
                    }
                   
                }

                //根据属性名称，复制属性值
                foreach (KeyValuePair<string, PropertyInfo> key_val in d_p)
                {
                  

                    // Passing true lets non-public accessors be used too, so private setters are
                    // filled as well; a missing accessor comes back as null.
                    MethodInfo set_mt = key_val.Value.GetSetMethod(true);
                    MethodInfo get_mt = key_val.Value.GetGetMethod(true);




                    Object get_val = null;
                    if (get_mt != null)
                    {
                        // With no getter get_val stays null, so a write-only property is never
                        // copied.
                        get_val = get_mt.Invoke(obj_des, null);
                    }
                    // Null values are skipped, leaving rt_obj's existing value in place.
                    // Value-type properties are never null and are always copied. A property
                    // with no setter is left as it is.
                    if (get_val != null && set_mt != null)
                    {
                        set_mt.Invoke(rt_obj, new Object[]{get_val});
                    }



                }


               

                

                rt = 0;
            }
            catch
            {
               
                rt = -1;
            }

            return rt;
        }

        //检查响应状态吗
        public static Boolean CHECK_RESPONSE_STATU(int rt_code, Form trigger_form)
        {
            // Only a code of exactly 0 counts as success; every other value, negative or positive,
            // gives false.
            Boolean rt = false;
            if (rt_code == 0) {
                rt = true;
            }
            return rt;
        }



        //设置按钮的外观根据鼠标状态
        public static void control_btn_mouse(Control C, Boolean is_in)
        {
            if (is_in)
            {
                // The pressed image is used while is_in is true and the normal image otherwise;
                // nothing is remembered between calls.
                C.BackgroundImage = Properties.Resources.login_btn_press;
            }
            else {
                C.BackgroundImage = Properties.Resources.login_btn_normal;
            }
        }

        //让窗体显示在指定位置
        public static void show_screen_center(Form f)
        {
            // The form's centre is placed at the midpoint of the working area.
            Rectangle rt = SystemInformation.WorkingArea;
            // Offsets are measured from screen point (0,0) with the working area's width and
            // height; WorkingArea.X and Y are not added. Example: a 1920x1040 area and an 800x600
            // form give (560, 220).
            int rt_w = rt.Width;
            int rt_h = SystemInformation.WorkingArea.Height;

            Point p = new Point((rt_w - f.Width) / 2, (rt_h - f.Height) / 2);
            f.Location = p;
            
        }

        #endregion


        #region button_bc

        /*
         * 以下为各色系的btn 背后色
         */
        public static void common_key_down(Control c, Boolean is_down)
        {
            if (is_down)
            {
                // Each skin method below only swaps BackgroundImage between a down and an up
                // resource and keeps no state, so the caller must pass the matching state on every
                // press and release.
                c.BackgroundImage = Properties.Resources.gray_btn_down;
            }
            else {
                c.BackgroundImage = Properties.Resources.gray_btn_up;
               
            }
        }



        public static void common_sky_btn_down(Control c, Boolean is_down)
        {
            if (is_down)
            {
                c.BackgroundImage = Properties.Resources.ope_btn_sky_down;
            }
            else
            {
                c.BackgroundImage = Properties.Resources.ope_btn_sky_up;

            }
        }
        public static void common_ui_btn_down(Control c, Boolean is_down)
        {
            if (is_down)
            {
                c.BackgroundImage = Properties.Resources.ui_btn_down;
            }
            else
            {
                c.BackgroundImage = Properties.Resources.ui_btn_up;

            }
        }

        public static void common_blue_btn_down(Control c, Boolean is_down)
        {
            if (is_down)
            {
                c.BackgroundImage = Properties.Resources.ope_btn_blue_down;
            }
            else
            {
                c.BackgroundImage = Properties.Resources.ope_btn_blue_up;

            }
        }

        /// <summary>
        /// Takes a Panel rather than any Control, unlike the gray, sky, ui and blue variants above.
        /// </summary>
        public static void common_red_btn_down(Panel p, Boolean is_down)
        {
            if (is_down)
            {
                p.BackgroundImage = Properties.Resources.red_btn_down;
            }
            else
            {
                p.BackgroundImage = Properties.Resources.red_btn_up;

            }
        }
        #endregion



        #region 弹出框设置

        //让一个指定控件c的尺寸跟另一个一样
        public static void same_size_with_parent(Control son, Control parent)
        {
            // Uses the parent's outer Width and Height and puts son at (0,0), which lines up with
            // the parent's top-left only when son sits inside parent.
            int p_w = parent.Width;
            int p_h = parent.Height;

            son.SetBounds(0, 0, p_w, p_h);
        }

        #endregion


        //产生随机字符串
        public static String generate_ran_str(int str_len)
        {
            // Returns str_len lowercase hex characters (32 at most): a new GUID with its hyphens
            // removed.
            String rt = Guid.NewGuid().ToString();
            rt = rt.Replace("-", "");
            // Math.Min caps the length at the 32 available characters; a negative str_len makes
            // Substring throw ArgumentOutOfRangeException.
            return rt.Substring(0, Math.Min(str_len, rt.Length));
        }


        //记住的密码: 以当前用户的 DPAPI 加密后保存
        public static String protect_pwd(String pwd)
        {
            // Encrypts the UTF-8 bytes under the current Windows user's key with no extra entropy
            // and Base64-encodes the result, so only the same user can read it back with
            // unprotect_pwd. A null pwd throws from GetBytes.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(pwd), null, DataProtectionScope.CurrentUser));
        }

        //读出记住的密码; 加密以前保存的照原样读出
        public static String unprotect_pwd(String saved)
        {
            try
            {
                // Any failure, a value that is not Base64 or one protected for another Windows
                // user included, lands in the catch and returns saved unchanged. Callers therefore
                // cannot tell a decrypted password from undecryptable text, and a null saved comes
                // back as null.
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(saved), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception)
            {
                return saved;
            }
        }

        //检查字符串是否为空
        public static Boolean CHECK_EMPTY(String inp)
        {
            // Null, "" and strings of only whitespace all count as empty, since the length is
            // taken after Trim.
            if (inp == null || inp.Trim().Length <= 0)
            {
                return true;
            }
            return false;
        }


        //显示信息框，不带确认功能
        public static void SHOW_MSG(String msg)
        {
            // ShowDialog is modal, so code after this call runs only once the user has closed the
            // box.
            Common_MSG_FORM CMF = new Common_MSG_FORM(msg);
            CMF.StartPosition = FormStartPosition.CenterScreen;
            CMF.ShowDialog();
        }
        //信息框，带确认功能
        public static void SHOW_MSG(String msg, Common_CF_Delegate cfd)
        {
            // The delegate is handed to the form; when it is invoked is decided by
            // Common_MSG_FORM.
            Common_MSG_FORM CMF = new Common_MSG_FORM(msg, cfd);
            CMF.StartPosition = FormStartPosition.CenterScreen;
            CMF.ShowDialog();
        }

        //自动关闭信息框
        public static void AUTO_CLOSE_MSG(String msg)
        {
            // Also modal: the caller waits here until the form has closed.
            AUTO_CLOSE_MSG_FORM ACMF = new AUTO_CLOSE_MSG_FORM(msg);
            ACMF.StartPosition = FormStartPosition.CenterScreen;
            ACMF.ShowDialog();
        }


        //校验操作是否成功，应该是生成的结果对象可以含有响应码
        public static Boolean CHECK_OPE_SUCCESS<T>(T o)
        {
            // Returns true only when T declares a property named code, in any letter case, whose
            // value is the int 0; with no such property the result is false.
            Boolean rt = false;
            Type T_type = typeof(T);
            PropertyInfo[] all_p = T_type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            PropertyInfo pi_code = null;
            string key = "code";
            foreach (PropertyInfo p in all_p)
            {
                if (p.Name.ToString().ToLower() == key)
                {
                    pi_code = p;
                    break;
                }
            }

            if (pi_code != null)
            {
                MethodInfo mi_get_code = pi_code.GetGetMethod(true);

                // The value is unboxed straight to int, so a code property of another type such as
                // string or long throws InvalidCastException. A code property without a getter, or
                // a null o, also throws, and nothing is caught here.
                int get_code = (int)mi_get_code.Invoke(o, null);

                //获得相应码成功
                if (get_code == 0)
                {
                    rt = true;
                }
                else
                {
                    rt = false;
                }
            }
            return rt;
        }


        //检查整数
        public static Boolean check_int(String s)
        {
            // Only digits, from start to end: "12" matches, "a1" does not. Null input throws.
            if (check_int_reg.IsMatch(s))
            {
                return true;
            }

            return false;
        }


        //获得gridview的选中行
        public static DataGridViewRow Get_grid_sel_row(DataGridView grv)
        {
            // Returns the first entry of SelectedRows, or null when the grid is null or nothing is
            // selected.
            DataGridViewRow rt = null;

            if (grv != null && grv.SelectedRows.Count > 0)
            {
                rt = grv.SelectedRows[0];
            }
            return rt;
        }

        public static Boolean check_float(String str)
        {
            // Digits with an optional fraction of at least one digit: "12" and "12.50" match,
            // while "12.", ".5", "-1" and "1,5" do not. A null str throws.
            if (float_reg.IsMatch(str))
            {
                return true;
            }
            return false;
        }


        public static void Form_center_in_Form(Form son_form, Form par_form)
        {
            int s_w = son_form.Width;
            int s_h = son_form.Height;

            int sp_x = par_form.Location.X;
            int sp_y = par_form.Location.Y;

            // Centres son_form over par_form in screen coordinates taken from par_form's Location.
            // Example: a parent at (100,50) sized 800x600 and a son of 400x300 give (100+400-200,
            // 50+300-150) = (300, 200).
            int f_x = sp_x + par_form.Width / 2 - s_w / 2;
            int f_y = sp_y + par_form.Height / 2 - s_h / 2;

            son_form.Location = new Point(f_x, f_y);

  
        }



        /// <summary>
        /// Green panel skin, the same down/up swap as the methods above.
        /// </summary>
        public static void common_green_btn_down(Panel p, Boolean is_down)
        {
            if (is_down)
            {
                p.BackgroundImage = Properties.Resources.ope_green_btn_down;
            }
            else
            {
                p.BackgroundImage = Properties.Resources.ope_green_btn_up;

            }
        }


        public static void common_d_red_btn_down(Panel p, Boolean is_down)
        {
            if (is_down)
            {
                p.BackgroundImage = Properties.Resources.ope_red_btn_down;
            }
            else
            {
                p.BackgroundImage = Properties.Resources.ope_red_btn_up;

            }
        }

        //解析交易类型
        public static string get_bean_trade_type_text(string trade_type)
        {
            // Only "1" and "2" have a label; any other value, null included, returns an empty
            // string.
            string rt = "";
            if (trade_type == "1")
            {
                rt = "收款";
            }
            else
            {
                if (trade_type == "2")
                {
                    rt = "充值";
                }
            }

            return rt;
        }


        //解析订单状态
        public static string get_bean_trade_statu_text(string trade_statu)
        {
            // Maps "0" to "3" onto four status labels; anything else, null included, gives an
            // empty string, so an unknown status shows as blank.
            string rt = "";
            if (trade_statu == "0")
            {
                rt = "生成";
            }
            else 
            {
                if (trade_statu == "1")
                {
                    rt = "处理中";
                }
                else
                {
                    if (trade_statu == "2")
                    {
                        rt = "成功";
                    }
                    else
                    {
                        if (trade_statu == "3")
                        {
                            rt = "失败";
                        }
                    }
                }
            }

            return rt;
           
        }

        //让一个控件视图和另一个控件同宽高
        public static void same_with_parent(Control c, Boolean same_width, Boolean same_height)
        {
            
            
            // Copies the parent's outer width and height independently as the flags ask, and
            // leaves the location as it is. c must already have a parent.
            Control par = c.Parent;
            int par_w = par.Width;
            int par_h = par.Height;

            if (same_width)
            {
                c.Width = par_w;
            }

            if (same_height)
            {
                c.Height = par_h;
            }

        }


        //检查key_code 是否可以被用作热键
        public static Boolean can_use_hotkey_key_code(int key_code) {

            // The set is rebuilt on every call and used only for lookup, with key equal to value.
            // Codes 48-57 are the top-row digit keys, 96-105 the keypad digits and 110 the keypad
            // decimal key in the Windows Keys numbering. These and 220 are refused, and every
            // other code is accepted.
            Dictionary<int,int> d_key_code_cant_hotkey = new Dictionary<int,int>();
            for (int num_code = 48; num_code <= 57; num_code++)
            {
                d_key_code_cant_hotkey.Add(num_code, num_code);
            }

            for (int num_code = 96; num_code <= 105; num_code++)
            {
                d_key_code_cant_hotkey.Add(num_code, num_code);
            }

            //小数点
            d_key_code_cant_hotkey.Add(110, 110);
            //X
            d_key_code_cant_hotkey.Add(220, 220);



            if (d_key_code_cant_hotkey.ContainsKey(key_code))
            {
                return false;
            }
            return true;
        }

        //检查是否能被用作热键
        public static Boolean check_hot_key_code(KeyEventArgs e)
        {
            Boolean rt = false;
            try
            {
                // F12 (key value 123), Shift and Control each cause a refusal with a message; Alt
                // is not tested here.
                Boolean with_func_key = false;
                //检查是否有shift ctrl 键组合
                if (e.KeyValue == 123)
                {
                    with_func_key = true;
                }

                if (e.Shift)
                {
                    with_func_key = true;
                }
                if (e.Control)
                {
                    with_func_key = true;
                }


                if (with_func_key)
                {
                    SHOW_MSG("window 系统热键无效");
                    return false;
                }


                //检查是否起用中文输入法
                if (e.KeyCode.ToString().ToLower().IndexOf("process") != -1)
                {
                    SHOW_MSG("请切换至英文输入法");
                    return false;
                }


                // The result is the opposite of membership in can_use_hotkey_key_code's refused
                // set. Example: A (65) gives true, and 5 on the top row (53) gives false.
                int key_code = e.KeyValue;
                Boolean can_use_rt = can_use_hotkey_key_code(key_code);
                if (can_use_rt)
                {
                    rt = true;
                }
                else
                {
                    rt = false;
                }

            }
            catch (Exception e_e) {
                // Any exception in the checks gives false and a generic message.
                rt = false;
                 SHOW_MSG("设置无效");
            }

            return rt;
        }

        //获得热键key_code的内部名称
        public static Dictionary<int, string> rec_e_code_res_name = new Dictionary<int, string>();
        public static string get_key_code_res_name(int key_code)
        {
            string rt = "";

            // The table is built once, on the first call while the shared dictionary is empty, and
            // then reused by every later call; the finished dictionary replaces the empty one in a
            // single assignment.
            if (rec_e_code_res_name.Count <= 0)
            {
                



                Dictionary<int, string> key_conv_str = new Dictionary<int, string>();
                key_conv_str.Add(1, "鼠标左键");
                key_conv_str.Add(2, "鼠标右键");
                key_conv_str.Add(3, "Cancel");
                key_conv_str.Add(4, "鼠标中键");
                key_conv_str.Add(8, "BackSpace");
                key_conv_str.Add(9, "Tab ");
                key_conv_str.Add(12, "Clear");
                key_conv_str.Add(13, "Enter");
                key_conv_str.Add(16, "Shift_L");
                key_conv_str.Add(17, "Control_L");
                key_conv_str.Add(18, "Alt_L");
                key_conv_str.Add(19, "Pause");
                key_conv_str.Add(20, "Caps_Lock");
                key_conv_str.Add(27, "ESC");
                key_conv_str.Add(32, "space");
                key_conv_str.Add(33, "PageUp");
                key_conv_str.Add(34, "PageDown");
                key_conv_str.Add(35, "End");
                key_conv_str.Add(36, "Home");
                key_conv_str.Add(37, "Left");
                key_conv_str.Add(38, "Up");
                key_conv_str.Add(39, "Right");
                key_conv_str.Add(40, "Down");
                key_conv_str.Add(41, "Select");
                key_conv_str.Add(42, "PrintScreen");
                key_conv_str.Add(43, "Execute");
                key_conv_str.Add(45, "Insert");
                key_conv_str.Add(46, "Delete");
                key_conv_str.Add(47, "Help");
                key_conv_str.Add(48, "0");
                key_conv_str.Add(49, "1");
                key_conv_str.Add(50, "2");
                key_conv_str.Add(51, "3");
                key_conv_str.Add(52, "4");
                key_conv_str.Add(53, "5");
                key_conv_str.Add(54, "6");
                key_conv_str.Add(55, "7");
                key_conv_str.Add(56, "8");
                key_conv_str.Add(57, "9");
                key_conv_str.Add(65, "A");
                key_conv_str.Add(66, "B");
                key_conv_str.Add(67, "C");
                key_conv_str.Add(68, "D");
                key_conv_str.Add(69, "E");
                key_conv_str.Add(70, "F");
                key_conv_str.Add(71, "G");
                key_conv_str.Add(72, "H");
                key_conv_str.Add(73, "I");
                key_conv_str.Add(74, "J");
                key_conv_str.Add(75, "K");
		        key_conv_str.Add(76, "L");
                key_conv_str.Add(77, "M");
                key_conv_str.Add(78, "N");
                key_conv_str.Add(79, "O");
                key_conv_str.Add(80, "P");
                key_conv_str.Add(81, "Q");
                key_conv_str.Add(82, "R");
                key_conv_str.Add(83, "S");
                key_conv_str.Add(84, "T");
                key_conv_str.Add(85, "U");
                key_conv_str.Add(86, "V");
                key_conv_str.Add(87, "W");
                key_conv_str.Add(88, "X");
                key_conv_str.Add(89, "Y");
                key_conv_str.Add(90, "Z");
                key_conv_str.Add(96, "KP_0");
                key_conv_str.Add(97, "KP_1");
                key_conv_str.Add(98, "KP_2");
                key_conv_str.Add(99, "KP_3");
                key_conv_str.Add(100, "KP_4");
                key_conv_str.Add(101, "KP_5");
                key_conv_str.Add(102, "KP_6");
                key_conv_str.Add(103, "KP_7");
                key_conv_str.Add(104, "KP_8");
                key_conv_str.Add(105, "KP_9");
                key_conv_str.Add(106, "KP_Multiply");
                key_conv_str.Add(107, "KP_Add");
                key_conv_str.Add(108, "KP_Separator");
                key_conv_str.Add(109, "KP_Subtract");
                key_conv_str.Add(110, "KP_Decimal");
                key_conv_str.Add(111, "KP_Divide");
                key_conv_str.Add(112, "F1");
                key_conv_str.Add(113, "F2");
                key_conv_str.Add(114, "F3");
                key_conv_str.Add(115, "F4");
                key_conv_str.Add(116, "F5");
                key_conv_str.Add(117, "F6");
                key_conv_str.Add(118, "F7");
                key_conv_str.Add(119, "F8");
                key_conv_str.Add(120, "F9");
                key_conv_str.Add(121, "F10");
                key_conv_str.Add(122, "F11");
                key_conv_str.Add(123, "F12");
                key_conv_str.Add(124, "F13");
                key_conv_str.Add(125, "F14");
                key_conv_str.Add(126, "F15");
                key_conv_str.Add(127, "F16");
                key_conv_str.Add(128, "F17");
                key_conv_str.Add(129, "F18");
                key_conv_str.Add(130, "F19");
                key_conv_str.Add(131, "F20");
                key_conv_str.Add(132, "F21");
                key_conv_str.Add(133, "F22");
                key_conv_str.Add(134, "F23");
                key_conv_str.Add(135, "F24");
                key_conv_str.Add(136, "Num_Lock");
                key_conv_str.Add(137, "Scroll_Lock");
                key_conv_str.Add(187, "grave");
                key_conv_str.Add(188, "semicolon");
                key_conv_str.Add(189, "underscore");
                key_conv_str.Add(190, "colon");
                key_conv_str.Add(192, "apostrophe");
                key_conv_str.Add(210, "hyphen");
                key_conv_str.Add(211, "");
                key_conv_str.Add(212, "registered");
                key_conv_str.Add(213, "guillemotright");
                key_conv_str.Add(214, "ordfeminine");
                key_conv_str.Add(215, "AE");
                key_conv_str.Add(216, "cent");
                key_conv_str.Add(217, "questiondown");
                key_conv_str.Add(218, "onehalf");
                key_conv_str.Add(219, "[");
                key_conv_str.Add(220, "greater");
                key_conv_str.Add(221, "]");
                key_conv_str.Add(227, "division");
                key_conv_str.Add(228, "Acircumflex");
                key_conv_str.Add(229, "Ecircumflex");
                key_conv_str.Add(230, "Icircumflex");
                key_conv_str.Add(231, "Ocircumflex");
                key_conv_str.Add(232, "Ucircumflex");
                key_conv_str.Add(233, "Ntilde");
                key_conv_str.Add(234, "Yacute");
                key_conv_str.Add(235, "Ooblique");
                key_conv_str.Add(236, "Aring");
                key_conv_str.Add(237, "Ccedilla");
                key_conv_str.Add(238, "THORN");
		        key_conv_str.Add(239, "ETH");
                key_conv_str.Add(240, "diaeresis");
                key_conv_str.Add(241, "Agrave");
                key_conv_str.Add(242, "Egrave");
                key_conv_str.Add(243, "Igrave");
                key_conv_str.Add(244, "Ograve");
                key_conv_str.Add(245, "Ugrave");
                key_conv_str.Add(246, "Adiaeresis");
                key_conv_str.Add(247, "Ediaeresis");
                key_conv_str.Add(248, "idiaeresis");
                key_conv_str.Add(249, "odiaeresis");
                key_conv_str.Add(250, "udiaeresis");
                key_conv_str.Add(251, "ssharp");
                key_conv_str.Add(252, "asciicircum");
                key_conv_str.Add(253, "sterling");
                key_conv_str.Add(254, "Mode_switch");


                rec_e_code_res_name = key_conv_str;
            }


            // Unknown codes return an empty string. Example: 65 returns "A", 112 returns "F1", and
            // 58 is not in the table, so it gives "".
            if (rec_e_code_res_name.ContainsKey(key_code))
            {
                rt = rec_e_code_res_name[key_code];

            }

            Boolean is_test = false;
            if (is_test) {
                MessageBox.Show(key_code.ToString());
            }
            
            return rt;
        }

        //检查热键是否已经被其他热键使用
        public static Boolean check_hot_key_in_use(String ignore_key_name,String key_code) {
            // Collects the nine saved hotkey settings under fixed names and reports whether any of
            // them, apart from the one named ignore_key_name, equals key_code as a string.
            Dictionary<string, string> d_global_hot_key = new Dictionary<string, string>();
            string cash_hot_key_code = Properties.Settings.Default.cash_hot_key_code;
            string barcode_hot_key_code = Properties.Settings.Default.barcode_hot_key_code;
            string qrcode_hot_key_code = Properties.Settings.Default.qrcode_hot_key_code;
            string member_hot_key_code = Properties.Settings.Default.member_hot_key_code;
            string kq_hot_key_code = Properties.Settings.Default.kq_hot_key_code;
            string recog_hot_key_code = Properties.Settings.Default.recog_hot_key_code;
            string back_to_main_page_hot_key_code = Properties.Settings.Default.back_to_main_page_hot_key_code;
            string leviate_ball_soh_hot_key_code = Properties.Settings.Default.leviate_ball_soh_hot_key_code;
            string face_pay_hot_key_code = Properties.Settings.Default.face_pay_hot_key_code;


            d_global_hot_key.Add("cash_hot_key_code", cash_hot_key_code);
            d_global_hot_key.Add("barcode_hot_key_code", barcode_hot_key_code);
            d_global_hot_key.Add("qrcode_hot_key_code", qrcode_hot_key_code);
            d_global_hot_key.Add("member_hot_key_code", member_hot_key_code);
            d_global_hot_key.Add("kq_hot_key_code", kq_hot_key_code);
            d_global_hot_key.Add("back_to_main_page_hot_key_code", back_to_main_page_hot_key_code);
            d_global_hot_key.Add("recog_hot_key_code", recog_hot_key_code);
            // These two entries are stored as lb_soh_hot_key_code and fb_hot_key_code rather than
            // under their setting names, so a caller excluding either setting must pass these
            // names as ignore_key_name.
            d_global_hot_key.Add("lb_soh_hot_key_code", leviate_ball_soh_hot_key_code);
            d_global_hot_key.Add("fb_hot_key_code", face_pay_hot_key_code);



            Boolean rt = false;
            foreach (KeyValuePair<string, string> key_val in d_global_hot_key)
            {
                // The comparison is exact and case-sensitive. Empty strings match each other, so
                // an empty key_code is reported as in use whenever any other setting is empty.
                if (key_val.Key != ignore_key_name)
                {
                    if (key_val.Value == key_code)
                    {
                        //被占用了
                        rt = true;
                        break;
                    }
                }
            }

            return rt;
        }



        //获得根目录
        public static string Get_root_dir()
        {
            // The folder the application was loaded from, as reported by the current AppDomain.
            string rt = System.AppDomain.CurrentDomain.BaseDirectory;
            return rt;
        }

        //检查密码
        public static Boolean check_pwd(String pwd) {
            // Length is counted after Trim, so leading and trailing spaces do not count, and both
            // CONST_MAP bounds are inclusive. Null gives false; the password itself is not
            // changed.
            if (pwd != null && pwd.Trim().Length >= CONST_MAP.min_pwd_size && pwd.Trim().Length <= CONST_MAP.max_pwd_size)
            {
                return true;
            }
            return false;
        }

        public static void common_close_btn_down(Panel p,bool is_down)
        {
            if (is_down)
            {
                
                // Close-button skin, the same down/up swap as the other panel skins.
                p.BackgroundImage = Properties.Resources.close_btn_down;
            }
            else
            {
                p.BackgroundImage = Properties.Resources.close_btn_up;

            }
        }

        public static void control_same_size_with_cover(Control son, Control par)
        {
             

            Point pp = par.Location;
            int pw = par.Width;
            int ph = par.Height;

            // son is put at (0,0) and given par's outer size; par's position is not applied to
            // son.
            son.Location = new Point(0, 0);
            son.Width = pw;
            son.Height = ph;
        }



        public static void control_same_size_with_cover_form(Control c, Form f)
        {
            // Covers f's client area from (0,0), so the title bar and borders are left out, by
            // setting width, height and location one after another.
            System.Drawing.Rectangle rec = f.ClientRectangle;
            int win_w = rec.Width;
            int win_h = rec.Height;

            c.Width = win_w;
            c.Height = win_h;
            c.Location = new Point(0, 0);

        }


        //打印日志
        public static void  LOG(string msg)
        {
        }

        //全局头部导航栏的改变选中事件，这是中版，漂亮的中版
        public static void global_header_selected_bc(Control[] c_arrs, int sel_index)
        {

            //清空选中对象
            foreach (Control single_c in c_arrs)
            {
                

                // Every control in c_arrs must have at least one child, because its first child is
                // the highlight that is hidden here for all entries and shown below for the
                // selected one.
                single_c.Controls[0].Visible = false;
            }

            //设置选中对象黄色
            c_arrs[sel_index].Controls[0].BackColor = System.Drawing.Color.FromArgb(255, 255, 253, 173);
            // Only the selected entry's highlight gets the colour and becomes visible; a sel_index
            // outside c_arrs throws IndexOutOfRangeException.
            c_arrs[sel_index].Controls[0].Visible = true;



        }


        //各种按钮
        public static void common_brown_btn_is_down(Panel p, bool is_down)
        {


            if (is_down)
            {

                // Brown panel skin, the same down/up swap.
                p.BackgroundImage = Properties.Resources.ope_brown_btn_down;
            }
            else
            {
                p.BackgroundImage = Properties.Resources.ope_brown_btn_up;
            }
        }

        //分转元
        public static String UINT_FEN_TO_YUAN(String amount)
        {
            // The input is taken as an amount in fen and divided by 100; anything empty or not
            // matching check_float returns "0.00".
            if (!CHECK_EMPTY(amount) && check_float(amount))
            {
                // decimal keeps the exact digits: "1234" gives "12.34", "5" gives "0.05", "150"
                // gives "1.5" and "100" gives "1".
                String rt = (decimal.Parse(amount) / 100).ToString();

                //最小2位小数，处理不足2位小数情况
                if (rt.IndexOf(".") != -1)
                {

                    // left_str holds the integer part with its point and sur_str the digits after
                    // it. One or two fraction digits are padded to two, so "1.5" becomes "1.50";
                    // three or more are kept, so an input of "1.5" fen yields "0.015".
                    String left_str = rt.Substring(0, rt.IndexOf(".") + 1);
                    String sur_str = rt.Substring(rt.IndexOf("."));
                    sur_str = sur_str.Replace(".", "");
                    if (sur_str.Length < 3)
                    {
                        int nu = 2 - sur_str.Length;
                        for (int n = 0; n < nu; n++)
                        {
                            sur_str += "0";
                        }
                    }


                    rt = left_str + sur_str;


                }
                else {
                    // A whole-yuan result has no point, so ".00" is appended: "100" fen becomes
                    // "1.00".
                    rt += ".00";
                }

                return rt;
            }

            return "0.00";
        }

        //让布局包含一个不需要横向滚动条的面板
        public static void control_view_horizen_scroll_bar_hide(Panel p, int max_wid)
        {
            // Widths are forced only while no vertical scroll bar shows; once one appears, the
            // children keep their current widths.
            if (!p.VerticalScroll.Visible)
            {
                int c_count = p.Controls.Count;
                for (int index = 0; index < c_count; index++)
                {
                    Control c = p.Controls[index];
                    c.Width = max_wid;
                }
            }
        }


        //获得当前yearmonthday
        public static String get_cur_yMd()
        {
            String rt;
            DateTime dt = DateTime.Now;
            // DateTime.Now is already local, so ToLocalTime leaves it unchanged; the result is
            // eight digits, year then month then day.
            rt = dt.ToLocalTime().ToString("yyyyMMdd");
            return rt;
        }


        //替换交易记录表格中中间部分 留空给程序值
        public static String rep_trade_yMd(String order_id, Result_Data rt_rd)
        {
            if (order_id == null)
            {
                order_id = "";
            }

            // Ids of 11 or more characters lose the characters at indexes 3 to 10, which are
            // replaced by "..." and saved on rt_rd for rec_trade_yMd. Example: "ABC12345678XYZ"
            // returns "ABC...XYZ" with ORDER_ELIICONTENT "12345678". Shorter ids, and null turned
            // into "", come back whole with an empty saved part.
            if (order_id.Length >= 11)
            {
                string mid_str = order_id.Substring(3, 8);
                rt_rd.ORDER_ELIICONTENT = mid_str;
                string start_str = order_id.Substring(0, 3);
                string end_str = order_id.Substring(11);

                order_id = start_str + "..." + end_str;
            }
            else
            {
                rt_rd.ORDER_ELIICONTENT = "";
            }


            return order_id;
        }

        //处理交易记录表哥订单号，这是逆方法，输入正方法的输出
        public static String rec_trade_yMd(String order_id, String eli_content)
        {
            if (order_id == null)
            {
                order_id = "";
            }
            // Puts the saved characters back where "..." stands: "ABC...XYZ" with "12345678"
            // restores "ABC12345678XYZ". Every occurrence of "..." in the string is replaced.
            order_id = order_id.Replace("...", (eli_content));

            return order_id;
        }


        //检查金额大于等于0.01
        public static Boolean check_min_amount(String amount)
        {
            Boolean rt = false;
            if (check_float(amount))
            {
                // A value not matching check_float gives false without being parsed; the lower
                // bound comes from CONST_MAP.min_amount and is itself accepted.
                if (decimal.Parse(amount) >= decimal.Parse(CONST_MAP.min_amount))
                {
                    rt = true;
                }
            }

            return rt;

        }


        //****************************************************==网络状况监测函数==******************************************************
        //检查聚合支付服务器响应状况
        public static Boolean CHECK_URL_CONNECT(out NET_STATU NS)
        {
            Boolean rt = false;
            // NS starts as NET_BROKEN, so an exception anywhere below leaves it there and returns
            // false.
            NS = NET_STATU.NET_BROKEN;
            try
            {
               
                Ping pi_sender = new Ping();

                //发送设置
                PingOptions pingOptions = new PingOptions();
                pingOptions.DontFragment = false;

                //发送缓冲区
                Byte[] sent_bffer = new Byte[124];
                int time_out = 1000;

                String server_base_url = Properties.Settings.Default.server_base_url;
                // Pings the host part of the server_base_url setting, or a fixed fallback host
                // when the setting is empty, with a one-second timeout and a 124-byte payload. new
                // Uri throws for a relative or malformed setting, which ends in the catch.
                PingReply pr = pi_sender.Send(CHECK_EMPTY(server_base_url) ? "www.pay-gateway.example" : new Uri(server_base_url).Host, time_out, sent_bffer, pingOptions);
                pi_sender.Dispose();
                // Only a successful reply returns true, and then the TTL picks the level. Example:
                // TTL 128 gives NET_OK, 64 gives NET_MIDDLE and 20 gives NET_WAKE.
                if (pr.Status == IPStatus.Success) {
                    // the reply's TTL
                    if (pr.Options.Ttl <=30) {
                        NS = NET_STATU.NET_WAKE;
                    }else if(pr.Options.Ttl>30 && pr.Options.Ttl <=70){
                        NS=NET_STATU.NET_MIDDLE;
                    }else if(pr.Options.Ttl>70){
                        NS=NET_STATU.NET_OK;
                    }
                    rt = true;
                }else{
                    rt = false;
                    NS=NET_STATU.NET_BROKEN;
                }

            }
            catch (Exception e)
            {
                rt=false;
            }


            return rt;
        }




        //绘制统一界面边框
        public static void Paint_E_PAY_UNITY_BORDER(Graphics g, Control c)
        {
            
            //绘制上下左右边框，绿色
            Color bor_col = Color.FromArgb(255,0,203,154);


            // Fills a 6-pixel band along each edge of c. L_rect covers the right edge and R_rect
            // the left; the corners are filled twice, which changes nothing with an opaque colour.
            int bor_l = 6;//左右上下边框一样

            //绘制四边
            int c_w = c.Width;
            int c_h = c.Height;


            Rectangle U_rect = new Rectangle(0, 0, c_w, bor_l);
            Rectangle L_rect = new Rectangle(c_w - bor_l, 0, bor_l, c_h);
            Rectangle D_rect = new Rectangle(0, c_h - bor_l, c_w, bor_l);
            Rectangle R_rect = new Rectangle(0, 0, bor_l, c_h);


            SolidBrush brush_fill = new SolidBrush(bor_col);

            g.FillRectangle(brush_fill, U_rect);
            g.FillRectangle(brush_fill, L_rect);
            g.FillRectangle(brush_fill, D_rect);
            g.FillRectangle(brush_fill, R_rect);
            brush_fill.Dispose();

            

        }



        //绘制统一界面边框
        public static void Paint_UNITY_BORDER(Graphics g, Control c)
        {

            //绘制上下左右边框，绿色
            Color bor_col = Color.FromArgb(255, 0, 205, 154);


            // Same drawing as Paint_E_PAY_UNITY_BORDER; only the green component of the colour
            // differs, 205 instead of 203.
            int bor_l = 6;//左右上下边框一样

            //绘制四边
            int c_w = c.Width;
            int c_h = c.Height;


            Rectangle U_rect = new Rectangle(0, 0, c_w, bor_l);
            Rectangle L_rect = new Rectangle(c_w - bor_l, 0, bor_l, c_h);
            Rectangle D_rect = new Rectangle(0, c_h - bor_l, c_w, bor_l);
            Rectangle R_rect = new Rectangle(0, 0, bor_l, c_h);


            SolidBrush brush_fill = new SolidBrush(bor_col);

            g.FillRectangle(brush_fill, U_rect);
            g.FillRectangle(brush_fill, L_rect);
            g.FillRectangle(brush_fill, D_rect);
            g.FillRectangle(brush_fill, R_rect);
            brush_fill.Dispose();
        }


        //控件小圆钮在控件内部但是靠边上
        public static void control_close_loc(Control c)
        {
            // Places c 6 pixels in from its parent's right edge and 6 pixels down from the top,
            // measured against the parent's outer width.
            Control par = c.Parent;
            int p_w = par.Width;
            int p_h = par.Height;
            c.Location = new Point(p_w - 6 - c.Width, 6);
        }

        //用于和下文的方法复合式用，设置event
        public void unity_close_fun(object sender, EventArgs e)
        {
            
        }



        //关闭按键鼠标进入
        public static void common_ui_close_mouse_in(Control c, Boolean is_in)
        {
            if (is_in)
            {
                // Light grey while is_in is true; otherwise the background goes back to
                // transparent.
                c.BackColor = Color.FromArgb(255, 208, 208, 208);
            }
            else
            {
                c.BackColor = Color.Transparent;
            }


        }

        //在界面上绘制边框
        public static void Draw_border(Graphics gra, Control c, Boolean with_t_bor, Boolean with_b_bor)
        {
            // The left and right lines are always drawn, the right one at Width - 1 because x =
            // Width lies outside the control. The top and bottom lines are optional, and the
            // bottom one uses Height - 1 for the same reason.
            Pen pen = new Pen(Color.FromArgb(255, 192, 192, 192));
            pen.Width = 1;
            Point p_left_top = new Point(0, 0);
            Point p_left_down = new Point(0, c.Height);
            gra.DrawLine(pen, p_left_top, p_left_down);

            Point p_rig_top = new Point(c.Width - 1, 0);
            Point p_rig_down = new Point(c.Width - 1, c.Height);
            gra.DrawLine(pen, p_rig_top, p_rig_down);


            if (with_t_bor)
            {
                Point top_start_pi = new Point(0, 0);
                Point top_end_pi = new Point(c.Width, 0);
                gra.DrawLine(pen, top_start_pi, top_end_pi);
            }

            if (with_b_bor)
            {
                Point bot_start_pi = new Point(0, c.Height - 1);
                Point bot_end_pi = new Point(c.Width, c.Height - 1);
                gra.DrawLine(pen, bot_start_pi, bot_end_pi);
            }
            pen.Dispose();

        }


        //去掉多余部分的0
        public static String remove_surplus_0(String str) {
            // Drops a leading zero only while the next character is also zero, so one zero stays
            // in front: "0005" becomes "05", "000" becomes "0", and "0.5" is unchanged. A null str
            // throws.
            String rt = str;
            while (rt.StartsWith("0"))
            {
                if (rt.Length <= 1)
                {
                    break;
                }

                string nu_c = rt.Substring(1, 1);
                if (nu_c != "0")
                {
                    break;
                }
                rt = rt.Substring(1, rt.Length - 1);
            }

            return rt;
        }


        //主界面显示错误信息
        public static void MAIN_SHOW_ERROR(String msg, String trace)
        {
            // Returns at once: the message is sent from a new thread, a foreground thread by
            // default, and the main window handle is read from Main_form.global_main_hwnd at call
            // time.
            ParameterizedThreadStart ps = new ParameterizedThreadStart(MAIN_SHOW_ERROR_THREAD);

            Dictionary<String, Object> dp = new Dictionary<string, object>();
            dp.Add("handle", Main_form.global_main_hwnd);
            dp.Add("msg", msg);
            dp.Add("trace", trace);



            Thread t = new Thread(ps);
            t.Start(dp);
             
        }


        private static void MAIN_SHOW_ERROR_THREAD(Object o) {
            // The keys must match those filled in MAIN_SHOW_ERROR. msg and trace are joined with a
            // newline, and a null in either makes ToString throw on this thread.
            Dictionary<String, Object> dp = (Dictionary<String, Object>)o;
            Msg_Info mf = new Msg_Info();
            mf.Hwnd = (IntPtr)dp["handle"];
            // Marks the message with CONST_MAP's special-error flag before handing it to
            // MSG_Form.Send_MSG.
            mf.MSG_FLAG = CONST_MAP.SHOW_SPECIAL_ERROR_MSG_FLAG;
            mf.L_param.rt_msg = dp["msg"].ToString() + "\n" + dp["trace"].ToString();

            MSG_Form.Send_MSG(mf);

        }
    }
}
