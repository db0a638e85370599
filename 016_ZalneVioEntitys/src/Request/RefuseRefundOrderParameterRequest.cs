namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 拒绝退单请求
    /// </summary>
    public class RefuseRefundOrderParameterRequest : BaseParameterRequest
    {
        /// <summary>
        /// 退单Id，平台端退单时的标识ID
        /// </summary>
        public string RefundId { get; set; }

        /// <summary>
        /// 拒绝原因，建议一定要加上
        /// </summary>
        public string Reason { get; set; } 
    }
}
