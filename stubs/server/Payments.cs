// Stand-in server: the payments (cash, barcode and face, QR code, member balance, coupon); each
// creates an order that the trade list then shows.
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using QRCoder;

namespace Stand_in_server
{
    public partial class Server
    {
        public const string QR_PATH = "/qr/";
        // coupon code -> memberId; a used coupon is taken out
        public readonly Dictionary<string, string> coupons = new Dictionary<string, string>();

        private void add_pay_routes()
        {
            routes["/api/memberPay/cash"] = pay_cash;
            routes["/api/memberPay/bar"] = pay_bar;
            routes["/api/memberPay/queryStatus"] = query_status;
            routes["/api/mch_qrcode/view_code_amount"] = qr_order;
            routes["/api/memberPay/balance"] = pay_balance;
            routes["/api/member_coupon/checkCoupon"] = check_coupon;
        }

        private static Dictionary<string, object> pay_info(Order order, object status)
        {
            Dictionary<string, object> info = new Dictionary<string, object>();
            info["tradeOrderId"] = order.tradeOrderId;
            info["orderStatus"] = status;
            return info;
        }

        private Order add_pay_order(Dictionary<string, string> paras, string body, string status)
        {
            return add_order(body, yuan_to_fen(para(paras, "requiredAmount")), yuan_to_fen(para(paras, "realAmount")), status);
        }

        private object pay_cash(Dictionary<string, string> paras)
        {
            if (yuan_to_fen(para(paras, "realAmount")) <= 0)
            {
                return reply(16000, "金额错误", null);
            }
            return reply(0, "收款成功", pay_info(add_pay_order(paras, "现金", "2"), 2));
        }

        // a customer's pay code (18 digits or more): pending until its status is asked
        private object pay_bar(Dictionary<string, string> paras)
        {
            string code = para(paras, "barCode");
            if (code.Length < 18 || !long.TryParse(code.Substring(0, 18), out long ignored))
            {
                return reply(16001, "付款码错误", null);
            }
            return reply(0, "支付中", pay_info(add_pay_order(paras, "条码支付", "1"), 1));
        }

        private object query_status(Dictionary<string, string> paras)
        {
            Order order = find_order(paras);
            if (order == null)
            {
                return reply(12058, "订单不存在", null);
            }
            if (order.status == "1" && order.body == "二维码支付")
            {
                // the customer has not opened the code yet: keep polling
                return reply(10004, "等待支付", null);
            }
            if (order.status == "1")
            {
                order.status = "2";
                order.tradeSuccTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            return reply(0, "", pay_info(order, int.Parse(order.status)));
        }

        private object qr_order(Dictionary<string, string> paras)
        {
            long fen = yuan_to_fen(para(paras, "payAmount"));
            if (fen <= 0)
            {
                return reply(16000, "金额错误", null);
            }
            Order order = add_order("二维码支付", fen, fen, "1");
            Dictionary<string, object> info = new Dictionary<string, object>();
            info["tradeOrderId"] = order.tradeOrderId;
            info["codeUrl"] = base_url + QR_PATH + "pay/" + order.tradeOrderId;
            info["codeImgUrl"] = base_url + QR_PATH + "img/" + order.tradeOrderId;
            return reply(0, "", info);
        }

        // /qr/img/ID: the PNG of the order's QR code; /qr/pay/ID: the customer pays
        private byte[] qr_request(string path, HttpListenerResponse response)
        {
            string id = path.Substring(path.LastIndexOf('/') + 1);
            Order order = orders.Find(o => o.tradeOrderId == id);
            if (order == null)
            {
                response.StatusCode = 404;
                return new byte[0];
            }
            if (path.StartsWith(QR_PATH + "img/"))
            {
                response.ContentType = "image/png";
                using (QRCodeGenerator generator = new QRCodeGenerator())
                using (QRCodeData data = generator.CreateQrCode(base_url + QR_PATH + "pay/" + id, QRCodeGenerator.ECCLevel.M))
                using (QRCode code = new QRCode(data))
                using (System.Drawing.Bitmap image = code.GetGraphic(4))
                using (MemoryStream png = new MemoryStream())
                {
                    image.Save(png, ImageFormat.Png);
                    return png.ToArray();
                }
            }
            if (order.status == "1")
            {
                order.status = "2";
                order.tradeSuccTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            response.ContentType = "text/plain;charset=UTF-8";
            return Encoding.UTF8.GetBytes("支付成功");
        }

        private object pay_balance(Dictionary<string, string> paras)
        {
            string no = para(paras, "memberNo"), pay_code = para(paras, "memberPayCode");
            Member member = members.Find(m => (no != "" && (m.memberNo == no || m.tel == no)) || (pay_code != "" && pay_code_of(m) == pay_code));
            if (member == null)
            {
                return reply(20003, "会员不存在", null);
            }
            long fen = yuan_to_fen(para(paras, "realAmount"));
            if (fen <= 0 || fen > member.balance)
            {
                return reply(17001, "会员余额不足", null);
            }
            member.balance -= fen;
            // by the member's pay code: pending until its status is asked, as a scanned code is
            string status = pay_code != "" ? "1" : "2";
            Order order = add_pay_order(paras, "会员卡", status);
            order.memberId = member.memberId;
            order.memberTel = member.tel;
            return reply(0, "收款成功", pay_info(order, status));
        }

        // a member's pay code, as the member's app would show it
        public static string pay_code_of(Member member)
        {
            return "66" + member.memberNo;
        }

        private object check_coupon(Dictionary<string, string> paras)
        {
            string code = para(paras, "couponCode");
            if (!coupons.ContainsKey(code))
            {
                return reply(15001, "卡券不存在或已使用", null);
            }
            Member member = members.Find(m => m.memberId == coupons[code]);
            coupons.Remove(code);
            Order order = add_pay_order(paras, "卡券", "2");
            if (member != null)
            {
                member.couponCount--;
                order.memberId = member.memberId;
            }
            order.couponId = code;
            return reply(0, "核销成功", pay_info(order, 2));
        }
    }
}
