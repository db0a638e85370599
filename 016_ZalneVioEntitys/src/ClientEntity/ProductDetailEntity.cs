/*
 * Groups one product with its brand, category, standards and barcodes; BarCodes starts as an empty
 * list, while Standards, Brand, Category and Product start null.
 */
using System.Collections.Generic;

namespace ZalneVio.Entitys.ClientEntity
{
    public class ProductDetailEntity
    {
        public List<ProductStandardBarCodeEntity> BarCodes { get; set; } = new List<ProductStandardBarCodeEntity>();

        public ProductBrandEntity Brand { get; set; }
        public ProductCategoryEntity Category { get; set; }
        public ProductEntity Product { get; set; }
        public List<ProductStandardEntity> Standards { get; set; }
    }
}
