namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 播放音频类型枚举
    /// </summary>
    public enum PlayAudioTypeEnum : int
    {
        /// <summary>
        /// 美团自动接单提示
        /// </summary>
        [PlayAudioType("您的美团外卖已接单")]
        MeituanAutoReceivingTip,
        /// <summary>
        /// 美团新订单提示
        /// </summary>
        [PlayAudioType("您有新的美团外卖订单，请及时处理")]
        MeituanNewOrderTip,
        /// <summary>
        /// 美团取消订单
        /// </summary>
        [PlayAudioType("有用户取消了美团外卖订单")]
        MeituanTakeoutMsg4Cancel,
        /// <summary>
        /// 美团退单
        /// </summary>
        [PlayAudioType("有美团外卖用户申请退单，请及时处理")]
        MeituanTakeoutMsg4Refund,
        /// <summary>
        /// 微商城新订单
        /// </summary>
        [PlayAudioType("您有新的微商城订单，请及时处理")]
        WeiXinMiniProgramMallMsg4NewOrder,
        /// <summary>
        /// 微商城退单
        /// </summary>
        [PlayAudioType("有微商城用户申请退单，请及时处理")]
        WeiXinMiniProgramMallMsg4BackOrder,
        /// <summary>
        /// 饿了么取消订单
        /// </summary>
        [PlayAudioType("有用户取消了饿了么外卖订单")]
        ElemeTakeoutMsg4InvalidOrder,
        /// <summary>
        /// 饿了么自动接单
        /// </summary>
        [PlayAudioType("您的饿了么订单已接单")]
        ElemeAutoReceivingTip,
        /// <summary>
        /// 饿了么新单提示
        /// </summary>
        [PlayAudioType("您有新的饿了么外卖订单，请及时处理")]
        ElemeNewOrderTip,
        /// <summary>
        /// 饿了么退单
        /// </summary>
        [PlayAudioType("有饿了么外卖用户申请退单，请及时处理")]
        ElemeTakeoutMsg4Refund,
        /// <summary>
        /// 取消了订单
        /// </summary>
        [PlayAudioType("有用户取消了招财猫订单")]
        QctMsg4Cancel,
        /// <summary>
        /// 招财猫订单接单
        /// </summary>
        [PlayAudioType("您的招财猫订单已接单")]
        QctMsg4NewOrder,
        /// <summary>
        /// 饿了么取消了零售订单
        /// </summary>
        [PlayAudioType("有用户取消了饿了么零售订单")]
        ElemeRetailCancel,
        /// <summary>
        /// 饿了么零售新订单
        /// </summary>
        [PlayAudioType("您的饿了么零售订单已接单")]
        ElemeRetailAutoReceivingTip,
        /// <summary>
        /// 饿了么零售新订单提示
        /// </summary>
        [PlayAudioType("您有新的饿了么零售订单，请及时处理")]
        ElemeeRetailNewOrderTip,
        /// <summary>
        /// 饿了么零售退单
        /// </summary>
        [PlayAudioType("有饿了么零售用户申请退单，请及时处理")]
        ElemeRetailTakeoutMsg4UserCancel,
        /// <summary>
        /// 有新的加急订单
        /// </summary>
        [PlayAudioType("您有新的加急订单接单了，请立即开始拣货并配送")]
        PlayExpeditedTip,
        /// <summary>
        /// 有新的预约配送订单
        /// </summary>
        [PlayAudioType("您有新的预约配送订单接单了，请查看预约配送日期")]
        PlayTargetDateTip,
        /// <summary>
        /// 预约配送订单到达开始配送时间
        /// </summary>
        [PlayAudioType("订单已到开始配送时间，请开始配送")]
        PlayStartDeliveryTip,
        /// <summary>
        /// 订单已到承诺送达最早时间，请立即配送
        /// </summary>
        [PlayAudioType("订单已到承诺送达最早时间，请立即配送")]
        PlayBeginDeliveryTip,
        /// <summary>
        /// 订单已到承诺送达时间内，请立即配送
        /// </summary>
        [PlayAudioType("订单已到承诺送达时间内，请立即配送")]
        PlayHalfwayDeliveryTip,
        /// <summary>
        /// 订单已超承诺送达时间，请立即配送
        /// </summary>
        [PlayAudioType("订单已超承诺送达时间，请立即配送")]
        PlayEndDeliveryTip,
        /// <summary>
        /// 请刷卡
        /// </summary>
        [PlayAudioType("请刷卡")]
        PleaseSwipeYourCard,
        /// <summary>
        /// 请正对屏幕
        /// </summary>
        [PlayAudioType("请正对屏幕")]
        AimAtTheScreen,
        /// <summary>
        /// 刷卡失败请重刷
        /// </summary>
        [PlayAudioType("刷卡失败请重刷")]
        AnewSwipeYourCard,
        /// <summary>
        /// 人脸识别失败
        /// </summary>
        [PlayAudioType("刷脸失败")]
        RecogFailure,
        /// <summary>
        /// 操作完成
        /// </summary>
        [PlayAudioType("操作完成")]
        OperationCompleted,
        /// <summary>
        /// 余额不足
        /// </summary>
        [PlayAudioType("余额不足")]
        NotSufficientFunds,
        /// <summary>
        /// 消费成功
        /// </summary>
        [PlayAudioType("消费成功")]
        ConsumptionSuccess,
        /// <summary>
        /// 会员支付失败
        /// </summary>
        [PlayAudioType("会员支付失败")]
        MemberPayFail,
        /// <summary>
        /// 外卖顾客申请退单（不分平台）
        /// </summary>
        [PlayAudioType("有外卖用户申请退单，请及时处理")]
        外卖顾客申请退单提醒语音播报,

        // Other names, as the takeout plugin (005), cashier (010) and controls (013) use them. Each repeats
        // the attribute of the member it stands for, since the text is looked up by the printed name.
        [PlayAudioType("您的美团外卖已接单")]
        外卖新订单接单微信播报 = MeituanAutoReceivingTip,
        [PlayAudioType("您有新的美团外卖订单，请及时处理")]
        外卖新订单提醒语音播报 = MeituanNewOrderTip,
        [PlayAudioType("有用户取消了美团外卖订单")]
        外卖顾客取消订单提醒语音播报 = MeituanTakeoutMsg4Cancel,
        [PlayAudioType("您的饿了么订单已接单")]
        外卖新订单接单饿了么播报 = ElemeAutoReceivingTip,
        [PlayAudioType("您有新的饿了么外卖订单，请及时处理")]
        外卖新订单提醒饿了么语音播报 = ElemeNewOrderTip,
        [PlayAudioType("有饿了么外卖用户申请退单，请及时处理")]
        外卖顾客申请退单饿了么播报 = ElemeTakeoutMsg4Refund,
        [PlayAudioType("有用户取消了饿了么外卖订单")]
        外卖顾客取消订单饿了么播报 = ElemeTakeoutMsg4InvalidOrder,
        [PlayAudioType("您的饿了么零售订单已接单")]
        外卖新订单接单饿了么零售播报 = ElemeRetailAutoReceivingTip,
        [PlayAudioType("您有新的饿了么零售订单，请及时处理")]
        外卖新订单提醒饿了么零售语音播报 = ElemeeRetailNewOrderTip,
        [PlayAudioType("有饿了么零售用户申请退单，请及时处理")]
        外卖顾客申请退单饿了么零售播报 = ElemeRetailTakeoutMsg4UserCancel,
        [PlayAudioType("有用户取消了饿了么零售订单")]
        外卖顾客取消订单饿了么零售播报 = ElemeRetailCancel,
        [PlayAudioType("您的招财猫订单已接单")]
        外卖招财猫新订单接单语音播报 = QctMsg4NewOrder,
        [PlayAudioType("有用户取消了招财猫订单")]
        外卖招财猫取消订单语音播报 = QctMsg4Cancel,
        [PlayAudioType("您有新的加急订单接单了，请立即开始拣货并配送")]
        外卖小商城立即送达新订单提醒语音播报 = PlayExpeditedTip,
        [PlayAudioType("您有新的预约配送订单接单了，请查看预约配送日期")]
        外卖小商城预约配送新订单提醒语音播报 = PlayTargetDateTip,
        [PlayAudioType("您有新的微商城订单，请及时处理")]
        外卖小商城速达新订单提醒语音播报 = WeiXinMiniProgramMallMsg4NewOrder,
        [PlayAudioType("请刷卡")]
        CommonData = PleaseSwipeYourCard,
        [PlayAudioType("请正对屏幕")]
        BoshipuFaceRecog = AimAtTheScreen,
        [PlayAudioType("刷卡失败请重刷")]
        BoshipuScanAfterCorrection = AnewSwipeYourCard,
        [PlayAudioType("消费成功")]
        ZentariaDeductionSuccess = ConsumptionSuccess,
        [PlayAudioType("消费成功")]
        SalesFinishAndEnjoyMemberInfo = ConsumptionSuccess,
        [PlayAudioType("余额不足")]
        ZentariaInsufficientBalance = NotSufficientFunds,
        [PlayAudioType("余额不足")]
        ZeroStored = NotSufficientFunds
    }
}
