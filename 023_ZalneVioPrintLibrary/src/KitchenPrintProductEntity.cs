using System.ComponentModel;
using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 商品信息
    /// </summary>
    [Description("商品信息")]
    public class KitchenPrintProductEntity
    {
        /// <summary>
        /// 口味：值
        /// </summary>
        [PrintProperty("口味：值")]
        [PrintIndustryType("Catering")]
        public string TasteInfosTitle => $"口味：{TasteInfos}";

        /// <summary>
        /// 商品序号
        /// </summary>
        [PrintProperty("商品序号")]
        public string ProductNo { get; set; } = "1";

        /// <summary>
        /// 营业员
        /// </summary>
        [PrintProperty("营业员")]
        public string AssistantName { get; set; } = "营业员1";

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
        /// 商品条码
        /// </summary>
        [PrintProperty("商品条码")]
        public string ProductBarCode { get; set; } = "88888888";

        /// <summary>
        /// 商品数量
        /// </summary>
        [PrintProperty("商品数量")]
        public string ProductCount { get; set; } = "1";

        /// <summary>
        /// 商品原总金额
        /// </summary>
        [PrintProperty("商品原总金额")]
        public string ProductOriginalTotal { get; set; } = "9999.99";

        /// <summary>
        /// 原始单价
        /// </summary>
        [PrintProperty("原始单价")]
        public string OriginalPrice { get; set; } = "9999.99";

        /// <summary>
        /// 实收单价
        /// </summary>
        [PrintProperty("实收单价")]
        public string FinalPrice { get; set; } = "8999.99";
        /// <summary>
        /// 实收金额
        /// </summary>
        [PrintProperty("实收金额")]
        public string FinalTotal { get; set; } = "89909.90";
        /// <summary>
        /// 商品规格
        /// </summary>
        [PrintProperty("商品规格")]
        public string ProductUnit { get; set; } = "小份";
        /// <summary>
        /// 商品单位
        /// </summary>
        [PrintProperty("商品单位")]
        public string StandardName { get; set; } = "克";
        /// <summary>
        /// 商品型号
        /// </summary>
        [PrintProperty("商品型号")]
        public string ProductModel { get; set; } = "N95";
        /// <summary>
        /// 商品备注
        /// </summary>
        [PrintProperty("商品备注")]
        public string ProductRemark { get; set; } = "测试商品备注信息";
        /// <summary>
        /// 口味
        /// </summary>
        [PrintProperty("口味")]
        [PrintIndustryType("Catering")]
        public string TasteInfos { get; set; } = "微辣(￥1.00)";
    }
}
