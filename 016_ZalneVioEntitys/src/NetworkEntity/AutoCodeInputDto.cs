
namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 自动编码输入
    /// </summary>
    public class AutoCodeInputDto
    {
        /// <summary>
        /// 自动编号类型
        /// </summary>
        public AutoCodeType AutoCodeType { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public AutoCodeGoodsExtInputDto GoodsExtInput { get; set; }
    }
}
