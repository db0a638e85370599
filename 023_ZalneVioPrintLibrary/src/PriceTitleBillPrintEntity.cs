/*
 * Describes one product price label: barcode, code, brand, name, unit, spec, regular and member
 * prices, shelf life, print time, model, origin and remark. Each of these is a labelled string
 * with a default. A list of further instances of this same type lets one object hold a batch of
 * label entries.
 */
using ZalneVio.Entitys;
using ZalneVio.InterfaceCore;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 价格标签打印实体
    /// </summary>
    public class PriceTitleBillPrintEntity : BasePrintEntity
    {
        /// <summary>
        /// Unlike every other property here, this one has no initializer. It is null on a new
        /// instance and must be assigned before it is enumerated.
        /// </summary>
        public List<PriceTitleBillPrintEntity> BarCodeDataList { get; set; }

        [PrintProperty("商品条码")]
        public string BarCode { get; set; } = "88888888";

        [PrintProperty("商品编号")]
        public string ProductCode { get; set; } = "66666";

        [PrintProperty("商品品牌")]
        public string BrandName { get; set; } = "默认品牌1";

        [PrintProperty("商品名称")]
        public string ProductName { get; set; } = "顶级鱼子酱";

        [PrintProperty("商品单位")]
        public string StandardName { get; set; } = "克";

        [PrintProperty("商品规格")]
        public string ProductSpec { get; set; } = "千克";

        [PrintProperty("商品单价")]
        public string ProductPrice { get; set; } = "99999.99";

        /// <summary>
        /// This price is stored as given, because nothing here halves ProductPrice. A caller with
        /// 20.00 per kilogram sets 10.00 itself, since one 市斤 is half a kilogram.
        /// </summary>
        [PrintProperty("商品单价(公斤转市斤)")]
        public string ProductHalfPrice { get; set; } = "55555.55";

        [PrintProperty("会员单价")]
        public string MemberPrice { get; set; } = "88888.99";

        [PrintProperty("会员单价(公斤转市斤)")]
        public string MemberHalfPrice { get; set; } = "55555.55";

        /// <summary>
        /// This is a bare number string, and the value itself carries no unit.
        /// </summary>
        [PrintProperty("保质期")]
        public string ShelfLife { get; set; } = "10";

        [PrintProperty("打印时间")]
        public string PriceTitlePrintDateTime { get; set; }= "2020-04-17";

        [PrintProperty("商品型号")]
        public string ProductModel { get; set; } = "HR-001";

        [PrintProperty("商品产地")]
        public string ProductArea { get; set; } = "四川成都";

        [PrintProperty("商品备注")]
        public string ProductRemark { get; set; } = "加冰/少糖";
    }

}
