// Stand-in server: the merchant account's password (change, and find back with an SMS code).
using System;
using System.Collections.Generic;

namespace Stand_in_server
{
    public partial class Server
    {
        // the code last sent to the account's mobile (written to the console in place of an SMS)
        public string sms_code;
        private readonly Random sms_random = new Random();

        private void add_account_routes()
        {
            routes["/api/mch/pwd_update"] = password_update;
            routes["/api/auth/forget/sms_send"] = sms_send;
            routes["/api/auth/forget/pwd_update"] = forget_password_update;
        }

        private object password_update(Dictionary<string, string> paras)
        {
            if (para(paras, "oldPassword") != password)
            {
                return reply(10002, "原密码错误", null);
            }
            password = para(paras, "password");
            return reply(0, "密码修改成功", null);
        }

        private object sms_send(Dictionary<string, string> paras)
        {
            if (para(paras, "mobile") != mobile)
            {
                return reply(10003, "手机号未绑定账号", null);
            }
            sms_code = sms_random.Next(100000, 1000000).ToString();
            Console.WriteLine("SMS to " + mobile + ": " + sms_code);
            return reply(0, "验证码已发送", null);
        }

        private object forget_password_update(Dictionary<string, string> paras)
        {
            if (sms_code == null || para(paras, "mobile") != mobile || para(paras, "smsCode") != sms_code)
            {
                return reply(10004, "验证码错误", null);
            }
            password = para(paras, "password");
            sms_code = null;
            return reply(0, "密码修改成功", null);
        }
    }
}
