using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 销售统计内容
    /// </summary>
    public class ChangeShiftProductStatisticalContent
    {
          /// <summary>
        ///  商品编码
        /// </summary>
        [PrintProperty("商品编码")]
        public string ProductCode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [PrintProperty("商品名称")]
        public string ProductName { get; set; }

        /// <summary>
        /// 商品单位
        /// </summary>
        [PrintProperty("商品单位")]
        public string StandardName { get; set; }

        /// <summary>
        ///  销售数量
        /// </summary>
        [PrintProperty("销售数量")]
        public string Qty { get; set; }

       
        /// <summary>
        /// 实收金额
        /// </summary>
        [PrintProperty("实收金额")]
        public string FinalTotal { get; set; }

    }
}
