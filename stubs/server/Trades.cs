// Stand-in server: the orders that payments create (listed, counted, synced, printed, refunded).
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Stand_in_server
{
    public partial class Server
    {
        // an order as the client reads it (Trade_info): every field a string, money in fen
        public class Order
        {
            public string tradeOrderId;
            public string payOrderId;
            public string orderAmount;
            public string amount;
            public string discountAmount = "0";
            public string refundTotalAmount = "0";
            public string body;
            public string subject;
            // 0 生成, 1 处理中, 2 成功, -1 失败, 4 部分退款, 5 全部退款
            public string status;
            // 1 收款, 2 充值
            public string tradeType = "1";
            public string productType = "0";
            public string createTime;
            public string tradeSuccTime;
            public string updateTime;
            public string memberId;
            public string memberTel;
            public string operatorId = "1";
            public string operatorName;
            public string storeName;
            public string storeNo = "1";
            public string mchId = "1";
            public string appId = "1";
            public string couponId;
            public string givePoints = "0";
            public string mchIncome;
            public string channelUserId;
            public string goodsId;
            public string productId;
            public string productName;
            public string userId;
            public string clientIp = "127.0.0.1";
            public string device = "PC";
        }

        public readonly List<Order> orders = new List<Order>();
        // orders sent to the store's printer
        public readonly List<string> printed = new List<string>();

        private void add_trade_routes()
        {
            routes["/api/trade_order/list"] = trade_list;
            routes["/api/trade_order/count"] = trade_count;
            routes["/api/trade_order/get"] = trade_get;
            routes["/api/memberPay/orderSync"] = order_sync;
            routes["/api/mch_store_printer/pushmsgToPrinter"] = print_order;
            routes["/api/memberPay/refund"] = refund;
        }

        // a new order of a payment, newest first in the lists
        public Order add_order(string body, long required_fen, long real_fen, string status)
        {
            Order order = new Order();
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            order.tradeOrderId = "T" + DateTime.Now.ToString("yyyyMMddHHmmss") + (orders.Count + 1).ToString("D4");
            order.payOrderId = "P" + order.tradeOrderId.Substring(1);
            order.orderAmount = required_fen.ToString();
            order.amount = real_fen.ToString();
            order.discountAmount = Math.Max(0, required_fen - real_fen).ToString();
            // in yuan: its one reader shows it as it comes
            order.mchIncome = (real_fen / 100m).ToString("0.00", CultureInfo.InvariantCulture);
            order.body = body;
            order.subject = body;
            order.status = status;
            order.createTime = order.updateTime = now;
            order.tradeSuccTime = status == "2" ? now : null;
            order.storeName = store_name;
            order.operatorName = user_name;
            orders.Insert(0, order);
            return order;
        }

        private Order find_order(Dictionary<string, string> paras)
        {
            return orders.Find(o => o.tradeOrderId == para(paras, "tradeOrderId"));
        }

        private List<Order> filtered_orders(Dictionary<string, string> paras)
        {
            string start = para(paras, "createTimeStart"), end = para(paras, "createTimeEnd");
            return orders.FindAll(o =>
                (start == "" || string.CompareOrdinal(o.createTime, start) >= 0)
                && (end == "" || string.CompareOrdinal(o.createTime, end) <= 0)
                && (para(paras, "tradeType") == "" || o.tradeType == para(paras, "tradeType"))
                && (para(paras, "tradeOrderId") == "" || o.tradeOrderId.Contains(para(paras, "tradeOrderId")))
                && (para(paras, "status") == "" || o.status == para(paras, "status")));
        }

        private object trade_list(Dictionary<string, string> paras)
        {
            List<Order> found = filtered_orders(paras);
            int page, limit;
            if (!int.TryParse(para(paras, "page"), out page) || page < 1) page = 1;
            if (!int.TryParse(para(paras, "limit"), out limit) || limit < 1) limit = 8;
            List<Order> data = found.GetRange(Math.Min((page - 1) * limit, found.Count), Math.Max(0, Math.Min(limit, found.Count - (page - 1) * limit)));
            Dictionary<string, object> rt = reply(0, "", data);
            rt["count"] = found.Count;
            return rt;
        }

        private object trade_count(Dictionary<string, string> paras)
        {
            long total = 0;
            List<Order> found = filtered_orders(paras);
            found.ForEach(o => total += long.Parse(o.amount));
            Dictionary<string, object> info = new Dictionary<string, object>();
            info["allTotalCount"] = found.Count.ToString();
            info["allTotalAmount"] = total.ToString();
            return reply(0, "", info);
        }

        private object trade_get(Dictionary<string, string> paras)
        {
            Order order = find_order(paras);
            return order == null ? reply(12058, "订单不存在", null) : reply(0, "", order);
        }

        // a pending order is paid when it is synced
        private object order_sync(Dictionary<string, string> paras)
        {
            Order order = find_order(paras);
            if (order == null)
            {
                return reply(12058, "订单不存在", null);
            }
            if (order.status == "1")
            {
                order.status = "2";
                order.tradeSuccTime = order.updateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            Dictionary<string, object> info = new Dictionary<string, object>();
            info["tradeOrderId"] = order.tradeOrderId;
            info["channelOrderStatus"] = order.status == "1" ? 1 : 2;
            return reply(0, "", info);
        }

        private object print_order(Dictionary<string, string> paras)
        {
            Order order = find_order(paras);
            if (order == null)
            {
                return reply(12058, "订单不存在", null);
            }
            printed.Add(order.tradeOrderId);
            return reply(0, "打印成功", null);
        }

        // part or full refund of a paid order, up to what earlier refunds left
        private object refund(Dictionary<string, string> paras)
        {
            Order order = find_order(paras);
            if (order == null)
            {
                return reply(12058, "订单不存在", null);
            }
            long fen = yuan_to_fen(para(paras, "refundAmount"));
            long left = long.Parse(order.amount) - long.Parse(order.refundTotalAmount);
            if (order.status != "2" && order.status != "4")
            {
                return reply(13001, "订单不可退款", null);
            }
            if (fen <= 0 || fen > left)
            {
                return reply(13002, "退款金额超出可退金额", null);
            }
            order.refundTotalAmount = (long.Parse(order.refundTotalAmount) + fen).ToString();
            order.status = fen == left ? "5" : "4";
            order.updateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Dictionary<string, object> info = new Dictionary<string, object>();
            info["mchRefundOrderId"] = "R" + order.tradeOrderId.Substring(1) + order.refundTotalAmount;
            info["status"] = order.status;
            return reply(0, "退款成功", info);
        }
    }
}
