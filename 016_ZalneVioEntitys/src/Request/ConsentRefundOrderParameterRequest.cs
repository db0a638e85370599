namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 同意退单请求
    /// </summary>
    public class ConsentRefundOrderParameterRequest : BaseParameterRequest
    {
        /// <summary>
        /// 退单Id，平台端同意退单时的标识ID
        /// </summary>
        public string RefundId { get; set; }

        /// <summary>
        /// 同意原因，建议一定要加上
        /// </summary>
        public string Reason { get; set; }//同意原因，建议一定要加上
    }
}
