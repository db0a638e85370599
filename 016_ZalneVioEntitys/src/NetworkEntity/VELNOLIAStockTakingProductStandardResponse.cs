using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// "新掌柜盘点商品规格响应项"
    /// </summary>
    public class VELNOLIAStockTakingProductStandardResponse
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ProductId { get; set; }
        /// <summary>
        /// 商品销售规格ID
        /// </summary>
        public long StandardId { get; set; }
        /// <summary>
        /// 商品规格状态
        /// </summary>
        public string StandardName { get; set; }
        /// <summary>
        /// 锁定基本单位
        /// </summary>
        public bool IsBasicStandardId { get; set; }
        /// <summary>
        /// 规格换算系数
        /// </summary>
        public decimal StandardRelation { get; set; }
        /// <summary>
        /// 商品条码集合
        /// </summary>
        public List<string> ProductBarCodeList { get; set; }
    }
}
