namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// Calmebex 支付交易类型
    /// </summary>
    public class VeltaTroOperationCode
    {
        /// <summary>
        /// 充值
        /// </summary>
        public const string CZ = "CZ";

        /// <summary>
        /// 退卡
        /// </summary>
        public const string TZ = "TZ";

        /// <summary>
        /// 激活
        /// </summary>
        public const string JC = "JC";

        /// <summary>
        /// 后兑
        /// </summary>
        public const string HK = "HK";

        /// <summary>
        /// 延期
        /// </summary>
        public const string YH = "YH";

        /// <summary>
        /// 购卡支付
        /// </summary>
        public const string LP = "LP";
    }
}
