namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 商品分类
    /// </summary>
    public class VELLEZOCategoryResponse
    {
        /// <summary>
        /// 商品分类编码
        /// </summary>
        public string CategoryCode { get; set; } = string.Empty;
        /// <summary>
        /// 商品分类名称
        /// </summary>
        public string CategoryName { get; set; }
    }
}
