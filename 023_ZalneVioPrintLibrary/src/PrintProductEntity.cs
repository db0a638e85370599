using System.ComponentModel;
using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 商品信息
    /// </summary>
    [Description("商品信息")]
    public class PrintProductEntity
    {
        /// <summary>
        /// 商品名称：值
        /// </summary>
        [PrintProperty("商品名称：值")]
        public string ProductNameTitle => $"商品名称：{ProductName}";
        /// <summary>
        /// 商品数量：值
        /// </summary>
        [PrintProperty("商品数量：值")]
        public string ProductCountTitle => $"商品数量：{ProductCount}";
        /// <summary>
        /// 优惠金额：值
        /// </summary>
        [PrintProperty("优惠金额：值")]
        public string DiscountScaleTitle => $"优惠金额：{DiscountScale}";
        /// <summary>
        /// 商品序列号：值
        /// </summary>
        [PrintProperty("商品序列号：值")]
        public string ProductSerialNumberTitle => $"商品序列号：{ProductSerialNumber}";

        /// <summary>
        /// 保质期：值
        /// </summary>
        [PrintProperty("保质期：值")]
        public string ProductShelfLifeTitle => $"保质期：{ProductShelfLife}";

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
        /// 商品拼音码
        /// </summary>
        [PrintProperty("商品拼音码")]
        public string ProductPyCode { get; set; } = "DJYZJ";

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
        /// 服务器单价
        /// </summary>
        [PrintProperty("服务器单价")]
        public string ServerPrice { get; set; } = "9999.99";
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
        /// 商品折扣
        /// </summary>
        [PrintProperty("商品折扣")]
        public string DiscountScale { get; set; } = "10.00";
        /// <summary>
        /// 商品折扣率
        /// </summary>
        [PrintProperty("商品折扣率")]
        public string DiscountProportion { get; set; } = "95";
        /// <summary>
        /// 商品折扣率%
        /// </summary>
        [PrintProperty("商品折扣率%")]
        public string DiscountProportionSymbol { get; set; } = "95";
        /// <summary>
        /// 会员单价
        /// </summary>
        [PrintProperty("会员单价")]
        public string MemberPrice { get; set; } = "8999.99";
         /// <summary>
        /// 会员总价
        /// </summary>
        [PrintProperty("会员总价")]
        public string MemberTotal { get; set; } = "8999.99";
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
        /// 商品序列号
        /// </summary>
        [PrintProperty("商品序列号")]
        public string ProductSerialNumber { get; set; } = "SN2100201687624";
        /// <summary>
        /// 保质期
        /// </summary>
        [PrintProperty("保质期")]
        public string ProductShelfLife { get; set; } = "3";
        /// <summary>
        /// 口味
        /// </summary>
        [PrintProperty("口味")]
        [PrintIndustryType("Catering")]
        public string TasteInfos { get; set; } = "微辣(￥1.00)";
    }
}
