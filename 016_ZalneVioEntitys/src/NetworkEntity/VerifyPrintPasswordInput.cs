namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 验证补打印密码输入参数
    /// </summary>
    public class VerifyPrintPasswordInput
    {
        /// <summary>
        /// 单据类型
        /// </summary>
        public int BillType { get; set; }

        /// <summary>
        /// 单据Id
        /// </summary>
        public string BillId { get; set; }

        /// <summary>
        /// 补打印密码
        /// </summary>
        public string Password { get; set; }
    }
}
