using ZalneVio.CommonEntitys;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 获取多少天内支付的会员支付记录请求类
    /// </summary>
    public class MemberPayDetailRequest : LimitedResultRequest
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        /// <example>
        /// 2019-08-08 08:08:08.000
        /// </example>
        public string BeginDate { get; set; }

        /// <summary>
        /// 截止日期
        /// </summary>
        /// <example>
        /// 2099-01-01 00:00:00.000
        /// </example>
        public string EndDate { get; set; }
    }
}
