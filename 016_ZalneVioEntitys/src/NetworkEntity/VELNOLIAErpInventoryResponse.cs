using System;
using System.ComponentModel.DataAnnotations;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 新掌柜当前库存响应项
    /// </summary>
    public class VELNOLIAErpInventoryResponse
    {
        /// <summary>
        /// 即时库存主数据ERPID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        public long ProductId { get; set; }
        /// <summary>
        /// 门店Id
        /// </summary>
        public long ShopId { get; set; }
        /// <summary>
        /// 库存数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 成本价
        /// </summary>
        public decimal? CostPrice { get; set; }
        /// <summary>
        /// 成本金额
        /// </summary>
        public decimal? CostTotal { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime ProduceTime { get; set; }
        /// <summary>
        /// 过期日期
        /// </summary>
        public DateTime ValidTime { get; set; }
    }

    
}
