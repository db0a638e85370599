using System.ComponentModel;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 商品自动编号规则
    /// </summary>
    [Description("商品自动编号规则")]
    public enum AutoCodeGoodsRuleType
    {
        /// <summary>
        /// 默认
        /// </summary>
        [Description("默认")]
        Default = 0,
        /// <summary>
        /// 按照商品类别自动编号
        /// </summary>
        [Description("按照商品分类自动编号")]
        ProductCategory = 1
    }
}
