using System.ComponentModel;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// ERP单据状态
    /// </summary>
    [Description("ERP单据状态")]
    public enum ErpBillState
    {
        /// <summary>
        /// 默认
        /// </summary>
        [Description("默认")]
        Default = 0,
        /// <summary>
        /// 未引用
        /// </summary>
        [Description("未引用")]
        NotQuoted = 1,
        /// <summary>
        /// 部分完成
        /// </summary>
        [Description("部分完成")]
        Partially = 2,
        /// <summary>
        /// 已完成
        /// </summary>
        [Description("已完成")]
        Completed = 3,
        /// <summary>
        /// 强制完成
        /// </summary>
        [Description("强制完成")]
        EnforcementCompleted = 4,
        /// <summary>
        /// 草稿
        /// </summary>
        [Description("草稿")]
        Draft = 11,
        /// <summary>
        /// 记账
        /// </summary>
        [Description("记账")]
        Bookkeeping = 12,
        /// <summary>
        /// 盘点中
        /// </summary>
        [Description("盘点中")]
        Inventorying = 22,
        /// <summary>
        /// 已盘点
        /// </summary>
        [Description("已盘点")]
        Inventoried = 23
    }
}
