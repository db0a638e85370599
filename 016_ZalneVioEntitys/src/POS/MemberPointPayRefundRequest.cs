/*
 * Same shape as MemberPayRefundRequest: one MemberPayId names the payment.
 */
namespace ZalneVio.Entitys.NetworkEntity
{
    public class MemberPointPayRefundRequest
    {
        public long MemberPayId { get; set; }
    }
}
