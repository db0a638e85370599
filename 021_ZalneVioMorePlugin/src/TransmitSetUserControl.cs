/*
 * Manages two things: the list of products to send to barcode scales, and the scale devices
 * themselves. Picking a category, searching or refreshing fills the in-memory list
 * _currentStandards. The product grid only shows one page of that list. For each product, a PLU
 * and a balance code are worked out from any manual entry, the auto-numbering switches or the
 * stored codes, and invalid values are shown in red. Transmit, export and save go through the same
 * list, check the same rules, and then pass TransmitEntity records on. Device rows carry their
 * TransmitConfigEntity in Tag, and adding or changing them also resets the shared PLU length.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using ZalneVio.TransmitLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    public partial class TransmitSetUserControl : BaseBusinessUserControl
    {
        /// <summary>
        /// Category whose products are currently loaded. A click on the same category only re-pages
        /// the list and does not reload it from the database.
        /// </summary>
        private ProductCategoryEntity _currentCategory;
        /// <summary>
        /// Working list of every product chosen for transmit. Manual PLU and balance-code edits,
        /// search additions and deletions all change this list; the grid is rebuilt from it one
        /// page at a time.
        /// </summary>
        private List<TransmitShowEntity> _currentStandards;

        /// <summary>
        /// Check handed to the device edit form. It returns false when another grid row already has
        /// the same device type and IP.
        /// </summary>
        private Func<TransmitConfigEntity, bool> _chenckTransmitDevice;
        /// <summary>
        /// Maps each device-type description shown in the combo box back to its enum value. It is
        /// filled once, on Load.
        /// </summary>
        private Dictionary<string, TransmitTypeEnum> _dicDeviceTypes = new Dictionary<string, TransmitTypeEnum>();

        /// <summary>
        /// Server setting that picks the product key. BarCode mode matches products by StandardId
        /// plus BarCode and uses BarCode as the fallback balance code; ProductStandardCode mode
        /// matches by StandardId only and uses ProductCode.
        /// </summary>
        private int _barCodeType = CommonBasicData.ServerConfig.TransmitBarCodeType;

        /// <summary>
        /// Colours saved when the mouse enters a PLU or balance-code cell, so that leaving the cell
        /// can restore them.
        /// </summary>
        private Color _oldCellForeColor = Color.Empty;
        private Color _oldCellSelectForeColor = Color.Empty;
        /// <summary>
        /// Number of trailing digits used as PLU. It starts at 4 and is replaced by the PLULenth of
        /// an Aclas_LS6X device when one is loaded or left after an update.
        /// </summary>
        public int _pluLenth = 4;
        /// <summary>
        /// Single settings dialog kept for the control's lifetime. Its three check events drive
        /// IsFilteredData, IsAutoPLU and IsAutoBalanceCode.
        /// </summary>
        private TransmitSettingsForm _transmitSettingForm = new TransmitSettingsForm();

        private bool IsFilteredData { get; set; }
        private bool IsAutoPLU { get; set; }
        private bool IsAutoBalanceCode { get; set; }
        /// <summary>
        /// Guard that is false only while the filter checkbox is being unticked in code, so the
        /// change event raised by that untick is ignored.
        /// </summary>
        private bool HandleFilteredData { get; set; } = true;

        public TransmitSetUserControl()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it sets placeholder texts on child controls
            // created there.
            InitControl();

            InitEvent();
        }

        private void InitControl()
        {
            txtSearch.SearchButton.TextContent = "添加商品";
            txtSearch.SearchTextBox.ContentTextBox.DefaultText = "条码 / 编码 / 名称 / 拼音码";
            txtDeviceIP.TextBox.DefaultText = "请输入IP地址";
            txtDevicePort.TextBox.DefaultText = "输入端口号";
            // Compares by reference (tConfig != device) so that the device being edited does not
            // count as a duplicate of its own row.
            _chenckTransmitDevice = new Func<TransmitConfigEntity, bool>((TransmitConfigEntity tConfig) =>
            {
                foreach (DataGridViewRow row in dataGridDrive.Rows)
                {
                    TransmitConfigEntity device = row.Tag as TransmitConfigEntity;
                    if (tConfig.DeviceType == device.DeviceType && tConfig.DeviceIP.Equals(device.DeviceIP)
                        && tConfig != device)
                    {
                        return false;
                    }
                }
                return true;
            });
        }

        /// <summary>
        /// Wires every handler once in the constructor. The product grid's CellClick goes to the
        /// edit handler, so a single click on a PLU or balance-code cell opens the input form.
        /// </summary>
        private void InitEvent()
        {
            this.Load += TransmitSetUserControl_Load;

            panelCategory.ContentControlClick += PanelCategory_ContentControlClick;
            txtSearch.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
            txtSearch.SearchButton.Click += SearchButton_Click;

            btnTransmitSetting.Click += BtnTransmitSetting_Click;
            // The settings form raises these events when its checkboxes change. The sender is
            // expected to be a MultiCheckButton.
            _transmitSettingForm.FilteredDataCheckedChanged += ChkFilteredData_Click;
            _transmitSettingForm.PluCheckedChanged += ChkAutoPlu_Click;
            _transmitSettingForm.BalanceCodeCheckedChanged += ChkBalanceCode_Click;

            dataGrid.GotFocus += DataGrid_GotFocus;
            dataGrid.CellMouseEnter += DataGrid_CellMouseEnter;
            dataGrid.CellMouseLeave += DataGrid_CellMouseLeave;
            dataGrid.CellClick += DataGrid_CellDoubleClick;
            btnPrintBill.Click += BtnPrintBill_Click;

            btnExportFile.Click += BtnExportFile_Click;
            btnDeleteProduct.Click += BtnDeleteProduct_Click;
            btnClearProduct.Click += BtnClearProduct_Click;
            btnRefreshProduct.Click += BtnRefreshProduct_Click;

            pageButton.PageUp += PageButton_PageUp;
            pageButton.PageDown += PageButton_PageDown;

            cmbDeviceType.ComboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
            txtDevicePort.TextBox.GotFocus += TextBox_GotFocus;
            txtDevicePort.TextBox.LostFocus += TextBox_LostFocus;

            btnTransmit.Click += BtnTransmit_Click;
            btnSave.Click += BtnSave_Click;
            dataGridDrive.CellClick += DataGridDrive_CellClick;
            dataGridDrive.CellDoubleClick += DataGridDrive_CellDoubleClick;
            btnDeleteDevice.Click += BtnDeleteDevice_Click;
            btnSaveDrive.Click += BtnSaveDrive_Click;

            btnDeleteServerPlu.Click += BtnDeleteServerPlu_Click;
            btnUpdate.Click += BtnUpdate_Click;
        }

        /// <summary>
        /// Applies theme colours and page-button arrow directions, then lets the base class apply
        /// the rest.
        /// </summary>
        protected override void SetTheme()
        {
            btnTransmit.BackColor = base.Theme.GetResToColor("theme_highlighted_color");
            pageButton.PageUpButton.DirectionType = SmallDirectionTypeEnum.Left;
            pageButton.PageUpButton.SetControlTheme(pageButton.PageUpButton, CommonBasicData.AppConfig.CashierType);
            pageButton.PageDownButton.DirectionType = SmallDirectionTypeEnum.Right;
            pageButton.PageDownButton.SetControlTheme(pageButton.PageDownButton, CommonBasicData.AppConfig.CashierType);
            base.SetTheme();
        }

        /// <summary>
        /// Maps F1 to F7 onto the same handlers as the buttons, passing a null sender. It returns
        /// true for these keys and passes every other key to the base class.
        /// </summary>
        public override bool ExecuteKeyboardsMethod(KeyEventArgs key)
        {
            switch (key.KeyCode)
            {
                case Keys.F1:
                    BtnDeleteProduct_Click(null, null);
                    break;
                case Keys.F2:
                    BtnClearProduct_Click(null, null);
                    break;
                case Keys.F3:
                    BtnRefreshProduct_Click(null, null);
                    break;
                case Keys.F4:
                    BtnTransmit_Click(null, null);
                    break;
                case Keys.F5:
                    // A null sender means the print branch inside BtnSave_Click is skipped, so F5
                    // saves without printing.
                    BtnSave_Click(null, null);
                    break;
                case Keys.F6:
                    BtnDeleteDevice_Click(null, null);
                    break;
                case Keys.F7:
                    BtnSaveDrive_Click(null, null);
                    break;
                default:
                    return base.ExecuteKeyboardsMethod(key);
            }
            return true;
        }

        /// <summary>
        /// Builds the device grid first, so _pluLenth is already set from an Aclas_LS6X device
        /// before any product PLU is worked out.
        /// </summary>
        private void TransmitSetUserControl_Load(object sender, EventArgs e)
        {
            List<TransmitConfigEntity> allConfigs = IocService.DBOperaion<ITransmitBLL, List<TransmitConfigEntity>>(DatabaseOperationEnum.GetDevicesConfig);
            foreach (var tConfig in allConfigs)
            {
                AddDataGridDriveRow(tConfig);
            }

            panelCategory.InitPropertys();
            txtSearch.SearchButton.Width = 85;
            // Gives the search text box the remaining width; with the designer width of 386 this
            // is 386 - 85 - 9 = 292.
            txtSearch.SearchTextBox.Width = txtSearch.Width - txtSearch.SearchButton.Width - 9;

            // Column widths are set as percentages of the grid width; for a width of 543 they come
            // to 60, 95, 80, 80 and 75, and the name column fills the rest.
            dataGrid.Columns[1].Width = Convert.ToInt32(dataGrid.Width * 11.1 / 100);
            dataGrid.Columns[2].Width = Convert.ToInt32(dataGrid.Width * 17.5 / 100);
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width * 14.73 / 100);
            dataGrid.Columns[4].Width = Convert.ToInt32(dataGrid.Width * 14.73 / 100);
            dataGrid.Columns[5].Width = Convert.ToInt32(dataGrid.Width * 13.8 / 100);
            dataGridDrive.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridDrive.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            cmbDeviceType.RefreshControlLayout();
            txtDeviceIP.RefreshControlLayout();
            txtDevicePort.RefreshControlLayout();
            txtDevicePort.TextBox.MaxLength = 5;
            // Only enum members that have a Description attribute become choices. The description
            // is the shown text and the key for _dicDeviceTypes.
            foreach (var deviceType in typeof(TransmitTypeEnum).GetEnumNames())
            {
                TransmitTypeEnum type;
                if (Enum.TryParse(deviceType, out type))
                {
                    var enumAttr = type.GetEnumAttribute<DescriptionAttribute>();
                    if (enumAttr != null)
                    {
                        _dicDeviceTypes.Add(enumAttr.Description, type);
                        cmbDeviceType.ComboBox.Items.Add(enumAttr.Description);
                    }
                }
            }
            if (cmbDeviceType.ComboBox.Items.Count > 0)
            {
                cmbDeviceType.ComboBox.SelectedIndex = 0;
            }
            // With no devices yet, focus goes straight to the IP box so a device can be entered
            // first.
            if (dataGridDrive.RowCount <= 0)
            {
                txtDeviceIP.TextBox.Focus();
            }
        }

        #region 商品传秤操作

        /// <summary>
        /// Central page loader, also called with null arguments by search, paging, delete and the
        /// settings toggles. It reloads from the database only when the category changed, and then
        /// always re-pages _currentStandards into the grid.
        /// </summary>
        private void PanelCategory_ContentControlClick(object sender, EventArgs e)
        {
            ProductCategoryEntity curCategory = panelCategory.CurrentSelectData;
            if (curCategory == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择商品分类");
                return;
            }
            if (_currentCategory == null || _currentCategory.Id != curCategory.Id)
            {
                // Loads every product of the category (skip 0, take int.MaxValue). The bool
                // argument selects barcode mode.
                _currentStandards = IocService.DBOperaion<ITransmitBLL, List<TransmitShowEntity>>(DatabaseOperationEnum.GetTransmitShowDatas,
                    string.Empty, curCategory.Id, _barCodeType == (int)ProdBarCodeTypeEnum.BarCode, 0, int.MaxValue);
                // Gives each product a PLU when it has none. A five-digit numeric code is used as
                // is; any other code is left-padded to _pluLenth, and the last _pluLenth
                // characters become the PLU. For example, "01234" with length 4 gives "1234", and
                // "12" gives "0012".
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    for (int i = 0; i < _currentStandards.Count; i++)
                    {
                        TransmitShowEntity s = _currentStandards[i];
                        string plu = s.PLU;
                        if (string.IsNullOrWhiteSpace(plu))
                        {
                            string productCode = SetTransmitProductCode(s);
                            if (productCode.Length != 5 || !int.TryParse(productCode, out _))
                            {
                                productCode = productCode.PadLeft(_pluLenth, '0');
                            }
                            plu = productCode.Substring(productCode.Length - _pluLenth, _pluLenth);
                        }
                        s.PLU = plu;
                        // When special transmit pricing is on, the retail price of a matching
                        // special standard replaces the product's own price.
                        if (CommonBasicData.AppConfig.TransmitSpecial && CommonBasicData.TransmitSpecialStandards.Count > 0)
                        {
                            ProductStandardEntity ps = CommonBasicData.TransmitSpecialStandards.Find(st => st.Id == s.StandardId);
                            if (ps != null)
                            {
                                s.Price = ps.RetailPrice;
                            }
                        }
                    }
                });
                // A new category always restarts at page 1, and only then is it remembered as
                // current.
                dataGrid.CurrentPage = 1;
                _currentCategory = curCategory;
            }
            // Runs on every call, not only on reload, so products added by search are filtered as
            // well.
            if (IsFilteredData)
            {
                List<TransmitShowEntity> errorList = GetErrorStandard();
                _currentStandards.RemoveAll(s => errorList.Find(s1 => s1.StandardId == s.StandardId) != null);
            }
            dataGrid.DataCountTotal = _currentStandards.Count;
            // Offset and size of the current page. With page 3, page size 7 and 17 items, this
            // skips 14 and takes min(7, 17 - 14) = 3.
            int pageCurrentCount = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
            int pageCount = dataGrid.PageCount;
            if (pageCount > dataGrid.DataCountTotal - pageCurrentCount)
            {
                pageCount = dataGrid.DataCountTotal - pageCurrentCount;
            }
            List<TransmitShowEntity> datas = _currentStandards.GetRange(pageCurrentCount, pageCount);
            AddDataGridRow(datas);
        }

        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SearchButton_Click(null, null);
            }
        }

        /// <summary>
        /// Searches within the selected category for up to 100 matches. A single match is added
        /// directly; several matches open a selection dialog. Duplicates are rejected using the
        /// same key rule as _barCodeType.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // Text equal to the placeholder counts as empty.
            if (txtSearch.TextBoxText.Equals(txtSearch.ContentTextBox.DefaultText) || string.IsNullOrWhiteSpace(txtSearch.TextBoxText))
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请输入查询信息");
                return;
            }
            ProductCategoryEntity curCategory = panelCategory.CurrentSelectData;
            List<TransmitShowEntity> findList = IocService.DBOperaion<ITransmitBLL, List<TransmitShowEntity>>(DatabaseOperationEnum.GetTransmitShowDatas,
                txtSearch.TextBoxText, curCategory.Id, _barCodeType == (int)ProdBarCodeTypeEnum.BarCode, 0, 100);
            if (findList.Count <= 0)
            {
                MessageBoxEx.ShowMessage("未找到关键字为" + txtSearch.TextBoxText + "的商品信息", "请确认商品是否存在或服务器已启用前台隐藏");
                txtSearch.TextBoxText = string.Empty;
                return;
            }
            else if (findList.Count == 1)
            {
                TransmitShowEntity tShowEntity = findList[0];
                if ((_barCodeType == (int)ProdBarCodeTypeEnum.ProductStandardCode
                    && _currentStandards.Find(s => s.StandardId == tShowEntity.StandardId) == null)
                    || (_barCodeType == (int)ProdBarCodeTypeEnum.BarCode
                    && _currentStandards.Find(s => s.StandardId == tShowEntity.StandardId && s.BarCode == tShowEntity.BarCode) == null))
                {
                    // The new product goes to the front of the list, and the view jumps to page 1
                    // so it is visible.
                    _currentStandards.InsertRange(0, findList);
                    dataGrid.CurrentPage = 1;
                    PanelCategory_ContentControlClick(null, null);
                }
                else
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "商品已添加，请勿重复添加");
                }
                return;
            }
            SelectTransmitProductForm selectTransmitProduct = new SelectTransmitProductForm();
            selectTransmitProduct.CategoryId = curCategory.Id;
            selectTransmitProduct.Keywords = txtSearch.TextBoxText;
            selectTransmitProduct.IsBarCode = _barCodeType == (int)ProdBarCodeTypeEnum.BarCode;
            if (selectTransmitProduct.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // transmitSuccess records whether at least one selected product was new, and
            // repeatProduct whether at least one was a duplicate, so one of three messages can be
            // chosen.
            bool transmitSuccess = false, repeatProduct = false;
            for (int i = 0; i < selectTransmitProduct.SelectProducts.Count; i++)
            {
                TransmitShowEntity tShowEntity = selectTransmitProduct.SelectProducts[i];
                if ((_barCodeType == (int)ProdBarCodeTypeEnum.ProductStandardCode
                    && _currentStandards.Find(s => s.StandardId == tShowEntity.StandardId) == null)
                    || (_barCodeType == (int)ProdBarCodeTypeEnum.BarCode
                    && _currentStandards.Find(s => s.StandardId == tShowEntity.StandardId && s.BarCode == tShowEntity.BarCode) == null))
                {
                    // Each new product is inserted at index 0, so the selection ends up in reverse
                    // order at the top of the list.
                    _currentStandards.Insert(0, tShowEntity);
                    transmitSuccess = true;
                    continue;
                }
                repeatProduct = true;
            }
            if (!transmitSuccess)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "重复添加的商品，添加无效");
                return;
            }
            if (transmitSuccess && repeatProduct)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "已过滤掉重复添加的商品");
            }
            dataGrid.CurrentPage = 1;
            PanelCategory_ContentControlClick(null, null);
        }

        private void BtnTransmitSetting_Click(object sender, EventArgs e)
        {
            _transmitSettingForm.ShowDialog();
        }

        /// <summary>
        /// Turning filtering on asks for confirmation and then re-pages with invalid products
        /// removed. Turning it off refreshes from the server, because the removed products are no
        /// longer in _currentStandards.
        /// </summary>
        private void ChkFilteredData_Click(object sender, EventArgs e)
        {
            if (!HandleFilteredData)
            {
                return;
            }
            MultiCheckButton chkFilteredData = sender as MultiCheckButton;
            IsFilteredData = chkFilteredData.IsChecked;
            LogLibrary.DebugLoggerWrite("过滤异常数据", string.Format("用户 {0} 勾选过滤异常数据 {1}", CommonBasicData.UserInfo.Name, IsFilteredData));
            if (IsFilteredData && !MessageBoxEx.ShowQuestion("是否继续过滤异常数据？", "过滤异常数据后，将不在展示和传输重复的PLU码和异常编码/条码的商品数据。"))
            {
                // The flag is cleared around the untick so that the change event it raises returns
                // early instead of running this handler again.
                HandleFilteredData = false;
                chkFilteredData.IsChecked = false;
                HandleFilteredData = true;
                return;
            }
            if (IsFilteredData)
            {
                dataGrid.CurrentPage = 1;
                PanelCategory_ContentControlClick(null, null);
            }
            else
            {
                BtnRefreshProduct_Click(null, null);
            }
        }

        /// <summary>
        /// Only redraws the current page, because AddDataGridRow numbers PLUs from the list
        /// position while IsAutoPLU is set.
        /// </summary>
        private void ChkAutoPlu_Click(object sender, EventArgs e)
        {
            MultiCheckButton chkAutoPlu = sender as MultiCheckButton;
            IsAutoPLU = chkAutoPlu.IsChecked;
            LogLibrary.DebugLoggerWrite("自动生成PLU信息", string.Format("用户 {0} 勾选自动生成PLU信息 {1}", CommonBasicData.UserInfo.Name, IsAutoPLU));
            if (IsAutoPLU && !MessageBoxEx.ShowQuestion("是否继续生成PLU码？", "自动生成PLU码后，将覆盖原有PLU码配置，请谨慎操作。"))
            {
                chkAutoPlu.IsChecked = false;
                return;
            }
            int pageCurrentCount = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
            int pageCount = dataGrid.PageCount;
            if (pageCount > dataGrid.DataCountTotal - pageCurrentCount)
            {
                pageCount = dataGrid.DataCountTotal - pageCurrentCount;
            }
            List<TransmitShowEntity> datas = _currentStandards.GetRange(pageCurrentCount, pageCount);
            AddDataGridRow(datas);
        }

        /// <summary>
        /// Redraws the current page so that SetTransmitProductCode produces sequential balance
        /// codes for products without one.
        /// </summary>
        private void ChkBalanceCode_Click(object sender, EventArgs e)
        {
            MultiCheckButton chkBalanceCode = sender as MultiCheckButton;
            IsAutoBalanceCode = chkBalanceCode.IsChecked;
            LogLibrary.DebugLoggerWrite("自动生成称内码信息", string.Format("用户 {0} 勾选自动生成称内码信息 {1}", CommonBasicData.UserInfo.Name, IsAutoBalanceCode));
            if (IsAutoBalanceCode && !MessageBoxEx.ShowQuestion("是否继续生成称内码码？", "自动生成称内码后，将覆盖原有称内码配置，请谨慎操作。"))
            {
                chkBalanceCode.IsChecked = false;
                return;
            }
            int pageCurrentCount = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
            int pageCount = dataGrid.PageCount;
            if (pageCount > dataGrid.DataCountTotal - pageCurrentCount)
            {
                pageCount = dataGrid.DataCountTotal - pageCurrentCount;
            }
            List<TransmitShowEntity> datas = _currentStandards.GetRange(pageCurrentCount, pageCount);
            AddDataGridRow(datas);
        }

        /// <summary>
        /// An empty grid passes focus on to the search box.
        /// </summary>
        private void DataGrid_GotFocus(object sender, EventArgs e)
        {
            if (dataGrid.RowCount <= 0)
            {
                txtSearch.ContentTextBox.Focus();
            }
        }

        /// <summary>
        /// Undoes the hover highlight on the PLU and balance-code columns, using the colours saved
        /// on enter. Header rows (index -1) are ignored.
        /// </summary>
        private void DataGrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2)
            {
                DataGridViewCellStyle dataGridViewCellStyle = dataGrid[e.ColumnIndex, e.RowIndex].Style;
                dataGridViewCellStyle.ForeColor = _oldCellForeColor;
                dataGridViewCellStyle.SelectionForeColor = _oldCellSelectForeColor;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Highlights the editable PLU and balance-code cells with the theme colour and a hand
        /// cursor. The current colours are saved first so that leaving the cell restores them.
        /// </summary>
        private void DataGrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2)
            {
                DataGridViewCellStyle dataGridViewCellStyle = dataGrid[e.ColumnIndex, e.RowIndex].Style;
                _oldCellForeColor = dataGridViewCellStyle.ForeColor;
                _oldCellSelectForeColor = dataGridViewCellStyle.SelectionForeColor;
                dataGridViewCellStyle.SelectionForeColor = dataGridViewCellStyle.ForeColor = base.Theme.GetResToColor("theme_text_highlighted_color");
                Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Column 1 edits the PLU, up to _pluLenth digits, and column 2 edits the balance code, 6
        /// digits for D6 and otherwise 5. The result is stored on the row's entity as a handle
        /// value, which overrides derived codes everywhere.
        /// </summary>
        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGrid.CurrentRow == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }

            switch (e.ColumnIndex)
            {
                case 1:
                    TransmitInputPLUForm pluForm = new TransmitInputPLUForm("PLU码");
                    pluForm.PLULength = _pluLenth;
                    if (pluForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    TransmitShowEntity t = dataGrid.CurrentRow.Tag as TransmitShowEntity;
                    t.HandlePLUCode = pluForm.Result;
                    int rIndex = dataGrid.CurrentRow.Index;
                    dataGrid[1, rIndex].Value = pluForm.Result;
                    // The row is marked as manually edited. The cell turns red when another
                    // product already uses this PLU, either as its handle code or its derived one.
                    dataGrid.Rows[rIndex].DefaultCellStyle.BackColor = base.Theme.GetResToColor("theme_active_color");
                    if (_currentStandards.Find(p => (pluForm.Result.Equals(p.HandlePLUCode) || p.PLU.Equals(pluForm.Result))
                    && p.StandardId != t.StandardId) != null)
                    {
                        dataGrid[1, rIndex].Style.ForeColor = Color.Red;
                    }
                    break;
                case 2:
                    TransmitInputPLUForm balanceCodeForm = new TransmitInputPLUForm("称内码");
                    balanceCodeForm.PLULength = CommonBasicData.ServerConfig.TransmitIdentification == (int)ScaleIdTypeEnum.D6 ? 6 : 5;
                    if (balanceCodeForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    TransmitShowEntity t1 = dataGrid.CurrentRow.Tag as TransmitShowEntity;
                    t1.HandleBalanceCode = balanceCodeForm.Result;
                    int rIndex1 = dataGrid.CurrentRow.Index;
                    dataGrid[2, rIndex1].Value = balanceCodeForm.Result;
                    dataGrid.Rows[rIndex1].DefaultCellStyle.BackColor = base.Theme.GetResToColor("theme_active_color");
                    // Same duplicate test for balance codes, against both handle and stored codes
                    // of the other products.
                    if (_currentStandards.Find(p => (balanceCodeForm.Result.Equals(p.HandleBalanceCode) || balanceCodeForm.Result.Equals(p.BalanceCode))
                    && p.StandardId != t1.StandardId) != null)
                    {
                        dataGrid[2, rIndex1].Style.ForeColor = Color.Red;
                    }
                    break;
            }
        }

        /// <summary>
        /// Printing goes through the save path; passing this button as sender makes BtnSave_Click
        /// print after saving.
        /// </summary>
        private void BtnPrintBill_Click(object sender, EventArgs e)
        {
            if (!MessageBoxEx.ShowQuestion("打印导出，系统将自动保存当前传称列表，是否继续？", string.Empty))
            {
                return;
            }
            BtnSave_Click(sender, null);
        }

        /// <summary>
        /// Exports the whole working list, not just the visible page, through the transmit object
        /// for the selected device's type. It stops at the first product that fails validation.
        /// </summary>
        private void BtnExportFile_Click(object sender, EventArgs e)
        {
            if (dataGridDrive.CurrentRow == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择要导出文件的设备");
                return;
            }
            List<TransmitEntity> tEntitys = new List<TransmitEntity>();
            for (int i = 0; i < _currentStandards.Count; i++)
            {
                TransmitShowEntity s = _currentStandards[i];
                if (IsAutoPLU)
                {
                    // With auto PLU, a product's PLU becomes its 1-based list position, padded to
                    // _pluLenth; the third item becomes "0003" with length 4.
                    s.PLU = (_currentStandards.IndexOf(s) + 1).ToString().PadLeft(_pluLenth, '0');
                }
                string plu = s.PLU;
                if (!string.IsNullOrWhiteSpace(s.HandlePLUCode))
                {
                    plu = s.HandlePLUCode;
                }
                string productCode = SetTransmitProductCode(s);

                if (string.IsNullOrWhiteSpace(plu))
                {
                    string pc = productCode;
                    // Export only derives a PLU from a balance code that is exactly five digits
                    // and positive. Unlike display, it does not pad.
                    if (pc.Length != 5 || !int.TryParse(pc, out _) || int.Parse(pc) <= 0)
                    {
                        MessageBoxEx.ShowMessage("商品秤内码错误，无法继续传秤", "请点击修改或移除 " + s.ProductName + "(" + s.StandardName + ") 后重试");
                        return;
                    }

                    plu = pc.Substring(pc.Length - _pluLenth, _pluLenth);
                    s.PLU = plu;
                }
                // Rejects a PLU that is already in this export or that is not a positive integer.
                // A balance code that is not a positive integer is also rejected, so "0000" fails.
                if (tEntitys.Find(p1 => p1.PLUCode.Equals(plu)) != null || !int.TryParse(plu, out int pccc) || pccc <= 0
                    || !int.TryParse(productCode, out int pccc1) || pccc1 <= 0)
                {
                    MessageBoxEx.ShowMessage("商品PLU码或秤内码错误，无法继续传秤", "请点击修改或移除 " + s.ProductName + "(" + s.StandardName + ") 后重试");
                    return;
                }
                tEntitys.Add(new TransmitEntity()
                {
                    StandardId = s.StandardId,
                    PLUCode = plu,
                    TransmitProductCode = productCode
                });
            }
            TransmitConfigEntity tConfig = dataGridDrive.CurrentRow.Tag as TransmitConfigEntity;
            TransmitManager.GetTransmitObject(tConfig.DeviceType).ExportData(tEntitys, true);
        }

        /// <summary>
        /// Removes the selected product from the list and from the grid, reloads the page, and then
        /// restores a sensible selection.
        /// </summary>
        private void BtnDeleteProduct_Click(object sender, EventArgs e)
        {
            if (dataGrid.CurrentRow == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }
            TransmitShowEntity curHandelEntity = dataGrid.CurrentRow.Tag as TransmitShowEntity;
            if (_currentStandards.Remove(curHandelEntity))
            {
                dataGrid.Rows.Remove(dataGrid.CurrentRow);
                // Removing the last row of a later page goes back one page, with the grid as
                // sender, so the previous page opens on its last row.
                if (dataGrid.RowCount == 0 && dataGrid.CurrentPage - 1 > 0)
                {
                    PageButton_PageUp(dataGrid, null);
                    return;
                }
                // The position of the row that became current after the removal, or 0 if there is
                // none.
                int rIndex = dataGrid.CurrentRow?.Index ?? 0;
                int currentPage = dataGrid.CurrentPage;
                PanelCategory_ContentControlClick(null, null);
                if (rIndex == 0)
                {
                    // Selects the last row when the reload moved the grid to a different page.
                    if (currentPage > 1 && currentPage != dataGrid.CurrentPage)
                    {
                        dataGrid.CurrentCell = dataGrid.Rows[dataGrid.RowCount - 1].Cells[0];
                    }
                }
                else
                {
                    // Keeps the same position, or moves back one row when that position no longer
                    // exists on the reloaded page.
                    if (rIndex <= dataGrid.RowCount - 1)
                    {
                        dataGrid.CurrentCell = dataGrid.Rows[rIndex].Cells[0];
                    }
                    else
                    {
                        dataGrid.CurrentCell = dataGrid.Rows[rIndex - 1].Cells[0];
                    }
                }
            }
        }

        /// <summary>
        /// Empties the working list and grid without asking, and returns focus to search.
        /// </summary>
        private void BtnClearProduct_Click(object sender, EventArgs e)
        {
            _currentStandards.Clear();
            dataGrid.Rows.Clear();
            dataGrid.CurrentPage = 1;
            txtSearch.ContentTextBox.Focus();
        }

        /// <summary>
        /// Fetches fresh base data from the server, rebuilds the current category's list and
        /// discards all local edits. It also exits the application when the server reports it has
        /// been reset since this POS was bound.
        /// </summary>
        private void BtnRefreshProduct_Click(object sender, EventArgs e)
        {
            if (!CommonBasicData.NetworkState)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("tip_network_error_string"));
                return;
            }
            // Asks for confirmation only when there is something to lose.
            if (_currentStandards.Count > 0 && !MessageBoxEx.ShowQuestion("是否刷新当前分类商品数据？", "刷新后当前操作设置过的数据都将还原！"))
            {
                return;
            }
            string progressMsg = string.Empty;
            int progressValue = 0;
            bool exitApp = false;
            bool result = LoadingWaitForm.ShowLoadingForm(() =>
            {
                try
                {
                    //检测服务器是否由白数据重建，即条码前缀是否变更
                    PosInfoEntity posInfo = CommonBasicData.PosBindInfo;
                    BindInfoRequest bindInfo = new BindInfoRequest()
                    {
                        TenantId = posInfo.TenantId,
                        StoreId = posInfo.StoreId,
                        MachineMac = posInfo.MachineMac,
                        MachineName = posInfo.MachineName,
                        ClientPosBindId = posInfo.Id
                    };
                    // DateTime.MinValue is sent when the POS has no bind time.
                    string time = DateTime.MinValue.ToString("yyyy-MM-dd HH:mm:ss");
                    if (posInfo.BindTime != null)
                    {
                        time = ((DateTime)posInfo.BindTime).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (IocService.NetworkRequestAsync<ISystemAPI, bool>(NetworkRequestEnum.ServerResetTime, bindInfo, time).Result)
                    {
                        TipContentEntity<bool> tipContent = new TipContentEntity<bool>()
                        {
                            MessageBoxType = MessageTypeEnum.ERROR,
                            MessageTitle = "服务器数据已重建，系统即将重启",
                            OtherMessage = "更新数据时检测到服务器已经重建，系统将无法继续运行",
                            Result = false
                        };
                        // Only sets a flag here; the exit happens after the loading form has
                        // closed.
                        exitApp = true;
                        return LoadingMessageBoxEx(tipContent);
                    }
                    //获取服务器最新基础数据
                    ServerDataReceive.ServerBaseDataUpdateProgressChanged -= HandelBaseDataUpdateProgress;
                    ServerDataReceive.ServerBaseDataUpdateProgressChanged += HandelBaseDataUpdateProgress;
                    List<object> datas = ServerDataReceive.BaseDataHandle(false);
                    if (datas == null)
                    {
                        return new Tuple<Func<bool>, bool>(null, false);
                    }
                    // Cleared before the product data is applied.
                    CommonBasicData.TransmitProductCategorys = null;
                    BaseDataHandle.ServerConfigDataHandle(BaseDataHandle.GetBaseData<List<PosSettingEntity>>(datas));
                    BaseDataHandle.ProjectDataHandle(datas);
                    BaseDataHandle.PaymentWayDataHandle(datas);
                    BaseDataHandle.ProductDataHandle(datas);

                    // The barcode mode is read again because the new server settings may have
                    // changed it.
                    _barCodeType = CommonBasicData.ServerConfig.TransmitBarCodeType;
                    // Reloads the current category, using the same PLU and special-price steps as
                    // a category click.
                    _currentStandards = IocService.DBOperaion<ITransmitBLL, List<TransmitShowEntity>>(DatabaseOperationEnum.GetTransmitShowDatas,
                        string.Empty, panelCategory.CurrentSelectData.Id, _barCodeType == (int)ProdBarCodeTypeEnum.BarCode, 0, int.MaxValue);
                    if (IsFilteredData)
                    {
                        List<TransmitShowEntity> errorList = GetErrorStandard();
                        _currentStandards.RemoveAll(s => errorList.Find(s1 => s1.StandardId == s.StandardId) != null);
                    }
                    for (int i = 0; i < _currentStandards.Count; i++)
                    {
                        TransmitShowEntity s = _currentStandards[i];
                        string plu = s.PLU;
                        if (string.IsNullOrWhiteSpace(plu))
                        {
                            string productCode = SetTransmitProductCode(s);
                            if (productCode.Length != 5 || !int.TryParse(productCode, out _))
                            {
                                productCode = productCode.PadLeft(_pluLenth, '0');
                            }
                            plu = productCode.Substring(productCode.Length - _pluLenth, _pluLenth);
                        }
                        s.PLU = plu;
                        if (CommonBasicData.AppConfig.TransmitSpecial && CommonBasicData.TransmitSpecialStandards.Count > 0)
                        {
                            ProductStandardEntity ps = CommonBasicData.TransmitSpecialStandards.Find(st => st.Id == s.StandardId);
                            if (ps != null)
                            {
                                s.Price = ps.RetailPrice;
                            }
                        }
                    }
                    dataGrid.CurrentPage = 1;
                    return new Tuple<Func<bool>, bool>(null, true);
                }
                catch (Exception ex)
                {
                    LogLibrary.ErrorLoggerWrite("更新数据时出现错误", ex);
                    TipContentEntity<bool> tipContent = new TipContentEntity<bool>()
                    {
                        MessageBoxType = MessageTypeEnum.ERROR,
                        MessageTitle = "更新数据时出现错误，请稍后重试",
                        OtherMessage = ex.GetInnerException().Message,
                        Result = false
                    };
                    return LoadingMessageBoxEx(tipContent);
                }
            }, (form) => { form.SetProgressValues(progressMsg, progressValue); });
            if (exitApp)
            {
                Application.Exit();
                return;
            }
            if (!result)
            {
                return;
            }

            // Forgetting the category makes the next category click reload from the database
            // instead of reusing stale data.
            _currentCategory = null;
            panelCategory.InitPropertys();

            dataGrid.DataCountTotal = _currentStandards.Count;
            int pageCurrentCount = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
            int pageCount = dataGrid.PageCount;
            if (pageCount > dataGrid.DataCountTotal - pageCurrentCount)
            {
                pageCount = dataGrid.DataCountTotal - pageCurrentCount;
            }
            List<TransmitShowEntity> datas1 = _currentStandards.GetRange(pageCurrentCount, pageCount);
            AddDataGridRow(datas1);
            MessageBoxEx.ShowComonTipDisposedHideTip(this, "基础数据更新完成！");

            // Local progress handler that writes into the captured progressMsg and progressValue.
            // Download progress is mapped onto 17 to 88; for example 50 percent gives 17 + 3550 /
            // 100 = 52 in integer arithmetic.
            void HandelBaseDataUpdateProgress(object sender1, ProgressChangedEventArgs e1)
            {
                progressMsg = string.Empty;
                string tip = e1.UserState?.ToString() ?? string.Empty;
                if (tip.Contains("获取服务器最新基础数据"))
                {
                    progressMsg = tip.Replace("获取服务器最新基础数据", "请稍后").Replace("【增量】", "");
                }
                progressValue = 17 + 71 * e1.ProgressPercentage / 100;
            }
        }

        /// <summary>
        /// Steps back a page and reloads. When called by the delete handler, with the grid as
        /// sender, it then selects the last row.
        /// </summary>
        private void PageButton_PageUp(object sender, EventArgs e)
        {
            if (dataGrid.CurrentPage - 1 > 0)
            {
                dataGrid.CurrentPage = dataGrid.CurrentPage - 1;
                PanelCategory_ContentControlClick(null, null);
                if (sender == dataGrid)
                {
                    DataGridViewEx grid = sender as DataGridViewEx;
                    grid.CurrentCell = grid.Rows[grid.RowCount - 1].Cells[0];
                }
                return;
            }
            MessageBoxEx.ShowComonTipDisposedHideTip(this, "已经第一页");
        }

        /// <summary>
        /// Steps forward while a later page exists according to PageTotal.
        /// </summary>
        private void PageButton_PageDown(object sender, EventArgs e)
        {
            if (dataGrid.CurrentPage + 1 <= dataGrid.PageTotal)
            {
                dataGrid.CurrentPage = dataGrid.CurrentPage + 1;
                PanelCategory_ContentControlClick(null, null);
                return;
            }
            MessageBoxEx.ShowComonTipDisposedHideTip(this, "已经最后一页");
        }

        /// <summary>
        /// Collects products that would fail transmit validation, for the filter option. Duplicate
        /// PLUs flag every later occurrence and keep the first. With auto PLU it also renumbers
        /// each product's PLU.
        /// </summary>
        private List<TransmitShowEntity> GetErrorStandard()
        {
            List<TransmitShowEntity> result = new List<TransmitShowEntity>();
            List<TransmitEntity> transmitDatas = new List<TransmitEntity>();
            for (int i = 0; i < _currentStandards.Count; i++)
            {
                TransmitShowEntity s = _currentStandards[i];
                if (IsAutoPLU)
                {
                    s.PLU = (_currentStandards.IndexOf(s) + 1).ToString().PadLeft(_pluLenth, '0');
                }
                string plu = s.PLU;
                if (!string.IsNullOrWhiteSpace(s.HandlePLUCode))
                {
                    plu = s.HandlePLUCode;
                }
                string productCode = SetTransmitProductCode(s);
                // This is stricter than transmit: the balance code must be exactly five characters
                // (six for D6) even when a PLU already exists. A null code also counts as an error.
                int codeLength = CommonBasicData.ServerConfig.TransmitIdentification == (int)ScaleIdTypeEnum.D6 ? 6 : 5;
                if (productCode?.Length != codeLength)
                {
                    result.Add(s);
                    continue;
                }

                if (string.IsNullOrWhiteSpace(plu))
                {
                    string pc = productCode;
                    if (pc.Length != 5 || !int.TryParse(pc, out _) || int.Parse(pc) <= 0)
                    {
                        result.Add(s);
                        continue;
                    }

                    plu = pc.Substring(pc.Length - _pluLenth, _pluLenth);
                    s.PLU = plu;
                }
                if (transmitDatas.Find(p1 => p1.PLUCode.Equals(plu)) != null || !int.TryParse(plu, out int pccc) || pccc <= 0
                    || !int.TryParse(productCode, out int pccc1) || pccc1 <= 0)
                {
                    result.Add(s);
                }
                else
                {
                    transmitDatas.Add(new TransmitEntity() { StandardId = s.StandardId, PLUCode = plu, TransmitProductCode = productCode });
                }
            }
            return result;
        }

        #endregion 商品传秤操作

        #region 传秤设备管理

        /// <summary>
        /// Looks up the enum value for the chosen description; a description not in _dicDeviceTypes
        /// throws KeyNotFoundException.
        /// </summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            TransmitTypeEnum deviceType = _dicDeviceTypes[cmbDeviceType.ComboBox.SelectedItem.ToString()];
        }

        /// <summary>
        /// Focusing the port box clears its text.
        /// </summary>
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            txtDevicePort.TextBox.Text = string.Empty;
        }

        /// <summary>
        /// Turns a port value that is only whitespace into an empty string, so saving treats it as
        /// no port.
        /// </summary>
        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtDevicePort.Content))
            {
                txtDevicePort.Content = string.Empty;
            }
        }

        /// <summary>
        /// Sends the whole working list to every device marked for transmit. Every product is
        /// validated first and all errors are reported together. Devices are grouped by type so
        /// each transmit object is called once with its own list.
        /// </summary>
        private void BtnTransmit_Click(object sender, EventArgs e)
        {
            // Reads the device list from the database, not from the grid, and keeps only devices
            // marked for transmit.
            List<TransmitConfigEntity> deviceConfigs = IocService.DBOperaion<ITransmitBLL, List<TransmitConfigEntity>>(DatabaseOperationEnum.GetDevicesConfig)
                .FindAll(d => d.IsTransmit);
            if (deviceConfigs == null || deviceConfigs.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无可用生鲜秤设备");
                return;
            }

            if (_currentStandards.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择传秤商品");
                return;
            }
            string errMsg = string.Empty;
            List<TransmitEntity> transmitDatas = new List<TransmitEntity>();
            for (int i = 0; i < _currentStandards.Count; i++)
            {
                TransmitShowEntity s = _currentStandards[i];
                if (IsAutoPLU)
                {
                    s.PLU = (_currentStandards.IndexOf(s) + 1).ToString().PadLeft(_pluLenth, '0');
                }
                string plu = s.PLU;
                if (!string.IsNullOrWhiteSpace(s.HandlePLUCode))
                {
                    plu = s.HandlePLUCode;
                }
                string productCode = SetTransmitProductCode(s);

                // A missing PLU is derived from the last _pluLenth digits of a positive five-digit
                // balance code; "00123" with length 4 gives "0123".
                if (string.IsNullOrWhiteSpace(plu))
                {
                    string pc = productCode;
                    if (pc.Length != 5 || !int.TryParse(pc, out _) || int.Parse(pc) <= 0)
                    {
                        errMsg += "请点击修改或移除 " + s.ProductName + "(" + s.StandardName + ") 后重试 " + Environment.NewLine;
                        continue;
                    }

                    plu = pc.Substring(pc.Length - _pluLenth, _pluLenth);
                    s.PLU = plu;
                }
                // A PLU already taken earlier in the same batch, a PLU that is not positive, or a
                // balance code that is not positive all make the product an error.
                if (transmitDatas.Find(p1 => p1.PLUCode.Equals(plu)) != null || !int.TryParse(plu, out int pccc) || pccc <= 0
                    || !int.TryParse(productCode, out int pccc1) || pccc1 <= 0)
                {
                    errMsg += "请点击修改或移除 " + s.ProductName + "(" + s.StandardName + ") 后重试 " + Environment.NewLine;
                    continue;
                }
                transmitDatas.Add(new TransmitEntity()
                {
                    StandardId = s.StandardId,
                    PLUCode = plu,
                    TransmitProductCode = productCode
                });
            }
            if (!string.IsNullOrEmpty(errMsg))
            {
                MessageBoxEx.ShowMessage("商品PLU码或秤内码错误，无法继续传秤", errMsg);
                return;
            }
            if (!MessageBoxEx.ShowQuestion("传称后POS将执行新的称内码，是否继续？", "注意：传称后，所有POS机将按照当前设置称内码获取生鲜条码数据，如有多台生鲜条码称，请及时更新称内数据！"))
            {
                return;
            }
            bool errorFinish = false;
            string errMsg1 = string.Empty;
            // Runs the device calls inside the loading form. Exceptions from one device type are
            // caught, so later types are still tried.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                Dictionary<TransmitTypeEnum, List<TransmitConfigEntity>> dicConfigs = new Dictionary<TransmitTypeEnum, List<TransmitConfigEntity>>();
                foreach (var deviceConfig in deviceConfigs)
                {
                    if (dicConfigs.ContainsKey(deviceConfig.DeviceType))
                    {
                        dicConfigs[deviceConfig.DeviceType].Add(deviceConfig);
                    }
                    else
                    {
                        dicConfigs.Add(deviceConfig.DeviceType, new List<TransmitConfigEntity>() { deviceConfig });
                    }
                }

                bool transmitSuccess = false;
                foreach (var dicConfig in dicConfigs)
                {
                    try
                    {
                        string devMsg = string.Empty;
                        // A device type counts as a success when TransmitData returns true. Any
                        // message in devMsg counts as an error even when it returned true.
                        if (TransmitManager.GetTransmitObject(dicConfig.Key).TransmitData(transmitDatas, dicConfigs[dicConfig.Key], ref devMsg))
                        {
                            transmitSuccess = true;
                        }
                        if (!string.IsNullOrWhiteSpace(devMsg))
                        {
                            LogLibrary.DebugLoggerWrite(string.Format("传输{0}时出现问题", dicConfig.Key), devMsg);
                            errMsg1 += devMsg + Environment.NewLine;
                            errorFinish = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogLibrary.ErrorLoggerWrite(string.Format("传输{0}时出现异常", dicConfig.Key), ex);
                        errMsg1 += ex.GetInnerException().Message + Environment.NewLine;
                        errorFinish = true;
                    }
                }
                // If at least one device type succeeded, all products are reloaded (category 0),
                // merged with local edits and saved.
                if (transmitSuccess)
                {
                    List<TransmitShowEntity> allTs = IocService.DBOperaion<ITransmitBLL, List<TransmitShowEntity>>(DatabaseOperationEnum.GetTransmitShowDatas,
                         string.Empty, 0, _barCodeType == (int)ProdBarCodeTypeEnum.BarCode, 0, int.MaxValue);
                    AutoTask.SaveTransmitDataListTask(GetAllTransmitDatas(allTs));
                }
            });
            // Any error shows the warning; the success message appears only when no device
            // reported a problem.
            if (errorFinish)
            {
                MessageBoxEx.ShowWarning("传秤时遇到错误，请查看日志了解详情", errMsg1);
                return;
            }
            MessageBoxEx.ShowMessage("传秤完成，请查看商品数据是否已下发到条码秤", string.Empty);
            LogLibrary.DebugLoggerWrite("商品数据传秤成功", "用户 " + CommonBasicData.UserInfo.Name + " 传秤完成，请查看商品数据是否已下发到条码秤");
        }

        /// <summary>
        /// Saves the PLU and balance codes of all products, across every category, with local edits
        /// merged in. It needs the network and a confirmation, and prints a list when called from
        /// the print button.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (!CommonBasicData.NetworkState)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("tip_network_error_string"));
                return;
            }
            if (!MessageBoxEx.ShowQuestion("保存当前商品后，POS将使用当前称内码，是否继续？", "注意：保存后，所有POS机将按照当前设置称内码获取生鲜条码数据，请确认生鲜条码称已全部更新为本次称内码设置"))
            {
                return;
            }
            List<TransmitShowEntity> allStandards = IocService.DBOperaion<ITransmitBLL, List<TransmitShowEntity>>(DatabaseOperationEnum.GetTransmitShowDatas,
                    string.Empty, 0, _barCodeType == (int)ProdBarCodeTypeEnum.BarCode, 0, int.MaxValue);
            if (allStandards.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "没有可保存的数据");
                return;
            }
            List<TransmitEntity> transmitDatas = new List<TransmitEntity>();
            // The result is assigned inside the loading-form callback and read after it returns.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                transmitDatas = GetAllTransmitDatas(allStandards);
                AutoTask.SaveTransmitDataList(transmitDatas);
            });
            if (transmitDatas.Count > 0 && sender == btnPrintBill)
            {
                List<TransmitDataContentEntity> tData = new List<TransmitDataContentEntity>();
                foreach (var data in transmitDatas)
                {
                    // Looks up each saved record's product by StandardId to get its name, unit and
                    // price for the printout; the price is formatted with up to two decimals.
                    TransmitShowEntity tShow = allStandards.Find(s1 => s1.StandardId == data.StandardId);
                    TransmitDataContentEntity t = new TransmitDataContentEntity()
                    {
                        ProductName = tShow.ProductName,
                        Plu = data.PLUCode,
                        ProductCode = data.TransmitProductCode,
                        StandardName = tShow.StandardName,
                        Price = tShow.Price.ToString("0.##")
                    };
                    tData.Add(t);
                }
                PrintManager.PrintBillService<TransmitDataPrint>(tData);
            }
            MessageBoxEx.ShowComonTipDisposedHideTip(this, "本地数据已发送！");
            LogLibrary.DebugLoggerWrite("本地PLU发送至服务器", "用户 " + CommonBasicData.UserInfo.Name + " 保存商品PLU码到服务器");
        }

        /// <summary>
        /// A click on the checkbox column toggles whether the device receives transmits. The change
        /// is written to the database first, and the cell is updated only if the write succeeds.
        /// </summary>
        private void DataGridDrive_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex == 2)
            {
                TransmitConfigEntity device = dataGridDrive.CurrentRow.Tag as TransmitConfigEntity;
                device.IsTransmit = !device.IsTransmit;
                if (!IocService.DBOperaion<ITransmitBLL, bool>(DatabaseOperationEnum.UpdateDeviceConfig, device))
                {
                    MessageBoxEx.ShowWarning("修改是否传秤状态失败，请稍后重试");
                    return;
                }
                dataGridDrive[2, e.RowIndex].Value = device.IsTransmit;
            }
        }

        /// <summary>
        /// A double-click on a device row opens the same edit dialog as the update button.
        /// </summary>
        private void DataGridDrive_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            BtnUpdate_Click(null, null);
        }

        /// <summary>
        /// Deletes the selected device from the database, then from the grid. _pluLenth is
        /// recomputed because the removed device may have been the Aclas_LS6X that set it.
        /// </summary>
        private void BtnDeleteDevice_Click(object sender, EventArgs e)
        {
            if (dataGridDrive.CurrentRow == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "没有可以删除的设备信息");
                return;
            }
            if (!IocService.DBOperaion<ITransmitBLL, bool>(DatabaseOperationEnum.DeleteDeviceConfig, dataGridDrive.CurrentRow.Tag as TransmitConfigEntity))
            {
                MessageBoxEx.ShowWarning("设备信息删除失败，请稍后重试");
                return;
            }
            dataGridDrive.Rows.RemoveAt(dataGridDrive.CurrentRow.Index);
            UpdatePluLength();
        }

        /// <summary>
        /// Adds a device from the IP, optional port and type inputs after validation and a
        /// duplicate check on type plus IP.
        /// </summary>
        private void BtnSaveDrive_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtDeviceIP.Content))
            {
                txtDeviceIP.SetFocus("输入IP地址不能为空");
                return;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < txtDeviceIP.Content.Length; i++)
            {
                if (!txtDeviceIP.Content[i].Equals('.'))
                {
                    sb.Append(txtDeviceIP.Content[i]);
                }
            }
            string ips = sb.ToString();
            string[] ipParts = txtDeviceIP.Content.Split('.');
            if (string.IsNullOrWhiteSpace(ips) || !long.TryParse(ips, out long ipLong) || ipLong < 1
                || ipParts.Length != 4 || !Array.TrueForAll(ipParts, p => byte.TryParse(p, System.Globalization.NumberStyles.None, null, out _)))
            {
                txtDeviceIP.SetFocus("输入IP地址错误");
                return;
            }
            // An empty port is allowed. A given port must be an integer from 1 to 65535, so "8080"
            // passes and "70000" fails.
            if (!string.IsNullOrEmpty(txtDevicePort.Content))
            {
                if (!int.TryParse(txtDevicePort.Content, out int port))
                {
                    txtDevicePort.SetFocus("请输入正确的端口号");
                    return;
                }
                if (port <= 0 || port > 65535)
                {
                    txtDevicePort.SetFocus("端口号范围为0-65535，请输入正确的端口号");
                    return;
                }
            }
            TransmitConfigEntity device = new TransmitConfigEntity();
            device.DeviceIP = txtDeviceIP.Content;
            device.DevicePort = txtDevicePort.Content;
            device.DeviceType = _dicDeviceTypes[cmbDeviceType.ComboBox.SelectedItem.ToString()];
            //添加重复验证
            foreach (DataGridViewRow row in dataGridDrive.Rows)
            {
                TransmitConfigEntity tConfig = row.Tag as TransmitConfigEntity;
                if (device.DeviceType == tConfig.DeviceType && device.DeviceIP.Equals(tConfig.DeviceIP))
                {
                    MessageBoxEx.ShowMessage("重复添加的设备", "请修改设备类型或IP地址后重新保存设备信息");
                    return;
                }
            }
            // The row is added only after the database insert succeeds, and that insert may also
            // set _pluLenth.
            if (!IocService.DBOperaion<ITransmitBLL, bool>(DatabaseOperationEnum.InsertDeviceConfig, device))
            {
                MessageBoxEx.ShowWarning("设备信息添加失败，请稍后重试");
                return;
            }
            AddDataGridDriveRow(device);
        }

        /// <summary>
        /// Clears all stored transmit data. A failure is logged only; the category is still reset
        /// so the next click reloads from the database.
        /// </summary>
        private void BtnDeleteServerPlu_Click(object sender, EventArgs e)
        {
            if (!MessageBoxEx.ShowQuestion("删除后，所有PLU将还原到初始状态，是否继续？", "将删除本地PLU码，还原到初始状态，保存或传秤后，PLU码将上传至服务器。"))
            {
                return;
            }
            try
            {
                IocService.DBOperaion<ITransmitBLL, bool>(DatabaseOperationEnum.DeleteAllTransmitDataList);
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("删除本地传秤数据时出现异常", ex);
            }
            _currentCategory = null;
            panelCategory.InitPropertys();
            LogLibrary.DebugLoggerWrite("删除本地PLU信息", "用户 " + CommonBasicData.UserInfo.Name + " 删除本地PLU信息");
        }

        /// <summary>
        /// Edits the selected device in a dialog that uses _chenckTransmitDevice against
        /// duplicates. It then saves the device, updates the row and recomputes the PLU length.
        /// </summary>
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            if (dataGridDrive.CurrentRow == null)
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
                return;
            }
            TransmitDeviceForm deviceForm = new TransmitDeviceForm();
            deviceForm.ChenckTransmitDevice = _chenckTransmitDevice;
            deviceForm.DeviceConfig = dataGridDrive.CurrentRow.Tag as TransmitConfigEntity;

            if (deviceForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (!IocService.DBOperaion<ITransmitBLL, bool>(DatabaseOperationEnum.UpdateDeviceConfig, deviceForm.DeviceConfig))
            {
                MessageBoxEx.ShowWarning("设备信息修改失败，请稍后重试");
                return;
            }
            dataGridDrive.CurrentRow.Tag = deviceForm.DeviceConfig;
            TransmitConfigEntity tConfig = deviceForm.DeviceConfig;
            DataGridViewCellCollection values = dataGridDrive.CurrentRow.Cells;
            values[0].Value = tConfig.DeviceName;
            values[1].Value = tConfig.DeviceIP;
            values[2].Value = tConfig.IsTransmit;
            UpdatePluLength();
        }

        /// <summary>
        /// Picks a product's balance code in this order: a manual entry; then the stored code;
        /// then, when auto balance code is on and the product is in the working list, its 1-based
        /// position padded to 5 digits (6 for D6); otherwise BarCode or ProductCode depending on
        /// _barCodeType. The third product becomes "00003".
        /// </summary>
        private string SetTransmitProductCode(TransmitShowEntity s)
        {
            if (!string.IsNullOrWhiteSpace(s.HandleBalanceCode))
            {
                return s.HandleBalanceCode;
            }
            string balanceCode = s.BalanceCode;
            if (string.IsNullOrWhiteSpace(balanceCode))
            {
                if (IsAutoBalanceCode && _currentStandards.Contains(s))
                {
                    int bLength = 5;
                    if (CommonBasicData.ServerConfig.TransmitIdentification == (int)ScaleIdTypeEnum.D6)
                    {
                        bLength = 6;
                    }
                    balanceCode = (_currentStandards.IndexOf(s) + 1).ToString().PadLeft(bLength, '0');
                }
                else
                {
                    balanceCode = _barCodeType == (int)ProdBarCodeTypeEnum.BarCode ? s.BarCode : s.ProductCode;
                }
            }
            return balanceCode;
        }

        /// <summary>
        /// Resets to 4 and then takes the PLULenth of the first Aclas_LS6X device in the database,
        /// if there is one.
        /// </summary>
        private void UpdatePluLength()
        {
            _pluLenth = 4;
            List<TransmitConfigEntity> deviceConfigs = IocService.DBOperaion<ITransmitBLL, List<TransmitConfigEntity>>(DatabaseOperationEnum.GetDevicesConfig);
            for (int i = 0; i < deviceConfigs.Count; i++)
            {
                TransmitConfigEntity device = deviceConfigs[i];
                if (device.DeviceType == TransmitTypeEnum.Aclas_LS6X)
                {
                    _pluLenth = device.PLULenth;
                    break;
                }
            }
        }

        #endregion 传秤设备管理

        /// <summary>
        /// Rebuilds the grid from one page of products, with each row's Tag pointing at its entity.
        /// It shows the PLU chosen in this order: manual code, then auto number, then stored value.
        /// Balance codes that are not numeric or not positive, and PLUs duplicated elsewhere, are
        /// shown in red.
        /// </summary>
        private void AddDataGridRow(List<TransmitShowEntity> datas)
        {
            dataGrid.Rows.Clear();
            for (int i = 0; i < datas.Count; i++)
            {
                TransmitShowEntity s = datas[i];
                int rIndex = dataGrid.Rows.Add();
                dataGrid.Rows[rIndex].Tag = s;
                dataGrid[0, rIndex].Value = s.ProductName;
                string plu = s.PLU;
                if (IsAutoPLU)
                {
                    plu = (_currentStandards.IndexOf(s) + 1).ToString().PadLeft(_pluLenth, '0');
                }
                if (!string.IsNullOrWhiteSpace(s.HandlePLUCode))
                {
                    plu = s.HandlePLUCode;
                }
                string productCode = SetTransmitProductCode(s);

                // Same derivation as the category load; a code that is not five digits is padded
                // and also marked red.
                if (string.IsNullOrWhiteSpace(plu))
                {
                    if (productCode.Length != 5 || !int.TryParse(productCode, out _))
                    {
                        dataGrid[2, rIndex].Style.ForeColor = Color.Red;
                        productCode = productCode.PadLeft(_pluLenth, '0');
                    }
                    plu = productCode.Substring(productCode.Length - _pluLenth, _pluLenth);
                    s.PLU = plu;
                    if (CommonBasicData.AppConfig.TransmitSpecial && CommonBasicData.TransmitSpecialStandards.Count > 0)
                    {
                        ProductStandardEntity ps = CommonBasicData.TransmitSpecialStandards.Find(st => st.Id == s.StandardId);
                        if (ps != null)
                        {
                            s.Price = ps.RetailPrice;
                        }
                    }
                }
                if (!int.TryParse(productCode, out int pccc) || pccc <= 0)
                {
                    dataGrid[2, rIndex].Style.ForeColor = Color.Red;
                }
                dataGrid[1, rIndex].Value = plu;
                // With auto PLU the duplicate check is skipped, because positions are always
                // unique.
                if (!IsAutoPLU && _currentStandards.Find(p => (plu.Equals(p.HandlePLUCode) || p.PLU.Equals(plu))
                    && p.StandardId != s.StandardId) != null)
                {
                    dataGrid[1, rIndex].Style.ForeColor = Color.Red;
                }
                dataGrid[2, rIndex].Value = productCode;
                if (!int.TryParse(productCode, out int pccc1))
                {
                    dataGrid[2, rIndex].Style.ForeColor = Color.Red;
                }
                dataGrid[3, rIndex].Value = s.StandardName;
                dataGrid[4, rIndex].Value = s.Price.ToString("0.00");
                dataGrid[5, rIndex].Value = s.ProductType == (int)ProductPricingModeEnum.Weight ? "称重" : "计数";
                // A manual PLU that differs from the derived one is shown, and the row gets the
                // edited highlight.
                if (!string.IsNullOrWhiteSpace(s.HandlePLUCode) && !s.HandlePLUCode.Equals(s.PLU))
                {
                    dataGrid[1, rIndex].Value = s.HandlePLUCode;
                    dataGrid.Rows[rIndex].DefaultCellStyle.BackColor = base.Theme.GetResToColor("theme_active_color");
                }
            }
            // Clears the search text after every redraw.
            txtSearch.TextBoxText = string.Empty;
        }

        /// <summary>
        /// Appends a device row. An Aclas_LS6X device also sets _pluLenth, so when several are
        /// loaded the last one decides.
        /// </summary>
        private void AddDataGridDriveRow(TransmitConfigEntity tConfig)
        {
            int rIndex = dataGridDrive.Rows.Add();
            dataGridDrive.Rows[rIndex].Tag = tConfig;
            dataGridDrive[0, rIndex].Value = tConfig.DeviceName;
            dataGridDrive[1, rIndex].Value = tConfig.DeviceIP;
            dataGridDrive[2, rIndex].Value = tConfig.IsTransmit;
            if (tConfig.DeviceType == TransmitTypeEnum.Aclas_LS6X)
            {
                _pluLenth = tConfig.PLULenth;
            }
        }

        /// <summary>
        /// 获取当前无保存的传秤数据
        /// </summary>
        /// <param name="allStandards"></param>
        /// <returns></returns>
        private List<TransmitEntity> GetAllTransmitDatas(List<TransmitShowEntity> allStandards)
        {
            // An empty input gives an empty list.
            if (allStandards.Count <= 0)
            {
                return new List<TransmitEntity>();
            }
            // With auto PLU, the working list is renumbered by position before merging, so saved
            // PLUs match what the grid shows.
            if (IsAutoPLU)
            {
                //刷新全部数据传秤时，下标需重新赋值
                for (int i = 0; i < _currentStandards.Count; i++)
                {
                    TransmitShowEntity s = _currentStandards[i];
                    s.PLU = (_currentStandards.IndexOf(s) + 1).ToString().PadLeft(_pluLenth, '0');
                }
            }
            List<TransmitEntity> transmitDatas = new List<TransmitEntity>();
            //全局PLU操作
            for (int i = 0; i < allStandards.Count; i++)
            {
                TransmitShowEntity s = allStandards[i];
                // Replaces each stored product with its in-memory copy from the working list when
                // one exists, using the key rule of _barCodeType. This way local edits are saved
                // instead of the database values.
                if (_barCodeType == (int)ProdBarCodeTypeEnum.ProductStandardCode)
                {
                    TransmitShowEntity curStandard = _currentStandards.Find(s1 => s1.StandardId == s.StandardId);
                    if (curStandard != null)
                    {
                        allStandards[i] = curStandard;
                    }
                }
                else if (_barCodeType == (int)ProdBarCodeTypeEnum.BarCode)
                {
                    TransmitShowEntity curStandard = _currentStandards.Find(s1 => s1.StandardId == s.StandardId && s1.BarCode == s.BarCode);
                    if (curStandard != null)
                    {
                        allStandards[i] = curStandard;
                    }
                }
                s = allStandards[i];
                string plu = s.PLU;
                if (!string.IsNullOrWhiteSpace(s.HandlePLUCode))
                {
                    plu = s.HandlePLUCode;
                }
                string productCode = SetTransmitProductCode(s);
                // A product without a PLU gets one from its balance code, without the validity
                // checks of transmit. The derived PLU is also written back to the entity.
                if (string.IsNullOrWhiteSpace(plu))
                {
                    string pc = productCode;
                    if (pc.Length != 5 || !int.TryParse(pc, out _))
                    {
                        pc = pc.PadLeft(_pluLenth, '0');
                    }
                    plu = pc.Substring(pc.Length - _pluLenth, _pluLenth);
                    s.PLU = plu;
                }
                transmitDatas.Add(new TransmitEntity()
                {
                    StandardId = s.StandardId,
                    PLUCode = plu,
                    TransmitProductCode = productCode
                });
            }
            return transmitDatas;
        }
    }
}
