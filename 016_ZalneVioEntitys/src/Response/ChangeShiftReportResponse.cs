namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 交接班折扣信息
    /// </summary>
    public class ChangeShiftDiscountDetailResponse
    {
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 次数
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 优惠名称
        /// </summary>        
        public string DiscountName { get; set; }
    }

    /// <summary>
    /// 交接班付款方式统计
    /// </summary>
    public class ChangeShiftPayDetailResponse
    {
        /// <summary>
        /// 金额
        /// </summary>
        /// <example>1234.5600</example>
        public decimal Amount { get; set; }

        /// <summary>
        /// 次数
        /// </summary>
        /// <example>14</example>
        public int Count { get; set; }

        /// <summary>
        /// 付款方式名称
        /// </summary>
        /// <example>现金</example>
        public string PayWayName { get; set; }
    }

    /// <summary>
    /// 交接班充值统计
    /// </summary>
    public class ChangeShiftRechargeDetailResponse
    {
        /// <summary>
        /// 金额
        /// </summary>
        /// <example>1234.5600</example>
        public decimal Amount { get; set; }

        /// <summary>
        /// 次数
        /// </summary>
        /// <example>14</example>
        public int Count { get; set; }

        /// <summary>
        /// 付款方式名称
        /// </summary>
        /// <example>现金</example>
        public string PayWayName { get; set; }
    }
}
