using System;

namespace BraraVel.entity
{
    /// <summary>
    /// Version update record. Sizes, client type, ids and times all arrive as strings. Only
    /// forceUpdate is numeric: 0 means optional and 1 means forced. clientType uses 1, 2 or 3.
    /// </summary>
    public class Check_version_info
    {
        /// <summary>
        /// 版本ID
        /// </summary>
        public String vid { set; get; }
        /// <summary>
        /// 更新的版本名称
        /// </summary>
        public String versionName { set; get; }
        /// <summary>
        /// 更新的版本描述
        /// </summary>
        public String versionDesc { set; get; }
        /// <summary>
        /// 更新的版本号
        /// </summary>
        public String versionSN { set; get; }
        /// <summary>
        /// 是否强制更新:0不强制，1强制
        /// </summary>
        public int forceUpdate { set; get; }
        /// <summary>
        /// 更新的URL
        /// </summary>
        public String downloadUrl { set; get; }
        /// <summary>
        /// 文件大小
        /// </summary>
        public String fileSize { set; get; }
        /// <summary>
        /// 客户端类型:1-android,2-ios,3-pc_client
        /// </summary>
        public String clientType { set; get; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public String createTime { set; get; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public String updateTime { set; get; }
    }
}
