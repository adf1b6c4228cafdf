/*
 * Reply envelope pairing code and msg with a Check_version_info payload.
 */
using System;

namespace BraraVel.entity
{
    public class Check_version_rt_bean
    {
        public int code { get; set; }

        public String msg { get; set; }

        public Check_version_info data { get; set; }
    }
}
