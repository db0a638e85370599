using System.ComponentModel;
using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 商品信息
    /// </summary>
    [Description("商品信息")]
    public class PrintProductExtractBillProductEntity
    {
        /// <summary>
        /// 商品名称
        /// </summary>
        [PrintProperty("商品名称")]
        public string ProductName { get; set; } = "顶级鱼子酱";
        /// <summary>
        /// 商品单位
        /// </summary>
        [PrintProperty("商品单位")]
        public string StandardName { get; set; } = "克";
        /// <summary>
        /// 取货数量
        /// </summary>
        [PrintProperty("取货数量")]
        public string ProductCount { get; set; } = "9.99";
         /// <summary>
        /// 剩余数量
        /// </summary>
        [PrintProperty("剩余数量")]
        public string ResidueProductCount { get; set; } = "9.99";
    }
}
