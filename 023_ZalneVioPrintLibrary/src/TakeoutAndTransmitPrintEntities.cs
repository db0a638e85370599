/*
 * Print data classes for takeout orders, takeout refunds and scale data. The print type enum maps
 * each one, through its entity attribute, to both the receipt and the A4 variant of its print
 * type. Every printable field is a string property with a PrintProperty label, and every property
 * has a sample default, so a new instance already holds a full set of sample values. Row data sits
 * in lists that start with one default item. Amounts, times and counts are plain strings; nothing
 * here parses, formats or checks them, so whoever fills an instance must supply them already in
 * their final text form.
 */
using System.Collections.Generic;
using ZalneVio.CommonData;
using Newtonsoft.Json.Linq;

namespace ZalneVio.PrintLibrary
{
    // 外卖订单
    public class TakeoutOrderPrintEntity : BasePrintEntity
    {
        /// <summary>
        /// 渠道名称
        /// </summary>
        [PrintProperty("渠道名称")]
        public string PlatformType { get; set; } = "淘宝闪购";

        /// <summary>
        /// 渠道编号
        /// </summary>
        [PrintProperty("渠道编号")]
        public string PlatformCode { get; set; } = "#1";

        /// <summary>
        /// 拼团合单渠道编号
        /// </summary>
        [PrintProperty("拼团合单渠道编号")]
        public string PtOrderExtraData { get; set; } = "#1 #2 #3";

        /// <summary>
        /// 拼团附加信息
        /// </summary>
        [PrintProperty("拼团附加信息")]
        public string PtExtraString { get; set; } = "所有拼单需同时出餐并一起打包";

        /// <summary>
        /// 订单编号
        /// </summary>
        [PrintProperty("订单编号")]
        public string BillNumber { get; set; } = "26012209070878900001";

        /// <summary>
        /// 制单时间
        /// </summary>
        [PrintProperty("制单时间")]
        public string SettleAccountDateTime { get; set; } = "2026-01-22 09:07:08";

        /// <summary>
        /// 送达时间
        /// </summary>
        [PrintProperty("送达时间")]
        public string DeliverTime { get; set; } = "2026-01-22 09:47:08";

        /// <summary>
        /// 修改送达时间
        /// </summary>
        [PrintProperty("修改送达时间")]
        public string ModifyDeliveryTimeRemark { get; set; } = "原01日21号预订单，顾客修改为01日22点前送达";

        /// <summary>
        /// 微商城指定预约日期
        /// </summary>
        [PrintProperty("微商城指定预约日期")]
        public string TargetDate { get; set; } = "2026-01-22";

        /// <summary>
        /// 账单备注
        /// </summary>
        [PrintProperty("账单备注")]
        public string BillRemark { get; set; } = "少辣椒；加面；";

        /// <summary>
        /// 流水金额
        /// </summary>
        [PrintProperty("流水金额")]
        public string OriginalTotal { get; set; } = "46.5";

        /// <summary>
        /// 配送费
        /// </summary>
        [PrintProperty("配送费")]
        public string PeisongPrice { get; set; } = "2";

        /// <summary>
        /// 餐盒费
        /// </summary>
        [PrintProperty("餐盒费")]
        public string CanhePrice { get; set; } = "0";

        /// <summary>
        /// 优惠金额
        /// </summary>
        [PrintProperty("优惠金额")]
        public string DiscountTotal { get; set; } = "0";

        /// <summary>
        /// 实付/应付金额
        /// </summary>
        [PrintProperty("实付/应付金额")]
        public string FinalTotal { get; set; } = "48.5";

        /// <summary>
        /// 商品合计金额
        /// </summary>
        [PrintProperty("商品合计金额")]
        public string ProductTotalPrice { get; set; } = "46.5";

        /// <summary>
        /// 配送地址
        /// </summary>
        [PrintProperty("配送地址")]
        public string TakeDeliveryAddress { get; set; } = "【隐私保护】顾客地址已隐藏，您可登录淘宝闪购商家端或骑手端查看";

        /// <summary>
        /// 顾客姓名
        /// </summary>
        [PrintProperty("顾客姓名")]
        public string CustomerName { get; set; } = "王**先生";

        /// <summary>
        /// 顾客电话
        /// </summary>
        [PrintProperty("顾客电话")]
        public string CustomerPhone { get; set; } = "185****0784";

