/*
 * Describes the printable content of an ERP delivery bill as plain strings: bill-level fields on
 * ErpDeliveryBillPrintEntity and one ErpDeliveryBillProductEntity per product row in ProductList.
 * Each property carries a PrintProperty attribute whose text is the label under which the value is
 * printed. Every property starts with preset text, and ProductList starts with one preset row, so
 * a fresh instance already holds content in every field. All values are strings, so any number
 * formatting must be done before they are assigned.
 */
using ZalneVio.CommonData;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// ERP配送单打印实体
    /// </summary>
    public class ErpDeliveryBillPrintEntity : BasePrintEntity
    {   
        /// <summary>
        /// 单据状态
        /// </summary>
        [PrintProperty("单据状态")]
        public string ErpBillState { get; set; } = "草稿";   
        
        /// <summary>
        /// 机构名称
        /// </summary>
        [PrintProperty("机构名称")]
        public string ErpStoreName { get; set; } = "天府商城1";

        /// <summary>
        /// 单据编号
        /// </summary>
        [PrintProperty("单据编号")]
        public string ErpBillNumber { get; set; } = "201911210000100001";

        /// <summary>
        /// 单据时间
        /// </summary>
        [PrintProperty("单据日期")]
        public string ErpBillDate { get; set; } = "2021-07-01";

        /// <summary>
        /// 经手人
        /// </summary>
        [PrintProperty("经手人")]
        public string HandlerName { get; set; } = "张三";

        /// <summary>
        /// 配送中心
        /// </summary>
        [PrintProperty("配送中心")]
        public string ErpFromShopName { get; set; } = "配送中心1";

        /// <summary>
        /// 要货机构
        /// </summary>
        [PrintProperty("要货机构")]
        public string ErpToShopName { get; set; } = "要货机构1";

        /// <summary>
        /// 数量合计
        /// </summary>
        [PrintProperty("数量合计")]
        public string ErpProductCount { get; set; } = "99.99";

        /// <summary>
        /// 配送单打印的配送单商品表2021-7-9日加入配送单，
        /// </summary>
        public List<ErpDeliveryBillProductEntity> ProductList { get; set; } = new List<ErpDeliveryBillProductEntity>() { new ErpDeliveryBillProductEntity() };
    }

    /// <summary>
    /// One product row of the delivery bill; all values are strings and each property is tagged
    /// with the label it prints under.
    /// </summary>
    public class ErpDeliveryBillProductEntity
    {
        /// <summary>
        /// Empty constructor; the property initializers give every field its preset value.
        /// </summary>
        public ErpDeliveryBillProductEntity()
        {
        }

        /// <summary>
        /// 商品序列号
        /// </summary>
        [PrintProperty("商品序列号：值")]
        public string ProductSerialNumberTitle
        {
            // Read-only and computed on every read, so it always reflects the current
            // ProductSerialNumber; it has no setter and cannot be assigned directly.
            get
            {
                // Prefixes the label text to the serial, e.g. ProductSerialNumber "SN1" yields
                // "商品序列号：SN1"; a null serial concatenates as empty, giving just the prefix.
                return "商品序列号：" + ProductSerialNumber;
            }
        }
        
        /// <summary>
        /// 商品名称
        /// </summary>
        [PrintProperty("商品名称")]
        public string ProductName { get; set; } = "顶级鱼子酱";
        
        /// <summary>
        /// 商品数量
        /// </summary>
        [PrintProperty("商品数量")]
        public string ProductCount { get; set; } = "99.99";
        /// <summary>
        /// 销售价
        /// </summary>
        [PrintProperty("单价")]
        public string FinalPrice { get; set; } = "9999.99";
        /// <summary>
        /// 销售金额
        /// </summary>
        [PrintProperty("金额")]
        public string FinalTotal { get; set; } = "9999.99";

        /// <summary>
        /// 商品序列号
        /// </summary>
        [PrintProperty("商品序列号")]
        public string ProductSerialNumber { get; set; } = "SN2100201687624";

        /// <summary>
        /// 商品单位
        /// </summary>
        [PrintProperty("商品单位")]
        public string ProductStandardName { get; set; } = "斤";

        /// <summary>
        /// 商品条码
        /// </summary>
        [PrintProperty("商品条码")]
        public string ProductBarCode { get; set; } = "6912345678901234";

        /// <summary>
        /// 副单位
        /// </summary>
        [PrintProperty("副单位")]
        public string SubUnitName { get; set; } = "箱";


        /// <summary>
        /// 副单位数量
        /// </summary>
        [PrintProperty("副单位数量")]
        public string SubUnitQty { get; set; } = "99.99";


    }
}
