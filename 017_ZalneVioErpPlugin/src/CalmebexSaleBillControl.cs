/*
 * Builds and posts a sales-out bill of type XSCK. The user picks a customer and a warehouse, adds
 * products priced from the server's customer price list, and can pull unshipped lines from a sales
 * order or reopen a saved bill through SetData. The bill's header and payment state live in
 * _customer, _warehouses, _saleBill and _billPayDetail between calls, while the cart panel and the
 * totals state are inherited. Adding, paying and posting all call SelectCondition, because the
 * price lookup, verification and submit requests read the customer and warehouse. PostingBillOrder
 * turns cart rows into request lines, verifies non-draft bills on the server, submits through
 * SubmitSaleBill and prints. On success it clears all bill state for the next bill.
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
using ZalneVio.Resources;
using ZalneVio.Services;
using ZalneVio.WeighLibrary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// Members used here but not declared in this class are inherited from
    /// CalmebexProductModelControl. These include panelShoppingCart, txtSearch, _billDiscountTotal,
    /// _billRemark, _loadBillData, billType and GoBackModelName.
    /// </summary>
    public class CalmebexSaleBillControl : CalmebexProductModelControl
    {
        #region 私有变量

        /// <summary>
        /// 客户信息
        /// </summary>
        public ErpCustomerResponse _customer = null;
        /// <summary>
        /// 仓库信息
        /// </summary>
        public VELNOLIAWarehouseListResponse _warehouses = null;
        /// <summary>
        /// 销售出库单信息
        /// </summary>
        private SaleBillResponse _saleBill = null;
        /// <summary>
        /// 付款方式行数据
        /// </summary>
        private List<VELNOLIAOrderPayDetailRequest> _billPayDetail = new List<VELNOLIAOrderPayDetailRequest>();
        /// <summary>
        /// 记账时的商品信息列表,用于采购作价
        /// </summary>
        private List<SaleBillProductRequest> _selectProducts = new List<SaleBillProductRequest>();

        /// <summary>
        /// 调取的订单信息
        /// </summary>
        private SaleOrderBillDto _callInOrder = null;

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because InitControl and InitEvent read txtCustomer,
        /// txtWarehouse and the base panels that it creates.
        /// </summary>
        public CalmebexSaleBillControl()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #region 私有方法

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // When IsVisibleWholePrice is false, prices are hidden. "***" is the same mask that
            // PanelShoppingCart_ShoppingCartChanged writes over the totals in that case.
            this._showWeightFormPrice = CommonBasicData.UserInfo.IsVisibleWholePrice;
            this._showWeightFormPriceString = "***";
            this._showSerialNumberControl = false;
            this.lblFinalTotal.Text = "应收";
            // The customer box only displays a value. It is read-only and skipped by Tab, and the
            // picker fills it through Content. Focusing or clicking it opens the picker, as wired
            // in InitEvent.
            this.txtCustomer.ProcessingTextContent = false;
            this.txtCustomer.TextBox.ReadOnly = true;
            this.txtCustomer.TextBox.TabStop = false;
            this.txtCustomer.TextBox.DefaultText = "选择客户";
            // Both boxes take txtWarehouse's back colour, so the two condition rows look the same.
            this.txtCustomer.TextBox.BackColor = this.txtWarehouse.BackColor;
            this.txtWarehouse.ProcessingTextContent = false;
            this.txtWarehouse.TextBox.ReadOnly = true;
            this.txtWarehouse.TextBox.TabStop = false;
            this.txtWarehouse.TextBox.DefaultText = "选择仓库";
            this.txtWarehouse.TextBox.BackColor = this.txtWarehouse.BackColor;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Load runs after construction, when the control is first shown. It fetches the
            // store's warehouses and may hide the warehouse row.
            this.Load += CalmebexSaleBillControl_Load;
            // Focusing either read-only box first moves focus to the search box and then opens the
            // matching picker.
            this.txtCustomer.TextBox.GotFocus += TextBox_GotFocus;
            this.txtCustomer.OperationButton.Click += OperationButton_Click;
            this.txtWarehouse.TextBox.GotFocus += TextBox_GotFocus1;
            this.txtWarehouse.OperationButton.Click += OperationButton_Click1;
            this.panelShoppingCart.ShoppingCartChanged += PanelShoppingCart_ShoppingCartChanged;
            this.btnDynamic.Click += BtnDynamic_Click;
            // All four buttons share the inherited shortcut handler. btnPayMoney and
            // btnCallInProduct carry ShortcutsKeyId values equal to the KeyboardMethod ids of
            // ProcurementOrderPayMoney and KeyboardCallInProduct.
            this.btnCallInProduct.Click += Button_ShortcutsButtonClick;
            this.btnPayMoney.Click += Button_ShortcutsButtonClick;
            this.btnDraft.Click += Button_ShortcutsButtonClick;
            this.btnPost.Click += Button_ShortcutsButtonClick;
        }

        /// <summary>
        /// 更新主题
        /// </summary>
        protected override void SetTheme()
        {
            // Caption labels share one theme colour and value labels share another, except that
            // the final total uses the highlight colour. base.SetTheme runs last so the base
            // controls are themed too.
            lblQty.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            lblOriginalTotal.ForeColor = lblQty.ForeColor;
            lblDiscount.ForeColor = lblQty.ForeColor;
            lblFinalTotal.ForeColor = lblQty.ForeColor;
            this.morQty.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            this.morOriginalTotal.ForeColor = this.morQty.ForeColor;
            this.morDiscount.ForeColor = this.morQty.ForeColor;
            this.morFinalTotal.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");
            this.panelConditions.BackColor = Theme.GetResToColor("theme_erppage_panel_conditions_bgcolor");
            this.downColor1.StartColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            this.downColor1.EndColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");
            base.SetTheme();
        }

        /// <summary>
        /// 设置 UI 样式
        /// </summary>
        /// <param name="width"></param>
        protected override void SetUIStyle(int width)
        {
            // The condition panel takes the full width passed in, and base.SetUIStyle then sizes
            // the remaining panels.
            this.panelConditions.Width = width;
            base.SetUIStyle(width);
        }

        /// <summary>
        /// 创建展示数据实体
        /// </summary>
        /// <param name="standard"></param>
        /// <param name="product"></param>
        /// <param name="barCode"></param>
        /// <returns></returns>
        protected override BaseShowProductEntity CreateShowProductInfo(ProductStandardEntity standard, ProductEntity product, ProductStandardBarCodeEntity barCode)
        {
            // The tile is keyed by the standard (unit) id. A product with no barcode entity gets a
            // null ProductBarCode.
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
        /// 新增商品到购物车
        /// </summary>
        /// <param name="productDetail"></param>
        /// <param name="otherData"></param>
        protected override void AddProduct2ShoppingCart(BillOrderDetailEntity productDetail, object otherData = null)
        {
            // The whole add is wrapped so that it runs through ExecuteShortcutKeysFunction. The
            // order is: conditions, then price lookup, then quantity prompt, then serial and batch
            // checks, then insertion into the cart.
            Action addAction = new Action(() =>
            {
                // SelectCondition may open both pickers. Only the customer is rechecked here,
                // because the price request below needs its Id.
                SelectCondition();
                if (this._customer == null)
                    return;
                // The price is reset to 0 first, so a standard with no price rule in the response
                // enters the cart at 0 rather than at an earlier value.
                productDetail.BuyingPrice = 0;

                // The request runs under the loading form and blocks on .Result until the server
                // answers.
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    VELNOLIAGetProductPriceListRequest InPut = new VELNOLIAGetProductPriceListRequest();
                    // The lookup is keyed by the selected customer, the bound store and this
                    // single product id.
                    InPut.BillModule = 2;
                    InPut.CompanyId = this._customer.Id;
                    InPut.ShopId = CommonBasicData.PosBindInfo.StoreId;
                    InPut.ProductIds = new List<long>() { productDetail.ProductId };


                    var OutPut = IocService.NetworkRequestAsync<IErpAPI, List<VELNOLIAProductPriceItem>>(
                        NetworkRequestEnum.GetProductPriceItem, InPut).Result;
                    // Only OutPut[0] is read because exactly one product id was requested. The
                    // cart line is one unit of that product, so the match is by ProductStandardId.
                    if (OutPut != null && OutPut.Count > 0)
                    {
                        var standardPrice = OutPut[0].StandardPriceItems.Find(s => s.StandardId == productDetail.ProductStandardId);
                        if (standardPrice != null)
                        {
                            var reqPrice = standardPrice.PriceRule?.DefaultPrice;
                            // DefaultDiscount is stored on the control, not on the line, and
                            // becomes 1 when the rule or its discount is missing.
                            this.DefaultDiscount = standardPrice.PriceRule?.DefaultDiscount ?? 1;
                            // A rule without DefaultPrice leaves BuyingPrice at the 0 set above.
                            if (reqPrice != null)
                            {
                                productDetail.BuyingPrice = reqPrice.Value;
                            }
                            productDetail.Remark = standardPrice.PriceRule?.DefaultRemark;
                        }
                    }
                });

                // The retail price mirrors the price just fetched, or 0 when none was found.
                productDetail.RetailPrice = productDetail.BuyingPrice;
                // SetProductQty may prompt the user. False means the user cancelled, and nothing
                // is added.
                if (!this.SetProductQty(productDetail))
                    return;
                // Zero or negative quantities are refused here, before any serial or batch dialog
                // opens.
                if (productDetail.Qty <= 0)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "商品数量必须大于0");
                    return;
                }
                // The serial picker can overwrite Qty with a value derived from the number of
                // serials chosen.
                if (!this.AddSeriallNumberProduct2ShoppingCart(productDetail))
                    return;

                //可开启批号批次管理
                if (!this.AddBSDataProduct2ShoppingCart(productDetail, this._warehouses?.Id))
                    return;
                // When no cart row is selected, a bill-start entry is written to the log before
                // the row is added.
                if (this.panelShoppingCart.CurrentSelectData == null)
                    LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}Erp新开账单", $"开单时间：{CommonBasicData.AppDateTime}");

                var entity = CreateShowShoppingCartProductInfo(productDetail) as ShoppingCartProduct4VELNOLIAWholeEntity;
                // _loadBillData is true only inside SetData's line loop. In that case the line's
                // stored final price, gift flag, remark and serials replace what the entity was
                // built with.
                if (_saleBill != null && _loadBillData)
                {
                    entity.FinalPrice = productDetail.FinalPrice;
                    entity.IsGift = productDetail.IsGift;
                    entity.Remark = productDetail.Remark;
                    entity.ProductDetail.SequenceNumber = productDetail.SequenceNumber;

                    // When the stored total disagrees with price × qty, the amounts are rebuilt.
                    // For a gift line, the total and final price are first reset to BuyingPrice.
                    // The unit price then becomes OriginalTotal / Qty, for example 90 / 3 = 30
                    // instead of 35. Qty is nonzero here because of the quantity check above.
                    if (productDetail.BuyingPrice * productDetail.Qty != productDetail.OriginalTotal)
                    {
                        if (productDetail.IsGift)
                        {
                            productDetail.OriginalTotal = productDetail.BuyingPrice * productDetail.Qty;
                            entity.FinalPrice = productDetail.BuyingPrice;
                        }

                        entity.BuyingPrice = productDetail.OriginalTotal / productDetail.Qty;//导入订单时采购价要改成和原总价一致
                        entity.OriginalTotal = productDetail.OriginalTotal;
                        // FinalTotal is recomputed as FinalPrice × Qty through Total().
                        // DiscountTotal is whatever remains of the original total, for example 90
                        // − 81 = 9.
                        entity.FinalTotal = ((entity.FinalPrice * entity.Qty)).Total();
                        entity.DiscountTotal = (entity.OriginalTotal - entity.FinalTotal).Total();
                    }
                }
                // OtherData carries the row's source record. PostingBillOrder reads it for bill
                // links, and changing the customer or warehouse clears it for order rows.
                entity.OtherData = otherData;
                this.panelShoppingCart.AddOrderProduct(entity);

                var productMsg = $"商品：{productDetail.ProductName}({productDetail.ProductId}),"
                + $"单位：{productDetail.StandardName}({productDetail.ProductStandardId}),"
                + $"数量：{productDetail.Qty},"
                + "录入框内容：" + this.txtSearch.Text;
                // The amount logged is FinalPrice × Qty of the detail, not the entity's rebuilt
                // total.
                LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "新增商品", $"{productMsg},金额：{productDetail.FinalPrice * productDetail.Qty},新增时间：{CommonBasicData.AppDateTime}");
                // The search and serial inputs are cleared so the next scan starts empty.
                this.txtSearch.TextBoxText = string.Empty;
                this.txtSerialNumber.TextBoxText = string.Empty;
            });

            this.ExecuteShortcutKeysFunction(addAction);
        }


        /// <summary>
        /// 必须序列号商品加入购物车
        /// </summary>
        /// <returns>成功返回true,失败返回false</returns>
        /// <param name="productDetail">商品详情</param>
        protected override bool AddSeriallNumberProduct2ShoppingCart(BillOrderDetailEntity productDetail)
        {
            // Only serial-managed lines that arrive without serials go to the picker. Lines
            // imported from an order or a bill already carry SequenceNumber and pass straight
            // through.
            if (productDetail.IsEnableSerialNumber && string.IsNullOrWhiteSpace(productDetail.SequenceNumber))
            {
                if (productDetail.StandardRelation != 1)
                {
                    // In Strict mode, a non-base unit must convert to a whole number of serials.
                    // If the formatted product is not an integer, int.TryParse fails and leaves
                    // intNum at 0. For example, relation 12 × qty 0.5 = 6 passes, but 12 × 0.1 =
                    // 1.2 gives intNum 0, a difference of 1.2, and the line is refused.
                    decimal modRelation = productDetail.StandardRelation * productDetail.Qty;
                    int.TryParse(modRelation.ToString("0.###"), out int intNum);
                    if (Math.Abs(modRelation - intNum) != 0 && CommonBasicData.ServerConfig.SerialNumberManageType == "Strict")
                    {
                        MessageBoxEx.ShowMessage("商品数量与序列号数量不一致，无法加入购物退货", "");
                        return false;
                    }
                }
                // The serial list comes only from the server, so an offline client stops before
                // the request.
                if (!CommonBasicData.NetworkState)
                {
                    MessageBoxEx.ShowWarning(Theme.GetResToString("tip_network_error_string"),
                        "获取商品序列号(AddProduct2ShoppingCart)");
                    return false;
                }

                var result = LoadingWaitForm.ShowLoadingForm(() =>
                {
                    try
                    {
                        // Any exception, including the AggregateException that .Result wraps
                        // failures in, is caught below, logged, and turned into a null result.
                        var items = IocService.NetworkRequestAsync<ISerialNumberAPI, SerialNumberItemsResponse>(
                            NetworkRequestEnum.GetProductSequenceNumberList,
                            CommonBasicData.PosBindInfo.StoreId,
                            productDetail.ProductId,
                            string.Empty,
                            0,
                            int.MaxValue
                        ).Result;
                        // This is the Tuple(null, value) shape used with ShowLoadingForm
                        // throughout this control; result receives the SerialNumberItemsResponse.
                        return new Tuple<Func<SerialNumberItemsResponse>, SerialNumberItemsResponse>(null, items);
                    }
                    catch (Exception ex)
                    {
                        LogLibrary.ErrorLoggerWrite("获取序列号时出现错误", ex);
                        return null;
                    }
                });

                bool isStrict = CommonBasicData.ServerConfig.SerialNumberManageType == "Strict";
                // A failed lookup (null) stops the add, and in Strict mode so does an empty list.
                // Otherwise the picker opens.
                if (result == null || (result.TotalCount <= 0 && isStrict))
                {
                    MessageBoxEx.ShowMessage($"当前商品无可用序列号"
                        , $"商品【{productDetail.ProductName}】无可用序列号，请添加序列号后重试");
                    return false;
                }

                // The picker gets the product detail and the store's full serial list for the
                // product.
                SelectProductSerialNumberForm selectSerialNumber = new SelectProductSerialNumberForm();
                selectSerialNumber.IsErpSelectProduct = true;//答题赠品错位问题
                selectSerialNumber.ProductDetail = productDetail;
                selectSerialNumber.AllSerialNumberList = result.Items;
                // Closing the picker without OK refuses the line.
                if (selectSerialNumber.ShowDialog() != DialogResult.OK)
                    return false;

                if (selectSerialNumber.SerialNumberList.Count > 0)
                {
                    // Serials are joined with 'я'. PostingBillOrder splits SequenceNumber on the
                    // same character, so the separator must stay identical in both places.
                    productDetail.SequenceNumber = string.Join("я",
                        selectSerialNumber.SerialNumberList);
                    // Qty is recomputed from the number of serials chosen. For a base unit, 5
                    // serials give qty 5. For relation 12, 24 serials give 2 and 6 serials give
                    // 0.5.
                    if (productDetail.StandardRelation == 1)
                    {
                        productDetail.Qty = selectSerialNumber.SerialNumberList.Count;
                    }
                    else
                    {
                        productDetail.Qty = selectSerialNumber.SerialNumberList.Count / productDetail.StandardRelation;
                    }
                }
                else if (isStrict)
                {
                    MessageBoxEx.ShowCommonTip(this, "无可用序列号，添加失败");
                    return false;
                }
            }

            // Lines that do not use serials, or already carry them, always pass.
            return true;
        }

        /// <summary>
        /// 商品插入成本价
        /// </summary>
        /// <param name="products"></param>
        /// <returns></returns>
        protected override bool InsertCostPrice(List<BaseShowShoppingCartProductEntity> products)
        {
            // This may be reached from the verification step off the UI thread. Invoke reruns the
            // method on the UI thread and returns its bool.
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(() => this.InsertCostPrice(products)));
            }
            // Without cost-price permission, the method returns false after a warning, and no cost
            // is entered.
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                MessageBoxEx.ShowWarning($"暂无成本价权限", $"找不到商品【{string.Join(",", products.Select(s => s.ProductName).ToList())}】的成本且您没有成本权限，不能过账！");
                return false;
            }
            VELNOLIAInputCostPriceForm inputCostPriceForm = new VELNOLIAInputCostPriceForm();
            inputCostPriceForm.Datas = products;
            bool result = inputCostPriceForm.ShowDialog() == DialogResult.OK;
            if (result)
            {
                // Entered costs are written onto _selectProducts. PostingBillOrder rebuilds that
                // list just before verification and assigns the same list to the bill's
                // BillSerial, so the costs reach the submitted request. Rows are matched by
                // standard id compared as strings; unmatched rows keep their cost.
                foreach (var item in _selectProducts)
                {
                    var find = inputCostPriceForm.CostPriceList.Find(c => c.Item1.ToString() == item.StandardId);
                    if (find != null)
                    {
                        item.ImplementCostPrice = find.Item2;
                    }
                }
            }
            // The return is true only when the cost dialog closed with OK.
            return result;
        }

        /// <summary>
        /// 获取客户 Id
        /// </summary>
        /// <returns></returns>
        protected override long GetCompanyId()
        {
            // If no customer is chosen yet, the customer picker opens. If it is cancelled, an
            // exception with the "请选择客户" message is thrown instead of returning an id.
            if (this._customer == null)
            {
                this.OperationButton_Click(null, null);
            }
            return (this._customer ?? throw new Exception("请选择客户")).Id;
        }

        protected override long GetWhsId()
        {
            // The warehouse works the same way: the picker opens, and a cancel throws with the
            // "请选择仓库" message.
            if (_warehouses == null)
            {
                OperationButton_Click1(null, null);
            }

            return (this._warehouses ?? throw new Exception("请选择仓库")).Id;
        }

        /// <summary>
        /// 调取订单
        /// </summary>
        /// <param name="billData"></param>
        /// <param name="details"></param>
        protected override void CallInProductHandle(object billData, List<object> details)
        {

            // Handles one chosen sales order and its lines. The order is also kept in
            // _callInOrder.
            SaleOrderBillDto resultOrder = this._callInOrder = billData as SaleOrderBillDto;
            // The order's bill-level discount is added only the first time that order's rows enter
            // the cart. For example, importing an order with discount 10 twice raises
            // _billDiscountTotal by 10, not 20.
            bool first = true;
            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                SaleOrderBillSerialDto billSerial = this.panelShoppingCart.Datas[i].OtherData as SaleOrderBillSerialDto;
                if (billSerial != null && billSerial.BillId == resultOrder.BillId)
                {
                    first = false;
                    break;
                }
            }
            if (first)
            {
                this._billDiscountTotal += resultOrder.DiscountTotal;
            }
            for (int i = details.Count - 1; i >= 0; i--)
            {
                var standard = details[i] as SaleOrderBillSerialDto;
                // Lines are resolved against the local product table by standard id. A line with
                // no local match is logged and skipped.
                var localStandard = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, standard.StandardId);

                if (localStandard != null)
                {
                    var detail = BusinessDataCalculate.CreateProductDetail(localStandard);
                    detail.IsGift = standard.IsGiveaway;
                    // Only the unshipped remainder is imported. For example, 10 ordered with 4
                    // shipped gives Qty 6.
                    detail.Qty = standard.Qty - standard.RealQty;
                    detail.Remark = standard.Remark;
                    // The detail keeps derived values. OriginalTotal is Price × ordered Qty.
                    // FinalPrice is Total × Discount / Qty; for example, 100 × 0.9 / 10 gives 9.
                    detail.OriginalTotal = standard.Price * standard.Qty;
                    detail.FinalPrice = standard.Total * standard.Discount / standard.Qty;
                    detail.SequenceNumber = string.Join("я", standard.SequenceNumberArray);
                    detail.BatchNoProductionDutDateMainId = standard.BatchNoProductionDutDateMainId;
                    detail.BatchNo = standard.BatchNo;
                    detail.ProductionDate = standard.ProductionDate;
                    detail.DueDate = standard.DueDate;


                    // The displayed entity takes the order line's own price and totals, not the
                    // values derived on the detail. The sub-unit quantity is also reduced by what
                    // was already shipped, with a null shipped amount counted as 0.
                    var entity = CreateShowShoppingCartProductInfo(detail) as ShoppingCartProduct4VELNOLIAWholeEntity;
                    entity.IsGift = standard.IsGiveaway;
                    entity.BuyingPrice = standard.Price;
                    entity.OriginalTotal = standard.Total;
                    entity.FinalPrice = standard.DiscountPrice;
                    entity.FinalTotal = standard.DiscountTotal;
                    entity.Remark = standard.Remark;
                    entity.SubUnitName = standard.SubUnitName;
                    entity.SubUnitQty = standard.SubUnitQty - (standard.RealSubUnitQty ?? 0);


                    entity.ProductDetail = detail;
                    // The order line is stored on the row. PostingBillOrder reads it for WhsId,
                    // FromBillId and FromBillSerialId.
                    entity.OtherData = standard;
                    this.panelShoppingCart.AddOrderProduct(entity);
                }
                else
                {
                    LogLibrary.WarnLoggerWrite($"本地未找到 {standard.ProductInfo.Name}({standard.ProductInfo.Standards.Find(s => s.Id == standard.StandardId).StandardName}) 的商品信息");
                }
            }
            // One change notification after all rows are added recomputes the totals once and
            // applies the bill discount.
            this.panelShoppingCart.OnShoppingCartChanged();

        }

        private void CalmebexSaleBillControl_Load(object sender, EventArgs e)
        {
            // billType is set here and later passed to verification in PostingBillOrder.
            this.billType = ErpBillTypeEnum.XSCK;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // The warehouse is chosen automatically only when the store has exactly one. With
                // none or several, _warehouses stays null until the user picks one.
                var warehouses = IocService.NetworkRequestAsync<IErpAPI,
                List<VELNOLIAWarehouseListResponse>>(NetworkRequestEnum.GetWhsListByStoreId, CommonBasicData.PosBindInfo.StoreId).Result;
                if (warehouses?.Count == 1)
                    this._warehouses = warehouses.FirstOrDefault();
            });
            // Pickers, SetData and this method all show a choice as "Name(Code)".
            if (this._warehouses != null)
            {
                this.txtWarehouse.Content = this._warehouses.Name + "(" + this._warehouses.Code + ")";
            }

            //是否显示仓库切换
            if (!CommonBasicData.ServerConfig.IsEnableMultipleWhs)
            {
                // In single-warehouse mode the row is hidden and its height plus 4 is handed to
                // the cart. For a 35 px row, the cart grows by 39 px, while the condition panel
                // shrinks by 39 px and moves down by 39 px, so its bottom edge stays put.
                this.txtWarehouse.Visible = false;
                int height = txtWarehouse.Height + 4;
                this.panelConditions.Height -= height;
                this.panelShoppingCart.Height += height;
                this.panelConditions.Location = new Point(this.panelConditions.Location.X, this.panelConditions.Location.Y + height);
                // The operation panel also moves down by the same amount, so it sits below the
                // taller cart.
                this.panelOperation.Location = new Point(this.panelOperation.Location.X, this.panelOperation.Location.Y + height);
            }
        }

        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            // Focus moves to the search box before the picker opens, so the read-only box does not
            // stay focused.
            this.txtSearch.ContentTextBox.Focus();
            this.OperationButton_Click(sender, e);
        }

        private void OperationButton_Click(object sender, EventArgs e)
        {
            // The picker starts from the current customer. Cancel leaves everything unchanged.
            Action customerAction = new Action(() =>
            {
                SelectVELNOLIACustomerForm form = new SelectVELNOLIACustomerForm();
                form.Result = this._customer;
                if (form.ShowDialog() != DialogResult.OK)
                    return;
                ErpCustomerResponse newCustomer = form.Result as ErpCustomerResponse;
                // A first choice also counts as a change, because a null Id never equals the new
                // Id.
                if (_customer?.Id != newCustomer.Id)
                {
                    // When the customer changes, rows imported from an order lose their order link
                    // and remark, and posting then sends them as plain lines.
                    foreach (var item in panelShoppingCart.Datas)//切换客户 需要重建所有数据
                    {
                        if (item.OtherData is SaleOrderBillSerialDto)
                        {
                            item.Remark = string.Empty;
                            item.OtherData = null;
                        }
                    }
                    // The cart is repainted so the cleared remarks disappear at once.
                    panelShoppingCart.Refresh();
                }
                // The new customer is stored after any order-row unlinking is done.
                this._customer = newCustomer;
                if (this._customer != null)
                {
                    this.txtCustomer.Content = this._customer.Name + "(" + this._customer.Code + ")";
                }
            });
            // Both picker actions run through ExecuteShortcutKeysFunction, like the other
            // operations in this control.
            this.ExecuteShortcutKeysFunction(customerAction);
        }

        private void TextBox_GotFocus1(object sender, EventArgs e)
        {
            // This is the warehouse counterpart of TextBox_GotFocus.
            this.txtSearch.ContentTextBox.Focus();
            this.OperationButton_Click1(sender, e);
        }


        /// <summary>
        /// The warehouse picker is scoped to the bound store through an organization whose Id is
        /// the store id, and it starts from the current warehouse.
        /// </summary>
        private void OperationButton_Click1(object sender, EventArgs e)
        {
            Action customerAction = new Action(() =>
            {
                SelectVELNOLIAWarehousesForm form = new SelectVELNOLIAWarehousesForm();
                form.Organization = new VELNOLIAOrganizationResponse()
                {
                    Id = CommonBasicData.PosBindInfo.StoreId
                };
                form.CheckWarehouse = false;
                form.Result = this._warehouses;

                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                VELNOLIAWarehouseListResponse newWarehouses = form.Result as VELNOLIAWarehouseListResponse;
                // When the warehouse changes, the same unlinking of order-sourced rows is applied
                // as for a customer change.
                if (_warehouses?.Id != newWarehouses.Id)//切换仓库 需要重建所有数据
                {
                    foreach (var item in panelShoppingCart.Datas)
                    {
                        if (item.OtherData is SaleOrderBillSerialDto)
                        {
                            item.Remark = string.Empty;
                            item.OtherData = null;
                        }
                    }
                    panelShoppingCart.Refresh();
                }
                // _warehouses is replaced only after OK, so a cancelled picker keeps the old
                // warehouse.
                this._warehouses = newWarehouses;
                if (this._warehouses != null)
                {
                    this.txtWarehouse.Content = this._warehouses.Name + "(" + this._warehouses.Code + ")";
                }
            });
            this.ExecuteShortcutKeysFunction(customerAction);
        }


        /// <summary>
        /// 购物车改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            // The quantity and original total include every row. The final total skips gift rows.
            decimal sumQty = 0, sumOTotal = 0, sumFTotal = 0;
            for (int i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                var data = panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity;
                sumQty += data.Qty;
                sumOTotal += data.OriginalTotal;
                if (!data.IsGift)//赠品不算实际总价
                    sumFTotal += data.FinalTotal;
            }

            // The bill-level discount is subtracted next. If that pushes the payable total below
            // 0, the discount itself shrinks so the payable total becomes 0. For example, lines of
            // 80 with a discount of 100 give −20, the discount is cut to 80, and the total shows
            // 0.
            sumFTotal -= this._billDiscountTotal;//再优惠
            // The second condition leaves negative totals that come from the lines themselves
            // untouched. For example, lines of −50 with discount 0 stay at −50. The clamp writes
            // to _billDiscountTotal, so the reduced discount persists.
            if (sumFTotal < 0 && this._billDiscountTotal + sumFTotal >= 0)
            {
                this._billDiscountTotal += sumFTotal;
                sumFTotal = 0;
            }

            // The format "0.0##" always shows one decimal place and up to three. For example, 3
            // shows as "3.0" and 2.125 as "2.125".
            this.morQty.TextContent = sumQty.ToString("0.0##");
            this.morQty.ShowMoire = sumQty > 0;
            string finalTotal = sumOTotal.ToString("0.00");
            string finalTotal2 = sumFTotal.ToString("0.00");
            string discount = this._billDiscountTotal.ToString("0.00");
            // Without whole-price visibility, all three amounts are masked, while the quantity is
            // still shown.
            if (!CommonBasicData.UserInfo.IsVisibleWholePrice)
            {
                finalTotal = "***";
                finalTotal2 = "***";
                discount = "***";
            }
            this.morOriginalTotal.TextContent = finalTotal;
            // Each value's highlight shows only when it is positive.
            this.morOriginalTotal.ShowMoire = sumOTotal > 0;
            this.morFinalTotal.TextContent = finalTotal2;
            this.morFinalTotal.ShowMoire = sumFTotal > 0;
            this.morDiscount.TextContent = discount;
            this.morDiscount.ShowMoire = this._billDiscountTotal > 0;

            // When the cart is empty, the inherited refresh timestamp is reset to the current app
            // time.
            if (this.panelShoppingCart.Datas.Count <= 0)
                this._oldRefreshDateTime = CommonBasicData.AppDateTime;
        }


        /// <summary>
        /// 更多按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            // The more-buttons dialog returns a keyboard shortcut, and the inherited dispatcher
            // runs it as if the key were pressed.
            MoreButtonForm form = new MoreButtonForm();
            form.ModelType = ModelTypeEnum.CalmebexSaleBill;
            if (form.ShowDialog() != DialogResult.OK)
                return;
            base.ExecuteKeyboardsMethod(form.ClickKeyboardShortcut);
        }

        /// <summary>
        /// 判断选择客户、仓库
        /// </summary>
        private void SelectCondition()
        {
            // The customer is handled before the warehouse. After a successful pick, the method
            // calls itself to check the next condition, so at most three calls run. A cancelled
            // picker shows a tip and returns. There is no return value, so callers must recheck
            // the fields themselves.
            if (this._customer == null)
            {
                OperationButton_Click(null, null);
                if (this._customer == null)
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择客户");
                else
                    SelectCondition();
                return;
            }

            if (this._warehouses == null)
            {
                OperationButton_Click1(null, null);
                if (this._warehouses == null)
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择仓库");
                else
                    SelectCondition();
                return;
            }
        }

        /// <summary>
        /// 记账
        /// </summary>
        private void PostingBillOrder(bool isDraft)
        {
            // Drafts skip the posting permission check; only real posting needs it.
            if (!isDraft && !UserPermission.PosRight_Erp_PosSaleBill_DoPosting)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), $"销售出库记账(PostingBillOrder)");
                return;
            }

            // Cart rows are copied into a typed list. Posting reads OriginalTotal, FinalTotal and
            // DiscountTotal from these entities.
            List<ShoppingCartProduct4VELNOLIAWholeEntity> data = new List<ShoppingCartProduct4VELNOLIAWholeEntity>();

            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                data.Add(this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity);
            }

            if (data == null || data.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }

            // Pay lines with ProjectCode 00002 are the ones the VeltaTro retry below charges as a
            // single sum. More than one such line is refused.
            if (this._billPayDetail != null)
            {
                //校验支付通前面
                if (this._billPayDetail.Where(s => s.ProjectCode == "00002")?.Count() > 1)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "支付通支付不能多次付款，请修改支付方式");
                    return;
                }

            }

            // CheckSerialNumbers is inherited. The message tells the user that rows with duplicate
            // serials are marked red.
            if (!this.CheckSerialNumbers())
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "标红商品序列号重复，请处理");
                return;
            }

            SelectCondition();
            // SelectCondition returns nothing: a cancelled customer or warehouse picker stops here.
            if (this._customer == null || this._warehouses == null)
                return;

            // The cart is repainted after any picker dialogs before the request is built.
            panelShoppingCart.Refresh();

            var verifySerials = new List<VerifySerialItemDTO>();

            // _selectProducts is rebuilt on every attempt. InsertCostPrice later edits this same
            // list during verification.
            _selectProducts = new List<SaleBillProductRequest>();
            for (int i = 0; i < data.Count; i++)
            {
                ShoppingCartProduct4VELNOLIAWholeEntity shoppingCartInfo = data[i];

                // Zero quantities are refused and reported by their 1-based row. Negative
                // quantities pass and are limited by the total check below.
                if (shoppingCartInfo.Qty == 0)
                {
                    MessageBoxEx.ShowMessage($"第{i + 1}行商品数量不能等于0，请修改", "");
                    return;
                }
                // When editing a loaded bill, a row whose standard matches a stored line keeps
                // that line's ShopId; otherwise the bound store is used. Only the first match is
                // used.
                var modifyData = _saleBill?.BillSerial.Find(p => p.StandardId == shoppingCartInfo.ProductStandardId);
                string shopId = modifyData == null ? CommonBasicData.PosBindInfo.StoreId.ToString() : modifyData.ShopId.ToString();
                long warehouseId =  this._warehouses?.Id ?? 0;



                // Gift rows are sent with price, total and discounted total all set to 0.
                SaleBillProductRequest entity = new SaleBillProductRequest
                {

                    ShopId = shopId,
                    WhsId = warehouseId,

                    ProductId = shoppingCartInfo.ProductId.ToString(),
                    ProductCode = shoppingCartInfo.ProductDetail?.ProductCode,
                    ProductName = shoppingCartInfo.ProductName,
                    Model = shoppingCartInfo.ProductModel,
                    Spec = shoppingCartInfo.ProductSpec,
                    StandardId = shoppingCartInfo.ProductStandardId.ToString(),
                    StandardName = shoppingCartInfo.ProductDetail?.StandardName,
                    BarCode = shoppingCartInfo.ProductDetail?.BarCode,
                    IsBasicStandardId = shoppingCartInfo.StandardRelation == 1,//是否是商品最小单位
                    BasicStandardQty = shoppingCartInfo.Qty,//基础商品单位数量
                    Qty = shoppingCartInfo.Qty,//商品数量
                    Price = shoppingCartInfo.IsGift ? 0 : shoppingCartInfo.BuyingPrice,//单价
                    Total = shoppingCartInfo.IsGift ? 0 : shoppingCartInfo.OriginalTotal,//总价
                    DiscountTotal = shoppingCartInfo.IsGift ? 0 : shoppingCartInfo.FinalTotal,//优惠后总价
                    IsGiveaway = shoppingCartInfo.IsGift,//是否赠品
                    ProductAttribute = shoppingCartInfo.ProductAttribute,
                    Remark = shoppingCartInfo.Remark,//备注
                    SubUnitName = shoppingCartInfo.SubUnitName,//辅助单位名称
                    SubUnitQty = shoppingCartInfo.SubUnitQty,
                };

                // Rows carrying a SaleBillProductResponse keep its source and client bill links on
                // the request line.
                var shoppingCardSaleBillSerial = shoppingCartInfo.OtherData as SaleBillProductResponse;
                if (shoppingCardSaleBillSerial != null)
                {
                    entity.FromBillId = shoppingCardSaleBillSerial.FromBillId;
                    entity.FromBillSerialId = shoppingCardSaleBillSerial.FromBillSerialId;
                    entity.ClientBillId = shoppingCardSaleBillSerial.ClientBillId;
                    entity.ClientBillSerialId = shoppingCardSaleBillSerial.ClientBillSerialId;
                }

                // For a non-base unit, the base quantity is qty × relation. For example, 2 boxes
                // of 12 give 24.
                if (!entity.IsBasicStandardId)//基础商品单位数量
                {
                    entity.BasicStandardQty = shoppingCartInfo.Qty * shoppingCartInfo.StandardRelation;
                }

                // The line discount is FinalPrice / BuyingPrice, for example 9 / 10 gives 0.9.
                // Gift rows and zero-price rows leave Discount unset here.
                if (shoppingCartInfo.BuyingPrice != 0 && !shoppingCartInfo.IsGift)
                {
                    entity.Discount = shoppingCartInfo.FinalPrice / shoppingCartInfo.BuyingPrice;//总折扣
                }
                entity.DiscountPrice = (shoppingCartInfo.FinalPrice * entity.Discount).Price();//折后单价
                // The stored serial string is split on 'я', and empty entries are dropped.
                if (shoppingCartInfo.ProductDetail.IsEnableSerialNumber)
                {
                    entity.SequenceNumberArray = shoppingCartInfo.ProductDetail.SequenceNumber.Split(new char[] { 'я' },
                       StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                // The batch id, batch number and dates are copied to the request line here and to
                // the verify row below.
                entity.BatchNoProductionDutDateMainId = shoppingCartInfo.ProductDetail.BatchNoProductionDutDateMainId;

                entity.BatchNo = shoppingCartInfo.ProductDetail.BatchNo;
                entity.ProductionDate = shoppingCartInfo.ProductDetail.ProductionDate;
                entity.DueDate = shoppingCartInfo.ProductDetail.DueDate;

                // The line is added before any order override below. The list holds the object
                // itself, so the overrides still reach the bill.
                this._selectProducts.Add(entity);

                // The verify row uses the selected warehouse, as the bill does. Order-sourced rows
                // use the order line's warehouse for both the request and the verify row.
                var whsId = _warehouses.Id;
                // For order-sourced rows, FromBillId and FromBillSerialId are taken from the order
                // line. This overrides any link copied from a SaleBillProductResponse above.
                if (shoppingCartInfo.OtherData is SaleOrderBillSerialDto)
                {
                    var saleOrderBillSerial = shoppingCartInfo.OtherData as SaleOrderBillSerialDto;
                    entity.WhsId = saleOrderBillSerial.WhsId;
                    entity.FromBillId = saleOrderBillSerial.BillId;
                    entity.FromBillSerialId = saleOrderBillSerial.Id;

                    whsId = saleOrderBillSerial.WhsId;
                }
                // RowKey is the 1-based cart position, the same numbering used in the
                // zero-quantity message.
                VerifySerialItemDTO verifySerial = new VerifySerialItemDTO
                {
                    RowKey = $"{i + 1}",
                    ProductId = shoppingCartInfo.ProductId,

                    ShopId = CommonBasicData.PosBindInfo.StoreId,
                    WhsId = whsId,
                    ProductStandardId = shoppingCartInfo.ProductStandardId,

                    FromBillId = entity.FromBillId,
                    FromBillSerialId = entity.FromBillSerialId,

                    Qty = shoppingCartInfo.Qty,
                    Price = shoppingCartInfo.BuyingPrice,
                    IsGiveaway = shoppingCartInfo.IsGift,
                };
                verifySerial.BatchNoProductionDutDateMainId = shoppingCartInfo.ProductDetail.BatchNoProductionDutDateMainId;

                verifySerial.BatchNo = shoppingCartInfo.ProductDetail.BatchNo;
                verifySerial.ProductionDate = shoppingCartInfo.ProductDetail.ProductionDate;
                verifySerial.DueDate = shoppingCartInfo.ProductDetail.DueDate;

                verifySerials.Add(verifySerial);
            }
            // lastTotal is the sum of non-gift request totals minus the sum of non-gift cart
            // DiscountTotal. For example, originals of 100 + 50 with line discounts of 10 + 0 give
            // 140.
            var lastTotal = _selectProducts.Sum(p => p.IsGiveaway ? 0 : p.Total) - data.Sum(p => p.IsGift ? 0 : p.DiscountTotal);//业务明细优惠差异
            // Only real posting refuses a negative total; drafts may be saved with one.
            if (!isDraft && lastTotal < 0)
            {
                MessageBoxEx.ShowMessage("校验商品为负数的单据失败", $"含商品数量为负数的单据，必须有数量为正的明细行，且优惠前【金额合计】不允许为负数！");
                return;
            }

            // A local copy of the bill discount is used for the request, the unpaid amount and the
            // header.
            var _billDiscountTotal = this._billDiscountTotal;

            SaleBillRequest procurementBill = new SaleBillRequest
            {
                ShopId = CommonBasicData.PosBindInfo.StoreId.ToString(),
                CompanyId = this._customer.Id.ToString(),
                CompanyCode = this._customer.Code,
                CompanyName = this._customer.Name,
                Address = this._customer.Province + this._customer.City + this._customer.Zone + this._customer.Address,//原地址
                Tel = this._customer.Tel,//联系方式
                BusinessType = ErpBillBusinessType.CommonOrder,
                Total = lastTotal,//金额合计
                DiscountTotal = _billDiscountTotal,//优惠后总价
                Maker = CommonBasicData.UserInfo.Id,
                MakeTime = CommonBasicData.AppDateTime,
                Draft = isDraft,
                BillSerial = this._selectProducts,
                PaySerial = _billPayDetail,
                RealTotal = _billPayDetail.Sum(p => p.Total),//实付总额
                IsConfirmZeroPriceControl = true,
            };
            // The unpaid amount is total minus paid minus bill discount. For example, 140 − 100 −
            // 10 = 30.
            procurementBill.UnTotal = procurementBill.Total - procurementBill.RealTotal - _billDiscountTotal;
            if (!isDraft)
            {
                // Verification runs only for real posting. It sends the row list and a customer
                // credit check built from Total and UnTotal.
                BaseVerifyOutPut verifyResult = null;
                VerifyBeforeSavePostInput verifyInPut = new VerifyBeforeSavePostInput()
                {
                    BillId = _saleBill?.BillId,
                    BillType = billType,
                    Serials = verifySerials,
                };
                verifyInPut.VerifyCustomerCredit = new VerifyCustomerCreditLimitDTO
                {
                    ShopId = procurementBill.ShopId,
                    CompanyId = procurementBill.CompanyId,
                    Total = procurementBill.Total,
                    UnTotal = procurementBill.UnTotal,
                };

                // A null verification result ends posting here, with no message from this method.
                verifyResult = VerifyBillRequest<VerifyBeforeSavePostOutput, VerifyBeforeSavePostInput>(NetworkRequestEnum.VerifyBeforeSavePost, verifyInPut);

                if (verifyResult != null)
                {
                    // InsertCostPrice is handed over as the callback for missing costs. Only a
                    // bool false result stops posting; any other result proceeds to save.
                    var clubSaleBuyResult = this.VerifyBillHandle<BaseVerifyOutPut>(billType, verifyResult, InsertCostPrice); //发送记账
                    if (clubSaleBuyResult is bool)
                    {
                        if ((bool)clubSaleBuyResult == false)
                        {
                            return;
                        }
                    }
                }
                else
                {
                    return;//校验失败
                }
            }

            // saved is the bool carried in the tuple that the loading-form lambda returns.
            bool saved = LoadingWaitForm.ShowLoadingForm(() =>
            {
                // procurementResult stays null when the VeltaTro dialog is cancelled, and the save
                // then reports failure below.
                object procurementResult = null;
                try
                {
                    procurementResult = this.SubmitSaleBill(procurementBill);
                }
                catch (Exception ex)
                {
                    var error = ex.GetInnerException();
                    // A failure whose innermost message is "OpenERPVeltaTro" opens the pay dialog
                    // for the sum of the 00002 pay lines, then resubmits with the returned
                    // PaymentCode. If that dialog is cancelled, the result stays null and the save
                    // reports failure. Any other error is rethrown with the inner message only.
                    if (error.Message.Equals("OpenERPVeltaTro"))
                    {
                        VeltaTroForm veltaTro = new VeltaTroForm(false, false, true);
                        veltaTro.PayMoney = this._billPayDetail.Where(s => s.ProjectCode == "00002").Sum(s => s.Total);
                        if (veltaTro.ShowDialog() == DialogResult.OK)
                        {
                            procurementBill.PaymentCode = veltaTro.PayCode;
                            procurementResult = this.SubmitSaleBill(procurementBill);
                        }
                    }
                    else
                    {
                        throw new Exception(error.Message);
                    }
                }

                // A null server result counts as a failed save, so nothing is printed.
                if (procurementResult == null)
                    return new Tuple<Func<bool>, bool>(null, false);

                // The raw result is logged as JSON before the new id is extracted.
                LogLibrary.DebugLoggerWrite("销售出库单结果", procurementResult.TryToJson(false));

                // Printing happens when PrintControl is 3, when it is 1 and this is a draft, or
                // for every real posting whatever PrintControl is.
                if (CommonBasicData.ServerConfig.PrintControl == 3 ||
                    (CommonBasicData.ServerConfig.PrintControl == 1 && isDraft) ||
                    (!isDraft))
                {
                    // A new bill has Id ≤ 0, because SubmitSaleBill sets Id only when updating.
                    // Its id is read from the server result so the printout can use it.
                    if (procurementBill.Id <= 0)
                    {
                        long saleNewId = 0;
                        try
                        {
                            // The result is first cast to ErpBillCreateResult. Any exception from
                            // that attempt is swallowed, and SafeGetNewIdFromResult is tried next.
                            var createResult = procurementResult as ErpBillCreateResult;
                            if (createResult != null && createResult.Id > 0)
                            {
                                saleNewId = createResult.Id;
                                LogLibrary.DebugLoggerWrite($"销售出库单强转 ErpBillCreateResult 拿到 Id={saleNewId}");
                            }
                        }
                        catch { }

                        if (saleNewId <= 0)
                        {
                            saleNewId = procurementResult.SafeGetNewIdFromResult();
                            if (saleNewId > 0)
                            {
                                LogLibrary.DebugLoggerWrite($"销售出库单 SafeGetNewIdFromResult 拿到 Id={saleNewId}");
                            }
                        }

                        // If neither attempt yields an id, the failure is logged and the bill is
                        // still printed without one.
                        if (saleNewId > 0)
                        {
                            procurementBill.Id = saleNewId;
                        }
                        else
                        {
                            LogLibrary.ErrorLoggerWrite("销售出库单采购返回值无法解析 Id,actualType=" + procurementResult?.GetType().FullName);
                        }
                    }
                    // The request object is what gets printed, so it carries the bill code, date
                    // and header set by SubmitSaleBill.
                    PrintManager.PrintBillService<ErpSaleBill>(procurementBill);
                }
                return new Tuple<Func<bool>, bool>(null, true);
            });

            // A failed save keeps the cart and all bill state, so the user can retry.
            if (!saved)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "销售出库失败");
                return;
            }

            // After a successful save all bill state is cleared: loaded bill, discount, remark,
            // customer, warehouse, pay lines and cart. A warehouse chosen automatically in Load is
            // cleared as well.
            GoBackModelName = string.Empty;
            this._saleBill = null;
            this._billDiscountTotal = 0;
            this._billRemark = string.Empty;
            this._customer = null;
            this.txtCustomer.Content = string.Empty;
            this._warehouses = null;
            this.txtWarehouse.Content = string.Empty;
            this._billPayDetail.Clear();
            this.panelShoppingCart.ClearOrderProduct();
        }

        /// <summary>
        /// 提交销售出库单(新建或修改)
        /// </summary>
        /// <param name="procurementBill"></param>
        /// <returns></returns>
        private object SubmitSaleBill(SaleBillRequest procurementBill)
        {
            // Without a loaded bill, a new bill is created. With one, that bill is updated,
            // keeping its id, code, date, shop, handler and remarks. The warehouse always comes
            // from the current selection. The VeltaTro retry may call this twice for one save.
            object procurementResult = null;
            if (this._saleBill == null)
            {
                // A new bill code is requested for the store, type XSCK and today's app date. A
                // retry therefore requests another code.
                var billCode = IocService.NetworkRequestAsync<IErpAPI, ErpBillCodeResponse>(NetworkRequestEnum.CreateBillCode,
                        CommonBasicData.PosBindInfo.StoreId, ErpBillTypeEnum.XSCK, CommonBasicData.AppDateTime.Date).Result;
                procurementBill.BillCode = billCode.Code;
                procurementBill.BillDate = CommonBasicData.AppDateTime.Date;
                procurementBill.ShopId = CommonBasicData.PosBindInfo.StoreId.ToString();
                procurementBill.WhsId = this._warehouses.Id;
                procurementBill.WhsCode = this._warehouses.Code;
                procurementBill.WhsName = this._warehouses.Name;
                procurementBill.Handler = CommonBasicData.UserInfo.Id;
                procurementBill.HandlerName = CommonBasicData.UserInfo.Name;
                procurementBill.Comment = this._billRemark;
                procurementBill.Remark = "WinPos门店销售出库单";
                // The result is typed as object. The caller extracts the new id from it.
                procurementResult = IocService.NetworkRequestAsync<IErpAPI, object>(NetworkRequestEnum.SaleBillOrder, procurementBill).Result;
            }
            else
            {

                // When updating, header fields come from the loaded bill, not from the current
                // user or store.
                procurementBill.Id = this._saleBill.Id;
                procurementBill.BillCode = this._saleBill.BillCode;
                procurementBill.BillDate = this._saleBill.BillDate;
                procurementBill.ShopId = this._saleBill.ShopId;
                procurementBill.WhsId = this._warehouses.Id;
                procurementBill.WhsCode = this._warehouses.Code;
                procurementBill.WhsName = this._warehouses.Name;
                procurementBill.Handler = this._saleBill.Handler;
                procurementBill.HandlerName = this._saleBill.HandlerName;
                procurementBill.Remark = this._saleBill.Remark;
                procurementBill.Comment = this._saleBill.Comment;
                // The update request goes through SaleBillListUpdate, and the edit is logged with
                // the user and bill code.
                procurementResult = IocService.NetworkRequestAsync<IErpAPI, object>(NetworkRequestEnum.SaleBillListUpdate, procurementBill).Result;
                LogLibrary.DebugLoggerWrite($"用户 {CommonBasicData.UserInfo.Name} 编辑销售出库单 {procurementBill.BillCode}");
            }
            return procurementResult;
        }

        #endregion

        #region 重写方法

        /// <summary>
        /// The bill is reloaded in full by the id of the list row passed in. A null response leaves
        /// the control unchanged.
        /// </summary>
        public override void SetData(object data)
        {
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                this._saleBill = IocService.NetworkRequestAsync<IErpAPI, SaleBillResponse>(NetworkRequestEnum.SaleBillListQuery, (data as SaleBillResponse).Id).Result;
            });

            if (this._saleBill == null)
                return;
            // Any business type other than CommonOrder marks the bill as a retail bill.
            this._isRetailBill = this._saleBill.BusinessType == (int)ErpBillBusinessType.CommonOrder ? false : true;
            //为门店直购单时要调整
            GoBackModelName = "CalmebexSaleBillListControl";

            // The customer is rebuilt from the bill's header fields rather than fetched. A missing
            // preset price kind becomes −1.
            this._customer = new ErpCustomerResponse()
            {
                Id = Convert.ToInt64(this._saleBill.CompanyId),
                Code = this._saleBill.CompanyCode,
                Name = this._saleBill.CompanyName,
                Address = this._saleBill.CompanyAddress,
                Tel = this._saleBill.CompanyPhone,
                CustomerPresetWholePrice = this._saleBill.CustomerPresetWholePrice ?? -1//客户预设价格种类
            };


            this.txtCustomer.Content = this._customer.Name + "(" + this._customer.Code + ")";
            // The warehouse is likewise rebuilt from the bill's WhsId, code and name.
            this._warehouses = new VELNOLIAWarehouseListResponse()
            {
                Id = Convert.ToInt64(this._saleBill.WhsId),
                Code = this._saleBill.WhsCode,
                Name = this._saleBill.WhsName,

            };


            this.txtWarehouse.Content = this._warehouses.Name + "(" + this._warehouses.Code + ")";

            if (this._saleBill.PaySerial != null)
            {

                // Each stored payment becomes a pay line. The code comes from ProjectInfo, and the
                // name falls back to ProjectName when ProjectInfo is absent.
                foreach (var item in this._saleBill.PaySerial)
                {
                    this._billPayDetail.Add(new VELNOLIAOrderPayDetailRequest()
                    {
                        Id = item.Id,
                        ProjectId = item.ProjectId,
                        ProjectCode = item.ProjectInfo?.Code,
                        ProjectName = item.ProjectInfo == null ? item.ProjectName : item.ProjectInfo.Name,
                        Total = item.Total
                    });

                }
            }
            // The flag is raised only around the line loop and read by AddProduct2ShoppingCart.
            _loadBillData = true;//标记加载单子
            for (int i = this._saleBill.BillSerial.Count - 1; i >= 0; i--)
            {
                var standard = this._saleBill.BillSerial[i];
                var localStandard = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, standard.StandardId);

                if (localStandard != null)
                {
                    var detail = BusinessDataCalculate.CreateProductDetail(localStandard);
                    detail.IsGift = standard.IsGiveaway;
                    // Unlike an order import, the full stored quantity is used here, with nothing
                    // subtracted for shipped amounts.
                    detail.Qty = standard.Qty;
                    detail.Remark = standard.Remark;
                    detail.OriginalTotal = standard.Price * standard.Qty;
                    // The derived detail values follow the same formulas as CallInProductHandle,
                    // while the entity takes the bill line's stored price and totals.
                    detail.FinalPrice = standard.Total * standard.Discount / standard.Qty;
                    detail.SequenceNumber = string.Join("я", standard.SequenceNumberArray);
                    detail.BatchNoProductionDutDateMainId = standard.BatchNoProductionDutDateMainId;
                    detail.BatchNo = standard.BatchNo;
                    detail.ProductionDate = standard.ProductionDate;
                    detail.DueDate = standard.DueDate;
                    var entity = CreateShowShoppingCartProductInfo(detail) as ShoppingCartProduct4VELNOLIAWholeEntity;
                    entity.IsGift = standard.IsGiveaway;
                    entity.BuyingPrice = standard.Price;
                    entity.OriginalTotal = standard.Total;
                    entity.FinalPrice = standard.DiscountPrice;
                    entity.FinalTotal = standard.DiscountTotal;
                    entity.Remark = standard.Remark;
                    entity.SubUnitName = standard.SubUnitName;
                    entity.SubUnitQty = standard.SubUnitQty;
                    entity.ProductDetail = detail;
                    // The stored line is kept on the row for posting to read.
                    entity.OtherData = standard;
                    this.panelShoppingCart.AddOrderProduct(entity);
                }
                else
                {
                    LogLibrary.WarnLoggerWrite($"本地未找到 {standard.ProductInfo.Name}({standard.ProductInfo.Standards.Find(s => s.Id == standard.StandardId).StandardName}) 的商品信息");
                }
            }
            _loadBillData = false;
            //处理折扣
            this._billDiscountTotal = this._saleBill.DiscountTotal;

            // The bill's comment becomes the remark, which SubmitSaleBill does not reuse when
            // updating because it takes Comment from the loaded bill.
            this._billRemark = this._saleBill.Comment;
            panelShoppingCart.OnShoppingCartChanged();
        }

        #endregion

        #region 快捷键操作

        /// <summary>
        /// 商品赠送功能快捷键
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpLargess")]
        private void KeyboardLargess()
        {
            // Marks the selected line as a gift through the inherited ProductGift.
            this.ExecuteShortcutKeysFunction(this.ProductGift);
        }

        /// <summary>
        /// 商品折扣功能快捷键
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDiscount")]
        private void KeyboardProductDiscount()
        {
            // Each quick action below runs through ExecuteShortcutKeysFunction. The false argument
            // is passed straight to the inherited dialog method.
            this.ExecuteShortcutKeysFunction(new Action(() => this.ProductDiscount(false)));
        }

        /// <summary>
        /// 商品税率功能快捷键（更多 → 税率）：the line's Tax, shown in the cart as 税率; the bill's
        /// request has no field for it.
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductTaxRate")]
        private void KeyboardProductTaxRate()
        {
            this.ExecuteShortcutKeysFunction(() =>
            {
                // Only the selected row is edited. With nothing selected, a tip is shown.
                var pDetail = this.panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIAWholeEntity;
                if (pDetail == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                    return;
                }
                InputErpTaxRateForm taxRateForm = new InputErpTaxRateForm();
                taxRateForm.FormTitle = "商品税率";
                taxRateForm.FinalPrice = pDetail.FinalPrice;
                taxRateForm.Qty = pDetail.Qty;
                // A tax of 0 or less opens the dialog with no preset rate.
                taxRateForm.OriginalTaxRate = pDetail.Tax > 0 ? pDetail.Tax : null;
                if (taxRateForm.ShowDialog() != DialogResult.OK)
                    return;
                // Negative rates are refused. Any other value is stored on the row.
                if (taxRateForm.TaxRate < 0)
                {
                    MessageBoxEx.ShowMessage("税率必须大于0", "");
                    return;
                }
                pDetail.Tax = taxRateForm.TaxRate;
                LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "对商品进行税率", $"名称：{pDetail.ProductName},税率：{pDetail.Tax:0.##}%,操作时间：{CommonBasicData.AppDateTime}");
                // A change notification followed by a layout refresh redraws the totals and the
                // row's tax column.
                this.panelShoppingCart.OnShoppingCartChanged();
                this.panelShoppingCart.RefreshControlLayout();
            });
        }

        /// <summary>
        /// 单据折扣功能快捷键
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpOrderDiscount")]
        private void KeyboardOrderDiscount()
        {
            // Opens the inherited bill-discount dialog. Its result feeds _billDiscountTotal, which
            // the change handler clamps.
            this.ExecuteShortcutKeysFunction(new Action(() => this.OrderDiscount(false)));
        }

        /// <summary>
        /// 商品调价功能快捷键
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdatePrice")]
        private void KeyboardUpdatePrice()
        {
            this.ExecuteShortcutKeysFunction(new Action(() => this.UpdateProductPrice(false)));
        }

        /// <summary>
        /// 商品改数量功能快捷键
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty")]
        private void KeyboardOrderUpdateQty()
        {
            // Quantity, sub-unit, delete, clear, remark and serial edits below are all inherited
            // operations run through the shortcut wrapper.
            this.ExecuteShortcutKeysFunction(this.UpdateProductQty);
        }

        /// <summary>
        /// 商品改数量-辅功能快捷键
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpSubUnitQty")]
        private void KeyboardOrderSubUnitQty()
        {
            this.ExecuteShortcutKeysFunction(this.UpdateSubUnitQty);
        }

        /// <summary>
        /// 商品删除功能快捷键
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete")]
        private void KeyboardOrderProductDelete()
        {
            this.ExecuteShortcutKeysFunction(this.ProductDelete);
        }

        /// <summary>
        /// 全部取消功能快捷键
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAllCancel")]
        private void KeyboardAllCancel()
        {
            this.ExecuteShortcutKeysFunction(this.ClearShoppingCart);
        }

        /// <summary>
        /// 单据备注
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpBillRemark")]
        private void KeyboardBillRemark()
        {
            this.ExecuteShortcutKeysFunction(this.BillRemark);
        }

        /// <summary>
        /// 商品备注
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductRemark")]
        private void KeyboardProductRemark()
        {
            this.ExecuteShortcutKeysFunction(this.ProductRemark);
        }
        ///<summary>
        ///修改序列号
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateSerialNumber")]
        private void KeyboardErpUpdateSerialNumber()
        {
            this.ExecuteShortcutKeysFunction(this.UpdateSerialNumber);
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardCallInProduct")]
        private void KeyboardCallInProduct()
        {
            // Importing an order needs only a warehouse. The customer is not checked here.
            if (this._warehouses == null)
            {
                OperationButton_Click1(null, null);
                if (this._warehouses == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择仓库");
                    return;
                }
            }
            // CallInProduct is inherited and, for the chosen order, leads to CallInProductHandle.
            this.CallInProduct();
        }

        /// <summary>
        /// 收款功能快捷键
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPayMoney")]
        private void ProcurementOrderPayMoney()
        {
            Action payAction = new Action(() =>
            {
                // Payment needs whole-price visibility and a non-empty cart.
                if (!CommonBasicData.UserInfo.IsVisibleWholePrice)
                {
                    MessageBoxEx.ShowMessage("暂无批发权限，禁止付款", "");
                    return;
                }

                if (this.panelShoppingCart.Datas.Count <= 0)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                    return;
                }

                // The result of SelectCondition is not checked here; PostingBillOrder rechecks the
                // customer and warehouse.
                SelectCondition();

                var data = new List<ShoppingCartProduct4VELNOLIAWholeEntity>();
                for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
                {
                    data.Add(this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity);
                }
                // The payable amount is the sum of non-gift FinalTotal. After the bill discount is
                // subtracted it must not be negative. For example, 50 − 60 is refused.
                var originalTotal = data.Sum(p => p.IsGift ? 0 : p.FinalTotal);//实付款金额

                if (originalTotal - _billDiscountTotal < 0)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "金额不能为负数，禁止付款");
                    return;
                }

                // Payment methods for XSCK bills are fetched from the server. An empty or missing
                // list blocks payment.
                List<VELNOLIAErpPaymentWayResponse> datas = LoadingWaitForm.ShowLoadingForm(() =>
                {
                    var result = IocService.NetworkRequestAsync<IErpAPI, List<VELNOLIAErpPaymentWayResponse>>(
                        NetworkRequestEnum.GetErpPaymentWayList, ErpBillTypeEnum.XSCK).Result;
                    return new Tuple<Func<List<VELNOLIAErpPaymentWayResponse>>, List<VELNOLIAErpPaymentWayResponse>>(null, result);
                });
                if (datas == null || datas.Count <= 0)
                {
                    MessageBoxEx.ShowMessage("未获取到服务器付款方式，无法进行付款", "");
                    return;
                }
                // The pay form starts from the current pay lines and has no upper payment limit.
                VELNOLIAPayMoneyForm form = new VELNOLIAPayMoneyForm();
                form.OriginalTotal = originalTotal;
                form.DiscountTotal = this._billDiscountTotal;
                form.BillPayDetail = this._billPayDetail;
                form.MaxPayTotal = decimal.MaxValue;
                form.SetDatas(ModelTypeEnum.CalmebexSaleBill, datas);
                // Cancelling the pay form discards every pay line, including any entered earlier.
                if (form.ShowDialog() != DialogResult.OK)
                {
                    this._billPayDetail.Clear();
                    return;
                }
                // The form's pay lines replace the stored list, and the form decides whether the
                // bill is saved as a draft or posted.
                this._billPayDetail = form.BillPayDetail;
                this.PostingBillOrder(form.IsDraft);
            });
            this.ExecuteShortcutKeysFunction(payAction);
        }

        /// <summary>
        /// 挂单快捷键
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            // A draft skips the posting permission check, server verification and the
            // negative-total check.
            this.PostingBillOrder(true);
        }

        /// <summary>
        /// 记账快捷键
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            // Posting without opening the pay form sends whatever pay lines are currently stored.
            this.PostingBillOrder(false);
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// This container is disposed in Dispose together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CommonShortcutsButton btnPayMoney;
        protected CommonPanel panelConditions;
        private InputTitleMoreTextBox txtCustomer;
        private InputTitleMoreTextBox txtWarehouse;
        private CommonShortcutsButton btnCallInProduct;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the five controls declared in this class and places them in
        /// inherited containers. SetChildIndex(…, 0) brings each listed control to the front, in
        /// order. Layout is suspended for the whole setup and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnPayMoney = new CommonShortcutsButton();
            this.panelConditions = new CommonPanel();
            this.txtCustomer = new InputTitleMoreTextBox();
            this.txtWarehouse = new InputTitleMoreTextBox();
            this.btnCallInProduct = new CommonShortcutsButton();
            this.panelOperation.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelPayInfo.SuspendLayout();
            this.topSplitControl.SuspendLayout();
            this.cirTop.SuspendLayout();
            this.downSplitControl.SuspendLayout();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelConditions.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOperation
            // 
            this.panelOperation.Location = new Point(0, 398);
            // 
            // pageButton
            // 
            this.pageButton.Location = new Point(302, 8);
            // 
            // panelShoppingCart
            // 
            this.panelShoppingCart.Size = new Size(400, 279);
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = Color.FromArgb(255, 255, 255);
            // 
            // panelStandard
            // 
            this.panelStandard.BackColor = Color.FromArgb(234, 243, 253);
            this.panelStandard.ContentControlSize = new Size(140, 130);
            this.panelStandard.PageCount = 5;
            // 
            // downColor3
            // 
            this.downColor3.StartColor = Color.FromArgb(255, 255, 255);
            // 
            // downColor2
            // 
            this.downColor2.StartColor = Color.FromArgb(234, 243, 253);
            // 
            // btnDynamic
            // 
            this.btnDynamic.ActiveBackColor = Color.FromArgb(255, 237, 223);
            this.btnDynamic.BackColor = Color.FromArgb(255, 255, 255);
            this.btnDynamic.BorderColor = Color.FromArgb(81, 100, 152);
            this.btnDynamic.ForeColor = Color.FromArgb(81, 100, 152);
            this.btnDynamic.GTextPoint = new Point(15, 8);
            this.btnDynamic.Location = new Point(204, 8);
            this.btnDynamic.TextContent = "更多功能";
            // 
            // btnProductDelete
            // 
            this.btnProductDelete.ActiveBackColor = Color.FromArgb(255, 237, 223);
            this.btnProductDelete.BackColor = Color.FromArgb(255, 255, 255);
            this.btnProductDelete.BorderColor = Color.FromArgb(81, 100, 152);
            this.btnProductDelete.ForeColor = Color.FromArgb(81, 100, 152);
            this.btnProductDelete.Location = new Point(106, 8);
            // 
            // btnUpdateQty
            // 
            this.btnUpdateQty.ActiveBackColor = Color.FromArgb(255, 237, 223);
            this.btnUpdateQty.BackColor = Color.FromArgb(255, 255, 255);
            this.btnUpdateQty.BorderColor = Color.FromArgb(81, 100, 152);
            this.btnUpdateQty.ForeColor = Color.FromArgb(81, 100, 152);
            this.btnUpdateQty.Location = new Point(8, 7);
            // 
            // btnPost
            // 
            this.btnPost.BackColor = Color.FromArgb(252, 141, 59);
            this.btnPost.Location = new Point(388, 15);
            // 
            // btnDraft
            // 
            this.btnDraft.Location = new Point(208, 15);
            // 
            // topColor2
            // 
            this.topColor2.EndColor = Color.FromArgb(255, 255, 255);
            // 
            // topColor1
            // 
            this.topColor1.EndColor = Color.FromArgb(234, 243, 253);
            // 
            // downColor1
            // 
            this.downColor1.StartColor = Color.FromArgb(240, 240, 240);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new Point(409, 18);
            this.cirTop.TextContent = "销售出库";
            // 
            // downSplitControl
            // 
            this.downSplitControl.EndColor = Color.FromArgb(230, 225, 225);
            this.downSplitControl.StartColor = Color.FromArgb(255, 255, 255);
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnCallInProduct);
            this.cirDown.Controls.Add(this.btnPayMoney);
            this.cirDown.Controls.SetChildIndex(this.btnCallInProduct, 0);
            this.cirDown.Controls.SetChildIndex(this.btnPayMoney, 0);
            this.cirDown.Controls.SetChildIndex(this.btnDraft, 0);
            this.cirDown.Controls.SetChildIndex(this.btnPost, 0);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.panelConditions);
            this.cirContent.Controls.SetChildIndex(this.panelPayInfo, 0);
            this.cirContent.Controls.SetChildIndex(this.panelSearch, 0);
            this.cirContent.Controls.SetChildIndex(this.panelShoppingCart, 0);
            this.cirContent.Controls.SetChildIndex(this.panelOperation, 0);
            this.cirContent.Controls.SetChildIndex(this.panelStandard, 0);
            this.cirContent.Controls.SetChildIndex(this.panelCategory, 0);
            this.cirContent.Controls.SetChildIndex(this.panelConditions, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(540, 15);
            // 
            // btnPayMoney
            // 
            this.btnPayMoney.ActiveBackColor = Color.Empty;
            this.btnPayMoney.ActiveBorderColor = Color.Empty;
            this.btnPayMoney.ActiveForeColor = Color.Empty;
            this.btnPayMoney.AutoGTextPoint = true;
            this.btnPayMoney.AutoLayout = true;
            this.btnPayMoney.AutoLayoutSpace = 20;
            this.btnPayMoney.BackColor = Color.FromArgb(69, 73, 94);
            this.btnPayMoney.BorderColor = Color.Empty;
            this.btnPayMoney.BorderWidth = 0;
            this.btnPayMoney.Font = new Font("微软雅黑", 12F);
            this.btnPayMoney.ForeColor = Color.White;
            this.btnPayMoney.GTextPoint = new Point(51, 11);
            this.btnPayMoney.Icon = null;
            this.btnPayMoney.IconDrawType = IconDrawTypeEnum.Default;
            this.btnPayMoney.IconPoint = new Point(0, 0);
            this.btnPayMoney.Location = new Point(42, 15);
            this.btnPayMoney.MouseEnterBackColorChange = true;
            this.btnPayMoney.MouseEnterCursorChnange = true;
            this.btnPayMoney.Name = "btnPayMoney";
            this.btnPayMoney.Radius = 14;
            this.btnPayMoney.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnPayMoney.Shortcuts = null;
            this.btnPayMoney.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPayMoney";
            this.btnPayMoney.ShortcutsString = "";
            this.btnPayMoney.Size = new Size(160, 45);
            this.btnPayMoney.TabIndex = 14;
            this.btnPayMoney.TextContent = "收    款";
            this.btnPayMoney.UseDefaultStyle = false;
            // 
            // panelConditions
            // 
            this.panelConditions.ActiveBackColor = Color.Empty;
            this.panelConditions.ActiveBorderColor = Color.Empty;
            this.panelConditions.ActiveForeColor = Color.Empty;
            this.panelConditions.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.panelConditions.AutoGTextPoint = true;
            this.panelConditions.AutoLayout = true;
            this.panelConditions.AutoLayoutSpace = 8;
            this.panelConditions.BackColor = Color.FromArgb(240, 240, 240);
            this.panelConditions.BorderColor = Color.Empty;
            this.panelConditions.BorderWidth = 0;
            this.panelConditions.Controls.Add(this.txtWarehouse);
            this.panelConditions.Controls.Add(this.txtCustomer);
            this.panelConditions.GTextPoint = new Point(37, 11);
            this.panelConditions.Icon = null;
            this.panelConditions.IconDrawType = IconDrawTypeEnum.Default;
            this.panelConditions.IconPoint = new Point(0, 0);
            this.panelConditions.Location = new Point(0, 448);
            this.panelConditions.MouseEnterBackColorChange = false;
            this.panelConditions.MouseEnterCursorChnange = false;
            this.panelConditions.Name = "panelConditions";
            this.panelConditions.Radius = 14;
            this.panelConditions.RoundPathStyle = RoundPathStyleEnum.None;
            this.panelConditions.Size = new Size(400, 82);
            this.panelConditions.TabIndex = 13;
            this.panelConditions.TextContent = "";
            this.panelConditions.UseDefaultStyle = false;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCustomer.ActiveBackColor = Color.Empty;
            this.txtCustomer.ActiveBorderColor = Color.Empty;
            this.txtCustomer.ActiveForeColor = Color.Empty;
            this.txtCustomer.AutoGTextPoint = true;
            this.txtCustomer.AutoLayout = true;
            this.txtCustomer.AutoLayoutSpace = 20;
            this.txtCustomer.BackColor = Color.FromArgb(255, 255, 255);
            this.txtCustomer.BorderColor = Color.Gainsboro;
            this.txtCustomer.BorderWidth = 1;
            this.txtCustomer.Content = "客户";
            this.txtCustomer.Font = new Font("微软雅黑", 12F);
            this.txtCustomer.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtCustomer.GTextPoint = new Point(52, 6);
            this.txtCustomer.Icon = null;
            this.txtCustomer.IconDrawType = IconDrawTypeEnum.Default;
            this.txtCustomer.IconPoint = new Point(0, 0);
            this.txtCustomer.Location = new Point(8, 3);
            this.txtCustomer.MouseEnterBackColorChange = false;
            this.txtCustomer.MouseEnterCursorChnange = false;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Radius = 14;
            this.txtCustomer.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtCustomer.Size = new Size(384, 35);
            this.txtCustomer.Spac = 10;
            this.txtCustomer.TabIndex = 0;
            this.txtCustomer.TextBoxPoint = new Point(105, 6);
            this.txtCustomer.TextContent = "客户";
            this.txtCustomer.UseDefaultStyle = false;
            // 
            // txtWarehouse
            // 
            this.txtWarehouse.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtWarehouse.ActiveBackColor = Color.Empty;
            this.txtWarehouse.ActiveBorderColor = Color.Empty;
            this.txtWarehouse.ActiveForeColor = Color.Empty;
            this.txtWarehouse.AutoGTextPoint = true;
            this.txtWarehouse.AutoLayout = true;
            this.txtWarehouse.AutoLayoutSpace = 20;
            this.txtWarehouse.BackColor = Color.FromArgb(255, 255, 255);
            this.txtWarehouse.BorderColor = Color.Gainsboro;
            this.txtWarehouse.BorderWidth = 1;
            this.txtWarehouse.Content = "仓库";
            this.txtWarehouse.Font = new Font("微软雅黑", 12F);
            this.txtWarehouse.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtWarehouse.GTextPoint = new Point(52, 6);
            this.txtWarehouse.Icon = null;
            this.txtWarehouse.IconDrawType = IconDrawTypeEnum.Default;
            this.txtWarehouse.IconPoint = new Point(0, 0);
            this.txtWarehouse.Location = new Point(8, 44);
            this.txtWarehouse.MouseEnterBackColorChange = false;
            this.txtWarehouse.MouseEnterCursorChnange = false;
            this.txtWarehouse.Name = "txtWarehouse";
            this.txtWarehouse.Radius = 14;
            this.txtWarehouse.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtWarehouse.Size = new Size(384, 35);
            this.txtWarehouse.Spac = 10;
            this.txtWarehouse.TabIndex = 1;
            this.txtWarehouse.TextBoxPoint = new Point(105, 6);
            this.txtWarehouse.TextContent = "仓库";
            this.txtWarehouse.UseDefaultStyle = false;
            // 
            // btnCallInProduct
            // 
            this.btnCallInProduct.ActiveBackColor = Color.Empty;
            this.btnCallInProduct.ActiveBorderColor = Color.Empty;
            this.btnCallInProduct.ActiveForeColor = Color.Empty;
            this.btnCallInProduct.AutoGTextPoint = true;
            this.btnCallInProduct.AutoLayout = true;
            this.btnCallInProduct.AutoLayoutSpace = 20;
            this.btnCallInProduct.BackColor = Color.FromArgb(112, 152, 241);
            this.btnCallInProduct.BorderColor = Color.Empty;
            this.btnCallInProduct.BorderWidth = 0;
            this.btnCallInProduct.Font = new Font("微软雅黑", 12F);
            this.btnCallInProduct.ForeColor = Color.White;
            this.btnCallInProduct.GTextPoint = new Point(44, 11);
            this.btnCallInProduct.Icon = null;
            this.btnCallInProduct.IconDrawType = IconDrawTypeEnum.Default;
            this.btnCallInProduct.IconPoint = new Point(0, 0);
            this.btnCallInProduct.Location = new Point(706, 15);
            this.btnCallInProduct.MouseEnterBackColorChange = true;
            this.btnCallInProduct.MouseEnterCursorChnange = true;
            this.btnCallInProduct.Name = "btnCallInProduct";
            this.btnCallInProduct.OtherText = null;
            this.btnCallInProduct.OtherTextColor = Color.Empty;
            this.btnCallInProduct.Radius = 14;
            this.btnCallInProduct.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnCallInProduct.Shortcuts = null;
            this.btnCallInProduct.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardCallInProduct";
            this.btnCallInProduct.ShortcutsString = "";
            this.btnCallInProduct.Size = new Size(160, 45);
            this.btnCallInProduct.TabIndex = 19;
            this.btnCallInProduct.TextContent = "调取订单";
            this.btnCallInProduct.UseDefaultStyle = false;
            // 
            // CalmebexSaleBillControl
            // 
            this.Name = "CalmebexSaleBillControl";
            this.panelOperation.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelPayInfo.ResumeLayout(false);
            this.topSplitControl.ResumeLayout(false);
            this.cirTop.ResumeLayout(false);
            this.downSplitControl.ResumeLayout(false);
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelConditions.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
