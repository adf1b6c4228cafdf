namespace BraraVel.Properties
{
    /// <summary>
    /// User settings of the program; Save() writes them to the user's own settings file.
    /// Hotkey codes are decimal KeyValue strings.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        // Mono saves a user setting that still holds its default as an empty value: each is set
        // to its own value before a save
        public Settings()
        {
            this.SettingsSaving += (sender, e) =>
            {
                foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues)
                {
                    if (value.Property.Attributes[typeof(global::System.Configuration.UserScopedSettingAttribute)] != null)
                    {
                        value.PropertyValue = value.PropertyValue;
                    }
                }
            };
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int rec_login
        {
            get { return ((int)(this["rec_login"])); }
            set { this["rec_login"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int rec_auto
        {
            get { return ((int)(this["rec_auto"])); }
            set { this["rec_auto"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HAS_LOGIN_SUC
        {
            get { return ((int)(this["HAS_LOGIN_SUC"])); }
            set { this["HAS_LOGIN_SUC"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int levitate_ball_open
        {
            get { return ((int)(this["levitate_ball_open"])); }
            set { this["levitate_ball_open"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rec_user_name
        {
            get { return ((string)(this["rec_user_name"])); }
            set { this["rec_user_name"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rec_user_pwd
        {
            get { return ((string)(this["rec_user_pwd"])); }
            set { this["rec_user_pwd"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string vercode_ran_str
        {
            get { return ((string)(this["vercode_ran_str"])); }
            set { this["vercode_ran_str"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sms_suc_time
        {
            get { return ((string)(this["sms_suc_time"])); }
            set { this["sms_suc_time"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string temp_member_pay_style
        {
            get { return ((string)(this["temp_member_pay_style"])); }
            set { this["temp_member_pay_style"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string temp_sel_sex
        {
            get { return ((string)(this["temp_sel_sex"])); }
            set { this["temp_sel_sex"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string temp_sel_statu
        {
            get { return ((string)(this["temp_sel_statu"])); }
            set { this["temp_sel_statu"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("115")]
        public string cash_hot_key_code
        {
            get { return ((string)(this["cash_hot_key_code"])); }
            set { this["cash_hot_key_code"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F4")]
        public string cash_hot_key_name
        {
            get { return ((string)(this["cash_hot_key_name"])); }
            set { this["cash_hot_key_name"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("221")]
        public string barcode_hot_key_code
        {
            get { return ((string)(this["barcode_hot_key_code"])); }
            set { this["barcode_hot_key_code"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("]")]
        public string barcode_hot_key_name
        {
            get { return ((string)(this["barcode_hot_key_name"])); }
            set { this["barcode_hot_key_name"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("119")]
        public string qrcode_hot_key_code
        {
            get { return ((string)(this["qrcode_hot_key_code"])); }
            set { this["qrcode_hot_key_code"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F8")]
        public string qrcode_hot_key_name
        {
            get { return ((string)(this["qrcode_hot_key_name"])); }
            set { this["qrcode_hot_key_name"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("118")]
        public string face_pay_hot_key_code
        {
            get { return ((string)(this["face_pay_hot_key_code"])); }
            set { this["face_pay_hot_key_code"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F7")]
        public string face_pay_hot_key_code_name
        {
            get { return ((string)(this["face_pay_hot_key_code_name"])); }
            set { this["face_pay_hot_key_code_name"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("121")]
        public string member_hot_key_code
        {
            get { return ((string)(this["member_hot_key_code"])); }
            set { this["member_hot_key_code"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F10")]
        public string member_hot_key_name
        {
            get { return ((string)(this["member_hot_key_name"])); }
            set { this["member_hot_key_name"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("122")]
        public string kq_hot_key_code
        {
            get { return ((string)(this["kq_hot_key_code"])); }
            set { this["kq_hot_key_code"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F11")]
        public string kq_hot_key_name
        {
            get { return ((string)(this["kq_hot_key_name"])); }
            set { this["kq_hot_key_name"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("116")]
        public string back_to_main_page_hot_key_code
        {
            get { return ((string)(this["back_to_main_page_hot_key_code"])); }
            set { this["back_to_main_page_hot_key_code"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F5")]
        public string back_to_main_page_hot_key_name
        {
            get { return ((string)(this["back_to_main_page_hot_key_name"])); }
            set { this["back_to_main_page_hot_key_name"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public string recog_hot_key_code
        {
            get { return ((string)(this["recog_hot_key_code"])); }
            set { this["recog_hot_key_code"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("114")]
        public string leviate_ball_soh_hot_key_code
        {
            get { return ((string)(this["leviate_ball_soh_hot_key_code"])); }
            set { this["leviate_ball_soh_hot_key_code"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F3")]
        public string leviate_ball_soh_hot_key_name
        {
            get { return ((string)(this["leviate_ball_soh_hot_key_name"])); }
            set { this["leviate_ball_soh_hot_key_name"] = value; }
        }

        // the server's base address (e.g. http://127.0.0.1:8090); when set, every request goes
        // there with its own path and query
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string server_base_url
        {
            get { return ((string)(this["server_base_url"])); }
        }
    }
}
