/*
 * Holds one promotion's resulting price with its project id and name, plus an untyped Tag.
 */
namespace ZalneVio.Entitys.ClientEntity
{
    public class MarketingAvtivityPriceComparisonEntity
    {
        public decimal FinalPrice { get; set; }

        public long ProjectMasterId { get; set; }

        /// <summary>
        /// 商品活动名称
        /// </summary>
        public string ProjectMasterName { get; set; }

        public object Tag { get; set; }
    }
}
