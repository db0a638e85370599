using System.ComponentModel;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 库存数量控制方式
    /// </summary>
    public enum StockQtyControlType : int
    {
        /// <summary>
        /// 不控制
        /// </summary>
        [Description("不控制")]
        None = 0,

        /// <summary>
        /// 负库存提示,允许继续操作
        /// </summary>
        [Description("提示负库存,允许继续操作")]
        TipAndAllow = 1,

        /// <summary>
        /// 负库存提示,不允许继续操作
        /// </summary>
        [Description("提示负库存,不允许继续操作,不允许负库存")]
        TipAndNotAllow = 2,

        /// <summary>
        /// 负库存出库需确认, the same mode as TipAndAllow
        /// </summary>
        [Description("提示负库存,允许继续操作")]
        Adjust = TipAndAllow,

        /// <summary>
        /// 不允许负库存出库, the same mode as TipAndNotAllow
        /// </summary>
        [Description("提示负库存,不允许继续操作,不允许负库存")]
        NoAllow = TipAndNotAllow,

        /// <summary>
        /// 询问记账, the same mode as TipAndAllow
        /// </summary>
        [Description("提示负库存,允许继续操作")]
        询问记账 = TipAndAllow,

        /// <summary>
        /// 不允许记账, the same mode as TipAndNotAllow
        /// </summary>
        [Description("提示负库存,不允许继续操作,不允许负库存")]
        不允许记账 = TipAndNotAllow,
    }
}
