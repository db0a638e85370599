/*
 * Joins one gift card batch detail with its correlation row into a flat record: card number,
 * amount, validity window and sale status.
 */
namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 礼品卡 + 礼品卡批次明细
    /// </summary>
    public class GiftCardBatchDetailWithGiftCardCorrelationDto
    {
        public long CorrelationId { get; set; }

        public long Id { get; set; }

        public long PayGiftCardSlnId { get; set; }

        public long GiftCardMasterId { get; set; }

        public string CardNo { get; set; }

        public decimal CardAmount { get; set; }

        /// <summary>
        /// Nullable, so a missing start or end date stays null rather than DateTime.MinValue.
        /// </summary>
        public System.DateTime? BeginDate { get; set; }

        public System.DateTime? EndDate { get; set; }
        /// <summary>
        /// 是否有效
        /// </summary>
        public bool IsActive { get; set; }

        public int SellStatus { get; set; }

        public string SellStatusName { get; set; }

    }
}
