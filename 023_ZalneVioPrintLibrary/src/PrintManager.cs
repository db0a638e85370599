/*
 * Turns print entities into JSON layouts and drives the native BillPrint.dll, BarcodeDll.dll,
 * Cprint.dll and PosDriver.dll exports through delegates from PrintLibraryInvoke.LoadLibrary,
 * along with cash drawer and customer display calls. GetPrintModelJson reads the
 * PrintModelAttribute on a PrintTypeEnum value and, by model and table type, builds a sheet, grid
 * or table payload. It does this by reflecting over the entity's string properties, which become
 * header fields, and its collection properties, which become detail rows, filtered by print and
 * industry-type attributes. SetModelStyle fills a sample entity so a designer opens with every
 * field, then routes it to the receipt, label or report designer. PrintBillService queues
 * BasePrint jobs for a background worker that starts on demand, stops when the queue empties, and
 * re-queues a failed job after a ten-second pause when the retry check allows it.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// Stateless apart from the lazily created cash-drawer driver and the print queue, its lock and
    /// its worker thread declared further down; every member is static, so all callers share that
    /// state.
    /// </summary>
    public static class PrintManager
    {
        #region Private Members
        /// <summary>
        /// Created on the first cash-drawer call that uses the type-1 path, then reused by every
        /// later call.
        /// </summary>
        private static METTLER_TOLEDO_CPOS _mtCPOS;
        #endregion

        /// <summary>
        /// 打印界面关闭事件通知
        /// </summary>
        public static event EventHandler PrintCloseNotification;

        /// <summary>
        /// Raised with the sender and print type that a queued BasePrint job reports;
        /// PrintBillService forwards each job's own event here before the job is queued.
        /// </summary>
        public static event EventHandler<PrintTypeEnum> ReportPrintPreview;

        #region Private Methods
        #region PosDriver

        /// <summary>
        /// 加载小票打印数据
        /// </summary>
        /// <param name="jsonData">内容参数</param>
        /// <returns></returns>
        private static bool LoadJson(string jsonData)
        {
            // The export is resolved again on every call; a result of 0 counts as success here,
            // unlike the label library below.
            var loadJsonDatafun = PrintLibraryInvoke.LoadLibrary<LoadJsonDelegate>("BillPrint.dll", "LoadDataFromJson");
            return loadJsonDatafun(jsonData) == 0;
        }
        #endregion

        #region BarcodeDll
        /// <summary>
        /// 加载标签打印数据
        /// </summary>
        /// <param name="jsonData">内容参数</param>
        /// <returns></returns>
        private static bool LoadBarJson(string jsonData)
        {
            // BarcodeDll.dll reports success as 1, while BillPrint.dll reports it as 0, so each
            // wrapper checks its own value.
            var loadBarJsonDatafun = PrintLibraryInvoke.LoadLibrary<LoadJsonDelegate>("BarcodeDll.dll", "LoadDataFromJson");
            return loadBarJsonDatafun(jsonData) == 1;
        }

        #endregion

        #region BillPrint

        /// <summary>
        /// 小票打印
        /// </summary>
        /// <param name="jsonData">内容</param>
        /// <param name="receiptName">小票名称</param>
        /// <param name="isSetStyle">true=设计，false=打印</param>
        [HandleProcessCorruptedStateExceptions]
        private static bool ReceiptOperation(string jsonData, string receiptName, bool isSetStyle)
        {
            // The JSON has to be loaded into BillPrint.dll before PosPrint runs; if loading fails,
            // PosPrint is never called and false is returned.
            if (!LoadJson(jsonData)) return false;

            var receiptOperationDelegate = PrintLibraryInvoke.LoadLibrary<ReceiptOperationDelegate>("BillPrint.dll", "PosPrint");

            // The same PosPrint export either opens the style designer (true) or prints (false),
            // and its bool result is passed back unchanged.
            return receiptOperationDelegate(receiptName, isSetStyle);
        }

        /// <summary>
        /// 获取BillPrint（固定格式）打印数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pEntity"></param>
        /// <returns></returns>
        private static void GetModelPropertys<T>(T pEntity,
            out Tuple<DetailField[], DetailData, string> tupleHeader, out Tuple<DetailField[], DetailData, string> tupleRowContent)
            where T : BasePrintEntity, new()
        {
            // Builds two tables: a single-row header table from the entity's string properties and
            // a multi-row detail table from its collection properties, both keyed by property name
            // and titled from PrintPropertyAttribute.
            List<DetailField> headers = new List<DetailField>();
            // Header values all go into the single dictionary at itemList[0], so later code reads
            // them from index 0.
            DetailData headerDataField = new DetailData
            {
                itemCount = 1,
                itemList = new List<IDictionary<string, string>>
                    {
                        new Dictionary<string, string>()
                    }
            };
            PropertyInfo[] ps = pEntity.GetType().GetProperties();
            // The master key is the name of the first reflected property of the entity, whether or
            // not that property carries any print attribute.
            string headerKey = ps[0].Name;
            List<DetailField> contentHeaders = new List<DetailField>();
            DetailData contentData = new DetailData
            {
                itemCount = 0,
                itemList = new List<IDictionary<string, string>>()
            };
            // Stays empty when no collection property yields a row with a printable field, which
            // leaves the joined key in GetSheetBillData ending in a bare comma.
            string contentKey = string.Empty;

            for (int i = 0; i < ps.Length; i++)
            {
                PropertyInfo p = ps[i];
                // String properties are header fields; every property of any other type is treated
                // as a collection of detail row objects.
                if (p.PropertyType == typeof(string))
                {
                    ////小票格式主表
                    PrintIndustryTypeAttribute ipAtt = p.GetCustomAttribute<PrintIndustryTypeAttribute>();
                    // IndustryTypes is a '|' separated list, and the property is kept only when
                    // the current bound industry type, as a string, equals one entry exactly; for
                    // example, with the list "X|Y" the property is printed only when the industry
                    // type renders as "X" or "Y". Properties without the attribute pass for every
                    // industry.
                    if (ipAtt != null && !ipAtt.IndustryTypes.Split('|').Any(f => f.Equals(CommonBasicData.PosBindInfo.IndustryType.ToString())))
                    {
                        continue;
                    }
                    // Properties without PrintPropertyAttribute are skipped, so only marked fields
                    // reach the printed output.
                    PrintPropertyAttribute att = p.GetCustomAttribute<PrintPropertyAttribute>();
                    if (att != null)
                    {
                        headers.Add(new DetailField(att.TitleName, p.Name));
                        // Values are formatted with string.Format, so a null value becomes an
                        // empty string rather than failing.
                        headerDataField.itemList[0].Add(new KeyValuePair<string, string>(p.Name,
                            string.Format("{0}", p.GetValue(pEntity))));
                    }
                }
                else
                {
                    ////小票格式字表
                    List<object> printContents = (p.GetValue(pEntity) as IEnumerable<object>).ToList();
                    // The row count is summed across all collection properties, because their rows
                    // are appended to the same detail table; for example, collections of 2 and 3
                    // items give itemCount 5.
                    contentData.itemCount += printContents.Count;
                    for (int j = 0; j < printContents.Count; j++)
                    {
                        object content = printContents[j];
                        PropertyInfo[] properties = content.GetType().GetProperties();
                        Dictionary<string, string> dict = new Dictionary<string, string>();
                        foreach (var property in properties)
                        {
                            PrintIndustryTypeAttribute ipAtt = property.GetCustomAttribute<PrintIndustryTypeAttribute>();
                            if (ipAtt != null && !ipAtt.IndustryTypes.Split('|').Any(f => f.Equals(CommonBasicData.PosBindInfo.IndustryType.ToString())))
                            {
                                continue;
                            }
                            PrintPropertyAttribute att = property.GetCustomAttribute<PrintPropertyAttribute>();
                            if (att != null)
                            {
                                // Column headers are taken only from the first item of each
                                // collection, so the later items add values but no columns.
                                if (j == 0)
                                {
                                    // The detail key is set once, from the first property of the
                                    // first row's type, even when that property has no print
                                    // attribute or is filtered out.
                                    if (string.IsNullOrEmpty(contentKey))
                                        contentKey = properties[0].Name;
                                    contentHeaders.Add(new DetailField(att.TitleName, property.Name));
                                }
                                // Dictionary.Add throws on a repeated key, so each row's property
                                // names must be unique, which reflection over one type gives.
                                dict.Add(property.Name, string.Format("{0}", property.GetValue(content)));
                            }
                        }
                        contentData.itemList.Add(dict);
                    }
                }
            }

            // Item3 of each tuple carries the key field name that GetSheetBillData joins into
            // masterDetailKeyFields.
            tupleHeader = new Tuple<DetailField[], DetailData, string>(headers.ToArray(), headerDataField, headerKey);
            tupleRowContent = new Tuple<DetailField[], DetailData, string>(contentHeaders.ToArray(), contentData, contentKey);
        }


        /// <summary>
        /// 处理BillPrint（固定格式）数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pEntity"></param>
        /// <returns></returns>
        private static SheetBillData GetSheetBillData<T>(T pEntity) where T : BasePrintEntity, new()
        {
            // Maps the two reflected tables onto the fixed-format sheet layout: the header table
            // becomes detailFields and detailData, and the row table becomes detailFields1 and
            // detailData1, with no master fields.
            Tuple<DetailField[], DetailData, string> tupleHeader;
            Tuple<DetailField[], DetailData, string> tupleRowContent;

            GetModelPropertys(pEntity, out tupleHeader, out tupleRowContent);

            // masterDetailKeyFields joins the two keys with a comma; for example, header key "A"
            // and detail key "B" give "A,B".
            return new SheetBillData
            {
                reportNumber = -1,
                masterFields = new MasterField[0],
                detailFields = tupleHeader.Item1,
                detailFields1 = tupleRowContent.Item1,
                detailData = tupleHeader.Item2,
                detailData1 = tupleRowContent.Item2,
                detailDataUrl = string.Empty,
                masterDetailKeyFields = string.Format("{0},{1}", tupleHeader.Item3, tupleRowContent.Item3),
                detailDataUrl1 = string.Empty
            };
        }

        /// <summary>
        /// 根据指定名称获取打印数据项
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pEntity"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        private static Tuple<DetailField[], DetailData> GetContentListByTableName<T>(T pEntity, string tableName)
        {
            // Returns null when no table name is given or the "PrintFixedField" option is off,
            // which tells the grid builders to fall back to other content.
            if (string.IsNullOrEmpty(tableName) || !CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintFixedField").IsSelected)
            {
                return null;
            }

            // Tracks whether any item matched, so that a name with no matching rows returns null
            // instead of an empty table.
            bool hasData = false;
            List<DetailField> headers = new List<DetailField>();
            DetailData contentData = new DetailData
            {
                itemCount = 0,
                itemList = new List<IDictionary<string, string>>()
            };
            PropertyInfo[] ps = pEntity.GetType().GetProperties();
            foreach (var p in ps)
            {
                // Only properties whose value is a sequence of reference objects are searched;
                // strings and other values are skipped here.
                IEnumerable<object> printContents = p.GetValue(pEntity) as IEnumerable<object>;
                if (printContents == null)
                    continue;
                foreach (var item in printContents)
                {
                    DescriptionAttribute descAtt = item.GetType().GetCustomAttribute<DescriptionAttribute>();
                    string objectTypeName = descAtt?.Description;
                    // An item belongs to the table when its type's DescriptionAttribute text
                    // equals the requested name; items whose type has no such attribute never
                    // match.
                    if (!tableName.Equals(objectTypeName))
                    {
                        continue;
                    }
                    // itemCount is set to the size of the whole collection that holds the matching
                    // item, not to the number of matched rows.
                    contentData.itemCount = printContents.Count();
                    hasData = true;
                    PropertyInfo[] pis = item.GetType().GetProperties();
                    Dictionary<string, string> dict = new Dictionary<string, string>();
                    foreach (var pi in pis)
                    {
                        PrintIndustryTypeAttribute ipAtt = pi.GetCustomAttribute<PrintIndustryTypeAttribute>();
                        if (ipAtt != null && !ipAtt.IndustryTypes.Split('|').Any(f => f.Equals(CommonBasicData.PosBindInfo.IndustryType.ToString())))
                        {
                            continue;
                        }
                        PrintPropertyAttribute cAtt = pi.GetCustomAttribute<PrintPropertyAttribute>();
                        if (cAtt != null)
                        {
                            // Headers are deduplicated by title, so repeated items of the same
                            // type add only one column per title.
                            if (headers.Find(s => s.name == cAtt.TitleName) == null)
                            {
                                headers.Add(new DetailField(cAtt.TitleName, pi.Name));
                            }
                            dict.Add(pi.Name, string.Format("{0}", pi.GetValue(item)));
                        }
                    }
                    contentData.itemList.Add(dict);
                }
            }

            // Headers and rows are returned together so the caller can fill one grid from a single
            // result.
            return hasData ? new Tuple<DetailField[], DetailData>(headers.ToArray(), contentData) : null;
        }

        /// <summary>
        /// 处理BillPrint（自定义格式）数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pEntity"></param>
        /// <returns></returns>
        private static GridBillData GetGridBillData<T>(PrintTypeEnum printType, T pEntity, int gridCount) where T : BasePrintEntity, new()
        {
            // Builds the custom-format bill: header fields become master fields with their values,
            // and each of gridCount grids gets its own detail columns and rows.
            List<MasterField> masterFields = new List<MasterField>();

            Tuple<DetailField[], DetailData, string> tupleHeader;
            Tuple<DetailField[], DetailData, string> tupleRowContent;

            GetModelPropertys(pEntity, out tupleHeader, out tupleRowContent);

            for (int i = 0; i < tupleHeader.Item1.Length; i++)
            {
                DetailField field = tupleHeader.Item1[i];
                IDictionary<string, string> dataFieldValue = tupleHeader.Item2.itemList[0];
                string content = string.Empty;
                // A header whose value is missing from the header row gets an empty content string
                // instead of throwing.
                if (dataFieldValue.ContainsKey(field.dataField))
                {
                    content = dataFieldValue[field.dataField];
                }
                masterFields.Add(new MasterField(field.name, field.dataField, content));
            }

            PrintModelAttribute attribute = printType.GetEnumAttribute<PrintModelAttribute>();

            List<GridData> gridList = new List<GridData>();

            // Grid i takes the i-th GridTitles entry as its name; grids past the end of that list
            // keep the name that GridData starts with.
            for (int i = 0; i < gridCount; i++)
            {
                GridData gridData = new GridData();
                if (attribute != null && attribute.GridTitles != null && attribute.GridTitles.Length != 0 && i < attribute.GridTitles.Length)
                {
                    gridData.detailName = attribute.GridTitles[i];
                }
                Tuple<DetailField[], DetailData> tupleField = GetContentListByTableName(pEntity, gridData.detailName);
                // Three cases: a table that matches the grid name supplies its own rows;
                // otherwise, in fixed-field mode, the grid gets a single row-number column and no
                // rows; otherwise every grid shows all child rows.
                if (tupleField != null)
                {
                    gridData.detailFields.AddRange(tupleField.Item1);
                    gridData.detailData = tupleField.Item2;
                }
                else if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintFixedField").IsSelected)
                {
                    // Placeholder column titled "行号" bound to RowIndex, so a fixed-field grid with
                    // no matching table still has one column.
                    gridData.detailFields.Add(new DetailField("行号", "RowIndex"));
                    gridData.detailData = new DetailData
                    {
                        itemCount = 0,
                        itemList = new List<IDictionary<string, string>>()
                    };
                }
                else
                {
                    // In this fallback every grid shares the same DetailData object taken from
                    // GetModelPropertys.
                    gridData.detailFields.AddRange(tupleRowContent.Item1);
                    gridData.detailData = tupleRowContent.Item2;
                }
                gridList.Add(gridData);
            }

            // No reportName is set here; GetPrintModelJson assigns it before serializing.
            return new GridBillData
            {
                masterFields = masterFields,
                gridList = gridList
            };
        }

        /// <summary>
        /// 卡片模板数据(类型可变)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pEntity"></param>
        /// <param name="gridCount"></param>
        /// <returns></returns>
        private static TableBillData GetGridSheetBillData<T>(PrintTypeEnum printType, T pEntity, int gridCount) where T : BasePrintEntity, new()
        {
            // Card-template variant of GetGridBillData: it uses the same per-grid selection, but
            // returns a TableBillData whose master fields keep each header's column type.
            Tuple<DetailField[], DetailData, string> tupleHeader;
            Tuple<DetailField[], DetailData, string> tupleRowContent;

            GetModelPropertys(pEntity, out tupleHeader, out tupleRowContent);

            MasterField[] masterFields = new MasterField[tupleHeader.Item1.Length];
            for (int i = 0; i < tupleHeader.Item1.Length; i++)
            {
                DetailField df = tupleHeader.Item1[i];
                // The lookup by dataField is direct because GetModelPropertys adds each header
                // column and its value together, so the key is present.
                string value = tupleHeader.Item2.itemList[0][df.dataField];
                masterFields[i] = new MasterField(df.name, df.dataField, value, df.columnType);
            }

            PrintModelAttribute attribute = printType.GetEnumAttribute<PrintModelAttribute>();

            List<GridData> gridList = new List<GridData>();

            // GetPrintModelJson passes 1 for single-sheet templates and the attribute's GridCount
            // for multi-grid templates.
            for (int i = 0; i < gridCount; i++)
            {
                GridData gridData = new GridData();
                if (attribute != null && attribute.GridTitles != null && attribute.GridTitles.Length != 0 && i < attribute.GridTitles.Length)
                {
                    gridData.detailName = attribute.GridTitles[i];
                }
                Tuple<DetailField[], DetailData> tupleField = GetContentListByTableName(pEntity, gridData.detailName);
                if (tupleField != null)
                {
                    gridData.detailFields.AddRange(tupleField.Item1);
                    gridData.detailData = tupleField.Item2;
                }
                else if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintFixedField").IsSelected)
                {
                    gridData.detailFields.Add(new DetailField("行号", "RowIndex"));
                    gridData.detailData = new DetailData
                    {
                        itemCount = 0,
                        itemList = new List<IDictionary<string, string>>()
                    };
                }
                else
                {
                    gridData.detailFields.AddRange(tupleRowContent.Item1);
                    gridData.detailData = tupleRowContent.Item2;
                }
                gridList.Add(gridData);
            }

            // The top-level detailFields repeat the child-row headers, while each grid carries its
            // own columns.
            return new TableBillData
            {
                reportNumber = -1,
                masterFields = masterFields,
                detailFields = tupleRowContent.Item1,
                gridList = gridList,
                detailDataUrl = string.Empty,
                rowNoExpr = string.Empty
            };
        }
        #endregion
        #endregion

        /// <summary>
        /// Entry point for building payload JSON from an enum value; it fails early when the enum
        /// member has no PrintModelAttribute.
        /// </summary>
        internal static string GetPrintModelJson(PrintTypeEnum printType, BasePrintEntity printEntity)
        {
            PrintModelAttribute attribute = printType.GetEnumAttribute<PrintModelAttribute>();
            if (attribute != null)
                return GetPrintModelJson(printType, printEntity, attribute);
            else
                throw new Exception("打印模板没有对应的特性值，请标记PrintModelAttribute特性对象。");
        }

        /// <summary>
        /// 获取json字符串
        /// </summary>
        /// <param name="printType"></param>
        /// <param name="printEntity"></param>
        /// <param name="attribute"></param>
        /// <returns></returns>
        private static string GetPrintModelJson(PrintTypeEnum printType, BasePrintEntity printEntity, PrintModelAttribute attribute)
        {
            // The ArgumentNullException here receives a message string in its parameter-name
            // position.
            if (attribute == null)
            {
                throw new ArgumentNullException("模板特性参数为空，请检查。");
            }
            // The report name defaults to the enum member's name, and a non-empty MappedName
            // replaces it; SetModelStyle derives the same name the same way.
            string reportName = printType.ToString();
            if (!string.IsNullOrEmpty(attribute.MappedName))
            {
                reportName = attribute.MappedName;
            }
            // Declared dynamic so that the different payload types can all be given a reportName
            // member and serialized through one path.
            dynamic jsonEntity = null;
            switch (attribute.ModelType)
            {
                // Bill templates choose the sheet layout or the grid layout by PrintTableType.
                case ModelTypeEnum.BillPrint:
                    switch (attribute.PrintTableType)
                    {
                        case TableTypeEnum.SheetPrint:
                            jsonEntity = GetSheetBillData(printEntity);
                            break;
                        case TableTypeEnum.GridsPrint:
                            jsonEntity = GetGridBillData(printType, printEntity, attribute.GridCount);
                            break;
                    }
                    break;
                // Label templates reuse the fixed sheet layout.
                case ModelTypeEnum.BarcodePrint:
                    jsonEntity = GetSheetBillData(printEntity);
                    break;
                // Grid templates both use the table layout; a single sheet is built as a one-grid
                // table.
                case ModelTypeEnum.GridPrint:
                    switch (attribute.PrintTableType)
                    {
                        case TableTypeEnum.SheetPrint:
                            jsonEntity = GetGridSheetBillData(printType, printEntity, 1);
                            break;
                        case TableTypeEnum.GridsPrint:
                            jsonEntity = GetGridSheetBillData(printType, printEntity, attribute.GridCount);
                            break;
                    }
                    break;
            }
            jsonEntity.reportName = reportName;
            // Newtonsoft.Json serializes the runtime payload object, including the reportName just
            // set.
            return Newtonsoft.Json.JsonConvert.SerializeObject(jsonEntity);
        }

        /// <summary>
        /// 执行通用打印方法
        /// </summary>
        /// <param name="jsonData"></param>
        /// <param name="receiptName"></param>
        /// <param name="methodName"></param>
        private static void ExecuteCPrintDelegate(string jsonData, string receiptName, string methodName)
        {
            // Every step goes through the single PrintInvoke export, a command name plus one
            // string argument; the data is loaded first, then the template is selected, and only
            // then is the requested command run with an empty argument. The int results are
            // ignored.
            var executeCprintMethod = PrintLibraryInvoke.LoadLibrary<ExecuteCprintMethodDelegate>("Cprint.dll", "PrintInvoke");
            executeCprintMethod("LoadDataFromJson", jsonData);
            executeCprintMethod("SetTemplateName", receiptName);
            executeCprintMethod(methodName, string.Empty);
        }

        /// <summary>
        /// 显示POS秤（M60/M70等）配置界面
        /// </summary>
        public static void ShowPosCfg()
        {
            // The handle passed is IntPtr.Zero; if the export cannot be resolved, nothing happens.
            var showPosCfgFunc = PrintLibraryInvoke.LoadLibrary<ShowPosCfgDelegate>("PosDriver.dll", "ShowPosCfg");
            if (showPosCfgFunc != null)
                showPosCfgFunc(IntPtr.Zero);
        }

        /// <summary>
        /// 弹钱箱
        /// </summary>
        public static void OpenCashBox()
        {
            // Logs the current user's name before the drawer is opened, whichever driver is used.
            LogLibrary.DebugLoggerWrite(string.Format("{0} 执行弹钱箱操作", CommonBasicData.UserInfo.Name));
            // Config type 1 selects the METTLER_TOLEDO_CPOS driver object; any other value uses
            // the PosDriver.dll export.
            if (CommonLocationConfigs.GetConfigData<LocationTypeConfig>("PosOpenCashBoxType").TypeValue == 1)
            {
                if (_mtCPOS == null)
                {
                    _mtCPOS = new METTLER_TOLEDO_CPOS();
                }
                _mtCPOS.PosOpenCashBox();
            }
            else
            {
                // Loaded as a parameterless Action, and skipped when it resolves to null.
                Action openCashBoxFunc = PrintLibraryInvoke.LoadLibrary<Action>("PosDriver.dll", "PosOpenCashBox");
                if (openCashBoxFunc != null)
                    openCashBoxFunc();
            }
        }

        /// <summary>
        /// 屏显
        /// </summary>
        /// <param name="type">字符 0表示不对金额闪烁  1闪烁  </param>
        /// <param name="money">屏显金额</param>
        public static void ScreenOut(int type, decimal money)
        {
            var screenOutFun = PrintLibraryInvoke.LoadLibrary<ScreenOutDelegate>("PosDriver.dll", "PosScreenOut");
            // The "0.##" format drops trailing zeros and keeps at most two decimals using the
            // current culture; for example, 12.50m is sent as "12.5" and 3m as "3".
            screenOutFun(type, money.ToString("0.##"));
        }

        /// <summary>
        /// 设置小票设计样式
        /// </summary>
        /// <param name="jsonData">参数请参考POSPrint</param>
        /// <returns></returns>
        public static void SetReceiptStyle(string jsonData, string receiptName)
        {
            // Opens the BillPrint designer for this receipt; the bool result of ReceiptOperation
            // is discarded.
            ReceiptOperation(jsonData, receiptName, true);
        }

        /// <summary>
        /// 打印小票
        /// </summary>
        /// <param name="jsonData">参数请参考POSPrint</param>
        /// <returns></returns>
        public static bool PrintReceipt(string jsonData, string receiptName)
        {
            // Returns false both when the JSON fails to load and when PosPrint reports failure.
            return ReceiptOperation(jsonData, receiptName, false);
        }

        /// <summary>
        /// 设置小票设计样式
        /// </summary>
        /// <param name="jsonData">参数请参考POSPrint</param>
        /// <returns></returns>
        public static void SetReceiptStyle(string jsonData, string reportName, int deviceType, string deviceName, string port)
        {
            // AutoTypeBillPrint takes the JSON directly together with the device details, so no
            // separate LoadDataFromJson call is made; the true flag opens the designer and its
            // result is ignored.
            var receiptOperationDelegate = PrintLibraryInvoke.LoadLibrary<ElasticReceiptOperationDelegate>("BillPrint.dll", "AutoTypeBillPrint");
            receiptOperationDelegate(IntPtr.Zero, reportName, deviceName, port, jsonData, deviceType, true);
        }

        /// <summary>
        /// 打印小票
        /// </summary>
        /// <param name="jsonData">参数请参考POSPrint</param>
        /// <returns></returns>
        public static bool PrintReceipt(string jsonData, string receiptName, int deviceType, string deviceName, string port)
        {
            // Same export with false to print; its bool result is returned.
            var receiptOperationDelegate = PrintLibraryInvoke.LoadLibrary<ElasticReceiptOperationDelegate>("BillPrint.dll", "AutoTypeBillPrint");
            return receiptOperationDelegate(IntPtr.Zero, receiptName, deviceName, port, jsonData, deviceType, false);
        }

        /// <summary>
        /// 设置标签打印模板
        /// </summary>
        /// <param name="jsonData">内容封装实体</param>
        /// <param name="receiptName">打印模板名称</param>
        /// <returns></returns>
        public static void SetBarStyle(string jsonData, string receiptName)
        {
            // When loading the label JSON fails, neither the template name nor the designer is
            // touched.
            if (LoadBarJson(jsonData))
            {
                var setTemplateNameFun = PrintLibraryInvoke.LoadLibrary<SetBarTemplateNameDelegate>("BarcodeDll.dll", "SetTemplateName");
                var showBarConfigFun = PrintLibraryInvoke.LoadLibrary<BarConfigDelegate>("BarcodeDll.dll", "ShowBarConfig");
                // The template name is set before the configuration window is shown with argument
                // 0.
                setTemplateNameFun(receiptName);
                showBarConfigFun(0);
            }
        }

        /// <summary>
        /// 标签打印
        /// </summary>
        /// <param name="jsonData"></param>
        /// <param name="barName">标签名称</param>
        /// <param name="printCount">打印张数</param>
        /// <returns></returns>
        public static bool PrintBar(string jsonData, string barName, int printCount = 1)
        {
            // Loads the data, selects the template, then prints printCount copies; false means
            // either the load failed or PrintBarOutEx returned false.
            if (LoadBarJson(jsonData))
            {
                var setTemplateNameFun = PrintLibraryInvoke.LoadLibrary<SetBarTemplateNameDelegate>("BarcodeDll.dll", "SetTemplateName");
                var printBarOutExFun = PrintLibraryInvoke.LoadLibrary<PrintBarDelegate>("BarcodeDll.dll", "PrintBarOutEx");
                setTemplateNameFun(barName);
                return printBarOutExFun(printCount, barName);
            }

            return false;
        }

        /// <summary>
        /// 报表调用
        /// </summary>
        /// <param name="jsonData">内容</param>
        /// <param name="receiptName">小票名称</param>
        /// <param name="optName">操作名称</param>
        /// <returns></returns>
        public static bool ReportManipulate(string jsonData, string receiptName, string optName)
        {
            // Returns true regardless of what the Cprint commands report, since
            // ExecuteCPrintDelegate discards their results.
            ExecuteCPrintDelegate(jsonData, receiptName, optName);
            return true;
        }

        /// <summary>
        /// 设置模板样式
        /// </summary>
        /// <param name="typeEnum"></param>
        public static void SetModelStyle(PrintTypeEnum typeEnum)
        {
            // Builds a sample of the entity type named by PrintTypePrintEntityAttribute, turns it
            // into payload JSON and opens the designer that matches the template's model type;
            // both attributes are required.
            PrintModelAttribute attribute = typeEnum.GetEnumAttribute<PrintModelAttribute>();
            if (attribute == null)
                throw new Exception("打印模板没有对应的特性值，请标记PrintModelAttribute特性对象。");
            PrintTypePrintEntityAttribute PTPEAttribute = typeEnum.GetEnumAttribute<PrintTypePrintEntityAttribute>();
            if (PTPEAttribute == null)
                throw new Exception("打印模板没有对应的特性值，清标记PrintTypePrintEntityAttribute特性对象。");
            BasePrintEntity tempEntity = Activator.CreateInstance(PTPEAttribute.PrintObjectType) as BasePrintEntity;
            // Each generic property that is still null is given a collection holding one default
            // item, so GetModelPropertys finds a first row and emits every detail column header
            // for the designer.
            foreach (PropertyInfo p in tempEntity.GetType().GetProperties())
            {
                // Non-generic properties and collections the constructor already filled are left
                // as they are.
                if (!p.PropertyType.IsGenericType || p.GetValue(tempEntity) != null)
                    continue;
                object instance = Activator.CreateInstance(p.PropertyType);
                // The added item is created from the collection's element type.
                instance.GetType().GetMethod("Add").Invoke(instance, new object[] { Activator.CreateInstance(p.PropertyType.GetGenericArguments()[0]) });
                p.SetValue(tempEntity, instance);
            }
            string jsonData = GetPrintModelJson(typeEnum, tempEntity, attribute);
            string reportName = typeEnum.ToString();
            if (!string.IsNullOrEmpty(attribute.MappedName))
            {
                reportName = attribute.MappedName;
            }
            // The designer shown depends on ModelType: bill templates use the receipt designer,
            // label templates use the barcode configuration, and grid templates send "Design"
            // through Cprint.dll.
            switch (attribute.ModelType)
            {
                case ModelTypeEnum.BillPrint:
                    //调用小票样式设计界面
                    SetReceiptStyle(jsonData, reportName);
                    break;
                case ModelTypeEnum.BarcodePrint:
                    //调用标签样式设计界面
                    SetBarStyle(jsonData, reportName);
                    break;
                case ModelTypeEnum.GridPrint:
                    //调用打印窗口设计器
                    ReportManipulate(jsonData, reportName, "Design");
                    break;
            }
        }

        /// <summary>
        /// 获取所有模板样式
        /// </summary>
        /// <param name="reportName"></param>
        /// <returns></returns>
        public static string GetStyleNames(PrintTypeEnum reportName)
        {
            // The StringBuilder is created with a capacity of 1024 and handed to the export, which
            // writes the style names into it.
            GetStyleNamesDelegate styleNamesDelegate = PrintLibraryInvoke.LoadLibrary<GetStyleNamesDelegate>("Cprint.dll", "GetStyleNames");
            StringBuilder builder = new StringBuilder(1024);
            styleNamesDelegate(reportName.ToString(), builder);
            return builder.ToString();
        }

        /// <summary>
        /// 获取当前模板使用的样式索引
        /// </summary>
        /// <param name="reportName"></param>
        /// <returns></returns>
        public static int GetCurStyleIndex(PrintTypeEnum reportName)
        {
            // The enum member's name is used as the report name, with no MappedName lookup.
            var curStyleIndexDelegate = PrintLibraryInvoke.LoadLibrary<GetCurStyleIndexDelegate>("Cprint.dll", "GetCurStyleIndex");
            return curStyleIndexDelegate(reportName.ToString());
        }

        /// <summary>
        /// 设置模板索引
        /// </summary>
        /// <param name="reportName"></param>
        /// <param name="styleIndex"></param>
        public static void SetCurStyleIndex(PrintTypeEnum reportName, string styleIndex)
        {
            // The template is named before the index is set, the same order ExecuteCPrintDelegate
            // uses before running a command.
            var executeCprintMethod = PrintLibraryInvoke.LoadLibrary<ExecuteCprintMethodDelegate>("Cprint.dll", "PrintInvoke");
            executeCprintMethod("SetTemplateName", reportName.ToString());
            executeCprintMethod("SetCurStyleIndex", styleIndex);
        }

        /// <summary>
        /// Guards _printQueue and the creation and clearing of _printThread.
        /// </summary>
        private static readonly object _myLock = new object();

        /// <summary>
        /// Jobs wait here in order of arrival; failed jobs that are retried go to the back.
        /// </summary>
        private static Queue<BasePrint> _printQueue = new Queue<BasePrint>();

        /// <summary>
        /// Null while no worker runs; set under _myLock when a worker is created and cleared by the
        /// worker itself when the queue is empty.
        /// </summary>
        private static System.Threading.Thread _printThread = null;
        /// <summary>
        /// 打印总入口（线程安全）
        /// </summary>
        /// <param name="data"></param>
        public static void PrintBillService<T>(params object[] data) where T : BasePrint
        {
            // With printing turned off, listeners get PrintCloseNotification with the boxed
            // PrintState as sender and null args, and nothing is queued.
            if (!CommonBasicData.AppConfig.PrintState)
            {
                PrintCloseNotification?.Invoke(CommonBasicData.AppConfig.PrintState, null);
                return;
            }

            if (data != null)
            {
                Type t = typeof(T);
                // The job is built by calling a constructor of T that matches the supplied
                // arguments; ignoreCase is set for the type-name lookup.
                T o = t.Assembly.CreateInstance(t.FullName, true, BindingFlags.Default, null, data, null, null) as T;
                // Each job's preview event is relayed through the static ReportPrintPreview, so
                // subscribers do not need a reference to the job.
                o.ReportPrintPreview += (sender, e) =>
                {
                    ReportPrintPreview?.Invoke(sender, e);
                };
                lock (_myLock)
                {
                    _printQueue.Enqueue(o);
                }
            }

            // Checked once without the lock and again inside it, so concurrent callers start at
            // most one worker; a null data array only makes sure a worker is running.
            if (_printThread == null)
            {
                lock (_myLock)
                {
                    if (_printThread == null)
                    {
                        _printThread = new System.Threading.Thread(() =>
                        {
                            while (true)
                            {
                                BasePrint printItem;
                                lock (_myLock)
                                {
                                    // Clearing the reference lets a later call create a new worker.
                                    // It is cleared under the same lock as enqueueing, so no job is
                                    // left behind.
                                    if (_printQueue.Count == 0)
                                    {
                                        _printThread = null;
                                        break;
                                    }
                                    printItem = _printQueue.Dequeue();
                                }
                                // Print runs outside the lock, so other callers can keep queueing
                                // while a job prints.
                                if (printItem.Print())
                                {
                                    // 打印成功：统一记录打印计次
                                    try
                                    {
                                        // The print count is recorded only after a successful
                                        // print; a failure while recording is logged and does not
                                        // stop the worker.
                                        printItem.RecordPrintControl();
                                    }
                                    catch (Exception ex)
                                    {
                                        LogLibrary.ErrorLoggerWrite("PrintManager 集中计次失败 type=" + printItem.GetType().Name, ex);
                                    }
                                }
                                else
                                {
                                    // 打印未成功：按打印控制判断是否重新入队重试
                                    bool isBeyond = false;
                                    // Reads BasePrint's private _printControlBillId field and
                                    // ControlPrintType property by reflection, walking up to the
                                    // type named BasePrint where they are declared.
                                    try
                                    {
                                        var tp = printItem.GetType();
                                        while (tp != null && tp.Name != "BasePrint")
                                            tp = tp.BaseType;
                                        if (tp != null)
                                        {
                                            var billIdField = tp.GetField("_printControlBillId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                            var billId = billIdField?.GetValue(printItem) as string;
                                            var ctrlTypeProp = tp.GetProperty("ControlPrintType");
                                            var ctrlType = ctrlTypeProp?.GetValue(printItem);
                                            int? ct = ctrlType == null ? null : (int)ctrlType;
                                            // With both a control type and a bill id,
                                            // PrintGuard.ShouldRetry decides; when either is
                                            // missing, the job is retried.
                                            if (ct != null && !string.IsNullOrEmpty(billId))
                                            {
                                                isBeyond = PrintGuard.ShouldRetry(ct.Value, billId);
                                            }
                                            else
                                            {
                                                // 未知打印类型：重试
                                                isBeyond = true;
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    // Any exception in the checks above leaves isBeyond false, so
                                    // the job is dropped without a retry.
                                    if (isBeyond)
                                    {
                                        // Ten one-second sleeps give a 10 second pause, during
                                        // which this worker prints nothing else.
                                        for (int i = 0; i < 10; i++)
                                        {
                                            System.Threading.Thread.Sleep(1000);
                                        }
                                        lock (_myLock)
                                        {
                                            _printQueue.Enqueue(printItem);
                                        }
                                    }
                                }
                            }
                        });
                        _printThread.IsBackground = true;
                        _printThread.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Each delegate below gives the signature of a native export resolved through
        /// PrintLibraryInvoke.LoadLibrary, so its parameter types and order must match the export.
        /// </summary>
        private delegate void BarConfigDelegate(int type);

        /// <summary>
        /// Shared by both five-argument receipt methods; the final flag picks the designer (true)
        /// or printing (false).
        /// </summary>
        public delegate bool ElasticReceiptOperationDelegate(IntPtr handle, string receiptName, string deviceName, string port, string jsonData, int deviceType, bool isSetStyle);

        /// <summary>
        /// The single Cprint.dll entry point: a command name followed by one string argument.
        /// </summary>
        private delegate int ExecuteCprintMethodDelegate(string methodName, string paras);

        public delegate int GetCurStyleIndexDelegate(string reportName);

        /// <summary>
        /// styleNames is the caller-allocated buffer that the export fills.
        /// </summary>
        public delegate int GetStyleNamesDelegate(string reportName, StringBuilder styleNames);

        private delegate int LoadJsonDelegate(string jsonData);

        /// <summary>
        /// Takes the copy count and the template name.
        /// </summary>
        public delegate bool PrintBarDelegate(int printCount, string barName);

        private delegate bool ReceiptOperationDelegate(string receiptName, bool isSetStyle);

        /// <summary>
        /// The amount is passed as preformatted text, not as a number.
        /// </summary>
        private delegate void ScreenOutDelegate(int type, string money);

        private delegate void SetBarTemplateNameDelegate(string templateName);

        private delegate void ShowPosCfgDelegate(IntPtr handle);
    }
}
