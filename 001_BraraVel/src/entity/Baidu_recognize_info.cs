/*
 * Element type of Bad_img_recognize_rt_bean.words_result; each holds one recognized string.
 */
using System;

namespace BraraVel.entity
{
    public class Baidu_recognize_info
    {
        /// <summary>
        /// 识别结果字符串
        /// </summary>
        public String words { set; get; }
    }
}
