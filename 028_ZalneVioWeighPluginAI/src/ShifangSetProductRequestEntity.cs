namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// 添加/修改商品
    /// </summary>
    public class ShifangSetProductRequestEntity: ShifangRequestEntity
    {
        /// <summary>
        /// Add and change share one command, so sending an existing code replaces the product
        /// rather than failing.
        /// </summary>
        public ShifangSetProductRequestEntity()
        {
            // Fixed to SetProduct; callers only fill requestId and data.
            cmd = CommandTypeEnum.SetProduct;
        }
        /// <summary>
        /// 请求ID
        /// </summary>
        public string requestId { get; set; }

        /// <summary>
        /// 信息数据
        /// </summary>
        public ShifangSetProductEntity data { get; set; }
    }

    /// <summary>
    /// Product as the device stores it; code is the key that later delete and recognition results
    /// refer to.
    /// </summary>
    public class ShifangSetProductEntity
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }
    }
}
