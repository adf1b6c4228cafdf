using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Script.Serialization;
using BraraVel.Common_Util;
using Stand_in_server;
using Xunit;

namespace BraraVel.Tests
{
    /// <summary>
    /// Changes the program's settings and Main_form.global_main_hwnd, so it never runs beside the
    /// other tests of the collection.
    /// </summary>
    [Collection("server")]
    public class Server_tests
    {
        internal static Dictionary<string, object> json(MSG_Lparam lp)
        {
            // JavaScriptSerializer gives JSON whole numbers as int and strings as string. That is
            // why the asserts compare code with 0 but also with "-999999997".
            return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(lp.rt_json);
        }

        internal static void send_login(IntPtr hwnd, string password)
        {
            login_request(hwnd, password).SEND_URL();
        }

        // a login request as Login_form builds it
        private static Common_Thread login_request(IntPtr hwnd, string password)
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
            m_info.MSG_FLAG = CONST_MAP.USER_LOGIN_FLAG;
            m_info.SHOW_LOADING = false;
            // Not where the request goes: the first test gets its reply from the server named by
            // server_base_url.
            hp.Url = "https://pay-gateway.example/api/auth";
            hp.Para_map = para_map;
            hp.M_info = m_info;
            return hp;
        }

        private static Receiver another(Ui_thread ui)
        {
            return ui.Run(() => { Receiver r = new Receiver(); r.Show(); return r; });
        }

        [Fact]
        public void A_login_request_reaches_the_stand_in_through_the_setting_and_its_reply_comes_back()
        {
            Server server = new Server(Receiver.free_port(), "merchant", "pass12345", "一号店", "13800000000");
            server.Start();
            // The setting holds for the whole program until a later test sets it again.
            Receiver.settings["server_base_url"] = server.base_url;
            try
            {
                using (Ui_thread ui = new Ui_thread(() => new Receiver()))
                {
                    Receiver receiver = (Receiver)ui.form;
                    IntPtr hwnd = ui.Run(() => receiver.Handle);
                    // Sent from the test thread. The reply comes back as a window message to hwnd.
                    send_login(hwnd, "pass12345");
                    Dictionary<string, object> ok = json(receiver.wait_for(CONST_MAP.USER_LOGIN_FLAG));
                    Assert.Equal(0, ok["code"]);
                    Assert.Equal("一号店", ((Dictionary<string, object>)ok["data"])["storeName"]);

                    // another window of the same thread for the second reply
                    Receiver receiver2 = ui.Run(() => { Receiver r = new Receiver(); r.Show(); return r; });
                    send_login(ui.Run(() => receiver2.Handle), "wrong-pass");
                    Dictionary<string, object> refused = json(receiver2.wait_for(CONST_MAP.USER_LOGIN_FLAG));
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
        public void A_failed_request_goes_to_the_main_window_as_41024_and_to_its_own_window()
        {
            // Started now, though the first half points at a dead port. Its base url is used once
            // that failure has been seen.
            Server server = new Server(Receiver.free_port(), "merchant", "pass12345", "一号店", "13800000000");
            server.Start();
            // nothing listens on this port
            Receiver.settings["server_base_url"] = "http://127.0.0.1:" + Receiver.free_port();
            using (Ui_thread ui = new Ui_thread(() => new Receiver()))
            {
                Receiver receiver = (Receiver)ui.form;
                Receiver main_window = another(ui);
                // Failures also go to the window in global_main_hwnd, here a Receiver the test
                // watches.
                Main_form.global_main_hwnd = ui.Run(() => main_window.Handle);
                send_login(ui.Run(() => receiver.Handle), "pass12345");
                Assert.Equal("-999999997", json(main_window.wait_for(CONST_MAP.MAIN_FOMR_SHOW_URL_BROKEN_FLAG))["code"]);
                // Besides the notice above, the window that asked gets rt_code -1.
                Assert.Equal(-1, receiver.wait_for(CONST_MAP.USER_LOGIN_FLAG).rt_code);

                // an image asked for, and the reply is none
                Receiver.settings["server_base_url"] = server.base_url;
                Receiver receiver2 = another(ui), main_window2 = another(ui);
                Main_form.global_main_hwnd = ui.Run(() => main_window2.Handle);
                Common_Thread image = login_request(ui.Run(() => receiver2.Handle), "pass12345");
                image.M_info.L_param.for_object = true;
                image.SEND_URL();
                Assert.Equal("-999999996", json(main_window2.wait_for(CONST_MAP.MAIN_FOMR_SHOW_URL_BROKEN_FLAG))["code"]);
                Assert.Equal(-1, receiver2.wait_for(CONST_MAP.USER_LOGIN_FLAG).rt_code);
            }
            server.Stop();
        }

        [Fact]
        public void Parameters_reach_the_server_as_typed_by_GET_and_beside_a_file()
        {
            // The password holds &, =, + and a space, each with a meaning in a query string or
            // form body. The login succeeds only if it arrives unchanged.
            Server server = new Server(Receiver.free_port(), "merchant", "a&b=c+d 1", "一号店", "13800000000");
            server.Start();
            Receiver.settings["server_base_url"] = server.base_url;
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "a file");
            try
            {
                using (Ui_thread ui = new Ui_thread(() => new Receiver()))
                {
                    Receiver receiver = (Receiver)ui.form, receiver2 = another(ui);
                    Common_Thread get = login_request(ui.Run(() => receiver.Handle), "a&b=c+d 1");
                    get.method_type = METHOD_TYPE.GET;
                    get.SEND_URL();
                    Assert.Equal(0, json(receiver.wait_for(CONST_MAP.USER_LOGIN_FLAG))["code"]);

                    Common_Thread upload = login_request(ui.Run(() => receiver2.Handle), "a&b=c+d 1");
                    // Sent as a body with a file part, with the parameters beside it.
                    upload.M_info.with_byte_para = true;
                    upload.byte_para_file_name = file;
                    upload.SEND_URL();
                    Assert.Equal(0, json(receiver2.wait_for(CONST_MAP.USER_LOGIN_FLAG))["code"]);
                }
            }
            finally
            {
                File.Delete(file);
                server.Stop();
            }
        }
    }
}
