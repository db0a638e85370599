/*
 * Serializable table report payload: header fields, one detail column set with its rows or data
 * URL, a row number expression, and a grid list that starts empty.
 */
using System;
using System.Collections.Generic;


namespace ZalneVio.PrintLibrary
{
    [Serializable]
    public class TableBillData
    {
        public string reportName { get; set; }
        public int reportNumber { get; set; }
        public MasterField[] masterFields { get; set; }
        public DetailField[] detailFields { get; set; }
        public string detailDataUrl { get; set; }
        public DetailData detailData { get; set; }
        public string rowNoExpr { get; set; }
        public List<GridData> gridList { get; set; } = new List<GridData>();
    }
}
