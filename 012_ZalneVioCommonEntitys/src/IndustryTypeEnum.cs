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
        Catering = 1
    }
}
