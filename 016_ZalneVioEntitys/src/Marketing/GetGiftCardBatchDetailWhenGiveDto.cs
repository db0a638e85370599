using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Gift card row shown when a card is handed out; Status and SellStatus carry codes and the
    /// Name fields carry their display text.
    /// </summary>
    public class GetGiftCardBatchDetailWhenGiveDto
    {
        /// <summary>
        /// Primary key of the card row.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 编码ID
        /// </summary>
        public long GiftCardMasterId { get; set; }
        /// <summary>
        /// 券编号
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 卡面额
        /// </summary>
        public decimal CardAmount { get; set; }
        /// <summary>
        /// 状态 1：领用 2：挂失 3：计划
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 状态 1：领用 2：挂失 3：计划
        /// </summary>
        public string StatusName { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// Null means no end date is stored.
        /// </summary>
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// 出售状态(0未出售，10已出售，20已退卡)
        /// </summary>
        public int SellStatus { get; set; }
        /// <summary>
        /// 出售状态
        /// </summary>
        public string SellStatusName { get; set; }
    }
}
