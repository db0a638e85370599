namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 计次卡使用请求
    /// </summary>
    public class ConsumeTallyCardRequest
    {
        /// <summary>
        /// 计次卡ID
        /// </summary>
        public long Id { get; set; }
 
        /// <summary>
        /// 会员ID
        /// </summary>
        public long MemberUserId { get; set; }
        /// <summary>
        /// 操作人ID
        /// </summary>
        public long BusinessManId { get; set; }
        /// <summary>
        /// 扣减次数
        /// </summary>
        public int ConsumeTimes { get; set; }=1;
    }
}
