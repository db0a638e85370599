using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 商品信息
    /// </summary>
    public class VELNOLIAErpTransfersOrderProductEntity
    {
        /// <summary>
        /// 商品序列号：值
        /// </summary>
        [PrintProperty("商品序列号：值")]
        public string ProductSerialNumberTitle => $"商品序列号：{ProductSerialNumber}";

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
