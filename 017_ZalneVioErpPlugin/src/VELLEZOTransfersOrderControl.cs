/*
 * Builds and submits a stock transfer bill that moves goods from the store's configured warehouse
 * to a user-chosen incoming warehouse. Products come from a search restricted to product type 2
 * and enter the cart at quantity one, and every cart change refreshes the total-quantity label.
 * The chosen warehouse is held in _inWarehouses between the picker dialog and the posting step.
 * The draft and post actions, whether from buttons, shortcut keys or the more-functions form, end
 * in PostingBillOrder. That method validates the cart and warehouses, sends one MoveBillInsert
 * request, prints on success, then clears the warehouse and cart.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using ZalneVio.PrintLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 要货订单
    /// </summary>
    public partial class VELLEZOTransfersOrderControl : VELLEZOProductModelControl
    {
        /// <summary>
        /// 入库仓库
        /// </summary>
        public VELLEZOWarehousesResponse _inWarehouses;

        #region 构造函数

        /// <summary>
        /// Designer layout must exist before InitControl and InitEvent, because both touch
        /// txtInWarehouses, panelShoppingCart and the buttons that InitializeComponent creates.
        /// </summary>
        public VELLEZOTransfersOrderControl()
        {
            InitializeComponent();

            InitControl();

            InitEvent();
        }

        #endregion 构造函数

        #region 自定义

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            //自定义InputTitleMoreTextBox
            txtInWarehouses.ProcessingTextContent = false;
            // The warehouse box is display-only; its text is set only from the picker result in
            // OperationButton_Click.
            txtInWarehouses.TextBox.ReadOnly = true;
            txtInWarehouses.TextBox.TabStop = false;
            txtInWarehouses.TextBox.DefaultText = "选择入库仓库";
            txtInWarehouses.TextBox.BackColor = txtInWarehouses.BackColor;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            panelShoppingCart.ShoppingCartChanged += PanelShoppingCart_ShoppingCartChanged;

            btnDynamic.Click += BtnDynamic_Click;
            // Focusing the read-only box opens the warehouse picker just as the operation button
            // does, so tabbing or clicking into it also starts selection.
            txtInWarehouses.TextBox.GotFocus += OperationButton_Click;
            txtInWarehouses.OperationButton.Click += OperationButton_Click;

            // Both buttons share one handler; their ShortcutsKeyId values in the designer match
            // the KeyboardMethod ids on SaveDraft and OrderPost below.
            btnDraft.Click += Button_ShortcutsButtonClick;
            btnPost.Click += Button_ShortcutsButtonClick;
        }

        /// <summary>
        /// 设置皮肤
        /// </summary>
        protected override void SetTheme()
        {
            //库存栏
            lblQty.ForeColor = this.Theme.GetResToColor("theme_common_title_text_color");
            // These colors override the designer values, and base.SetTheme runs last as the
            // existing comment requires.
            morQty.ForeColor = this.Theme.GetResToColor("theme_text_highlighted_color");
            //操作栏背景色
            panelConditions.BackColor = this.Theme.GetResToColor("theme_erppage_panel_conditions_bgcolor");

            downColor1.StartColor = this.Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            downColor1.EndColor = this.Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");

            btnPost.BackColor = this.Theme.GetResToColor("theme_highlighted_color");

            //皮肤需要放置底部，确保皮肤时候所有相关属性都初始化
            base.SetTheme();
        }

        /// <summary>
        /// 获取标准码商品列表
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="pageCount"></param>
        /// <param name="productCode"></param>
        /// <param name="barCode"></param>
        /// <param name="categoryCode"></param>
        /// <param name="productType"></param>
        /// <returns></returns>
        protected override VELLEZOProductListResponse GetStandardList(int pageNo, int pageCount, string productCode, string barCode, string categoryCode, int productType = 0)
        {
            // The caller's productType is ignored and 2 is always passed, so this control only
            // ever lists that product type.
            return base.GetStandardList(pageNo, pageCount, productCode, barCode, categoryCode, 2);
        }

        /// <summary>
        /// 转换商品为显示商品实体集
        /// 作用：用于商品搜索列表
        /// </summary>
        /// <param name="products"></param>
        /// <returns></returns>
        protected override List<BaseShowProductEntity> CreateShowProductInfo(List<VELLEZOProductResponse> products)
        {
            // Each search entry gets a MapKey built from goods code, unit code and goods number
            // joined by commas, the same format used for cart entries in
            // CreateShowShoppingCartProductInfo.
            List<BaseShowProductEntity> result = new List<BaseShowProductEntity>();
            for (int i = 0; i < products.Count; i++)
            {
                var item = products[i];
                result.Add(new ShowProduct4VELLEZOEntity()
                {
                    MapKey = $"{item.GoodsCode},{item.UnitsCode},{item.GoodsNumber}",
                    ProductName = item.GoodsName,
                    StandardName = item.UnitName,
                    ProductCode = item.GoodsCode,
                    ProductBarCode = item.BarCode,
                    GoodsNumber = item.GoodsNumber,
                });
            }

            return result;
        }

        /// <summary>
        /// 转换商品详情为订单商品实体
        /// </summary>
        /// <param name="pDetail"></param>
        /// <returns></returns>
        protected override BaseShowShoppingCartProductEntity CreateShowShoppingCartProductInfo(VELLEZOProductResponse pDetail)
        {
            ShoppingCartProduct4VELLEZONoPriceEntity addProduct = new ShoppingCartProduct4VELLEZONoPriceEntity();
            addProduct.MapKey = $"{pDetail.GoodsCode},{pDetail.UnitsCode},{pDetail.GoodsNumber}";
            addProduct.ProductName = pDetail.GoodsName;
            addProduct.StandardName = pDetail.UnitName;
            addProduct.Qty = pDetail.Qty;
            addProduct.GoodsCode = pDetail.GoodsCode;
            addProduct.UnitsCode = pDetail.UnitsCode;
            addProduct.BarCode = pDetail.BarCode;
            addProduct.BuyingPrice = pDetail.PreBuyPrice1;
            // This later assignment wins, so each newly added cart line starts at quantity one
            // whatever the detail's Qty was.
            addProduct.Qty = decimal.One;

            return addProduct;
        }

        /// <summary>
        /// 功能上：订单修改商品属性
        /// </summary>
        protected override void UpdateProperty()
        {
            // Only a selected cart line can have its properties changed; with nothing selected the
            // user gets a tip and nothing happens.
            if (this.panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }

            ShoppingCartProduct4VELLEZONoPriceEntity selectProduct = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELLEZONoPriceEntity;
            // Property selection is offered only when the product carries at least one goods
            // number to choose from.
            if (selectProduct.VELLEZOProductData.GoodsNumbers == null ||
                selectProduct.VELLEZOProductData.GoodsNumbers.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无可用数据");
                return;
            }

            //弹出属性选择弹框，供给用户选择
            SelectProductPropertyForm productProperty = new SelectProductPropertyForm();
            productProperty.Product = selectProduct.VELLEZOProductData;
            // Cancelling the dialog leaves the line untouched; on OK the red highlight set by
            // PostingBillOrder is cleared and the line is repainted.
            if (productProperty.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            selectProduct.IsHighlighted = false;
            panelShoppingCart.CurrentSelectControl.Invalidate();
        }

        private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            // Sums all cart quantities with format 0.0##, which keeps one to three decimals: 2
            // plus 1.5 shows 3.5, a whole 3 shows 3.0, and 1.23456 shows 1.235.
            morQty.TextContent = panelShoppingCart.Datas.Sum(d => d.Qty).ToString("0.0##");
        }

        /// <summary>
        /// 更多功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            MoreButtonForm moreForm = new MoreButtonForm();
            moreForm.ModelType = ModelTypeEnum.TransfersOrder;
            if (moreForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Runs the method whose KeyboardMethod id matches the shortcut chosen in the form,
            // such as the draft or post ids declared below.
            ExecuteKeyboardsMethod(moreForm.ClickKeyboardShortcut);
        }
        #endregion 自定义

        #region 键盘操作

        /// <summary>
        /// 操作按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            // Focus moves to the barcode search box first, so the warehouse box, whose GotFocus
            // also opens this picker, is not the focused control once the dialog closes.
            this.txtSearchBarCode.ContentTextBox.Focus();
            SelectVELLEZOWarehousesForm form = new SelectVELLEZOWarehousesForm();
            // Passing the current warehouse lets the picker start from the previous choice.
            form.Result = _inWarehouses;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            _inWarehouses = form.Result as VELLEZOWarehousesResponse;
            if (_inWarehouses != null)
            {
                txtInWarehouses.Content = _inWarehouses.WhsName + "(" + _inWarehouses.WhsCode + ")";
            }
        }

        /// <summary>
        /// 调拨出库
        /// </summary>
        /// <param name="isDraft"></param>
        private void PostingBillOrder(bool isDraft)
        {
            // Only posting needs the permission; a draft save skips this check.
            if (!UserPermission.PosRight_Erp_ObneniaPosTJMoveBill_DoPosting && !isDraft)
            {
                //权限屏蔽操作提示
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("permission_tip_string"), "同价调拨记账(BillRefund)");
                return;
            }

            List<ShoppingCartProduct4VELLEZONoPriceEntity> details = new List<ShoppingCartProduct4VELLEZONoPriceEntity>();
            for (int i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                ShoppingCartProduct4VELLEZONoPriceEntity data = panelShoppingCart.Datas[i] as ShoppingCartProduct4VELLEZONoPriceEntity;
                // Clearing every highlight first means the red marks left after this pass come
                // only from the goods-number check below.
                data.IsHighlighted = false;
                details.Add(data);
            }
            if (details == null || details.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }
            // Repaints the cart so highlights from an earlier failed attempt disappear before
            // validation continues.
            panelShoppingCart.Refresh();
            if (_inWarehouses == null)
            {
                // With no warehouse chosen yet, the picker is opened directly; if the user
                // cancels, _inWarehouses stays null and posting stops.
                OperationButton_Click(null, null);
                if (_inWarehouses == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择入库仓库");
                    return;
                }
            }
            var settingInfo = CommonBasicData.VELLEZOStoreSettingInfo;
            //发货-入库判断
            if (_inWarehouses.WhsID == settingInfo.WhsID)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "要货-发货仓库不能相同");
                return;
            }

            var transfersBill = new VELLEZOTransfersOrderRequest()
            {
                BillDate = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                KCode = settingInfo.WhsCode,
                KName = settingInfo.WhsName,
                KCode2 = _inWarehouses.WhsCode,
                KName2 = _inWarehouses.WhsName,
                ECode = settingInfo.EmployeeCode,
                Checke = settingInfo.CheckerCode,
                DCode = settingInfo.DeptCode,
                DName = settingInfo.DeptName,
                IsCheck = isDraft ? 0 : 1,
            };
            foreach (ShoppingCartProduct4VELLEZONoPriceEntity product in details)
            {
                var pdetail = product.VELLEZOProductData;
                // Products that require a goods number but have none are marked red and left out
                // of the request; the check after the loop then stops the whole bill.
                if (pdetail.IfUseGoodsNum == 1 && string.IsNullOrWhiteSpace(pdetail.GoodsNumber))
                {
                    product.IsHighlighted = true;
                    continue;
                }
                // Qty is the cart quantity times the detail's Rate, while MQty keeps the cart
                // quantity in the line's unit: a cart quantity of 3 with Rate 12 gives Qty 36 and
                // MQty 3.
                transfersBill.Detail.Add(new VELLEZOTransfersOrderProductRequest()
                {
                    PCode = pdetail.GoodsCode,
                    PName = pdetail.GoodsName,
                    BarCode = pdetail.BarCode,
                    GoodsNumber = pdetail.GoodsNumber,
                    ProduceDate = pdetail.ProduceDate,
                    ValidDate = pdetail.ValidDate,
                    Qty = product.Qty * pdetail.Rate,
                    MUnitCode = pdetail.UnitsCode,
                    MUnitName = pdetail.UnitName,
                    MQty = product.Qty,
                    KCode = settingInfo.WhsCode,
                    KCode2 = _inWarehouses.WhsCode,
                    Comment = product.Remark
                });
            }

            #region 校验明细数据
            // Any red line stops the save before any network call, and the refresh shows the marks
            // so the user can fix them through UpdateProperty.
            if (details.Find(p => p.IsHighlighted) != null)
            {
                MessageBoxEx.ShowMessage("请选择标红商品的商品属性", "");
                panelShoppingCart.Refresh();
                return;
            }
            #endregion 校验商品选择数据

            #region 保存要货订单
            // These locals carry the outcome out of the loading-form callback to the message
            // handling below.
            string retInfo = string.Empty;
            bool isSuccess = false;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // The request is sent once and its Result waited on inside the callback; printing
                // needs the BillCode returned by the server, so it happens only on success.
                var result = IocService.NetworkRequestAsync<IErpAPI, VELLEZOResultResponse>(NetworkRequestEnum.MoveBillInsert, transfersBill).Result;
                if (result != null && result.Result)
                {
                    retInfo = result.Info;
                    transfersBill.BillCode = result.BillCode;
                    PrintManager.PrintBillService<ErpTransfersOrder>(transfersBill);
                    isSuccess = true;
                }
                else
                {
                    // A null response counts as failure with empty info text.
                    retInfo = result != null ? result.Info : string.Empty;
                }
            });
            // On failure the warehouse and cart are kept, so the user can retry without
            // re-entering anything.
            if (!isSuccess)
            {
                MessageBoxEx.ShowMessage("执行失败，服务器返回消息", retInfo ?? string.Empty);
                return;
            }

            // A success message is shown only when the server returned some text.
            if (!string.IsNullOrEmpty(retInfo))
            {
                MessageBoxEx.ShowMessage("执行成功，服务器返回消息", retInfo);
            }

            // After success the warehouse choice and cart are reset, so the next bill starts empty
            // and must pick its warehouse again.
            _inWarehouses = null;
            txtInWarehouses.Content = string.Empty;
            this.panelShoppingCart.ClearOrderProduct();
            #endregion 保存要货订单
        }

        #region 键盘事件

        /// <summary>
        /// 商品详情
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateProperty")]
        private void KeyboardUpdateProperty()
        {
            UpdateProperty();
        }

        /// <summary>
        /// 修改数量
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty")]
        private void KeyboardOrderUpdateQty()
        {
            UpdateProductQty();
        }

        /// <summary>
        /// 删除商品
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete")]
        private void KeyboardOrderProductDelete()
        {
            ProductDelete();
        }

        /// <summary>
        /// 取消
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAllCancel")]
        private void KeyboardAllCancel()
        {
            ClearShoppingCart();
        }

        /// <summary>
        /// 商品备注
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductRemark")]
        private void KeyboardProductRemark()
        {
            ProductRemark();
        }

        /// <summary>
        /// 草稿保存
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            // Saves through the same path as posting but with IsCheck 0, and without the posting
            // permission check.
            PostingBillOrder(true);
        }

        /// <summary>
        /// 记账
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            // Posts with IsCheck 1, which needs the posting permission checked at the start of
            // PostingBillOrder.
            PostingBillOrder(false);
        }
        #endregion 键盘事件
        #endregion 键盘操作
    }
}
