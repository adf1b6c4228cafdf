using System;

namespace BraraVel.entity
{
    /// <summary>
    /// Recognition reply. words_result_num arrives as a string, not a number.
    /// </summary>
    public class Bad_img_recognize_rt_bean
    {
        /// <summary>
        /// 百度日志ID
        /// </summary>
        public String log_id { set; get; }
        /// <summary>
        /// 字符总数:匹配到的字符个数
        /// </summary>
        public String words_result_num { set; get; }
        /// <summary>
        /// 识别结果数组
        /// </summary>
        public Baidu_recognize_info[] words_result { set; get; }
    }
}
