using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// The table name given here is "DebugLogEntity", not "DebugLog" like the other tables.
    /// </summary>
    [Serializable]
    [Table("DebugLogEntity")]
    public class DebugLogEntity : BaseEntity
    {
        /// <summary>
        /// 日志类型
        /// </summary>
        public DebugLogTypeEnum LogType { get; set; }

        /// <summary>
        /// 日志内容 如果大于256字符后 会存储到数据库
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 附加内容
        /// </summary>
        public string OtherContent { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorContent { get; set; }

        /// <summary>
        /// 请求结束后需要统一使用这个属性去判断时间
        /// </summary>
        public long ElapsedTime { get; set; }

        /// <summary>
        /// 请求是否完整
        /// </summary>
        public bool IsRequestCompleted { get; set; }

        /// <summary>
        /// Guid记录一个请求的日志
        /// </summary>
        public string RequestId { get; set; }
    }
}
