/*
 * Implements a purchase-return bill screen: the user picks a supplier, adds goods to a shopping
 * cart whose default purchase prices are fetched from the server, optionally records payments, and
 * then saves the bill as a draft or posts it. Adding goods always needs a supplier, and
 * serial-numbered goods first go through a serial-number picker whose choice sets the quantity.
 * Posting turns every cart row into a request line kept in _selectProducts; when not a draft, it
 * asks the server to verify the bill, which may call back into InsertCostPrice to fill those same
 * lines. It then creates or updates the bill, may print it, and clears supplier, payments,
 * discount and cart. SetData loads an existing bill into the same fields, so a later posting
 * updates that bill instead of creating one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ZalneVio.Resources;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.CommonLibrary;
using ZalneVio.CommonData;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using ZalneVio.Controls;
using ZalneVio.CommonEntitys;
using ZalneVio.PrintLibrary;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 采购退货
    /// </summary>
    public class CalmebexRefundOrderControl : CalmebexProductModelControl
    {
        /// <summary>
        /// Container for designer components; Dispose releases it together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Refund/payment button; its shortcut key id matches the attribute on RefundOrderPayMoney.
        /// </summary>
        private CommonShortcutsButton btnPayMoney;
        /// <summary>
        /// Bottom strip holding the supplier box; SetUIStyle keeps its width equal to the layout
        /// width.
        /// </summary>
        protected CommonPanel panelConditions;
        /// <summary>
        /// Read-only supplier display whose focus or button opens the supplier picker.
        /// </summary>
        private InputTitleMoreTextBox txtSupplier;

        /// <summary>
        /// 选择的供应商
        /// </summary>
        public ErpSupplierResponse _supplier;

        /// <summary>
        /// Payment lines for the bill, filled from the pay form or from a loaded bill, submitted as
        /// PaySerial, and cleared when the pay form is cancelled or a bill is saved.
        /// </summary>
        private List<VELNOLIAOrderPayDetailRequest> _billPayDetail = new List<VELNOLIAOrderPayDetailRequest>();

        /// <summary>
        /// 单据数据
        /// </summary>
        private RefundBillOrderResponse _refundBill;
        /// <summary>
        /// Request lines rebuilt from the cart on every posting; InsertCostPrice writes cost prices
        /// into these same objects before they are submitted.
        /// </summary>
        private List<RefundOrderProductRequest> _selectProducts = new List<RefundOrderProductRequest>();

        /// <summary>
        /// 采购退货
        /// </summary>
        public CalmebexRefundOrderControl()
        {
            // Designer controls must exist before InitControl and InitEvent touch them.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Marks this screen's bill type, which is also sent with the pre-save verification
            // request.
            billType = ErpBillTypeEnum.CGTH;
            // Price display follows the user's cost-price permission; without it prices are masked
            // with the string below.
            _showWeightFormPrice = CommonBasicData.UserInfo.IsVisibleCostPrice;
            _showWeightFormPriceString = "***";
            //选择供应商输入框
            this.txtSupplier.ProcessingTextContent = false;
            this.txtSupplier.TextBox.ReadOnly = true;
            this.txtSupplier.TextBox.TabStop = false;
            this.txtSupplier.TextBox.DefaultText = "选择供应商";
            // Matches the inner text box to its container so the read-only box does not look
            // editable.
            this.txtSupplier.TextBox.BackColor = this.txtSupplier.BackColor;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            //选择供应商输入框
            this.txtSupplier.TextBox.GotFocus += new EventHandler(TextBox_GotFocus);
            // Both focusing the box and pressing its button open the same supplier picker.
            this.txtSupplier.OperationButton.Click += new EventHandler(OperationButton_Click);

            //购物车变化事件
            this.panelShoppingCart.ShoppingCartChanged += new EventHandler(PanelShoppingCart_ShoppingCartChanged);
            //更多按钮事件
            this.btnDynamic.Click += BtnDynamic_Click;

            //按钮事件
            this.btnPayMoney.Click += Button_ShortcutsButtonClick;
            // Pay, draft and post buttons share one base click handler.
            this.btnDraft.Click += Button_ShortcutsButtonClick;
            this.btnPost.Click += Button_ShortcutsButtonClick;
        }

        /// <summary>
        /// 皮肤加载
        /// </summary>
        protected override void SetTheme()
        {
            //底部标签文字颜色
            this.lblQty.ForeColor = base.Theme.GetResToColor("theme_common_title_text_color");
            // Summary labels reuse the first label's themed color so all four stay in step.
            this.lblOriginalTotal.ForeColor = this.lblQty.ForeColor;
            this.lblDiscount.ForeColor = this.lblQty.ForeColor;
            this.lblFinalTotal.ForeColor = this.lblQty.ForeColor;

            //底部金额数量文字颜色
            this.morQty.ForeColor = base.Theme.GetResToColor("theme_common_title_text_font_color");
            this.morOriginalTotal.ForeColor = this.morQty.ForeColor;
            this.morDiscount.ForeColor = this.morQty.ForeColor;
            // The final total uses the highlight color so it stands out from the other figures.
            this.morFinalTotal.ForeColor = base.Theme.GetResToColor("theme_text_highlighted_color");

            //条件板底色
            this.panelConditions.BackColor = base.Theme.GetResToColor("theme_erppage_panel_conditions_bgcolor");

            //左下角渐变
            this.downColor1.StartColor = base.Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            this.downColor1.EndColor = base.Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");

            // The base theme is applied after this screen's own colors.
            base.SetTheme();
        }

        /// <summary>
        /// Stretches the conditions panel to the new width before the base layout runs.
        /// </summary>
        protected override void SetUIStyle(int width)
        {
            this.panelConditions.Width = width;
            base.SetUIStyle(width);
        }

        #region 【开/关 单】

        /// <summary>
        /// 创建显示商品信息：实现该功能类应该将Product转换为专有的ShowProductEntity
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        protected override BaseShowProductEntity CreateShowProductInfo(ProductStandardEntity standard,
            ProductEntity product,
            ProductStandardBarCodeEntity barCode)
        {
            // Uses the standard id as map key, so each unit of a product shows as its own entry;
            // the bar code may be absent and is then left null.
            return new ShowProduct4VELNOLIAEntity()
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

        /// <summary>
        /// 添加商品到购物车
        /// </summary>
        /// <param name="productDetail">需要添加的商品</param>
        /// <param name="otherData">当商品为空时传入的数据</param>
        protected override void AddProduct2ShoppingCart(BillOrderDetailEntity productDetail, object otherData = null)
        {
            //检查供应商
            if (_supplier == null)
            {
                // With no supplier chosen, opens the picker once; if the user still chooses none,
                // the product is not added.
                OperationButton_Click(null, null);
                if (_supplier == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择供应商");
                    return;
                }
            }

            // Starts from zero so that a product with no server price rule enters the cart at
            // price 0.
            productDetail.BuyingPrice = 0;
            //1.查询价格
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Asks for the supplier-specific price list for this one product at the bound
                // store.
                var getPriceRequest = new VELNOLIAGetProductPriceListRequest()
                {
                    BillModule = 1, //芯掌柜定义固定值，供应商
                    CompanyId = this._supplier.Id,
                    ShopId = CommonBasicData.PosBindInfo.StoreId,
                    ProductIds = new List<long>() { productDetail.ProductId },
                };
                // Blocks on the request inside the loading form; a null or empty result leaves the
                // price at zero.
                var priceResult = IocService.NetworkRequestAsync<IErpAPI, List<VELNOLIAProductPriceItem>>(
                    NetworkRequestEnum.GetProductPriceItem, getPriceRequest).Result;
                if (priceResult != null && priceResult.Count > 0)
                {
                    // Picks the price entry for the chosen unit; other units of the same product
                    // are ignored.
                    var standardPrice = priceResult[0].StandardPriceItems.Find(s => s.StandardId == productDetail.ProductStandardId);
                    if (standardPrice != null)
                    {
                        var defaultPrice = standardPrice.PriceRule?.DefaultPrice;
                        // Without a price rule the default discount is 1, meaning no discount.
                        DefaultDiscount = standardPrice.PriceRule?.DefaultDiscount ?? 1;
                        // Only a default price present in the rule replaces the zero price; the
                        // default remark is copied even when null.
                        if (defaultPrice != null) productDetail.BuyingPrice = defaultPrice.Value;
                        productDetail.Remark = standardPrice.PriceRule?.DefaultRemark;
                    }
                }
            }, null);
            // Retail price mirrors the buying price on this screen.
            productDetail.RetailPrice = productDetail.BuyingPrice;

            // Base step that sets the quantity; a false result stops the add.
            if (!SetProductQty(productDetail)) return;

            //检查默认数量是否为0
            if (otherData is string && (string)otherData == "NewAddProduct" && productDetail.PricingMode != (int)ProductPricingModeEnum.Weight)
            {
                productDetail.Qty = CommonBasicData.ServerConfig.BuyBillDefaultQty;
            }
            // A zero or negative quantity, for example a default quantity of 0 in the server
            // configuration, stops the add here.
            if (productDetail.Qty <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "商品数量必须大于0");
                return;
            }

            // Serial-numbered goods may change quantity in the picker, so this runs after the
            // quantity checks and before the cart row is built.
            if (!AddSeriallNumberProduct2ShoppingCart(productDetail)) return;
            if (!AddBSDataProduct2ShoppingCart(productDetail)) return;

            // No selected cart row is taken as the start of a new bill and logged with the current
            // time.
            if (this.panelShoppingCart.CurrentSelectData == null)
            {
                LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "Erp新开账单", string.Format("开单时间：{0}", CommonBasicData.AppDateTime));
            }

            // Builds the cart row from the detail; the cast assumes the base factory returns this
            // entity type.
            ShoppingCartProduct4VELNOLIAWholeEntity newProduct = CreateShowShoppingCartProductInfo(productDetail) as ShoppingCartProduct4VELNOLIAWholeEntity;

            //订单编辑时的商品信息处理
            if (_refundBill != null && _loadBillData)
            {
                // While a bill is being loaded, line values from the bill override the freshly
                // computed ones.
                newProduct.FinalPrice = productDetail.FinalPrice;
                newProduct.IsGift = productDetail.IsGift;
                newProduct.Remark = productDetail.Remark;
                newProduct.ProductDetail.SequenceNumber = productDetail.SequenceNumber;

                //处理单据金额与计算金额不相符问题
                if (productDetail.BuyingPrice * productDetail.Qty != productDetail.OriginalTotal)
                {
                    if (productDetail.IsGift)
                    {
                        // Gifts are reset to the computed total and their final price to the
                        // buying price.
                        productDetail.OriginalTotal = productDetail.BuyingPrice * productDetail.Qty;
                        newProduct.FinalPrice = productDetail.BuyingPrice;
                    }

                    // Unit price is derived from the stored total; e.g. total 29 for qty 3 gives
                    // 9.666…; qty was already checked to be above zero.
                    newProduct.BuyingPrice = productDetail.OriginalTotal / productDetail.Qty;
                    newProduct.OriginalTotal = productDetail.OriginalTotal;
                    // Final and discount totals are rounded through Total(), with discount =
                    // original − final.
                    newProduct.FinalTotal = (newProduct.FinalPrice * newProduct.Qty).Total();
                    newProduct.DiscountTotal = (newProduct.OriginalTotal - newProduct.FinalTotal).Total();
                }
            }

            // Stored on the row; PostingBillOrder later reads it back as the source bill line when
            // it holds one.
            newProduct.OtherData = otherData;
            this.panelShoppingCart.AddOrderProduct(newProduct);

            string log = string.Format("商品：{0}({1}),", productDetail.ProductName, productDetail.ProductId) +
                string.Format("单位：{0}({1}),", productDetail.StandardName, productDetail.ProductStandardId) +
                string.Format("数量：{0},", productDetail.Qty) +
                "录入框内容：" + this.txtSearch.Text;
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "新增商品", $"{log},金额：{productDetail.FinalPrice * productDetail.Qty},新增时间：{CommonBasicData.AppDateTime}");

            // Clears the search and serial inputs ready for the next scan.
            this.txtSearch.TextBoxText = string.Empty;
            this.txtSerialNumber.TextBoxText = string.Empty;
        }

        /// <summary>
        /// 处理序列号商品添加到购物车
        /// </summary>
        protected override bool AddSeriallNumberProduct2ShoppingCart(BillOrderDetailEntity productDetail)
        {
            //只有序列号管理商品参与具体操作
            if (productDetail.IsEnableSerialNumber && string.IsNullOrWhiteSpace(productDetail.SequenceNumber))
            {
                // For a larger packing unit, the base-unit count must be whole to match individual
                // serial numbers.
                if (productDetail.StandardRelation != 1) //大包装单位数量
                {
                    decimal qty = productDetail.StandardRelation * productDetail.Qty;
                    // Formats the base quantity with up to three decimals and parses it as an
                    // integer; e.g. relation 12 × qty 0.5 = 6 passes, while 12 × 0.1 = 1.2 fails
                    // to parse, giving 0 and a non-zero difference, so it is rejected in Strict
                    // mode.
                    int.TryParse(qty.ToString("0.###"), out int intQty);
                    if (Math.Abs(qty - intQty) != 0 && CommonBasicData.ServerConfig.SerialNumberManageType == "Strict")
                    {
                        MessageBoxEx.ShowMessage("商品数量与序列号数量不一致，无法加入购物退货", "");
                        return false;
                    }
                }

                //处理序列号
                //1.获取商品所有序列号
                if (!CommonBasicData.NetworkState)
                {
                    MessageBoxEx.ShowWarning(this.Theme.GetResToString("tip_network_error_string"), "获取商品序列号(AddProduct2ShoppingCart)");
                    return false;
                }
                var serialNumbers = LoadingWaitForm.ShowLoadingForm(() =>
                {
                    try
                    {
                        // Requests every serial number of the product for the store, from offset 0
                        // with an unbounded page size.
                        var serialNumbersResponse = IocService.NetworkRequestAsync<ISerialNumberAPI, SerialNumberItemsResponse>(
                        NetworkRequestEnum.GetProductSequenceNumberList, CommonBasicData.PosBindInfo.StoreId, productDetail.ProductId, string.Empty, 0, int.MaxValue).Result;
                        // The second tuple item is the value the loading form hands back; an
                        // exception is logged and yields null.
                        return new Tuple<Func<SerialNumberItemsResponse>, SerialNumberItemsResponse>(null, serialNumbersResponse);
                    }
                    catch (Exception ex)
                    {
                        LogLibrary.ErrorLoggerWrite("获取序列号时出现错误", ex);
                        return null;
                    }
                });

                //获取不到是否提示错误
                bool isNo = CommonBasicData.ServerConfig.SerialNumberManageType == "Strict";
                // A failed request always stops the add, in either mode.
                if (serialNumbers == null || (serialNumbers.TotalCount <= 0 && isNo))
                {
                    MessageBoxEx.ShowMessage("当前商品无可用序列号", $"商品【{productDetail.ProductName}】无可用序列号，请添加序列号后重试");
                    return false;
                }

                //获取序列号
                var form = new SelectProductSerialNumberForm();
                form.IsErpSelectProduct = true;
                form.ProductDetail = productDetail;
                form.AllSerialNumberList = serialNumbers.Items;
                // Cancelling the picker cancels the add.
                if (form.ShowDialog() != DialogResult.OK) return false;
                if (form.SerialNumberList.Count > 0)
                {
                    //非强制管理时，才不强制管理有序列号时，切换单位后无法添加问题（修改数量时，进行重新绑定序列号）
                    productDetail.SequenceNumber = string.Join("я", form.SerialNumberList);
                    if (productDetail.StandardRelation == 1) //基本单位数量
                    {
                        // In the base unit each serial number counts as one item, so the quantity
                        // becomes the count picked.
                        productDetail.Qty = form.SerialNumberList.Count;
                    }
                    else
                    {
                        // In a packing unit the count is divided by the unit relation; e.g. 24
                        // serials with relation 12 gives qty 2.
                        productDetail.Qty = form.SerialNumberList.Count / productDetail.StandardRelation;
                    }
                }
                else if (isNo)
                {
                    // In Strict mode confirming the picker with no serial numbers still fails the
                    // add.
                    MessageBoxEx.ShowCommonTip(this, "无可用序列号，添加失败");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 录入成本价
        /// </summary>
        /// <param name="products"></param>
        protected override bool InsertCostPrice(List<BaseShowShoppingCartProductEntity> products)
        {
            // When called off the control's thread, re-enters itself through Invoke so the dialog
            // runs on the UI thread and its result is returned to the caller.
            if (InvokeRequired)
            {
                return (bool)Invoke(new Func<bool>(() => { return InsertCostPrice(products); }));
            }

            // Users without cost-price permission cannot enter costs, so posting is refused with
            // the affected product names.
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                MessageBoxEx.ShowWarning("暂无成本价权限", $"找不到商品【{string.Join(",", products.Select(s => s.ProductName).ToList())}】的成本且您没有成本权限，不能过账！");
                return false;
            }

            var form = new VELNOLIAInputCostPriceForm();
            form.Datas = products;
            var result = form.ShowDialog() == DialogResult.OK;
            if (result)
            {
                // Cost prices are matched to request lines by standard id text and written into
                // _selectProducts, which PostingBillOrder submits afterwards; unmatched lines keep
                // their values.
                foreach (var item in _selectProducts)
                {
                    var cp = form.CostPriceList.Find(c => c.Item1.ToString() == item.StandardId);
                    if (cp != null)
                    {
                        item.ImplementCostPrice = cp.Item2;
                    }
                }
            }
            // The dialog result decides whether verification may continue.
            return result;
        }

        #endregion

        #region 【事件】

        /// <summary>
        /// 供应商文本框获得焦点事件
        /// </summary>
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            // Moves focus to the search box first, so the read-only supplier box only acts as a
            // trigger for the picker.
            this.txtSearch.ContentTextBox.Focus();
            OperationButton_Click(sender, e);
        }

        /// <summary>
        /// 选择供应商
        /// </summary>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            var form = new SelectVELNOLIASupplierForm();
            // Preselects the current supplier in the picker.
            form.Result = _supplier;
            if (form.ShowDialog() != DialogResult.OK) return;

            // A result of another type, or none, leaves _supplier null, and the display text is
            // then left unchanged.
            this._supplier = form.Result as ErpSupplierResponse;
            if (this._supplier != null) this.txtSupplier.Content = this._supplier.Name + "(" + this._supplier.Code + ")";
        }

        /// <summary>
        /// 修改购物车商品数量
        /// </summary>
        private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            // Recomputes the footer totals from all cart rows after any cart change.
            decimal sumQty = 0;
            decimal sumOriginalTotal = 0;
            decimal sumTotal = 0;

            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                // Every cart row is expected to be a ShoppingCartProduct4VELNOLIAWholeEntity.
                var product = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity;
                sumQty += product.Qty;
                sumOriginalTotal += product.OriginalTotal;
                // Gifts count toward quantity and original total but not toward the final total.
                if (!product.IsGift) sumTotal += product.FinalTotal;
            }

            //减去整单折扣
            sumTotal -= _billDiscountTotal;
            // If the discount exceeds the total it is reduced to fit; e.g. total 80 with discount
            // 100 gives −20, so the discount becomes 80 and the total 0.
            if (sumTotal < 0)
            {
                _billDiscountTotal += sumTotal;
                sumTotal = 0;
            }

            // Quantity shows one to three decimals; e.g. 2.5 becomes "2.5" and 3 becomes "3.0".
            this.morQty.TextContent = sumQty.ToString("0.0##");
            this.morQty.ShowMoire = sumQty > 0;
            var sumOriginalTotalStr = sumOriginalTotal.ToString("0.00");
            var sumTotalStr = sumTotal.ToString("0.00");
            var billDiscountTotalStr = _billDiscountTotal.ToString("0.00");
            // Money figures are masked for users without cost-price permission; the quantity stays
            // visible.
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                sumOriginalTotalStr = "***";
                sumTotalStr = "***";
                billDiscountTotalStr = "***";
            }

            this.morOriginalTotal.TextContent = sumOriginalTotalStr;
            // Each figure is only emphasized when it is positive.
            this.morOriginalTotal.ShowMoire = sumOriginalTotal > 0;
            this.morFinalTotal.TextContent = sumTotalStr;
            this.morFinalTotal.ShowMoire = sumTotal > 0;
            this.morDiscount.TextContent = billDiscountTotalStr;
            this.morDiscount.ShowMoire = _billDiscountTotal > 0;

            // An empty cart resets the stored refresh time to now.
            if (this.panelShoppingCart.Datas.Count <= 0) _oldRefreshDateTime = CommonBasicData.AppDateTime;
        }

        #endregion

        #region 【设置菜单】

        /// <summary>
        /// 功能设置
        /// </summary>
        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            // Opens the extra-functions menu for refund orders and runs the shortcut the user
            // picked there.
            var form = new MoreButtonForm();
            form.ModelType = ModelTypeEnum.RefundOrder;
            if (form.ShowDialog() != DialogResult.OK) return;

            // Dispatches through the base shortcut table, which reaches the KeyboardMethod
            // handlers below.
            base.ExecuteKeyboardsMethod(form.ClickKeyboardShortcut);
        }

        #endregion

        /// <summary>
        /// Checks stock at the bound store for the given request lines and marks short cart rows;
        /// returns false when any short item matches a cart row.
        /// </summary>
        private bool CheckInventory(List<RefundOrderProductRequest> products)
        {
            // Stays true when the server reports no short items or when none of them match a cart
            // row.
            bool result = true;

            var request = new VELNOLIACheckInventoryRequest()
            {
                ShopId = CommonBasicData.PosBindInfo.StoreId,
                Products = new List<VELNOLIACheckInventoryProductRequest>(),
            };
            // Lines of the same product are merged into one entry by product id text, summing
            // quantities; the entry keeps the first line's standard id and the configured
            // warehouse.
            foreach (var p in products)
            {
                var sameProduct = request.Products.Find(p1 => p1.ProductId.ToString().Equals(p.ProductId));
                if (sameProduct != null)
                {
                    sameProduct.Qty += p.Qty;
                }
                else
                {
                    request.Products.Add(new VELNOLIACheckInventoryProductRequest()
                    {
                        WhsId = CommonBasicData.XZGERPSetting.WhsId,
                        ProductId = Convert.ToInt64(p.ProductId),
                        StandardId = Convert.ToInt64(p.StandardId),
                        Qty = p.Qty,
                    });
                }
            }
            // The response lists the items without enough stock.
            var notEnoughItems = IocService.NetworkRequestAsync<IErpAPI, List<VELNOLIAErpInventoryResponse>>(
                NetworkRequestEnum.GetProductInventory, request).Result;
            if (notEnoughItems != null && notEnoughItems.Count > 0)
            {
                foreach (var notEnoughItem in notEnoughItems)
                {
                    // Finds the first cart row with the short product id; rows are cast, so all
                    // must be of the cart entity type.
                    var product = this.panelShoppingCart.Datas.Find(p1 => ((p1 as ShoppingCartProduct4VELNOLIAWholeEntity).ProductId == notEnoughItem.ProductId)) as ShoppingCartProduct4VELNOLIAWholeEntity;
                    if (product != null)
                    {
                        // Highlighting the row makes the shortage visible in the cart.
                        product.IsHighlighted = true;
                        result = false;
                    }
                }
            }
            return result;
        }

        #region 【开单交易】

        /// <summary>
        /// 采购退货
        /// </summary>
        private void PostingBillOrder(bool isDraft)
        {
            //权限
            if (!isDraft && !UserPermission.PosRight_Erp_PosBuyBackBill_DoPosting && !isDraft)
            {
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("permission_tip_string"), "采购退货记账(PostingBillOrder)");
                return;
            }

            // Copies the cart rows into a typed list used for request building and totals.
            List<ShoppingCartProduct4VELNOLIAWholeEntity> productDatas = new List<ShoppingCartProduct4VELNOLIAWholeEntity>();
            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                productDatas.Add(this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity);
            }

            // An empty cart stops posting with a prompt.
            if (productDatas == null || productDatas.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }

            //检测是否存在序列号重复的商品
            if (!CheckSerialNumbers())
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "标红商品序列号重复，请处理");
                return;
            }

            //检查供应商
            if (_supplier == null)
            {
                OperationButton_Click(null, null);
                if (_supplier == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择供应商");
                    return;
                }
            }

            // Clears highlights from earlier attempts before building a fresh request.
            foreach (var item in productDatas) item.IsHighlighted = false;
            this.panelShoppingCart.Refresh();

            var validateSerials = new List<VerifySerialItemDTO>();
            // Rebuilt each time so values from a previous attempt do not carry over.
            _selectProducts = new List<RefundOrderProductRequest>();
            for (int i = 0; i < productDatas.Count; i++)
            {
                ShoppingCartProduct4VELNOLIAWholeEntity product = productDatas[i];
                // When editing a loaded bill, the bill line with the same unit supplies its shop
                // and warehouse; otherwise the bound store and configured warehouse are used.
                var refundProduct = _refundBill?.BillSerial.Find(p => p.StandardId == product.ProductStandardId);

                // Gifts are sent with zero price, total, discount price and discount total; the
                // discount price is the final total divided by qty.
                RefundOrderProductRequest selectProduct = new RefundOrderProductRequest()
                {
                    ShopId = refundProduct == null ? CommonBasicData.PosBindInfo.StoreId.ToString() : refundProduct.ShopId.ToString(),
                    WhsId = refundProduct == null ? CommonBasicData.XZGERPSetting.WhsId : refundProduct.WhsId,
                    ProductId = product.ProductId.ToString(),
                    ProductName = product.ProductName,
                    StandardId = product.ProductStandardId.ToString(),
                    StandardName = product.ProductDetail?.StandardName,
                    BarCode = product.ProductDetail?.BarCode,
                    IsBasicStandardId = product.StandardRelation == 1,
                    BasicStandardQty = product.Qty,
                    Qty = product.Qty,
                    Price = product.IsGift ? 0 : product.BuyingPrice,
                    Total = product.IsGift ? 0 : product.OriginalTotal,
                    DiscountPrice = product.IsGift ? 0 : product.FinalTotal / product.Qty,
                    DiscountTotal = product.IsGift ? 0 : product.FinalTotal,
                    IsGiveaway = product.IsGift,
                    ProductAttribute = product.ProductAttribute,
                    Remark = product.Remark,
                    SubUnitName = product.SubUnitName,
                    SubUnitQty = product.SubUnitQty,
                };

                // Rows loaded from a bill keep their source bill links so the server can relate
                // the return to them.
                var sourceProduct = product.OtherData as RefundBillOrderProductResponse;
                if (sourceProduct != null)
                {
                    selectProduct.FromBillId = sourceProduct.FromBillId;
                    selectProduct.FromBillSerialId = sourceProduct.FromBillSerialId;
                }
                if (!selectProduct.IsBasicStandardId) //不是基本单位
                {
                    // For a packing unit the base quantity is qty × relation; e.g. 2 boxes of 12
                    // gives 24.
                    selectProduct.BasicStandardQty = product.Qty * product.StandardRelation;
                }
                if (product.BuyingPrice != 0 && !product.IsGift)
                {
                    // Discount is final price over buying price, e.g. 9 / 10 = 0.9; it is skipped
                    // for gifts and zero prices to avoid dividing by zero.
                    selectProduct.Discount = product.FinalPrice / product.BuyingPrice;
                }
                if (product.ProductDetail.IsEnableSerialNumber) //序列号商品上传序列号
                {
                    // Splits the joined serial string back into a list, dropping empty parts.
                    selectProduct.SequenceNumberArray = product.ProductDetail.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                selectProduct.BatchNoProductionDutDateMainId = product.ProductDetail.BatchNoProductionDutDateMainId;
                selectProduct.BatchNo = product.ProductDetail.BatchNo;
                selectProduct.ProductionDate = product.ProductDetail.ProductionDate;
                selectProduct.DueDate = product.ProductDetail.DueDate;

                _selectProducts.Add(selectProduct);

                // Parallel verification line for the pre-save check; its row key is the one-based
                // cart position, e.g. the third row is "3".
                var validateSerial = new VerifySerialItemDTO()
                {
                    RowKey = $"{i + 1}",
                    ProductId = product.ProductId,
                    ShopId = CommonBasicData.PosBindInfo.StoreId,
                    WhsId = _refundBill?.WhsId ?? CommonBasicData.XZGERPSetting.WhsId,
                    ProductStandardId = product.ProductStandardId,
                    FromBillId = selectProduct.FromBillId,
                    FromBillSerialId = selectProduct.FromBillSerialId,
                    Qty = product.Qty,
                    Price = product.BuyingPrice,
                    IsGiveaway = product.IsGift,
                    BatchNoProductionDutDateMainId = product.ProductDetail.BatchNoProductionDutDateMainId,
                    BatchNo = product.ProductDetail.BatchNo,
                    ProductionDate = product.ProductDetail.ProductionDate,
                    DueDate = product.ProductDetail.DueDate,
                };
                validateSerials.Add(validateSerial);
            }

            // Drafts skip server verification.
            if (!isDraft)
            {
                //请求验证接口
                BaseVerifyOutPut result = null;

                var input = new VerifyBeforeSavePostInput()
                {
                    BillId = _refundBill?.BillId,
                    BillType = billType,
                    Serials = validateSerials,
                };
                // A null verification result stops posting with no further message from this
                // method.
                result = this.VerifyBillRequest<VerifyBeforeSavePostOutput, VerifyBeforeSavePostInput>(NetworkRequestEnum.VerifyBeforeSavePost, input);
                if (result != null)
                {
                    // Handles the verification outcome and may call InsertCostPrice; only a false
                    // bool aborts, and any other result lets posting continue.
                    var verifyAfter = this.VerifyBillHandle(billType, result, InsertCostPrice);
                    if (verifyAfter is bool)
                    {
                        if (!(bool)verifyAfter) return;
                    }
                }
                else
                {
                    return;
                }
            }

            var submitResult = LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Bill total is the sum of non-gift line totals minus the non-gift cart discount
                // totals; e.g. totals 100 and 50 with discounts 10 and 0 give 140.
                decimal total = this._selectProducts.Sum(p => p.IsGiveaway ? 0 : p.Total) -
                    productDatas.Sum(p => p.IsGift ? 0 : p.DiscountTotal);
                decimal billDiscountTotal = this._billDiscountTotal;
                //最终提交单据数据
                RefundOrderRequest order = new RefundOrderRequest()
                {
                    CompanyId = this._supplier.Id.ToString(),
                    CompanyCode = this._supplier.Code,
                    CompanyName = this._supplier.Name,
                    BusinessType = ErpBillBusinessType.Normal,
                    Total = total,
                    DiscountTotal = billDiscountTotal,
                    Maker = CommonBasicData.UserInfo.Id,
                    MakeTime = CommonBasicData.AppDateTime,
                    Draft = isDraft,
                    BillSerial = _selectProducts,
                    PaySerial = _billPayDetail,
                };
                // Paid amount is the sum of payment lines, and the unpaid rest is total − paid −
                // bill discount; e.g. 140 − 100 − 5 = 35.
                order.RealTotal = this._billPayDetail.Sum(p => p.Total);
                order.UnTotal = order.Total - order.RealTotal - billDiscountTotal;
                order.IsConfirmZeroPriceControl = true;
                object result = null;
                // A new bill first gets a code from the server for this store, bill type and
                // today's date, then is created.
                if (this._refundBill == null)
                {
                    var billCodeResult = IocService.NetworkRequestAsync<IErpAPI, ErpBillCodeResponse>(
                        NetworkRequestEnum.CreateBillCode, CommonBasicData.PosBindInfo.StoreId, ErpBillTypeEnum.CGTH, CommonBasicData.AppDateTime.Date).Result;
                    order.BillCode = billCodeResult.Code;
                    order.BillDate = CommonBasicData.AppDateTime.Date;
                    order.ShopId = CommonBasicData.PosBindInfo.StoreId.ToString();
                    order.WhsId = CommonBasicData.XZGERPSetting.WhsId;
                    order.Handler = CommonBasicData.UserInfo.Id;
                    order.Remark = "WinPos门店采购退货单";

                    result = IocService.NetworkRequestAsync<IErpAPI, Object>(
                        NetworkRequestEnum.RefundBillOrder, order).Result;
                }
                else
                {
                    // An existing bill keeps its id, code, date, store, warehouse, handler, remark
                    // and comment and is sent as an update.
                    order.Id = this._refundBill.Id;
                    order.BillCode = this._refundBill.BillCode;
                    order.BillDate = this._refundBill.BillDate;
                    order.ShopId = this._refundBill.ShopId;
                    order.WhsId = this._refundBill.WhsId;
                    order.Handler = this._refundBill.Handler;
                    order.Remark = this._refundBill.Remark;
                    order.Comment = this._refundBill.Comment;
                    result = IocService.NetworkRequestAsync<IErpAPI, Object>(
                        NetworkRequestEnum.RefundBillOrderListUpdate, order).Result;
                    LogLibrary.DebugLoggerWrite("用户 " + CommonBasicData.UserInfo.Name + " 编辑采购退货单 " + order.BillCode);
                }

                // A null server result counts as failure, and nothing is printed.
                if (result == null)
                {
                    return new Tuple<Func<bool>, bool>(null, false);
                }

                LogLibrary.DebugLoggerWrite(
                    "采购退货单结果", result.TryToJson());
                //记账，且打印
                //验证开关 1.开单时打印 3.过账时打印
                if (CommonBasicData.ServerConfig.PrintControl == 3 || //过账时打印
                    (
                        CommonBasicData.ServerConfig.PrintControl == 1 && //开单时打印
                        isDraft == true //草稿记账
                    ) ||
                     (
                        isDraft == false //已出库
                    )
                    )
                {
                    // The new bill id is read from the create result when it has that type,
                    // otherwise extracted from the raw result; a positive id is stored on the
                    // order before printing.
                    var orderId = 0L;
                    try
                    {
                        var resultData = result as ErpBillCreateResult;
                        if (resultData != null && resultData.Id > 0) orderId = resultData.Id;
                    }
                    catch
                    {
                    }
                    if (orderId <= 0) orderId = result.SafeGetNewIdFromResult();
                    if (orderId > 0) order.Id = orderId;

                    PrintManager.PrintBillService<ErpRefundOrder>(new object[] { order });
                }
                return new Tuple<Func<bool>, bool>(null, true);
            });

            // Repaints the cart so highlight changes made during verification are shown.
            this.panelShoppingCart.Refresh();
            if (!submitResult)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "采购退货失败");
                return;
            }

            // After success, clears the back-navigation target, loaded bill, discount, supplier,
            // payments and cart so the next bill starts empty.
            GoBackModelName = string.Empty;
            //业务信息
            _refundBill = null;
            _billDiscountTotal = 0;
            //工作界面
            _supplier = null;
            this.txtSupplier.Content = string.Empty;
            _billPayDetail.Clear();
            this.panelShoppingCart.ClearOrderProduct();
        }

        /// <summary>
        /// 加载单据
        /// </summary>
        /// <param name="data"></param>
        public override void SetData(object data)
        {
            // Reloads the full bill from the server by the id of the passed summary; if nothing
            // comes back, the screen is left unchanged.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                _refundBill = IocService.NetworkRequestAsync<IErpAPI, RefundBillOrderResponse>(
                        NetworkRequestEnum.RefundBillOrderListQuery, (data as RefundBillOrderResponse).Id).Result;
            }, null);
            if (_refundBill == null) return;

            //变量初始化
            GoBackModelName = nameof(CalmebexRefundOrderListControl);
            // Rebuilds the supplier from the bill header; a missing preset buy price becomes −1.
            this._supplier = new ErpSupplierResponse()
            {
                Id = Convert.ToInt64(_refundBill.CompanyId),
                Code = _refundBill.CompanyCode,
                Name = _refundBill.CompanyName,
                CompanyPresetBuyPrice = _refundBill.CompanyPresetBuyPrice ?? -1
            };
            this.txtSupplier.Content = _supplier.Name + "(" + _supplier.Code + ")";

            if (_refundBill.PaySerial != null)
                foreach (var p in _refundBill.PaySerial)
                {
                    // Payment lines are appended to any already held, using the project info's
                    // name when present and the stored name otherwise.
                    this._billPayDetail.Add(new VELNOLIAOrderPayDetailRequest()
                    {
                        Id = p.Id,
                        ProjectId = p.ProjectId,
                        ProjectCode = p.ProjectInfo?.Code,
                        ProjectName = p.ProjectInfo == null ? p.ProjectName : p.ProjectInfo.Name,
                        Total = p.Total
                    });
                }

            // Marks the loading phase; AddProduct2ShoppingCart reads this flag together with
            // _refundBill to take its edit branch.
            _loadBillData = true;
            // Walks the bill lines from last to first, so the cart receives them in reverse of the
            // bill's order.
            for (int i = _refundBill.BillSerial.Count - 1; i >= 0; i--)
            {
                RefundBillOrderProductResponse product = _refundBill.BillSerial[i];
                // Product data comes from the local database by unit id; lines without local data
                // are skipped and logged.
                var productDetail = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, product.StandardId);

                if (productDetail != null)
                {
                    var showProductDetail = BusinessDataCalculate.CreateProductDetail(productDetail);
                    //订单折扣备用
                    showProductDetail.IsGift = product.IsGiveaway;
                    showProductDetail.Qty = product.Qty;
                    showProductDetail.Remark = product.Remark;

                    showProductDetail.OriginalTotal = product.Price * product.Qty;
                    // Unit final price from the stored total and discount; e.g. total 100,
                    // discount 0.9, qty 4 gives 22.5.
                    showProductDetail.FinalPrice = product.Total * product.Discount / product.Qty;
                    // Serial numbers are joined with the same separator used when adding and
                    // posting.
                    showProductDetail.SequenceNumber = string.Join("я", product.SequenceNumberArray);
                    showProductDetail.BatchNoProductionDutDateMainId = product.BatchNoProductionDutDateMainId;
                    showProductDetail.BatchNo = product.BatchNo;
                    showProductDetail.ProductionDate = product.ProductionDate;
                    showProductDetail.DueDate = product.DueDate;

                    ShoppingCartProduct4VELNOLIAWholeEntity newProduct = CreateShowShoppingCartProductInfo(showProductDetail) as ShoppingCartProduct4VELNOLIAWholeEntity;
                    newProduct.IsGift = product.IsGiveaway;
                    // The cart row takes the bill's stored price and totals directly instead of
                    // recomputing them.
                    newProduct.BuyingPrice = product.Price;
                    newProduct.OriginalTotal = product.Total;
                    newProduct.FinalPrice = product.DiscountPrice;
                    newProduct.FinalTotal = product.DiscountTotal;
                    newProduct.Remark = product.Remark;

                    newProduct.SubUnitName = product.SubUnitName;
                    newProduct.SubUnitQty = product.SubUnitQty;

                    newProduct.ProductDetail = showProductDetail;
                    // Keeps the source bill line on the row so posting can copy its source links.
                    newProduct.OtherData = product;

                    this.panelShoppingCart.AddOrderProduct(newProduct);
                }
                else
                {
                    LogLibrary.WarnLoggerWrite($"本地未找到 {product.ProductInfo.Name}({product.ProductInfo.Standards.Find(s => s.Id == product.StandardId).StandardName}) 的商品信息");
                }
            }
            _loadBillData = false;

            // The bill discount is set after the lines are loaded, and the change event then
            // recomputes the footer with it.
            this._billDiscountTotal = _refundBill.DiscountTotal;

            this.panelShoppingCart.OnShoppingCartChanged();
        }

        #endregion

        #region 【快捷键关联方法】

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpLargess")]
        private void KeyboardLargess()
        {
            ProductGift();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDiscount")]
        private void KeyboardProductDiscount()
        {
            // Price-related shortcuts go through a base cost-permission wrapper; the flag differs
            // only for the whole-bill discount.
            NotCostAuthAllowEnterPrice(ProductDiscount, false);
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpOrderDiscount")]
        private void KeyboardOrderDiscount()
        {
            NotCostAuthAllowEnterPrice(OrderDiscount, true);
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdatePrice")]
        private void KeyboardUpdatePrice()
        {
            NotCostAuthAllowEnterPrice(UpdateProductPrice, false);
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty")]
        private void KeyboardOrderUpdateQty()
        {
            UpdateProductQty();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpSubUnitQty")]
        private void KeyboardOrderSubUnitQty()
        {
            UpdateSubUnitQty();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete")]
        private void KeyboardOrderProductDelete()
        {
            ProductDelete();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAllCancel")]
        private void KeyboardAllCancel()
        {
            ClearShoppingCart();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductRemark")]
        private void KeyboardProductRemark()
        {
            ProductRemark();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateSerialNumber")]
        private void KeyboardErpUpdateSerialNumber()
        {
            UpdateSerialNumber();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPayMoney")]
        private void RefundOrderPayMoney()
        {
            // Payment requires goods and a supplier, checked in that order.
            if (this.panelShoppingCart.Datas.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }

            //检查供应商
            if (_supplier == null)
            {
                OperationButton_Click(null, null);
                if (_supplier == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择供应商");
                    return;
                }
            }

            List<ShoppingCartProduct4VELNOLIAWholeEntity> productDatas = new List<ShoppingCartProduct4VELNOLIAWholeEntity>();
            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                productDatas.Add(this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity);
            }
            // Payable amount is the non-gift final total; payment is refused if the bill discount
            // would make it negative.
            decimal sum = productDatas.Sum(p => p.IsGift ? 0 : p.FinalTotal);
            if (sum - this._billDiscountTotal < 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "金额不能为负数，禁止付款");
                return;
            }

            // Loads the server's payment methods for this bill type; none means payment cannot
            // proceed.
            var payWays = LoadingWaitForm.ShowLoadingForm(() =>
            {
                var payWs = IocService.NetworkRequestAsync<IErpAPI, List<VELNOLIAErpPaymentWayResponse>>(
                    NetworkRequestEnum.GetErpPaymentWayList, ErpBillTypeEnum.CGTH).Result;
                return new Tuple<Func<List<VELNOLIAErpPaymentWayResponse>>, List<VELNOLIAErpPaymentWayResponse>>(null, payWs);
            });
            if (payWays == null || payWays.Count <= 0)
            {
                MessageBoxEx.ShowMessage("未获取到服务器付款方式，无法进行付款", "");
                return;
            }

            var form = new VELNOLIAPayMoneyForm();
            form.OriginalTotal = sum;
            form.DiscountTotal = _billDiscountTotal;
            form.BillPayDetail = this._billPayDetail;
            // No upper limit is placed on the paid amount.
            form.MaxPayTotal = decimal.MaxValue;
            form.SetDatas(ModelTypeEnum.RefundOrder, payWays);

            // Cancelling discards every payment line, including ones loaded with an existing bill.
            if (form.ShowDialog() != DialogResult.OK)
            {
                this._billPayDetail.Clear();
                return;
            }

            // Takes the form's payment lines, then posts or saves as draft according to the form's
            // choice.
            this._billPayDetail = form.BillPayDetail;

            PostingBillOrder(form.IsDraft);
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            // Both shortcuts post the cart; only the draft flag differs.
            PostingBillOrder(true);
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            PostingBillOrder(false);
        }

        #endregion

        #region 【组件初始化】

        protected override void Dispose(bool disposing)
        {
            // Releases designer components before the base control is disposed.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup that adds the pay button and the supplier strip to the base layout;
        /// layout is suspended during changes and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnPayMoney = new ZalneVio.Controls.CommonShortcutsButton();
            this.panelConditions = new ZalneVio.Controls.CommonPanel();
            this.txtSupplier = new ZalneVio.Controls.InputTitleMoreTextBox();
            this.panelOperation.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelPayInfo.SuspendLayout();
            this.topSplitControl.SuspendLayout();
            this.downSplitControl.SuspendLayout();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelConditions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageButton
            // 
            this.pageButton.Location = new System.Drawing.Point(302, 8);
            // 
            // panelStandard
            // 
            this.panelStandard.ContentControlSize = new System.Drawing.Size(140, 130);
            this.panelStandard.PageCount = 5;
            // 
            // downColor1
            // 
            this.downColor1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            // 
            // btnDynamic
            // 
            this.btnDynamic.GTextPoint = new System.Drawing.Point(15, 8);
            this.btnDynamic.Location = new System.Drawing.Point(204, 8);
            this.btnDynamic.TextContent = "更多功能";
            // 
            // btnProductDelete
            // 
            this.btnProductDelete.Location = new System.Drawing.Point(106, 8);
            // 
            // btnUpdateQty
            // 
            this.btnUpdateQty.Location = new System.Drawing.Point(8, 7);
            // 
            // btnPost
            // 
            this.btnPost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnPost.Location = new System.Drawing.Point(388, 15);
            // 
            // btnDraft
            // 
            this.btnDraft.Location = new System.Drawing.Point(208, 15);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(409, 18);
            this.cirTop.TextContent = "采购退货";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnPayMoney);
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
            this.btnCancel.Location = new System.Drawing.Point(540, 15);
            // 
            // btnPayMoney
            // 
            this.btnPayMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnPayMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnPayMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnPayMoney.AutoLayout = true;
            this.btnPayMoney.AutoLayoutSpace = 20;
            this.btnPayMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnPayMoney.BorderColor = System.Drawing.Color.Empty;
            this.btnPayMoney.BorderWidth = 0;
            this.btnPayMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPayMoney.ForeColor = System.Drawing.Color.White;
            this.btnPayMoney.GTextPoint = new System.Drawing.Point(51, 11);
            this.btnPayMoney.Icon = null;
            this.btnPayMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DoubleCenter;
            this.btnPayMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.btnPayMoney.Location = new System.Drawing.Point(42, 15);
            this.btnPayMoney.MouseEnterBackColorChange = true;
            this.btnPayMoney.MouseEnterCursorChnange = true;
            this.btnPayMoney.Name = "btnPayMoney";
            this.btnPayMoney.Radius = 14;
            this.btnPayMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop;
            this.btnPayMoney.Shortcuts = null;
            this.btnPayMoney.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPayMoney";
            this.btnPayMoney.ShortcutsString = "";
            this.btnPayMoney.Size = new System.Drawing.Size(160, 45);
            this.btnPayMoney.TabIndex = 14;
            this.btnPayMoney.TextContent = "退    款";
            // 
            // panelConditions
            // 
            this.panelConditions.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelConditions.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelConditions.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelConditions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelConditions.AutoLayout = true;
            this.panelConditions.AutoLayoutSpace = 8;
            this.panelConditions.BorderWidth = 0;
            this.panelConditions.Controls.Add(this.txtSupplier);
            this.panelConditions.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelConditions.Icon = null;
            this.panelConditions.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DoubleCenter;
            this.panelConditions.IconPoint = new System.Drawing.Point(0, 0);
            this.panelConditions.Location = new System.Drawing.Point(0, 489);
            this.panelConditions.MouseEnterBackColorChange = false;
            this.panelConditions.MouseEnterCursorChnange = false;
            this.panelConditions.Name = "panelConditions";
            this.panelConditions.Radius = 14;
            this.panelConditions.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop;
            this.panelConditions.Size = new System.Drawing.Size(400, 41);
            this.panelConditions.TabIndex = 14;
            this.panelConditions.TextContent = "";
            // 
            // txtSupplier
            // 
            this.txtSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSupplier.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSupplier.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSupplier.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSupplier.AutoLayout = true;
            this.txtSupplier.AutoLayoutSpace = 20;
            this.txtSupplier.BorderWidth = 1;
            this.txtSupplier.Content = "供应商";
            this.txtSupplier.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSupplier.GTextPoint = new System.Drawing.Point(36, 6);
            this.txtSupplier.Icon = null;
            this.txtSupplier.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DoubleCenter;
            this.txtSupplier.IconPoint = new System.Drawing.Point(0, 0);
            this.txtSupplier.Location = new System.Drawing.Point(8, 3);
            this.txtSupplier.MouseEnterBackColorChange = false;
            this.txtSupplier.MouseEnterCursorChnange = false;
            this.txtSupplier.Name = "txtSupplierName";
            this.txtSupplier.Radius = 14;
            this.txtSupplier.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop;
            this.txtSupplier.Size = new System.Drawing.Size(384, 35);
            this.txtSupplier.Spac = 10;
            this.txtSupplier.TabIndex = 0;
            this.txtSupplier.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtSupplier.TextContent = "供应商";
            // 
            // CalmebexRefundOrderControl
            // 
            this.Name = "CalmebexRefundOrderControl";
            this.panelOperation.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelPayInfo.ResumeLayout(false);
            this.topSplitControl.ResumeLayout(false);
            this.downSplitControl.ResumeLayout(false);
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelConditions.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
