/*
 * Print entity for a product label. Every field is a preformatted string tagged with a
 * PrintProperty caption, and each default is a sample value, so a new instance gives a fully
 * filled label. Because the fields are strings, whoever fills them must format numbers, prices and
 * times first. BarCodeDataList holds further instances of this same type, one per label.
 */
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 商品条码（商品标签）打印实体
    /// </summary>
    public class ProductTitleBillPrintEntity : MemberPrintEntity
    {
        /// <summary>
        /// One item per label, the entity itself; it has no initializer, so it stays null until
        /// Print sets it (the template designer fills it with one instance of this type).
        /// </summary>
        public List<ProductTitleBillPrintEntity> BarCodeDataList { get; set; }

        [PrintProperty("商品条码")]
        public string BarCode { get; set; } = "88888888";

        [PrintProperty("商品编号")]
        public string ProductCode { get; set; } = "66666";

        [PrintProperty("商品名称")]
        public string ProductName { get; set; } = "顶级鱼子酱";

        /// <summary>
        /// The caption, not the property name, says what goes here: StandardName carries the unit
        /// caption and ProductSpec below carries the spec caption.
        /// </summary>
        [PrintProperty("商品单位")]
        public string StandardName { get; set; } = "克";

        [PrintProperty("商品规格")]
        public string ProductSpec { get; set; } = "千克";

        /// <summary>
        /// Per-unit prices; the samples show a 99.99 list price against an 88.88 price after
        /// discount.
        /// </summary>
        [PrintProperty("商品单价")]
        public string ProductPrice { get; set; } = "99.99";

        [PrintProperty("折后单价")]
        public string FinalPrice { get; set; } = "88.88";

        [PrintProperty("商品数量")]
        public string ProductQty { get; set; } = "1";

        /// <summary>
        /// The three totals fit together as sale amount minus discount equals amount paid; the
        /// samples give 99.99 − 11.11 = 88.88.
        /// </summary>
        [PrintProperty("流水金额")]
        public string OriginalTotal { get; set; } = "99.99";

        [PrintProperty("优惠金额")]
        public string DiscountTotal { get; set; } = "11.11";

        [PrintProperty("实付/应付金额")]
        public string FinalTotal { get; set; } = "88.88";

        [PrintProperty("口味")]
        public string TasteInfos { get; set; } = "加冰/少糖";

        [PrintProperty("保质期")]
        public string ShelfLife { get; set; } = "10";

        [PrintProperty("商品备注")]
        public string ProductRemark { get; set; } = "现做";

        [PrintProperty("餐牌号")]
        public string MealCardNumber { get; set; } = "88";

        /// <summary>
        /// 标签页码，如 1/3
        /// </summary>
        [PrintProperty("标签页码")]
        public string PriceTitlePageNumber { get; set; } = "1/1";

        /// <summary>
        /// Kept as text rather than a DateTime, so the filler chooses the time format.
        /// </summary>
        [PrintProperty("打印时间")]
        public string PriceTitlePrintDateTime { get; set; } = "2020-04-17 12:00:00";
    }
}
