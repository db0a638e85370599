using System.ComponentModel;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 单据验证成本单价来源类型
    /// </summary>
    public enum VerifyBillSerialResultCostSource
    {
        /// <summary>
        /// 无成本单价
        /// </summary>
        [Description("无成本单价")]
        None = 0,

        /// <summary>
        /// 库存成本
        /// </summary>
        [Description("库存成本单价")]
        StockCost = 1,

        /// <summary>
        /// 原单成本
        /// </summary>
        [Description("原单成本价")]
        OriginalBillCost = 2,

        /// <summary>
        /// 最近采购成本
        /// </summary>
        [Description("最近采购价")]
        LastBuyCost = 3,

        /// <summary>
        /// 参考成本
        /// </summary>
        [Description("参考成本")]
        GoodReferencePrice = 4,

        /// <summary>
        /// 上次出库成本
        /// </summary>
        [Description("上次出库成本")]
        LatelyOutCost = 5,

        /// <summary>
        /// 上次入库成本
        /// </summary>
        [Description("上次入库成本")]
        LatelyInCost = 6,

        /// <summary>
        /// 手写录入
        /// </summary>
        [Description("手写录入")]
        Manual = 7,

        /// <summary>
        /// 没有取到成本单价的商品, the same as None
        /// </summary>
        [Description("无成本单价")]
        NonGoods = None,
    }
}
