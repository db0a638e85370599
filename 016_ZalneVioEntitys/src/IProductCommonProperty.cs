using System;


namespace ZalneVio.Entitys
{
    /// <summary>
    /// Common fields for product lines so that different document types can be handled alike.
    /// </summary>
    public interface IProductCommonProperty
    {
        /// <summary>
        /// Row identity, separate from product or spec ids.
        /// </summary>
        Guid GUID { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        string ProductName { get; set; }
        /// <summary>
        /// 规格名称
        /// </summary>
        string StandardName { get; set; }

        /// <summary>
        /// 进货数量
        /// </summary>
        decimal Qty { get; set; }

        /// <summary>
        /// 商品进货的零售价
        /// </summary>
        decimal RetailPrice { get; set; }
    }
}
