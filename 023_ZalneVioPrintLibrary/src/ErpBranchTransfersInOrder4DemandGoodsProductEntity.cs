using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 商品信息
    /// </summary>
    public class ErpBranchTransfersInOrder4DemandGoodsProductEntity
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
        /// 商品数量
        /// </summary>
        [PrintProperty("商品数量")]
        public string ProductCount { get; set; } = "99.99";
    }
}
