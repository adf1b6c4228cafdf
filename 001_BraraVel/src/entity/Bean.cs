/*
 * Plain data classes that hold the fields of member, payment, refund, QR code, handover, login and
 * trade records. They have public get/set auto-properties and no logic. Most of them come in
 * pairs. An outer class carries an int code, a string msg and a data payload, and an inner class
 * holds the payload's fields. In the list responses, data is an array and a separate count sits
 * beside it. Unset strings, arrays and nested objects stay null, and unset ints stay 0, so readers
 * must check data and its fields before using them.
 */
namespace BraraVel.entity
{
    /// <summary>
    /// One member record. Only status is numeric. Balance, point, couponCount, pre_charge and
    /// amount are strings, so any sum or comparison must parse them first and deal with text that
    /// does not parse.
    /// </summary>
    public class Member_info_bean
    {
        public string ps { get; set; }
        public string memberId { get; set; }
        public string memberNo { get; set; }
        public string memberName { get; set; }
        public string tel { get; set; }
        public string sex { get; set; }
        public int status { get; set; }
        public string birthday { get; set; }
        public string remark { get; set; }
        public string mchId { get; set; }
        public string alipayUserId { get; set; }
        public string wxOpenId { get; set; }
        public string createTime { get; set; }
        public string updateTime { get; set; }
        public string couponCount { get; set; }
        public string point { get; set; }
        public string balance { get; set; }
        public string pre_charge { get; set; }
        public string amount { get; set; }
    }

    /// <summary>
    /// A narrower member view that repeats four field names from Member_info_bean. Nothing here
    /// converts one class into the other, so each value must be copied by hand.
    /// </summary>
    public class Member_info_in_pay
    {
        public string memberName { get; set; }
        public string balance { get; set; }
        public string point { get; set; }
        public string couponCount { get; set; }
    }

    /// <summary>
    /// Here orderStatus is a string, while Scan_client_pay_info_bean.orderStatus is an int. Code
    /// that compares statuses across the two classes must convert one side first.
    /// </summary>
    public class Member_pay_info
    {
        public string tradeOrderId { get; set; }
        public string orderStatus { get; set; }
    }

    public class Member_pay_rt_bean
    {
        public int code { get; set; }
        public string msg { get; set; }
        public Member_pay_info data { get; set; }
    }

    /// <summary>
    /// Here count is a long, while Qr_list_rt_bean and Trade_rt_bean use int. Count is set on its
    /// own and is not tied to data.Length.
    /// </summary>
    public class Member_rt_bean
    {
        public int code { get; set; }
        public string msg { get; set; }
        public long count { get; set; }
        public Member_info_bean[] data { get; set; }
    }

    public class Member_rt_bean_in_pay
    {
        public int code { get; set; }
        public string msg { get; set; }
        public Member_info_in_pay data { get; set; }
    }

    /// <summary>
    /// The refund status is a string. It is unrelated in type to the int status fields elsewhere.
    /// </summary>
    public class Order_refund_info
    {
        public string mchRefundOrderId { get; set; }
        public string status { get; set; }
    }

    public class Order_refund_rt_bean
    {
        public int code { get; set; }
        public string msg { get; set; }
        public Order_refund_info data { get; set; }
    }

    /// <summary>
    /// Every shift figure here is a string, the start and end times as well as the order count and
    /// the amount sums. Totals must be parsed before they can be added or formatted as numbers.
    /// </summary>
    public class Prev_handover_info
    {
        public string userId { get; set; }
        public string userName { get; set; }
        public string storeId { get; set; }
        public string mchId { get; set; }
        public string workStartTime { get; set; }
        public string workEndTime { get; set; }
        public string countTotalOrder { get; set; }
        public string sumRechargeAmount { get; set; }
        public string sumDiscountAmount { get; set; }
        public string sumCashAmount { get; set; }
        public string sumRefundAmount { get; set; }
        public string sumRealAmount { get; set; }
    }

    public class Prev_handover_rt_bean
    {
        public int code { get; set; }
        public string msg { get; set; }
        public Prev_handover_info data { get; set; }
    }

    /// <summary>
    /// Holds the order id next to two string forms of the code, codeUrl and codeImgUrl, which are
    /// kept apart and not derived from each other.
    /// </summary>
    public class Qr_code_info
    {
        public string tradeOrderId { get; set; }
        public string codeUrl { get; set; }
        public string codeImgUrl { get; set; }
    }

    public class Qr_code_rt_bean
    {
        public int code { get; set; }
        public string msg { get; set; }
        public Qr_code_info data { get; set; }
    }

    /// <summary>
    /// One QR record. Status is an int here, and payAmount is a string that callers must parse.
    /// </summary>
    public class Qr_info
    {
        public string id { get; set; }
        public string mchId { get; set; }
        public int status { get; set; }
        public string codeName { get; set; }
        public string payAmount { get; set; }
        public string storeId { get; set; }
        public string operatorId { get; set; }
        public string remark { get; set; }
        public string createOperatorId { get; set; }
        public string createTime { get; set; }
        public string updateTime { get; set; }
    }

