/*
 * Envelope of code, msg and a Member_info_bean payload under data.
 */
using System;

namespace BraraVel.entity
{
    public class Member_detail_rt_bean
    {
        public int code { get; set; }

        public String msg { get; set; }

        public Member_info_bean data { get; set; }
    }
}
