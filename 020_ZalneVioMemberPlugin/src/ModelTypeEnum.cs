namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 会员模块模块类型枚举
    /// </summary>
    public enum ModelTypeEnum
    {
        /// <summary>
        /// 付费优惠券
        /// </summary>
        [ModelType("PayCoupon", "付费优惠券")]
        PayCoupon,
        /// <summary>
        /// 礼品卡购买
        /// </summary>
        [ModelType("PayGiftCard", "礼品卡购买")]
        PayGiftCard,
        /// <summary>
        /// 赠送礼品卡
        /// </summary>
        [ModelType("GivePayGiftCard", "赠送礼品卡")]
        GivePayGiftCard,
        /// <summary>
        /// 会员储值
        /// </summary>

        [ModelType("Stored", "会员储值")]
        Stored,
        /// <summary>
        /// 会员调账
        /// </summary>
        [ModelType("Account", "会员调账")]
        Account,
        /// <summary>
        /// 积分调整
        /// </summary>
        [ModelType("Integral", "积分调整")]
        Integral,
        /// <summary>
        /// 积分兑换
        /// </summary>
        [ModelType("PointExchange", "积分兑换")]
        PointExchange,
        /// <summary>
        /// 购买计次卡
        /// </summary>
        [ModelType("WouldBuy", "购买计次卡")]
        WouldBuy,
        /// <summary>
        /// 计次卡管理
        /// </summary>
        [ModelType("WouldConsume", "计次卡管理")]
        WouldConsume,
        /// <summary>
        /// 挂账还款
        /// </summary>
        [ModelType("CreditRepay", "挂账还款")]
        CreditRepay,
        /// <summary>
        /// 商品寄存
        /// </summary>
        [ModelType("ProductRegister", "商品寄存")]
        ProductRegister,
        /// <summary>
        /// 取货
        /// </summary>
        [ModelType("ProductExtract", "取货")]
        ProductExtract,
        /// <summary>
        /// 寄存明细
        /// </summary>
        [ModelType("DepositDetail", "寄存明细")]
        DepositDetail,
        /// <summary>
        /// 消费明细
        /// </summary>
        [ModelType("MemberPayDetail", "消费明细")]
        MemberPayDetail,
        /// <summary>
        /// 计次卡消费明细
        /// </summary>
        [ModelType("CounterCardTradeDetail", "计次卡消费明细")]
        CounterCardTradeDetail,
        /// <summary>
        /// 礼品卡消费明细
        /// </summary>
        [ModelType("GetGiftCardTradeDetail", "礼品卡消费明细")]
        GetGiftCardTradeDetail,
        /// <summary>
        /// 级别调整
        /// </summary>
        [ModelType("Level", "级别调整")]
        Level,
        /// <summary>
        /// 修改信息
        /// </summary>
        [ModelType("UpdataInfo", "修改信息")]
        UpdataInfo,
        /// <summary>
        /// 变更有效期
        /// </summary>
        [ModelType("UpdateEffectiveDate", "变更有效期")]
        UpdateEffectiveDate,
        /// <summary>
        /// 修改密码
        /// </summary>
        [ModelType("UpdatePassword", "修改密码")]
        UpdatePassword,
        /// <summary>
        /// 重置密码
        /// </summary>
        [ModelType("ResetPassword", "重置密码")]
        ResetPassword,
        /// <summary>
        /// 启/停会员卡
        /// </summary>
        [ModelType("CardOnOff", "启/停会员卡")]
        CardOnOff,
        /// <summary>
        /// 会员退卡
        /// </summary>
        [ModelType("CancelCard", "会员退卡")]
        CancelCard,
        /// <summary>
        /// 优惠券绑定
        /// </summary>
        [ModelType("CouponBind", "优惠券绑定")]
        CouponBind,
        /// <summary>
        /// 礼品卡绑定
        /// </summary>
        [ModelType("GiftCardBind", "礼品卡绑定")]
        GiftCardBind,
        /// <summary>
        /// 会员标签
        /// </summary>
        [ModelType("MemberLabel", "会员标签")]
        MemberLabel,
        /// <summary>
        /// 写  卡
        /// </summary>
        [ModelType("WriteCard", "写  卡")]
        WriteCard
    }
}
