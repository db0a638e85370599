namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 礼品卡退卡输入参数
    /// </summary>
    public class GiftCardRefunCardInput
    {
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        /// 卡密码
        /// </summary>
        public string PUK { get; set; }

        /// <summary>
        /// 退卡折扣
        /// </summary>
        public int ReturnCardDiscount { get; set; }

        /// <summary>
        /// 退卡金额
        /// </summary>
        public decimal ReturnCardPayAmount { get; set; }

        /// <summary>
        /// 退卡结算方式Id
        /// </summary>
        public long ReturnCardPaymentWay { get; set; }

        /// <summary>
        /// 业务员Id
        /// </summary>
        public long BusinessManId { get; set; }

        /// <summary>
        /// 客户端班次标识
        /// </summary>
        public string ClientShiftKey { get; set; }
    }
}
