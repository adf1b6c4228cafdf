using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using BraraVel.Common_Util;
using Stand_in_server;
using Xunit;

namespace BraraVel.Tests
{
    [Collection("server")]
    public class Server_tests
    {
        internal static Dictionary<string, object> json(MSG_Lparam lp)
        {
            return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(lp.rt_json);
        }

        // a login request as Login_form builds it
        internal static void send_login(IntPtr hwnd, string password)
        {
            Common_Thread hp = new Common_Thread();
            Dictionary<String, String> para_map = new Dictionary<string, string>();
            para_map.Add("username", "merchant");
            para_map.Add("password", password);
            para_map.Add("vercodeRandomStr", "abc");
            para_map.Add("loginType", "pc");
            para_map.Add("isSubuser", "false");
            para_map.Add("belongUsername", "");
            Msg_Info m_info = new Msg_Info();
            m_info.Hwnd = hwnd;
            m_info.MSG_FLAG = 40964;
            m_info.SHOW_LOADING = false;
            hp.Url = "https://pay-gateway.example/api/auth";
            hp.Para_map = para_map;
            hp.M_info = m_info;
            hp.SEND_URL();
        }

        [Fact]
        public void A_login_request_reaches_the_stand_in_through_the_setting_and_its_reply_comes_back()
        {
            Server server = new Server(Receiver.free_port(), "merchant", "pass12345", "一号店", "13800000000");
            server.Start();
            Receiver.settings["server_base_url"] = server.base_url;
            try
            {
                using (Ui_thread ui = new Ui_thread(() => new Receiver()))
                {
                    Receiver receiver = (Receiver)ui.form;
                    IntPtr hwnd = ui.Run(() => receiver.Handle);
                    send_login(hwnd, "pass12345");
                    Dictionary<string, object> ok = json(receiver.wait_for(40964));
                    Assert.Equal(0, ok["code"]);
                    Assert.Equal("一号店", ((Dictionary<string, object>)ok["data"])["storeName"]);

                    // another window of the same thread for the second reply
                    Receiver receiver2 = ui.Run(() => { Receiver r = new Receiver(); r.Show(); return r; });
                    send_login(ui.Run(() => receiver2.Handle), "wrong-pass");
                    Dictionary<string, object> refused = json(receiver2.wait_for(40964));
                    Assert.NotEqual(0, refused["code"]);
                    Assert.Equal("用户名或密码错误", refused["msg"]);
                }
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void A_request_that_gets_no_answer_goes_to_the_main_window_as_41024()
        {
            // nothing listens on this port
            Receiver.settings["server_base_url"] = "http://127.0.0.1:" + Receiver.free_port();
            using (Ui_thread ui = new Ui_thread(() => new Receiver()))
            {
                Receiver receiver = (Receiver)ui.form;
                Receiver main_window = ui.Run(() => { Receiver r = new Receiver(); r.Show(); return r; });
                Main_form.global_main_hwnd = ui.Run(() => main_window.Handle);
                send_login(ui.Run(() => receiver.Handle), "pass12345");
                Assert.Equal("-999999997", json(main_window.wait_for(41024))["code"]);
            }
        }
    }
}
