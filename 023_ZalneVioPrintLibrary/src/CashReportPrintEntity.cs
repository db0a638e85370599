/*
 * Adds to the store header fields a list of payment rows, which starts with one default row.
 */
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 收款金额统计模型
    /// </summary>
    public class CashReportPrintEntity : BasePrintEntity
    {
        public List<CashReportContent> CashContentList { get; set; } = new List<CashReportContent> { new CashReportContent() };
    }
}