        /// <summary>
        /// 隐私手机号
        /// </summary>
        [PrintProperty("隐私手机号")]
        public string PrivateCustomerPhone { get; set; } = "185****9999-0456";

        /// <summary>
        /// 总计数量
        /// </summary>
        [PrintProperty("总计数量")]
        public string QtyTotal { get; set; } = "3";

        /// <summary>
        /// The order lines start as a list with one default row, so a new entity is never empty.
        /// The totals and the quantity above are separate strings that nothing works out from this
        /// list. The default values only happen to agree: 46.5 goods + 2 delivery + 0 boxes − 0
        /// discount = 48.5 paid. The default quantity is 3, but the list holds a single row. If you
        /// change one of these values, you have to keep the others matching by hand. Unlike the
        /// header fields, this list has no PrintProperty label.
        /// </summary>
        public List<TakeoutOrderProductEntity> ProductDataList { get; set; } = new List<TakeoutOrderProductEntity> { new TakeoutOrderProductEntity() };
    }

    // 外卖退单
    public class TakeoutRefundPrintEntity : BasePrintEntity
    {
        /// <summary>
        /// 渠道名称
        /// </summary>
        [PrintProperty("渠道名称")]
        public string PlatformType { get; set; } = "淘宝闪购";

        /// <summary>
        /// 渠道编号
        /// </summary>
        [PrintProperty("渠道编号")]
        public string PlatformCode { get; set; } = "#1";

        /// <summary>
        /// 拼团合单渠道编号
        /// </summary>
        [PrintProperty("拼团合单渠道编号")]
        public string PtOrderExtraData { get; set; } = "#1 #2 #3";

        /// <summary>
        /// 拼团附加信息
        /// </summary>
        [PrintProperty("拼团附加信息")]
        public string PtExtraString { get; set; } = "所有拼单需同时出餐并一起打包";

        /// <summary>
        /// 订单编号
        /// </summary>
        [PrintProperty("订单编号")]
        public string BillNumber { get; set; } = "26012214270278900001";

        /// <summary>
        /// 制单时间
        /// </summary>
        [PrintProperty("制单时间")]
        public string SettleAccountDateTime { get; set; } = "2026-01-22 14:27:02";

        /// <summary>
        /// 账单备注
        /// </summary>
        [PrintProperty("账单备注")]
        public string BillRemark { get; set; } = "点错了";

        /// <summary>
        /// A refund has header fields only: no amounts, no customer data and no quantity. Its
        /// remaining data is this list of CommonEntity items. The list starts with one default
        /// item, so a new instance always has at least one entry. Like the order's line list, it
        /// has no PrintProperty label.
        /// </summary>
        public List<CommonEntity> CommonData { get; set; } = new List<CommonEntity> { new CommonEntity() };
    }

    // 传称数据打印
    public class TransmitDataPrintEntity : BasePrintEntity
    {
        /// <summary>
        /// This entity has no fields of its own. All of its content is this list of rows, which
        /// starts with one default row. Code that fills it should replace or clear that row, or the
        /// sample row will print along with the real ones.
        /// </summary>
        public List<TransmitDataContentEntity> PrintContentList { get; set; } = new List<TransmitDataContentEntity> { new TransmitDataContentEntity() };
    }

    /// <summary>
    /// One row of scale data: name, PLU, scale code, unit and price. It is a plain class, not a
    /// BasePrintEntity, so it is printed only as an item of the list above. The price is a string,
    /// so any decimal places or currency formatting must be applied before it is assigned.
    /// </summary>
    public class TransmitDataContentEntity
    {
        /// <summary>
        /// 商品名称
        /// </summary>
        [PrintProperty("商品名称")]
        public string ProductName { get; set; } = "鲜花玫瑰";

        /// <summary>
        /// PLU码
        /// </summary>
        [PrintProperty("PLU码")]
        public string Plu { get; set; } = "0001";

        /// <summary>
        /// 商品称内码
        /// </summary>
        [PrintProperty("商品称内码")]
        public string ProductCode { get; set; } = "00001";

        /// <summary>
        /// 单位名称
        /// </summary>
        [PrintProperty("单位名称")]
        public string StandardName { get; set; } = "单位名称";

        /// <summary>
        /// 售价
        /// </summary>
        [PrintProperty("售价")]
        public string Price { get; set; } = "99.99";
    }
}
