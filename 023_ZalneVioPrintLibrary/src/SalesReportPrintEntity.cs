using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 商品销售排行打印实体，每一项打印报表的一行
    /// </summary>
    public class SalesReportPrintEntity : BasePrintEntity
    {
        /// <summary>
        /// 新实例带一行示例数据供模板设计
        /// </summary>
        public List<SalesReportContent> SalesContentList { get; set; } = new List<SalesReportContent> { new SalesReportContent() };
    }
}
