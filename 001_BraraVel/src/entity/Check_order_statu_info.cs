/*
 * Order id and integer status, carried as data in Check_order_statu_rt_bean.
 */
using System;

namespace BraraVel.entity
{
    public class Check_order_statu_info
    {
        public String tradeOrderId { set; get; }

        public int orderStatus { set; get; }
    }
}