    /// <summary>
    /// A list envelope. Count is an int and is stored apart from the data array.
    /// </summary>
    public class Qr_list_rt_bean
    {
        public int code { get; set; }
        public string msg { get; set; }
        public Qr_info[] data { get; set; }
        public int count { get; set; }
    }

    public class Scan_client_pay_info_bean
    {
        public string tradeOrderId { get; set; }
        public int orderStatus { get; set; }
    }

    public class Scan_client_pay_rt_bean
    {
        public int code { get; set; }
        public string msg { get; set; }
        public Scan_client_pay_info_bean data { get; set; }
    }

    /// <summary>
    /// Carries a single amount as a string. An empty or null value stays as it is until a caller
    /// parses it.
    /// </summary>
    public class Server_recog_info
    {
        public string amount { get; set; }
    }

    public class Server_recog_rt_bean
    {
        public int code { get; set; }
        public string msg { get; set; }
        public Server_recog_info data { get; set; }
    }

    /// <summary>
    /// A pair of time strings with no format check. Nothing here makes start_time come before
    /// end_time.
    /// </summary>
    public class SE_Time_bean
    {
        public string start_time { get; set; }
        public string end_time { get; set; }
    }

    /// <summary>
    /// The channel status is an int, unlike the string status in Trade_info.
    /// </summary>
    public class Syn_order_info
    {
        public string tradeOrderId { get; set; }
        public int channelOrderStatus { get; set; }
    }

    public class Syn_order_rt_bean
    {
        public int code { get; set; }
        public string msg { get; set; }
        public Syn_order_info data { get; set; }
    }

    /// <summary>
    /// The payload of User_login_rt_bean, which pairs the access token with the store it belongs
    /// to.
    /// </summary>
    public class Token_bean
    {
        public string access_token { get; set; }
        public string storeId { get; set; }
        public string storeName { get; set; }
    }

    public class Trade_detail_rt_bean
    {
        public int code { get; set; }
        public string msg { get; set; }
        public Trade_info data { get; set; }
    }

    /// <summary>
    /// One trade record. Each field is a string, including the amounts, the status and the times,
    /// so any numeric or date logic needs explicit parsing.
    /// </summary>
    public class Trade_info
    {
        public string payOrderId { get; set; }
        public string goodsId { get; set; }
        public string subject { get; set; }
        public string refundTotalAmount { get; set; }
        public string tradeOrderId { get; set; }
        public string discountAmount { get; set; }
        public string body { get; set; }
        public string couponId { get; set; }
        public string operatorName { get; set; }
        public string productName { get; set; }
        public string orderAmount { get; set; }
        public string channelUserId { get; set; }
        public string mchIncome { get; set; }
        public string appId { get; set; }
        public string storeName { get; set; }
        public string givePoints { get; set; }
        public string operatorId { get; set; }
        public string productType { get; set; }
        public string tradeType { get; set; }
        public string memberId { get; set; }
        public string memberTel { get; set; }
        public string amount { get; set; }
        public string mchId { get; set; }
        public string productId { get; set; }
        public string tradeSuccTime { get; set; }
        public string updateTime { get; set; }
        public string userId { get; set; }
        public string storeNo { get; set; }
        public string createTime { get; set; }
        public string clientIp { get; set; }
        public string device { get; set; }
        public string status { get; set; }
    }

    public class Trade_rt_bean
    {
        public int code { get; set; }
        public string msg { get; set; }
        public Trade_info[] data { get; set; }
        public int count { get; set; }
    }

    /// <summary>
    /// Unlike the other classes, this has snake_case names and no code/msg envelope. Its count and
    /// amount are strings just like the source statistics.
    /// </summary>
    public class Trade_statistics_form_use_bean
    {
        public string trade_order_id { get; set; }
        public string trade_type_name { get; set; }
        public string trade_statu_name { get; set; }
        public string trade_start_time { get; set; }
        public string trade_end_time { get; set; }
        public string trade_total_count { get; set; }
        public string trade_total_amount { get; set; }
    }

    /// <summary>
    /// The grand totals, both stored as strings.
    /// </summary>
    public class Trade_statistic_info
    {
        public string allTotalCount { get; set; }
        public string allTotalAmount { get; set; }
    }

    public class Trade_statistis_rt_bean
    {
        public int code { get; set; }
        public string msg { get; set; }
        public Trade_statistic_info data { get; set; }
    }

    public class User_login_rt_bean
    {
        public int code { get; set; }
        public string msg { get; set; }
        public Token_bean data { get; set; }
    }

    /// <summary>
    /// Here code is a string and data is a plain string, while the other envelopes use an int code
    /// and an object payload. A numeric check such as code == 0 would not compile against this
    /// class.
    /// </summary>
    public class Vertify_code_bean
    {
        public string code { get; set; }
        public string msg { get; set; }
        public string data { get; set; }
    }
}
