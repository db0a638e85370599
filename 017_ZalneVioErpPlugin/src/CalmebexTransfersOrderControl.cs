/*
 * Builds, edits and submits a same-price transfer bill (type TJDB) that moves stock from this
 * store to a chosen receiving organization and warehouse. It builds on the shared product-model
 * control. The organization is picked in OperationButton_Click, which on success chains into the
 * warehouse picker in OperationButton_Click1, and both read-only fields open their pickers on
 * focus or click. Products go into panelShoppingCart as no-price cart entries. With independent
 * products enabled, the product grid lists only products shared by this store and the chosen
 * organization. PostingBillOrder turns the cart into request lines held in _selectProducts,
 * verifies them on the server when posting, and then creates a new bill or updates the one SetData
 * loaded into _transfersData. _organization, _inWarehouses and _transfersData are shared by all
 * these handlers.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    public partial class CalmebexTransfersOrderControl : CalmebexProductModelControl
    {
        /// <summary>
        /// 调入仓库
        /// </summary>
        public VELNOLIAWarehouseListResponse _inWarehouses = null;

        /// <summary>
        /// 调入机构
        /// </summary>
        private VELNOLIAOrganizationResponse _organization = null;

        /// <summary>
        /// 修改时候的数据
        /// </summary>
        private TransfersOrderResponse _transfersData = null;

        /// <summary>
        /// 已选择商品
        /// </summary>
        private List<TransfersOrderProductRequest> _selectProducts = new List<TransfersOrderProductRequest>();

        /// <summary>
        /// InitializeComponent has to run first, because InitControl and InitEvent use
        /// txtWarehouse, txtOrganization and the panels that it creates.
        /// </summary>
        public CalmebexTransfersOrderControl()
        {
            InitializeComponent();

            InitControl();
            InitEvent();
        }

        /// <summary>
        /// Configures the bill type and product filters, and makes both selector fields read-only
        /// with no tab stop, so their values can only come from the pickers.
        /// </summary>
        private void InitControl()
        {
            // billType is later passed to VerifyBillRequest and VerifyBillHandle when a post is
            // verified.
            billType = ErpBillTypeEnum.TJDB;
            _appCategorys = CommonBasicData.ProductCategorys4ERPNoService;
            // Attribute codes 3 and 4 are left out here, and CheckServiceProduct treats those two
            // codes as service products.
            _productAttributeList = new List<int>() { 0, 1, 2 };
            txtWarehouse.ProcessingTextContent = false;
            txtWarehouse.TextBox.ReadOnly = true;
            txtWarehouse.TextBox.TabStop = false;
            txtWarehouse.TextBox.DefaultText = "选择调入仓库";
            // The warehouse text box takes its background from txtOrganization, which has the same
            // white back colour in the designer, so the two fields look alike.
            txtWarehouse.TextBox.BackColor = txtOrganization.BackColor;
            txtOrganization.ProcessingTextContent = false;
            txtOrganization.TextBox.ReadOnly = true;
            txtOrganization.TextBox.TabStop = false;
            txtOrganization.TextBox.DefaultText = "选择调入机构";
            txtOrganization.TextBox.BackColor = txtOrganization.BackColor;
        }

        /// <summary>
        /// Focus and button click on each selector open the same picker. Draft and Post share the
        /// base shortcut handler.
        /// </summary>
        private void InitEvent()
        {
            Load += CalmebexTransfersOrderControl_Load;
            panelShoppingCart.ShoppingCartChanged += PanelShoppingCart_ShoppingCartChanged;
            txtWarehouse.TextBox.GotFocus += TextBox_GotFocus1;
            txtWarehouse.OperationButton.Click += OperationButton_Click1;
            txtOrganization.TextBox.GotFocus += TextBox_GotFocus;
            txtOrganization.OperationButton.Click += OperationButton_Click;
            btnDynamic.Click += BtnDynamic_Click;
            btnDraft.Click += Button_ShortcutsButtonClick;
            btnPost.Click += Button_ShortcutsButtonClick;
        }

        /// <summary>
        /// Applies the transfer page's own colours to the quantity label and the conditions panel,
        /// then lets the base class apply the rest of the theme.
        /// </summary>
        protected override void SetTheme()
        {
            //调拨单--更多界面UI
            lblQty.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            morQty.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");
            panelConditions.BackColor = Theme.GetResToColor("theme_erppage_panel_conditions_bgcolor");
            downColor1.StartColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            downColor1.EndColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");
            base.SetTheme();
        }

        /// <summary>
        /// A same-price transfer shows no discount or totals, so only the quantity pair stays
        /// visible, centred in the given width. Example: width 400 and lblQty.Width 100 give X =
        /// 150, and morQty is placed at the same X.
        /// </summary>
        protected override void SetUIStyle(int width)
        {
            lblDiscount.Visible = false;
            lblOriginalTotal.Visible = false;
            lblFinalTotal.Visible = false;
            morDiscount.Visible = false;
            morOriginalTotal.Visible = false;
            morFinalTotal.Visible = false;
            lblQty.Location = new Point((width - lblQty.Width) / 2, lblQty.Location.Y);
            morQty.Location = new Point(lblQty.Location.X, morQty.Location.Y);
            // The conditions panel follows the layout width so its anchored text fields stretch
            // with it.
            panelConditions.Width = width;
            base.SetUIStyle(width);
        }

        /// <summary>
        /// Returns the receiving organization's Id to the base class. With independent products on
        /// and CreateType 0, the organization picker is forced first, and cancelling it throws. In
        /// other cases a missing organization gives 0.
        /// </summary>
        protected override long GetSNOtherStoreId()
        {
            if (_organization == null && CommonBasicData.ServerConfig.EnableIndependentProduct && CreateType == 0)
            {
                OperationButton_Click(null, null);
                if (_organization == null)
                {
                    // The exception carries the "please select the receiving organization" prompt
                    // back to the caller.
                    throw new Exception("请选择调入机构");
                }
            }
            return _organization?.Id ?? 0L;
        }

        /// <summary>
        /// With independent products on and CreateType 0, counts only products available in both
        /// this store and the receiving organization. If there is no organization, the picker is
        /// opened, and the result is 0 when the user still chooses none.
        /// </summary>
        protected override int GetStandardCount(ProductCategoryEntity category)
        {
            if (CommonBasicData.ServerConfig.EnableIndependentProduct && CreateType == 0)
            {
                if (_organization == null)
                {
                    OperationButton_Click(null, null);
                }
                if (_organization != null)
                {
                    ProductSelectorGetAllInput productQuery = new ProductSelectorGetAllInput();
                    productQuery.Keyword = txtSearch.TextBoxText;
                    productQuery.ProductCategoryId = category.Id;
                    // StoreIds together with Intersection = true limit the query to products
                    // present in both stores.
                    productQuery.StoreIds = new List<long>() { CommonBasicData.PosBindInfo.StoreId, _organization.Id };
                    productQuery.Intersection = true;
                    productQuery.IncludeOutOfStock = true;
                    // Only TotalCount is read, so a single item per page is enough.
                    productQuery.MaxResultCount = 1;
                    // .Result blocks the calling thread until the server answers.
                    return IocService.NetworkRequestAsync<IErpAPI, PagedResultDto<ProductSelectorDto>>(NetworkRequestEnum.GetSelectorProduct, new object[] { productQuery }).Result.TotalCount;
                }
                return 0;
            }
            return base.GetStandardCount(category);
        }

        /// <summary>
        /// Fetches one page of shared products from the server and maps every standard of those
        /// products to local standard entities. Because each product can carry several standards,
        /// the id list can be longer than dataCount. Example: a page with two products having 3 and
        /// 1 standards yields 4 ids.
        /// </summary>
        protected override List<ProductStandardEntity> GetStandardList(ProductCategoryEntity category, int startIndex, int dataCount)
        {
            if (CommonBasicData.ServerConfig.EnableIndependentProduct)
            {
                // With no organization, or a page size of zero, an empty list is returned without
                // any request.
                if (_organization != null && dataCount > 0)
                {
                    ProductSelectorGetAllInput productQuery = new ProductSelectorGetAllInput();
                    productQuery.Keyword = txtSearch.TextBoxText;
                    productQuery.ProductCategoryId = category.Id;
                    productQuery.StoreIds = new List<long>() { CommonBasicData.PosBindInfo.StoreId, _organization.Id };
                    productQuery.Intersection = true;
                    productQuery.IncludeOutOfStock = true;
                    // startIndex and dataCount map straight onto server paging: skip startIndex
                    // items and take at most dataCount.
                    productQuery.SkipCount = startIndex;
                    productQuery.MaxResultCount = dataCount;
                    PagedResultDto<ProductSelectorDto> pagedResult = IocService.NetworkRequestAsync<IErpAPI, PagedResultDto<ProductSelectorDto>>(NetworkRequestEnum.GetSelectorProduct, new object[] { productQuery }).Result;
                    List<long> productStandardIds = new List<long>();
                    for (int i = 0; i < pagedResult.Items.Count; i++)
                    {
                        ProductSelectorDto productSelectorDto = pagedResult.Items[i];
                        productStandardIds.AddRange(productSelectorDto.Standards.Select(s => s.Id));
                    }
                    // The ids collected above are resolved against the local database, so
                    // standards that are missing there do not appear in the result.
                    return IocService.DBOperaion<IBaseDataBLL, List<ProductStandardEntity>>(DatabaseOperationEnum.GetStandardsByStandardId, new object[] { productStandardIds });
                }
                return new List<ProductStandardEntity>();
            }
            return base.GetStandardList(category, startIndex, dataCount);
        }

        /// <summary>
        /// Attribute codes 3 and 4 count as service products, matching their exclusion from
        /// _productAttributeList.
        /// </summary>
        protected override bool CheckServiceProduct(ProductEntity product)
        {
            return product.ProductAttribute == 3 || product.ProductAttribute == 4;
        }

        /// <summary>
        /// Builds the product-grid tile for one standard, keyed by the standard Id. The barcode
        /// stays null when no barcode entity is given.
        /// </summary>
        protected override BaseShowProductEntity CreateShowProductInfo(ProductStandardEntity standard, ProductEntity product, ProductStandardBarCodeEntity barCode)
        {
            return new ShowProduct4VELNOLIAEntity()
            {
                MapKey = standard.Id,
                ProductName = product.Name,
                StandardName = standard.StandardName,
                ProductCode = product.Code,
                ProductSpec = product.Spec,
                ProductModel = product.Model,
                ProductBarCode = barCode?.BarCode,
                ProductImgUrl = product.ImgUrl
            };
        }

        /// <summary>
        /// Wraps a bill detail as a no-price cart entry keyed by ProductStandardId. BuyingPrice is
        /// filled from RetailPrice, and PostingBillOrder uses it for each line's Price and Total.
        /// </summary>
        protected override BaseShowShoppingCartProductEntity CreateShowShoppingCartProductInfo(BillOrderDetailEntity pDetail)
        {
            ShoppingCartProduct4VELNOLIANoPriceEntity info = new ShoppingCartProduct4VELNOLIANoPriceEntity();
            info.ProductDetail = pDetail;
            info.MapKey = pDetail.ProductStandardId;
            info.ProductName = pDetail.ProductName;
            info.StandardName = pDetail.StandardName;
            info.Qty = pDetail.Qty;
            info.ProductId = pDetail.ProductId;
            info.ProductStandardId = pDetail.ProductStandardId;
            info.StandardRelation = pDetail.StandardRelation;
            info.BuyingPrice = pDetail.RetailPrice;
            info.ProductSpec = pDetail.Spec;
            info.ProductModel = pDetail.Model;
            info.BarCode = pDetail.BarCode;
            info.Remark = pDetail.Remark;
            info.SubUnitName = pDetail.SubUnitName;
            info.SubUnitQty = pDetail.SubUnitQty;
            info.ProductDetail.SequenceNumber = pDetail.SequenceNumber;
            return info;
        }

        /// <summary>
        /// Only details with serial numbers enabled and no serial chosen yet go through the serial
        /// picker. All other details pass with true. Returning false stops the product from being
        /// added.
        /// </summary>
        protected override bool AddSeriallNumberProduct2ShoppingCart(BillOrderDetailEntity productDetail)
        {
            if (productDetail.IsEnableSerialNumber && string.IsNullOrWhiteSpace(productDetail.SequenceNumber))
            {
                if (productDetail.StandardRelation != 1)
                {
                    // Converts the quantity to base units and checks that it is whole. Example:
                    // relation 12 and Qty 0.5 give 6, which parses to 6, so the check passes. Qty
                    // 0.1 gives 1.2; "1.2" does not parse as an int, so newQty is 0, the
                    // difference is 1.2, and Strict mode rejects the product.
                    decimal qtty = productDetail.StandardRelation * productDetail.Qty;
                    int.TryParse(qtty.ToString("0.###"), out int newQty);
                    if ((qtty - newQty) != 0 && CommonBasicData.ServerConfig.SerialNumberManageType == "Strict")
                    {
                        MessageBoxEx.ShowMessage("商品数量与序列号数量不一致，无法加入购物退货");
                        return false;
                    }
                }
                // The serial list comes from the server, so an offline client stops here.
                if (!CommonBasicData.NetworkState)
                {
                    MessageBoxEx.ShowWarning(Theme.GetResToString("tip_network_error_string"), "获取商品序列号(AddProduct2ShoppingCart)");
                    return false;
                }
                // Runs the request under the loading form. Any exception is logged and turned into
                // null, which the check below treats as "no serials".
                SerialNumberItemsResponse result = LoadingWaitForm.ShowLoadingForm(() =>
                {
                    try
                    {
                        var task = IocService.NetworkRequestAsync<ISerialNumberAPI, SerialNumberItemsResponse>(NetworkRequestEnum.GetProductSequenceNumberList, new object[]
                        {
                            CommonBasicData.PosBindInfo.StoreId,
                            productDetail.ProductId,
                            string.Empty,
                            0,
                            int.MaxValue
                        });
                        var data1 = task.Result;
                        return new Tuple<Func<SerialNumberItemsResponse>, SerialNumberItemsResponse>(null, data1);
                    }
                    catch (Exception ex)
                    {
                        LogLibrary.ErrorLoggerWrite("获取序列号时出现错误", ex);
                        return null;
                    }
                });
                bool isStrict = CommonBasicData.ServerConfig.SerialNumberManageType == "Strict";
                // Outside Strict mode, an empty serial lookup still continues to the picker.
                if (result == null || (result.TotalCount <= 0 && isStrict))
                {
                    MessageBoxEx.ShowMessage("当前商品无可用序列号", $"商品【{productDetail.ProductName}】无可用序列号，请添加序列号后重试");
                    return false;
                }
                // The picker gets every serial fetched for this product at this store and edits
                // productDetail directly.
                SelectProductSerialNumberForm selectProductSerialNumberForm = new SelectProductSerialNumberForm();
                selectProductSerialNumberForm.IsErpSelectProduct = true;
                selectProductSerialNumberForm.ProductDetail = productDetail;
                selectProductSerialNumberForm.AllSerialNumberList = result.Items;
                if (selectProductSerialNumberForm.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                if (selectProductSerialNumberForm.SerialNumberList.Count > 0)
                {
                    // Chosen serials are stored as one string joined with 'я'. PostingBillOrder
                    // splits on that character and SetData joins with it, so all three must use
                    // the same separator.
                    productDetail.SequenceNumber = string.Join("я", selectProductSerialNumberForm.SerialNumberList);
                    if (productDetail.StandardRelation == 1)
                    {
                        productDetail.Qty = selectProductSerialNumberForm.SerialNumberList.Count;
                    }
                    else
                    {
                        // For standards other than the base unit, the quantity is the serial count
                        // divided by the relation, which reverses the base-unit check above.
                        productDetail.Qty = selectProductSerialNumberForm.SerialNumberList.Count / productDetail.StandardRelation;
                    }
                }
                else
                {
                    // With nothing selected, Strict mode refuses the product, while other modes
                    // add it without serials.
                    if (isStrict)
                    {
                        MessageBoxEx.ShowCommonTip(this, "无可用序列号，添加失败");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Callback that VerifyBillHandle gets from PostingBillOrder when cost prices are missing.
        /// It shows dialogs, so a call from another thread is re-invoked on the UI thread and its
        /// result is returned.
        /// </summary>
        protected override bool InsertCostPrice(List<BaseShowShoppingCartProductEntity> products)
        {
            if (InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(() =>
                {
                    return InsertCostPrice(products);
                }));
            }
            // 成本权限
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                // Without permission to see cost prices the bill cannot be posted, so the missing
                // products are listed and false is returned.
                MessageBoxEx.ShowWarning($"暂无成本价权限", $"找不到商品【{string.Join(",", products.Select(s => s.ProductName).ToList())}】的成本且您没有成本权限，不能过账！");
                return false;
            }

            VELNOLIAInputCostPriceForm inputCostPriceForm = new VELNOLIAInputCostPriceForm();
            inputCostPriceForm.Datas = products;
            bool result = inputCostPriceForm.ShowDialog() == DialogResult.OK;
            if (result)
            {
                // Entered costs are written to the _selectProducts lines by StandardId, so
                // PostingBillOrder must build _selectProducts before verification runs. Lines with
                // no entry keep their current cost.
                foreach (var item in _selectProducts)
                {
                    var costprice = inputCostPriceForm.CostPriceList.Find(c => c.Item1 == item.StandardId);
                    if (costprice != null)
                    {
                        item.ImplementCostPrice = costprice.Item2;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Hides the selector fields that the server configuration turns off. Each hidden field
        /// removes its height plus 4 from the conditions panel and gives that space to the cart.
        /// Example: a field of height 35 gives an offset of 39, so the panel shrinks from 82 to 43
        /// and moves down 39.
        /// </summary>
        private void CalmebexTransfersOrderControl_Load(object sender, EventArgs e)
        {
            //不是单一管理模式，隐藏调入机构
            if (!CommonBasicData.ServerConfig.IsEnableChainShopManage)
            {
                txtOrganization.Visible = false;
                int offset = txtOrganization.Height + 4;
                panelConditions.Height -= offset;
                panelShoppingCart.Height += offset;
                // The conditions panel and the operation panel move down by the same offset, so
                // the bottom edge stays in place while the cart grows.
                panelConditions.Location = new Point(panelConditions.Location.X, panelConditions.Location.Y + offset);
                panelOperation.Location = new Point(panelOperation.Location.X, panelOperation.Location.Y + offset);
                if (CommonBasicData.ServerConfig.IsEnableMultipleWhs)
                {
                    // The warehouse field moves up into the freed organization slot at the top of
                    // the panel.
                    txtWarehouse.Location = txtOrganization.Location;
                }
                // With the organization field hidden, the organization picker opens once at load,
                // and selecting one also leads into the warehouse picker.
                OperationButton_Click(null, null);
            }
            //不开启多仓，隐藏调入仓库
            if (!CommonBasicData.ServerConfig.IsEnableMultipleWhs)
            {
                txtWarehouse.Visible = false;
                int offset = txtWarehouse.Height + 4;
                // If both fields are hidden, the panel shrinks twice, for example 82 - 39 - 39 =
                // 4.
                panelConditions.Height -= offset;
                panelShoppingCart.Height += offset;
                panelConditions.Location = new Point(panelConditions.Location.X, panelConditions.Location.Y + offset);
                panelOperation.Location = new Point(panelOperation.Location.X, panelOperation.Location.Y + offset);
            }
            // Cart properties are re-initialised after its height has changed.
            panelShoppingCart.InitPropertys();
        }

        /// <summary>
        /// Shows the total quantity of all cart lines. Example: the format "0.0##" shows 3 as "3.0"
        /// and 2.125 as "2.125". The highlight is shown only when the total is above zero.
        /// </summary>
        private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            decimal Qty = 0;
            for (int i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                ShoppingCartProduct4VELNOLIANoPriceEntity info = panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIANoPriceEntity;
                Qty += info.Qty;
            }
            morQty.TextContent = Qty.ToString("0.0##");
            morQty.ShowMoire = Qty > 0;
            //防止在没有商品进行刷新
            if (panelShoppingCart.Datas.Count <= 0)
            {
                _oldRefreshDateTime = CommonBasicData.AppDateTime;
            }
        }

        /// <summary>
        /// Focus moves to the search box before the picker opens, so the read-only field does not
        /// keep focus.
        /// </summary>
        private void TextBox_GotFocus1(object sender, EventArgs e)
        {
            txtSearch.ContentTextBox.Focus();
            OperationButton_Click1(sender, e);
        }

        /// <summary>
        /// Picks the receiving warehouse, which needs an organization first. If none is set, the
        /// organization picker runs. A successful pick there already calls this method, so when a
        /// warehouse is set afterwards the method returns rather than opening the picker twice.
        /// </summary>
        private void OperationButton_Click1(object sender, EventArgs e)
        {
            if (_organization == null)
            {
                OperationButton_Click(null, null);
                if (_organization == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择调入机构");
                    return;
                }
                if (_inWarehouses != null)
                {
                    return;
                }
            }
            SelectVELNOLIAWarehousesForm selectWarehouseForm = new SelectVELNOLIAWarehousesForm();
            selectWarehouseForm.Organization = _organization;
            selectWarehouseForm.Result = _inWarehouses;
            // Cancelling keeps the previous warehouse and its displayed text.
            if (selectWarehouseForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // If the form returns something that is not a warehouse response, _inWarehouses
            // becomes null and the old text stays on screen.
            _inWarehouses = selectWarehouseForm.Result as VELNOLIAWarehouseListResponse;
            if (_inWarehouses != null)
            {
                this.txtWarehouse.Content = $"{_inWarehouses.Name}({_inWarehouses.Code})";
            }
        }

        /// <summary>
        /// Same focus handling as TextBox_GotFocus1, for the organization field.
        /// </summary>
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            txtSearch.ContentTextBox.Focus();
            OperationButton_Click(sender, e);
        }

        /// <summary>
        /// Picks the receiving organization. Cancelling changes nothing. Selecting one clears the
        /// warehouse and chains straight into the warehouse picker, because warehouses depend on
        /// the organization.
        /// </summary>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            SelectVELNOLIAOrganizationForm selectOrganizationForm = new SelectVELNOLIAOrganizationForm();
            selectOrganizationForm.Result = _organization;
            if (selectOrganizationForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var result = selectOrganizationForm.Result as VELNOLIAOrganizationResponse;
            // Only with independent products on does the organization decide which products are
            // allowed. A change then has to drop cart lines picked for the previous organization.
            if (CommonBasicData.ServerConfig.EnableIndependentProduct && _organization != null)
            {
                // Ids are compared, so picking the same organization again keeps the cart.
                if (result?.Id != _organization?.Id)
                {
                    // The user is only asked when the cart has products, and declining keeps both
                    // the cart and the old organization.
                    if (panelShoppingCart.Datas.Any() && !MessageBoxEx.ShowQuestion($"切换机构将清空关联数据，是否继续？"))
                    {
                        return;
                    }
                    this.panelShoppingCart.ClearOrderProduct();
                    // Reloads the product grid, whose contents depend on the organization through
                    // GetStandardCount and GetStandardList.
                    SetDatas();
                }
            }
            // An OK with a null or non-organization result clears _organization but leaves the
            // warehouse and the displayed texts as they were.
            _organization = result;
            if (_organization != null)
            {
                this._inWarehouses = null;
                this.txtWarehouse.Content = string.Empty;
                this.txtOrganization.Content = $"{_organization.Name}({_organization.Code})";
                this.OperationButton_Click1(null, null);
            }
        }

        /// <summary>
        /// Opens the "more functions" menu for transfer orders and runs the chosen keyboard
        /// shortcut through the base dispatcher.
        /// </summary>
        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            MoreButtonForm moreButtonForm = new MoreButtonForm();
            moreButtonForm.ModelType = ModelTypeEnum.TransfersOrder;
            if (moreButtonForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            base.ExecuteKeyboardsMethod(moreButtonForm.ClickKeyboardShortcut);
        }

        /// <summary>
        /// 库存验证
        /// </summary>
        /// <param name="products"></param>
        private bool CheckInventory(List<TransfersOrderProductRequest> products)
        {
            // Sends one inventory check for the cart, with quantities summed per product, and
            // returns false when any product the server returns is found in the cart; that product
            // is highlighted. For an edited bill the source shop and warehouse are the bill's own,
            // otherwise this store's.
            bool result = true;
            VELNOLIACheckInventoryRequest checkRequest = new VELNOLIACheckInventoryRequest()
            {
                ShopId = _transfersData == null ? CommonBasicData.PosBindInfo.StoreId : _transfersData.OutShopId,
                Products = new List<VELNOLIACheckInventoryProductRequest>(),
            };
            foreach (TransfersOrderProductRequest item in products)
            {
                // Lines are grouped by ProductId. Example: two lines of the same product with Qty
                // 2 and 3 become one entry with Qty 5, and it keeps the StandardId of the first
                // line.
                VELNOLIACheckInventoryProductRequest check = checkRequest.Products.Find(p => p.ProductId == item.ProductId);
                if (check != null)
                {
                    check.Qty += item.Qty;
                }
                else
                {
                    checkRequest.Products.Add(new VELNOLIACheckInventoryProductRequest()
                    {
                        WhsId = _transfersData == null ? CommonBasicData.XZGERPSetting.WhsId : _transfersData.OutWhsId,
                        ProductId = item.ProductId,
                        StandardId = item.StandardId,
                        Qty = item.Qty
                    });
                }
            }
            List<VELNOLIAErpInventoryResponse> response = IocService.NetworkRequestAsync<IErpAPI, List<VELNOLIAErpInventoryResponse>>(NetworkRequestEnum.GetProductInventory, new object[] { checkRequest }).Result;
            // Every item in the response counts as a problem product. An empty or null response
            // means the check passed.
            if (response != null && response.Count > 0)
            {
                foreach (var item in response)
                {
                    ShoppingCartProduct4VELNOLIANoPriceEntity info = panelShoppingCart.Datas.Find(p1 => (p1 as ShoppingCartProduct4VELNOLIANoPriceEntity).ProductId == item.ProductId) as ShoppingCartProduct4VELNOLIANoPriceEntity;
                    if (info != null)
                    {
                        info.IsHighlighted = true;
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Saves the cart as a draft or posts it. The steps run in order: permission check (posts
        /// only), non-empty cart, duplicate serials, organization, warehouse, building the request
        /// lines, server verification (posts only), submission, then reset or exit. Each failed
        /// step shows a tip and stops.
        /// </summary>
        private void PostingBillOrder(bool isDraft)
        {
            // 授权
            if (!UserPermission.PosRight_Erp_PosTJMoveBill_DoPosting && !isDraft)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "同价调拨记账(PostingBillOrder)");
                return;
            }
            List<ShoppingCartProduct4VELNOLIANoPriceEntity> products = new List<ShoppingCartProduct4VELNOLIANoPriceEntity>();
            for (int i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                products.Add(panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIANoPriceEntity);
            }
            if (products == null || products.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }
            // 验证序列号是否重复，存在重复时不允许保存
            if (!CheckSerialNumbers())
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "标红商品序列号重复，请处理");
                return;
            }
            // The organization and the warehouse are asked for here if still missing. Selecting an
            // organization also leads into the warehouse picker, so the warehouse check often
            // finds it already set.
            if (_organization == null)
            {
                OperationButton_Click(null, null);
                if (_organization == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择调入机构");
                    return;
                }
            }
            if (_inWarehouses == null)
            {
                OperationButton_Click1(null, null);
                if (_inWarehouses == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择调入仓库");
                    return;
                }
            }
            // Clears highlights from earlier checks so that only problems found in this attempt
            // stay marked.
            foreach (var item in products)
            {
                item.IsHighlighted = false;
            }
            panelShoppingCart.Refresh();

            List<VerifySerialItemDTO> verifyBeforeSavePostInputSerials = new List<VerifySerialItemDTO>();
            // Rebuilt on every attempt, so InsertCostPrice writes cost prices into the lines that
            // are about to be sent.
            _selectProducts = new List<TransfersOrderProductRequest>();
            for (int i = 0; i < products.Count; i++)
            {
                var item = products[i];
                // Each line is sourced from this store and its ERP warehouse. Total = Price × Qty,
                // for example 2.5 × 4 = 10.
                TransfersOrderProductRequest product = new TransfersOrderProductRequest()
                {
                    ProductId = item.ProductId,
                    ProductName = item.ProductName,
                    StandardId = item.ProductStandardId,
                    StandardName = item.ProductDetail?.StandardName,
                    BarCode = item.ProductDetail?.BarCode,
                    ShopId = CommonBasicData.PosBindInfo.StoreId,
                    WhsId = CommonBasicData.XZGERPSetting.WhsId,
                    IsBasicStandardId = item.StandardRelation == 1,
                    BasicStandardQty = item.Qty,
                    Qty = item.Qty,
                    Price = item.BuyingPrice,
                    Total = item.BuyingPrice * item.Qty,
                    Remark = item.Remark,
                    SubUnitName = item.SubUnitName,
                    SubUnitQty = item.SubUnitQty,
                };
                if (!product.IsBasicStandardId)
                {
                    // Converts to base units for non-base standards. Example: Qty 2 of a standard
                    // with relation 12 gives BasicStandardQty 24.
                    product.BasicStandardQty = item.Qty * item.StandardRelation;
                }
                if (item.ProductDetail.IsEnableSerialNumber)
                {
                    // Reverses the 'я' join done when serials were chosen. RemoveEmptyEntries
                    // drops empty pieces.
                    product.SequenceNumberArray = item.ProductDetail.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                product.BatchNoProductionDutDateMainId = item.ProductDetail.BatchNoProductionDutDateMainId;
                product.BatchNo = item.ProductDetail.BatchNo;
                product.ProductionDate = item.ProductDetail.ProductionDate;
                product.DueDate = item.ProductDetail.DueDate;
                _selectProducts.Add(product);
                // RowKey is the 1-based cart row number. For an edited bill the warehouse is the
                // bill's source warehouse, not this store's default.
                VerifySerialItemDTO inventoryItem = new VerifySerialItemDTO()
                {
                    RowKey = $"{i + 1}",
                    ProductId = item.ProductId,
                    ShopId = CommonBasicData.PosBindInfo.StoreId,
                    WhsId = _transfersData == null ? CommonBasicData.XZGERPSetting.WhsId : _transfersData.OutWhsId,
                    ProductStandardId = item.ProductStandardId,
                    Qty = item.Qty,
                    Price = item.BuyingPrice,
                };
                inventoryItem.BatchNoProductionDutDateMainId = item.ProductDetail.BatchNoProductionDutDateMainId;
                inventoryItem.BatchNo = item.ProductDetail.BatchNo;
                inventoryItem.ProductionDate = item.ProductDetail.ProductionDate;
                inventoryItem.DueDate = item.ProductDetail.DueDate;
                verifyBeforeSavePostInputSerials.Add(inventoryItem);
            }
            // 保存和过账 验证
            if (!isDraft)
            {
                BaseVerifyOutPut baseVerifyOutPut = null;
                baseVerifyOutPut = this.VerifyBillRequest<VerifyBeforeSavePostOutput, VerifyBeforeSavePostInput>(NetworkRequestEnum.VerifyBeforeSavePost, new VerifyBeforeSavePostInput { BillType = this.billType, Serials = verifyBeforeSavePostInputSerials });
                if (baseVerifyOutPut != null)
                {
                    object result = VerifyBillHandle<BaseVerifyOutPut>(this.billType, baseVerifyOutPut, InsertCostPrice);
                    if (result is bool)
                    {
                        bool pcresult = (bool)result;
                        if (!pcresult)
                        {
                            return;
                        }
                    }
                }
                else
                {
                    return;
                }
            }

            // Builds and sends the bill inside the loading form. Success means the server returned
            // a non-null result. Total is the sum of the line totals.
            bool executeResult = LoadingWaitForm.ShowLoadingForm(() =>
            {
                TransfersOrderRequest transfersOrderRequest = new TransfersOrderRequest()
                {
                    InShopId = _organization.Id,
                    InShopName = _organization.Name,
                    InWhsId = _inWarehouses.Id,
                    Total = _selectProducts.Sum(p => p.Total),
                    BillType = ErpBillTypeEnum.TJDB,
                    Draft = isDraft,
                    Maker = CommonBasicData.UserInfo.Id,
                    MakeTime = CommonBasicData.AppDateTime,
                    BillSerial = _selectProducts
                };
                object execute = null;
                // A new bill gets a fresh code from the server for this store, type and today's
                // date, and uses this store as the source. An edited bill keeps its Id, code,
                // date, source side, handler, remark and comment, and uses the update request.
                if (_transfersData == null)
                {
                    ErpBillCodeResponse billCodeResponse = IocService.NetworkRequestAsync<IErpAPI, ErpBillCodeResponse>(NetworkRequestEnum.CreateBillCode, new object[] { CommonBasicData.PosBindInfo.StoreId, ErpBillTypeEnum.TJDB, CommonBasicData.AppDateTime.Date }).Result;
                    transfersOrderRequest.BillCode = billCodeResponse.Code;
                    transfersOrderRequest.BillDate = CommonBasicData.AppDateTime.Date;
                    transfersOrderRequest.OutShopId = CommonBasicData.PosBindInfo.StoreId;
                    transfersOrderRequest.OutShopName = CommonBasicData.PosBindInfo.StoreName;
                    transfersOrderRequest.OutWhsId = CommonBasicData.XZGERPSetting.WhsId;
                    transfersOrderRequest.Handler = CommonBasicData.UserInfo.Id;
                    transfersOrderRequest.Remark = "WinPos门店同价调拨单";
                    execute = IocService.NetworkRequestAsync<IErpAPI, object>(NetworkRequestEnum.TransfersBillOrder, new object[] { transfersOrderRequest }).Result;
                }
                else
                {
                    transfersOrderRequest.Id = _transfersData.Id;
                    transfersOrderRequest.BillCode = _transfersData.BillCode;
                    transfersOrderRequest.BillDate = _transfersData.BillDate;
                    transfersOrderRequest.OutShopId = _transfersData.OutShopId;
                    transfersOrderRequest.OutShopName = _transfersData.OutShopName;
                    transfersOrderRequest.OutWhsId = _transfersData.OutWhsId;
                    transfersOrderRequest.Handler = _transfersData.Handler;
                    transfersOrderRequest.Remark = _transfersData.Remark;
                    transfersOrderRequest.Comment = _transfersData.Comment;
                    execute = IocService.NetworkRequestAsync<IErpAPI, object>(NetworkRequestEnum.TransfersBillOrderListUpdate, new object[] { transfersOrderRequest }).Result;
                    LogLibrary.DebugLoggerWrite($"用户 {CommonBasicData.UserInfo.Name} 编辑同价调拨单 {transfersOrderRequest.BillCode}");
                }
                if (execute != null)
                {
                    LogLibrary.DebugLoggerWrite("同价调拨单结果", execute.TryToJson());
                    // 打印
                    if (CommonBasicData.ServerConfig.PrintControl == 3 || CommonBasicData.ServerConfig.PrintControl == 1 && isDraft || !isDraft)
                    {
                        // A new bill has no Id yet, so it is read from the result: first by
                        // casting to ErpBillCreateResult, then with SafeGetNewIdFromResult. If
                        // both fail, an error is logged and printing still goes ahead with Id 0.
                        if (transfersOrderRequest.Id <= 0)
                        {
                            long newId = 0;
                            try
                            {
                                if (execute is ErpBillCreateResult errCt && errCt.Id > 0)
                                {
                                    newId = errCt.Id;
                                    LogLibrary.DebugLoggerWrite($"同价调拨单强转 ErpBillCreateResult 拿到 Id={newId}");
                                }
                            }
                            catch { }
                            if (newId <= 0)
                            {
                                newId = execute.SafeGetNewIdFromResult();
                                if (newId > 0) LogLibrary.DebugLoggerWrite($"同价调拨单 SafeGetNewIdFromResult 拿到 Id={newId}");
                            }
                            if (newId > 0)
                            {
                                transfersOrderRequest.Id = newId;
                            }
                            else
                            {
                                LogLibrary.ErrorLoggerWrite($"同价调拨单采购返回值无法解析 Id,actualType={execute?.GetType().FullName}");
                            }
                        }
                        PrintManager.PrintBillService<ErpTransfersOrder>(transfersOrderRequest);
                    }
                    return new Tuple<Func<bool>, bool>(null, true);
                }
                else
                {
                    return new Tuple<Func<bool>, bool>(null, false);
                }
            });
            // Redraws the cart so that highlights set during checks become visible.
            panelShoppingCart.Refresh();
            if (!executeResult)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "同价调拨失败");
                return;
            }
            // With independent products on, the page closes after a success message. Otherwise all
            // bill state is cleared so a new blank transfer can be entered.
            if (CommonBasicData.ServerConfig.EnableIndependentProduct)
            {
                MessageBoxEx.ShowMessage($"同价调拨{(_transfersData == null ? "创建" : "修改")}成功！");
                this.ExitBusiness();
            }
            else
            {
                GoBackModelName = string.Empty;
                _transfersData = null;
                _organization = null;
                this.txtOrganization.Content = string.Empty;
                _inWarehouses = null;
                this.txtWarehouse.Content = string.Empty;
                panelShoppingCart.ClearOrderProduct();
            }
        }

        /// <summary>
        /// Loads an existing bill by the Id of the passed response and fills the form for editing.
        /// If the query returns nothing, the form stays as it was. Organization and warehouse are
        /// rebuilt from the bill's fields, so the pickers are not needed.
        /// </summary>
        public override void SetData(object data)
        {
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                _transfersData = IocService.NetworkRequestAsync<IErpAPI, TransfersOrderResponse>(NetworkRequestEnum.TransfersBillOrderListQuery, new object[] { (data as TransfersOrderResponse).Id }).Result;
            });
            if (_transfersData == null)
            {
                return;
            }
            // Sets the list control as the page to go back to, and PostingBillOrder clears it
            // after a non-independent save.
            GoBackModelName = nameof(CalmebexTransfersOrderListControl);
            _organization = new VELNOLIAOrganizationResponse() { Id = _transfersData.InShopId, Code = _transfersData.InShopCode, Name = _transfersData.InShopName };
            this.txtOrganization.Content = $"{_organization.Name}({_organization.Code})";
            _inWarehouses = new VELNOLIAWarehouseListResponse() { Id = _transfersData.InWhsId, Code = _transfersData.InWhsCode, Name = _transfersData.InWhsName };
            this.txtWarehouse.Content = $"{_inWarehouses.Name}({_inWarehouses.Code})";
            // _loadBillData is true only while the bill's rows are added to the cart.
            _loadBillData = true;
            // Rows are added from the last BillSerial entry to the first.
            for (int i = _transfersData.BillSerial.Count - 1; i >= 0; i--)
            {
                var item = _transfersData.BillSerial[i];
                // Each row is rebuilt from local product data. Rows whose standard is not stored
                // locally are logged and skipped.
                ProductDetailEntity productDetail = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, new object[] { item.StandardId });
                if (productDetail != null)
                {
                    BillOrderDetailEntity orderDetail = BusinessDataCalculate.CreateProductDetail(productDetail);
                    orderDetail.Qty = item.Qty;
                    orderDetail.Remark = item.Remark;
                    // Joins the saved serials with the same 'я' separator that PostingBillOrder
                    // splits on.
                    orderDetail.SequenceNumber = string.Join("я", item.SequenceNumberArray);
                    // 批号，生产日期和到期日期
                    orderDetail.BatchNoProductionDutDateMainId = item.BatchNoProductionDutDateMainId;
                    orderDetail.BatchNo = item.BatchNo;
                    orderDetail.ProductionDate = item.ProductionDate;
                    orderDetail.DueDate = item.DueDate;

                    ShoppingCartProduct4VELNOLIANoPriceEntity info = CreateShowShoppingCartProductInfo(orderDetail) as ShoppingCartProduct4VELNOLIANoPriceEntity;
                    info.SubUnitName = item.SubUnitName;
                    info.SubUnitQty = item.SubUnitQty;
                    info.ProductDetail = orderDetail;
                    // OtherData keeps the original bill line together with the cart entry.
                    info.OtherData = item;
                    this.panelShoppingCart.AddOrderProduct(info);
                }
                else
                {
                    LogLibrary.WarnLoggerWrite($"本地未找到 {item.ProductInfo.Name}({item.ProductInfo.Standards.Find(s => s.Id == item.StandardId).StandardName}) 的商品信息");
                }
            }
            _loadBillData = false;
            // CreateType 0 enables the organization-based product filtering in GetStandardCount
            // and GetSNOtherStoreId before SetDatas reloads the grid.
            CreateType = 0;
            SetDatas();
        }

        /// <summary>
        /// Shortcut-bound entry points: each attribute ties a shortcut id to a method that only
        /// delegates to the matching base operation.
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty")]
        private void KeyboardOrderUpdateQty()
        {
            this.UpdateProductQty();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpSubUnitQty")]
        private void KeyboardOrderSubUnitQty()
        {
            this.UpdateSubUnitQty();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete")]
        private void KeyboardOrderProductDelete()
        {
            this.ProductDelete();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAllCancel")]
        private void KeyboardAllCancel()
        {
            this.ClearShoppingCart();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductRemark")]
        private void KeyboardProductRemark()
        {
            this.ProductRemark();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateSerialNumber")]
        private void KeyboardErpUpdateSerialNumber()
        {
            this.UpdateSerialNumber();
        }

        /// <summary>
        /// Saves as a draft, which skips the posting permission check and server verification.
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            this.PostingBillOrder(true);
        }

        /// <summary>
        /// Posts the bill, with the permission check and server verification that drafts skip.
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            this.PostingBillOrder(false);
        }
    }
}
