/*
 * Envelope of code, msg and a Member_info_bean, the same shape as Member_detail_rt_bean.
 */
using System;

namespace BraraVel.entity
{
    /// <summary>
    /// 查询member的详细信息，没有ordsrs，会员框上面用
    /// </summary>
    public class Member_base_detail_rt_bean
    {
        public int code { get; set; }

        public String msg { get; set; }

        public Member_info_bean data { get; set; }
    }
}
