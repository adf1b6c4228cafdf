/*
 * Reply envelope for an order status check: code, msg and the order's data.
 */
using System;

namespace BraraVel.entity
{
    public class Check_order_statu_rt_bean
    {
        public int code { get; set; }

        public String msg { get; set; }

        public Check_order_statu_info data { get; set; }
    }
}
