/*
 * Names the member payment to refund only by its MemberPayId.
 */
namespace ZalneVio.Entitys.NetworkEntity
{
    public class MemberPayRefundRequest
    {
        public long MemberPayId { get; set; }
    }
}
