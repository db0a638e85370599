namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 配送订单请求类
    /// </summary>
    public class TransportParameterRequest : BaseParameterRequest
    {
        /// <summary>
        /// 配送编码
        /// </summary>
        public string DeliveryCode { get; set; }

        /// <summary>
        /// 配送员姓名
        /// </summary>
        public string DeliverName { get; set; }

        /// <summary>
        /// 配送员手机
        /// </summary>
        public string DeliverPhone { get; set; }
    }
}
