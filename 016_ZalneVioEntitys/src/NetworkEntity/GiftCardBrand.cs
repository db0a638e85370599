namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 礼品卡关联的品牌
    /// </summary>
    public class GiftCardBrand
    {

        /// <summary>
        /// 客户端使用的主键,此属性只是临时使用
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 礼品卡主档ID
        /// </summary>
        public long CouponId { get; set; }
        /// <summary>
        /// 品牌ID
        /// </summary>
        public long BrandId { get; set; }
        /// <summary>
        /// 品牌名称
        /// </summary>
        public string BrandName { get; set; }
        /// <summary>
        /// 品牌编码
        /// </summary>
        public string BrandCode { get; set; }
    }
}
