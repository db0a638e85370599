/*
 * Stores one component item that a package product expands into on a bill, in the
 * BillOrderDetail4Packages table. It records the package setting, product and standard it came
 * from, along with starting and current quantity, price and make-up values. The constructor keeps
 * OrderDetailId in step with the base GUID.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [TableAttribute("BillOrderDetail4Packages")]
    public class BillOrderDetail4PackageEntity : BaseEntity
    {
        public BillOrderDetail4PackageEntity()
        {
            // The handler is attached in the constructor, so it is active on every instance.
            // Whenever the base raises GuidChanged, OrderDetailId is overwritten with
            // GUID.ToString(). A value assigned directly to OrderDetailId is therefore replaced at
            // the next GuidChanged.
            this.GuidChanged += (sender, e) =>
            {
                this.OrderDetailId = GUID.ToString();
            };
        }

        public string BillNumber { get; set; }

        public Guid ProductDetailGUID { get; set; }

        /// <summary>
        /// Holds the string form of GUID once GuidChanged has fired. Until then it keeps whatever
        /// was assigned, which is null by default.
        /// </summary>
        public string OrderDetailId { get; set; }

        public long ProductId { get; set; }

        public long ProductStandardId { get; set; }

        /// <summary>
        /// 套餐定义ID
        /// </summary>
        public long PackageSettingId { get; set; }

        /// <summary>
        /// 此单品由套餐哪个商品派生来
        /// </summary>
        public long PackageProductId { get; set; }

        /// <summary>
        /// 此单品由套餐哪个规格派生来
        /// </summary>
        public long PackageProductStandardId { get; set; }

        /// <summary>
        /// 与套餐商品比例关系
        /// </summary>
        public decimal PackageProductStandardRelation { get; set; }

        /// <summary>
        /// 初始数量
        /// </summary>
        public decimal InitQty { get; set; }

        /// <summary>
        /// 初始价格
        /// </summary>
        public decimal InitPrice { get; set; }

        /// <summary>
        /// 初始加价
        /// </summary>
        public decimal InitMakeUpPrice { get; set; }

        /// <summary>
        /// Qty and FinalTotal are separate from InitQty and InitPrice. Nothing here recomputes
        /// them.
        /// </summary>
        public decimal Qty { get; set; }

        public decimal FinalTotal { get; set; }

        /// <summary>
        /// 本单品加价额度
        /// </summary>
        public decimal MakeUpTotal { get; set; }

        /// <summary>
        /// 5.4 [2015.11.13]
        /// </summary>
        public string PackageProductName { get; set; }

        /// <summary>
        /// 5.4 [2015.11.13]
        /// </summary>
        public string PackageProductStandardName { get; set; }
    }
}
