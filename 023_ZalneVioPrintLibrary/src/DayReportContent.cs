/*
 * Holds one row of a daily report as printable strings, each tagged with a PrintProperty label.
 * DayReportPrintEntity keeps these rows in its DayContentList.
 */
using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// Nothing here is derived. BillAveragePrice is not divided from the other fields: with
    /// defaults of "9999.99" received over "9999" bills (about 1.00), it still reads "9999.99".
    /// </summary>
    public class DayReportContent
    {
       
        /// <summary>
        /// 日期
        /// </summary>
        [PrintProperty("账单日期")]
        public string BillDate { get; set; } = "2020-04-13";
        
         /// <summary>
        /// 流水金额
        /// </summary>
        [PrintProperty("流水金额")]
        public string BillCurrentAmount { get; set; } = "9999.99";

        
        
         /// <summary>
        /// 实收金额
        /// </summary>
        [PrintProperty("实收金额")]
        public string BillAmountReceived { get; set; } = "9999.99";
         /// <summary>
        /// 优惠金额
        /// </summary>
        [PrintProperty("优惠金额")]
        public string BillPreferentialAmount { get; set; } = "9999.99";
           /// <summary>
        /// 账单数量
        /// </summary>
        [PrintProperty("账单数")]
        public string BillCount { get; set; } = "9999";
           /// <summary>
        /// 单均价
        /// </summary>
        [PrintProperty("单均价")]
        public string BillAveragePrice { get; set; } = "9999.99";
       

    }
}
