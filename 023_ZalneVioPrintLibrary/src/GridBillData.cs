/*
 * Data shapes for grid and table reports. ReportField pairs a display name with the data field it
 * binds to; MasterField adds one value plus a column type and footer flag for header cells;
 * DetailField adds a caption and hidden flag for columns; DetailData holds rows as field-to-text
 * dictionaries with a separate count. SheetBillData carries up to two detail sets side by side,
 * while GridBillData holds a master field list and any number of named GridData grids.
 */
using System;
using System.Collections.Generic;


namespace ZalneVio.PrintLibrary
{
    public class ReportField
    {
        public string name;
        public string dataField;

        public ReportField(string name, string dataField)
        {
            this.name = name;
            this.dataField = dataField;
        }
    }

    public class MasterField : ReportField
    {
        public string value;
        public string columnType = String.Empty;
        public bool isFooter;

        public MasterField(string name, string dataField, string value, string columnType = "")
            : base(name, dataField)
        {
            this.value = value;
            this.columnType = columnType;
        }
    }

    public class DetailField : ReportField
    {
        public string caption = String.Empty;
        public bool hidden;
        public string columnType = String.Empty;

        public DetailField(string name, string dataField, bool hidden = false, string columnType = "")
            : base(name, dataField)
        {
            // The caption starts equal to the display name; changing it later leaves name
            // untouched.
            this.caption = name;
            this.hidden = hidden;
            this.columnType = columnType;
        }
    }

    public class DetailData
    {
        /// <summary>
        /// The count is stored apart from the list and nothing here derives one from the other, so
        /// both must be set together.
        /// </summary>
        public int itemCount;
        public IList<IDictionary<string, string>> itemList;
    }

    [Serializable]
    public class SheetBillData
    {
        public string reportName { get; set; }
        public int reportNumber { get; set; }
        public MasterField[] masterFields { get; set; }
        public DetailField[] detailFields { get; set; }
        public string detailDataUrl { get; set; }
        public DetailData detailData { get; set; }
        public DetailField[] detailFields1 { get; set; }
        public string masterDetailKeyFields { get; set; }
        public DetailData detailData1 { get; set; }
        public string detailDataUrl1 { get; set; }
    }

    [Serializable]
    public class GridBillData
    {
        public string reportName { get; set; }
        /// <summary>
        /// The lists start empty rather than null, so fields and grids can be added straight away.
        /// </summary>
        public List<MasterField> masterFields { get; set; } = new List<MasterField>();
        public List<GridData> gridList { get; set; } = new List<GridData>();
    }

    public class GridData
    {
        public string detailName { get; set; } = string.Empty;
        public List<DetailField> detailFields { get; set; } = new List<DetailField>(); public DetailData detailData { get; set; } = new DetailData();
    }
}
