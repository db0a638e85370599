namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// 删除商品请求实体
    /// </summary>
    public class ShifangDeleteProductRequestEntity : ShifangRequestEntity
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string code { get; set; }
    }
}
