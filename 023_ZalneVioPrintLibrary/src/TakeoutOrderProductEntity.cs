using System.ComponentModel;
using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 商品信息
    /// </summary>
    [Description("商品信息")]
    public class TakeoutOrderProductEntity
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        [PrintProperty("商品编码")]
        public string ProductNo { get; set; } = "00001";
        /// <summary>
        /// 商品名称
        /// </summary>
        [PrintProperty("商品名称")]
        public string ProductName { get; set; } = "芝士牛肉堡套餐";
        /// <summary>
        /// 实收单价
        /// </summary>
        [PrintProperty("实收单价")]
        public string FinalPrice { get; set; } = "15.5";
        /// <summary>
        /// 商品数量
        /// </summary>
        [PrintProperty("商品数量")]
        public string ProductCount { get; set; } = "3";
        /// <summary>
        /// 商品单位
        /// </summary>
        [PrintProperty("商品单位")]
        public string StandardName { get; set; } = "件";
        /// <summary>
        /// 实收金额
        /// </summary>
        [PrintProperty("实收金额")]
        public string FinalTotal { get; set; } = "46.5";
        /// <summary>
        /// 商品规格
        /// </summary>
        [PrintProperty("商品规格")]
        public string ProductUnit { get; set; } = "小份";
        /// <summary>
        /// 商品特性
        /// </summary>
        [PrintProperty("商品特性")]
        public string ProductAttribute { get; set; } = "加冰/少糖";
        /// <summary>
        /// 套餐商品名称
        /// </summary>
        [PrintProperty("套餐商品名称")]
        public string PackageGoodsName { get; set; } = "套餐：汉堡+可乐+薯条-大份x2+鸡块";
    }
}
