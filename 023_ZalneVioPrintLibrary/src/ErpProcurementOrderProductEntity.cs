using System.ComponentModel;
using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 商品信息
    /// </summary>
    [Description("商品信息")]
    public class ErpProcurementOrderProductEntity
    {

         /// <summary>
        /// 商品序列号：值
        /// </summary>
        [PrintProperty("商品序列号：值")]
        public string ProductSerialNumberTitle => $"商品序列号：{ProductSerialNumber}";
 

        /// <summary>
        /// 商品编码
        /// </summary>
        [PrintProperty("商品编码")]
        public string ProductCode { get; set; } = "00001";
        /// <summary>
        /// 商品名称
        /// </summary>
        [PrintProperty("商品名称")]
        public string ProductName { get; set; } = "顶级鱼子酱";
        /// <summary>
        /// 型号
        /// </summary>
        [PrintProperty("型号")]
        public string Model { get; set; } = "XB001";

        /// <summary>
        /// 规格
        /// </summary>
        [PrintProperty("规格")]
        public string Spec { get; set; } = "120*20";

        /// <summary>
        /// 商品数量
        /// </summary>
        [PrintProperty("商品数量")]
        public string ProductCount { get; set; } = "99.99";

        /// <summary>
        /// 实收单价
        /// </summary>
        [PrintProperty("实收单价")]
        public string FinalPrice { get; set; } = "9999.99";
        /// <summary>
        /// 实收金额
        /// </summary>
        [PrintProperty("实收金额")]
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
        /// 备注
        /// </summary>
        [PrintProperty("备注")]
        public string Remark { get; set; } = "商品单品备注";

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
