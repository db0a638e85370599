using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 商品信息
    /// </summary>
    public class VELLEZOErpDeliveryCheckOrderProductEntity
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
        /// 验收数量
        /// </summary>
        [PrintProperty("验收数量")]
        public string ErpCheckedQty { get; set; } = "99.99";

         /// <summary>
        /// 验收金额
        /// </summary>
        [PrintProperty("验收金额")]
        public string ErpCheckedPrice { get; set; } = "999.99";   
    }
}
