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
        Inventoried = 23,

        /// <summary>
        /// 待确认: a saved bill that can still be edited or deleted, the same state as Draft
        /// </summary>
        [Description("草稿")]
        待确认 = Draft,

        /// <summary>
        /// 未执行: a stock taking sheet not yet carried out, the same state as Inventorying
        /// </summary>
        [Description("盘点中")]
        UnExecuted = Inventorying,

        /// <summary>
        /// 未审核: submitted by the store, waiting for the service center to review it
        /// </summary>
        [Description("未审核")]
        NotReviewed = 31,

        /// <summary>
        /// 已审核: reviewed and approved by the service center
        /// </summary>
        [Description("已审核")]
        Approved = 32,

        /// <summary>
        /// 已驳回: sent back by the service center, the store may edit or delete it
        /// </summary>
        [Description("已驳回")]
        Rejected = 33,

        /// <summary>
        /// 已退回中心: returned to the service center
        /// </summary>
        [Description("已退回中心")]
        BackCenter = 34,

        /// <summary>
        /// 已转中心: passed on to the service center
        /// </summary>
        [Description("已转中心")]
        Trans = 35,

        /// <summary>
        /// 采购已提交: a transfer submitted by the sending store, waiting for the receiving store to post it
        /// </summary>
        [Description("采购已提交")]
        采购已提交 = 36,
    }
}
