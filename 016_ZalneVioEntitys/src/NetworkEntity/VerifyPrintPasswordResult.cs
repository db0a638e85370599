namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 验证补打印密码结果
    /// </summary>
    public class VerifyPrintPasswordResult
    {
        /// <summary>
        /// 是否允许打印
        /// </summary>
        public bool Allowed { get; set; }
    }
}
