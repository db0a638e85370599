using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Calls a courier for a platform order. DeliverFee and Tip are sent as separate amounts.
    /// </summary>
    public class ZbDeliverCallRequest
    {
        /// <summary>
        /// 订单Id
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 外部平台
        /// </summary>
        public InsidePlatformTypeEnum Platform { get; set; }

        /// <summary>
        /// 配送费
        /// </summary>
        public decimal DeliverFee { get; set; }

        /// <summary>
        /// 小费
        /// </summary>
        public decimal Tip { get; set; }
    }
}
