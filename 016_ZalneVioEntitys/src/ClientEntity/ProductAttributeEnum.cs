namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 商品属性（ProductEntity.ProductAttribute 的取值：1.普通商品，2.组合商品）
    /// </summary>
    public enum ProductAttributeEnum
    {
        /// <summary>
        /// 普通商品
        /// </summary>
        普通商品 = 1,

        // Values the cashier plugin (010) reads from BillOrderDetailEntity.ProductAttribute: 1 a
        // combination product with component goods, 4 a package (set meal) with package products.
        Combination = 1,
        MergerFixed = 1,
        Package = 4,
        MergerPackage = 4,
        组合 = 4,

        /// <summary>
        /// 称重商品（库存校验时数量不按规格换算）
        /// </summary>
        称重商品 = 2,

        /// <summary>
        /// 整物流商品（库存校验时数量不按规格换算）
        /// </summary>
        整物流商品 = 3
    }
}
