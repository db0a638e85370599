/*
 * Stores one taste option chosen for a bill line in the BillOrderDetail4Tastes table. It links to
 * the bill by BillNumber and to the line by ProductDetailGUID and OrderDetailId, and holds its own
 * price, quantity and total.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [TableAttribute("BillOrderDetail4Tastes")]
    public class BillOrderDetail4TasteEntity : BaseEntity
    {
        public string BillNumber { get; set; }

        /// <summary>
        /// Unlike the package detail, this class attaches no GuidChanged handler. OrderDetailId
        /// here holds only what callers assign.
        /// </summary>
        public Guid ProductDetailGUID { get; set; }

        public string OrderDetailId { get; set; }

        public long ProductPackageSettingId { get; set; }

        public long ProductStandardId { get; set; }

        /// <summary>
        /// 口味分组ID
        /// </summary>
        public long TasteGroupId { get; set; }

        /// <summary>
        /// 口味ID
        /// </summary>
        public long TasteId { get; set; }

        /// <summary>
        /// 5.4 [2015.11.13]
        /// </summary>
        public string TasteName { get; set; }

        public decimal InitPrice { get; set; }

        public decimal Qty { get; set; }

        public decimal FinalTotal { get; set; }
    }
}
