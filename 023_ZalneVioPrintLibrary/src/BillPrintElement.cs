/*
 * Nests receipt page content: each element has a class name and, for table elements, a
 * BillPrintRow whose text and field name sit above a list of BillPrintCell rows.
 */
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    public class BillPrintElement
    {
        /// <summary>
        /// 元素类名
        /// 注:TABLE:表格类
        /// </summary>
        public string ClassName { get; set; }

        /// <summary>
        /// 表格元素内容
        /// </summary>
        public BillPrintRow TableElement { get; set; }
    }

    public class BillPrintRow
    {
        public string ElementText { get; set; }

        public string FieldName { get; set; }
        /// <summary>
        /// 行列表
        /// </summary>
        public List<BillPrintCell> Rows { get; set; }
    }
}
