namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 退单请求
    /// </summary>
    public class RefundParameterRequest : BaseParameterRequest
    {
        /// <summary>
        /// 退单原因编码
        /// </summary>
        public int ReasonCode { get; set; }

        /// <summary>
        /// 退单原因描述
        /// </summary>
        public string Remark { get; set; }
    }
}
