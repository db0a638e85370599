namespace ZalneVio.CommonEntitys.EnumType
{
    /// <summary>
    /// 支付方式类型（PaymentWayEntity.PaymentWayType / BillPayDetailEntity.PaymentWayType 的取值）
    /// </summary>
    public enum EnumPaymentWayType
    {
        /// <summary>
        /// 类型 1：抹零、折扣、赠送、优惠券、免单、礼品卡等不计实收的方式（类型 2 为付款方式）
        /// </summary>
        自助 = 1
    }
}
