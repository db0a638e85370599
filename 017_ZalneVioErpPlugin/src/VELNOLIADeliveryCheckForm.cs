/*
 * Shows a delivery acceptance bill in a grid, lets the user enter accepted quantities, sub-unit
 * quantities and serial numbers, and posts the result as a draft or as a final bill. The caller
 * must set DeliveryCheckData, and ToShopName, before the form loads. The Load handler then adds
 * one grid row per bill line and keeps that line object in the row's Tag, which later handlers
 * read and update. Click and key handlers edit the checkedQty cell, and CellValueChanged writes
 * the base-unit quantity and amount back to both the grid and the Tag object. BtnOk_Click checks
 * every row before PostingBillOrder sends the request; the draft path posts without those checks.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZalneVio.WeighLibrary;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 配送验收窗体
    /// </summary>
    public class VELNOLIADeliveryCheckForm : ContentForm
    {
        /// <summary>
        /// Designer container that Dispose releases; InitializeComponent creates it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Draft button. Its ShortcutsKeyId is the same string as the KeyboardMethod attribute on
        /// SaveDraft, so the button and the keyboard shortcut reach the same posting path.
        /// </summary>
        protected CommonShortcutsButton btnDraft;
        private BasePanel panelHeadInfo;
        /// <summary>
        /// Main grid. Each row's Tag holds the VELNOLIADeliveryCheckBillSerialResponse it was built
        /// from, and the click, key, validation and posting code all read or change that object.
        /// </summary>
        private DataGridViewEx dataGrid;
        private ShowOrdinaryTextLabel lblBillNumber;
        private ShowOrdinaryTextLabel lblOrganization;
        private ShowOrdinaryTextLabel lblBillDate;
        private DataGridViewTextBoxColumn deliveryCheckRowNo;
        private DataGridViewTextBoxColumn deliveryCheckProductCode;
        private DataGridViewTextBoxColumn deliveryCheckProductName;
        private DataGridViewTextBoxColumn deliveryCheckStandardName;
        private DataGridViewTextBoxColumn deliveryCheckBatchNo;
        private DataGridViewTextBoxColumn deliveryCheckProductionDate;
        private DataGridViewTextBoxColumn deliveryCheckDueDate;
        private DataGridViewTextBoxColumn deliveryCheckDeliveryQty;
        private DataGridViewTextBoxColumn deliveryCheckBasicDeliveryQty;
        private DataGridViewTextBoxColumn deliveryCheckSubUnitQty;
        private DataGridViewTextBoxColumn deliveryCheckSerialNumber;
        /// <summary>
        /// Accepted quantity column. Unlike the other columns its name has no prefix, and every
        /// handler looks it up by the exact string "checkedQty".
        /// </summary>
        private DataGridViewTextBoxColumn checkedQty;
        private DataGridViewTextBoxColumn deliveryCheckBasicCheckedQty;
        private DataGridViewTextBoxColumn deliveryCheckPrice;
        private DataGridViewTextBoxColumn deliveryCheckTotal;
        /// <summary>
        /// Sub-unit name column. It starts hidden and Load shows it only when the server enables
        /// sub-units.
        /// </summary>
        private DataGridViewTextBoxColumn deliveryCheckSubUnitName;
        private DataGridViewTextBoxColumn deliveryCheckCheckedSubUnitQty;

        /// <summary>
        /// 收货方名称（门店）
        /// </summary>
        public string ToShopName { get; set; }

        /// <summary>
        /// 配送验收输出对象
        /// </summary>
        public VELNOLIADeliveryCheckOrderDataResponse DeliveryCheckData { get; set; }

        /// <summary>
        /// 验收单据状态名称
        /// </summary>
        public string BillStateName { get; set; }

        /// <summary>
        /// 配送验收控件
        /// </summary>
        public CalmebexDeliveryCheckOrderControl DeliverCheckListControl { get; set; }

        /// <summary>
        /// Shared edit state. While true, the next digit, dot or backspace clears the checkedQty
        /// cell before editing, and DataGrid_CellValueChanged skips recalculation. Code that must
        /// force a recalculation sets it to false first, and SelectionChanged and the end of Load
        /// set it back to true.
        /// </summary>
        private bool _firstInput = true;

        /// <summary>
        /// 配送验收构造函数
        /// </summary>
        public VELNOLIADeliveryCheckForm()
        {
            // Controls must exist before InitControl and InitEvent touch the buttons and grid.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            DynamicLayout = true;
            cirTop.GTextPoint = Point.Empty;
            // With AgencyAttribute 1 the form only shows the bill: the title changes, draft and OK
            // are hidden, and InitEvent also skips wiring the grid editing handlers.
            if (CommonBasicData.PosBindInfo.AgencyAttribute == 1)
            {
                lblOrganization.TitleText = "要货机构";
                btnDraft.Visible = false;
                btnOk.Visible = false;
            }
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Load fills the grid from DeliveryCheckData, so that property has to be set before
            // the form is shown.
            Load += DeliveryCheck4VELNOLIAForm_Load;
            SizeChanged += DeliveryCheck4VELNOLIAForm_SizeChanged;
            // Editing handlers are wired only when the form is not in the AgencyAttribute 1
            // view-only mode.
            if (CommonBasicData.PosBindInfo.AgencyAttribute != 1)
            {
                // The edit handler is attached to CellClick, not to a double click, so a single
                // click on an editable cell opens the input dialog.
                dataGrid.CellClick += DataGrid_CellDoubleClick;
                dataGrid.SelectionChanged += DataGrid_SelectionChanged;
                dataGrid.InputKeyPress += DataGrid_InputKeyPress;
                dataGrid.CellValueChanged += DataGrid_CellValueChanged;
            }
            // The draft button stays wired even in view-only mode, although InitControl hides it
            // there.
            btnDraft.Click += BtnDraft_Click;
        }
        /// <summary>
        /// Registered keyboard shortcuts get the key first; the base handling runs only when no
        /// shortcut handled it.
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (!ExecuteKeyboardsMethod(e))
            {
                base.Window_KeyDown(sender, e);
            }
        }
        /// <summary>
        /// Runs the chosen shortcut method on this form with no arguments and always reports it as
        /// handled. SaveDraft takes no parameters, so it fits this call.
        /// </summary>
        protected override bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            // Reflection call, so the target method may be private, as SaveDraft is.
            method.Invoke(this, null);
            return true;
        }
        /// <summary>
        /// Final posting. Every row has to pass these checks; the first row that fails shows a
        /// message naming the product and unit, and nothing is sent.
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            //配送验收单记账
            if (!UserPermission.PosRight_Erp_PosDeliveryCheckBill_DoPosting)
            {
                // The permission check runs before any row is looked at.
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "配送验收单记账(BtnOk_Click)");
                return;
            }
            for (int i = 0; i < dataGrid.RowCount; i++)
            {
                // Rows are read through cell text, because typed values exist only in the grid
                // until posting.
                object value = dataGrid["checkedQty", i].Value;
                if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
                {
                    MessageBoxEx.ShowMessage("未填写验收数量", $"商品名称：{dataGrid["deliveryCheckProductName", i].Value}，单位：{dataGrid["deliveryCheckStandardName", i].Value}");
                    return;
                }
                // Text that does not parse becomes 0 here, so it then passes the negative check.
                decimal.TryParse(value.ToString(), out decimal checkedQty);
                if (checkedQty < 0)
                {
                    MessageBoxEx.ShowMessage("验收数量不能小于0", $"商品名称：{dataGrid["deliveryCheckProductName", i].Value}，单位：{dataGrid["deliveryCheckStandardName", i].Value}");
                    return;
                }
                decimal.TryParse(dataGrid["deliveryCheckDeliveryQty", i].Value.ToString(), out decimal deliveryQty);
                // Both quantities are in the row's own unit, as shown. For example, accepting 12
                // of a delivered 10 is rejected.
                if (checkedQty > deliveryQty)
                {
                    MessageBoxEx.ShowMessage("验收数量不能大于配送数量", $"商品名称：{dataGrid["deliveryCheckProductName", i].Value}，单位：{dataGrid["deliveryCheckStandardName", i].Value}");
                    return;
                }

                // 验收副单位数量校验
                if (CommonBasicData.ServerConfig.EnableSubUnit && (dataGrid.Rows[i].Tag as VELNOLIADeliveryCheckBillSerialResponse).SubUnitQty != null)
                {
                    object subUnitValue = dataGrid["deliveryCheckCheckedSubUnitQty", i].Value;
                    if (subUnitValue == null || string.IsNullOrWhiteSpace(subUnitValue.ToString()))
                    {
                        MessageBoxEx.ShowMessage("未填写验收副单位数量", $"商品名称：{dataGrid["deliveryCheckProductName", i].Value}，单位：{dataGrid["deliveryCheckStandardName", i].Value}");
                        return;
                    }
                    decimal.TryParse(subUnitValue.ToString(), out decimal checkedSubUnitQty);
                    if (checkedSubUnitQty < 0)
                    {
                        MessageBoxEx.ShowMessage("验收副单位数量不能小于0", $"商品名称：{dataGrid["deliveryCheckProductName", i].Value}，单位：{dataGrid["deliveryCheckStandardName", i].Value}");
                        return;
                    }
                    decimal.TryParse(dataGrid["deliveryCheckSubUnitQty", i].Value.ToString(), out decimal deliverySubUnitQty);
                    if (checkedSubUnitQty > deliverySubUnitQty)
                    {
                        MessageBoxEx.ShowMessage("验收副单位数量不能大于配送副单位数量", $"商品名称：{dataGrid["deliveryCheckProductName", i].Value}，单位：{dataGrid["deliveryCheckStandardName", i].Value}");
                        return;
                    }
                    // 验收逻辑校验
                    if (checkedQty == 0 && checkedSubUnitQty != 0)
                    {
                        MessageBoxEx.ShowMessage("主单位未验收时，验收副单位数量必须为0", $"商品名称：{dataGrid["deliveryCheckProductName", i].Value}，单位：{dataGrid["deliveryCheckStandardName", i].Value}");
                        return;
                    }
                    if (checkedQty == deliveryQty && checkedSubUnitQty != deliverySubUnitQty)
                    {
                        MessageBoxEx.ShowMessage("主单位全部验收时，验收副单位数量必须全部验收", $"商品名称：{dataGrid["deliveryCheckProductName", i].Value}，单位：{dataGrid["deliveryCheckStandardName", i].Value}");
                        return;
                    }
                    if (checkedQty > 0 && checkedQty < deliveryQty && checkedSubUnitQty <= 0)
                    {
                        MessageBoxEx.ShowMessage("主单位差异验收时，验收副单位数量必须大于0", $"商品名称：{dataGrid["deliveryCheckProductName", i].Value}，单位：{dataGrid["deliveryCheckStandardName", i].Value}");
                        return;
                    }
                }
            }
            // False marks a final posting, not a draft.
            PostingBillOrder(false);
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void DeliveryCheck4VELNOLIAForm_Load(object sender, EventArgs e)
        {
            // The grid style is set before rows are added, so SetGridCellStyle later works per row
            // on top of it.
            dataGrid.SetGridColumnStyle(true);
            lblBillNumber.TextContent = DeliveryCheckData.BillCode;
            lblBillDate.TextContent = DeliveryCheckData.BillDate.ToString("yyyy-MM-dd");
            lblOrganization.TextContent = DeliveryCheckData.FromShopName;
            if (CommonBasicData.PosBindInfo.AgencyAttribute == 1)
            {
                // In view-only agency mode the organisation label shows the receiving shop passed
                // in by the caller, not the sending shop.
                lblOrganization.TextContent = ToShopName;
            }
            // The serial number column appears if any line's product uses serial numbers;
            // otherwise it stays hidden for the whole bill.
            dataGrid.Columns["deliveryCheckSerialNumber"].Visible = DeliveryCheckData.BillSerial.Any(s => s.ProductInfo.IsEnableSerialNumber);
            // 是否开启副单位：显示副单位列
            if (CommonBasicData.ServerConfig.EnableSubUnit)
            {
                dataGrid.Columns["deliveryCheckSubUnitName"].Visible = true;
                dataGrid.Columns["deliveryCheckSubUnitQty"].Visible = true;
                dataGrid.Columns["deliveryCheckCheckedSubUnitQty"].Visible = true;
            }
            // One grid row per bill line, in bill order. The row number shown is 1-based.
            for (int i = 0; i < DeliveryCheckData.BillSerial.Count; i++)
            {
                VELNOLIADeliveryCheckBillSerialResponse data = DeliveryCheckData.BillSerial[i];
                int index = dataGrid.Rows.Add();
                // The Tag is set before any cell value, because the manual recalculation below
                // reads it.
                dataGrid.Rows[index].Tag = data;
                dataGrid["deliveryCheckRowNo", index].Value = i + 1;
                dataGrid["deliveryCheckProductCode", index].Value = data.ProductInfo.Code;
                dataGrid["deliveryCheckProductName", index].Value = data.ProductInfo.Name;
                dataGrid["deliveryCheckStandardName", index].Value = data.ProductInfo.Standards.Find(s => s.StandardId == data.StandardId).StandardName;
                VELNOLIADeliveryCheckProductResponse productData = data.ProductInfo;
                // The batch column is shown, following the local grid config, only when some row
                // actually carries a batch number. Rows without one leave the cell empty.
                if (productData.IsBatchNo && !string.IsNullOrWhiteSpace(data.BatchNo))
                {
                    LocationGridConfig configData = CommonLocationConfigs.GetConfigData<LocationGridConfig>("deliveryCheckBatchNo");
                    dataGrid.Columns["deliveryCheckBatchNo"].Visible = configData.Visible;
                    dataGrid["deliveryCheckBatchNo", index].Value = data.BatchNo;
                }
                if (productData.IsShelfLife)
                {
                    // Formatting an empty ProductionDate gives null, so the date columns are only
                    // touched for shelf-life products that have a production date.
                    if (!string.IsNullOrWhiteSpace(data.ProductionDate?.ToString("yyyy-MM-dd")))
                    {
                        LocationGridConfig configData = CommonLocationConfigs.GetConfigData<LocationGridConfig>("deliveryCheckProductionDate");
                        dataGrid.Columns["deliveryCheckProductionDate"].Visible = configData.Visible;
                        dataGrid["deliveryCheckProductionDate", index].Value = data.ProductionDate?.ToString("yyyy-MM-dd");
                        configData = CommonLocationConfigs.GetConfigData<LocationGridConfig>("deliveryCheckDueDate");
                        dataGrid.Columns["deliveryCheckDueDate"].Visible = configData.Visible;
                        dataGrid["deliveryCheckDueDate", index].Value = data.DueDate?.ToString("yyyy-MM-dd");
                    }
                }
                dataGrid["deliveryCheckDeliveryQty", index].Value = data.DeliveryQty.ToString("0.###");
                dataGrid["deliveryCheckBasicDeliveryQty", index].Value = data.BasicStandardDeliveryQty.ToString("0.###");
                // 配送副单位数量
                dataGrid["deliveryCheckSubUnitQty", index].Value = data.SubUnitQty?.ToString("0.###");
                dataGrid["deliveryCheckBasicCheckedQty", index].Value = data.BasicStandardCheckedQty.ToString("0.###");
                // The real price and total always go into the cell Tag. The Value may be masked as
                // "***" for users who may not see delivery prices, and the recalculation reads the
                // Tag, so masking does not affect amounts.
                string price = data.Price.ToString("0.####");
                string total = data.Total.ToString("0.##");
                if (!CommonBasicData.UserInfo.IsVisibleDeliveryPrice)
                {
                    price = "***";
                    total = "***";
                }
                dataGrid["deliveryCheckPrice", index].Value = price;
                dataGrid["deliveryCheckPrice", index].Tag = data.Price.ToString("0.####");
                dataGrid["deliveryCheckTotal", index].Value = total;
                dataGrid["deliveryCheckTotal", index].Tag = data.Total.ToString("0.##");
                // A non-zero saved acceptance is shown as is. A zero is treated as not yet
                // accepted, so the cell is prefilled with the full delivered quantity.
                if (data.CheckedQty != 0)
                {
                    dataGrid["checkedQty", index].Value = data.CheckedQty.ToString("0.###");
                }
                else
                {
                    // Setting the value here raises CellValueChanged while _firstInput may still
                    // be true, so that event can skip the work. The flag is cleared and the
                    // handler is called directly so the base quantity and total always match the
                    // prefilled value.
                    dataGrid["checkedQty", index].Value = data.DeliveryQty.ToString("0.###");
                    _firstInput = false;
                    int columnIndex = dataGrid.Columns["checkedQty"].Index;
                    DataGrid_CellValueChanged(null, new DataGridViewCellEventArgs(columnIndex, index));
                }
                // Accepted quantity cells are drawn in the theme highlight colour. The sub-unit
                // cell below reuses this same style object.
                dataGrid["checkedQty", index].Style = new DataGridViewCellStyle
                {
                    ForeColor = Theme.GetResToColor("theme_highlighted_color"),
                    SelectionForeColor = Theme.GetResToColor("theme_highlighted_color")
                };
                // 副单位信息显示
                dataGrid["deliveryCheckSubUnitName", index].Value = data.SubUnitName ?? "";
                // With no saved sub-unit acceptance, the delivered sub-unit quantity is the
                // default, just as the main quantity defaults to the delivered amount.
                decimal? checkedSubValue = data.CheckedSubUnitQty ?? data.SubUnitQty;
                dataGrid["deliveryCheckCheckedSubUnitQty", index].Value = checkedSubValue?.ToString("0.###");
                dataGrid["deliveryCheckCheckedSubUnitQty", index].Style = dataGrid["checkedQty", index].Style;
                dataGrid.SetGridCellStyle(index);
            }
            // Re-arms replace-on-type so the first key the user presses clears the cell instead of
            // appending to the prefilled value.
            _firstInput = true;
        }

        /// <summary>
        /// 改变尺寸
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void DeliveryCheck4VELNOLIAForm_SizeChanged(object sender, EventArgs e)
        {
            // Fixed width for the row number; the other columns take a share of the grid width.
            // For example, at 864 px the product code gets 864 × 11.6 / 100 = 100.224, which
            // Convert.ToInt32 rounds to 100. Columns not listed here keep their designer widths.
            dataGrid.Columns["deliveryCheckRowNo"].Width = 55;
            dataGrid.Columns["deliveryCheckProductCode"].Width = Convert.ToInt32(dataGrid.Width * 11.6 / 100d);
            dataGrid.Columns["deliveryCheckStandardName"].Width = Convert.ToInt32(dataGrid.Width * 8.1 / 100d);
            dataGrid.Columns["deliveryCheckDeliveryQty"].Width = Convert.ToInt32(dataGrid.Width * 10.4 / 100d);
            dataGrid.Columns["deliveryCheckBasicDeliveryQty"].Width = Convert.ToInt32(dataGrid.Width * 11.23 / 100d);
            dataGrid.Columns["deliveryCheckSubUnitQty"].Width = Convert.ToInt32(dataGrid.Width * 9.3 / 100d);
            dataGrid.Columns["deliveryCheckSerialNumber"].Width = Convert.ToInt32(dataGrid.Width * 10.4 / 100d);
            dataGrid.Columns["checkedQty"].Width = Convert.ToInt32(dataGrid.Width * 11.23 / 100d);
            dataGrid.Columns["deliveryCheckBasicCheckedQty"].Width = Convert.ToInt32(dataGrid.Width * 9.3 / 100d);
            dataGrid.Columns["deliveryCheckPrice"].Width = Convert.ToInt32(dataGrid.Width * 9.3 / 100d);
            dataGrid.Columns["deliveryCheckSubUnitName"].Width = Convert.ToInt32(dataGrid.Width * 7d / 100d);
            dataGrid.Columns["deliveryCheckCheckedSubUnitQty"].Width = Convert.ToInt32(dataGrid.Width * 9.3 / 100d);
        }

        /// <summary>
        /// 表格单元格双击事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only these three columns react. Clicks on the header row (index -1) or on other
            // columns return at once.
            var editableColumns = new List<string> { "deliveryCheckSerialNumber", "checkedQty", "deliveryCheckCheckedSubUnitQty" };
            if (e.RowIndex < 0 || !editableColumns.Any(n => n == dataGrid.Columns[e.ColumnIndex].Name))
            {
                return;
            }
            string clickedColumn = dataGrid.Columns[e.ColumnIndex].Name;
            // The line object comes from CurrentRow, while the cells use e.RowIndex. The key
            // handler relies on this when it passes the current row's index.
            VELNOLIADeliveryCheckBillSerialResponse p = dataGrid.CurrentRow.Tag as VELNOLIADeliveryCheckBillSerialResponse;
            var standard = p.ProductInfo.Standards.Find(s => s.StandardId == p.StandardId);
            DataGridViewCell cell = dataGrid["checkedQty", e.RowIndex];
            DataGridViewCell subUnitCell = dataGrid["deliveryCheckCheckedSubUnitQty", e.RowIndex];
            // The sub-unit part of the quantity dialog is offered only when the server enables
            // sub-units and the product's ProductAttribute is 0.
            bool enableSubUnit = CommonBasicData.ServerConfig.EnableSubUnit && p.ProductInfo.ProductAttribute == 0;

            // 辅助函数：普通输入（可跳过称重）
            void DoNormalInput(bool skipWeightForm = false)
            {
                decimal result = 0;
                WeighEntity weighConfig = skipWeightForm ? null : WeighConfig.GetWeighConfig();
                // Weighing is used only for PricingMode 2 products when a scale is configured with
                // a DeviceName other than "None". Clicks on the sub-unit column pass true and
                // never reach the scale.
                if (p.ProductInfo.PricingMode == 2 && weighConfig != null && !weighConfig.DeviceName.Equals("None"))
                {
                    InputWeightForm inputWeightForm = new InputWeightForm();
                    inputWeightForm.AllowZero = true;
                    decimal price = p.Price;
                    // Users who may not see delivery prices get a dialog without the price, a
                    // price of 0, and no price written back from it.
                    if (!CommonBasicData.UserInfo.IsVisibleDeliveryPrice)
                    {
                        inputWeightForm.ShowPrice = false;
                        price = 0m;
                    }
                    inputWeightForm.SetProductInfo(price, p.ProductInfo.Name, standard.StandardName);
                    if (inputWeightForm.ShowDialog() != DialogResult.OK) return;
                    if (CommonBasicData.UserInfo.IsVisibleDeliveryPrice) p.Price = inputWeightForm.ProductPrice;
                    result = inputWeightForm.ResultWeight;
                }
                else
                {
                    // Seeds the dialog with the current cell text; text that does not parse starts
                    // at 0.
                    decimal.TryParse(cell.Value.ToString(), out decimal currentValue);
                    decimal currentSubUnitValue = 0;
                    if (enableSubUnit && subUnitCell.Value != null)
                    {
                        decimal.TryParse(subUnitCell.Value.ToString(), out currentSubUnitValue);
                    }
                    InputQtyForm inputQtyForm = new InputQtyForm
                    {
                        FormTitle = "修改验收数量",
                        IsEnableSubUnit = enableSubUnit,
                        SubUnitName = p.SubUnitName ?? "",
                        Result = currentValue,
                        SubUnitQtyResult = currentSubUnitValue,
                        ShowSubUnitFirst = clickedColumn == "deliveryCheckCheckedSubUnitQty",
                        RequireQtyGreaterThanZero = false
                    };
                    if (inputQtyForm.ShowDialog() != DialogResult.OK) return;
                    result = inputQtyForm.Result;
                    // 保存副单位数量
                    if (enableSubUnit)
                    {
                        // The sub-unit value is written to both the cell and the line object,
                        // because posting reads it from the object and validation reads it from
                        // the cell.
                        subUnitCell.Value = inputQtyForm.SubUnitQtyResult.ToString("0.###");
                        p.CheckedSubUnitQty = inputQtyForm.SubUnitQtyResult;
                    }
                }
                // Formatting drops trailing zeros, so 2.500 is shown as "2.5". This write raises
                // CellValueChanged, but the explicit recalculation at the end of the method is
                // what makes sure it runs.
                cell.Value = result.ToString("0.###");
            }

            if (clickedColumn == "deliveryCheckCheckedSubUnitQty")
            {
                // 副单位列单击：弹出数量输入框，跳过称重
                DoNormalInput(true);
            }
            else if (p.ProductInfo.IsEnableSerialNumber)
            {
                // Works on copies, so a cancelled picker leaves the line's serial lists unchanged.
                List<string> allNumberList = p.SequenceNumberArray.DeepCopy<List<string>>();
                List<string> pickedNumberList = p.CheckedSequenceNumberArray.DeepCopy<List<string>>();
                // In "Strict" mode a product without available serials is refused, and any click
                // on the row (not only on the serial column) opens the picker.
                bool allowManual = CommonBasicData.ServerConfig.SerialNumberManageType == "Strict";
                if ((allNumberList == null || allNumberList.Count <= 0) && allowManual)
                {
                    MessageBoxEx.ShowMessage("当前商品无可用序列号", "商品【" + p.ProductInfo.Name + "】无可用序列号，无法选择序列号");
                    return;
                }
                BillOrderDetailEntity billDetail = new BillOrderDetailEntity
                {
                    Qty = 1m,
                    StandardRelation = standard.StandardRelation
                };
                // Outside strict mode, clicking the quantity column of a serial product falls back
                // to plain quantity input.
                if (clickedColumn == "deliveryCheckSerialNumber" || allowManual)
                {
                    SelectProductSerialNumberForm form = new SelectProductSerialNumberForm
                    {
                        IsErpDeliveryCheckProduct = true,
                        ProductDetail = billDetail,
                        AllSerialNumberList = allNumberList,
                        SerialNumberList = pickedNumberList
                    };
                    if (form.ShowDialog() != DialogResult.OK) return;
                    // The quantity is the number of picked serials, converted by the unit
                    // relation. For example, 6 serials with a relation of 12 give 0.5; with a
                    // relation of 1 it is simply 6.
                    decimal serialResult = form.SerialNumberList.Count;
                    if (billDetail.StandardRelation != 1m)
                    {
                        serialResult = form.SerialNumberList.Count / billDetail.StandardRelation;
                    }
                    // Both result lists are rebuilt from scratch. Available serials that were not
                    // picked go to the back list.
                    p.CheckedSequenceNumberArray.Clear();
                    p.CheckedBackSequenceNumberArray.Clear();
                    // When everything was picked, the whole copied list becomes the checked list
                    // and the back list stays empty.
                    if (form.SerialNumberList.Count != allNumberList.Count)
                    {
                        for (int n = 0; n < allNumberList.Count; n++)
                        {
                            string s = allNumberList[n];
                            if (form.SerialNumberList.Find(s1 => s1.Equals(s)) != null)
                            {
                                p.CheckedSequenceNumberArray.Add(s);
                            }
                            else
                            {
                                p.CheckedBackSequenceNumberArray.Add(s);
                            }
                        }
                    }
                    else
                    {
                        p.CheckedSequenceNumberArray = allNumberList;
                    }
                    dataGrid["deliveryCheckSerialNumber", e.RowIndex].Value = string.Join(",", p.CheckedSequenceNumberArray);
                    cell.Value = serialResult.ToString("0.###");
                }
                else
                {
                    DoNormalInput(false);
                }
            }
            else
            {
                DoNormalInput(false);
            }
            // Clears the flag and calls the handler directly so the base quantity and amount
            // always follow the new value, even when the cell write happened while replace-on-type
            // was armed.
            _firstInput = false;
            int index = dataGrid.Columns["checkedQty"].Index;
            DataGrid_CellValueChanged(null, new DataGridViewCellEventArgs(index, dataGrid.CurrentRow.Index));
        }

        /// <summary>
        /// 更改选择行事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void DataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Runs only after an edit (flag false). Empty accepted quantity cells get the Tag's
            // CheckedQty back, then replace-on-type is armed again. This form never writes
            // CheckedQty on the Tag, so the restored value is the one that was loaded.
            for (int i = 0; i < dataGrid.RowCount; i++)
            {
                // The first check of the flag decides everything: with the flag true the handler
                // leaves on the first row and changes nothing.
                if (_firstInput)
                {
                    return;
                }
                object value = dataGrid["checkedQty", i].Value;
                if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
                {
                    dataGrid["checkedQty", i].Value = (dataGrid.Rows[i].Tag as VELNOLIADeliveryCheckBillSerialResponse).CheckedQty.ToString("0.###");
                }
            }
            _firstInput = true;
        }

        /// <summary>
        /// 输入键盘事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing goes to the current row only; with no current row the key is ignored.
            if (dataGrid.CurrentRow == null || dataGrid.CurrentRow.Index < 0) return;
            if ((dataGrid.CurrentRow.Tag as VELNOLIADeliveryCheckBillSerialResponse).ProductInfo.IsEnableSerialNumber)
            {
                // For serial products the quantity cannot be typed. A digit opens the serial
                // picker as if the serial column were clicked, and every other key is dropped.
                if (e.KeyChar >= '0' && e.KeyChar <= '9')
                {
                    int index = dataGrid.Columns["deliveryCheckSerialNumber"].Index;
                    DataGrid_CellDoubleClick(dataGrid.CurrentCell, new DataGridViewCellEventArgs(index, dataGrid.CurrentRow.Index));
                }
                return;
            }
            DataGridViewCell cell = dataGrid["checkedQty", dataGrid.CurrentRow.Index];
            object value = cell.Value;
            string checkedQtyStr = value.ToString();
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.')
            {
                // The first digit or dot after loading, after a dialog or after a selection change
                // replaces the cell text instead of adding to it.
                if (_firstInput)
                {
                    cell.Value = string.Empty;
                    _firstInput = false;
                }
                checkedQtyStr = cell.Value.ToString();
                // ValidateNumber decides from the current text plus the new character whether the
                // key is allowed. Allowed keys are added by hand and then marked handled, because
                // the grid columns are read-only.
                e.Handled = !checkedQtyStr.ValidateNumber(e.KeyChar.ToString(), true, 3, false, false, 999999999m);
                if (e.Handled == false)
                {
                    cell.Value = cell.Value?.ToString() + e.KeyChar;
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == '\b')
            {
                // Backspace on a cell with replace-on-type armed clears the whole value; otherwise
                // it removes the last character.
                if (_firstInput)
                {
                    cell.Value = string.Empty;
                    _firstInput = false;
                }
                else if (checkedQtyStr.Length > 0)
                {
                    cell.Value = checkedQtyStr.Substring(0, checkedQtyStr.Length - 1);
                }
            }
        }

        /// <summary>
        /// 当单元格值更改时重算金额
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void DataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only quantity and serial column changes trigger a recalculation, and only while
            // _firstInput is false.
            if (new List<string> { "deliveryCheckSerialNumber", "checkedQty" }.Any(n => n == dataGrid.Columns[e.ColumnIndex].Name) && !_firstInput)
            {
                decimal.TryParse(dataGrid["checkedQty", e.RowIndex].Value.ToString(), out decimal result);
                VELNOLIADeliveryCheckBillSerialResponse data = dataGrid.Rows[e.RowIndex].Tag as VELNOLIADeliveryCheckBillSerialResponse;
                // The amount uses the quantity in the row's own unit times the unmasked price from
                // the cell Tag. For example, 2 × 3.5 gives 7.
                decimal totalResult = result * decimal.Parse(dataGrid["deliveryCheckPrice", e.RowIndex].Tag.ToString());
                // For non-base units the quantity is multiplied by the unit relation. For example,
                // 2 boxes with a relation of 12 give a base quantity of 24; the amount is still
                // computed from the 2.
                if (!data.IsBasicStandardId)
                {
                    result *= data.ProductInfo.Standards.Find(s => s.StandardId == data.StandardId).StandardRelation;
                }
                // Results are stored on the line object because PostingBillOrder reads
                // BasicStandardCheckedQty and Total from the Tag, not from the cells.
                data.BasicStandardCheckedQty = result;
                data.Total = totalResult;
                dataGrid["deliveryCheckBasicCheckedQty", e.RowIndex].Value = result.ToString("0.###");
                string total = totalResult.ToString("0.##");
                if (!CommonBasicData.UserInfo.IsVisibleDeliveryPrice)
                {
                    total = "***";
                }
                dataGrid["deliveryCheckTotal", e.RowIndex].Value = total;
                // The unmasked total is kept in the Tag even when the visible value is "***".
                dataGrid["deliveryCheckTotal", e.RowIndex].Tag = totalResult.ToString("0.##");
            }
        }

        /// <summary>
        /// 单击草稿按钮事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void BtnDraft_Click(object sender, EventArgs e)
        {
            // The draft path posts directly, without the row checks that BtnOk_Click runs.
            SaveDraft();
        }
        /// <summary>
        /// 记账单据（验收）
        /// </summary>
        /// <param name="isDraft">是否草稿</param>
        private void PostingBillOrder(bool isDraft)
        {
            // The request header is copied from the loaded bill. Maker and handler come from the
            // current user, and ToShopName comes from the form property set by the caller.
            VELNOLIADeliveryCheckOrderRequest updateDto = new VELNOLIADeliveryCheckOrderRequest
            {
                Id = DeliveryCheckData.BillId,
                Maker = CommonBasicData.UserInfo.Id,
                MakeTime = CommonBasicData.AppDateTime,
                MakerName = CommonBasicData.UserInfo.Name,
                Handler = CommonBasicData.UserInfo.Id,
                HandlerName = CommonBasicData.UserInfo.Name,
                FromShopId = DeliveryCheckData.FromShopId,
                FormShopName = DeliveryCheckData.FromShopName,
                FromWhsId = DeliveryCheckData.FromWhsId,
                ToShopId = DeliveryCheckData.ToShopId,
                ToShopName = ToShopName,
                ToWhsId = DeliveryCheckData.ToWhsId,
                FromBillId = DeliveryCheckData.FromBillId,
                BillDate = DeliveryCheckData.BillDate,
                BillCode = DeliveryCheckData.BillCode,
                Draft = isDraft,
                Comment = DeliveryCheckData.Comment,
                Remark = DeliveryCheckData.Remark,
                BillSerial = new List<VELNOLIADeliveryCheckOrderSerialRequest>()
            };
            // One request line per grid row, in grid order. Only the accepted quantity is read
            // from the cell text (0 if it does not parse); everything else comes from the Tag
            // object.
            for (int i = 0; i < dataGrid.Rows.Count; i++)
            {
                decimal.TryParse(dataGrid["checkedQty", i].Value.ToString(), out decimal inputCheckedQty);
                VELNOLIADeliveryCheckBillSerialResponse tempBillSerialData = dataGrid.Rows[i].Tag as VELNOLIADeliveryCheckBillSerialResponse;
                VELNOLIADeliveryCheckOrderSerialRequest item = new VELNOLIADeliveryCheckOrderSerialRequest()
                {
                    ProductId = tempBillSerialData.ProductId,
                    ProductName = tempBillSerialData.ProductInfo.Name,
                    StandardId = tempBillSerialData.StandardId,
                    StandardName = tempBillSerialData.ProductInfo.Standards.Find(s => s.StandardId == tempBillSerialData.StandardId).StandardName,
                    IsBasicStandardId = tempBillSerialData.IsBasicStandardId,
                    CheckedQty = inputCheckedQty,
                    BasicStandardCheckedQty = tempBillSerialData.BasicStandardCheckedQty,
                    DeliveryQty = tempBillSerialData.DeliveryQty,
                    BasicStandardDeliveryQty = tempBillSerialData.BasicStandardDeliveryQty,
                    SubUnitQty = tempBillSerialData.SubUnitQty,
                    CheckedSubUnitQty = tempBillSerialData.CheckedSubUnitQty ?? tempBillSerialData.SubUnitQty,
                    Price = tempBillSerialData.Price,
                    Total = tempBillSerialData.Total,
                    Remark = tempBillSerialData.Remark,
                    RowIndex = tempBillSerialData.RowIndex,
                    SequenceNumberArray = tempBillSerialData.SequenceNumberArray,
                    CheckedSequenceNumberArray = tempBillSerialData.CheckedSequenceNumberArray,
                    CheckedBackSequenceNumberArray = tempBillSerialData.CheckedBackSequenceNumberArray,
                    BatchNoProductionDutDateMainId = tempBillSerialData.BatchNoProductionDutDateMainId,
                    BatchNo = tempBillSerialData.BatchNo,
                    ProductionDate = tempBillSerialData.ProductionDate,
                    DueDate = tempBillSerialData.DueDate,
                    SubUnitName = tempBillSerialData.SubUnitName
                };
                updateDto.BillSerial.Add(item);
            }
            // The request runs under the loading form and blocks on .Result until the reply
            // arrives. A non-empty returned state string counts as success and triggers printing
            // of the request data, for drafts as well as final postings.
            LoadingWaitForm.ShowLoadingForm(() => 
            {
                BillStateName = IocService.NetworkRequestAsync<IErpAPI, string>(NetworkRequestEnum.DeliveryCheckBillUpdate, updateDto).Result;
                // 打印订单
                if (!string.IsNullOrEmpty(BillStateName))
                {
                    PrintLibrary.PrintManager.PrintBillService<PrintLibrary.ErpDeliveryCheckOrder>(updateDto);
                }
            });
            
            // BillStateName is read after the loading form returns. An empty result keeps the form
            // open with a failure tip; otherwise the form closes with OK and the caller can read
            // BillStateName.
            if (string.IsNullOrEmpty(BillStateName))
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "配送验收失败");
            }
            else
            {
                this.DialogResultOKClose();
            }
        }

        /// <summary>
        /// This attribute's key matches btnDraft.ShortcutsKeyId, which ties the draft shortcut to
        /// this method.
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            PostingBillOrder(true);
        }

        /// <summary>
        /// Releases designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header labels, the draft button and the grid. Every column is read-only, so
        /// values change only through the dialogs and the key handler. The sub-unit columns start
        /// hidden and the grid allows no user-added or user-deleted rows, so its rows always match
        /// the bill lines added in Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VELNOLIADeliveryCheckForm));
            btnDraft = new CommonShortcutsButton();
            panelHeadInfo = new BasePanel();
            lblOrganization = new ShowOrdinaryTextLabel();
            lblBillDate = new ShowOrdinaryTextLabel();
            lblBillNumber = new ShowOrdinaryTextLabel();
            dataGrid = new DataGridViewEx();
            deliveryCheckRowNo = new DataGridViewTextBoxColumn();
            deliveryCheckProductCode = new DataGridViewTextBoxColumn();
            deliveryCheckProductName = new DataGridViewTextBoxColumn();
            deliveryCheckStandardName = new DataGridViewTextBoxColumn();
            deliveryCheckBatchNo = new DataGridViewTextBoxColumn();
            deliveryCheckProductionDate = new DataGridViewTextBoxColumn();
            deliveryCheckDueDate = new DataGridViewTextBoxColumn();
            deliveryCheckDeliveryQty = new DataGridViewTextBoxColumn();
            deliveryCheckBasicDeliveryQty = new DataGridViewTextBoxColumn();
            deliveryCheckSubUnitQty = new DataGridViewTextBoxColumn();
            deliveryCheckSerialNumber = new DataGridViewTextBoxColumn();
            checkedQty = new DataGridViewTextBoxColumn();
            deliveryCheckBasicCheckedQty = new DataGridViewTextBoxColumn();
            deliveryCheckPrice = new DataGridViewTextBoxColumn();
            deliveryCheckTotal = new DataGridViewTextBoxColumn();
            deliveryCheckSubUnitName = new DataGridViewTextBoxColumn();
            deliveryCheckCheckedSubUnitQty = new DataGridViewTextBoxColumn();
            cirDown.SuspendLayout();
            cirContent.SuspendLayout();
            panelHeadInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGrid).BeginInit();
            SuspendLayout();
            // 
            // cirTop
            // 
            cirTop.GTextPoint = new Point(373, 18);
            cirTop.Location = new Point(4, 4);
            cirTop.TextContent = "配送验收";
            // 
            // cirDown
            // 
            cirDown.Controls.Add(btnDraft);
            cirDown.Location = new Point(4, 585);
            cirDown.Controls.SetChildIndex(btnCancel, 0);
            cirDown.Controls.SetChildIndex(btnDraft, 0);
            cirDown.Controls.SetChildIndex(btnOk, 0);
            // 
            // topSplitControl
            // 
            topSplitControl.EndColor = Color.FromArgb(255, 255, 255);
            topSplitControl.Location = new Point(4, 79);
            // 
            // downSplitControl
            // 
            downSplitControl.Location = new Point(4, 577);
            downSplitControl.StartColor = Color.FromArgb(255, 255, 255);
            // 
            // cirContent
            // 
            cirContent.Controls.Add(dataGrid);
            cirContent.Controls.Add(panelHeadInfo);
            cirContent.Location = new Point(4, 87);
            // 
            // btnOk
            // 
            btnOk.BackColor = Color.FromArgb(252, 141, 59);
            btnOk.GTextPoint = new Point(13, 10);
            btnOk.Location = new Point(442, 15);
            btnOk.TextContent = "完成验收(Enter)";
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.FromArgb(124, 137, 159);
            btnCancel.Location = new Point(73, 15);
            // 
            // btnDraft
            // 
            btnDraft.ActiveBackColor = Color.Empty;
            btnDraft.ActiveBorderColor = Color.Empty;
            btnDraft.ActiveForeColor = Color.Empty;
            btnDraft.AutoGTextPoint = true;
            btnDraft.AutoLayout = true;
            btnDraft.AutoLayoutSpace = 20;
            btnDraft.BackColor = Color.FromArgb(93, 92, 131);
            btnDraft.BorderColor = Color.Empty;
            btnDraft.BorderWidth = 0;
            btnDraft.Font = new System.Drawing.Font("微软雅黑", 12f);
            btnDraft.ForeColor = Color.White;
            btnDraft.GTextPoint = new Point(51, 11);
            btnDraft.Icon = null;
            btnDraft.IconDrawType = IconDrawTypeEnum.None;
            btnDraft.IconPoint = new Point(0, 0);
            btnDraft.Location = new Point(267, 15);
            btnDraft.MouseEnterBackColorChange = true;
            btnDraft.MouseEnterCursorChnange = true;
            btnDraft.Name = "btnDraft";
            btnDraft.OtherText = null;
            btnDraft.OtherTextColor = Color.Empty;
            btnDraft.Radius = 14;
            btnDraft.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            btnDraft.Shortcuts = null;
            btnDraft.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft";
            btnDraft.ShortcutsString = "";
            btnDraft.Size = new Size(160, 45);
            btnDraft.TabIndex = 18;
            btnDraft.TextContent = "草    稿";
            btnDraft.UseDefaultStyle = false;
            // 
            // panelHeadInfo
            // 
            panelHeadInfo.AutoLayout = true;
            panelHeadInfo.AutoLayoutSpace = 20;
            panelHeadInfo.BackColor = Color.Empty;
            panelHeadInfo.Controls.Add(lblOrganization);
            panelHeadInfo.Controls.Add(lblBillDate);
            panelHeadInfo.Controls.Add(lblBillNumber);
            panelHeadInfo.Dock = DockStyle.Top;
            panelHeadInfo.Location = new Point(0, 0);
            panelHeadInfo.Name = "panelHeadInfo";
            panelHeadInfo.Radius = 14;
            panelHeadInfo.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            panelHeadInfo.Size = new Size(864, 50);
            panelHeadInfo.TabIndex = 0;
            // 
            // lblOrganization
            // 
            lblOrganization.ActiveBackColor = Color.Empty;
            lblOrganization.ActiveBorderColor = Color.Empty;
            lblOrganization.ActiveForeColor = Color.Empty;
            lblOrganization.AutoGTextPoint = true;
            lblOrganization.AutoLayout = true;
            lblOrganization.AutoLayoutSpace = 20;
            lblOrganization.BackColor = Color.Empty;
            lblOrganization.BorderColor = Color.Empty;
            lblOrganization.BorderWidth = 0;
            lblOrganization.DefaultTextContent = "-";
            lblOrganization.Font = new System.Drawing.Font("微软雅黑", 13f);
            lblOrganization.ForeColor = Color.FromArgb(51, 51, 51);
            lblOrganization.GTextPoint = new Point(105, 7);
            lblOrganization.Icon = null;
            lblOrganization.IconDrawType = IconDrawTypeEnum.None;
            lblOrganization.IconPoint = new Point(0, 0);
            lblOrganization.Location = new Point(586, 5);
            lblOrganization.MouseEnterBackColorChange = false;
            lblOrganization.MouseEnterCursorChnange = false;
            lblOrganization.Name = "lblOrganization";
            lblOrganization.OtherText = null;
            lblOrganization.OtherTextColor = Color.Empty;
            lblOrganization.Radius = 14;
            lblOrganization.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            lblOrganization.Size = new Size(280, 40);
            lblOrganization.Space = 10;
            lblOrganization.TabIndex = 3;
            lblOrganization.TextContent = "-";
            lblOrganization.TitleFont = new System.Drawing.Font("微软雅黑", 13f);
            lblOrganization.TitleForeColor = Color.FromArgb(102, 102, 102);
            lblOrganization.TitleText = "配送中心";
            lblOrganization.UseDefaultStyle = false;
            // 
            // lblBillDate
            // 
            lblBillDate.ActiveBackColor = Color.Empty;
            lblBillDate.ActiveBorderColor = Color.Empty;
            lblBillDate.ActiveForeColor = Color.Empty;
            lblBillDate.AutoGTextPoint = true;
            lblBillDate.AutoLayout = true;
            lblBillDate.AutoLayoutSpace = 20;
            lblBillDate.BackColor = Color.Empty;
            lblBillDate.BorderColor = Color.Empty;
            lblBillDate.BorderWidth = 0;
            lblBillDate.DefaultTextContent = "-";
            lblBillDate.Font = new System.Drawing.Font("微软雅黑", 13f);
            lblBillDate.ForeColor = Color.FromArgb(51, 51, 51);
            lblBillDate.GTextPoint = new Point(105, 7);
            lblBillDate.Icon = null;
            lblBillDate.IconDrawType = IconDrawTypeEnum.None;
            lblBillDate.IconPoint = new Point(0, 0);
            lblBillDate.Location = new Point(363, 5);
            lblBillDate.MouseEnterBackColorChange = false;
            lblBillDate.MouseEnterCursorChnange = false;
            lblBillDate.Name = "lblBillDate";
            lblBillDate.OtherText = null;
            lblBillDate.OtherTextColor = Color.Empty;
            lblBillDate.Radius = 14;
            lblBillDate.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            lblBillDate.Size = new Size(223, 40);
            lblBillDate.Space = 10;
            lblBillDate.TabIndex = 2;
            lblBillDate.TextContent = "-";
            lblBillDate.TitleFont = new System.Drawing.Font("微软雅黑", 13f);
            lblBillDate.TitleForeColor = Color.FromArgb(102, 102, 102);
            lblBillDate.TitleText = "单据日期";
            lblBillDate.UseDefaultStyle = false;
            // 
            // lblBillNumber
            // 
            lblBillNumber.ActiveBackColor = Color.Empty;
            lblBillNumber.ActiveBorderColor = Color.Empty;
            lblBillNumber.ActiveForeColor = Color.Empty;
            lblBillNumber.AutoGTextPoint = true;
            lblBillNumber.AutoLayout = true;
            lblBillNumber.AutoLayoutSpace = 20;
            lblBillNumber.BackColor = Color.Empty;
            lblBillNumber.BorderColor = Color.Empty;
            lblBillNumber.BorderWidth = 0;
            lblBillNumber.DefaultTextContent = "-";
            lblBillNumber.Font = new System.Drawing.Font("微软雅黑", 13f);
            lblBillNumber.ForeColor = Color.FromArgb(51, 51, 51);
            lblBillNumber.GTextPoint = new Point(105, 7);
            lblBillNumber.Icon = null;
            lblBillNumber.IconDrawType = IconDrawTypeEnum.None;
            lblBillNumber.IconPoint = new Point(0, 0);
            lblBillNumber.Location = new Point(0, 5);
            lblBillNumber.MouseEnterBackColorChange = false;
            lblBillNumber.MouseEnterCursorChnange = false;
            lblBillNumber.Name = "lblBillNumber";
            lblBillNumber.OtherText = null;
            lblBillNumber.OtherTextColor = Color.Empty;
            lblBillNumber.Radius = 14;
            lblBillNumber.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            lblBillNumber.Size = new Size(363, 40);
            lblBillNumber.Space = 10;
            lblBillNumber.TabIndex = 1;
            lblBillNumber.TextContent = "-";
            lblBillNumber.TitleFont = new System.Drawing.Font("微软雅黑", 13f);
            lblBillNumber.TitleForeColor = Color.FromArgb(102, 102, 102);
            lblBillNumber.TitleText = "单据编号";
            lblBillNumber.UseDefaultStyle = false;
            // 
            // dataGrid
            // 
            dataGrid.AllowUserToAddRows = false;
            dataGrid.AllowUserToDeleteRows = false;
            dataGrid.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = Color.FromArgb(255, 255, 255);
            alternatingCellStyle.ForeColor = Color.FromArgb(0, 0, 0);
            dataGrid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            dataGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGrid.AutoRowHeight = true;
            dataGrid.BackgroundColor = Color.FromArgb(255, 255, 255);
            dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = Color.FromArgb(240, 240, 240);
            headerCellStyle.Font = new System.Drawing.Font("微软雅黑", 10f, FontStyle.Bold);
            headerCellStyle.ForeColor = Color.FromArgb(0, 0, 0);
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            dataGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            dataGrid.ColumnHeadersHeight = 45;
            dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGrid.Columns.AddRange(new DataGridViewColumn[]
            {
                deliveryCheckRowNo,
                deliveryCheckProductCode,
                deliveryCheckProductName,
                deliveryCheckStandardName,
                deliveryCheckSubUnitName,
                deliveryCheckBatchNo,
                deliveryCheckProductionDate,
                deliveryCheckDueDate,
                deliveryCheckDeliveryQty,
                deliveryCheckBasicDeliveryQty,
                deliveryCheckSubUnitQty,
                deliveryCheckSerialNumber,
                checkedQty,
                deliveryCheckBasicCheckedQty,
                deliveryCheckCheckedSubUnitQty,
                deliveryCheckPrice,
                deliveryCheckTotal
            });
            dataGrid.CurrentPage = 1;
            dataGrid.DataCountTotal = 0;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9f);
            defaultCellStyle.ForeColor = Color.Black;
            defaultCellStyle.SelectionBackColor = Color.FromArgb(230, 225, 225);
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            dataGrid.DefaultCellStyle = defaultCellStyle;
            dataGrid.EnableHeadersVisualStyles = false;
            dataGrid.GridColor = Color.White;
            dataGrid.IsValid = true;
            dataGrid.Location = new Point(0, 50);
            dataGrid.MultiSelect = false;
            dataGrid.Name = "dataGrid";
            dataGrid.PageCount = 9;
            dataGrid.PageDownAction = null;
            dataGrid.PageTotal = 0;
            dataGrid.PageUpAction = null;
            dataGrid.Radius = 14;
            dataGrid.ReadOnly = true;
            dataGrid.RoundPathStyle = RoundPathStyleEnum.None;
            dataGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGrid.RowHeadersVisible = false;
            rowsCellStyle.BackColor = Color.FromArgb(240, 245, 252);
            rowsCellStyle.ForeColor = Color.FromArgb(0, 0, 0);
            rowsCellStyle.SelectionBackColor = Color.FromArgb(230, 225, 225);
            rowsCellStyle.SelectionForeColor = Color.FromArgb(0, 0, 0);
            dataGrid.RowsDefaultCellStyle = rowsCellStyle;
            dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12f);
            dataGrid.RowTemplate.Height = 40;
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.Size = new Size(864, 440);
            dataGrid.StandardTab = true;
            dataGrid.TabIndex = 4;
            // 
            // deliveryCheckRowNo
            // 
            deliveryCheckRowNo.HeaderText = "序号";
            deliveryCheckRowNo.Name = "deliveryCheckRowNo";
            deliveryCheckRowNo.ReadOnly = true;
            deliveryCheckRowNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            deliveryCheckRowNo.Width = 55;
            // 
            // deliveryCheckProductCode
            // 
            deliveryCheckProductCode.HeaderText = "商品编号";
            deliveryCheckProductCode.Name = "deliveryCheckProductCode";
            deliveryCheckProductCode.ReadOnly = true;
            deliveryCheckProductCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // deliveryCheckProductName
            // 
            deliveryCheckProductName.HeaderText = "商品名称";
            deliveryCheckProductName.Name = "deliveryCheckProductName";
            deliveryCheckProductName.ReadOnly = true;
            deliveryCheckProductName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // deliveryCheckStandardName
            // 
            deliveryCheckStandardName.HeaderText = "单位";
            deliveryCheckStandardName.Name = "deliveryCheckStandardName";
            deliveryCheckStandardName.ReadOnly = true;
            deliveryCheckStandardName.SortMode = DataGridViewColumnSortMode.NotSortable;
            deliveryCheckStandardName.Width = 70;
            // 
            // deliveryCheckBatchNo
            // 
            deliveryCheckBatchNo.HeaderText = "批次号";
            deliveryCheckBatchNo.Name = "deliveryCheckBatchNo";
            deliveryCheckBatchNo.ReadOnly = true;
            // 
            // deliveryCheckProductionDate
            // 
            deliveryCheckProductionDate.HeaderText = "生产日期";
            deliveryCheckProductionDate.Name = "deliveryCheckProductionDate";
            deliveryCheckProductionDate.ReadOnly = true;
            // 
            // deliveryCheckDueDate
            // 
            deliveryCheckDueDate.HeaderText = "到期日期";
            deliveryCheckDueDate.Name = "deliveryCheckDueDate";
            deliveryCheckDueDate.ReadOnly = true;
            // 
            // deliveryCheckDeliveryQty
            // 
            deliveryCheckDeliveryQty.HeaderText = "配送数量";
            deliveryCheckDeliveryQty.Name = "deliveryCheckDeliveryQty";
            deliveryCheckDeliveryQty.ReadOnly = true;
            deliveryCheckDeliveryQty.SortMode = DataGridViewColumnSortMode.NotSortable;
            deliveryCheckDeliveryQty.Width = 90;
            // 
            // deliveryCheckBasicDeliveryQty
            // 
            deliveryCheckBasicDeliveryQty.HeaderText = "配送基本数量";
            deliveryCheckBasicDeliveryQty.Name = "deliveryCheckBasicDeliveryQty";
            deliveryCheckBasicDeliveryQty.ReadOnly = true;
            deliveryCheckBasicDeliveryQty.SortMode = DataGridViewColumnSortMode.NotSortable;
            deliveryCheckBasicDeliveryQty.Width = 97;
            // 
            // deliveryCheckSubUnitQty
            // 
            deliveryCheckSubUnitQty.HeaderText = "配送副单位数量";
            deliveryCheckSubUnitQty.Name = "deliveryCheckSubUnitQty";
            deliveryCheckSubUnitQty.ReadOnly = true;
            deliveryCheckSubUnitQty.SortMode = DataGridViewColumnSortMode.NotSortable;
            deliveryCheckSubUnitQty.Visible = false;
            deliveryCheckSubUnitQty.Width = 90;
            // 
            // deliveryCheckSerialNumber
            // 
            deliveryCheckSerialNumber.HeaderText = "序列号";
            deliveryCheckSerialNumber.Name = "deliveryCheckSerialNumber";
            deliveryCheckSerialNumber.ReadOnly = true;
            deliveryCheckSerialNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // checkedQty
            // 
            checkedQty.HeaderText = "验收数量";
            checkedQty.Name = "checkedQty";
            checkedQty.ReadOnly = true;
            checkedQty.SortMode = DataGridViewColumnSortMode.NotSortable;
            checkedQty.Width = 90;
            // 
            // deliveryCheckBasicCheckedQty
            // 
            deliveryCheckBasicCheckedQty.HeaderText = "验收基本数量";
            deliveryCheckBasicCheckedQty.Name = "deliveryCheckBasicCheckedQty";
            deliveryCheckBasicCheckedQty.ReadOnly = true;
            deliveryCheckBasicCheckedQty.SortMode = DataGridViewColumnSortMode.NotSortable;
            deliveryCheckBasicCheckedQty.Width = 97;
            // 
            // deliveryCheckPrice
            // 
            deliveryCheckPrice.HeaderText = "单价";
            deliveryCheckPrice.Name = "deliveryCheckPrice";
            deliveryCheckPrice.ReadOnly = true;
            deliveryCheckPrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            deliveryCheckPrice.Width = 80;
            // 
            // deliveryCheckTotal
            // 
            deliveryCheckTotal.HeaderText = "金额";
            deliveryCheckTotal.Name = "deliveryCheckTotal";
            deliveryCheckTotal.ReadOnly = true;
            deliveryCheckTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            deliveryCheckTotal.Width = 80;
            // 
            // deliveryCheckSubUnitName
            // 
            deliveryCheckSubUnitName.HeaderText = "副单位";
            deliveryCheckSubUnitName.Name = "deliveryCheckSubUnitName";
            deliveryCheckSubUnitName.ReadOnly = true;
            deliveryCheckSubUnitName.SortMode = DataGridViewColumnSortMode.NotSortable;
            deliveryCheckSubUnitName.Visible = false;
            deliveryCheckSubUnitName.Width = 60;
            // 
            // deliveryCheckCheckedSubUnitQty
            // 
            deliveryCheckCheckedSubUnitQty.HeaderText = "验收副单位数量";
            deliveryCheckCheckedSubUnitQty.Name = "deliveryCheckCheckedSubUnitQty";
            deliveryCheckCheckedSubUnitQty.ReadOnly = true;
            deliveryCheckCheckedSubUnitQty.SortMode = DataGridViewColumnSortMode.NotSortable;
            deliveryCheckCheckedSubUnitQty.Visible = false;
            deliveryCheckCheckedSubUnitQty.Width = 90;
            // 
            // VELNOLIADeliveryCheckForm
            // 
            ClientSize = new Size(864, 656);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Location = new Point(0, 0);
            Name = "VELNOLIADeliveryCheckForm";
            Text = "DeliveryCheck4VELNOLIAForm";
            cirDown.ResumeLayout(false);
            cirContent.ResumeLayout(false);
            panelHeadInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGrid).EndInit();
            ResumeLayout(false);
        }
    }
}
