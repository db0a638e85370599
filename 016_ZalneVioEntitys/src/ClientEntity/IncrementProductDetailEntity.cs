/*
 * Bundles product, standard and barcode lists for an incremental product update, plus a flag for
 * whether business-scope settings are included.
 */
using System.Collections.Generic;

namespace ZalneVio.Entitys.ClientEntity
{
    public class IncrementProductDetailEntity
    {
        /// <summary>
        /// 是否包含新设置商品经营范围属性
        /// </summary>
        public bool IsSetBusinessScope { get; set; }
        public List<ProductEntity> ProductList { get; set; }
        public List<ProductStandardEntity> StandardList { get; set; }
        public List<ProductStandardBarCodeEntity> BarCodeList { get; set; }
    }
}
