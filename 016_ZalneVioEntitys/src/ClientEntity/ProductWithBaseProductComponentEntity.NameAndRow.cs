using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// One part of a composed product, stored as JSON in BillOrderDetailEntity.ProductComponentStr.
    /// Qty is the number of this part needed for each set.
    /// </summary>
    public partial class ProductWithBaseProductComponentEntity
    {
        /// <summary>
        /// 构成型全名
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        public int RowIndex { get; set; }


    }
}
