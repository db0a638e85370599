/*
 * Builds and submits a sales-return bill. The customer and the warehouse are chosen in picker
 * dialogs. Each product's price comes from the server's price scheme for the chosen customer
 * before it is added to the shopping cart panel, and every change to the cart recomputes the
 * totals. Settlement fetches the refund payment ways, collects payment lines in a pay dialog and
 * then calls PostingBillOrder. That method turns each cart row into a request line, runs a server
 * check for non-draft bills, then creates a new bill or updates the one loaded by SetData, may
 * print it, and resets the shared state. The fields _customer, _warehouses, _procurementBill,
 * _billPayDetail, _selectProducts and _billDiscountTotal carry state between these steps. Because
 * _procurementBill is only filled by SetData, the update path is taken only after SetData has
 * loaded a bill.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonLibrary;
using InterfaceCore = ZalneVio.InterfaceCore;
using Services = ZalneVio.Services;
using CommonData = ZalneVio.CommonData;
using PrintLibrary = ZalneVio.PrintLibrary;
using Controls = ZalneVio.Controls;
using Entitys = ZalneVio.Entitys;
using CommonEntitys = ZalneVio.CommonEntitys;
using CommonLibrary = ZalneVio.CommonLibrary;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// Erp销售退货开单界面
    /// </summary>
    public partial class CalmebexSaleBackBillControl : CalmebexProductModelControl
    {
        #region  初始化
        /// <summary>
        /// Erp销售退货开单界面
        /// </summary>
        public CalmebexSaleBackBillControl()
        {
            // InitializeComponent must run first because InitControl and InitEvent use
            // txtCustomer, txtWarehouse, btnPayMoney and panelConditions, which it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #region 控件样式
        /// <summary>
        /// 初始化控件UI
        /// </summary>
        private void InitControl()
        {
            // The bill type set here is the value later sent as BillType in the pre-save check
            // input.
            billType = Entitys.ClientEntity.ErpBillTypeEnum.XSTH;
            // Price display follows the wholesale-price permission, and "***" is the text used
            // when prices are hidden; the serial number input is not shown on this page.
            _showWeightFormPrice = CommonData.CommonBasicData.UserInfo.IsVisibleWholePrice;
            _showWeightFormPriceString = "***";
            _showSerialNumberControl = false;
            //根据自己需求设置默认Text,设置为客户的TextBox就去了客户的
            txtCustomer.ProcessingTextContent = false;
            // The customer box is read-only and skipped by Tab, so its value can only change
            // through the picker that its focus and button events open.
            txtCustomer.TextBox.ReadOnly = true;
            txtCustomer.TextBox.TabStop = false;
            txtCustomer.TextBox.DefaultText = "选择客户";
            // Both condition boxes take the warehouse control's background, so the two read-only
            // inputs look the same.
            txtCustomer.TextBox.BackColor = txtWarehouse.BackColor;
            //根据自己需求设置默认Text,设置为仓库的TextBox就去了仓库的
            txtWarehouse.ProcessingTextContent = false;
            // Same setup as the customer box: read-only, no tab stop, and filled only from the
            // warehouse picker.
            txtWarehouse.TextBox.ReadOnly = true;
            txtWarehouse.TextBox.TabStop = false;
            txtWarehouse.TextBox.DefaultText = "选择仓库";
            txtWarehouse.TextBox.BackColor = txtWarehouse.BackColor;
        }
        #endregion

        #region 初始化事件
        /// <summary>
        /// 初始化各种事件
        /// </summary>
        private void InitEvent()
        {
            // On Load the store's warehouses are fetched; the focus and button events of both
            // condition boxes open their pickers; any cart change recomputes the totals.
            this.Load += CalmebexSaleBillControl_Load;
            txtCustomer.TextBox.GotFocus += TextBox_GotFocus;
            txtCustomer.OperationButton.Click += OperationButton_Click;
            txtWarehouse.TextBox.GotFocus += TextBox_GotFocus1;
            txtWarehouse.OperationButton.Click += OperationButton_Click1;
            panelShoppingCart.ShoppingCartChanged += PanelShoppingCart_ShoppingCartChanged;
            this.btnDynamic.Click += BtnDynamic_Click;
            // Pay, draft and post share one click handler. btnPayMoney's ShortcutsKeyId is the
            // same string as the KeyboardMethod attribute on ProcurementOrderPayMoney below.
            this.btnPayMoney.Click += Button_ShortcutsButtonClick;
            this.btnDraft.Click += Button_ShortcutsButtonClick;
            this.btnPost.Click += Button_ShortcutsButtonClick;
        }
        #endregion

        #endregion

        #region 主题/页面样式
        /// <summary>
        /// 设置主题颜色
        /// </summary>
        protected override void SetTheme()
        {
            //左右面板
            panelConditions.BackColor = Theme.GetResToColor("theme_erppage_panel_conditions_bgcolor");
            // The conditions panel and the lower split colours are read from theme resource keys
            // before the base class applies the rest of the theme.
            downColor1.StartColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            downColor1.EndColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");
            base.SetTheme();
        }

        /// <summary>
        /// 设置UI样式
        /// </summary>
        /// <param name="width">页面宽度</param>
        protected override void SetUIStyle(int width)
        {
            // The conditions panel is stretched to the full page width before the base class lays
            // out its own panels.
            panelConditions.Width = width;
            base.SetUIStyle(width);
        }
        #endregion

        #region 常规商品操作
        /// <summary>
        /// 创建商品显示类型
        /// </summary>
        /// <param name="standard">商品单位</param>
        /// <param name="product">商品信息</param>
        /// <param name="barCode">商品条码</param>
        /// <returns></returns>
        protected override BaseShowProductEntity CreateShowProductInfo(Entitys.ClientEntity.ProductStandardEntity standard, Entitys.ClientEntity.ProductEntity product, Entitys.ClientEntity.ProductStandardBarCodeEntity barCode)
        {
            // The standard's Id becomes MapKey. barCode is optional: when it is null,
            // ProductBarCode is null as well.
            return new ShowProduct4VELNOLIAEntity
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
        /// 加入购物车
        /// </summary>
        /// <param name="productDetail">商品信息</param>
        /// <param name="otherData">其他数据</param>
        protected override void AddProduct2ShoppingCart(Entitys.ClientEntity.BillOrderDetailEntity productDetail, object otherData = null)
        {
            // The whole add-to-cart flow is wrapped in an action and run through
            // ExecuteShortcutKeysFunction at the end.
            Action action = () =>
            {
                // SelectCondition may open the customer and warehouse pickers, but only the
                // customer is required here. A missing warehouse reaches the batch step below as a
                // null id.
                SelectCondition();
                if (_customer == null)
                    return;
                // The price is reset to zero first, so a product whose lookup returns no list, no
                // matching standard or no default price is added at price 0.
                productDetail.BuyingPrice = 0;
                //异步获取价格方案价格
                ZalneVio.Controls.LoadingWaitForm.ShowLoadingForm(new Controls.LoadingWaitForm.LoadingWaitVoid(() =>
                {
                    // Asks for price items for this single product, for the chosen customer (sent
                    // as CompanyId) and the bound store. BillModule is sent as 2.
                    var request = new Entitys.NetworkEntity.VELNOLIAGetProductPriceListRequest()
                    {
                        BillModule = 2,
                        CompanyId = _customer.Id,
                        ShopId = CommonData.CommonBasicData.PosBindInfo.StoreId,
                        ProductIds = new List<long> { productDetail.ProductId }
                    };
                    // Reading .Result blocks this loading-form callback until the server answers.
                    var list = Services.IocService.NetworkRequestAsync<InterfaceCore.NetworkService.IErpAPI, List<Entitys.NetworkEntity.VELNOLIAProductPriceItem>>(InterfaceCore.NetworkService.NetworkRequestEnum.GetProductPriceItem, request).Result;
                    if (list != null && list.Count > 0)
                    {
                        // Only list[0] is read because ProductIds holds one id; within it, the
                        // price item must match the detail's standard id.
                        var standardPriceItemsInfo = list[0].StandardPriceItems.Find(s => s.StandardId == productDetail.ProductStandardId);
                        if (standardPriceItemsInfo != null)
                        {
                            var price = standardPriceItemsInfo.PriceRule?.DefaultPrice;
                            // DefaultDiscount is stored on the control rather than on the detail,
                            // and falls back to 1 when there is no rule or no discount.
                            this.DefaultDiscount = standardPriceItemsInfo.PriceRule?.DefaultDiscount ?? 1;
                            if (price != null)
                            {
                                productDetail.BuyingPrice = price.Value;
                            }
                            // The remark is replaced by the rule's default remark, which is null
                            // when the rule is missing.
                            productDetail.Remark = standardPriceItemsInfo.PriceRule?.DefaultRemark;
                        }
                    }
                }));
                // RetailPrice copies BuyingPrice as it stands when ShowLoadingForm returns: the
                // fetched price, or 0.
                productDetail.RetailPrice = productDetail.BuyingPrice;
                // SetProductQty may prompt for a quantity; a false result abandons the add. After
                // it, a quantity of zero or less is refused with a tip.
                if (!SetProductQty(productDetail))
                    return;
                if (productDetail.Qty <= 0)
                {
                    ZalneVio.Controls.MessageBoxEx.ShowComonTipDisposedHideTip(this, "商品数量必须大于0");
                    return;
                }
                // Serial numbers are checked next, then batch data together with the warehouse id.
                // Either step can cancel the add.
                if (!AddSeriallNumberProduct2ShoppingCart(productDetail))
                    return;
                if (!AddBSDataProduct2ShoppingCart(productDetail, _warehouses?.Id))
                    return;
                // When no cart row is selected, a new-bill log entry is written with the user name
                // and the app time.
                if (panelShoppingCart.CurrentSelectData == null)
                {
                    CommonLibrary.LogLibrary.InfoLoggerWrite(String.Format("{0}Erp新开账单", CommonData.CommonBasicData.UserInfo.UserName), String.Format("开单时间：{0}", CommonData.CommonBasicData.AppDateTime));
                }
                // The cart entity is cast to the wholesale type so that the prices below can be
                // set on it.
                var showPdE = this.CreateShowShoppingCartProductInfo(productDetail) as ShoppingCartProduct4VELNOLIAWholeEntity;
                // This branch runs only while a bill is loaded and _loadBillData is true. It
                // carries over the stored final price, gift flag, remark and serial string.
                if (_procurementBill != null && _loadBillData)
                {
                    showPdE.FinalPrice = productDetail.FinalPrice;
                    showPdE.IsGift = productDetail.IsGift;
                    showPdE.Remark = productDetail.Remark;
                    showPdE.ProductDetail.SequenceNumber = productDetail.SequenceNumber;
                    // Recomputes the row when the stored original total differs from price times
                    // quantity. Example: BuyingPrice 10, Qty 3, OriginalTotal 27 gives a shown
                    // price of 9, FinalTotal = FinalPrice × 3 and DiscountTotal = 27 − FinalTotal.
                    // For a gift, OriginalTotal is first reset to 30 and FinalPrice to 10, so
                    // FinalTotal is 30 and the discount is 0. Qty is positive here because of the
                    // earlier check.
                    if (productDetail.BuyingPrice * productDetail.Qty != productDetail.OriginalTotal)
                    {
                        if (productDetail.IsGift)
                        {
                            productDetail.OriginalTotal = productDetail.BuyingPrice * productDetail.Qty;
                            showPdE.FinalPrice = productDetail.BuyingPrice;
                        }
                        showPdE.BuyingPrice = productDetail.OriginalTotal / productDetail.Qty;
                        showPdE.OriginalTotal = productDetail.OriginalTotal;
                        showPdE.FinalTotal = (showPdE.FinalPrice * showPdE.Qty).Total();
                        showPdE.DiscountTotal = (showPdE.OriginalTotal - showPdE.FinalTotal).Total();
                    }
                }
                // OtherData is kept on the row; PostingBillOrder reads the source bill ids from it
                // when it is a SaleBackBillProductResponse.
                showPdE.OtherData = otherData;
                this.panelShoppingCart.AddOrderProduct(showPdE);
                String changeMsg = String.Format("商品：{0}({1}),", productDetail.ProductName, productDetail.ProductId)
                      + String.Format("单位：{0}({1}),", productDetail.StandardName, productDetail.ProductStandardId)
                      + String.Format("数量：{0},", productDetail.Qty)
                      + "录入框内容：" + txtSearch.Text;
                // The logged amount is the detail's FinalPrice times Qty, together with the search
                // text that was typed.
                CommonLibrary.LogLibrary.InfoLoggerWrite(String.Format("{0}新增商品", CommonData.CommonBasicData.UserInfo.UserName), String.Format("{0},金额：{1},新增时间：{2}", changeMsg, productDetail.FinalPrice * productDetail.Qty, CommonData.CommonBasicData.AppDateTime));
                // Both input boxes are cleared so the next scan starts empty.
                txtSearch.TextBoxText = String.Empty;
                txtSerialNumber.TextBoxText = String.Empty;
            };
            ExecuteShortcutKeysFunction(action);
        }

        /// <summary>
        /// 添加之前进行序列号检验，并确认继续进行操作
        /// </summary>
        /// <param name="productDetail"></param>
        /// <returns></returns>
        protected override bool AddSeriallNumberProduct2ShoppingCart(Entitys.ClientEntity.BillOrderDetailEntity productDetail)
        {
            // Strict serial management comes from the server configuration and decides whether a
            // mismatch or an empty serial list blocks the add.
            var isStrictNS = CommonData.CommonBasicData.ServerConfig.SerialNumberManageType == "Strict";
            // Only products with serial numbers enabled and no serials assigned yet go through the
            // dialog.
            if (productDetail.IsEnableSerialNumber
                && String.IsNullOrWhiteSpace(productDetail.SequenceNumber))
            {
                //考虑到副单位可能的序列号无法传正确的主单位数量的情况
                //   如果数量不一致就提示
                if (productDetail.StandardRelation != 1)
                {
                    var qty = productDetail.StandardRelation * productDetail.Qty;
                    int wholeNumber;
                    // Checks that the quantity in base units is whole. Relation 12 and Qty 0.5
                    // give 6, which parses as 6, so the difference is 0 and the add goes on.
                    // Relation 3 and Qty 1.5 give 4.5, which fails to parse and leaves 0, so 4.5 −
                    // 0 is not zero and strict mode refuses.
                    int.TryParse(qty.ToString("0.###"), out wholeNumber);
                    if ((qty - wholeNumber) != 0 && isStrictNS)
                    {
                        ZalneVio.Controls.MessageBoxEx.ShowMessage("商品数量与序列号数量不一致，无法加入购物退货", "");
                        return false;
                    }
                }
                // The dialog gets the product detail and may add controls for secondary units.
                // Cancelling it stops the add.
                var newSerialNumberForm = new Controls.InputSerialNumberForm();
                newSerialNumberForm.AuxiliaryUnitAllowAddControls = true;
                newSerialNumberForm.ProductDetail = productDetail;
                if (newSerialNumberForm.ShowDialog() != DialogResult.OK)
                    return false;
                if (newSerialNumberForm.SerialNumberList.Count > 0)
                {
                    // Serials are joined with 'я', and the same character is used to split them in
                    // UpdateSerialNumber and PostingBillOrder. The quantity comes from the serial
                    // count: 24 serials with relation 12 give Qty 2.
                    productDetail.SequenceNumber = String.Join("я", newSerialNumberForm.SerialNumberList);
                    if (productDetail.StandardRelation == 1)
                    {
                        productDetail.Qty = newSerialNumberForm.SerialNumberList.Count;
                    }
                    else
                    {
                        productDetail.Qty = newSerialNumberForm.SerialNumberList.Count / productDetail.StandardRelation;
                    }
                }
                else if (isStrictNS)
                {
                    // In strict mode an empty serial list blocks the add; otherwise the product is
                    // added without serials.
                    ZalneVio.Controls.MessageBoxEx.ShowCommonTip(this, "无可用序列号，添加失败");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 编辑单个商品中序列号
        /// </summary>
        /// <param name="pDetail"></param>
        /// <returns></returns>
        protected override bool UpdateSerialNumber(Entitys.ClientEntity.BillOrderDetailEntity pDetail)
        {
            // Uses the same strict-mode base-unit check as AddSeriallNumberProduct2ShoppingCart
            // before the serials of an existing row can be edited.
            var isStrictNS = CommonData.CommonBasicData.ServerConfig.SerialNumberManageType == "Strict";
            //考虑到副单位可能的序列号无法传正确的主单位数量的情况
            //   如果数量不一致就提示
            if (pDetail.StandardRelation != 1)
            {
                var qty = pDetail.StandardRelation * pDetail.Qty;
                int wholeNumber;
                int.TryParse(qty.ToString("0.###"), out wholeNumber);
                if ((qty - wholeNumber) != 0 && isStrictNS)
                {
                    ZalneVio.Controls.MessageBoxEx.ShowMessage("商品数量与序列号数量不一致，无法加入购物退货", "");
                    return false;
                }
            }
            var oldQty = pDetail.Qty;
            // The previous quantity is restored when the dialog is cancelled or returns no serials.
            pDetail.Qty = 1;
            // The dialog starts from the stored serials, split on 'я' with empty entries dropped.
            // SequenceNumber must not be null here, because Split is called on it directly.
            var newSerialNumberForm = new Controls.InputSerialNumberForm();
            newSerialNumberForm.AuxiliaryUnitAllowAddControls = true;
            newSerialNumberForm.ProductDetail = pDetail;
            newSerialNumberForm.SerialNumberList = pDetail.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (newSerialNumberForm.ShowDialog() != DialogResult.OK)
            {
                pDetail.Qty = oldQty;
                return false;
            }
            // A non-empty result replaces the serial string and recomputes Qty as in the add path:
            // count, or count divided by the unit relation.
            if (newSerialNumberForm.SerialNumberList.Count > 0)
            {
                pDetail.SequenceNumber = String.Join("я", newSerialNumberForm.SerialNumberList);
                if (pDetail.StandardRelation == 1)
                {
                    pDetail.Qty = newSerialNumberForm.SerialNumberList.Count;
                }
                else
                {
                    pDetail.Qty = newSerialNumberForm.SerialNumberList.Count / pDetail.StandardRelation;
                }
            }
            else
            {
                // An empty result restores the old quantity and leaves the old serial string
                // unchanged. Only strict mode reports failure.
                pDetail.Qty = oldQty;
                if (isStrictNS)
                {
                    ZalneVio.Controls.MessageBoxEx.ShowCommonTip(this, "无可用序列号，添加失败");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 插入成本价
        /// </summary>
        /// <param name="products"></param>
        /// <returns></returns>
        protected override bool InsertCostPrice(List<BaseShowShoppingCartProductEntity> products)
        {
            //如果不是UI线程进行一下转换
            if (this.InvokeRequired)
            {
                // The dialog must run on the UI thread, so calls from other threads are marshalled
                // through Invoke and the recursive result is returned.
                return (bool)this.Invoke(new Func<bool>(() =>
                {
                    return InsertCostPrice(products);
                }));
            }
            // Without cost-price permission, the product names are listed in a warning and false
            // is returned, so the prices stay unset.
            if (!CommonData.CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                ZalneVio.Controls.MessageBoxEx.ShowWarning("暂无成本价权限", "找不到商品【" + String.Join(",", products.Select(s => s.ProductName).ToList()) + "】的成本且您没有成本权限，不能过账！");
                return false;
            }
            // The dialog edits cost prices for the given products; CostPriceList pairs an id with
            // a price.
            var newForm = new VELNOLIAInputCostPriceForm();
            newForm.Datas = products;
            var isSave = newForm.ShowDialog() == DialogResult.OK;
            if (isSave)
            {
                // Writes into _selectProducts, which PostingBillOrder rebuilds before its pre-save
                // check, so prices entered during that check go into the lines being submitted.
                // The match compares Item1 as a string against StandardId.
                foreach (var item in _selectProducts)
                {
                    var costPriceInfo = newForm.CostPriceList.Find(c => c.Item1.ToString() == item.StandardId);
                    if (costPriceInfo != null)
                    {
                        item.ImplementCostPrice = costPriceInfo.Item2; //成本价
                    }
                }
            }
            // Returns true whenever the dialog ended with OK, even if no line matched.
            return isSave;
        }


        #endregion

        #region Erp


        #region 加盟商入口数据
        /// <summary>
        /// 加载入口数据
        /// </summary>
        private void CalmebexSaleBillControl_Load(object sender, EventArgs e)
        {
            // The store's warehouses are fetched under a loading form. Only a result of exactly
            // one warehouse is chosen automatically; otherwise _warehouses stays null until the
            // user picks one.
            ZalneVio.Controls.LoadingWaitForm.ShowLoadingForm(new Controls.LoadingWaitForm.LoadingWaitVoid(() =>
            {
                //请求仓库
                var result = Services.IocService.NetworkRequestAsync<InterfaceCore.NetworkService.IErpAPI, List<Entitys.NetworkEntity.VELNOLIAWarehouseListResponse>>(InterfaceCore.NetworkService.NetworkRequestEnum.GetWhsListByStoreId, CommonData.CommonBasicData.PosBindInfo.StoreId).Result;
                if (result?.Count == 1)
                {
                    //一个仓库自动设置
                    _warehouses = result.FirstOrDefault();
                }
            }));
            // The warehouse box is filled after the loading form returns, using name and code in
            // the same format as the pickers use.
            if (_warehouses != null)
            {
                txtWarehouse.Content = _warehouses.Name + "(" + _warehouses.Code + ")";
            }
            // With multiple warehouses turned off, the box is hidden and the layout shifts by its
            // height plus 4. With the designer's 35 that is 39: panelConditions goes from 82 to 43
            // high and moves down from 448 to 487, the cart grows from 279 to 318, and
            // panelOperation moves from 398 to 437. SelectCondition still opens the warehouse
            // picker whenever _warehouses is null.
            if (!CommonData.CommonBasicData.ServerConfig.IsEnableMultipleWhs)
            {
                //隐藏仓库
                this.txtWarehouse.Visible = false;
                //调整控件位置
                var s = txtWarehouse.Height + 4;
                this.panelConditions.Height -= s;
                this.panelShoppingCart.Height += s;
                this.panelConditions.Location = new Point(this.panelConditions.Location.X, this.panelConditions.Location.Y + s);
                this.panelOperation.Location = new Point(this.panelOperation.Location.X, this.panelOperation.Location.Y + s);
            }
        }
        #endregion 加盟商入口数据

        #region 客户

        /// <summary>
        /// 进入
        /// </summary>
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            //进入文本框，将焦点设置到录入框中
            this.txtSearch.ContentTextBox.Focus();
            //进入该条件选项
            OperationButton_Click(sender, e);
        }

        /// <summary>
        /// 事件
        /// </summary>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            // The customer picker opens with the current customer preselected. Cancelling it
            // leaves _customer and the box unchanged.
            Action action = () =>
            {
                var velnoLiaCustomerForm = new SelectVELNOLIACustomerForm();
                velnoLiaCustomerForm.Result = _customer;
                if (velnoLiaCustomerForm.ShowDialog() != DialogResult.OK)
                    return;
                // After OK the result is cast with "as". A null or differently typed result sets
                // _customer to null, and the box text is then left as it was.
                _customer = velnoLiaCustomerForm.Result as Entitys.NetworkEntity.ErpCustomerResponse;
                if (_customer != null)
                {
                    txtCustomer.Content = _customer.Name + "(" + _customer.Code + ")";
                }
            };
            ExecuteShortcutKeysFunction(action);
        }
        #endregion 客户

        #region 采购仓库

        /// <summary>
        /// 进入
        /// </summary>
        private void TextBox_GotFocus1(object sender, EventArgs e)
        {
            //进入文本框，将焦点设置到录入框中
            this.txtSearch.ContentTextBox.Focus();
            //进入该条件选项
            OperationButton_Click1(sender, e);
        }

        /// <summary>
        /// 事件
        /// </summary>
        private void OperationButton_Click1(object sender, EventArgs e)
        {
            // The warehouse picker is limited to the bound store by passing an organisation that
            // has only that Id, and CheckWarehouse is turned off.
            Action action = () =>
            {
                var velnoLiaCustomerForm = new SelectVELNOLIAWarehousesForm();
                velnoLiaCustomerForm.Organization = new Entitys.NetworkEntity.VELNOLIAOrganizationResponse
                {
                    Id = CommonData.CommonBasicData.PosBindInfo.StoreId
                };
                velnoLiaCustomerForm.CheckWarehouse = false;
                velnoLiaCustomerForm.Result = _warehouses;
                if (velnoLiaCustomerForm.ShowDialog() != DialogResult.OK)
                    return;
                // Same pattern as the customer picker: after OK, only a non-null warehouse updates
                // the box text.
                _warehouses = velnoLiaCustomerForm.Result as Entitys.NetworkEntity.VELNOLIAWarehouseListResponse;
                if (_warehouses != null)
                {
                    this.txtWarehouse.Content = _warehouses.Name + "(" + _warehouses.Code + ")";
                }
            };
            ExecuteShortcutKeysFunction(action);
        }
        #endregion 采购仓库

        #region  商品操作区
        /// <summary>
        /// 购物车数据变化
        /// </summary>
        private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            // Sums Qty and OriginalTotal over all rows and FinalTotal over non-gift rows only,
            // then subtracts the bill discount. Every row must be a
            // ShoppingCartProduct4VELNOLIAWholeEntity, because a failed cast gives null.
            decimal totalQty = 0, totalOriginalTotal = 0, totalFinalTotal = 0;
            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                var row = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity;
                totalQty += row.Qty;
                totalOriginalTotal += row.OriginalTotal;
                if (!row.IsGift)
                    totalFinalTotal += row.FinalTotal;
            }
            totalFinalTotal -= this._billDiscountTotal;
            if (totalFinalTotal < 0)
            {
                // The bill discount is cut back so the payable sum never goes below zero. Example:
                // rows of 50 and 30 with a discount of 100 give −20, so the discount becomes 80
                // and the final total 0.
                this._billDiscountTotal += totalFinalTotal;
                totalFinalTotal = 0;
            }
            morQty.TextContent = totalQty.ToString("0.0##");
            morQty.ShowMoire = totalQty > 0;
            var originalPrice = totalOriginalTotal.ToString("0.00");
            var finalTotal = totalFinalTotal.ToString("0.00");
            var discountTotal = _billDiscountTotal.ToString("0.00");
            // Without wholesale-price permission, the three amounts are shown as "***". Quantity
            // is always shown.
            if (!CommonData.CommonBasicData.UserInfo.IsVisibleWholePrice)
            {
                originalPrice = "***";
                finalTotal = "***";
                discountTotal = "***";
            }
            morOriginalTotal.TextContent = originalPrice;
            morOriginalTotal.ShowMoire = totalOriginalTotal > 0;
            morFinalTotal.TextContent = finalTotal;
            morFinalTotal.ShowMoire = totalFinalTotal > 0;
            morDiscount.TextContent = discountTotal;
            this.morDiscount.ShowMoire = this._billDiscountTotal > 0;
            // An empty cart resets _oldRefreshDateTime to the current app time.
            if (this.panelShoppingCart.Datas.Count <= 0)
            {
                _oldRefreshDateTime = CommonData.CommonBasicData.AppDateTime;
            }
        }

        /// <summary>
        /// 更多操作菜单
        /// </summary>
        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            // Opens the menu of this page's extra functions and runs the shortcut the user chose
            // through the base keyboard dispatcher.
            var newModelControlForm = new MoreButtonForm();
            newModelControlForm.ModelType = ModelTypeEnum.CalmebexSaleBackBill;
            if (newModelControlForm.ShowDialog() != DialogResult.OK)
                return;
            base.ExecuteKeyboardsMethod(newModelControlForm.ClickKeyboardShortcut);
        }

        /// <summary>
        /// 选择客户和仓库
        /// </summary>
        private void SelectCondition()
        {
            // The customer picker opens only when no customer is set, then the warehouse picker
            // only when no warehouse is set. A cancelled customer returns early and skips the
            // warehouse prompt, so callers must check both fields themselves.
            if (_customer == null)
            {
                OperationButton_Click(null, null);
                if (_customer == null)
                {
                    ZalneVio.Controls.MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择客户");
                    return;
                }
            }
            if (_warehouses == null)
            {
                OperationButton_Click1(null, null);
                if (_warehouses == null)
                {
                    ZalneVio.Controls.MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择仓库");
                    return;
                }
            }
        }

        /// <summary>
        /// 过账并保存单据
        /// 例：开单-保存成功（返回单据ID、单据编号、服务器打印数据？）-打印-成功/失败
        /// </summary>
        private void PostingBillOrder(bool isDraft)
        {
            // The posting permission is needed only for a real posting; drafts can be saved
            // without it.
            if (!isDraft && !CommonData.UserPermission.PosRight_Erp_PosSaleBackBill_DoPosting)
            {
                ZalneVio.Controls.MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "销售退货记账(PostingBillOrder)");
                return;
            }
            // The cart rows are copied into a typed list; rows of another type would appear as
            // null.
            var productDatas = new List<ShoppingCartProduct4VELNOLIAWholeEntity>();
            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                productDatas.Add(this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity);
            }
            // productDatas is never null here, so the check that matters is the empty cart.
            if (productDatas == null || productDatas.Count <= 0)
            {
                ZalneVio.Controls.MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }
            // CheckSerialNumbers blocks the save when rows have duplicate serials; the message
            // tells the user those rows are marked red.
            if (!CheckSerialNumbers())
            {
                ZalneVio.Controls.MessageBoxEx.ShowComonTipDisposedHideTip(this, "标红商品序列号重复，请处理");
                return;
            }
            // Prompts for whichever of the customer or warehouse has not been chosen yet, and
            // stops when either picker was cancelled.
            SelectCondition();
            if (_customer == null || _warehouses == null)
                return;

            //修改请求条件
            var serials = new List<Entitys.NetworkEntity.VerifySerialItemDTO>();
            // The request lines are rebuilt from scratch on every call, so lines from an earlier
            // failed attempt are not sent. InsertCostPrice writes into this list during the check.
            _selectProducts = new List<Entitys.NetworkEntity.SaleBackBillProductRequest>();
            //账单信息
            for (int i = 0; i < productDatas.Count; i++)
            {
                var pdE = productDatas[i];
                // When editing a bill, the line of the original bill with the same standard keeps
                // that line's ShopId. For a new bill, or when no line matches, the bound store is
                // used.
                var oldBill = _procurementBill?.BillSerial.Find(p => p.StandardId == pdE.ProductStandardId);
                // Gift lines send zero for price, total, discounted price and discounted total.
                // DiscountPrice is FinalTotal / Qty: 27 / 3 gives 9.
                var prS = new Entitys.NetworkEntity.SaleBackBillProductRequest()
                {
                    ShopId = oldBill == null ? CommonData.CommonBasicData.PosBindInfo.StoreId.ToString() : oldBill.ShopId.ToString(), //店铺ID
                    WhsId = _warehouses?.Id ?? 0, //仓库ID
                    /*商品ID*/
                    ProductId = pdE.ProductId.ToString(),
                    /*商品名称*/
                    ProductName = pdE.ProductName,
                    /*商品单位ID*/
                    StandardId = pdE.ProductStandardId.ToString(),
                    /*商品规格名称*/
                    StandardName = pdE.ProductDetail?.StandardName,
                    /*条码*/
                    BarCode = pdE.ProductDetail?.BarCode,
                    /*是否基本计量*/
                    IsBasicStandardId = pdE.StandardRelation == 1,
                    /*主单位数量（数量*主：副单位比)*/
                    BasicStandardQty = pdE.Qty,
                    /*商品数量*/
                    Qty = pdE.Qty,
                    /*商品单价*/
                    Price = pdE.IsGift ? 0 : pdE.BuyingPrice,
                    /*原金额*/
                    Total = pdE.IsGift ? 0 : pdE.OriginalTotal,
                    /*折后单价*/
                    DiscountPrice = pdE.IsGift ? 0 : pdE.FinalTotal / pdE.Qty,
                    /*实际金额*/
                    DiscountTotal = pdE.IsGift ? 0 : pdE.FinalTotal,
                    /*是否赠品*/
                    IsGiveaway = pdE.IsGift,
                    /*商品属性 1 正常 2 临时 */
                    ProductAttribute = pdE.ProductAttribute,
                    /*备注*/
                    Remark = pdE.Remark,
                    /*副单位*/
                    SubUnitName = pdE.SubUnitName,
                    /*副单位数量*/
                    SubUnitQty = pdE.SubUnitQty
                };
                // Rows replayed by SetData carry the server line in OtherData, and its source and
                // client bill ids are copied so the server can link this line back to them.
                if (pdE.OtherData is Entitys.NetworkEntity.SaleBackBillProductResponse saleBackBillProduct)
                {
                    prS.FromBillId = saleBackBillProduct.FromBillId;
                    prS.FromBillSerialId = saleBackBillProduct.FromBillSerialId;
                    prS.ClientBillId = saleBackBillProduct.ClientBillId;
                    prS.ClientBillSerialId = saleBackBillProduct.ClientBillSerialId;
                }
                // For secondary units, BasicStandardQty is converted to base units: Qty 2 with
                // relation 12 gives 24. Base-unit lines keep Qty.
                if (!prS.IsBasicStandardId)
                {
                    prS.BasicStandardQty = pdE.Qty * pdE.StandardRelation;
                }
                // The line discount is FinalPrice / BuyingPrice, for example 9 / 10 = 0.9. It is
                // skipped for gifts and for a zero buying price, which would divide by zero.
                if (pdE.BuyingPrice != 0 && !pdE.IsGift)
                {
                    prS.Discount = pdE.FinalPrice / pdE.BuyingPrice;//行折扣
                }
                //如果使用序列号管理
                if (pdE.ProductDetail.IsEnableSerialNumber)
                {
                    // The stored serial string is split on 'я'. When serials are enabled it must
                    // not be null.
                    prS.SequenceNumberArray = pdE.ProductDetail.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                prS.BatchNoProductionDutDateMainId = pdE.ProductDetail.BatchNoProductionDutDateMainId;
                prS.BatchNo = pdE.ProductDetail.BatchNo;
                prS.ProductionDate = pdE.ProductDetail.ProductionDate;
                prS.DueDate = pdE.ProductDetail.DueDate;
                _selectProducts.Add(prS);
                // One check item is built per cart row. RowKey is the 1-based cart position,
                // ShopId is always the bound store, and the source bill ids come from the request
                // line built above.
                var serial = new Entitys.NetworkEntity.VerifySerialItemDTO
                {
                    RowKey = String.Format("{0}", i + 1),
                    ProductId = pdE.ProductId,
                    ShopId = CommonData.CommonBasicData.PosBindInfo.StoreId,
                    WhsId = _warehouses.Id,
                    ProductStandardId = pdE.ProductStandardId,
                    FromBillId = prS.FromBillId,
                    FromBillSerialId = prS.FromBillSerialId,
                    Qty = pdE.Qty,
                    Price = pdE.BuyingPrice,
                    IsGiveaway = pdE.IsGift
                };
                serial.BatchNoProductionDutDateMainId = pdE.ProductDetail.BatchNoProductionDutDateMainId;
                serial.BatchNo = pdE.ProductDetail.BatchNo;
                serial.ProductionDate = pdE.ProductDetail.ProductionDate;
                serial.DueDate = pdE.ProductDetail.DueDate;
                serials.Add(serial);
            }
            //如果不是草稿先进行单据提交前检验（最终确认是否可以保存）
            if (!isDraft)
            {
                // Only non-draft bills are checked before saving. A null check result stops
                // posting without a message here.
                Entitys.NetworkEntity.BaseVerifyOutPut result = null;
                var input = new Entitys.NetworkEntity.VerifyBeforeSavePostInput
                {
                    BillId = _procurementBill?.BillId,
                    BillType = billType,
                    Serials = serials
                };
                result = VerifyBillRequest<Entitys.NetworkEntity.VerifyBeforeSavePostOutput, Entitys.NetworkEntity.VerifyBeforeSavePostInput>(InterfaceCore.NetworkService.NetworkRequestEnum.VerifyBeforeSavePost, input);
                if (result != null)
                {
                    var continueFlag = VerifyBillHandle(billType, result,
                        this.InsertCostPrice //添加成本价
                        );
                    // Only an explicit false from VerifyBillHandle stops posting; any other result
                    // lets it go on. InsertCostPrice is passed in so the check can ask for missing
                    // cost prices.
                    if (continueFlag is bool flag && !flag)
                        return;
                }
                else
                {
                    return;
                }
            }

            // The loading-form callback returns a tuple whose bool reports success; false shows
            // the failure tip and keeps the cart and state for another try.
            if (!ZalneVio.Controls.LoadingWaitForm.ShowLoadingForm(new Controls.LoadingWaitForm.LoadingWaitResult<bool>(() =>
            {
                // Total is the sum of non-gift line totals minus the sum of non-gift row
                // discounts, which is the net line amount. Example: lines of 30 and 20 with row
                // discounts of 3 and 0 give 47.
                decimal total = _selectProducts.Sum(p => p.IsGiveaway ? 0 : p.Total) - productDatas.Sum(p => p.IsGift ? 0 : p.DiscountTotal);
                // The whole-bill discount is sent as DiscountTotal, and RealTotal is the sum of
                // the chosen payment lines.
                decimal realTotal = _billDiscountTotal;
                List<Entitys.NetworkEntity.VELNOLIAOrderPayDetailRequest> paySerials = _billPayDetail;
                var procurementBill = new Entitys.NetworkEntity.SaleBackBillRequest
                {
                    CompanyId = this._customer.Id.ToString(), //客户
                    CompanyCode = _customer.Code,
                    CompanyName = _customer.Name,
                    BusinessType = Entitys.ClientEntity.ErpBillBusinessType.RetailBill, //业务类型（0：零售，1：批发）
                    Total = total, //总金额
                    DiscountTotal = realTotal, //折扣金额
                    Maker = CommonData.CommonBasicData.UserInfo.Id, //制单人
                    MakeTime = CommonData.CommonBasicData.AppDateTime, //制单时间
                    Draft = isDraft, //是否草稿
                    BillSerial = _selectProducts, //商品明细
                    PaySerial = paySerials,
                    RealTotal = _billPayDetail.Sum(p => p.Total),
                    IsConfirmZeroPriceControl = true //是否确认零价管控
                };
                // UnTotal is what is left after payments and the bill discount: 47 − 40 − 5 gives
                // 2.
                procurementBill.UnTotal = procurementBill.Total - procurementBill.RealTotal - realTotal;
                object result = null;
                // A local function, so the refund-password retry below can resubmit the same
                // request object after adding the password.
                void SubmitBill()
                {
                    // A new bill asks the server for a bill code for the store, this bill type and
                    // today's app date, then fills store, warehouse and handler. An update keeps
                    // the loaded bill's id, code, date, shop, handler and remarks.
                    if (_procurementBill == null)
                    {
                        #region 新开单
                        //请求单据编号
                        var codeResult = Services.IocService.NetworkRequestAsync<InterfaceCore.NetworkService.IErpAPI, Entitys.NetworkEntity.ErpBillCodeResponse>(InterfaceCore.NetworkService.NetworkRequestEnum.CreateBillCode, CommonData.CommonBasicData.PosBindInfo.StoreId, Entitys.ClientEntity.ErpBillTypeEnum.XSTH, CommonData.CommonBasicData.AppDateTime.Date).Result;
                        //单据编号
                        procurementBill.BillCode = codeResult.Code;
                        //单据日期
                        procurementBill.BillDate = CommonData.CommonBasicData.AppDateTime.Date;
                        //门店ID
                        procurementBill.ShopId = CommonData.CommonBasicData.PosBindInfo.StoreId.ToString();
                        //仓库ID
                        procurementBill.WhsId = _warehouses.Id;
                        // Warehouse code and name go with the id so the saved bill and the print
                        // carry them.
                        procurementBill.WhsCode = _warehouses.Code;
                        procurementBill.WhsName = _warehouses.Name;
                        //经手人
                        procurementBill.Handler = CommonData.CommonBasicData.UserInfo.Id;
                        procurementBill.Remark = "WinPos门店销售退货单";
                        result = Services.IocService.NetworkRequestAsync<InterfaceCore.NetworkService.IErpAPI, object>(InterfaceCore.NetworkService.NetworkRequestEnum.SaleBackBillOrder, procurementBill).Result;
                        #endregion
                    }
                    else
                    {
                        #region 修改单据
                        //单据ID
                        procurementBill.Id = _procurementBill.Id;
                        //单据编号
                        procurementBill.BillCode = _procurementBill.BillCode;
                        //单据日期
                        procurementBill.BillDate = _procurementBill.BillDate;
                        //门店ID
                        procurementBill.ShopId = _procurementBill.ShopId;
                        //仓库ID
                        procurementBill.WhsId = _warehouses.Id;
                        // When editing, the warehouse comes from the current selection, which the
                        // user may have changed since the bill was loaded.
                        procurementBill.WhsCode = _warehouses.Code;
                        procurementBill.WhsName = _warehouses.Name;
                        //经手人
                        procurementBill.Handler = _procurementBill.Handler;
                        //业务备注
                        procurementBill.Remark = _procurementBill.Remark;
                        //商业备注
                        procurementBill.Comment = _procurementBill.Comment;
                        result = Services.IocService.NetworkRequestAsync<InterfaceCore.NetworkService.IErpAPI, object>(InterfaceCore.NetworkService.NetworkRequestEnum.SaleBackBillListUpdate, procurementBill).Result;
                        CommonLibrary.LogLibrary.DebugLoggerWrite("用户 " + CommonData.CommonBasicData.UserInfo.Name + " 编辑销售退货单 " + procurementBill.BillCode);
                        #endregion
                    }
                }
                // Only the server error "OperERPRefundPassword" is handled. Its first validation
                // error is parsed from JSON for the password dialog, and on OK the bill is
                // submitted once more with the password. Any other exception is thrown again with
                // only its message.
                try
                {
                    SubmitBill();
                }
                catch (Exception e)
                {
                    var error = e.GetInnerException();
                    if (error.Message.Equals("OperERPRefundPassword"))
                    {
                        var errorInfo = (error.Data[CommonEntitys.ExceptionDataKeyEnum.ServerError] as Entitys.NetworkEntity.ServerErrorResponse).ValidationErrors.FirstOrDefault().ToString().JsonToEntity<Entitys.NetworkEntity.OperERPRefundPasswordServerErrorResponse>();
                        var passwordForm = new CalmebexSaleBackBillRefundPasswordForm();
                        //扣款
                        passwordForm.RefundAmount = _billPayDetail.Where(s => s.ProjectCode == "00002").Sum(s => s.Total);
                        // The dialog shows the sum of payment lines whose ProjectCode is "00002"
                        // as the refund amount, plus the bill total. Cancelling it leaves result
                        // null.
                        passwordForm.TotalMoney = procurementBill.Total;
                        passwordForm.Data = errorInfo;
                        if (passwordForm.ShowDialog() == DialogResult.OK)
                        {
                            procurementBill.RefundPassword = passwordForm.Password;
                            SubmitBill();
                        }
                    }
                    else
                    {
                        throw new Exception(error.Message);
                    }
                }
                // A null result, for example after a cancelled password dialog, returns false so
                // that the failure tip is shown.
                if (result == null)
                {
                    return new Tuple<Func<bool>, bool>(null, false);
                }
                CommonLibrary.LogLibrary.DebugLoggerWrite("销售退货单结果", result.TryToJson(false));
                //判断是否需要打印
                if (CommonData.CommonBasicData.ServerConfig.PrintControl == 3
                    || (CommonData.CommonBasicData.ServerConfig.PrintControl == 1 && isDraft)
                    || (!isDraft))
                {
                    // Printing runs for every non-draft bill, and for drafts only when
                    // PrintControl is 1 or 3. The new id is read first from a typed create result
                    // and, if none is found, from SafeGetNewIdFromResult. Only a positive id is
                    // written onto the request before it is printed.
                    long newId = 0;
                    try
                    {
                        Entitys.NetworkEntity.ErpBillCreateResult newData = result as Entitys.NetworkEntity.ErpBillCreateResult;
                        if (newData != null && newData.Id > 0)
                        {
                            newId = newData.Id;
                        }
                    }
                    catch { }
                    if (newId <= 0)
                    {
                        newId = result.SafeGetNewIdFromResult();
                    }
                    if (newId > 0)
                    {
                        procurementBill.Id = newId;
                    }
                    PrintLibrary.PrintManager.PrintBillService<PrintLibrary.ErpSaleBackBill>(procurementBill);
                }
                return new Tuple<Func<bool>, bool>(null, true);
            })))
            {
                ZalneVio.Controls.MessageBoxEx.ShowComonTipDisposedHideTip(this, "销售退货失败");
                return;
            }

            // After success the state is reset: clearing _procurementBill makes the next posting a
            // new bill, and the customer, warehouse, payments, discount and cart are emptied.
            this.GoBackModelName = String.Empty;
            this._procurementBill = null;
            this._billDiscountTotal = 0;
            this._customer = null;
            this.txtCustomer.Content = String.Empty;
            this._warehouses = null;
            this.txtWarehouse.Content = String.Empty;
            _billPayDetail.Clear();
            this.panelShoppingCart.ClearOrderProduct();
        }
        #endregion  商品操作区
        #endregion


        /// <summary>
        /// Loads a full sales-return bill by the Id of the passed SaleBackBillResponse into the
        /// cart so it can be edited. If the server returns nothing, the page is left unchanged.
        /// </summary>
        public override void SetData(object data)
        {
            ZalneVio.Controls.LoadingWaitForm.ShowLoadingForm(new Controls.LoadingWaitForm.LoadingWaitVoid(() =>
            {
                _procurementBill = Services.IocService.NetworkRequestAsync<InterfaceCore.NetworkService.IErpAPI, Entitys.NetworkEntity.SaleBackBillResponse>(InterfaceCore.NetworkService.NetworkRequestEnum.SaleBackBillListQuery, (data as Entitys.NetworkEntity.SaleBackBillResponse).Id).Result;

            }));
            if (_procurementBill == null)
            {
                return;
            }
            // _isRetailBill is set to true when the loaded bill's BusinessType differs from
            // RetailBill.
            _isRetailBill = _procurementBill.BusinessType != (int)Entitys.ClientEntity.ErpBillBusinessType.RetailBill;
            // GoBackModelName points back to the bill list page and is cleared again after a
            // successful save.
            this.GoBackModelName = "CalmebexSaleBackBillListControl";
            // Customer and warehouse are rebuilt from the bill's own fields, so no picker is
            // shown. CustomerPresetWholePrice becomes −1 when the bill has none.
            _customer = new Entitys.NetworkEntity.ErpCustomerResponse
            {
                Id = Convert.ToInt64(_procurementBill.CompanyId),
                Code = _procurementBill.CompanyCode,
                Name = _procurementBill.CompanyName,
                CustomerPresetWholePrice = _procurementBill.CustomerPresetWholePrice ?? -1
            };
            this.txtCustomer.Content = _customer.Name + "(" + _customer.Code + ")";
            _warehouses = new Entitys.NetworkEntity.VELNOLIAWarehouseListResponse()
            {
                Id = Convert.ToInt64(_procurementBill.WhsId),
                Code = _procurementBill.WhsCode,
                Name = _procurementBill.WhsName
            };
            this.txtWarehouse.Content = _warehouses.Name + "(" + _warehouses.Code + ")";

            // Payment lines are appended to _billPayDetail rather than replacing it. The name
            // comes from ProjectInfo when present, otherwise from ProjectName.
            if (_procurementBill.PaySerial != null)
            {
                foreach (var item in _procurementBill.PaySerial)
                {
                    _billPayDetail.Add(new Entitys.NetworkEntity.VELNOLIAOrderPayDetailRequest
                    {
                        Id = item.Id,
                        ProjectId = item.ProjectId,
                        ProjectCode = item.ProjectInfo?.Code,
                        ProjectName = item.ProjectInfo == null ? item.ProjectName : item.ProjectInfo.Name,
                        Total = item.Total,
                    });
                }
            }
            // The flag is true only for the length of this replay loop and is reset afterwards.
            _loadBillData = true;
            // Bill lines are walked from last to first. Each one needs a local product record
            // found by its standard id; a line without one is only logged and left out of the
            // cart.
            for (int i = _procurementBill.BillSerial.Count - 1; i >= 0; i--)
            {
                var product = _procurementBill.BillSerial[i];
                //从本地获取商品信息
                var pdEntity = Services.IocService.DBOperaion<InterfaceCore.DatabaseService.IBaseDataBLL, Entitys.ClientEntity.ProductDetailEntity>(InterfaceCore.DatabaseService.DatabaseOperationEnum.GetProductDetailByStandardId, product.StandardId);
                if (pdEntity != null)
                {
                    //创建商品信息
                    var pde = Services.BusinessDataCalculate.CreateProductDetail(pdEntity);
                    pde.IsGift = product.IsGiveaway;
                    pde.Qty = product.Qty;
                    pde.Remark = product.Remark;
                    // OriginalTotal is Price × Qty and FinalPrice is Total × Discount / Qty.
                    // Example: Price 10, Qty 3, Total 30, Discount 0.9 give FinalPrice 9.
                    pde.OriginalTotal = product.Price * product.Qty;
                    pde.FinalPrice = product.Total * product.Discount / product.Qty; //借用折扣价作为售价
                    // The server's serial array is joined with 'я', the separator that
                    // PostingBillOrder splits on.
                    pde.SequenceNumber = String.Join("я", product.SequenceNumberArray);
                    pde.BatchNoProductionDutDateMainId = product.BatchNoProductionDutDateMainId;
                    pde.BatchNo = product.BatchNo;
                    pde.ProductionDate = product.ProductionDate;
                    pde.DueDate = product.DueDate;

                    //创建购物车商品
                    var showPdE = this.CreateShowShoppingCartProductInfo(pde) as ShoppingCartProduct4VELNOLIAWholeEntity;
                    showPdE.IsGift = product.IsGiveaway;
                    showPdE.BuyingPrice = product.Price;
                    showPdE.OriginalTotal = product.Total;
                    showPdE.FinalPrice = product.DiscountPrice;
                    showPdE.FinalTotal = product.DiscountTotal;
                    showPdE.Remark = product.Remark;
                    showPdE.SubUnitName = product.SubUnitName;
                    showPdE.SubUnitQty = product.SubUnitQty;
                    //绑定当前单据商品信息
                    showPdE.ProductDetail = pde;
                    //绑定原销售退货单单据商品信息（用于计算服务器执行计算需要的数据）
                    showPdE.OtherData = product;
                    // Rows are added straight to the cart, without the pricing, serial and batch
                    // prompts of AddProduct2ShoppingCart.
                    this.panelShoppingCart.AddOrderProduct(showPdE);
                }
                else
                {
                    // The warning takes the name and standard from the server's ProductInfo,
                    // because no local record was found.
                    CommonLibrary.LogLibrary.WarnLoggerWrite("本地未找到 " + product.ProductInfo.Name + "(" + product.ProductInfo.Standards.Find(s => s.Id == product.StandardId).StandardName + ") 的商品信息");
                }
            }
            _loadBillData = false;
            // The stored bill discount is restored after all rows are in, then the cart is asked
            // to report a change so the totals and the discount clamp are recomputed.
            this._billDiscountTotal = _procurementBill.DiscountTotal;
            this.panelShoppingCart.OnShoppingCartChanged();
        }

        #region 键盘操作委托
        /// <summary>
        /// 加赠
        /// </summary>
        [CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpLargess")]
        private void KeyboardLargess()
        {
            // Each shortcut below is bound by its KeyboardMethod id and mostly runs through
            // ExecuteShortcutKeysFunction.
            ExecuteShortcutKeysFunction(ProductGift);
        }

        /// <summary>
        /// 整单折扣
        /// </summary>
        [CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDiscount")]
        private void KeyboardProductDiscount()
        {
            // Passes false, as the price-change and discount shortcuts below also do.
            ExecuteShortcutKeysFunction(() =>
            {
                ProductDiscount(false);
            });
        }

        /// <summary>
        /// 折后单价
        /// </summary>
        [CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpOrderDiscount")]
        private void KeyboardOrderDiscount()
        {
            ExecuteShortcutKeysFunction(() =>
            {
                OrderDiscount(false);
            });
        }

        /// <summary>
        /// 改价
        /// </summary>
        [CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdatePrice")]
        private void KeyboardUpdatePrice()
        {
            ExecuteShortcutKeysFunction(() =>
            {
                UpdateProductPrice(false);
            });
        }

        /// <summary>
        /// 改数量
        /// </summary>
        [CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty")]
        private void KeyboardOrderUpdateQty()
        {
            ExecuteShortcutKeysFunction(UpdateProductQty);
        }

        /// <summary>
        /// 改副单位
        /// </summary>
        [CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpSubUnitQty")]
        private void KeyboardOrderSubUnitQty()
        {
            // Unlike the other shortcuts, this one calls UpdateSubUnitQty directly, without the
            // ExecuteShortcutKeysFunction wrapper.
            UpdateSubUnitQty();
        }

        /// <summary>
        /// 删除
        /// </summary>
        [CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete")]
        private void KeyboardOrderProductDelete()
        {
            ExecuteShortcutKeysFunction(ProductDelete);
        }

        /// <summary>
        /// 清单
        /// </summary>
        [CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAllCancel")]
        private void KeyboardAllCancel()
        {
            ExecuteShortcutKeysFunction(ClearShoppingCart);
        }

        /// <summary>
        /// 商品备注
        /// </summary>
        [CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductRemark")]
        private void KeyboardProductRemark()
        {
            ExecuteShortcutKeysFunction(ProductRemark);
        }

        /// <summary>
        /// 序列号
        /// </summary>
        [CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateSerialNumber")]
        private void KeyboardErpUpdateSerialNumber()
        {
            ExecuteShortcutKeysFunction(UpdateSerialNumber);
        }

        /// <summary>
        /// 结算
        /// </summary>
        [CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPayMoney")]
        private void ProcurementOrderPayMoney()
        {
            // Refund settlement needs wholesale-price permission and a non-empty cart.
            // SelectCondition's outcome is not checked here, and PostingBillOrder checks it again.
            Action action = () =>
            {
                if (!CommonData.CommonBasicData.UserInfo.IsVisibleWholePrice)
                {
                    ZalneVio.Controls.MessageBoxEx.ShowMessage("暂无批发权限，禁止退款", "");
                    return;
                }
                if (this.panelShoppingCart.Datas.Count <= 0)
                {
                    ZalneVio.Controls.MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                    return;
                }
                SelectCondition();
                var productDatas = new List<ShoppingCartProduct4VELNOLIAWholeEntity>();
                for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
                {
                    productDatas.Add(this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity);
                }
                // The amount to refund is the sum of non-gift final totals. If the bill discount
                // exceeds it, payment is refused.
                decimal total = productDatas.Sum(p => p.IsGift ? 0 : p.FinalTotal);
                if ((total - _billDiscountTotal) < 0)
                {
                    ZalneVio.Controls.MessageBoxEx.ShowComonTipDisposedHideTip(this, "金额不能为负数，禁止付款");
                    return;
                }
                //请求付款方式结果
                var result = ZalneVio.Controls.LoadingWaitForm.ShowLoadingForm<List<Entitys.NetworkEntity.VELNOLIAErpPaymentWayResponse>>(new Controls.LoadingWaitForm.LoadingWaitResult<List<Entitys.NetworkEntity.VELNOLIAErpPaymentWayResponse>>(() =>
                {
                    // Asks the server for the payment ways allowed for this bill type; an empty or
                    // null list blocks the refund.
                    var results = Services.IocService.NetworkRequestAsync<InterfaceCore.NetworkService.IErpAPI, List<Entitys.NetworkEntity.VELNOLIAErpPaymentWayResponse>>(InterfaceCore.NetworkService.NetworkRequestEnum.GetErpPaymentWayList, Entitys.ClientEntity.ErpBillTypeEnum.XSTH).Result;
                    return new Tuple<Func<List<Entitys.NetworkEntity.VELNOLIAErpPaymentWayResponse>>, List<Entitys.NetworkEntity.VELNOLIAErpPaymentWayResponse>>(null, results);
                }));
                if (result == null || result.Count <= 0)
                {
                    ZalneVio.Controls.MessageBoxEx.ShowMessage("未获取到服务器退款方式，无法进行退款", "");
                    return;
                }
                // The pay dialog gets the net total, the bill discount and the current payment
                // lines, with no upper limit on the amount paid.
                var payMoneyForm = new VELNOLIAPayMoneyForm();
                payMoneyForm.OriginalTotal = total;
                payMoneyForm.DiscountTotal = _billDiscountTotal;
                payMoneyForm.BillPayDetail = _billPayDetail;
                payMoneyForm.MaxPayTotal = decimal.MaxValue;
                payMoneyForm.SetDatas(ModelTypeEnum.CalmebexSaleBackBill, result);
                if (payMoneyForm.ShowDialog() != DialogResult.OK)
                {
                    // Cancelling clears every payment line, including any loaded by SetData.
                    _billPayDetail.Clear();
                    return;
                }
                // The dialog's payment lines replace the list, and the dialog's IsDraft choice
                // decides between posting and saving a draft.
                _billPayDetail = payMoneyForm.BillPayDetail;
                PostingBillOrder(payMoneyForm.IsDraft);
            };
            ExecuteShortcutKeysFunction(action);
        }

        /// <summary>
        /// 保存草稿
        /// </summary>
        [CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            // Drafts skip the pay dialog, so they are saved with whatever payment lines
            // _billPayDetail holds at that point.
            PostingBillOrder(true);
        }

        /// <summary>
        /// 记账
        /// </summary>
        [CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            // Posting directly also skips the pay dialog; the permission check, pre-save check and
            // saving are done in PostingBillOrder.
            PostingBillOrder(false);
        }
        #endregion 键盘操作委托
    }
}
