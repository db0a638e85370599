using System.ComponentModel;

namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 商家行业类型枚举
    /// </summary>
    public enum IndustryTypeEnum
    {
        /// <summary>
        /// 零售
        /// </summary>
        [Description("零售")]
        Retail = 0,
        /// <summary>
        /// 餐饮
        /// </summary>
        [Description("餐饮")]
        Catering = 1,
        /// <summary>
        /// 生鲜
        /// </summary>
        [Description("生鲜")]
        FreshIndustry = 2,
        /// <summary>
        /// 电子
        /// </summary>
        [Description("电子")]
        Electronics = 3
    }
}
