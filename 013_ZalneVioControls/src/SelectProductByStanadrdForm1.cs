/*
 * Shows a single, reused product-picker dialog that lists products page by page and records which
 * ones the user ticks. The rows come either from a list the caller supplies in InitProductDatas
 * or, after a keyword search, from paged database queries made through IocService. Each click,
 * selection change or page move goes through DataGrid_CellClick, which keeps the checkbox column
 * and SelectProductBriefInfo in step, in either single-choice or multi-choice mode. Callers set
 * the public properties before showing the form. They read SelectProductBriefInfo after it hides:
 * OK leaves the selection in place, and Cancel sets it to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.Inputs;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 选择商品窗口对象
    /// 该对象本身为单例窗口,获取的窗口对象为同一窗口对象
    /// </summary>
    public partial class SelectProductByStanadrdForm1 : PageContentForm
    {
        #region 变量定义

        /// <summary>
        /// Holds the one shared instance, so options set by one caller stay in effect until
        /// ClearProperties resets them or another caller overwrites them.
        /// </summary>
        private static SelectProductByStanadrdForm1 _selectProductByStanadrdForm1;
        /// <summary>
        /// Loaded in the Load handler. Its IsSelected flag allows multi-choice mode when
        /// SingleChoice is false.
        /// </summary>
        private ZalneVio.Entitys.ClientEntity.LocationSelectConfig _selectProductMultiple;
        /// <summary>
        /// The selection mode in effect. When true, clicks toggle rows in and out of an accumulated
        /// list. When false, each click replaces the list with the one clicked product.
        /// </summary>
        private bool _isSupportMultiple = false;
        #endregion

        #region 属性定义

        /// <summary>
        /// 是否显示为单选
        /// </summary>
        public bool SingleChoice { get; set; }

        /// <summary>
        /// 搜索的关键字
        /// </summary>
        public string Keywords { get; set; }

        /// <summary>
        /// 窗口标题
        /// </summary>
        public string FormTitle
        {
            get
            {
                return this.cirTop.TextContent;
            }
            set
            {
                this.cirTop.TextContent = value;
            }
        }

        /// <summary>
        /// 强制多选(不弹出消失)
        /// </summary>
        public bool IsAbsMultiple { get; set; }

        /// <summary>
        /// 初始化商品数据(有数据时 优先初始化数据)
        /// </summary>
        public List<ProductBriefInfoEntity> InitProductDatas { get; set; } = new List<ProductBriefInfoEntity>();

        /// <summary>
        /// 返回的选中的商品
        /// </summary>
        public List<ProductBriefInfoEntity> SelectProductBriefInfo { get; private set; }

        /// <summary>
        /// 不显示商品库存
        /// </summary>
        public bool SingletonProduct { get; set; }
        #endregion

        #region 构造函数
        /// <summary>
        /// Private so that instances come only from GetSingletonSelectProductByStanadrdForm.
        /// InitializeComponent must run first because InitControl and InitEvent use the grid and
        /// search box it creates.
        /// </summary>
        private SelectProductByStanadrdForm1()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        #endregion

        #region 初始化数据

        /// <summary>
        /// 初始化窗口控件属性值
        /// </summary>
        private void InitControl()
        {
            this.txtSearch.ContentTextBox.DefaultText = "条码 / 编码 / 名称 / 拼音码";
            // Hands the local grid to the base form's DataGrid property, which the paging
            // overrides below read for CurrentPage and PageTotal.
            this.DataGrid = this.dataGrid;
            this.dataGrid.Columns[0].HeaderCell.Style.Alignment= DataGridViewContentAlignment.MiddleCenter;
            this.dataGrid.SetGridColumnStyle(true);
            // Column 10 is the stock-quantity column. It is shown only when the server config
            // allows stock display and SingletonProduct is false.
            this.dataGrid.Columns[10].Visible = CommonBasicData.ServerConfig.ShowProductStockQty && !SingletonProduct;

        }

        /// <summary>
        /// 初始化多个事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += SelectProductByStanadrdForm_Load;
            this.Shown += SelectProductByStanadrdForm_Shown;

            //搜索商品
            this.txtSearch.SearchButton.Click += SearchButton_Click;

            //商品单选
            this.dataGrid.SelectionChanged += DataGrid_SelectionChanged;
            //商品多选
            this.dataGrid.CellClick += DataGrid_CellClick;
            // InputKeyPress is raised by DataGridViewEx. Enter inside the grid is routed to the OK
            // logic.
            this.dataGrid.InputKeyPress += DataGrid_InputKeyPress;
        }
        #endregion

        #region 公共重写方法

        /// <summary>
        /// 键盘点击时一些业务规则
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            //搜索
            if (e.KeyCode == Keys.Return)
            {
                // Enter anywhere in the window goes to BtnOk_Click, which searches if the search
                // box has focus and otherwise closes. Other keys fall through to the base
                // handling.
                BtnOk_Click(sender, e);
                return;
            }

            base.Window_KeyDown(sender, e);
        }

        /// <summary>
        /// 返回按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnCancel_Click(object sender, EventArgs e)
        {
            this.dataGrid.Rows.Clear();

            // A null result tells the caller the dialog was cancelled. OK, by contrast, leaves
            // this list intact.
            this.SelectProductBriefInfo = null;
            this.Hide();

            ClearProperties();
        }

        /// <summary>
        /// 检索商品或选择商品确认事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            //商品搜索
            if (this.txtSearch.ContentTextBox.Focused)
            {
                // Enter or OK while typing in the search box runs a search instead of closing.
                this.SearchButton_Click(null, null);
                return;
            }

            // SelectProductBriefInfo is deliberately left untouched here, because it is the result
            // the caller reads after the form hides.
            this.dataGrid.Rows.Clear();

            this.Hide();
            ClearProperties();
        }

        /// <summary>
        /// 商品分页变换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            // A preset list is paged in memory. GetRange requires StartIndex and Count to lie
            // within the list.
            List<ProductBriefInfoEntity> productDatas = InitProductDatas;
            if (productDatas != null) productDatas = InitProductDatas.GetRange(e.StartIndex, e.Count);
            else
            {
                // With no preset list (a search sets it to null), each page is queried with the
                // current search text, skip and take values, and the configured sort type.
                LocationSelectConfig simmodeSelect = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");
                LocationTypeConfig selectProductSortType = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectProductSortType");

                SelectProductKeywordInput keywordInput = new SelectProductKeywordInput
                {
                    Keywords = txtSearch.TextBoxText,
                    SelectModelSpec = simmodeSelect.IsSelected,
                    SortType = selectProductSortType.TypeValue,
                    SkipCount = e.StartIndex,
                    MaxResultCount = e.Count,
                    SingletonProduct = SingletonProduct
                };
      
                //通过查询关键字获取商品
                productDatas = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>> (
                DatabaseOperationEnum.GetHotProductBriefInfoByKeywords, keywordInput);
            }
            
            // SetDataGridDatas only appends rows. It does not clear the grid itself.
            SetDataGridDatas(productDatas);
        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnPageUp_Click(object sender, EventArgs e)
        {
            // On page 1 the test is 1 - 1 > 0, which is false, so the user gets the first-page tip
            // instead.
            if (this.DataGrid.CurrentPage - 1 > 0)
            {
                this.DataGrid.CurrentPage--;
                SetGridDatas();
                int selectIndex = 0;
                // When paging was triggered from the grid itself, the cursor is moved to the last
                // row of the previous page so upward navigation continues naturally. A button
                // click leaves selectIndex at 0.
                if (this.DataGrid == sender)
                {
                    var grid = sender as DataGridViewEx;
                    grid.CurrentCell = grid.Rows[grid.RowCount - 1].Cells[0];
                    selectIndex = dataGrid.CurrentRow.Index;
                }

                //跳转至第一项
                if (_isSupportMultiple)
                {
                    // Multi-choice mode does not auto-select a row after paging, so existing ticks
                    // are not changed.
                    return;
                }

                DataGrid_CellClick(sender, new DataGridViewCellEventArgs(0, selectIndex));
                return;
            }
            MessageBoxEx.ShowCommonTip(this, "已经第一页");
        }

        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnPageDown_Click(object sender, EventArgs e)
        {
            int pageTotalNum = this.DataGrid.PageTotal;
            // For example, with PageTotal 3 and CurrentPage 3, the check 4 <= 3 fails and the
            // last-page tip is shown.
            if (this.DataGrid.CurrentPage + 1 <= pageTotalNum)
            {
                this.DataGrid.CurrentPage++;
                SetGridDatas();
                //跳转至第一项
                if (_isSupportMultiple)
                {
                    return;
                }

                DataGrid_CellClick(sender, new DataGridViewCellEventArgs(0, 0));
                return;
            }
            MessageBoxEx.ShowCommonTip(this, "已经最后一页");
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// 选商品窗口在创建的时候获取默认配置信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectProductByStanadrdForm_Load(object sender, EventArgs e)
        {
            // The mode is recomputed on every Load, from the config and the caller's SingleChoice
            // and IsAbsMultiple settings.
            _selectProductMultiple = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("SelectProductMultiple");

            _isSupportMultiple = SingleChoice == false && _selectProductMultiple.IsSelected;

            //强制多选(默认选中)
            if (IsAbsMultiple)
            {
                _isSupportMultiple = true;
            }

            // InitControl is run again so the stock column reflects the SingletonProduct value the
            // caller set after construction.
            InitControl();

            // Clears the previous caller's result so a stale selection is not returned.
            SelectProductBriefInfo = null;
            //清除上次的数据绑定
            dataGrid.Rows.Clear();

            var keywords = Keywords;

            //输入框默认值
            if (string.IsNullOrEmpty(keywords))
            {
                // An empty Keywords value puts the placeholder text into the box as its value.
                keywords = this.txtSearch.ContentTextBox.DefaultText;
            }

            this.txtSearch.TextBoxText = keywords;

            // The paging total comes from the preset list, so Load expects InitProductDatas to be
            // a list here.
            dataGrid.DataCountTotal = InitProductDatas.Count;

            dataGrid.CurrentPage = 1;

            var keywordProducts = InitProductDatas;
            // Only the first page is bound. For example, 20 preset products with PageCount 9 bind
            // rows 0–8, while 5 products bind all 5.
            if (InitProductDatas.Count > dataGrid.PageCount)
            {
                keywordProducts = InitProductDatas.GetRange(0, dataGrid.PageCount);
            }

            //绑定商品至datagrid控件
            SetDataGridDatas(keywordProducts);
        }
        
        /// <summary>
        /// 选择商品窗口窗口加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectProductByStanadrdForm_Shown(object sender, EventArgs e)
        {
            // The search box gets focus first. Focus moves to the grid only when there are rows to
            // pick from.
            this.txtSearch.ContentTextBox.Focus();

            //设置默认选定
            if (dataGrid.DataCountTotal > 0)
            {
                // In single-choice mode the first row is preselected so that OK immediately
                // returns one product.
                if (_isSupportMultiple == false)
                {
                    //跳转到第一项
                    DataGrid_CellClick(null, new DataGridViewCellEventArgs(0, 0));
                }

                this.dataGrid.Focus();
            }
        }

        /// <summary>
        /// 点击搜索按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // Dropping the preset list makes PageContentForm_PageDataChanged query the database
            // for later pages.
            InitProductDatas = null;

            LocationSelectConfig simmodeSelect = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");
            var keywordInput = new SelectProductKeywordInput()
            {
                Keywords = txtSearch.TextBoxText,
                SelectModelSpec = simmodeSelect.IsSelected,
                SingletonProduct = SingletonProduct
            };

            //查询总记录数
            var totalCount = IocService.DBOperaion<IBaseDataBLL,int>( DatabaseOperationEnum.GetProductBriefInfoCountByKeywords, keywordInput);
            // The count query uses the same keywords and flags as the page query, so the page
            // total matches the pages fetched.
            dataGrid.DataCountTotal = totalCount;

            dataGrid.CurrentPage = 1;

            //获取搜索商品信息
            SetGridDatas();

            //搜索完成才会自动显示第一项
            if (dataGrid.DataCountTotal > 0)
            {
                this.dataGrid.Focus();
                // Nulling the selection makes DataGrid_CellClick's null test pass, so the first
                // row is selected even if its box was already ticked.
                SelectProductBriefInfo = null;

                //跳转到第一项
                DataGrid_CellClick(null, new DataGridViewCellEventArgs(0, 0));
            }
        }
        
        /// <summary>
        /// 单选时选中行变换,选中当前行商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (_isSupportMultiple)
            {
                return;
            }

            // Rows without a product in Tag are ignored. Nulling the selection forces
            // DataGrid_CellClick to replace it with the current row's product.
            if (dataGrid.CurrentRow?.Tag != null)
            {
                SelectProductBriefInfo = null;
                DataGrid_CellClick(sender, new DataGridViewCellEventArgs(0, this.dataGrid.CurrentRow.Index));
            }
        }

        /// <summary>
        /// 选择商品勾选(目前暂未添加复选框点击事件)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header row, and clicks on it are ignored.
            if (e.RowIndex != -1) //默认选中第一个选项
            {
              
                // A row is ticked when its box is unticked or when nothing is selected yet. This
                // relies on SetDataGridDatas having stored a bool in column 0 of every row.
                if (!(bool)dataGrid[0, e.RowIndex].Value || SelectProductBriefInfo == null)
                {
                    dataGrid[0, e.RowIndex].Value = true;

                    //单选
                    if (!_isSupportMultiple)
                    {
                        // Single-choice mode unticks every row except the current row, keeping at
                        // most one box ticked.
                        for (int i = 0; i < dataGrid.RowCount; i++)
                        {
                            if (dataGrid.CurrentRow != dataGrid.Rows[i])
                            {
                                dataGrid[0, i].Value = false;
                            }
                        }
                    }

                    //选中商品 新增至选中列表
                    SelectProductBriefInfo = _isSupportMultiple ? SelectProductBriefInfo ?? new List<ProductBriefInfoEntity>() : new List<ProductBriefInfoEntity>();
                    // The product added is taken from CurrentRow's Tag. Multi-choice mode appends
                    // to the existing list, while single-choice mode starts a new one-item list.
                    SelectProductBriefInfo.Add(dataGrid.CurrentRow.Tag as ProductBriefInfoEntity);

                }
                else if (_isSupportMultiple)
                {
                    // A second click on a ticked row in multi-choice mode removes that product and
                    // unticks its box.
                    var pInfo = dataGrid.CurrentRow.Tag as ProductBriefInfoEntity;
                    //多选
                    SelectProductBriefInfo.Remove(pInfo );

                    dataGrid[0, e.RowIndex].Value = false;
                }
            }
        }

        /// <summary>
        /// 在DataGrid中 enter键填写搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                BtnOk_Click(sender, e);
                // Marking the key as handled stops the grid from also processing the Enter
                // keypress.
                e.Handled = true;

            }
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// 商品数据绑定至选择商品窗口  DataGrid
        /// </summary>
        /// <param name="productDetails"></param>
        private void SetDataGridDatas(List<ProductBriefInfoEntity> productDetails)
        {
            LocationGridConfig gridPStock = CommonLocationConfigs.GetConfigData<LocationGridConfig>("ProductSelectGridProductStockQty");
            // Stock is shown only when the grid-column config is visible, SingletonProduct is
            // false and the server config allows it. It is fetched once per page for the distinct
            // product ids, behind a loading form.
            bool visbleStock = gridPStock.Visible && !SingletonProduct;
            List<ProductStockResponse> stockResults = new List<ProductStockResponse>();
            if (CommonBasicData.ServerConfig.ShowProductStockQty && productDetails.Any() && visbleStock)
            {
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    var productIds = productDetails.Select(s => s.ProductId).Distinct().ToList();
                    stockResults = GetProductsStockList(productIds, this.ToString());
                });
            }

            foreach (var pInfo in productDetails)
            {
                var rowIndex = dataGrid.Rows.Add();
                dataGrid.Rows[rowIndex].Tag = pInfo;
                // When multi-choice mode is on or a selection exists, a row is ticked only if a
                // selected product shares its StandardId. Otherwise the row is ticked. For
                // example, single-choice rows A, B, C with no selection give A ticked, then the
                // selection becomes [A], so B and C start unticked.
                dataGrid[0, rowIndex].Value =  _isSupportMultiple || SelectProductBriefInfo != null ? SelectProductBriefInfo?.Any(s => s.StandardId == pInfo.StandardId) == true : true;
                dataGrid[1, rowIndex].Value = pInfo.CategoryName;
                dataGrid[2, rowIndex].Value = pInfo.ProductCode;
                dataGrid[3, rowIndex].Value = pInfo.BarCode;
                dataGrid[4, rowIndex].Value = pInfo.ProductName;
                dataGrid[5, rowIndex].Value = pInfo.Spec;
                dataGrid[6, rowIndex].Value = pInfo.Model;
                dataGrid[7, rowIndex].Value = pInfo.StandardName;
                dataGrid[8, rowIndex].Value = pInfo.RetailPrice;
                string pricingInfo = "普通商品";
                // Weight and Univalent pricing modes get their own labels. Any other value keeps
                // the default label.
                if (pInfo.PricingMode == (int)ProductPricingModeEnum.Weight)
                {
                    pricingInfo = "称重商品";
                }
                else if (pInfo.PricingMode == (int)ProductPricingModeEnum.Univalent)
                {
                    pricingInfo = "计数商品";
                }

                dataGrid[9, rowIndex].Value = pricingInfo;
                // In single-choice mode the first bound product becomes the default result.
                if (_isSupportMultiple == false && this.SelectProductBriefInfo == null)
                {
                    //设置首项默认选中
                    this.SelectProductBriefInfo = new List<ProductBriefInfoEntity>() {pInfo};
                }

                //对商品库存赋值
                if (visbleStock)
                {
                    // Products with no stock record show "0". Otherwise the raw quantity is
                    // converted for the row's StandardId by GetProductStandardAssistQty.
                    var stock = "0";
                    var curStock = stockResults.Find(s => s.Id == pInfo.ProductId);
                    if (curStock != null)
                    {
                        stock = GetProductStandardAssistQty(pInfo.ProductId,pInfo.StandardId, curStock.StockQty);
                    }
                    dataGrid[10, rowIndex].Value = stock;
                }

                // Columns 11–15 hold the five member price levels, in the order defined by the
                // grid's column list.
                dataGrid[11, rowIndex].Value = pInfo.MemberPrice;
                dataGrid[12, rowIndex].Value = pInfo.MemberPrice2;
                dataGrid[13, rowIndex].Value = pInfo.MemberPrice3;
                dataGrid[14, rowIndex].Value = pInfo.MemberPrice4;
                dataGrid[15, rowIndex].Value = pInfo.MemberPrice5;
                dataGrid.SetGridCellStyle(rowIndex);
            }

            if (dataGrid.DataCountTotal > 0)
            {
                dataGrid.Focus();
            }
        }

        /// <summary>
        /// 清除本次选中的属性值
        /// </summary>
        private void ClearProperties()
        {
            // Resets only the per-call options. SingleChoice, InitProductDatas and the selection
            // keep their values until the next caller sets them.
            this.Keywords = string.Empty;
            this.txtSearch.TextBoxText = string.Empty;
            this.SingletonProduct = false;
            this.IsAbsMultiple = false;
        }
        /// <summary>
        /// 获取唯一选择商品窗口
        /// </summary>
        /// <returns></returns>
        public static SelectProductByStanadrdForm1 GetSingletonSelectProductByStanadrdForm()
        {
            // The instance is created on the first call and reused afterwards, because closing the
            // dialog only hides it.
            if (_selectProductByStanadrdForm1 == null)
            {
                _selectProductByStanadrdForm1 = new SelectProductByStanadrdForm1();
            }
            return _selectProductByStanadrdForm1;
        }
        #endregion
    }
}
