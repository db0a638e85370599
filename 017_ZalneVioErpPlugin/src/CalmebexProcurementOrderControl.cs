/*
 * Runs a store purchase-receipt screen. The user picks a supplier, adds products whose default
 * buying price is fetched for that supplier, can pull in lines from an existing purchase order,
 * and then saves the bill as a draft or posts it through the ERP network API. Shared state sits in
 * a few fields: _supplier must be set before adding, paying or posting, and is asked for through
 * the picker dialog when missing; _billPayDetail holds payment lines; _procurementBill is set only
 * while SetData's loaded bill is being edited. Cart rows record their origin in OtherData, which
 * the call-in discount check, supplier switching and posting read back. A successful post resets
 * all of this state for the next bill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.BusinessControls;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Resources;
using ZalneVio.Services;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 小掌柜门店采购入库
    /// </summary>
    public partial class CalmebexProcurementOrderControl : CalmebexProductModelControl
    {
        #region 缓存业务值

        /// <summary>
        /// 当前选择供应商
        /// </summary>
        public ErpSupplierResponse _supplier;

        /// <summary>
        /// 单据付款数据
        /// </summary>
        private List<VELNOLIAOrderPayDetailRequest> _billPayDetail = new List<VELNOLIAOrderPayDetailRequest>();

        /// <summary>
        /// 当前编辑的采购单
        /// </summary>
        private ProcurementBillOrderResponse _procurementBill;

        /// <summary>
        /// 调取订单数据
        /// </summary>
        private BuyOrderBillDto _callInOrder;

        #endregion

        #region 窗体加载

        /// <summary>
        /// 构造函数
        /// </summary>
        public CalmebexProcurementOrderControl()
        {
            InitializeComponent();

            // InitControl and InitEvent both touch controls such as txtSupplier that
            // InitializeComponent creates, so they must run after it.
            InitControl();

            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // The bill type set here is passed back to the verification step when posting.
            this.billType = ErpBillTypeEnum.CGD; //设置单据类型
            // Whether cost prices are shown follows the user's IsVisibleCostPrice flag, and "***"
            // is the mask used when they are hidden.
            this._showWeightFormPrice = CommonBasicData.UserInfo.IsVisibleCostPrice;
            this._showWeightFormPriceString = "***";
            this._showSerialNumberControl = false;

            this.lblFinalTotal.Text = "应付";

            // The supplier box is display-only. The user never types into it; its Content is only
            // filled from a supplier picked in the dialog.
            this.txtSupplier.ProcessingTextContent = false;
            this.txtSupplier.TextBox.ReadOnly = true;
            this.txtSupplier.TextBox.TabStop = false;
            this.txtSupplier.TextBox.DefaultText = "选择供应商";
            this.txtSupplier.TextBox.BackColor = this.txtSupplier.BackColor;
        }

        /// <summary>
        /// 初始化化事件
        /// </summary>
        private void InitEvent()
        {
            // Focusing the supplier box and clicking its operation button both open the supplier
            // picker through OperationButton_Click.
            this.txtSupplier.TextBox.GotFocus += TextBox_GotFocus;
            this.txtSupplier.OperationButton.Click += OperationButton_Click;

            // Each cart change recomputes the footer totals and can lower _billDiscountTotal.
            this.panelShoppingCart.ShoppingCartChanged += PanelShoppingCart_ShoppingCartChanged;

            this.btnDynamic.Click += BtnDynamic_Click;
            // The designer gives btnCallInProduct and btnPayMoney the same ShortcutsKeyId strings
            // as the KeyboardMethod attributes on KeyboardCallInProduct and
            // ProcurementOrderPayMoney, and all four buttons share one click handler.
            this.btnCallInProduct.Click += Button_ShortcutsButtonClick;
            this.btnPayMoney.Click += Button_ShortcutsButtonClick;
            this.btnDraft.Click += Button_ShortcutsButtonClick;
            this.btnPost.Click += Button_ShortcutsButtonClick;
        }

        #endregion

        #region 界面设置

        /// <summary>
        /// The four caption labels share one theme color, and the quantity, original and discount
        /// values share another. Only the payable value uses the highlight color. The base theme is
        /// applied last.
        /// </summary>
        protected override void SetTheme()
        {
            this.lblQty.ForeColor = this.Theme.GetResToColor("theme_common_title_text_color");
            this.lblOriginalTotal.ForeColor = this.lblQty.ForeColor;
            this.lblDiscount.ForeColor = this.lblQty.ForeColor;
            this.lblFinalTotal.ForeColor = this.lblQty.ForeColor;

            this.morQty.ForeColor = this.Theme.GetResToColor("theme_common_title_text_font_color");
            this.morOriginalTotal.ForeColor = this.morQty.ForeColor;
            this.morDiscount.ForeColor = this.morQty.ForeColor;
            this.morFinalTotal.ForeColor = this.Theme.GetResToColor("theme_text_highlighted_color");

            this.panelConditions.BackColor = this.Theme.GetResToColor("theme_erppage_panel_conditions_bgcolor");
            this.downColor1.StartColor = this.Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            this.downColor1.EndColor = this.Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");
            base.SetTheme();
        }

        /// <summary>
        /// The conditions panel is stretched to the given width before the base layout runs.
        /// </summary>
        protected override void SetUIStyle(int width)
        {
            this.panelConditions.Width = width;
            base.SetUIStyle(width);
        }

        /// <summary>
        /// 创建商品搜索列表商品对象
        /// </summary>
        /// <param name="standard">规格</param>
        /// <param name="product">商品</param>
        /// <param name="barCode">条码</param>
        /// <returns>商品搜索列表商品对象</returns>
        protected override BaseShowProductEntity CreateShowProductInfo(ProductStandardEntity standard, ProductEntity product, ProductStandardBarCodeEntity barCode)
        {
            // The list entry is keyed by the standard's Id, so each unit of a product gets its own
            // entry. When no barcode row is given, ProductBarCode stays null.
            return new ShowProduct4VELNOLIAEntity
            {
                MapKey = standard.Id,
                ProductName = product.Name,
                StandardName = standard.StandardName,
                ProductCode = product.Code,
                ProductSpec = product.Spec,
                ProductModel = product.Model,
                ProductBarCode = barCode?.BarCode,
                ProductImgUrl = product.ImgUrl,
            };
        }

        #endregion

        #region 通用商品处理逻辑

        /// <summary>
        /// 添加商品到购物车
        /// </summary>
        /// <param name="productDetail">商品详情</param>
        /// <param name="otherData">其他参数</param>
        protected override void AddProduct2ShoppingCart(BillOrderDetailEntity productDetail, object otherData = null)
        {
            // Prices depend on the supplier, so the picker is opened first. If the user still
            // picks nobody, the product is not added.
            if (_supplier == null)
            {
                OperationButton_Click(null, null);
                if (_supplier == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择供应商");
                    return;
                }
            }

            //默认进价为零部，需要从接口获取商品默认下单价
            productDetail.BuyingPrice = 0;
            // The price lookup blocks behind the loading form. If it returns nothing, or has no
            // entry for this standard, BuyingPrice stays 0.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var request = new VELNOLIAGetProductPriceListRequest
                {
                    BillModule = 1,
                    CompanyId = _supplier.Id,
                    ShopId = CommonBasicData.PosBindInfo.StoreId,
                    ProductIds = new List<long> { productDetail.ProductId }
                };
                // Only one product id is sent, so only the first entry of the returned list is
                // read.
                var priceInfos = IocService.NetworkRequestAsync<IErpAPI, List<VELNOLIAProductPriceItem>>(NetworkRequestEnum.GetProductPriceItem, request).Result;
                if (priceInfos != null && priceInfos.Count > 0)
                {
                    var standardPrice = priceInfos[0].StandardPriceItems.Find(s => s.StandardId == productDetail.ProductStandardId);
                    if (standardPrice != null)
                    {
                        var price = standardPrice.PriceRule?.DefaultPrice;
                        // DefaultDiscount falls back to 1 when the price rule or its discount is
                        // missing. It is only assigned when a matching standard entry exists.
                        DefaultDiscount = standardPrice.PriceRule?.DefaultDiscount ?? 1;
                        if (price != null)
                        {
                            productDetail.BuyingPrice = price.Value;
                        }
                        // Remark is replaced by the rule's default remark even when that is null,
                        // clearing any remark already on the detail.
                        productDetail.Remark = standardPrice.PriceRule?.DefaultRemark;
                    }
                }
            });
            // Retail price is made equal to the purchase price just fetched.
            productDetail.RetailPrice = productDetail.BuyingPrice;

            if (!SetProductQty(productDetail))
            {
                return;
            }

            // Only callers that pass the string "NewAddProduct" get the server's default purchase
            // quantity, and only for products whose PricingMode is not 2. This overrides the
            // quantity SetProductQty produced.
            var isNewAddProduct = otherData as string;
            if (isNewAddProduct != null && isNewAddProduct == "NewAddProduct" && productDetail.PricingMode != 2)
            {
                productDetail.Qty = CommonBasicData.ServerConfig.BuyBillDefaultQty;
            }

            // The zero-or-negative check runs after the default quantity is applied, so every
            // later step, including the OriginalTotal / Qty division below, sees Qty > 0.
            if (productDetail.Qty <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "商品数量必须大于0");
                return;
            }

            // Serial-number entry and the base BS-data step can each cancel the add. Nothing is
            // put into the cart until both accept.
            if (!AddSeriallNumberProduct2ShoppingCart(productDetail))
            {
                return;
            }

            if (!AddBSDataProduct2ShoppingCart(productDetail))
            {
                return;
            }

            // An empty current selection is treated as the first product of a new bill and is
            // logged as a bill opening.
            if (this.panelShoppingCart.CurrentSelectData == null)
            {
                LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}Erp新开账单", $"开单时间：{CommonBasicData.AppDateTime}");
            }

            var shoppingCartProduct = CreateShowShoppingCartProductInfo(productDetail) as ShoppingCartProduct4VELNOLIAWholeEntity;
            // This branch applies only while an existing bill is being loaded (_loadBillData true
            // and _procurementBill set). It copies the stored final price, gift flag, remark and
            // serials instead of keeping the freshly fetched values.
            if (_procurementBill != null && _loadBillData)
            {
                //采购单调取录入，做调取处理
                shoppingCartProduct.FinalPrice = productDetail.FinalPrice;
                shoppingCartProduct.IsGift = productDetail.IsGift;
                shoppingCartProduct.Remark = productDetail.Remark;

                //采购单调取录入，做调取处理
                shoppingCartProduct.ProductDetail.SequenceNumber = productDetail.SequenceNumber;

                //采购单修改价格，原价变动
                if (productDetail.BuyingPrice * productDetail.Qty != productDetail.OriginalTotal)
                {
                    if (productDetail.IsGift)
                    {
                        //赠品没有折扣金额
                        productDetail.OriginalTotal = productDetail.BuyingPrice * productDetail.Qty;

                        shoppingCartProduct.FinalPrice = productDetail.BuyingPrice;
                    }

                    // When the stored OriginalTotal no longer equals BuyingPrice × Qty, the unit
                    // price is derived from it. Example: price 10, Qty 3, OriginalTotal 24 gives
                    // BuyingPrice 8, and FinalTotal is FinalPrice × 3 passed through Total(). For
                    // a gift, OriginalTotal is first reset to 30 and FinalPrice to 10.
                    shoppingCartProduct.BuyingPrice = productDetail.OriginalTotal / productDetail.Qty;
                    shoppingCartProduct.OriginalTotal = productDetail.OriginalTotal;
                    shoppingCartProduct.FinalTotal = (shoppingCartProduct.FinalPrice * shoppingCartProduct.Qty).Total();
                    shoppingCartProduct.DiscountTotal = (shoppingCartProduct.OriginalTotal - shoppingCartProduct.FinalTotal).Total();
                }
            }

            // OtherData carries the caller's extra object along with the row.
            shoppingCartProduct.OtherData = otherData;
            this.panelShoppingCart.AddOrderProduct(shoppingCartProduct);

            var data = $"商品：{productDetail.ProductName}({productDetail.ProductId}),"
                + $"单位：{productDetail.StandardName}({productDetail.ProductStandardId}),"
                + $"数量：{productDetail.Qty},"
                + $"录入框内容：{this.txtSearch.Text}";
            // The logged amount is FinalPrice × Qty, using the detail's values rather than the
            // cart row's.
            LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}新增商品", $"{data},金额：{productDetail.FinalPrice * productDetail.Qty},新增时间：{CommonBasicData.AppDateTime}");

            // Both input boxes are cleared only on success. Every early return above leaves the
            // typed text in place.
            this.txtSearch.TextBoxText = string.Empty;
            this.txtSerialNumber.TextBoxText = string.Empty;
        }

        /// <summary>
        /// 序列号商品处理
        /// </summary>
        /// <param name="productDetail"></param>
        protected override bool AddSeriallNumberProduct2ShoppingCart(BillOrderDetailEntity productDetail)
        {
            // The serial dialog appears only for serial-tracked products that do not already carry
            // serials, such as rows loaded from a saved bill.
            if (productDetail.IsEnableSerialNumber)
            {
                if (string.IsNullOrWhiteSpace(productDetail.SequenceNumber))
                {
                    // In "Strict" mode, a fractional base quantity or an empty serial list blocks
                    // the add. Otherwise both are allowed.
                    var isStrict = CommonBasicData.ServerConfig.SerialNumberManageType == "Strict";

                    //校验基本单位换算导致商品数量不是整数
                    if (productDetail.StandardRelation != 1)
                    {
                        var qty = productDetail.StandardRelation * productDetail.Qty;
                        // TryParse fails on any text with a decimal part and leaves diff at 0, so
                        // only whole base quantities pass. Example: relation 12 with Qty 0.5 gives
                        // 6, which passes; with Qty 0.1 it gives 1.2, which fails in strict mode.
                        // Values outside the int range also fail the parse.
                        int.TryParse(qty.ToString("0.###"), out int diff);
                        if (Math.Abs(qty - diff) != 0 && isStrict)
                        {
                            MessageBoxEx.ShowMessage("商品数量与序列号数量不一致，无法加入购物退货", "");
                            return false;
                        }
                    }

                    var form = new InputSerialNumberForm();
                    form.AuxiliaryUnitAllowAddControls = true;
                    form.ProductDetail = productDetail;
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }

                    if (form.SerialNumberList.Count > 0)
                    {
                        // Serials are stored as one string joined with 'я'. Every reader splits it
                        // on the same character, so changing the separator means changing all of
                        // those readers.
                        productDetail.SequenceNumber = string.Join("я", form.SerialNumberList);
                        if (productDetail.StandardRelation == 1)
                        {
                            // The quantity becomes the serial count in base units. For other units
                            // it is divided by StandardRelation to convert back into this unit.
                            productDetail.Qty = form.SerialNumberList.Count;
                        }
                        else
                        {
                            productDetail.Qty = form.SerialNumberList.Count / productDetail.StandardRelation;
                        }
                    }
                    else
                    {
                        // With no serials entered outside strict mode, the product is accepted
                        // with its quantity unchanged.
                        if (isStrict)
                        {
                            MessageBoxEx.ShowCommonTip(this, "无可用序列号，添加失败");
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 更新序列号
        /// </summary>
        /// <param name="pDetail">商品信息</param>
        /// <returns>true:更新成功 false:更新失败</returns>
        protected override bool UpdateSerialNumber(BillOrderDetailEntity pDetail)
        {
            // Uses the same strict-mode and whole-base-quantity check as
            // AddSeriallNumberProduct2ShoppingCart, but for a row already in the cart.
            var isStrict = CommonBasicData.ServerConfig.SerialNumberManageType == "Strict";

            //校验基本单位换算导致商品数量不是整数
            if (pDetail.StandardRelation != 1)
            {
                var qty = pDetail.StandardRelation * pDetail.Qty;
                int.TryParse(qty.ToString("0.###"), out int diff);
                if (Math.Abs(qty - diff) != 0 && isStrict)
                {
                    MessageBoxEx.ShowMessage("商品数量与序列号数量不一致，无法加入购物退货", "");
                    return false;
                }
            }
            var oldQty = pDetail.Qty;
            // Qty is forced to 1 while the dialog is open and is put back when the dialog is
            // cancelled or returns no serials. Otherwise, on OK, Qty comes from the serial count.
            pDetail.Qty = 1;
            var form = new InputSerialNumberForm();
            form.AuxiliaryUnitAllowAddControls = true;
            form.ProductDetail = pDetail;
            // The dialog opens with the row's current serials, split on 'я' with empty pieces
            // dropped.
            form.SerialNumberList = pDetail.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (form.ShowDialog() != DialogResult.OK)
            {
                pDetail.Qty = oldQty;
                return false;
            }
            // On OK with serials, quantity follows the serial count in the same way as when
            // adding.
            if (form.SerialNumberList.Count > 0)
            {
                pDetail.SequenceNumber = string.Join("я", form.SerialNumberList);
                if (pDetail.StandardRelation == 1)
                {
                    pDetail.Qty = form.SerialNumberList.Count;
                }
                else
                {
                    pDetail.Qty = form.SerialNumberList.Count / pDetail.StandardRelation;
                }
                return true;
            }
            else
            {
                // With an empty list, the old quantity and the old SequenceNumber are both kept.
                // The call fails only in strict mode.
                pDetail.Qty = oldQty;
                if (isStrict)
                {
                    MessageBoxEx.ShowCommonTip(this, "无可用序列号，添加失败");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Opens the supplier picker when needed. If still no supplier is chosen, it throws an
        /// Exception carrying the "请选择供应商" message instead of returning a value.
        /// </summary>
        protected override long GetCompanyId()
        {
            if (_supplier == null)
            {
                OperationButton_Click(null, null);
            }

            return _supplier?.Id ?? throw new Exception("请选择供应商");
        }

        /// <summary>
        /// The warehouse always comes from the store's ERP setting, whatever the supplier or bill.
        /// </summary>
        protected override long GetWhsId()
        {
            return CommonBasicData.XZGERPSetting.WhsId;
        }

        #endregion

        #region 调取订单逻辑

        /// <summary>
        /// 调取处理
        /// 子类中兼容实现此方法
        /// </summary>
        /// <param name="billData">单据数据</param>
        /// <param name="details">商品详情</param>
        protected override void CallInProductHandle(object billData, List<object> details)
        {
            // The order header is kept in _callInOrder, and its DiscountTotal is added to the bill
            // discount at most once per order.
            _callInOrder = billData as BuyOrderBillDto;
            //重复调单，不用叠加单据优惠
            var isAddTotal = true;
            // A cart row whose OtherData is a line of the same BillId shows this order was already
            // called in, so its discount is not added a second time.
            for (var i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                var callInSerial = panelShoppingCart.Datas[i].OtherData as BuyOrderBillSerialDto;
                if (callInSerial != null && callInSerial.BillId == _callInOrder.BillId)
                {
                    isAddTotal = false;
                    break;
                }
            }
            if (isAddTotal)
            {
                _billDiscountTotal += _callInOrder.DiscountTotal;
            }
            // Lines are walked from last to first, the same order SetData uses for bill lines.
            for (var i = details.Count - 1; i >= 0; i--)
            {
                var item = details[i] as BuyOrderBillSerialDto;
                // Each line is matched to local product data by standard id. Lines with no local
                // product are only logged and skipped.
                var productDetail = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, item.StandardId);
                if (productDetail != null)
                {
                    //数量
                    var qty = item.Qty - item.RealQty;
                    // Only the quantity not yet received is brought in. Example: Qty 10 with
                    // RealQty 4 gives 6. OriginalTotal and FinalPrice on the detail are still
                    // computed from the full ordered Qty.
                    var detail = Services.BusinessDataCalculate.CreateProductDetail(productDetail);
                    detail.IsGift = item.IsGiveaway;
                    detail.Qty = qty;
                    detail.Remark = item.Remark;
                    //原价 = 零售价*数量
                    detail.OriginalTotal = item.Price * item.Qty;
                    //折扣价 = 显示金额*折扣 / 数量
                    detail.FinalPrice = item.Total * item.Discount / item.Qty;
                    detail.SequenceNumber = string.Join("я", item.SequenceNumberArray);
                    detail.BatchNoProductionDutDateMainId = item.BatchNoProductionDutDateMainId;
                    detail.BatchNo = item.BatchNo;
                    detail.ProductionDate = item.ProductionDate;
                    detail.DueDate = item.DueDate;
                    // The cart row's money fields are copied from the order line as sent, not
                    // recomputed from the remaining quantity.
                    var shoppingCartProduct = CreateShowShoppingCartProductInfo(detail) as ShoppingCartProduct4VELNOLIAWholeEntity;
                    shoppingCartProduct.IsGift = item.IsGiveaway;
                    shoppingCartProduct.BuyingPrice = item.Price;
                    shoppingCartProduct.OriginalTotal = item.Total;
                    shoppingCartProduct.FinalPrice = item.DiscountPrice;
                    shoppingCartProduct.FinalTotal = item.DiscountTotal;
                    shoppingCartProduct.Remark = item.Remark;
                    shoppingCartProduct.SubUnitName = item.SubUnitName;
                    // A null RealSubUnitQty counts as 0, so an untouched line brings in its full
                    // sub-unit quantity.
                    shoppingCartProduct.SubUnitQty = item.SubUnitQty - (item.RealSubUnitQty ?? 0);
                    shoppingCartProduct.ProductDetail = detail;
                    // Keeping the order line in OtherData is what later lets the duplicate check,
                    // a supplier switch and PostingBillOrder recognise this row as called-in.
                    shoppingCartProduct.OtherData = item;
                    this.panelShoppingCart.AddOrderProduct(shoppingCartProduct);
                }
                else
                {
                    LogLibrary.WarnLoggerWrite($"本地未找到 {item.ProductInfo.Name}({item.ProductInfo.Standards.Find(s => s.Id == item.StandardId).StandardName}) 的商品信息");
                }
            }
            // Rows are added one by one, so the totals are recomputed once after the whole batch.
            this.panelShoppingCart.OnShoppingCartChanged();
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// 文本框焦点事件
        /// </summary>
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            // Focus is moved to the search box before the picker opens, so focus does not stay on
            // the read-only supplier box.
            this.txtSearch.ContentTextBox.Focus();
            OperationButton_Click(sender, e);
        }

        private void OperationButton_Click(object sender, EventArgs e)
        {
            var form = new SelectVELNOLIASupplierForm();
            // The picker opens with the current supplier preselected. Cancelling leaves _supplier
            // and the cart unchanged.
            form.Result = _supplier;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            var tempResult = form.Result as ErpSupplierResponse;
            // Picking a different supplier also counts the first pick, because a null _supplier
            // never matches an Id. It detaches every called-in order row by clearing its remark
            // and OtherData, so those rows stop being tied to the old supplier's order.
            if (_supplier?.Id != tempResult.Id)
            {
                //切换供应商，清除序列号弹窗的数据
                foreach (var item in this.panelShoppingCart.Datas)
                {
                    var tempData = item.OtherData;
                    if (tempData is BuyOrderBillSerialDto)
                    {
                        item.Remark = string.Empty;
                        item.OtherData = null;
                    }
                }
                this.panelShoppingCart.Refresh();
            }
            // The chosen supplier replaces the old one, and the box shows it as "Name(Code)".
            this._supplier = tempResult;
            if (this._supplier != null)
            {
                this.txtSupplier.Content = this._supplier.Name + "(" + this._supplier.Code + ")";
            }
        }

        /// <summary>
        /// 购物车数据改变处理
        /// </summary>
        private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            // Recomputes the footer from the whole cart every time. Each row is expected to be a
            // ShoppingCartProduct4VELNOLIAWholeEntity.
            decimal qty = 0;
            decimal originalTotal = 0;
            decimal finalTotal = 0;
            for (var i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                var cartProduct = panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity;
                // Quantity and original total include gift rows; the payable total does not.
                qty += cartProduct.Qty;
                originalTotal += cartProduct.OriginalTotal;
                if (!cartProduct.IsGift)
                {
                    finalTotal += cartProduct.FinalTotal;
                }
            }
            //应结金额 减去 整单优惠
            finalTotal -= _billDiscountTotal;
            // Example: rows worth 80 with a bill discount of 100 give -20. The discount is lowered
            // to 80 and the payable becomes 0, and this change to _billDiscountTotal is kept.
            if (finalTotal < 0)
            {
                //应结金额不能为负数 需要实际优惠叠加
                _billDiscountTotal += finalTotal;
                finalTotal = 0;
            }
            // Quantity is shown with one to three decimals and money with two. The moiré highlight
            // appears only for positive values.
            this.morQty.TextContent = qty.ToString("0.0##");
            this.morQty.ShowMoire = qty > 0;

            var ot = originalTotal.ToString("0.00");
            var ft = finalTotal.ToString("0.00");
            var ds = _billDiscountTotal.ToString("0.00");
            // Money figures are masked with "***" for users who may not see cost prices, even
            // though the real values are still used for the highlight flags.
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                ot = "***";
                ft = "***";
                ds = "***";
            }
            this.morOriginalTotal.TextContent = ot;
            this.morOriginalTotal.ShowMoire = originalTotal > 0;
            this.morFinalTotal.TextContent = ft;
            this.morFinalTotal.ShowMoire = finalTotal > 0;
            this.morDiscount.TextContent = ds;
            this.morDiscount.ShowMoire = _billDiscountTotal > 0;

            // The timestamp is reset on every change that leaves the cart empty, not only when the
            // cart is first cleared.
            if (panelShoppingCart.Datas.Count <= 0)
            {
                //防止用户可能正在编单，购物车无数据，半分钟网络刷新。
                this._oldRefreshDateTime = CommonBasicData.AppDateTime;
            }
        }

        /// <summary>
        /// 菜单键按钮点击事件
        /// </summary>
        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            // The "more functions" form returns a shortcut, which is run through the same
            // keyboard-method dispatch as the hotkeys.
            var form = new MoreButtonForm();
            form.ModelType = ModelTypeEnum.ProcurementOrder;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Runs only after the form returns OK.
            ExecuteKeyboardsMethod(form.ClickKeyboardShortcut);
        }

        /// <summary>
        /// 单据过账
        /// </summary>
        /// <param name="isDraft">是否为草稿单</param>
        private void PostingBillOrder(bool isDraft)
        {
            // The posting permission is checked only when posting. Drafts can be saved without it.
            if (!isDraft)
            {
                if (!CommonData.UserPermission.PosRight_Erp_PosBuyBill_DoPosting)
                {
                    MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "采购入库记账(PostingBillOrder)");
                    return;
                }
            }

            //主要是为了效验库存
            var productDatas = new List<ShoppingCartProduct4VELNOLIAWholeEntity>();
            // The cart rows are copied into a typed list that both the request lines and the bill
            // totals below are built from.
            for (var i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                productDatas.Add(panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity);
            }
            if (productDatas == null || productDatas.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }

            //效验序列号是否重复，重复则不允许下单，且弹出提示，提示具体有重复的商品
            if (!CheckSerialNumbers())
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "标红商品序列号重复，请处理");
                return;
            }
            // Checked after the product and serial checks, so an empty cart or duplicate serials
            // are reported before the supplier picker appears.
            if (_supplier == null)
            {
                OperationButton_Click(null, null);
                if (_supplier == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择供应商");
                    return;
                }
            }

            var serials = new List<VerifySerialItemDTO>();
            var tProducts = new List<ProcurementOrderProductRequest>();
            for (var i = 0; i < productDatas.Count; i++)
            {
                var item = productDatas[i];
                // When editing, shop and warehouse come from the first stored bill line with the
                // same standard id. Otherwise they come from the current store and its ERP
                // warehouse.
                var shoppingCartData = _procurementBill?.BillSerial.Find(p => p.StandardId == item.ProductStandardId);
                var tProduct = new ProcurementOrderProductRequest
                {
                    ShopId = shoppingCartData != null ? shoppingCartData.ShopId.ToString() : CommonBasicData.PosBindInfo.StoreId.ToString(),
                    WhsId = shoppingCartData == null ? CommonBasicData.XZGERPSetting.WhsId : shoppingCartData.WhsId,
                    ProductId = item.ProductId.ToString(),
                    ProductName = item.ProductName,
                    StandardId = item.ProductStandardId.ToString(),
                    StandardName = item.ProductDetail?.StandardName,
                    BarCode = item.ProductDetail?.BarCode,
                    //基础单位关系是以前的逻辑
                    IsBasicStandardId = item.StandardRelation == 1,
                    BasicStandardQty = item.Qty,
                    Qty = item.Qty,
                    //是否赠品，价格为零，其他正常
                    Price = item.IsGift ? 0 : item.BuyingPrice,
                    Total = item.IsGift ? 0 : item.OriginalTotal,
                    DiscountPrice = item.IsGift ? 0 : item.FinalTotal / item.Qty,
                    DiscountTotal = item.IsGift ? 0 : item.FinalTotal,
                    IsGiveaway = item.IsGift,
                    ProductAttribute = item.ProductAttribute,

                    Remark = item.Remark,

                    //商品辅助单位
                    SubUnitName = item.SubUnitName,
                    SubUnitQty = item.SubUnitQty
                };

                //调取处理
                var otherData = item.OtherData as ProcurementOrderProductResponse;
                // Rows loaded by SetData carry their source bill and line ids through OtherData.
                if (otherData != null)
                {
                    tProduct.FromBillId = otherData.FromBillId;
                    tProduct.FromBillSerialId = otherData.FromBillSerialId;
                }
                if (!tProduct.IsBasicStandardId)
                {
                    // Non-base units report their quantity in base units as well. Example: a box
                    // of 12 with Qty 2 sends BasicStandardQty 24.
                    tProduct.BasicStandardQty = item.Qty * item.StandardRelation;
                }
                // The discount is the ratio of final to buying price; example: 8 / 10 = 0.8. It is
                // left unset for gifts and zero prices, which also avoids dividing by zero.
                if (item.BuyingPrice != 0 && !item.IsGift)
                {
                    //折扣
                    tProduct.Discount = item.FinalPrice / item.BuyingPrice;
                }
                // Serial-tracked rows send their 'я'-joined serials as a list.
                if (item.ProductDetail.IsEnableSerialNumber)
                {
                    tProduct.SequenceNumberArray = item.ProductDetail.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                }

                tProduct.BatchNoProductionDutDateMainId = item.ProductDetail.BatchNoProductionDutDateMainId;
                tProduct.BatchNo = item.ProductDetail.BatchNo;
                tProduct.ProductionDate = item.ProductDetail.ProductionDate;
                tProduct.DueDate = item.ProductDetail.DueDate;
                tProducts.Add(tProduct);

                // The warehouse used for verification defaults to the edited bill's, then the
                // store setting.
                var tWhsId = _procurementBill?.WhsId ?? CommonBasicData.XZGERPSetting.WhsId;
                // A called-in purchase-order line overrides the warehouse and source ids on both
                // the request line and the verification row.
                if (item.OtherData is BuyOrderBillSerialDto buySerialDto)
                {
                    tProduct.WhsId = buySerialDto.WhsId;
                    tProduct.FromBillId = buySerialDto.BillId;
                    tProduct.FromBillSerialId = buySerialDto.Id;
                    tWhsId = buySerialDto.WhsId;
                }

                // RowKey is the 1-based position of the row in the cart.
                serials.Add(new VerifySerialItemDTO
                {
                    RowKey = $"{i + 1}",
                    ProductId = item.ProductId,
                    ShopId = CommonBasicData.PosBindInfo.StoreId,
                    WhsId = tWhsId,
                    ProductStandardId = item.ProductStandardId,
                    FromBillId = tProduct.FromBillId,
                    FromBillSerialId = tProduct.FromBillSerialId,
                    Qty = item.Qty,
                    Price = item.BuyingPrice,
                    IsGiveaway = item.IsGift,

                    BatchNoProductionDutDateMainId = item.ProductDetail.BatchNoProductionDutDateMainId,
                    BatchNo = item.ProductDetail.BatchNo,
                    ProductionDate = item.ProductDetail.ProductionDate,
                    DueDate = item.ProductDetail.DueDate,
                });
            }

            #region 效验负库存

            // Posting is always verified before saving. A draft is verified only when some row
            // came from another bill.
            if (!isDraft || (isDraft && serials.Any(s => s.FromBillId > 0)))
            {
                BaseVerifyOutPut verify = null;
                //草稿单为了回调授权
                var param = new VerifyBeforeSavePostInput
                {
                    BillId = _procurementBill?.BillId,
                    BillType = billType,
                    Serials = serials
                };
                // A null verification result stops the save. So does a handler result that is the
                // boolean false; any other result lets it continue.
                verify = VerifyBillRequest<VerifyBeforeSavePostOutput, VerifyBeforeSavePostInput>(NetworkRequestEnum.VerifyBeforeSavePost, param);
                //回调处理
                if (verify != null)
                {
                    var callBackResult = VerifyBillHandle(billType, verify);
                    if (callBackResult is bool isPass && !isPass)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            #endregion

            // Saving runs behind the loading form, and its boolean outcome decides between the
            // failure tip and resetting the screen.
            var result = LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Sums the line totals of non-gift rows, then subtracts their discounts, so the
                // bill Total is the sum of discounted line totals.
                var giveawayProducts = tProducts.Sum(p => p.IsGiveaway ? 0 : p.Total);
                var discount = productDatas.Sum(p => p.IsGift ? 0 : p.DiscountTotal);
                decimal billDiscount = _billDiscountTotal;
                var billInfo = new ProcurementOrderRequest
                {
                    CompanyId = _supplier.Id.ToString(),
                    CompanyCode = _supplier.Code,
                    CompanyName = _supplier.Name,

                    BusinessType = ErpBillBusinessType.AlwaysBusiness,
                    Total = giveawayProducts - discount,
                    DiscountTotal = billDiscount,
                    Maker = CommonBasicData.UserInfo.Id,
                    MakeTime = CommonBasicData.AppDateTime,
                    Draft = isDraft,
                    BillSerial = tProducts,

                    PaySerial = _billPayDetail,
                    RealTotal = _billPayDetail.Sum(p => p.Total),
                    IsConfirmZeroPriceControl = true,
                };
                // Example: line totals 100, line discounts 10, a bill discount of 5 and 50 paid
                // give Total 90 and UnTotal 35.
                billInfo.UnTotal = billInfo.Total - billInfo.RealTotal - billDiscount;
                object resultMode = null;
                // A new bill gets a fresh code from the server for this store, bill type and day.
                // Editing keeps the stored bill's code, date, shop, warehouse, handler, remark and
                // comment, and uses the update request instead.
                if (_procurementBill == null)
                {
                    //新开单
                    var billCode = IocService.NetworkRequestAsync<IErpAPI, ErpBillCodeResponse>(NetworkRequestEnum.CreateBillCode, CommonBasicData.PosBindInfo.StoreId, ErpBillTypeEnum.CGD, CommonBasicData.AppDateTime.Date).Result;
                    billInfo.BillCode = billCode.Code;
                    billInfo.BillDate = CommonBasicData.AppDateTime.Date;
                    billInfo.ShopId = CommonBasicData.PosBindInfo.StoreId.ToString();
                    billInfo.WhsId = CommonBasicData.XZGERPSetting.WhsId;
                    billInfo.Handler = CommonBasicData.UserInfo.Id;
                    billInfo.Remark = "WinPos门店采购入库单";
                    resultMode = IocService.NetworkRequestAsync<IErpAPI, object>(NetworkRequestEnum.ProcurementBillOrder, billInfo).Result;
                }
                else
                {
                    //编辑单据
                    billInfo.Id = _procurementBill.Id;
                    billInfo.BillCode = _procurementBill.BillCode;
                    billInfo.BillDate = _procurementBill.BillDate;
                    billInfo.ShopId = _procurementBill.ShopId;
                    billInfo.WhsId = _procurementBill.WhsId;
                    billInfo.Handler = _procurementBill.Handler;
                    billInfo.Remark = _procurementBill.Remark;
                    billInfo.Comment = _procurementBill.Comment;
                    resultMode = IocService.NetworkRequestAsync<IErpAPI, object>(NetworkRequestEnum.ProcurementBillOrderListUpdate, billInfo).Result;
                    LogLibrary.DebugLoggerWrite($"用户 {CommonBasicData.UserInfo.Name} 编辑采购入库单 {billInfo.BillCode}");
                }
                // A null response counts as a failed save, and nothing is printed.
                if (resultMode == null)
                {
                    return new Tuple<Func<bool>, bool>(null, false);
                }
                LogLibrary.DebugLoggerWrite("采购入库单结果", resultMode.TryToJson());
                // Posted bills always print. Drafts print only when PrintControl is 3, or when it
                // is 1.
                if (CommonBasicData.ServerConfig.PrintControl == 3 ||
                    (CommonBasicData.ServerConfig.PrintControl == 1 && isDraft) ||
                    (!isDraft))
                {
                    // 创建成功后再获取单据ID，优先从接口解析 Id
                    long newBillId = 0;
                    try
                    {
                        // The new id is read from a typed create result first, then from
                        // SafeGetNewIdFromResult. It is written into billInfo only when positive,
                        // so the printout can refer to the saved bill.
                        if (resultMode is ErpBillCreateResult createResult && createResult.Id > 0)
                        {
                            newBillId = createResult.Id;
                        }
                    }
                    catch { }
                    if (newBillId <= 0)
                    {
                        newBillId = resultMode.SafeGetNewIdFromResult();
                    }
                    if (newBillId > 0)
                    {
                        billInfo.Id = newBillId;
                    }
                    PrintManager.PrintBillService<ErpProcurementOrder>(billInfo);
                }

                //执行请求前的委托
                return new Tuple<Func<bool>, bool>(null, true);
            });
            // Only an explicit false shows the failure tip. On success, the supplier, payments,
            // edited bill, discount and cart are all cleared, so the next bill starts empty.
            if (result == false)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "采购入库失败");
                return;
            }

            // Going back after a finished save no longer returns to the bill list.
            GoBackModelName = string.Empty;

            _procurementBill = null;
            _billDiscountTotal = 0;
            _supplier = null;
            this.txtSupplier.Content = string.Empty;
            this._billPayDetail.Clear();
            this.panelShoppingCart.ClearOrderProduct();
        }

        #endregion

        #region 外部方法

        /// <summary>
        /// Loads an existing bill for editing. The data argument only supplies the Id; the full
        /// bill is fetched again from the server.
        /// </summary>
        public override void SetData(object data)
        {
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                this._procurementBill = IocService.NetworkRequestAsync<IErpAPI, ProcurementBillOrderResponse>(NetworkRequestEnum.ProcurementBillOrderListQuery, (data as ProcurementBillOrderResponse).Id).Result;
            });
            // If the fetch fails, the method returns early and the screen keeps its previous
            // state.
            if (this._procurementBill == null)
            {
                return;
            }

            // Marks the bill list as the screen to go back to.
            GoBackModelName = nameof(CalmebexProcurementOrderListControl);
            // The supplier is rebuilt from the bill's company fields instead of being fetched. A
            // missing preset buy price becomes -1.
            this._supplier = new ErpSupplierResponse
            {
                Id = Convert.ToInt64(this._procurementBill.CompanyId),
                Code = this._procurementBill.CompanyCode,
                Name = this._procurementBill.CompanyName,
                CompanyPresetBuyPrice = this._procurementBill.CompanyPresetBuyPrice ?? -1
            };
            this.txtSupplier.Content = this._supplier.Name + "(" + this._supplier.Code + ")";

            // Stored payment lines are added to _billPayDetail so a later post sends them again.
            // The project name falls back to ProjectName when ProjectInfo is missing.
            if (_procurementBill.PaySerial != null)
            {
                foreach (var p in _procurementBill.PaySerial)
                {
                    _billPayDetail.Add(new VELNOLIAOrderPayDetailRequest
                    {
                        Id = p.Id,
                        ProjectId = p.ProjectId,
                        ProjectCode = p.ProjectInfo?.Code,
                        ProjectName = p.ProjectInfo == null ? p.ProjectName : p.ProjectInfo.Name,
                        Total = p.Total
                    });
                }
            }

            // _loadBillData stays true only while the stored lines are being added, so overridden
            // members can tell loading from user entry.
            this._loadBillData = true;
            for (var i = this._procurementBill.BillSerial.Count - 1; i >= 0; i--)
            {
                var item = this._procurementBill.BillSerial[i];
                var productDetail = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, item.StandardId);
                if (productDetail != null)
                {
                    var detail = Services.BusinessDataCalculate.CreateProductDetail(productDetail);
                    detail.IsGift = item.IsGiveaway;
                    detail.Qty = item.Qty;
                    detail.Remark = item.Remark;
                    //原价 = 零售价*数量
                    detail.OriginalTotal = item.Price * item.Qty;
                    //折扣价 = 显示金额*折扣 / 数量
                    detail.FinalPrice = item.Total * item.Discount / item.Qty;
                    detail.SequenceNumber = string.Join("я", item.SequenceNumberArray);
                    detail.BatchNoProductionDutDateMainId = item.BatchNoProductionDutDateMainId;
                    detail.BatchNo = item.BatchNo;
                    detail.ProductionDate = item.ProductionDate;
                    detail.DueDate = item.DueDate;
                    var shoppingCartProduct = CreateShowShoppingCartProductInfo(detail) as ShoppingCartProduct4VELNOLIAWholeEntity;
                    shoppingCartProduct.IsGift = item.IsGiveaway;
                    shoppingCartProduct.BuyingPrice = item.Price;
                    shoppingCartProduct.OriginalTotal = item.Total;
                    shoppingCartProduct.FinalPrice = item.DiscountPrice;
                    shoppingCartProduct.FinalTotal = item.DiscountTotal;
                    shoppingCartProduct.Remark = item.Remark;
                    shoppingCartProduct.SubUnitName = item.SubUnitName;
                    // Unlike a call-in, the stored sub-unit quantity is used as is, without
                    // subtracting any received amount.
                    shoppingCartProduct.SubUnitQty = item.SubUnitQty;
                    shoppingCartProduct.ProductDetail = detail;
                    // PostingBillOrder reads this back as ProcurementOrderProductResponse to keep
                    // FromBillId and FromBillSerialId.
                    shoppingCartProduct.OtherData = item;
                    this.panelShoppingCart.AddOrderProduct(shoppingCartProduct);
                }
                else
                {
                    LogLibrary.WarnLoggerWrite($"本地未找到 {item.ProductInfo.Name}({item.ProductInfo.Standards.Find(s => s.Id == item.StandardId).StandardName}) 的商品信息");
                }
            }
            this._loadBillData = false;
            // The stored bill discount is applied after the rows. The cart-changed pass may then
            // lower it if it exceeds the payable.
            this._billDiscountTotal = _procurementBill.DiscountTotal;
            this.panelShoppingCart.OnShoppingCartChanged();
        }

        #endregion

        #region 绑定快捷键方法的快捷方式

        /// <summary>
        /// 商品赠送
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpLargess")]
        private void KeyboardLargess()
        {
            ProductGift();
        }

        /// <summary>
        /// 商品折扣
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDiscount")]
        private void KeyboardProductDiscount()
        {
            // The three price-changing actions go through NotCostAuthAllowEnterPrice, and only the
            // whole-bill discount passes true.
            NotCostAuthAllowEnterPrice(ProductDiscount);
        }

        /// <summary>
        /// 整单折扣
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpOrderDiscount")]
        private void KeyboardOrderDiscount()
        {
            NotCostAuthAllowEnterPrice(OrderDiscount, true);
        }

        /// <summary>
        /// 商品调价
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdatePrice")]
        private void KeyboardUpdatePrice()
        {
            NotCostAuthAllowEnterPrice(UpdateProductPrice);
        }

        /// <summary>
        /// 数量调整
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty")]
        private void KeyboardOrderUpdateQty()
        {
            UpdateProductQty();
        }

        /// <summary>
        /// 辅助单位
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpSubUnitQty")]
        private void KeyboardOrderSubUnitQty()
        {
            UpdateSubUnitQty();
        }

        /// <summary>
        /// 单品删除
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete")]
        private void KeyboardOrderProductDelete()
        {
            ProductDelete();
        }

        /// <summary>
        /// 整单取消
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAllCancel")]
        private void KeyboardAllCancel()
        {
            ClearShoppingCart();
        }

        /// <summary>
        /// 整单备注
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpBillRemark")]
        private void KeyboardBillRemark()
        {
            BillRemark();
        }

        /// <summary>
        /// 单品备注
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductRemark")]
        private void KeyboardProductRemark()
        {
            ProductRemark();
        }

        /// <summary>
        /// 序列号
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateSerialNumber")]
        private void KeyboardErpUpdateSerialNumber()
        {
            UpdateSerialNumber();
        }

        /// <summary>
        /// 调取单据
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardCallInProduct")]
        private void KeyboardCallInProduct()
        {
            CallInProduct();
        }

        /// <summary>
        /// 付款
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPayMoney")]
        private void ProcurementOrderPayMoney()
        {
            // The cart and supplier checks run before anything is fetched from the server.
            if (this.panelShoppingCart.Datas.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }

            if (this._supplier == null)
            {
                OperationButton_Click(null, null);
                if (this._supplier == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择供应商");
                    return;
                }
            }

            var products = new List<ShoppingCartProduct4VELNOLIAWholeEntity>();
            for (var i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                products.Add(panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity);
            }
            // The payable counts non-gift rows only and must cover the bill discount before the
            // payment form opens.
            var finalTotal = products.Sum(p => p.IsGift ? 0 : p.FinalTotal);
            if (finalTotal - _billDiscountTotal < 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "金额不能为负数，禁止付款");
                return;
            }

            //调取XZG订单支付方式
            var erpPaymentWay = LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Payment methods are fetched for the purchase bill type. An empty or missing list
                // stops payment with a message.
                var result = IocService.NetworkRequestAsync<IErpAPI, List<VELNOLIAErpPaymentWayResponse>>(NetworkRequestEnum.GetErpPaymentWayList, ErpBillTypeEnum.CGD).Result;
                return new Tuple<Func<List<VELNOLIAErpPaymentWayResponse>>, List<VELNOLIAErpPaymentWayResponse>>(null, result);
            });
            if (erpPaymentWay == null || erpPaymentWay.Count <= 0)
            {
                MessageBoxEx.ShowMessage("未获取到服务器付款方式，无法进行付款", "");
                return;
            }
            var form = new VELNOLIAPayMoneyForm();
            form.OriginalTotal = finalTotal;
            form.DiscountTotal = _billDiscountTotal;
            form.BillPayDetail = _billPayDetail;
            // No upper limit is set on the amount paid.
            form.MaxPayTotal = decimal.MaxValue;
            form.SetDatas(ModelTypeEnum.ProcurementOrder, erpPaymentWay);
            if (form.ShowDialog() != DialogResult.OK)
            {
                // Cancelling discards all payment lines, including any loaded by SetData.
                this._billPayDetail.Clear();
                return;
            }
            // The form's payment lines replace the list, and the form's IsDraft flag decides
            // between saving a draft and posting.
            this._billPayDetail = form.BillPayDetail;
            PostingBillOrder(form.IsDraft);
        }

        /// <summary>
        /// 草稿
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            // Saving directly sends whatever _billPayDetail already holds, for example the lines
            // loaded with an edited bill.
            PostingBillOrder(true);
        }

        /// <summary>
        /// 记账
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            // Posts without opening the payment form, using the current _billPayDetail.
            PostingBillOrder(false);
        }

        #endregion
    }
}
