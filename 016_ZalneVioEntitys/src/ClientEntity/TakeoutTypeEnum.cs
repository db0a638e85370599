namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    ///  订单来源平台类型
    /// </summary>
    public enum TakeoutTypeEnum
    {
        /// <summary>
        /// 全部
        /// </summary>
        [TakeoutType(InsidePlatformTypeEnum.None, "全部", TakeoutTypeEnum.None)]
        None = 0,

        /// <summary>
        /// 美团
        /// </summary>
        [TakeoutType(InsidePlatformTypeEnum.Meituan, "美团", TakeoutTypeEnum.Meituan)]
        Meituan = 1,

        /// <summary>
        /// 美团闪购
        /// </summary>
        [TakeoutType(InsidePlatformTypeEnum.MeituanShangou, "美团闪购", TakeoutTypeEnum.MeituanShangou)]
        MeituanShangou = 2,

        /// <summary>
        /// 饿了么
        /// </summary>
        [TakeoutType(InsidePlatformTypeEnum.Eleme, "饿了么", TakeoutTypeEnum.Eleme)]
        Eleme = 3,

        /// <summary>
        /// 饿了么零售
        /// </summary>
        [TakeoutType(InsidePlatformTypeEnum.ElemeRetail, "饿了么零售", TakeoutTypeEnum.ElemeRetail)]
        ElemeRetail = 4,

        /// <summary>
        /// 招财猫自提
        /// </summary>
        [TakeoutType(InsidePlatformTypeEnum.ZhaoEvtaNix, "招财猫自提", TakeoutTypeEnum.ZhaocaimaoSelf)]
        ZhaocaimaoSelf = 5,

        /// <summary>
        /// 招财猫配送
        /// </summary>
        [TakeoutType(InsidePlatformTypeEnum.ZhaoEvtaNix, "招财猫配送", TakeoutTypeEnum.ZhaocaimaoDispatch)]
        ZhaocaimaoDispatch = 6,

        /// <summary>
        /// 零售商城自提
        /// </summary>
        [TakeoutType(InsidePlatformTypeEnum.WeiXinMiniProgram, "零售商城自提", TakeoutTypeEnum.WeiXinSelf)]
        WeiXinSelf = 7,

        /// <summary>
        /// 零售商城配送
        /// </summary>
        [TakeoutType(InsidePlatformTypeEnum.WeiXinMiniProgram, "零售商城配送", TakeoutTypeEnum.WeiXinMiniDispatch)]
        WeiXinMiniDispatch = 8,

        /// <summary>
        /// 订货商城自提
        /// </summary>
        [TakeoutType(InsidePlatformTypeEnum.OrderingMall, "订货商城自提", TakeoutTypeEnum.BWeiXinSelf)]
        BWeiXinSelf = 9,

        /// <summary>
        /// 订货商城配送
        /// </summary>
        [TakeoutType(InsidePlatformTypeEnum.OrderingMall, "订货商城配送", TakeoutTypeEnum.BWeiXinMiniDispatch)]
        BWeiXinMiniDispatch = 10,

        // Other names, as the takeout filters of 014 and the auto task (025) use them; each repeats the
        // attribute of the member it stands for, since GetEnumAttribute looks the field up by its printed name.
        // All/unknown platform = None; pickup and delivery of the two malls (MallType 0 and 1); the
        // ZhaoEvtaNix delivery types (QCTShop DistributionTypeID 1 = dispatch, 2 = pickup).
        [TakeoutType(InsidePlatformTypeEnum.None, "全部", TakeoutTypeEnum.None)]
        ALLMallTakeout = None,
        [TakeoutType(InsidePlatformTypeEnum.None, "全部", TakeoutTypeEnum.None)]
        UnKnown = None,
        [TakeoutType(InsidePlatformTypeEnum.WeiXinMiniProgram, "零售商城自提", TakeoutTypeEnum.WeiXinSelf)]
        MeiTuanTakeout = WeiXinSelf,
        [TakeoutType(InsidePlatformTypeEnum.WeiXinMiniProgram, "零售商城配送", TakeoutTypeEnum.WeiXinMiniDispatch)]
        MeiTuanHomeDelivery = WeiXinMiniDispatch,
        [TakeoutType(InsidePlatformTypeEnum.OrderingMall, "订货商城自提", TakeoutTypeEnum.BWeiXinSelf)]
        EleTakeout = BWeiXinSelf,
        [TakeoutType(InsidePlatformTypeEnum.OrderingMall, "订货商城配送", TakeoutTypeEnum.BWeiXinMiniDispatch)]
        EleHomeDelivery = BWeiXinMiniDispatch,
        [TakeoutType(InsidePlatformTypeEnum.ZhaoEvtaNix, "招财猫配送", TakeoutTypeEnum.ZhaocaimaoDispatch)]
        JDNormal = ZhaocaimaoDispatch,
        [TakeoutType(InsidePlatformTypeEnum.ZhaoEvtaNix, "招财猫自提", TakeoutTypeEnum.ZhaocaimaoSelf)]
        JDRush = ZhaocaimaoSelf
    }
}
