using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// One part of a composed product, stored as JSON in BillOrderDetailEntity.ProductComponentStr.
    /// Qty is the number of this part needed for each set.
    /// </summary>
    [Serializable]
    public class ProductWithBaseProductComponentEntity
    {
        /// <summary>
        /// 构成型编号
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 构成型全名
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 构成型的每个组合需满足的个数
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        public int RowIndex { get; set; }


    }
}
