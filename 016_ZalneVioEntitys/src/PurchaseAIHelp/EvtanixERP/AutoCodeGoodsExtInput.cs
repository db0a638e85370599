using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 自动编码商品输入
    /// </summary>
    public class AutoCodeGoodsExtInputDto
    {
        /// <summary>
        /// 商品类别id
        /// </summary>
        public long ProductCategoryId { get; set; }
    }

    /// <summary>
    /// 自动编码商品输出
    /// </summary>
    public class AutoCodeGoodsExtOutDto
    {
        /// <summary>
        /// 自动编码规则类型
        /// </summary>
        public AutoCodeGoodsRuleType RuleType { get; set; }
    }

    /// <summary>
    /// 自动编码商品输出
    /// </summary>
    public class AutoCodeOutDto
    {
        /// <summary>
        /// 是否是自动生成的
        /// </summary>
        public bool IsAuto { get; set; }

        /// <summary>
        /// 自动编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 扩张字段
        /// </summary>
        public AutoCodeGoodsExtOutDto GoodsExtOut { get; set; }
    }
}
