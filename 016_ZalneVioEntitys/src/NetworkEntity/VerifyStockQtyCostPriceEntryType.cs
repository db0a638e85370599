using System.ComponentModel;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    ///  单据验证库存数量，成本单价，单价
    /// </summary>
    public enum VerifyStockQtyCostPriceEntryType
    {
        /// <summary>
        /// 无录入
        /// </summary>
        [Description("无")]
        None = 0,

        /// <summary>
        /// 单价录入
        /// </summary>
        [Description("单价")]
        Price = 1,

        /// <summary>
        /// 库存数量录入
        /// </summary>
        [Description("库存数量")]
        Qty = 2,

        /// <summary>
        /// 成本单价录入
        /// </summary>
        [Description("成本单价")]
        Cost = 3,

        /// <summary>
        /// 原单数量录入
        /// </summary>
        [Description("原单数量")]
        OriginalOrderQty = 4
    }
}
