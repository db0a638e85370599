namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Gift card master as offered for giving; GivenNum counted against GiveMaxQty tells how many
    /// more a member may still receive.
    /// </summary>
    public class GiftCardMasterDto
    {
        public long GiftCardMasterId { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 礼品名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 面值,充值金额
        /// </summary>
        public decimal FaceAmount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 每个会员发放的最大数量
        /// </summary>
        public int GiveMaxQty { get; set; }

        /// <summary>
        /// 已赠送数量
        /// </summary>
        public int GivenNum { get; set; }

        /// <summary>
        /// 适用所有门店
        /// </summary>
        public bool IsAllStore { get; set; }
    }
}
