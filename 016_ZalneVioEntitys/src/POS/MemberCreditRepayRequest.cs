/*
 * Request body for repaying a member's credit, keyed by MemberUserId.
 */
namespace ZalneVio.Entitys.NetworkEntity
{
    public class MemberCreditRepayRequest
    {
        public long MemberUserId { get; set; }

        public decimal Amount { get; set; }

        public decimal DiscountAmount { get; set; }

        public decimal FinalAmount { get; set; }

        public long PaymentWayId { get; set; }

        /// <summary>
        /// Same shift key string that BuyTallyCardRequest and MemberOperationRequest carry.
        /// </summary>
        public string ClientShiftKey { get; set; }
    }
}
