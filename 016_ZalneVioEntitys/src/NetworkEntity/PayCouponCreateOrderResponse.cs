/*
 * Holds only the id of a newly created coupon order.
 */
namespace ZalneVio.Entitys.NetworkEntity
{
    public class PayCouponCreateOrderResponse
    {

        /// <summary>
        /// 订单ID
        /// </summary>
        public  long OrderId { get; set; }
    }
}
