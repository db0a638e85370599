using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 盘点商品. Id is the product id and Qty the stock counted for this batch.
    /// </summary>
    public class VELNOLIAStockTakingProductResponse : IBatchNo
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 拼音码
        /// </summary>
        public string PinYinCode { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Spec { get; set; }

        /// <summary>
        /// 型号
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        public string BrandName { get; set; }

        /// <summary>
        /// 商品类别
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// 商品属性, 0 for an ordinary product
        /// </summary>
        public int ProductAttribute { get; set; }

        /// <summary>
        /// 商品属性名称
        /// </summary>
        public string ProductAttributeName { get; set; }

        /// <summary>
        /// 计价方式, 2 for products sold by weight
        /// </summary>
        public int PricingMode { get; set; }

        /// <summary>
        /// 计价方式名称
        /// </summary>
        public string PricingModeName { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        public string ProducingArea { get; set; }

        /// <summary>
        /// 保质期
        /// </summary>
        public int ShelfLife { get; set; }

        /// <summary>
        /// 批号主档Id
        /// </summary>
        public long? BatchNoProductionDutDateMainId { get; set; }

        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? ProductionDate { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// 商品单位
        /// </summary>
        public List<VELNOLIAStockTakingProductStandardResponse> Standards { get; set; }
    }
}
