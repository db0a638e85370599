/*
 * A WinForms user control for registering 寄存 products: it looks up what is typed in the search
 * box, adds the chosen product to a list and shows that list in a grid where quantities can be
 * edited and rows deleted. A search tries barcode first, then product code, then a fuzzy search by
 * standard, and asks the user to choose when there is more than one match. Next come the attribute
 * and serial-number checks and the optional batch/shelf-life dialog. The product is then merged
 * into SelectOrderProductList. SelectOrderProductList and the grid rows are kept in the same
 * order, because the grid handlers reach list entries by row index.
 */
namespace ZalneVio.MemberPlugin
{
    using ZalneVio.Controls;
    using ZalneVio.Controls.BusinessForms;
    using ZalneVio.Entitys.ClientEntity;
    using ZalneVio.Entitys.NetworkEntity;
    using ZalneVio.InterfaceCore.DatabaseService;
    using ZalneVio.Services;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using CommonData;

    /// <summary>
    /// 产品登记
    /// </summary>
    public class ProductRegisterControl : BaseUserControl
    {
        /// <summary>
        /// Designer container; nothing here assigns it, so Dispose skips it while it stays null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 搜索框
        /// </summary>
        public InputSearchEnterTextBox SearchEnterTextBox => this.txtSearch;

        /// <summary>
        /// 寄存商品数据集合
        /// </summary>
        public List<BillOrderDetailEntity> SelectOrderProductList { get; set; } = new List<BillOrderDetailEntity>();

        public ProductRegisterControl()
        {
            // Must run first, because InitControl and InitEvent use txtSearch and dataGrid, which
            // InitializeComponent creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            // Placeholder that lists the keys a search accepts.
            this.txtSearch.ContentTextBox.DefaultText = "条码 / 编码 / 名称 / 拼音码";

            this.dataGrid.SetGridColumnStyle(true);
        }

        private void InitEvent()
        {
            this.txtSearch.ContentTextBox.KeyDown += this.ContentTextBox_KeyDown;
            this.txtSearch.SearchButton.Click += this.SearchButton_Click;
            this.dataGrid.CellClick += this.DataGrid_CellClick;
            this.dataGrid.CellValueChanged += this.DataGrid_CellValueChanged;
        }

        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The search handler ignores its arguments, so Enter and the button run the same
                // search.
                this.SearchButton_Click(null, null);
            }
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // An empty search box does nothing: no lookup and no message.
            if (string.IsNullOrEmpty(this.txtSearch.TextBoxText))
            {
                return;
            }

            var BarCodeProductDetial = IocService.DBOperaion<IBaseDataBLL, List<ProductDetailEntity>>(DatabaseOperationEnum.GetProductDetailByBarCode, new object[] { this.txtSearch.TextBoxText, true });
            var BarCodeOrderDetails = new List<BillOrderDetailEntity>();
            // Barcode matches are kept only if the product is not deleted, is active, is not
            // hidden, has a first standard that is not hidden, and has the 普通商品 attribute.
            for (var i = 0; i < BarCodeProductDetial.Count; i++)
            {
                var item = BarCodeProductDetial[i];
                if (!item.Product.IsDeleted && item.Product.IsActive && !item.Product.IsHide && !item.Standards[0].IsHide && item.Product.ProductAttribute == (int)ProductAttributeEnum.普通商品)
                {
                    BarCodeOrderDetails.Add(BusinessDataCalculate.CreateProductDetail(item));
                }
            }

            BillOrderDetailEntity billProduct = null;

            //如果是自定义条码,产品搜索不到时，当作标准条码处理
            if (BarCodeOrderDetails.Count <= 0)
            {
                // Fallback lookup by product code. It builds one candidate per standard that is
                // not hidden, pairing each with the barcode whose BaseProductStandardId matches,
                // if there is one.
                var productDetail = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByProductCode, new object[] { this.txtSearch.TextBoxText, true });
                if (productDetail != null && !productDetail.Product.IsDeleted && productDetail.Product.IsActive && !productDetail.Product.IsHide && productDetail.Product.ProductAttribute == (int)ProductAttributeEnum.普通商品)
                {
                    var products = new List<BillOrderDetailEntity>();
                    for (var i = 0; i < productDetail.Standards.Count; i++)
                    {
                        var standard = productDetail.Standards[i];
                        if (!standard.IsHide)
                        {
                            var product = BusinessDataCalculate.CreateProductDetail(productDetail.Category, productDetail.Product, standard, productDetail.BarCodes.Find(b => b.BaseProductStandardId == standard.Id));
                            products.Add(product);
                        }
                    }

                    if (products.Count > 0)
                    {
                        billProduct = products[0];
                        //如果搜索出来两个以上的商品则弹出选择窗体
                        if (products.Count > 1)
                        {
                            var selectProductForm = new SelectProductForm(true)
                            {
                                ProducDatas = products
                            };
                            if (selectProductForm.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }

                            // If the dialog returns OK but nothing is selected, billProduct
                            // becomes null and the fuzzy standard search below still runs.
                            billProduct = selectProductForm.SelectBillProduct?.FirstOrDefault();
                        }
                    }
                }

