/*
 * Data part of Cash_pay_rt_bean: the trade order id and its numeric status, with the codes listed
 * below.
 */
using System;

namespace BraraVel.entity
{
    public class Cash_pay_info
    {
        /// <summary>
        /// 交易订单号
        /// </summary>
        public String tradeOrderId { set; get; }
        /// <summary>
        /// 当前订单状态：1待支付,2交易中,3交易完成,4交易失败,9取消交易
        /// </summary>
        public int orderStatus { set; get; }
    }
}
