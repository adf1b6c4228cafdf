// Stand-in server: the cashier's shift (hand-over, logout) and the amount recognition.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Stand_in_server
{
    public partial class Server
    {
        // orders from this index on belong to the open shift (the list is newest first)
        private int shift_start_count;
        public readonly List<string> handovers = new List<string>();

        private void add_shift_routes()
        {
            routes["/api/mch/handover"] = handover;
            routes["/api/logout"] = logout;
            routes["/api/imageClassify/amount"] = recognize_amount;
        }

        // closes the shift: the orders taken since the last hand-over
        private object handover(Dictionary<string, string> paras)
        {
            int count = orders.Count - shift_start_count;
            long total = 0;
            for (int i = 0; i < count; i++)
            {
                total += long.Parse(orders[i].amount);
            }
            shift_start_count = orders.Count;
            handovers.Add(count + " " + total);
            Dictionary<string, object> info = new Dictionary<string, object>();
            info["countTotalOrder"] = count.ToString();
            info["sumRealAmount"] = total.ToString();
            return reply(0, "交班成功", info);
        }

        private object logout(Dictionary<string, string> paras)
        {
            access_token = null;
            return reply(0, "退出成功", null);
        }

        // reads the amount in the uploaded screenshot with tesseract (digits only)
        private object recognize_amount(Dictionary<string, string> paras)
        {
            string body = para(paras, "file");
            if (body == "")
            {
                return reply(14001, "没有图片", null);
            }
            string image = Path.GetTempFileName() + ".png";
            File.WriteAllBytes(image, Encoding.GetEncoding("ISO-8859-1").GetBytes(body));
            string text;
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo("tesseract", "\"" + image + "\" stdout --psm 6 -c tessedit_char_whitelist=0123456789.");
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                using (Process p = Process.Start(psi))
                {
                    p.ErrorDataReceived += (s, e) => { };
                    p.BeginErrorReadLine();
                    text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                }
            }
            catch (Exception e)
            {
                return reply(14002, "识别失败: " + e.Message, null);
            }
            finally
            {
                File.Delete(image);
            }
            Match amount = Regex.Match(text, @"\d+(\.\d{1,2})?");
            if (!amount.Success)
            {
                return reply(14003, "未识别到金额", null);
            }
            Dictionary<string, object> info = new Dictionary<string, object>();
            info["amount"] = amount.Value;
            return reply(0, "", info);
        }
    }
}
