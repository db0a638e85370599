using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 用于反馈过期天数与时间的内容
    /// </summary>
    public class ExpireDayResponse
    {
        /// <summary>
        /// 要过期的天数
        /// </summary>
        public int ExpireDays { get; set; }
        /// <summary>
        /// 返回的时间
        /// </summary>
        public DateTime ExpireTime { get; set; }
    }
}
