using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 销售统计内容
    /// </summary>
    public class SalesReportContent
    {
          /// <summary>
        ///  商品分类
        /// </summary>
        [PrintProperty("商品分类")]
        public string ReportCategory { get; set; } = "00001";
          /// <summary>
        ///  商品编码
        /// </summary>
        [PrintProperty("商品编码")]
        public string ReportProductCode { get; set; } = "88888";
        
        /// <summary>
        /// 商品名称
        /// </summary>
        [PrintProperty("商品名称")]
        public string ReportProductName { get; set; } = "顶级鱼子酱";

        /// <summary>
        /// 商品单位
        /// </summary>
        [PrintProperty("商品单位")]
        public string ReportProductStandard { get; set; } = "克";

        /// <summary>
        ///  销售数量
        /// </summary>
        [PrintProperty("销售数量")]
        public string ReportSalesCount { get; set; } = "999.999";

        /// <summary>
        ///  流水金额
        /// </summary>
        [PrintProperty("流水金额")]
        public string ReportCurrentAmount { get; set; } = "9999.99";

         /// <summary>
        /// 优惠金额
        /// </summary>
        [PrintProperty("优惠金额")]
        public string ReportPreferentialAmount { get; set; } = "9999.99";
        /// <summary>
        /// 实收金额
        /// </summary>
        [PrintProperty("实收金额")]
        public string ReportAmountReceived { get; set; } = "9999.99";

    }
}
