namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 支付方式类型（PaymentWayEntity.PaymentWayType 的取值）
    /// </summary>
    public enum PaymentWayTypeEnum
    {
        /// <summary>
        /// 不计实收的方式（抹零、折扣、赠送、优惠券、免单、礼品卡）
        /// </summary>
        Discount = 1,

        /// <summary>
        /// 付款方式（现金、聚合支付、会员卡、积分、挂账……）
        /// </summary>
        Payment = 2,

        // Other names the member (020), cashier (010) and bill (007) plugins use for the paying
        // ways: cash, third-party, offline and member ways are all of the paying type.
        Cash = Payment,
        Third = Payment,
        Offline = Payment,
        Member = Payment
    }
}