                if (billProduct == null)
                {
                    //按规格模糊查询
                    var searchProduct = IocService.DBOperaion<IBaseDataBLL, List<ProductStandardEntity>>(DatabaseOperationEnum.GetStandardsByCategoryId, new object[] { new ProductCategoryEntity(), this.txtSearch.TextBoxText, true, 0, int.MaxValue });
                    if (searchProduct.Count > 0)
                    {
                        if (searchProduct.Count > 1)
                        {
                            var selectProductByStanadrdForm = new SelectProductByStanadrdForm();
                            selectProductByStanadrdForm.SetDatas(searchProduct);
                            if (selectProductByStanadrdForm.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }

                            //加载商品明细信息
                            billProduct = BusinessDataCalculate.CreateProductDetail(selectProductByStanadrdForm.SelectProduct);
                        }
                        else
                        {
                            // With exactly one standard found, the full detail is loaded by its
                            // id. A product without the 普通商品 attribute leaves billProduct null,
                            // which ends in the not-found tip.
                            var productDetailInfo = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, new object[] { searchProduct[0].Id });

                            //不是普通商品 终止
                            if (productDetailInfo.Product.ProductAttribute == (int)ProductAttributeEnum.普通商品)
                            {
                                billProduct = BusinessDataCalculate.CreateProductDetail(productDetailInfo);
                            }
                        }
                    }
                }
            }
            else
            {
                //通过搜索出的第一个商品来进行加入
                billProduct = BarCodeOrderDetails[0];
                if (BarCodeOrderDetails.Count > 1)
                {
                    var selectForm = new SelectProductForm(true)
                    {
                        ProducDatas = BarCodeOrderDetails
                    };
                    if (selectForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // Unlike the product-code path, a null choice here goes straight to the
                    // not-found tip below.
                    billProduct = selectForm.SelectBillProduct?.FirstOrDefault();
                }
            }

            if (billProduct == null)
            {
                // Cancelling any selection dialog returns before this point, silently, and the
                // search text stays in the box.
                MessageBoxEx.ShowCommonTip(this, "没有找到相关商品");
                return;
            }

            // This check also covers the multi-match fuzzy path, whose picked product was not
            // checked for its attribute earlier.
            if (billProduct.ProductAttribute != (int)ProductAttributeEnum.普通商品 || billProduct.IsEnableSerialNumber)
            {
                MessageBoxEx.ShowMessage("寄存商品必须是普通商品和非序列号商品", "");
                return;
            }
            // The box is cleared only once the product is accepted. A cancelled batch dialog after
            // this therefore loses the typed text.
            this.txtSearch.ContentTextBox.Text = string.Empty;

            if (billProduct.IsBatchNo || billProduct.IsShelfLife)
            {
                // The dialog is prefilled with the product's current batch and date values. On OK,
                // the four fields are copied back onto billProduct.
                var data = new BatchnoShelfLifeSelectDto()
                {
                    BatchNoProductionDutDateMainId = billProduct.BatchNoProductionDutDateMainId,
                    BatchNo = billProduct.BatchNo,
                    ProductionDate = billProduct.ProductionDate,
                    DueDate = billProduct.DueDate,
                    Product = billProduct
                };

                var selectForm = new BatchnoShelfLifeSelectorListForm()
                {
                    IniData = data
                };
                if (selectForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                data = selectForm.SelectData;
                billProduct.BatchNoProductionDutDateMainId = data.BatchNoProductionDutDateMainId;
                billProduct.BatchNo = data.BatchNo;
                billProduct.ProductionDate = data.ProductionDate;
                billProduct.DueDate = data.DueDate;
            }

            // Products are merged when both standard id and batch main id are equal. The same
            // standard with two different batches gives two rows.
            var findProduct = this.SelectOrderProductList.Find(p1 => p1.ProductStandardId == billProduct.ProductStandardId && p1.BatchNoProductionDutDateMainId == billProduct.BatchNoProductionDutDateMainId);

            if (findProduct == null)
            {
                // A new entry starts at quantity 1 and goes to the top of the list.
                billProduct.Qty = decimal.One;
                this.SelectOrderProductList.Insert(0, billProduct);

                // The grid is rebuilt from the list, which keeps row i bound to list entry i.
                // Example: list [B, A] plus C gives rows C(1), B(2), A(3).
                this.dataGrid.Rows.Clear();
                // The optional columns are hidden first and shown again only if some row has data
                // for them.
                this.dataGrid.Columns["productRegisterBatchNo1"].Visible = false;
                this.dataGrid.Columns["productRegisterProductionDate1"].Visible = false;
                this.dataGrid.Columns["productRegisterDueDate1"].Visible = false;

                for (int i = 0; i < this.SelectOrderProductList.Count; i++)
                {
                    var product = this.SelectOrderProductList[i];
                    var rowIndex = this.dataGrid.Rows.Add();
                    this.dataGrid.Rows[rowIndex].Tag = product;

                    this.dataGrid["productRegisterRowNo1", rowIndex].Value = rowIndex + 1;
                    this.dataGrid["productRegisterProductCode1", rowIndex].Value = product.ProductCode;
                    this.dataGrid["productRegisterProductName1", rowIndex].Value = product.ProductName;

                    //是否开启批次管理
                    if (product.IsBatchNo && !string.IsNullOrWhiteSpace(product.BatchNo))
                    {
                        // A column becomes visible only as far as its stored grid config allows,
                        // and the check runs once for each row that has a batch number.
                        var configData = CommonLocationConfigs.GetConfigData<LocationGridConfig>("productRegisterBatchNo1");
                        this.dataGrid.Columns["productRegisterBatchNo1"].Visible = configData.Visible;
                        this.dataGrid["productRegisterBatchNo1", rowIndex].Value = product.BatchNo;
                    }

                    //是否开启保质期管理
                    if (product.IsShelfLife)
                    {
                        // The formatted string is empty only when ProductionDate is null. Due date
                        // is shown together with production date and may be blank if DueDate is
                        // null.
                        if (!string.IsNullOrWhiteSpace(product.ProductionDate?.ToString("yyyy-MM-dd")))
                        {
                            var configData = CommonLocationConfigs.GetConfigData<LocationGridConfig>("productRegisterProductionDate1");
                            this.dataGrid.Columns["productRegisterProductionDate1"].Visible = configData.Visible;
                            this.dataGrid["productRegisterProductionDate1", rowIndex].Value = product.ProductionDate?.ToString("yyyy-MM-dd");

                            configData = CommonLocationConfigs.GetConfigData<LocationGridConfig>("productRegisterDueDate1");
                            this.dataGrid.Columns["productRegisterDueDate1"].Visible = configData.Visible;
                            this.dataGrid["productRegisterDueDate1", rowIndex].Value = product.DueDate?.ToString("yyyy-MM-dd");
                        }
                    }

                    this.dataGrid["productRegisterStandardName1", rowIndex].Value = product.StandardName;
                    // Quantity is shown with one to three decimals. Example: 1 shows as "1.0", 2.5
                    // as "2.5", and 1.23456 as "1.235".
                    this.dataGrid["productRegisterQty1", rowIndex].Value = product.Qty.ToString("0.0##");
                    this.dataGrid["productRegisterOptDelete1", rowIndex].Value = "删除";
                }

                return;
            }
            else
            {
                // For an existing entry, find its row and add 1. The Tag holds the same object as
                // the list entry, so list and cell both change.
                for (var i = 0; i < this.dataGrid.RowCount; i++)
                {
                    var product = this.dataGrid.Rows[i].Tag as BillOrderDetailEntity;
                    if (product.ProductStandardId == findProduct.ProductStandardId && product.BatchNoProductionDutDateMainId == findProduct.BatchNoProductionDutDateMainId)
                    {
                        product.Qty += decimal.One;
                        this.dataGrid["productRegisterQty1", i].Value = product.Qty.ToString("0.0##");
                        // Moves focus to the updated quantity so the user can see which row grew.
                        this.dataGrid.CurrentCell = this.dataGrid["productRegisterQty1", i];
                        return;
                    }
                }
            }
        }

        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header row have RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            var columnName = this.dataGrid.Columns[e.ColumnIndex].Name;

            // The quantity column is read-only, so quantities can only be changed through this
            // dialog.
            if (columnName == "productRegisterQty1")
            {
                var form = new InputQtyForm();
                form.FormTitle = "修改数量";
                // The dialog starts from the displayed text, for example "2.0", parsed back into a
                // decimal.
                form.Result = Convert.ToDecimal(this.dataGrid["productRegisterQty1", e.RowIndex].Value);
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                this.dataGrid["productRegisterQty1", e.RowIndex].Value = form.Result.ToString("0.0##");
                // Uses the same index for grid and list, which relies on the order kept by the
                // search handler.
                this.SelectOrderProductList[e.RowIndex].Qty = form.Result;
            }
            else if (columnName == "productRegisterOptDelete1")
            {
                // The row and the list entry are removed at the same index so that later clicks
                // stay aligned. Row numbers in the other rows are not renumbered.
                this.dataGrid.Rows.RemoveAt(e.RowIndex);
                this.SelectOrderProductList.RemoveAt(e.RowIndex);
            }
        }

        /// <summary>
        /// This also fires when code sets quantity cells, so each new or changed quantity gets
        /// recoloured.
        /// </summary>
        private void DataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGrid.Columns[e.ColumnIndex].Name == "productRegisterQty1")
            {
                // A quantity that parses above zero gets the theme highlight color. Zero, a
                // negative number or unparsable text gets grey text instead.
                if (decimal.TryParse(this.dataGrid["productRegisterQty1", e.RowIndex].Value.ToString(), out var _qty) && _qty > decimal.Zero)
                {
                    this.dataGrid["productRegisterQty1", e.RowIndex].Style.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
                    this.dataGrid["productRegisterQty1", e.RowIndex].Style.SelectionForeColor = this.Theme.GetResToColor("theme_highlighted_color");
                    return;
                }
                this.dataGrid["productRegisterQty1", e.RowIndex].Style.ForeColor = Color.FromArgb(155, 155, 155);
                this.dataGrid["productRegisterQty1", e.RowIndex].Style.SelectionForeColor = this.Theme.GetResToColor("theme_common_datagridview_content_font_color");
            }
        }

        /// <summary>
        /// 初始化界面数据
        /// </summary>
        public void InitControlData()
        {
            // Replaces the list with a new instance rather than clearing it. Any caller still
            // holding the old list keeps its entries.
            this.SelectOrderProductList = new List<BillOrderDetailEntity>();
            this.dataGrid.Rows.Clear();
        }
        #region 组件设计器代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when disposing managed resources and only if
            // it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Column Name values must match the strings used in the handlers above.
        /// The batch and date columns start hidden, and every column is read-only, so cells change
        /// only through code.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ProductRegisterControl));
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.txtSearch = new InputSearchEnterTextBox();
            this.dataGrid = new DataGridViewEx();
            this.productRegisterSelect1 = new DataGridViewTextBoxColumn();
            this.productRegisterRowNo1 = new DataGridViewTextBoxColumn();
            this.productRegisterProductCode1 = new DataGridViewTextBoxColumn();
            this.productRegisterProductName1 = new DataGridViewTextBoxColumn();
            this.productRegisterBatchNo1 = new DataGridViewTextBoxColumn();
            this.productRegisterProductionDate1 = new DataGridViewTextBoxColumn();
            this.productRegisterDueDate1 = new DataGridViewTextBoxColumn();
            this.productRegisterStandardName1 = new DataGridViewTextBoxColumn();
            this.productRegisterQty1 = new DataGridViewTextBoxColumn();
            this.productRegisterOptDelete1 = new DataGridViewLinkColumn();
            ((ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = Color.Empty;
            this.txtSearch.ActiveBorderColor = Color.Empty;
            this.txtSearch.ActiveForeColor = Color.Empty;
            this.txtSearch.AllConetnt = "";
            this.txtSearch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtSearch.AutoGTextPoint = true;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = Color.FromArgb(236, 240, 245);
            this.txtSearch.BorderColor = Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.Font = new Font("微软雅黑", 11F);
            this.txtSearch.GTextPoint = new Point(275, 20);
            this.txtSearch.Icon = ((Image)(resources.GetObject("txtSearch.Icon")));
            this.txtSearch.IconDrawType = IconDrawTypeEnum.Position;
            this.txtSearch.IconPoint = new Point(9, 9);
            this.txtSearch.Location = new Point(157, 3);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.OtherText = null;
            this.txtSearch.OtherTextColor = Color.Empty;
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.左下圆角右下圆角右上圆角左上圆角;
            this.txtSearch.Size = new Size(550, 40);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            this.txtSearch.UseDefaultStyle = false;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGrid.BorderStyle = BorderStyle.None;
            this.dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.productRegisterSelect1,
            this.productRegisterRowNo1,
            this.productRegisterProductCode1,
            this.productRegisterProductName1,
            this.productRegisterBatchNo1,
            this.productRegisterProductionDate1,
            this.productRegisterDueDate1,
            this.productRegisterStandardName1,
            this.productRegisterQty1,
            this.productRegisterOptDelete1});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new Point(0, 55);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 9;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.左下圆角右下圆角;
            this.dataGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new Size(864, 435);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 2;
            // 
            // productRegisterSelect1
            // 
            this.productRegisterSelect1.HeaderText = "";
            this.productRegisterSelect1.Name = "productRegisterSelect1";
            this.productRegisterSelect1.ReadOnly = true;
            this.productRegisterSelect1.Resizable = DataGridViewTriState.True;
            this.productRegisterSelect1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.productRegisterSelect1.Width = 10;
            // 
            // productRegisterRowNo1
            // 
            this.productRegisterRowNo1.HeaderText = "序号";
            this.productRegisterRowNo1.Name = "productRegisterRowNo1";
            this.productRegisterRowNo1.ReadOnly = true;
            this.productRegisterRowNo1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.productRegisterRowNo1.Width = 50;
            // 
            // productRegisterProductCode1
            // 
            this.productRegisterProductCode1.HeaderText = "商品编码";
            this.productRegisterProductCode1.Name = "productRegisterProductCode1";
            this.productRegisterProductCode1.ReadOnly = true;
            this.productRegisterProductCode1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.productRegisterProductCode1.Width = 125;
            // 
            // productRegisterProductName1
            // 
            this.productRegisterProductName1.HeaderText = "商品名称";
            this.productRegisterProductName1.Name = "productRegisterProductName1";
            this.productRegisterProductName1.ReadOnly = true;
            this.productRegisterProductName1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.productRegisterProductName1.Width = 379;
            // 
            // productRegisterBatchNo1
            // 
            this.productRegisterBatchNo1.HeaderText = "批次号";
            this.productRegisterBatchNo1.Name = "productRegisterBatchNo1";
            this.productRegisterBatchNo1.ReadOnly = true;
            this.productRegisterBatchNo1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.productRegisterBatchNo1.Visible = false;
            // 
            // productRegisterProductionDate1
            // 
            this.productRegisterProductionDate1.HeaderText = "生产日期";
            this.productRegisterProductionDate1.Name = "productRegisterProductionDate1";
            this.productRegisterProductionDate1.ReadOnly = true;
            this.productRegisterProductionDate1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.productRegisterProductionDate1.Visible = false;
            // 
            // productRegisterDueDate1
            // 
            this.productRegisterDueDate1.HeaderText = "到期日期";
            this.productRegisterDueDate1.Name = "productRegisterDueDate1";
            this.productRegisterDueDate1.ReadOnly = true;
            this.productRegisterDueDate1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.productRegisterDueDate1.Visible = false;
            // 
            // productRegisterStandardName1
            // 
            this.productRegisterStandardName1.HeaderText = "商品单位";
            this.productRegisterStandardName1.Name = "productRegisterStandardName1";
            this.productRegisterStandardName1.ReadOnly = true;
            this.productRegisterStandardName1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // productRegisterQty1
            // 
            this.productRegisterQty1.HeaderText = "寄存数量";
            this.productRegisterQty1.Name = "productRegisterQty1";
            this.productRegisterQty1.ReadOnly = true;
            this.productRegisterQty1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // productRegisterOptDelete1
            // 
            this.productRegisterOptDelete1.HeaderText = "";
            this.productRegisterOptDelete1.LinkColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.productRegisterOptDelete1.Name = "productRegisterOptDelete1";
            this.productRegisterOptDelete1.ReadOnly = true;
            // 
            // ProductRegisterControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.txtSearch);
            this.Name = "ProductRegisterControl";
            this.Size = new Size(864, 490);
            ((ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls and grid columns. The handlers look up these columns by their
        /// Name strings, not through these fields.
        /// </summary>
        private InputSearchEnterTextBox txtSearch;
        private DataGridViewEx dataGrid;
        private DataGridViewTextBoxColumn productRegisterSelect1;
        private DataGridViewTextBoxColumn productRegisterRowNo1;
        private DataGridViewTextBoxColumn productRegisterProductCode1;
        private DataGridViewTextBoxColumn productRegisterProductName1;
        private DataGridViewTextBoxColumn productRegisterBatchNo1;
        private DataGridViewTextBoxColumn productRegisterProductionDate1;
        private DataGridViewTextBoxColumn productRegisterDueDate1;
        private DataGridViewTextBoxColumn productRegisterStandardName1;
        private DataGridViewTextBoxColumn productRegisterQty1;
        private DataGridViewLinkColumn productRegisterOptDelete1;
        #endregion
    }
}
