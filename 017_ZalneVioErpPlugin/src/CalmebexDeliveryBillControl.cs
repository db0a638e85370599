/*
 * Runs a delivery-bill entry screen on top of the shared ERP product control. The user picks a
 * requesting organization and a warehouse through dialogs, adds products whose prices are fetched
 * for that organization, and saves the bill to the ERP service as a draft or a posting. The two
 * pickers chain into each other, and both must be set before a product is added or a bill is
 * saved; changing the organization re-prices every cart row and clears the warehouse. Each cart
 * row holds its own price and totals, and the cart-changed handler sums them into the quantity and
 * amount labels. Saving builds _selectProducts and serial-verification rows from the cart, runs
 * server verification with cost-price entry for postings, then creates a new bill or updates the
 * one loaded by SetData, prints, and on success resets every selection.
 */
using ZalneVio.Controls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using ZalneVio.CommonLibrary;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 配送单控件
    /// </summary>
    public partial class CalmebexDeliveryBillControl : CalmebexProductModelControl
    {
        #region 数据定义 (Data Definitions)
        /// <summary>
        /// 选择的商品
        /// </summary>
        private List<DeliveryBillSerialCreateInput> _selectProducts = new List<DeliveryBillSerialCreateInput>();
        /// <summary>
        /// 要货机构
        /// </summary>
        private VELNOLIAOrganizationResponse _organization = null;
        /// <summary>
        /// 要货仓库
        /// </summary>
        public VELNOLIAWarehouseListResponse _inWarehouses = null;
        /// <summary>
        /// 原对象
        /// </summary>
        private DeliveryBillDto _oldBillData = null;
        #endregion

        #region 生命周期 (Lifecycle)

        /// <summary>
        /// 构造函数
        /// </summary>
        public CalmebexDeliveryBillControl()
        {
            // The designer layout must exist before InitControl touches txtWarehouse,
            // txtOrganization and the labels, and InitEvent hooks handlers onto those same
            // controls, so the three calls run in this order.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #endregion

        #region 初始化 (Initialization)

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // The amount label reads 金额 because SetUIStyle hides the original-total and discount
            // columns and leaves only quantity and amount side by side.
            lblFinalTotal.Text = "金额";
            //是否显示零售价
            _showWeightFormPrice = CommonBasicData.UserInfo.IsVisibleDeliveryPrice;
            // Mask text shown in place of prices when IsVisibleDeliveryPrice is false for the
            // current user.
            _showWeightFormPriceString = "***";
            //设置单据类型为配送单
            billType = ErpBillTypeEnum.PSD;
            //允许操作的商品分类（不含服务类）
            _appCategorys = CommonBasicData.ProductCategorys4ERPNoService;
            //拥有自寻属性的商品属性
            _productAttributeList = new List<int>() { 0, 1, 2 };
            //查询参数
            txtWarehouse.ProcessingTextContent = false;
            // Both condition boxes are read-only and skipped by Tab: their text is only written by
            // the organization and warehouse pickers or by SetData, never typed.
            txtWarehouse.TextBox.ReadOnly = true;
            txtWarehouse.TextBox.TabStop = false;
            txtWarehouse.TextBox.DefaultText = "选择要货仓库";
            // Both inner text boxes take txtOrganization's background, which the designer sets to
            // white, so they match the box frame.
            txtWarehouse.TextBox.BackColor = txtOrganization.BackColor;
            txtOrganization.ProcessingTextContent = false;
            txtOrganization.TextBox.ReadOnly = true;
            txtOrganization.TextBox.TabStop = false;
            txtOrganization.TextBox.DefaultText = "选择要货机构";
            txtOrganization.TextBox.BackColor = txtOrganization.BackColor;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Load adapts the layout to the chain-shop and multi-warehouse switches in the server
            // config.
            this.Load += CalmebexTransfersOrderControl_Load;
            //购物车变动事件
            panelShoppingCart.ShoppingCartChanged += PanelShoppingCart_ShoppingCartChanged;
            // Focusing a condition box and clicking its button both end in the same picker, so
            // each box has one picker handler reached two ways.
            txtWarehouse.TextBox.GotFocus += TextBox_GotFocus1;
            txtWarehouse.OperationButton.Click += OperationButton_Click1;
            txtOrganization.TextBox.GotFocus += TextBox_GotFocus;
            txtOrganization.OperationButton.Click += OperationButton_Click;
            btnDynamic.Click += BtnDynamic_Click;
            // Draft and post buttons share the base Button_ShortcutsButtonClick handler rather
            // than calling PostingBillOrder directly.
            btnDraft.Click += Button_ShortcutsButtonClick;
            btnPost.Click += Button_ShortcutsButtonClick;
        }

        #endregion

        #region 主题和UI (Theme and UI)

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            // Theme colors are looked up by resource key; this control sets its own label,
            // condition-panel and left-top split colors, then the base applies the shared ones.
            lblQty.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            morQty.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");
            panelConditions.BackColor = Theme.GetResToColor("theme_erppage_panel_conditions_bgcolor");
            downColor1.StartColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            downColor1.EndColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");
            base.SetTheme();
        }

        /// <summary>
        /// 设置控件样式
        /// </summary>
        protected override void SetUIStyle(int width)
        {
            // The discount and original-total columns are hidden and the pay panel split into
            // halves: with panelPayInfo 400 wide, quantity spans x 0 to 200 and the amount label
            // and value span x 200 to 400.
            lblDiscount.Visible = false;
            lblOriginalTotal.Visible = false;
            morDiscount.Visible = false;
            morOriginalTotal.Visible = false;
            lblQty.Width = panelPayInfo.Width / 2;
            morQty.Width = lblQty.Width;
            lblQty.Location = new Point(0, lblQty.Location.Y);
            morQty.Location = new Point(lblQty.Location.X, morQty.Location.Y);
            lblFinalTotal.Width = lblQty.Width;
            morFinalTotal.Width = lblQty.Width;
            lblFinalTotal.Location = new Point(lblQty.Width, lblFinalTotal.Location.Y);
            morFinalTotal.Location = new Point(lblFinalTotal.Location.X, morFinalTotal.Location.Y);
            // The condition panel follows the passed width, so both condition boxes, anchored left
            // and right, stretch with it.
            panelConditions.Width = width;
            base.SetUIStyle(width);
        }

        #endregion

        #region 商品操作 (Product Operations)

        /// <summary>
        /// 检查服务商品状态
        /// </summary>
        protected override bool CheckServiceProduct(ProductEntity product)
        {
            // Attributes 3 and 4 count as service products, the complement of the 0, 1, 2 list
            // that InitControl allows.
            return product.ProductAttribute == 3 || product.ProductAttribute == 4;
        }

        /// <summary>
        /// 创建展示商品界面对象
        /// </summary>
        protected override BaseShowProductEntity CreateShowProductInfo(ProductStandardEntity standard, ProductEntity product, ProductStandardBarCodeEntity barCode)
        {
            // MapKey is the standard id, so each unit of a product gets its own tile; a missing
            // barcode entity leaves ProductBarCode null.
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
        /// 添加商品到购物车
        /// </summary>
        protected override void AddProduct2ShoppingCart(BillOrderDetailEntity productDetail, object otherData = null)
        {
            // SelectCondition may open both pickers but reports no result, so the two fields are
            // checked again here and the product is dropped if either is still unset.
            SelectCondition();
            if (_organization == null || _inWarehouses == null)
            {
                return;
            }
            // The price is reset to 0 first, so a failed or empty price lookup leaves the product
            // at zero instead of a stale price.
            productDetail.BuyingPrice = 0;
            // The request runs inside the loading form and blocks on .Result; it carries
            // BillModule 6, the store as company, the chosen organization as shop and the
            // configured ERP warehouse, for this one product only.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var request = new VELNOLIAGetProductPriceListRequest()
                {
                    BillModule = 6,
                    CompanyId = CommonBasicData.PosBindInfo.StoreId,
                    ShopId = _organization.Id,
                    WhsId = CommonBasicData.XZGERPSetting.WhsId,
                    ProductIds = new List<long> { productDetail.ProductId }
                };
                var result = IocService.NetworkRequestAsync<IErpAPI, List<VELNOLIAProductPriceItem>>(NetworkRequestEnum.GetProductPriceItem, request).Result;
                // Only one product id was sent, so only the first result is read, and within it
                // the price entry for the product's own unit.
                if (result != null && result.Count > 0)
                {
                    var price = result[0].StandardPriceItems.Find(s => s.StandardId == productDetail.ProductStandardId);
                    if (price != null)
                    {
                        // DefaultPrice is used unless the organization's BusinessType equals zyfx,
                        // in which case LatelyDeliveryPrice replaces it even when that is null,
                        // leaving the price at 0.
                        var value = price.PriceRule?.DefaultPrice;
                        //门店为直营门店的情况下取配送价         
                        if (this._organization.BusinessType == (int)VELNOLIABusinessTypeEnums.zyfx)
                        {
                            value = price.PriceRule?.LatelyDeliveryPrice;
                        }
                        // DefaultDiscount is stored on the control and falls back to 1 when the
                        // rule or its discount is missing.
                        DefaultDiscount = price.PriceRule?.DefaultDiscount ?? 1;
                        if (value != null)
                        {
                            productDetail.BuyingPrice = Convert.ToDecimal(value);
                        }
                    }
                }
            }, null);
            // RetailPrice mirrors BuyingPrice, so a delivery row carries one price for both.
            productDetail.RetailPrice = productDetail.BuyingPrice;
            //设置数量
            if (!SetProductQty(productDetail)) return;
            // The quantity dialog can yield 0 or less; such rows are refused with a tip before any
            // serial or batch dialog opens.
            if (productDetail.Qty <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "商品数量必须大于0");
                return;
            }
            //选择序列号
            if (!AddSeriallNumberProduct2ShoppingCart(productDetail)) return;
            //选择批次信息
            if (!AddBSDataProduct2ShoppingCart(productDetail)) return;
            //开始订货提示
            if (panelShoppingCart.CurrentSelectData == null)
                LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "Erp新开账单", string.Format("开单时间：{0}", CommonBasicData.AppDateTime));
            // The rest of this method assumes the base creates a
            // ShoppingCartProduct4VELNOLIAWholeEntity.
            var cartProduct = CreateShowShoppingCartProductInfo(productDetail) as ShoppingCartProduct4VELNOLIAWholeEntity;
            // Only while _loadBillData is set and an edited bill is present are the saved price,
            // gift flag, remark and serials copied onto the new row instead of the freshly fetched
            // values.
            if (this._oldBillData != null && _loadBillData)
            {
                cartProduct.FinalPrice = productDetail.FinalPrice;
                cartProduct.IsGift = productDetail.IsGift;
                cartProduct.Remark = productDetail.Remark;
                cartProduct.ProductDetail.SequenceNumber = productDetail.SequenceNumber;
                //兼容折扣，单据原始总价没有折扣的情况，重新赋值
                if (productDetail.BuyingPrice * productDetail.Qty != productDetail.OriginalTotal)
                {
                    // When the stored total no longer equals price times quantity, the row is
                    // rebuilt from the stored total: BuyingPrice 10, Qty 3 and OriginalTotal 27
                    // give a row BuyingPrice of 9 and OriginalTotal 27, and DiscountTotal is 27
                    // minus FinalPrice times 3. A gift row is first reset to OriginalTotal 30 and
                    // FinalPrice 10.
                    if (productDetail.IsGift)
                    {
                        productDetail.OriginalTotal = productDetail.BuyingPrice * productDetail.Qty;
                        cartProduct.FinalPrice = productDetail.BuyingPrice;
                    }
                    // Dividing by Qty relies on the check above that refused any quantity of 0 or
                    // less.
                    cartProduct.BuyingPrice = productDetail.OriginalTotal / productDetail.Qty;
                    cartProduct.OriginalTotal = productDetail.OriginalTotal;
                    cartProduct.FinalTotal = (cartProduct.FinalPrice * cartProduct.Qty).Total();
                    cartProduct.DiscountTotal = (cartProduct.OriginalTotal - cartProduct.FinalTotal).Total();
                }
            }
            // otherData rides along on the row; the pickers and PostingBillOrder look in it for a
            // DeliveryBillSerialDto that links the row to a source bill.
            cartProduct.OtherData = otherData;
            panelShoppingCart.AddOrderProduct(cartProduct);

            // The log records name, product and standard ids, quantity and the raw search text
            // that produced the product.
            var productoperate = $"商品：{productDetail.ProductName}({productDetail.ProductId})," +
            $"单位：{productDetail.StandardName}({productDetail.ProductStandardId})," +
            $"数量：{productDetail.Qty}," +
            $"录入框内容：{txtSearch.Text}";
            //记录商品日志
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "新增商品", $"{productoperate}," +
                $"金额：{productDetail.FinalPrice * productDetail.Qty}," +
                $"新增时间：{CommonBasicData.AppDateTime}");
            // Both input boxes are cleared only after a successful add; every earlier return
            // leaves the typed text in place.
            txtSearch.TextBoxText = string.Empty;
            txtSerialNumber.TextBoxText = string.Empty;
        }

        /// <summary>
        /// 序列号商品出库方法
        /// </summary>
        protected override bool AddSeriallNumberProduct2ShoppingCart(BillOrderDetailEntity productDetail)
        {
            // The serial dialog runs only for serial-tracked products that carry no serials yet,
            // so rows restored with their serials skip it.
            if (productDetail.IsEnableSerialNumber && string.IsNullOrWhiteSpace(productDetail.SequenceNumber))
            {
                //验证数量是否与序列号相等
                //当开启非严格模式时，如果有序列号则添加，没有不会进入序列号选择界面
                if (productDetail.StandardRelation != 1)
                {
                    // A non-base unit must convert to a whole number of base units in Strict mode:
                    // relation 12 and Qty 0.5 give 6, which parses and passes; relation 10 and Qty
                    // 0.25 give 2.5, whose text fails int.TryParse, qty stays 0 and the difference
                    // 2.5 refuses the product.
                    decimal relationQty = productDetail.StandardRelation * productDetail.Qty;
                    int.TryParse(relationQty.ToString("0.###"), out int qty);
                    if (Math.Abs(relationQty - qty) != 0 && CommonBasicData.ServerConfig.SerialNumberManageType == "Strict")
                    {
                        MessageBoxEx.ShowMessage("商品数量与序列号数量不一致，无法加入购物退货");
                        return false;
                    }
                }
                // Serial numbers come only from the server, so while offline the product is
                // refused with the network tip.
                if (!CommonBasicData.NetworkState)
                {
                    MessageBoxEx.ShowWarning(Theme.GetResToString("tip_network_error_string"), "获取商品序列号(AddSeriallNumberProduct2ShoppingCart)");
                    return false;
                }
                //从服务端获取序列号
                var serialNumberList = LoadingWaitForm.ShowLoadingForm(() =>
                {
                    try
                    {
                        // Asks the server for this product's serial numbers in the current store
                        // with an empty keyword, blocking on .Result inside the loading form.
                        var result = IocService.NetworkRequestAsync<ISerialNumberAPI, SerialNumberItemsResponse>(NetworkRequestEnum.GetProductSequenceNumberList, CommonBasicData.PosBindInfo.StoreId, productDetail.ProductId, string.Empty,
                            0, Int32.MaxValue).Result;
                        // The loading form hands back the second tuple item, which becomes
                        // serialNumberList.
                        return Tuple.Create<Func<SerialNumberItemsResponse>, SerialNumberItemsResponse>(null, result);
                    }
                    catch (Exception ex)
                    {
                        LogLibrary.ErrorLoggerWrite("获取序列号时出现错误", ex);
                        // A failed request is logged and returns null, and the product is then
                        // refused below.
                        return null;
                    }
                }, null);
                // Strict mode refuses a product with no serials at all; outside Strict the dialog
                // still opens, possibly with an empty list.
                var isStrict = CommonBasicData.ServerConfig.SerialNumberManageType == "Strict";
                if (serialNumberList == null || (serialNumberList.TotalCount <= 0 && isStrict))
                {
                    MessageBoxEx.ShowMessage($"当前商品无可用序列号", $"商品【{productDetail.ProductName}】无可用序列号，请添加序列号后重试");
                    return false;
                }
                //弹出窗体进行选择序列号
                var form = new SelectProductSerialNumberForm();
                //设置选择商品界面
                form.IsErpSelectProduct = true;
                //设置商品明细
                form.ProductDetail = productDetail;
                //设置可用序列号列表
                form.AllSerialNumberList = serialNumberList.Items;
                //验证是否选择了序列号
                if (form.ShowDialog() != DialogResult.OK)
                {
                    // Closing the serial dialog without OK refuses the product.
                    return false;
                }
                //验证是否已经选择了序列号
                if (form.SerialNumberList.Count > 0)
                {
                    //设置商品的序列号
                    productDetail.SequenceNumber = string.Join("я", form.SerialNumberList);
                    //需要对数量进行纠正
                    if (productDetail.StandardRelation == 1)
                    {
                        // The quantity is corrected to match the picked serials: in the base unit
                        // one serial is one piece, otherwise the count is divided by the relation,
                        // so 24 serials at relation 12 give Qty 2.
                        productDetail.Qty = form.SerialNumberList.Count;
                    }
                    else
                    {
                        productDetail.Qty = form.SerialNumberList.Count / productDetail.StandardRelation;
                    }
                }
                else if (isStrict)
                {
                    // In Strict mode an empty selection is refused; outside Strict the product is
                    // added without serials and keeps its quantity.
                    MessageBoxEx.ShowCommonTip(this, "无可用序列号，添加失败");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 校验成本价，并填充数据
        /// </summary>
        protected override bool InsertCostPrice(List<BaseShowShoppingCartProductEntity> products)
        {
            // This method is passed to VerifyBillHandle as a callback and may be reached off the
            // UI thread, so it re-enters itself through Invoke to show its dialogs on the
            // control's thread.
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new Func<bool>(() => InsertCostPrice(products)));
            }
            // Without cost-price permission the missing costs cannot be entered, so posting stops
            // and the warning lists the affected product names.
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                MessageBoxEx.ShowWarning("暂无成本价权限", $"找不到商品【{string.Join(",", products.Select(s => s.ProductName).ToList())}】的成本且您没有成本权限，不能过账！");
                return false;
            }
            //是否保存成功
            var result = false;
            var form = new VELNOLIAInputCostPriceForm();
            form.Datas = products;
            result = form.ShowDialog() == DialogResult.OK;
            if (result)
            {
                // Entered costs are written onto _selectProducts, which PostingBillOrder rebuilt
                // just before verification; each tuple is matched by the text of its first item
                // against the row's StandardId string.
                foreach (var item in _selectProducts)
                {
                    // Rows whose standard has no entry keep their ImplementCostPrice; rows sharing
                    // a standard all receive the same cost.
                    var priceTuple = form.CostPriceList.Find(c => c.Item1.ToString() == item.StandardId);
                    if (priceTuple != null)
                    {
                        item.ImplementCostPrice = priceTuple.Item2;
                    }
                }
            }
            // True only when the cost form closed with OK; a false result stops PostingBillOrder.
            return result;
        }

        #endregion

        #region 事件 (Events)

        /// <summary>
        /// 购物车控件点击事件
        /// </summary>
        protected override void PanelShoppingCart_ProductControlClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 页面加载事件
        /// </summary>
        private void CalmebexTransfersOrderControl_Load(object sender, EventArgs e)
        {
            //门店未开启连锁门店管理
            if (!CommonBasicData.ServerConfig.IsEnableChainShopManage)
            {
                // Without chain-shop management the organization box is hidden and its height plus
                // 4, 35 + 4 = 39 with the designer sizes, moves from the condition panel to the
                // cart; the panel and operation bar shift down by the same amount so the panel's
                // bottom edge stays put.
                txtOrganization.Visible = false;
                var height = txtOrganization.Height + 4;
                this.panelConditions.Height -= height;
                this.panelShoppingCart.Height += height;
                this.panelConditions.Location = new Point(this.panelConditions.Location.X, this.panelConditions.Location.Y + height);
                this.panelOperation.Location = new Point(this.panelOperation.Location.X, this.panelOperation.Location.Y + height);
                if (CommonBasicData.ServerConfig.IsEnableMultipleWhs)
                {
                    // With multiple warehouses still enabled, the warehouse box moves into the
                    // organization box's top slot.
                    txtWarehouse.Location = txtOrganization.Location;
                }
                // In this case the organization picker opens straight away on load, and on OK it
                // chains into the warehouse picker.
                OperationButton_Click(null, null);
            }
            //门店未开启多仓库管理
            if (!CommonBasicData.ServerConfig.IsEnableMultipleWhs)
            {
                // Without multi-warehouse management the warehouse box is removed the same way;
                // with both switches off the 82-high panel loses 39 twice and ends at 4.
                txtWarehouse.Visible = false;
                var height = txtWarehouse.Height + 4;
                this.panelConditions.Height -= height;
                this.panelShoppingCart.Height += height;
                this.panelConditions.Location = new Point(this.panelConditions.Location.X, this.panelConditions.Location.Y + height);
                this.panelOperation.Location = new Point(this.panelOperation.Location.X, this.panelOperation.Location.Y + height);
            }
            // The cart is initialised last, after its height has been adjusted.
            panelShoppingCart.InitPropertys();
        }

        /// <summary>
        /// 购物车变动事件
        /// </summary>
        private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            // Totals are rebuilt from every cart row on each change rather than updated
            // incrementally.
            decimal qty = 0, originalTotal = 0, finalTotal = 0;
            //计算配送金额和数量
            for (int i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                var data = panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity;
                qty += data.Qty;
                originalTotal += data.OriginalTotal;
                // Gift rows add to quantity and original total but not to the amount.
                if (!data.IsGift)
                {
                    finalTotal += data.FinalTotal;
                }
            }
            //计算订单总金额
            finalTotal -= _billDiscountTotal;
            //金额差异
            if (finalTotal < 0 && _billDiscountTotal + finalTotal >= 0)
            {
                // A bill discount larger than the amount is trimmed so the amount stops at zero:
                // amount 100 with discount 120 gives -20, which the discount covers, so the
                // discount becomes 100 and the amount 0.
                _billDiscountTotal += finalTotal;
                finalTotal = 0;
            }
            // Quantity shows at least one decimal, so 2 reads 2.0; the Moire highlight is on only
            // for a positive value.
            morQty.TextContent = qty.ToString("0.0##");
            morQty.ShowMoire = qty > 0;
            var originaltotal = originalTotal.ToString("0.00");
            var finaltotal = finalTotal.ToString("0.00");
            var discount = _billDiscountTotal.ToString("0.00");
            // Amounts are masked with *** for users without cost-price permission, while the Moire
            // flags still follow the real values.
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                originaltotal = "***";
                finaltotal = "***";
                discount = "***";
            }
            morOriginalTotal.TextContent = originaltotal;
            morOriginalTotal.ShowMoire = originalTotal > 0;
            morFinalTotal.TextContent = finaltotal;
            morFinalTotal.ShowMoire = finalTotal > 0;
            morDiscount.TextContent = discount;
            morDiscount.ShowMoire = _billDiscountTotal > 0;
            // An emptied cart resets _oldRefreshDateTime to the current app time.
            if (panelShoppingCart.Datas.Count <= 0)
            {
                _oldRefreshDateTime = CommonBasicData.AppDateTime;
            }
        }

        /// <summary>
        /// 输入框获取焦点事件
        /// </summary>
        private void TextBox_GotFocus1(object sender, EventArgs e)
        {
            // Focus moves to the search box before the picker opens, so the read-only warehouse
            // field does not keep focus behind the dialog.
            txtSearch.ContentTextBox.Focus();
            OperationButton_Click1(sender, e);
        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        private void OperationButton_Click1(object sender, EventArgs e)
        {
            //验证商品是否都不存在配送单
            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                // A row holding a DeliveryBillSerialDto with FromBillSerialId above 0 ties the
                // bill to a source bill, so the warehouse cannot change until such rows are
                // deleted; the message names the 1-based row.
                var info = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity;
                var tryInfo = info.OtherData as DeliveryBillSerialDto;
                if (tryInfo != null && tryInfo.FromBillSerialId > 0)
                {
                    MessageBoxEx.ShowWarning("配送单存在调单数据，不允许切换仓库", $"第{i + 1}行存在调单数据，请删除后重试");
                    return;
                }
            }
            // Without an organization the organization picker runs first; that picker opens this
            // warehouse picker itself after OK, so if a warehouse is set by then the method stops
            // instead of showing a second dialog.
            if (_organization == null)
            {
                OperationButton_Click(null, null);
                if (_organization == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择要货机构");
                    return;
                }
                else
                {
                    if (_inWarehouses != null) return;
                }
            }
            SelectVELNOLIAWarehousesForm form = new SelectVELNOLIAWarehousesForm();
            // The dialog is preselected with the current organization and warehouse; a cancel
            // leaves _inWarehouses unchanged.
            form.Organization = _organization;
            form.Result = _inWarehouses;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            _inWarehouses = form.Result as VELNOLIAWarehouseListResponse;
            if (_inWarehouses != null)
            {
                // The box shows Name(Code); a null dialog result keeps the previous text.
                txtWarehouse.Content = $"{_inWarehouses.Name}({_inWarehouses.Code})";
            }
        }

        /// <summary>
        /// 输入框获取焦点事件
        /// </summary>
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            // Same focus handoff as the warehouse box, here before the organization picker.
            txtSearch.ContentTextBox.Focus();
            OperationButton_Click(sender, e);
        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            //验证商品是否都不存在配送单
            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                // The same source-bill rule blocks organization changes while linked rows remain.
                var info = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity;
                var tryInfo = info.OtherData as DeliveryBillSerialDto;
                if(tryInfo != null && tryInfo.FromBillSerialId > 0)
                {
                    MessageBoxEx.ShowWarning("配送单存在调单数据，不允许切换机构", $"第{i + 1}行存在调单数据，请删除后重试");
                    return;
                }
            }
            // The current organization is preselected; a cancel changes nothing.
            SelectVELNOLIAOrganizationForm form = new SelectVELNOLIAOrganizationForm();
            form.Result = _organization;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The previous organization is kept to detect a real change; the first pick and
            // re-picking the same id skip the re-pricing.
            var tryOrganization = _organization;
            _organization = form.Result as VELNOLIAOrganizationResponse;
            if (_organization != null)
            {
                //价格可能会变动，重新计算
                if (tryOrganization != null && _organization.Id != tryOrganization.Id)
                {
                    // All cart products are priced again in one request for the new organization,
                    // with the same request fields as AddProduct2ShoppingCart.
                    var priceItems = new List<VELNOLIAProductPriceItem>();
                    var productIds = new List<long>();
                    for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
                    {
                        var info = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity;
                        productIds.Add(info.ProductId);
                    }
                    LoadingWaitForm.ShowLoadingForm(() =>
                    {
                        var request = new VELNOLIAGetProductPriceListRequest()
                        {
                            BillModule = 6,
                            CompanyId = CommonBasicData.PosBindInfo.StoreId,
                            ShopId = _organization.Id,
                            WhsId = CommonBasicData.XZGERPSetting.WhsId,
                            ProductIds = productIds
                        };
                        priceItems = IocService.NetworkRequestAsync<IErpAPI, List<VELNOLIAProductPriceItem>>(NetworkRequestEnum.GetProductPriceItem, request).Result;
                    }, null);
                    //遍历商品，更新价格信息
                    for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
                    {
                        var product = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity;
                        // A product or unit missing from the reply keeps its BuyingPrice, but its
                        // totals are still recomputed below.
                        var price = priceItems?.Find(p => p.ProductId == product.ProductId);
                        if (price != null)
                        {
                            var standardPrice = price.StandardPriceItems.Find(s => s.StandardId == product.ProductStandardId);
                            if (standardPrice != null)
                            {
                                var value = standardPrice.PriceRule?.DefaultPrice;
                                //门店为直营门店的情况下取配送价         
                                if (this._organization.BusinessType == (int)VELNOLIABusinessTypeEnums.zyfx)
                                {
                                    value = standardPrice.PriceRule?.LatelyDeliveryPrice;
                                }
                                DefaultDiscount = standardPrice.PriceRule?.DefaultDiscount ?? 1;
                                if (value != null)
                                {
                                    product.BuyingPrice = Convert.ToDecimal(value);
                                }
                            }
                        }
                        // Each row is reset to an undiscounted state: FinalPrice and BuyingPrice
                        // become the non-negative price, OriginalTotal and FinalTotal both become
                        // that price times Qty, and DiscountTotal their difference; BuyingPrice -5
                        // with Qty 2 gives 5, totals of 10 and a discount of 0.
                        product.ProductDetail.RetailPrice = product.BuyingPrice;
                        var price1 = product.ProductDetail.RetailPrice;
                        //价格
                        product.FinalPrice = product.BuyingPrice = Math.Abs(price1);
                        product.OriginalTotal = (product.BuyingPrice * product.Qty).Total();
                        //计算配送金额
                        product.FinalTotal = (Math.Abs(price1) * product.Qty).Total();
                        //计算让利金额
                        product.DiscountTotal = (product.OriginalTotal - product.FinalTotal).Total();
                    }
                    //执行购物车变更来刷新列表
                    PanelShoppingCart_ShoppingCartChanged(null, null);
                }
                // Every organization pick, the first one included, clears the warehouse, since the
                // warehouse dialog lists against the organization, and then opens the warehouse
                // picker.
                _inWarehouses = null;
                txtWarehouse.Content = string.Empty;
                txtOrganization.Content = $"{_organization.Name}({_organization.Code})";
                OperationButton_Click1(null, null);
            }
        }

        /// <summary>
        /// 更多功能点击事件
        /// </summary>
        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            // The more-functions form is given the DeliveryBill model type and, on OK, its chosen
            // shortcut is passed to ExecuteKeyboardsMethod.
            var form = new MoreButtonForm();
            form.ModelType = ModelTypeEnum.DeliveryBill;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ExecuteKeyboardsMethod(form.ClickKeyboardShortcut);
        }

        #endregion

        #region 业务逻辑 (Business Logic)

        /// <summary>
        /// 选择商品之前的筛选条件
        /// </summary>
        private void SelectCondition()
        {
            // Asks for the organization and then the warehouse only when each is missing and shows
            // a tip if one stays unset; it returns nothing, so callers test the fields afterwards.
            if (_organization == null)
            {
                OperationButton_Click(null, null);
                if (_organization == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择要货机构");
                    return;
                }
            }
            if (_inWarehouses == null)
            {
                // The organization picker may already have opened the warehouse picker, so this
                // runs only if the warehouse is still unset.
                OperationButton_Click1(null, null);
                if (_inWarehouses == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择要货仓库");
                    return;
                }
            }
        }

        /// <summary>
        /// 校验库存情况
        /// </summary>
        private bool CheckInventory(List<TransfersOrderProductRequest> products)
        {
            // Returns true unless the server lists inventory for a product that is in the cart;
            // each such row is highlighted and the result becomes false.
            var result = true;
            //请求库存信息
            var request = new VELNOLIACheckInventoryRequest
            {
                ShopId = this._oldBillData == null ? CommonBasicData.PosBindInfo.StoreId : this._oldBillData.FromShopId,
                Products = new List<VELNOLIACheckInventoryProductRequest>()
            };
            // Rows of the same product merge into one request row by ProductId, so quantities 2
            // and 3 become 5 under the first row's StandardId; shop and warehouse come from the
            // edited bill's source, or the store defaults for a new bill.
            foreach (var item in products)
            {
                //核实商品是否存在
                var tryInfo = request.Products.Find(p => p.ProductId == item.ProductId);
                if (tryInfo != null)
                {
                    tryInfo.Qty += item.Qty;
                }
                else
                {
                    request.Products.Add(new VELNOLIACheckInventoryProductRequest
                    {
                        WhsId = this._oldBillData == null ? CommonBasicData.XZGERPSetting.WhsId : this._oldBillData.FromWhsId,
                        ProductId = item.ProductId,
                        StandardId = item.StandardId,
                        Qty = item.Qty
                    });
                }
            }
            // The inventory call blocks on .Result on the calling thread.
            var inventoryList = IocService.NetworkRequestAsync<IErpAPI, List<VELNOLIAErpInventoryResponse>>(NetworkRequestEnum.GetProductInventory, request).Result;
            if (inventoryList != null && inventoryList.Count > 0)
            {
                foreach (var item in inventoryList)
                {
                    //赋值
                    var info = this.panelShoppingCart.Datas.Find(p1 => (p1 as ShoppingCartProduct4VELNOLIANoPriceEntity).ProductId == item.ProductId) as ShoppingCartProduct4VELNOLIANoPriceEntity;
                    // Any returned product found in the cart fails the check, whatever quantity
                    // the reply carries.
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
        /// 配送单记账
        /// </summary>
        private void PostingBillOrder(bool isDraft)
        {
            //验证权限
            if (!UserPermission.PosRight_Erp_PosDeliveryBill_DoPosting && !isDraft)
            {
                // Only posting needs the DoPosting permission; drafts skip this check.
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "配送单记账(PostingBillOrder)");
                return;
            }
            var currentOrderProduct = new List<ShoppingCartProduct4VELNOLIAWholeEntity>();
            //定义订单商品集合
            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                // Cart rows are collected into a typed list first, and an empty cart stops the
                // save.
                currentOrderProduct.Add(this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity);
            }
            if (currentOrderProduct == null || currentOrderProduct.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }
            // Checks run in this order: duplicate serials, organization, warehouse; the pickers
            // open for missing selections and a cancel stops the save.
            var verifyResult = CheckSerialNumbers();
            if (!verifyResult)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "标红商品序列号重复，请处理");
                return;
            }
            if (_organization == null)
            {
                OperationButton_Click(null, null);
                if (_organization == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择要货机构");
                    return;
                }
            }
            if (_inWarehouses == null)
            {
                OperationButton_Click1(null, null);
                if (_inWarehouses == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择要货仓库");
                    return;
                }
            }
            //取消商品的高亮状态
            foreach (var orderProduct in currentOrderProduct)
            {
                // Highlights from an earlier attempt are cleared before the request is built.
                orderProduct.IsHighlighted = false;
            }
            this.panelShoppingCart.Refresh();
            var verifySerials = new List<VerifySerialItemDTO>();
            // _selectProducts is rebuilt on every save, because InsertCostPrice writes costs onto
            // this list and the create request sends it as BillSerial.
            _selectProducts = new List<DeliveryBillSerialCreateInput>();
            for (int j = 0; j < currentOrderProduct.Count; j++)
            {
                var product = currentOrderProduct[j];
                #region 组装商品信息
                // Qty and DeliveryQty both take the cart quantity, and Total is BuyingPrice times
                // Qty rather than the row's FinalTotal.
                var item = new DeliveryBillSerialCreateInput
                {
                    ProductId = product.ProductId.ToString(),
                    ProductName = product.ProductName,
                    StandardId = product.ProductStandardId.ToString(),
                    StandardName = product.ProductDetail?.StandardName,
                    BarCode = product.ProductDetail?.BarCode,
                    IsBasicStandardId = product.StandardRelation == 1,
                    BasicStandardQty = product.Qty,
                    //按要货数量传入发货数量
                    DeliveryQty = product.Qty,
                    Qty = product.Qty,
                    Price = product.BuyingPrice,
                    Total = product.BuyingPrice * product.Qty,
                    Remark = product.Remark,
                    SubUnitName = product.SubUnitName,
                    SubUnitQty = product.SubUnitQty
                };
                //按基准规格数量传入发货数量
                item.BasicStandardDeliveryQty = product.Qty * product.StandardRelation;
                // Base-unit quantities replace the initial values: Qty 2 of a unit with relation
                // 12 sends 24.
                item.BasicStandardQty = product.Qty * product.StandardRelation;
                if (product.OtherData is DeliveryBillSerialDto oldInfo)
                {
                    // Rows loaded from an edited bill link back through FromBillId and
                    // FromBillSerialId; this reads _oldBillData, which SetData sets together with
                    // those rows.
                    item.FromBillId = _oldBillData.BillId;
                    item.FromBillSerialId = oldInfo.FromBillSerialId;
                }
                //商品附加信息
                if (product.ProductDetail.IsEnableSerialNumber)
                {
                    // Serials are split on я, the separator used when they are picked or loaded,
                    // with empty pieces dropped.
                    item.SequenceNumberArray = product.ProductDetail.SequenceNumber.Split(new[] { 'я' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                //商品附加信息
                item.BatchNoProductionDutDateMainId = product.ProductDetail.BatchNoProductionDutDateMainId;
                item.BatchNo = product.ProductDetail.BatchNo;
                item.ProductionDate = product.ProductDetail.ProductionDate;
                item.DueDate = product.ProductDetail.DueDate;
                _selectProducts.Add(item);
                // The verification row is keyed by its 1-based position and uses the edited bill's
                // source warehouse when present, else the configured ERP warehouse.
                var verifySerial = new VerifySerialItemDTO()
                {
                    RowKey = $"{j + 1}",
                    ProductId = product.ProductId,
                    ShopId = CommonBasicData.PosBindInfo.StoreId,
                    WhsId =  _oldBillData?.FromWhsId ?? CommonBasicData.XZGERPSetting.WhsId,
                    ProductStandardId = product.ProductStandardId,
                    Qty = product.Qty,
                    Price = product.BuyingPrice
                };
                //商品附加信息
                verifySerial.BatchNoProductionDutDateMainId = product.ProductDetail.BatchNoProductionDutDateMainId;
                verifySerial.BatchNo = product.ProductDetail.BatchNo;
                verifySerial.ProductionDate = product.ProductDetail.ProductionDate;
                verifySerial.DueDate = product.ProductDetail.DueDate;
                verifySerials.Add(verifySerial);
                #endregion
            }

            #region 校验成本价
            if (!isDraft)
            {
                // Verification and cost-price entry apply only to posting; a null reply stops the
                // save, and VerifyBillHandle may call InsertCostPrice, whose false also stops it.
                var ret = this.VerifyBillRequest<VerifyBeforeSavePostOutput, VerifyBeforeSavePostInput>(NetworkRequestEnum.VerifyBeforeSavePost,
                    new VerifyBeforeSavePostInput()
                    {
                        BillType = this.billType,
                        Serials = verifySerials
                    });
                if (ret == null)
                {
                    return;
                }
                //校验成本价	
                var insertResult = this.VerifyBillHandle(this.billType, ret, this.InsertCostPrice);
                if (insertResult is bool b && b == false)
                {
                    return;
                }
            }
            #endregion

            //创建
            var isSuccess = LoadingWaitForm.ShowLoadingForm(() =>
            {
                // The bill total sums the Total of every row in _selectProducts.
                var post = new DeliveryBillCreateInput()
                {
                    ToShopId = this._organization.Id,
                    ToShopName = _organization.Name,
                    ToWhsId = this._inWarehouses.Id,
                    Total = this._selectProducts.Sum(p => p.Total),
                    Draft = isDraft,
                    //创建人
                    Maker = CommonBasicData.UserInfo.Id,
                    //创建时间
                    MakeTime = CommonBasicData.AppDateTime,
                    BillSerial = this._selectProducts
                };
                //客户端单据对象
                object result = null;
                //编辑或新增
                if (_oldBillData == null)
                {
                    //请求新代码
                    var code = IocService.NetworkRequestAsync<IErpAPI, ErpBillCodeResponse>(NetworkRequestEnum.CreateBillCode,
                        CommonBasicData.PosBindInfo.StoreId, ErpBillTypeEnum.PSD, CommonBasicData.AppDateTime.Date).Result;
                    // A new bill gets a fresh code for this store, type PSD and today's app date,
                    // and takes today as BillDate with the store and its ERP warehouse as source.
                    post.BillCode = code.Code;
                    //新增单据默认信息
                    post.BillDate = CommonBasicData.AppDateTime.Date;
                    post.FromShopId = CommonBasicData.PosBindInfo.StoreId;
                    post.FromShopName = CommonBasicData.PosBindInfo.StoreName;
                    post.FromWhsId = CommonBasicData.XZGERPSetting.WhsId;
                    post.Handler = CommonBasicData.UserInfo.Id;
                    post.Remark = "WinPos门店配送单";
                    //上传服务器
                    result = IocService.NetworkRequestAsync<IErpAPI, object>(NetworkRequestEnum.DeliveryBillOrder, post).Result;
                }
                else
                {
                    //编辑默认信息
                    post.Id = _oldBillData.BillId;
                    // An edit keeps the stored id, code, date, source, handler, remark and
                    // comment, and replaces only destination, rows, total, draft flag, maker and
                    // make time.
                    post.BillCode = _oldBillData.BillCode;
                    post.BillDate = _oldBillData.BillDate;
                    post.FromShopId = _oldBillData.FromShopId;
                    post.FromShopName = _oldBillData.FromShopName;
                    post.FromWhsId = _oldBillData.FromWhsId;
                    post.Handler = _oldBillData.Handler;
                    post.Remark = _oldBillData.Remark;
                    post.Comment = _oldBillData.Comment;
                    //上传服务器
                    result = IocService.NetworkRequestAsync<IErpAPI, object>(NetworkRequestEnum.DeliveryBillOrderUpdate, post).Result;
                    //记录日志
                    LogLibrary.DebugLoggerWrite($"用户 {CommonBasicData.UserInfo.Name} 编辑配送单 {post.BillCode}");
                }
                // A null server reply counts as failure and skips printing.
                if (result == null)
                {
                    return Tuple.Create<Func<bool>, bool>(null, false);
                }
                //记录日志
                LogLibrary.DebugLoggerWrite($"配送单结果", result.TryToJson());
                //打印
                if ((CommonBasicData.ServerConfig.PrintControl == 3) || //无论是草稿单还是确认过账都打印小票
                    (CommonBasicData.ServerConfig.PrintControl == 1 && isDraft) || //草稿单据打印小票
                    (!isDraft))
                {
                    // Printing happens for every posting, for drafts when PrintControl is 1, and
                    // for all saves when it is 3. A new bill has no id yet, so it is read from the
                    // reply, first as ErpBillCreateResult and then through SafeGetNewIdFromResult,
                    // and kept only when positive.
                    if (post.Id <= 0)
                    {
                        long poId = 0;
                        //尝试获取
                        try
                        {
                            //兼容使用了其他版本代码的情况，获取成功则对配送单Id赋值
                            if (result is ErpBillCreateResult crt && crt.Id > 0)
                            {
                                poId = crt.Id;
                            }
                        }
                        catch
                        {
                        }
                        //尝试从结果中获取新Id
                        if (poId <= 0)
                        {
                            poId = result.SafeGetNewIdFromResult();
                        }
                        if (poId > 0)
                        {
                            post.Id = poId;
                        }
                    }
                    //调用打印方法
                    PrintManager.PrintBillService<ErpDeliveryBill>(post);
                }
                // True tells the caller the save went through.
                return Tuple.Create<Func<bool>, bool>(null, true);
            }, null);
            // The cart is refreshed whether or not the save worked.
            this.panelShoppingCart.Refresh();
            if (!isSuccess)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, $"配送失败");
            }
            else
            {
                // After success every selection is cleared, including the edited bill and the
                // go-back target, so the next product add asks for organization and warehouse
                // again.
                GoBackModelName = string.Empty;
                _oldBillData = null;
                _organization = null;
                txtOrganization.Content = string.Empty;
                _inWarehouses = null;
                txtWarehouse.Content = string.Empty;
                //清除购物车
                this.panelShoppingCart.ClearOrderProduct();
            }
        }

        #endregion

        #region 公开方法 (Public Methods)

        /// <summary>
        /// 设置单据对象
        /// </summary>
        public override void SetData(object data)
        {
            // Loads the full bill by the BillId of the passed DeliveryBillDto; a null reply leaves
            // the control untouched.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                this._oldBillData = IocService.NetworkRequestAsync<IErpAPI, DeliveryBillDto>(NetworkRequestEnum.DeliveryBillOrderListQuery, (data as DeliveryBillDto).BillId).Result;
            }, null);
            if (this._oldBillData == null)
            {
                return;
            }
            // While editing, the go-back target is the delivery-bill list control;
            // PostingBillOrder clears it after a save.
            GoBackModelName = nameof(CalmebexDeliveryBillListControl);
            //赋值机构
            _organization = new VELNOLIAOrganizationResponse()
            { 
                Id = _oldBillData.ToShopId, Code = _oldBillData.ToShopCode, Name = _oldBillData.ToShopName,
                BusinessType = _oldBillData.ToShopBusinessType
            };
            // Organization and warehouse are rebuilt from the bill's destination fields without
            // opening the pickers; BusinessType is copied so the zyfx price rules still apply.
            txtOrganization.Content = $"{_organization.Name}({_organization.Code})";
            //赋值仓库
            _inWarehouses = new VELNOLIAWarehouseListResponse()
            { 
                Id = _oldBillData.ToWhsId, Code = _oldBillData.ToWhsCode, 
                Name = _oldBillData.ToWhsName
            };
            txtWarehouse.Content = $"{_inWarehouses.Name}({_inWarehouses.Code})";
            //赋值商品
            _loadBillData = true;
            //从后往前遍历加载
            for (int i = _oldBillData.BillSerial.Count - 1; i >= 0; i--)
            {
                // Each bill row is matched to local product data by its StandardId; rows with no
                // local match are logged and left out of the cart.
                var product = _oldBillData.BillSerial[i];
                //查询商品信息
                var detail = Services.IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>
                    (DatabaseOperationEnum.GetProductDetailByStandardId, product.StandardId);
                if (detail != null)
                {
                    // The detail keeps the bill's delivered quantity, total, price, gift flag,
                    // serials joined by я and batch data; the cart row takes the bill's price and
                    // total as both original and final values, so a loaded row shows no discount.
                    var productDetail = BusinessDataCalculate.CreateProductDetail(detail);
                    productDetail.IsGift = product.IsGiveaway;
                    productDetail.Qty = product.DeliveryQty;
                    productDetail.Remark = product.Remark;
                    productDetail.OriginalTotal = product.Total;
                    productDetail.FinalPrice = product.Price;
                    productDetail.SequenceNumber = string.Join("я", product.SequenceNumberArray);
                    //商品附加信息
                    productDetail.BatchNoProductionDutDateMainId = product.BatchNoProductionDutDateMainId;
                    productDetail.BatchNo = product.BatchNo;
                    productDetail.ProductionDate = product.ProductionDate;
                    productDetail.DueDate = product.DueDate;
                    var cartProduct = CreateShowShoppingCartProductInfo(productDetail) as ShoppingCartProduct4VELNOLIAWholeEntity;
                    cartProduct.IsGift = product.IsGiveaway;
                    cartProduct.BuyingPrice = product.Price;
                    cartProduct.OriginalTotal = product.Total;
                    cartProduct.FinalPrice = product.Price;
                    cartProduct.FinalTotal = product.Total;
                    cartProduct.Remark = product.Remark;
                    cartProduct.SubUnitName = product.SubUnitName;
                    cartProduct.SubUnitQty = product.SubUnitQty;
                    cartProduct.ProductDetail = productDetail;
                    // The bill row stays in OtherData, which marks the cart row as linked for the
                    // pickers and PostingBillOrder.
                    cartProduct.OtherData = product;
                    //添加商品
                    this.panelShoppingCart.AddOrderProduct(cartProduct);
                }
                else
                {
                    // The warning names the product from the bill's own ProductInfo and its
                    // matching standard.
                    LogLibrary.WarnLoggerWrite($"本地未找到 {product.ProductInfo.Name}({product.ProductInfo.Standards.Find(s=>s.Id == product.StandardId).StandardName}) 的商品信息");
                }
            }
            // _loadBillData is true only while these rows are being added.
            _loadBillData = false;
        }

        #endregion

        #region 键盘事件 (Keyboard Events)

        /// <summary>
        /// 修改商品价格
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdatePrice")]
        private void KeyboardUpdatePrice()
        {
            // Price changes are refused when the organization's BusinessType equals zyfx; with no
            // organization yet the null-conditional comparison is false and the change goes ahead.
            if(_organization?.BusinessType == (int)VELNOLIABusinessTypeEnums.zyfx)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "直营店铺，禁止修改价格");
                return;
            }
            ExecuteShortcutKeysFunction(() =>
            {
                // The price change runs through ExecuteShortcutKeysFunction like other base
                // shortcuts.
                UpdateProductPrice(false);
            });
        }

        /// <summary>
        /// 修改订单商品数量
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty")]
        private void KeyboardOrderUpdateQty()
        {
            // This and the following shortcuts hand straight over to the base operations for
            // quantity, package quantity, delete, clear, remark and serial numbers.
            UpdateProductQty();
        }

        /// <summary>
        /// 修改订单商品包装数量
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpSubUnitQty")]
        private void KeyboardOrderSubUnitQty()
        {
            UpdateSubUnitQty();
        }

        /// <summary>
        /// 订单商品删除
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete")]
        private void KeyboardOrderProductDelete()
        {
            ProductDelete();
        }

        /// <summary>
        /// 全部取消
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAllCancel")]
        private void KeyboardAllCancel()
        {
            ClearShoppingCart();
        }

        /// <summary>
        /// 备注
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductRemark")]
        private void KeyboardProductRemark()
        {
            ProductRemark();
        }

        /// <summary>
        /// 修改序列号
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateSerialNumber")]
        private void KeyboardErpUpdateSerialNumber()
        {
            UpdateSerialNumber();
        }

        /// <summary>
        /// 暂存
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            // Drafting and posting share PostingBillOrder; for a draft the flag skips the
            // permission check and server verification and is sent as Draft.
            PostingBillOrder(true);
        }

        /// <summary>
        /// 记账
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            // Posting runs every check, including server verification and cost-price entry.
            PostingBillOrder(false);
        }

        #endregion
    }
}
