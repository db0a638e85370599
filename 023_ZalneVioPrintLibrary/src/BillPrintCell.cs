/*
 * One receipt row: a class name plus a list of cells, each carrying only its text.
 */
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    public class BillPrintCell
    {
        public string ClassName { get; set; }
        public List<BillPrintCellData> Cells { get; set; }
    }

    public class BillPrintCellData
    {
        public string CellText { get; set; }
    }
}
