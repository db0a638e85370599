using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 赠送礼品卡输入参数
    /// </summary>
    public class GiveGiftCardInput
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long? MemberUserId { get; set; }

        /// <summary>
        /// 业务员Id
        /// </summary>
        public long BusinessManId { get; set; }

        /// <summary>
        /// 赠送的卡
        /// </summary>
        public List<GetGiftCardBatchDetailWhenGiveDto> Cards { get; set; }
    }
}
