/*
 * Describes a barcode print job as nested data: the model holds one page setting and a list of
 * pages, each page holds a class name and cells, and each cell pairs a display text with a field
 * name. The paper and label widths are whole numbers (the paper width is documented in
 * micrometres), and a column count sets how many labels print across.
 */
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    public class BarcodePrintCell
    {
        public string ClassName { get; set; }
        public string ElementText { get; set; }
        public string FieldName { get; set; }
    }

    public class BarcodePrintElement
    {
        public string ClassName { get; set; }
        public List<BarcodePrintCell> ReportElements { get; set; }
    }

    public class BarcodePrintModel : BasePrintModel
    {
        public PrintSetting PageSetting { get; set; }
        public List<BarcodePrintElement> Pages { get; set; }
    }

    public class PrintSetting
    {
        public string PrinterName { get; set; }
        /// <summary>纸宽/微米</summary>
        public int PaperWidthUM { get; set; }
        /// <summary>纸名</summary>
        public string PaperName { get; set; }
        /// <summary>打印列数</summary>
        public int ColCount { get; set; }
        /// <summary>标签宽</summary>
        public int LabelWidthUM { get; set; }
    }
}
