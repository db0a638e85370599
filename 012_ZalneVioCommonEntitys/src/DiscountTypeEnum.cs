using System.ComponentModel;

namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 折扣类型
    /// </summary>
    public enum DiscountTypeEnum : long
    {
        /// <summary>
        /// 无优惠
        /// </summary>
        [Description("")]
        None = 0,
        /// <summary>
        /// 手动折扣
        /// </summary>
        [Description("手动折扣")]
        HandleDiscount = 1001,
        /// <summary>
        /// 会员折扣
        /// </summary>
        [Description("会员折扣")]
        MemberDiscount = 1002,
        /// <summary>
        /// 会员优惠
        /// </summary>
        [Description("会员优惠")]
        MemberSpecialPrice = 1003,
        /// <summary>
        /// 整单折扣
        /// </summary>
        [Description("整单折扣")]
        DiscountForBill = 1004,
        /// <summary>
        /// 整单减免
        /// </summary>
        [Description("整单减免")]
        ReduceForBill = 1005,

        // Other names for HandleDiscount (a price or rate typed by hand on a line), as the cashier (010) uses them.
        [Description("手动折扣")]
        Manual = HandleDiscount,
        [Description("手动折扣")]
        ProductDiscount = HandleDiscount
    }
}
