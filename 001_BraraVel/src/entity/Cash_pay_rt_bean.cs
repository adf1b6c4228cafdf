using System;

namespace BraraVel.entity
{
    /// <summary>
    /// 收取现金返回的结果对象
    /// </summary>
    public class Cash_pay_rt_bean
    {
        /// <summary>
        /// 响应结果码
        /// </summary>
        public int code { get; set; }
        /// <summary>
        /// 响应结果描述信息
        /// </summary>
        public String msg { get; set; }
        /// <summary>
        /// 入账后的数据信息体
        /// </summary>
        public Cash_pay_info data { get; set; }
    }
}
