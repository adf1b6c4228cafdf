namespace BraraVel.Properties
{
    /// <summary>
    /// Images of the program, read from Resources.resx (blank placeholders: the art is missing).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("BraraVel.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap UI_LOGIN_BC
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("UI_LOGIN_BC", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap _100_100_bor_bc
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_100_100_bor_bc", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap c9_266_240_bor_bc
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("c9_266_240_bor_bc", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap c9_547_104_bor_bc
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("c9_547_104_bor_bc", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap c9_547_189_bor_bc
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("c9_547_189_bor_bc", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap c9_565_230_bor_bc
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("c9_565_230_bor_bc", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap c9_bor_100_100_bc
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("c9_bor_100_100_bc", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap caret_left
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("caret_left", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap caret_max_right
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("caret_max_right", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap caret_min_left
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("caret_min_left", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap caret_right
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("caret_right", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap circle_check
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("circle_check", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap circle_uncheck
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("circle_uncheck", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap close_btn_down
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("close_btn_down", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap close_btn_up
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("close_btn_up", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap erweima_2x
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("erweima_2x", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap gray_btn_down
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("gray_btn_down", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap gray_btn_up
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("gray_btn_up", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap jizhu_2x
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("jizhu_2x", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap laugh_face
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("laugh_face", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap login_btn
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("login_btn", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap login_btn_down
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("login_btn_down", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap login_btn_normal
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("login_btn_normal", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap login_btn_press
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("login_btn_press", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap login_dia_bc
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("login_dia_bc", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap logo3_2x
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("logo3_2x", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap member_consume_nsa_head
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("member_consume_nsa_head", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap mima_2x
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("mima_2x", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap new_logo_3
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("new_logo_3", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap ope_brown_btn_down
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ope_brown_btn_down", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap ope_brown_btn_up
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ope_brown_btn_up", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap ope_btn_blue_down
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ope_btn_blue_down", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap ope_btn_blue_up
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ope_btn_blue_up", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap ope_btn_sky_down
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ope_btn_sky_down", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap ope_btn_sky_up
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ope_btn_sky_up", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap ope_green_btn_down
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ope_green_btn_down", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap ope_green_btn_up
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ope_green_btn_up", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap ope_red_btn_down
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ope_red_btn_down", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap ope_red_btn_up
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ope_red_btn_up", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap pay_suc_bor
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("pay_suc_bor", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap pay_suc_logo
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("pay_suc_logo", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap red_btn_down
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("red_btn_down", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap red_btn_up
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("red_btn_up", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap search
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("search", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap sep_btn_border_down
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("sep_btn_border_down", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap sep_btn_bormal_border
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("sep_btn_bormal_border", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap trade_line_bc
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("trade_line_bc", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap ui_btn_down
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ui_btn_down", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap ui_btn_up
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ui_btn_up", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap ui_close
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ui_close", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap ui_epay_border
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ui_epay_border", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap ui_line
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ui_line", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap upd_btn_down
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("upd_btn_down", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap upd_btn_up
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("upd_btn_up", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap vip_2x
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("vip_2x", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap warn
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("warn", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap weixuan_2x
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("weixuan_2x", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap wx_logo
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("wx_logo", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap yuansu_2x
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("yuansu_2x", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap zfb_logo
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("zfb_logo", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap zhaohao_2x
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("zhaohao_2x", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap 二维码_2x_1_
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("二维码_2x_1_", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap 刷脸_2x
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("刷脸_2x", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap 卡券_2x
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("卡券_2x", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap 右括号_2x
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("右括号_2x", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap 左括号_2x
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("左括号_2x", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap 按键2_2x
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("按键2_2x", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap 按键_2x
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("按键_2x", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap 条形码_2x_1_
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("条形码_2x_1_", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap 现金_2x
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("现金_2x", resourceCulture))); }
        }
    }
}
