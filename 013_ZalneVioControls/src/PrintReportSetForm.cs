/*
 * Lets the user choose a print style for a report and then design, preview, export or print it;
 * for report types outside a fixed set, it instead stores two local print preferences. SetData has
 * to run before the form loads, because the Load handler reads _reportType and _reportData to pick
 * the layout and to fill the style combo box from PrintManager's comma-separated style list.
 * _dicStyleNames maps each shown style name back to its style key. The click handler uses that key
 * to set the current style before it builds the matching report object. BtnOk_Click saves both
 * check buttons' states as local system data keyed by the report type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    public partial class PrintReportSetForm : ContentForm
    {
        /// <summary>
        /// Set by SetData and cast per report type with as, so data of a different type than the
        /// report expects reaches the report as null.
        /// </summary>
        private object _reportData;

        /// <summary>
        /// Maps the style name shown in the combo box to its style key string; rebuilt on each
        /// Load, so a repeated name in the style list would make Add throw.
        /// </summary>
        private Dictionary<string, string> _dicStyleNames
        {
            get;
            set;
        }

        public PrintReportSetForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
        }
        /// <summary>
        /// Only the four action panels get theme colours and the shared click handler; any other
        /// child added to cirContent must be a CommonPanel or the cast throws.
        /// </summary>
        private void InitEvent()
        {
            this.Load += PrintSetForm_Load;

            foreach (Control c in cirContent.Controls)
            {
                if (c != cmbPrintType && c!=chkReportPrint&&c!=chkPrintPreview)
                {
                    ((CommonPanel)c).BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                    ((CommonPanel)c).BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                    ((CommonPanel)c).ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                    ((CommonPanel)c).ActiveBackColor = Theme.GetResToColor("theme_active_color");
                    c.Click += C_Click;
                }
            }
        }

        /// <summary>
        /// Writes two rows, the report-print flag under _reportType and the preview flag under
        /// _reportType plus "Preview", as "True" or "False" text that Load turns back with
        /// Convert.ToBoolean.
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            var opeRTypeParam = new LocalSystemDataEntity()
            {
                Key = _reportType,
                Value = chkReportPrint.IsChecked.ToString()
            };
            IocService.DBOperaion<ILocalSystemDataBLL>(DatabaseOperationEnum.InsertSystemData, opeRTypeParam);
            opeRTypeParam = new LocalSystemDataEntity()
            {
                Key = _reportType+"Preview",
                Value = chkPrintPreview.IsChecked.ToString()
            };
            IocService.DBOperaion<ILocalSystemDataBLL>(DatabaseOperationEnum.InsertSystemData, opeRTypeParam);
            base.BtnOk_Click(sender, e);
        }

        private string _reportType = string.Empty;
        private void PrintSetForm_Load(object sender, EventArgs e)
        {
            List<string> reportTypeList = new List<string>() { "SalesDaily", "SalesLeaderboard", "CashierStatistics", "ChangeShiftProductStatistical" };
            // The settings layout is used only when no data was given and the type is not one of
            // the four fixed reports: Design is widened to the combo width, the other three
            // actions are hidden, and the check buttons and OK are shown.
            if (_reportData == null && !reportTypeList.Any(t=>t.Equals(_reportType)))
            {
                var opeRTypeParam = IocService.DBOperaion<ILocalSystemDataBLL, LocalSystemDataEntity>(DatabaseOperationEnum.GetLocalSystemData, _reportType);
                if (opeRTypeParam != null)
                {
                    chkReportPrint.IsChecked = Convert.ToBoolean(opeRTypeParam.Value);
                    // The preview flag is read only once the main flag row has been found.
                    opeRTypeParam = IocService.DBOperaion<ILocalSystemDataBLL, LocalSystemDataEntity>(DatabaseOperationEnum.GetLocalSystemData, _reportType + "Preview");
                    chkPrintPreview.IsChecked = Convert.ToBoolean(opeRTypeParam.Value);
                }
                Design.Width = cmbPrintType.Width;
                Design.GTextPoint=Point.Empty;
                Preview.Visible = false;
                ExportData.Visible = false;
                Print.Visible = false;
                chkPrintPreview.Visible = true;
                chkReportPrint.Visible = true;
                btnOk.Visible = true;
                cirDown .ControlHorizontalConterAutoLayoutDESC();
            }
            string styleNames = string.Empty;
            int curStyleIndex = 0;

            // Three report names map to differently named enum members; every other name,
            // including ChangeShiftProductStatistical, is parsed directly, and a failed parse
            // leaves the enum's default value.
            switch (_reportType)
            {
                case "SalesDaily":
                    SetCurIndex(PrintTypeEnum.DayReport, out styleNames, out curStyleIndex);
                    break;
                case "SalesLeaderboard":
                    SetCurIndex(PrintTypeEnum.RankingList, out styleNames, out curStyleIndex);
                    break;
                case "CashierStatistics":
                    SetCurIndex(PrintTypeEnum.CashReport, out styleNames, out curStyleIndex);
                    break;
                default:
                    PrintTypeEnum printTypeEnum;
                    Enum.TryParse(_reportType,out printTypeEnum);
                    SetCurIndex(printTypeEnum, out styleNames, out curStyleIndex);
                    break;
            }
            _dicStyleNames = new Dictionary<string, string>();

            // The first entry is shown as it stands with key "0"; each later entry is a "key:name"
            // pair. For "Default,1:Wide,2:Narrow" with stored key 2, the items are Default, Wide
            // and Narrow, and the match at i = 2 sets curStyleIndex to 2.
            if (!(styleNames == null || styleNames.Length <= 0))
            {
                string[] expand1 = styleNames.Split(',');

                for (int i = 0; i < expand1.Length; i++)
                {
                    string item = expand1[i];

                    if (i != 0)
                    {
                        string[] styleName = item.Split(':');
                        cmbPrintType.ComboBox.Items.Add(styleName[1]);
                        _dicStyleNames.Add(styleName[1], styleName[0]);

                        // After a match, curStyleIndex holds a combo position, so later keys are
                        // compared with that position and not with the stored key.
                        if (styleName[0].Equals(curStyleIndex.ToString()))
                        {
                            curStyleIndex = i;
                        }
                    }
                    else
                    {
                        cmbPrintType.ComboBox.Items.Add(item);
                        _dicStyleNames.Add(item, "0");
                    }
                }

                // If no key matched, the stored value is used as the position itself, so a stored
                // 0 selects the first entry.
                cmbPrintType.ComboBox.SelectedIndex = curStyleIndex;
            }
            Focus();
        }

        public bool IsNetworkState { get; set; }

        /// <summary>
        /// The clicked panel's Name (Design, Preview, ExportData or Print) is passed to the report
        /// as its action, and the selected style name is turned into its key and saved as current
        /// before printing.
        /// </summary>
        void C_Click(object sender, EventArgs e)
        {
            var selectedItem = Convert.ToString(cmbPrintType.ComboBox.SelectedItem);
            string type = (sender as Control).Name;

            switch (_reportType)
            {
                case "SalesDaily":
                        if (!string.IsNullOrEmpty(selectedItem))
                        {
                            PrintManager.SetCurStyleIndex(PrintTypeEnum.DayReport, _dicStyleNames[selectedItem]);
                        }
                        new DayReport(_reportData as List<SalesDailyEntity>,type).Print();
                    break;

                case "SalesLeaderboard":
                    if (!string.IsNullOrEmpty(selectedItem))
                    {
                        PrintManager.SetCurStyleIndex(PrintTypeEnum.RankingList,
                            _dicStyleNames[selectedItem]);
                    }
                    new SalesReport(_reportData as List<SalesLeaderboardEntity>,type).Print();
                    break;

                case "CashierStatistics":
                    
                    if (!string.IsNullOrEmpty(selectedItem))
                    {
                        PrintManager.SetCurStyleIndex(PrintTypeEnum.CashReport, _dicStyleNames[selectedItem]);
                    }
                    new CashReport(_reportData as List<CashierStatisticsEntity>, IsNetworkState,type).Print();
                    break;
                case "ChangeShiftProductStatistical":
                    if (!string.IsNullOrEmpty(selectedItem))
                    {
                        PrintManager.SetCurStyleIndex(PrintTypeEnum.ChangeShiftProductStatistical, _dicStyleNames[selectedItem]);
                    }
                    new ChangeShiftProductStatisticalReport(_reportData as List<ChangeShiftProductStatisticalEntity>, type).Print();
                    break;

                // Every click on a type outside the four fixed reports opens the template design,
                // whichever panel was clicked.
                default:
                    PrintTypeEnum printTypeEnum;
                    Enum.TryParse(_reportType,out printTypeEnum);
                    SetPrintDesign(selectedItem, printTypeEnum);
                    break;
            }
        }

        /// <summary>
        /// Must be called before the form is shown, since Load reads both values.
        /// </summary>
        public void SetData(string rType,object data)
        {
            _reportType = rType;
            _reportData = data;
        }

        public void SetCurIndex(PrintTypeEnum pType, out string styleNames, out int curStyleIndex)
        {
            styleNames = PrintManager.GetStyleNames(pType);
            curStyleIndex = PrintManager.GetCurStyleIndex(pType);
        }

        public void SetPrintDesign(string rName, PrintTypeEnum pType)
        {
            if (!string.IsNullOrEmpty(rName))
            {
                PrintManager.SetCurStyleIndex(pType, _dicStyleNames[rName]);
            }
            // Falls back to a new BillMasterEntity when the data is not one, and always asks for
            // "Design" with 1.
            new SettleAccountBill((_reportData as BillMasterEntity == null ? new BillMasterEntity() : _reportData as BillMasterEntity)).ReportPrint(pType, "Design", 1);
        }
    }
}
