/*
 * Drives a stock-loss bill screen: products are added to a cart priced at their ERP cost,
 * serial-tracked items need serial numbers picked first, and the cart is then saved as a draft or
 * posted to the ERP service. A new bill starts with an empty cart. SetData instead loads an
 * existing bill into the cart and fills _stockLoseData, which PostingBillOrder then uses to choose
 * between creating and updating. Posting builds the request lines into _selectProducts and runs a
 * server check, during which InsertCostPrice may write entered cost prices back into those same
 * lines. After a successful save the bill state is reset so the next bill starts fresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 报损单Control
    /// </summary>
    public partial class CalmebexStockLoseBillControl : CalmebexProductModelControl
    {
        /// <summary>
        /// Fixed to false for this bill type; this class's own UpdateProductQty still rejects a
        /// zero or negative quantity on its own.
        /// </summary>
        protected override bool RequireUpdateQtyGreaterThanZero => false;

        /// <summary>
        /// Null while a new bill is being built; SetData fills it when an existing bill is opened,
        /// and a successful save clears it. When set, PostingBillOrder sends an update instead of a
        /// create, and each line takes its shop id from the matching stored line.
        /// </summary>
        private StockLoseOrderResponse _stockLoseData;

        /// <summary>
        /// 选中的商品
        /// </summary>
        private List<StockLoseOrderProductRequest> _selectProducts = new List<StockLoseOrderProductRequest>();

        /// <summary>
        /// erp报损单Control
        /// </summary>
        public CalmebexStockLoseBillControl()
        {
            // The designer step must run first, because InitControl and InitEvent use the controls
            // it lays out.
            InitializeComponent();

            InitControl();

            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // The bill type goes into the server check request and into the request for a new bill
            // code in PostingBillOrder.
            billType = ErpBillTypeEnum.BSD;

            // Settings that the base class reads when it lists and adds products; this screen uses
            // no weighing control and no AI recognition.
            _appCategorys = CommonBasicData.ProductCategorys4ERPNoService;
            _productAttributeList = new List<int>() { 0, 1, 2 };
            _showWeightControl = false;
            _allowAIIdentify = false;
            // The price column of the weight form is shown only to users allowed to see cost
            // prices.
            _showWeightFormPrice = CommonBasicData.UserInfo.IsVisibleCostPrice;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Recomputes the total quantity shown under the cart whenever cart contents change.
            panelShoppingCart.ShoppingCartChanged += PanelShoppingCart_ShoppingCartChanged;

            btnDynamic.Click += BtnDynamic_Click;
            // Both buttons share the base shortcut handler rather than calling PostingBillOrder
            // directly.
            btnDraft.Click += Button_ShortcutsButtonClick;
            btnPost.Click += Button_ShortcutsButtonClick;
        }

        /// <summary>
        /// 设置界面主题色
        /// </summary>
        protected override void SetTheme()
        {
            lblQty.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            morQty.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");

            downColor1.StartColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            downColor1.EndColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");

            // Runs last so the base theme is applied after these label and gradient colours.
            base.SetTheme();
        }

        /// <summary>
        /// 设置控件位置
        /// </summary>
        protected override void SetUIStyle(int width)
        {
            // A loss bill shows only the total quantity, so the discount, original-total and
            // final-total labels and values are hidden.
            lblDiscount.Visible = false;
            lblOriginalTotal.Visible = false;
            lblFinalTotal.Visible = false;
            morDiscount.Visible = false;
            morOriginalTotal.Visible = false;
            morFinalTotal.Visible = false;

            // Centres the quantity label in the given width, e.g. width 400 and label width 80
            // gives X = 160; the value below it is aligned to the same X.
            lblQty.Location = new Point((width - lblQty.Width) / 2, lblQty.Location.Y);
            morQty.Location = new Point(lblQty.Location.X, morQty.Location.Y);
            this.panelPayInfo.Width = width;
            base.SetUIStyle(width);
        }

        protected override bool CheckServiceProduct(ProductEntity product)
        {
            // Attribute values 3 and 4 count as service products; the attribute list set in
            // InitControl covers 0, 1 and 2.
            return product.ProductAttribute == 3 || product.ProductAttribute == 4;
        }

        protected override BaseShowProductEntity CreateShowProductInfo(ProductStandardEntity standard, ProductEntity product, ProductStandardBarCodeEntity barCode)
        {
            // Each entry is keyed by the standard id; a missing barcode record leaves
            // ProductBarCode null.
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
        /// 添加商品信息到商品列表
        /// </summary>
        /// <param name="productDetail"></param>
        /// <param name="otherData">自定义标记</param>
        protected override void AddProduct2ShoppingCart(BillOrderDetailEntity productDetail, object otherData = null)
        {
            // The whole add sequence is wrapped in an action and handed to
            // ExecuteShortcutKeysFunction instead of running inline.
            Action act = () =>
            {
                // Reset first so that, if the ERP lookup returns no item, the line carries a cost
                // of 0 rather than an earlier price.
                productDetail.BuyingPrice = 0;
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    // Asks for this one product in the bound store and warehouse, including
                    // out-of-stock items, so that a cost can be found even when nothing is on
                    // hand.
                    var dto = new ProductSelectorGetAllInput
                    {
                        ShopId = CommonBasicData.PosBindInfo.StoreId,
                        WhsId = CommonBasicData.XZGERPSetting.WhsId,
                        ProductIds = new List<long> { productDetail.ProductId },
                        IncludeOutOfStock = true,
                        MaxResultCount = 1
                    };
                    // Blocks on the request while the loading form is shown.
                    var erpProductList = IocService.NetworkRequestAsync<IErpAPI, PagedResultDto<ProductSelectorDto>>
                        (NetworkRequestEnum.GetSelectorProduct, dto).Result;
                    if (erpProductList.Items.Any())
                        productDetail.BuyingPrice = erpProductList.Items.First().CostPrice;
                });
                // Retail price is set equal to the cost just looked up, so both fields carry the
                // same value.
                productDetail.RetailPrice = productDetail.BuyingPrice;

                // The override of SetProductQty in this class always returns true, so this check
                // never stops the add here.
                if (!SetProductQty(productDetail))
                {
                    return;
                }

                // Also guards the divisions further down, which divide by Qty.
                if (productDetail.Qty <= 0)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "商品数量必须大于0");
                    return;
                }

                // Serial selection can replace Qty with a value derived from the number of serials
                // picked, so it runs before the warehouse step and before the cart entry is built.
                if (!AddSeriallNumberProduct2ShoppingCart(productDetail))
                {
                    return;
                }

                // Base step given the configured warehouse; a false result aborts the add without
                // touching the cart.
                if (!AddBSDataProduct2ShoppingCart(productDetail, CommonBasicData.XZGERPSetting.WhsId))
                {
                    return;
                }

                // An empty current selection is treated as the start of a new bill and logged as
                // such.
                if (panelShoppingCart.CurrentSelectData == null)
                {
                    LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}Erp新开账单", $"开单时间：{CommonBasicData.AppDateTime}");
                }
                var showEntity = CreateShowShoppingCartProductInfo(productDetail) as ShoppingCartProduct4VELNOLIAWholeEntity;
                // Applies only when an existing bill is loaded and _loadBillData is set, keeping
                // that bill's price, gift flag, remark and serials on the new entry.
                if (_stockLoseData != null && _loadBillData)
                {
                    showEntity.FinalPrice = productDetail.FinalPrice;
                    showEntity.IsGift = productDetail.IsGift;
                    showEntity.Remark = productDetail.Remark;
                    showEntity.ProductDetail.SequenceNumber = productDetail.SequenceNumber;
                    // Example: cost 5, Qty 3, stored total 12. For a normal line the shown cost
                    // becomes 12 / 3 = 4 and the final and discount totals are recomputed from
                    // FinalPrice. For a gift line the total is first reset to 15 and FinalPrice to
                    // 5.
                    if (productDetail.BuyingPrice * productDetail.Qty != productDetail.OriginalTotal)
                    {
                        if (productDetail.IsGift)
                        {
                            productDetail.OriginalTotal = productDetail.BuyingPrice * productDetail.Qty;
                            showEntity.FinalPrice = productDetail.BuyingPrice;
                        }
                        showEntity.BuyingPrice = productDetail.OriginalTotal / productDetail.Qty;
                        showEntity.OriginalTotal = productDetail.OriginalTotal;
                        showEntity.FinalTotal = (showEntity.FinalPrice * showEntity.Qty).Total();
                        showEntity.DiscountTotal = (showEntity.OriginalTotal - showEntity.FinalTotal).Total();
                    }
                }

                // The caller's marker travels with the cart entry for later handlers.
                showEntity.OtherData = otherData;
                panelShoppingCart.AddOrderProduct(showEntity);
                var msg = $"商品：{productDetail.ProductName}({productDetail.ProductId})," +
                          $"单位：{productDetail.StandardName}({productDetail.ProductStandardId})," +
                          $"数量：{productDetail.Qty}," +
                          "录入框内容：" + txtSearch.Text;
                LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}新增商品", $"{msg},金额：{productDetail.FinalPrice * productDetail.Qty},新增时间：{CommonBasicData.AppDateTime}");
                // Input boxes are cleared only after a successful add, so a failed add keeps what
                // the user typed.
                txtSearch.TextBoxText = string.Empty;
                txtSerialNumber.TextBoxText = string.Empty;
            };
            ExecuteShortcutKeysFunction(act);
        }

        /// <summary>
        /// 添加序列号商品到购物车 如果未能添加，判断原因并提示客户
        /// </summary>
        /// <param name="productDetail"></param>
        /// <returns></returns>
        protected override bool AddSeriallNumberProduct2ShoppingCart(BillOrderDetailEntity productDetail)
        {
            // Only serial-tracked products that have no serials yet are handled; all other
            // products pass straight through with true.
            if (productDetail.IsEnableSerialNumber && string.IsNullOrWhiteSpace(productDetail.SequenceNumber))
            {
                if (productDetail.StandardRelation != 1)
                {
                    // The base-unit count must be whole. Example: relation 12 and Qty 0.25 gives
                    // "3", which is accepted. Qty 0.1 gives 1.2; int.TryParse fails on "1.2" and
                    // leaves 0, so the mismatch is refused in Strict mode.
                    var qty = productDetail.StandardRelation * productDetail.Qty;
                    int.TryParse(qty.ToString("0.###"), out var intQty);
                    if (Math.Abs(qty - intQty) != 0 && CommonBasicData.ServerConfig.SerialNumberManageType == "Strict")
                    {
                        MessageBoxEx.ShowMessage("商品数量与序列号数量不一致，无法加入购物退货", "");
                        return false;
                    }
                }
                // Serial numbers come from the server, so working offline aborts the add with a
                // network warning.
                if (!CommonBasicData.NetworkState)
                {
                    MessageBoxEx.ShowWarning(Theme.GetResToString("tip_network_error_string"),"获取商品序列号(AddProduct2ShoppingCart)");
                    return false;
                }

                // Loads every serial number of the product in the bound store in one page (start
                // 0, size int.MaxValue). Any exception is logged and turned into a null result.
                var result = LoadingWaitForm.ShowLoadingForm<SerialNumberItemsResponse>(() =>
                {
                    try
                    {
                        var r = IocService.NetworkRequestAsync<ISerialNumberAPI, SerialNumberItemsResponse>(NetworkRequestEnum.GetProductSequenceNumberList,
                            CommonBasicData.PosBindInfo.StoreId, productDetail.ProductId, string.Empty, 0, int.MaxValue).Result;
                        return new Tuple<Func<SerialNumberItemsResponse>, SerialNumberItemsResponse>(null, r);
                    }
                    catch (Exception ex)
                    {
                        LogLibrary.ErrorLoggerWrite("获取序列号时出现错误",ex);
                        return null;
                    }
                });
                var enableSerialnumber = CommonBasicData.ServerConfig.SerialNumberManageType == "Strict" ? true : false;
                // In Strict mode a null or empty result stops the add. Outside Strict mode a null
                // result falls through to the network warning below, while an empty but non-null
                // result still opens the picker.
                if ((result == null || result.TotalCount <= 0) && enableSerialnumber)
                {
                    MessageBoxEx.ShowMessage("当前商品无可用序列号", $"商品【{productDetail.ProductName}】无可用序列号，请添加序列号后重试");
                    return false;
                }
                if (result == null)
                {
                    MessageBoxEx.ShowWarning(Theme.GetResToString("tip_network_error_string"),"获取商品序列号(AddProduct2ShoppingCart)");
                    return false;
                }
                var serialNumberForm = new SelectProductSerialNumberForm();
                serialNumberForm.IsErpSelectProduct = true;
                serialNumberForm.ProductDetail = productDetail;
                serialNumberForm.AllSerialNumberList = result.Items;
                // Cancelling the picker cancels the whole add.
                if (serialNumberForm.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                if (serialNumberForm.SerialNumberList.Count > 0)
                {
                    // Serials are stored as one string joined with 'я'; PostingBillOrder splits on
                    // the same character and SetData joins with it.
                    productDetail.SequenceNumber = string.Join("я", serialNumberForm.SerialNumberList);
                    if (productDetail.StandardRelation == 1)
                    {
                        // Qty follows the serial count: 24 serials with relation 1 give 24; with
                        // relation 12 they give 24 / 12 = 2.
                        productDetail.Qty = serialNumberForm.SerialNumberList.Count;
                    }
                    else
                    {
                        productDetail.Qty = serialNumberForm.SerialNumberList.Count / productDetail.StandardRelation;
                    }

                }
                else if (enableSerialnumber)
                {
                    MessageBoxEx.ShowCommonTip(this, "无可用序列号，添加失败");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 录入缺少的成本价
        /// </summary>
        /// <param name="products"></param>
        /// <returns></returns>
        protected override bool InsertCostPrice(List<BaseShowShoppingCartProductEntity> products)
        {
            // Shows dialogs, so a call from another thread is re-run on the control's thread and
            // its result is passed back.
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(() => InsertCostPrice(products)));
            }

            // Without permission to see costs, the missing prices cannot be entered, so the check
            // fails and the bill is not posted.
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                //缺少成本价且没有成本权限，不允许过账。
                MessageBoxEx.ShowWarning("暂无成本价权限", "找不到商品【" + string.Join(",", products.Select(s => s.ProductName).ToList()) + "】的成本且您没有成本权限，不能过账！");
                return false;
            }
            var costPriceForm = new VELNOLIAInputCostPriceForm();
            costPriceForm.Datas = products;
            var result = costPriceForm.ShowDialog() == DialogResult.OK;
            if (result)
            {
                // Writes the entered costs into the request lines that PostingBillOrder built just
                // before verifying, matching on the standard id as a string; lines with no entered
                // cost keep their value.
                foreach (var item in _selectProducts)
                {
                    var cost = costPriceForm.CostPriceList.Find(c => c.Item1.ToString() == item.StandardId);
                    if (cost != null)
                        item.ImplementCostPrice = cost.Item2;
                }
            }
            return result;
        }

        /// <summary>
        /// 检查序列号商品是否允许修改数量
        /// </summary>
        /// <param name="pDetail"></param>
        /// <returns>如果返回false则不允许修改数量</returns>
        protected override bool CheckSerialNumberProductUpdateQty(BillOrderDetailEntity pDetail)
        {
            // Serial-tracked lines on this bill may have their quantity edited.
            return true; //允许修改单据中的序列号商品的数量
        }

        protected override bool SetProductQty(BillOrderDetailEntity productDetail)
        {
            // Adding a product never prompts for a quantity on this screen.
            return true;
        }

        /// <summary>
        /// 修改购物车商品数量
        /// </summary>
        /// <param name="pDetail"></param>
        /// <returns></returns>
        protected override bool UpdateProductQty(BaseShowShoppingCartProductEntity pDetail)
        {
            // Uses the no-price entity when the entry is one, and otherwise reads it as the whole
            // entity.
            var product = pDetail as ShoppingCartProduct4VELNOLIANoPriceEntity;
            if (!(pDetail is ShoppingCartProduct4VELNOLIANoPriceEntity))
                product = pDetail as ShoppingCartProduct4VELNOLIAWholeEntity;

            // The input mode passed on is 0 for serial-tracked products and 3 for all others.
            int qtyType = 3;
            if (product.ProductDetail.IsEnableSerialNumber)
            {
                qtyType = 0;
            }
            // No-price entries are edited through the sub-unit dialog, and its result is returned
            // as is.
            if (pDetail is ShoppingCartProduct4VELNOLIANoPriceEntity item)
            {
                var result = ShowInputQtyWithSubUnit(pDetail, item, qtyType, false, false);
                return result;
            }

            // If the input is cancelled or is not positive, the old quantity is put back and false
            // is returned.
            var oldQty = pDetail.Qty;
            var qty = pDetail.Qty;
            if (!GetProductQty(ref qty, qtyType) || qty <= 0)
            {
                pDetail.Qty = oldQty;
                return false;
            }

            pDetail.Qty = qty;
            return true;
        }

        /// <summary>
        /// Replaces the base handler with a no-op on this screen.
        /// </summary>
        protected override void PanelSearch_SizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the base handler with a no-op, so clicking a cart product does nothing here.
        /// </summary>
        protected override void PanelShoppingCart_ProductControlClick(object sender, EventArgs e)
        {

        }

        /// <summary>   
        /// 刷新商品数量与金额
        /// </summary>
        private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            // Adds up every cart quantity; the format shows at least one decimal, e.g. 2 becomes
            // "2.0" and 1.5 becomes "1.5".
            var oldQty = decimal.Zero;
            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                var item = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIANoPriceEntity;
                oldQty += item.Qty;
            }
            this.morQty.TextContent = $"{oldQty:0.0##}";
            // The highlight is shown only when the total is positive.
            this.morQty.ShowMoire = oldQty > 0;

            // An empty cart resets the refresh timestamp to the current app time.
            if (this.panelShoppingCart.Datas.Count <= 0)
            {
                _oldRefreshDateTime = CommonBasicData.AppDateTime;
            }
        }

        /// <summary>
        /// 更多功能按钮
        /// </summary>
        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            // The picker opens in loss-order mode, and the shortcut the user picks is run through
            // the keyboard dispatcher.
            var form = new MoreButtonForm();
            form.ModelType = ModelTypeEnum.LoseOrder;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ExecuteKeyboardsMethod(form.ClickKeyboardShortcut);
        }

        /// <summary>
        /// 保存/过账订单
        /// </summary>
        /// <param name="isDraft"></param>
        private void PostingBillOrder(bool isDraft)
        {
            // Posting needs the loss-bill posting right; drafts can be saved without it.
            if (!UserPermission.PosRight_Erp_PosStockLoseBill_DoPosting && !isDraft)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"),"报损单记账(StockLoseOrder)");
                return;
            }
            var list = new List<ShoppingCartProduct4VELNOLIANoPriceEntity>();
            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                list.Add(this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIANoPriceEntity);
            }
            if (list == null || list.Count <= 0)
            {
                //请添加商品
                MessageBoxEx.ShowComonTipDisposedHideTip(this,"请添加商品");
                return;
            }
            // Duplicate serials across lines block saving until the highlighted lines are fixed.
            if (!CheckSerialNumbers())
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this,"标红商品序列号重复，请处理");
                return;
            }

            var serialNumbers = new List<VerifySerialItemDTO>();
            // The list is rebuilt on every save, so InsertCostPrice always updates the lines of
            // the current attempt.
            _selectProducts = new List<StockLoseOrderProductRequest>();
            for (int i = 0; i < list.Count; i++)
            {
                var item = list[i];
                // When editing a loaded bill, the shop id comes from the stored line with the same
                // standard id; new lines use the bound store.
                var stockLoseData = _stockLoseData?.BillSerial.Find(p => p.StandardId == item.ProductStandardId);
                var product = new StockLoseOrderProductRequest
                {
                    ShopId = stockLoseData == null ? CommonBasicData.PosBindInfo.StoreId.ToString() : stockLoseData.ShopId.ToString(),
                    ProductId = item.ProductId.ToString(),
                    ProductName = item.ProductName,
                    StandardId = item.ProductStandardId.ToString(),
                    StandardName = item.StandardName,
                    BarCode = item.BarCode,
                    IsBasicStandardId = item.StandardRelation == 1,
                    BasicStandardQty = item.Qty,
                    Qty = item.Qty,
                    Price = item.BuyingPrice,
                    Total = item.BuyingPrice * item.Qty,
                    IsGiveaway = false,
                    ProductAttribute = item.ProductAttribute,
                    Remark = item.Remark,
                    SubUnitName = item.SubUnitName,
                    SubUnitQty = item.SubUnitQty
                };
                // Lines not in the base unit convert to base quantity, e.g. Qty 2 with relation 12
                // gives BasicStandardQty 24.
                if (!product.IsBasicStandardId)
                {
                    product.BasicStandardQty = item.Qty * item.StandardRelation;
                }
                if (item.ProductDetail.IsEnableSerialNumber)
                {
                    // Splits the 'я'-joined serial string and drops empty pieces.
                    product.SequenceNumberArray = item.ProductDetail.SequenceNumber.Split(new Char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                product.BatchNoProductionDutDateMainId = item.ProductDetail.BatchNoProductionDutDateMainId;
                product.BatchNo = item.ProductDetail.BatchNo;
                product.ProductionDate = item.ProductDetail.ProductionDate;
                product.DueDate = item.ProductDetail.DueDate;
                _selectProducts.Add(product);

                // One verification item per line, with a 1-based row key matching its position in
                // the cart.
                var serialNumber = new VerifySerialItemDTO
                {
                    RowKey = string.Format("{0}", i + 1),
                    ProductId = item.ProductId,
                    ShopId = CommonBasicData.PosBindInfo.StoreId,
                    WhsId = CommonBasicData.XZGERPSetting.WhsId,
                    ProductStandardId = item.ProductStandardId,
                    Qty = item.Qty,
                    Price = item.BuyingPrice,
                };
                serialNumber.BatchNoProductionDutDateMainId = item.ProductDetail.BatchNoProductionDutDateMainId;
                serialNumber.BatchNo = item.ProductDetail.BatchNo;
                serialNumber.ProductionDate = item.ProductDetail.ProductionDate;
                serialNumber.DueDate = item.ProductDetail.DueDate;
                serialNumbers.Add(serialNumber);
            }
            var stockLoseBill = new StockLoseOrderRequest
            {
                Maker = CommonBasicData.UserInfo.Id,
                MakeTime = CommonBasicData.AppDateTime,
                Draft = isDraft,
                BillSerial = _selectProducts
            };

            // Only posting is checked by the server first; drafts skip the check.
            if (!isDraft)
            {
                BaseVerifyOutPut verify = null;
                var request = new VerifyBeforeSavePostInput
                {
                    BillId = _stockLoseData?.BillId,
                    BillType = this.billType,
                    Serials = serialNumbers,
                    VerifyCustomerCredit = new VerifyCustomerCreditLimitDTO { ShopId = stockLoseBill.ShopId },
                };
                verify = VerifyBillRequest<VerifyBeforeSavePostOutput, VerifyBeforeSavePostInput>(NetworkRequestEnum.VerifyBeforeSavePost, request);
                // A null check result stops the save. When handling returns a bool, false stops
                // it; any other return value lets the save go on. InsertCostPrice is passed as the
                // callback that asks for missing costs.
                if (verify != null)
                {
                    var verifyResult = VerifyBillHandle(billType, verify, InsertCostPrice);
                    if (verifyResult is bool)
                    {
                        if (!(bool)verifyResult)
                        {
                            return;
                        }
                    }
                }
                else return;
            }

            var result = LoadingWaitForm.ShowLoadingForm<bool>(() =>
            {
                StockLoseBillDto stockLoseBillDto = null;
                // A new bill gets a fresh code from the server for today's date and takes its
                // shop, warehouse and handler from the current setup. An edited bill keeps its
                // stored id, code, date, shop, warehouse and handler.
                if (_stockLoseData == null)
                {
                    var billCode = IocService.NetworkRequestAsync<IErpAPI, ErpBillCodeResponse>
                        (NetworkRequestEnum.CreateBillCode, CommonBasicData.PosBindInfo.StoreId, this.billType, CommonBasicData.AppDateTime.Date).Result;
                    stockLoseBill.BillCode = billCode.Code;
                    stockLoseBill.BillDate = CommonBasicData.AppDateTime.Date;
                    stockLoseBill.ShopId = CommonBasicData.PosBindInfo.StoreId.ToString();
                    stockLoseBill.WhsId = CommonBasicData.XZGERPSetting.WhsId;
                    stockLoseBill.Handler = CommonBasicData.UserInfo.Id;
                    // A null remark falls back to a fixed default text for new bills; for edited
                    // bills a null remark or comment falls back to the stored one.
                    stockLoseBill.Remark = _billRemark ?? $"WinPos门店报损单";
                    stockLoseBill.Comment = _billComment;
                    stockLoseBillDto = IocService.NetworkRequestAsync<IErpAPI, StockLoseBillDto>
                        (NetworkRequestEnum.StockLoseBillOrder, stockLoseBill).Result;
                }
                else
                {
                    stockLoseBill.Id = _stockLoseData.Id;
                    stockLoseBill.BillCode = _stockLoseData.BillCode;
                    stockLoseBill.BillDate = _stockLoseData.BillDate;
                    stockLoseBill.ShopId = _stockLoseData.ShopId.ToString();
                    stockLoseBill.WhsId = _stockLoseData.WhsId;
                    stockLoseBill.Handler = _stockLoseData.Handler;
                    stockLoseBill.Remark = _billRemark ?? _stockLoseData.Remark;
                    stockLoseBill.Comment = _billComment ?? _stockLoseData.Comment;
                    stockLoseBillDto = IocService.NetworkRequestAsync<IErpAPI, StockLoseBillDto>(NetworkRequestEnum.StockLoseBillOrderUpdate, stockLoseBill).Result;
                    LogLibrary.DebugLoggerWrite($"用户 {CommonBasicData.UserInfo.Name} 编辑报损单 {stockLoseBill.BillCode}");
                }
                // A null server response makes the loading form return false, which triggers the
                // failure tip.
                if (stockLoseBillDto == null)
                {
                    return new Tuple<Func<bool>, bool>(null, false);
                }
                LogLibrary.DebugLoggerWrite("报损单结果", stockLoseBillDto.TryToJson(false));
                // A posted bill is always printed; a draft is printed only when PrintControl is 3
                // or 1.
                if (CommonBasicData.ServerConfig.PrintControl == 3 ||
                    (CommonBasicData.ServerConfig.PrintControl == 1 && isDraft) ||
                    !isDraft)
                {
                    // The id and comment returned by the server are copied onto the request before
                    // it is printed.
                    stockLoseBill.Comment = stockLoseBillDto.Comment;
                    stockLoseBill.Id = stockLoseBillDto.Id;
                    PrintManager.PrintBillService<ErpLoseOrder>(stockLoseBill);
                }
                return new Tuple<Func<bool>, bool>(null, true);
            });

            // On failure the cart and bill state are left as they are, so the user can try again.
            if (result == false)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "报损失败");
                return;
            }

            // After a successful save all bill state is cleared, so the next bill is created as
            // new.
            GoBackModelName = string.Empty;
            _stockLoseData = null;
            _billDiscountTotal = 0.0M;
            _billRemark = null;
            _billComment = null;
            panelShoppingCart.ClearOrderProduct();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="data"></param>
        public override void SetData(object data)
        {
            // The passed object must be a StockLoseOrderResponse; only its BillId is used, and the
            // full bill is fetched again from the server.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                _stockLoseData = IocService.NetworkRequestAsync<IErpAPI, StockLoseOrderResponse>(
                    NetworkRequestEnum.StockLoseBillOrderListQuery, (data as StockLoseOrderResponse).BillId).Result;
            });
            // If the fetch gives nothing, the screen is left unchanged.
            if (_stockLoseData == null)
                return;

            // Set while an existing bill is open and cleared after it is saved.
            GoBackModelName = "CalmebexStockLoseBillListControl";
            _loadBillData = true;

            // Lines are added from last to first.
            for (int i = _stockLoseData.BillSerial.Count - 1; i >= 0; i--)
            {
                var item = _stockLoseData.BillSerial[i];

                // Products are looked up in the local database by standard id. A line with no
                // local product is only logged and never reaches the cart, so it is left out of
                // any later save.
                var pro = IocService.DBOperaion< IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, item.StandardId);
                if (pro != null)
                {
                    var retdetail = BusinessDataCalculate.CreateProductDetail(pro);
                    retdetail.OriginalTotal = item.Total;
                    retdetail.FinalTotal = item.Total;
                    retdetail.BuyingPrice = item.Price;
                    retdetail.FinalPrice = item.Price;
                    retdetail.Qty = item.Qty;
                    retdetail.Remark = item.Remark;
                    // Serials are rejoined with 'я' so that the save path can split them again.
                    retdetail.SequenceNumber = string.Join("я", item.SequenceNumberArray);
                    retdetail.BatchNoProductionDutDateMainId = item.BatchNoProductionDutDateMainId;
                    retdetail.BatchNo = item.BatchNo;
                    retdetail.ProductionDate = item.ProductionDate;
                    retdetail.DueDate = item.DueDate;

                    var showEntity = CreateShowShoppingCartProductInfo(retdetail) as ShoppingCartProduct4VELNOLIAWholeEntity;
                    showEntity.BuyingPrice = item.Price;
                    showEntity.OriginalTotal = item.Total;
                    showEntity.Remark = item.Remark;
                    showEntity.SubUnitName = item.SubUnitName;
                    showEntity.SubUnitQty = item.SubUnitQty;
                    showEntity.ProductDetail = retdetail;
                    // The stored line is attached to its cart entry.
                    showEntity.OtherData = item;//把原单数据附在购物车数据里面
                    panelShoppingCart.AddOrderProduct(showEntity);
                }
                else
                {
                    LogLibrary.WarnLoggerWrite($"本地未找到 {item.ProductInfo.Name}({item.ProductInfo.Standards.Find(s=>s.Id == item.StandardId).StandardName}) 的商品信息");
                }
            }
            // Reset once loading ends, so products added later are treated as new lines.
            _loadBillData = false;
        }

        /// <summary>
        /// Each attribute binds a shortcut id to a method that only forwards to one action.
        /// </summary>
        [KeyboardMethodAttribute("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty")]
        private void KeyboardOrderUpdateQty()
        {
            UpdateProductQty();
        }

        [KeyboardMethodAttribute("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpSubUnitQty")]
        private void KeyboardOrderSubUnitQty()
        {
            UpdateSubUnitQty();
        }

        [KeyboardMethodAttribute("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete")]
        private void KeyboardOrderProductDelete()
        {
            ProductDelete();
        }

        [KeyboardMethodAttribute("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAllCancel")]
        private void KeyboardAllCancel()
        {
            ClearShoppingCart();
        }

        [KeyboardMethodAttribute("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpBillComment")]
        private void KeyboardBillComment()
        {
            BillComment();
        }

        [KeyboardMethodAttribute("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpBillRemark")]
        private void KeyboardBillRemark()
        {
            BillRemark();
        }

        [KeyboardMethodAttribute("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductRemark")]
        private void KeyboardProductRemark()
        {
            ProductRemark();
        }

        [KeyboardMethodAttribute("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateSerialNumber")]
        private void KeyboardErpUpdateSerialNumber()
        {
            UpdateSerialNumber();
        }

        /// <summary>
        /// Saving a draft and posting both go through PostingBillOrder, differing only in the draft
        /// flag.
        /// </summary>
        [KeyboardMethodAttribute("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            PostingBillOrder(true);
        }

        [KeyboardMethodAttribute("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            PostingBillOrder(false);
        }
    }
}
