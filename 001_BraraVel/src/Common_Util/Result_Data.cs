/*
 * Holds fields of a server JSON reply; rt_msg is private, so only code inside this class can read
 * or set it.
 */
using System;
using System.Windows.Forms;

namespace BraraVel.Common_Util
{
    /// <summary>
    /// 请求服务器端返回的JSON字符串数据对象
    /// </summary>
    public class Result_Data
    {
        /// <summary>
        /// 异价活动，价格签名密文
        /// </summary>
        public String signKey { get; set; }
        /// <summary>
        /// 请求返回的消息
        /// </summary>
        private string rt_msg { get; set; }

        public string cfg_val { get; set; }

        public string ORDER_ELIICONTENT { get; set; }
        
    }
}
