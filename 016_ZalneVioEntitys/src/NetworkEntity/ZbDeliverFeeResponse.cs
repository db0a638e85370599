namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Delivery fee quote for one takeout order; OrderId and OrderViewId are both strings and
    /// identify the same order in different contexts.
    /// </summary>
    public class ZbDeliverFeeResponse
    {
        /// <summary>
        /// 订单id
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 订单ViewId
        /// </summary>
        public string OrderViewId { get; set; }

        /// <summary>
        /// 配送费
        /// </summary>
        public decimal Fee { get; set; }

        /// <summary>
        /// 配送费描述
        /// </summary>
        public string Description { get; set; }
    }

}
