/*
 * Minimal reply shape holding just a code and a msg.
 */
using System;

namespace BraraVel.entity
{
    public class Common_rt_bean
    {
        public int code {get;set;}

        public String msg { get; set; }       
       
    }
}
