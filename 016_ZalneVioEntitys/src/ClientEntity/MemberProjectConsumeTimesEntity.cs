using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 会员人员项目余额表映射
    /// </summary>
    [Serializable]
    public class MemberProjectConsumeTimesEntity
    {
        /// <summary>
        /// Row identifier; LeftConsumeTimes is the remaining count out of ConsumeTimes for the
        /// project named by ProjectId.
        /// </summary>
        public long Id { get; set; }
        ///<summary>
        /// 标识会员计次卡记录所属项目
        /// </summary>
        public long ProjectId { get; set; }
        ///<summary>
        /// 标识会员计次卡记录计次总数
        /// </summary>
        public int ConsumeTimes { get; set; }
        ///<summary>
        /// 标识会员计次卡记录剩余次数
        /// </summary>
        public int LeftConsumeTimes { get; set; }
    }
}
