namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Buys a counted-use card through a project package. Total is the price paid and BuyQty is the
    /// number of packages bought. GivenTime is a decimal, although its summary calls it an amount.
    /// ClientShiftKey links the sale to the current shift, so that it shows in the shift report.
    /// </summary>
    public class BuyTallyCardRequest
    {
        /// <summary>
        /// 项目包Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 支付方式Id
        /// </summary>
        public long PaymentWayId { get; set; }

        /// <summary>
        /// 记次卡Id
        /// </summary>
        public long CounterCardId { get; set; }

        /// <summary>
        /// 购买项目包份数
        /// </summary>
        public int BuyQty { get; set; }

        /// <summary>
        /// 已购次数
        /// </summary>
        public decimal BuyTimes { get; set; }

        /// <summary>
        /// 购卡总金额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 赠送金额
        /// </summary>
        public decimal GivenTime { get; set; }

        /// <summary>
        /// 交接班单据主键
        /// </summary>
        public string ClientShiftKey { get; set; }

        /// <summary>
        /// 会员支付单据Id
        /// </summary>
        public long MemberPayId { get; set; }

        /// <summary>
        /// 业务员Id
        /// </summary>
        public long BusinessManId { get; set; }
    }
}
