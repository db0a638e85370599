namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 完成订单请求类
    /// </summary>
    public class CompleteParameterRequest: BaseParameterRequest
    {
        /// <summary>
        /// 配送编码
        /// </summary>
        public string DeliveryCode { get; set; }
    }
}
