namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 基本Request
    /// </summary>
    public class BaseParameterRequest
    {
        /// <summary>
        /// 平台
        /// </summary>
        public ClientEntity.InsidePlatformTypeEnum platformType { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string orderID { get; set; } 
    }
}
