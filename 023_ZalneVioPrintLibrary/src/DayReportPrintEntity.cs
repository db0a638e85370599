/*
 * A printable daily report whose DayContentList starts with one default DayReportContent row per
 * instance.
 */
using System.Collections.Generic;
using ZalneVio.CommonEntitys;

namespace ZalneVio.PrintLibrary
{
    public class DayReportPrintEntity : BasePrintEntity
    {
        public List<DayReportContent> DayContentList { get; set; } = new List<DayReportContent> {
            new DayReportContent()
        };
        
    }
}
