/*
 * A purchase-return order screen: a shopping cart of products, a chosen trading counterparty and a
 * bill-level discount are turned into a FenreRiaBuyBillRequest, sent with the BuyBackBillInsert
 * request and printed as an ErpRefundOrder. Cart changes recompute the quantity, amount, discount
 * and payable labels. The pay, draft and post buttons all go to the shared
 * Button_ShortcutsButtonClick handler, and their designer ShortcutsKeyId values equal the
 * KeyboardMethod keys on ProcurementOrderPayMoney, SaveDraft and OrderPost. Paying fetches payment
 * methods, stores the chosen payment lines in _billPayDetail and then posts; posting reads that
 * list, _institutionsData and _billDiscountTotal, and clears all three after a successful submit.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.ErpPlugin
{
    /// <summary>采购退货单</summary>
    public partial class VELLEZORefundOrderControl : VELLEZOProductModelControl
    {
        /// <summary>
        /// Selected counterparty; null until one is picked and reset to null after each successful
        /// submit, so every new bill asks for one again.
        /// </summary>
        private VELLEZOContactsResponse _institutionsData { get; set; }

        /// <summary>
        /// Payment lines filled only by the pay form; posting without paying sends this list empty,
        /// making TotalInMoney 0.
        /// </summary>
        private List<FenreRiaBuyBillPayDetailRequest> _billPayDetail = new List<FenreRiaBuyBillPayDetailRequest>();

        public VELLEZORefundOrderControl()
        {
            // Must run first, because InitControl and InitEvent use controls that the designer
            // code creates.
            InitializeComponent();

            this.InitControl();
            this.InitEvent();
        }

        private void InitControl()
        {
            // The contacts box is read-only and skipped by Tab, so it only shows the chosen
            // counterparty and serves as a trigger for the picker dialog.
            txtContacts.ProcessingTextContent = false;
            txtContacts.TextBox.ReadOnly = true;
            txtContacts.TextBox.TabStop = false;
            txtContacts.TextBox.DefaultText = "选择往来单位";
            txtContacts.TextBox.BackColor = txtContacts.BackColor;
        }

        private void InitEvent()
        {
            panelShoppingCart.ShoppingCartChanged += PanelShoppingCart_ShoppingCartChanged;
            btnDynamic.Click += BtnDynamic_Click;
            // Focusing the box and clicking its button both open the same counterparty picker.
            txtContacts.TextBox.GotFocus += OperationButton_Click;
            txtContacts.OperationButton.Click += OperationButton_Click;
            btnPayMoney.Click += Button_ShortcutsButtonClick;
            btnDraft.Click += Button_ShortcutsButtonClick;
            btnPost.Click += Button_ShortcutsButtonClick;
        }

        protected override void SetTheme()
        {
            // The four captions share one title color and the three plain value labels share
            // another, while the payable value takes the highlight color.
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
            this.btnPost.BackColor = this.Theme.GetResToColor("theme_highlighted_color");

            // Base theming runs after these assignments.
            base.SetTheme();
        }

        protected override void UpdateProperty()
        {
            // Needs a selected cart row; a row with no GoodsNumbers entries has nothing to pick
            // from.
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }
            ShoppingCartProduct4VELLEZONoPriceEntity shoppingData = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELLEZONoPriceEntity;
            if (shoppingData.VELLEZOProductData.GoodsNumbers == null || shoppingData.VELLEZOProductData.GoodsNumbers.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无可用数据");
                return;
            }
            SelectProductPropertyForm selectForm = new SelectProductPropertyForm() { Product = shoppingData.VELLEZOProductData };
            if (selectForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // After a property is picked, the red mark that PostingBillOrder sets for missing
            // batch data is cleared and the row repainted.
            shoppingData.IsHighlighted = false;
            this.panelShoppingCart.CurrentSelectControl.Invalidate();
        }

        #region 购物车变化

        /// <summary>右边购物车发生了变化，引发的事件</summary>
        private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            // Example: rows with Qty 2 and 3 and FinalTotal 10 and 5, the second a gift, with a
            // bill discount of 1, show quantity "5.0", payable 10 - 1 = "9.00" and discount
            // "1.00".
            decimal qty = 0;//数量
            decimal originalTotal = 0;//原价金额
            decimal finalTotal = 0;//应收金额

            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                // Every cart entry is read as ShoppingCartProduct4VELLEZOWholeEntity.
                ShoppingCartProduct4VELLEZOWholeEntity app = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELLEZOWholeEntity;
                qty += app.Qty;
                // The original amount includes gift rows; only the payable total below skips them.
                originalTotal += app.OriginalTotal;

                //如果不是赠品，则计算应收
                if (!app.IsGift)
                {
                    finalTotal += app.FinalTotal;
                }

            }
            // The bill discount is taken off the summed non-gift totals, so the payable value can
            // fall to zero or below.
            finalTotal = finalTotal - this._billDiscountTotal;
            this.morQty.TextContent = qty.ToString("0.0##");
            // The moire effect only shows for positive values.
            this.morQty.ShowMoire = qty > 0;
            this.morOriginalTotal.TextContent = originalTotal.ToString("0.00");
            this.morOriginalTotal.ShowMoire = originalTotal > 0;
            this.morFinalTotal.TextContent = finalTotal.ToString("0.00");
            this.morFinalTotal.ShowMoire = finalTotal > 0;
            this.morDiscount.TextContent = this._billDiscountTotal.ToString("0.00");
            this.morDiscount.ShowMoire = this._billDiscountTotal > 0;
        }

        #endregion

        #region 按钮点击事件/打开更多功能窗体

        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            MoreButtonForm form = new MoreButtonForm();
            // The function picker opens in procurement-order mode, and whatever shortcut the user
            // picks is run through the base keyboard dispatcher.
            form.ModelType = ModelTypeEnum.ProcurementOrder;
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            base.ExecuteKeyboardsMethod(form.ClickKeyboardShortcut);
        }
        #endregion

        #region 往来单位选择

        private void OperationButton_Click(object sender, EventArgs e)
        {
            // Focus moves to the barcode search box before the dialog opens, so the read-only
            // contacts box, whose GotFocus also comes here, does not keep focus.
            this.txtSearchBarCode.ContentTextBox.Focus();
            SelectVELLEZOInstitutionsForm form = new SelectVELLEZOInstitutionsForm();
            // The dialog opens with the current selection filled in.
            form.Result = this._institutionsData;
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            // A result of another type becomes null and clears the selection, but then the box
            // text is not changed.
            this._institutionsData = form.Result as VELLEZOContactsResponse;
            if (this._institutionsData != null)
            {
                // Shown as "Name(Code)".
                this.txtContacts.Content = this._institutionsData.CompanyName + "(" + this._institutionsData.CompanyCode + ")";
            }
        }

        #endregion

        #region 订单记账/付款/草稿
        private void PostingBillOrder(bool isDraft)
        {
            // The permission and cost-visibility checks apply only to real posting; drafts skip
            // both.
            if (!isDraft)
            {
                if (!UserPermission.PosRight_Erp_ObneniaPosBuyBackBill_DoPosting)
                {
                    MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "采购退货记账(PostingBillOrder)");
                    return;
                }
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    MessageBoxEx.ShowMessage("暂无成本权限，记账失败", "");
                    return;
                }
            }
            List<ShoppingCartProduct4VELLEZOWholeEntity> shoppingList = new List<ShoppingCartProduct4VELLEZOWholeEntity>();
            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                ShoppingCartProduct4VELLEZOWholeEntity app = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELLEZOWholeEntity;
                // All red marks are cleared first, so only rows that still lack batch data get
                // marked again below.
                app.IsHighlighted = false;
                shoppingList.Add(app);
            }
            if (shoppingList == null || shoppingList.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }
            if (this._institutionsData == null)
            {
                // With no counterparty yet, the picker opens once; cancelling it ends the posting.
                OperationButton_Click(null, null);
                if (this._institutionsData == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择往来单位");
                    return;
                }
            }
            StoreSettingByGJPResponse settingInfo = CommonBasicData.VELLEZOStoreSettingInfo;
            bool isNeedBatchData = false;
            List<FenreRiaBuyBillGoodsDetailRequest> goodaDetails = new List<FenreRiaBuyBillGoodsDetailRequest>();
            foreach (var item in shoppingList)
            {
                VELLEZOProductResponse product = item.VELLEZOProductData;
                product.Qty = item.Qty;
                // Once a row needs a batch number but has none, no further detail lines are built,
                // yet the loop still runs so that every such row is marked red before the single
                // message below.
                if (product.IfUseGoodsNum == 1 && string.IsNullOrWhiteSpace(product.GoodsNumber))
                {
                    item.IsHighlighted = true;
                    isNeedBatchData = true;
                }
                if (!isNeedBatchData)
                {
                    // Qty and Rate must be non-zero, or the decimal divisions throw. Example: Qty
                    // 2, Rate 12 and FinalTotal 48 give a base Qty of 24 and a base-unit price of
                    // 48 / 24 = 2, while the CurM prices use the entered unit: 48 / 2 = 24.
                    FenreRiaBuyBillGoodsDetailRequest buyDetail = new FenreRiaBuyBillGoodsDetailRequest
                    {
                        GoodsCode = product.GoodsCode,
                        GoodsName = product.GoodsName,
                        UnitName = product.UnitName,
                        Qty = product.Qty * product.Rate,
                        DisCount = 1,
                        Comment = product.Remark,
                        GoodsNumber = product.GoodsNumber,
                        ProduceDate = product.ProduceDate,
                        ValidDate = product.ValidDate,
                        WhsCode = settingInfo.WhsCode,
                        NSalePrice = (product.FinalTotal / (product.Qty * product.Rate)).Price(),
                        NSaleTotal = product.FinalTotal,
                        NDisCountPrice = (product.FinalTotal / (product.Qty * product.Rate)).Price(),
                        NTotal = product.FinalTotal,
                        UnitsCode = product.UnitsCode,
                        MQty = product.Qty,
                        Rate = product.Rate,
                        CurMSalePrice = (product.FinalTotal / product.Qty).Price(),
                        CurMDisCountPrice = (product.FinalTotal / product.Qty).Price(),
                        CurMTaxPrice = (product.FinalTotal / product.Qty).Price(),
                        PreBuyPrice1 = product.PreBuyPrice1,
                        IsGift = item.IsGift ? 1 : 0,
                    };
                    goodaDetails.Add(buyDetail);
                }
            }

            if (isNeedBatchData)
            {
                panelShoppingCart.Refresh();
                MessageBoxEx.ShowMessage("请填写标红商品的批次号数据", "");
                return;
            }

            // IsCheck is 0 for a draft and 1 for a posted bill. TotalQty adds MQty * Rate,
            // matching the base-unit Qty of each line, and the bill discount goes in as
            // Preferencemoney.
            FenreRiaBuyBillRequest procurementBill = new FenreRiaBuyBillRequest
            {
                BillDate = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                SettlementCode = this._institutionsData.CompanyCode,
                SettlementName = this._institutionsData.CompanyName,
                EmployeeCode = settingInfo.EmployeeCode,
                EmployeeName = settingInfo.EmployeeName,
                WhsCode = settingInfo.WhsCode,
                DeptCode = settingInfo.DeptCode,
                CompanyCode = this._institutionsData.CompanyCode,
                CompanyName = this._institutionsData.CompanyName,
                IsCheck = isDraft == true ? 0 : 1,
                Checke = settingInfo.CheckerCode,
                TotalQty = goodaDetails.Sum(p => (p.MQty * p.Rate)),
                TotalMoney = goodaDetails.Sum(p => p.NTotal),
                TotalInMoney = _billPayDetail.Sum(p => p.NTotalMoney),
                Preferencemoney = _billDiscountTotal,
                Explain = "WinPos门店采购退货单",
                SaleDetails = goodaDetails,
                AccountDetail = _billPayDetail,
            };

            string message = string.Empty;
            bool isSuccess = false;
            // The request runs inside the loading form and blocks on Result, so the outcome comes
            // back only through the captured message and isSuccess variables.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                VELLEZOResultResponse result = IocService.NetworkRequestAsync<IErpAPI, VELLEZOResultResponse>(NetworkRequestEnum.BuyBackBillInsert, new object[] { procurementBill }).Result;
                message = result?.Info;
                if (result != null && result.Result)
                {
                    // The server-issued bill code is set before printing so that it appears on the
                    // printed refund order.
                    procurementBill.BillCode = result.BillCode;
                    PrintManager.PrintBillService<ErpRefundOrder>(new object[] { procurementBill });
                    isSuccess = true;
                }
            });

            // On failure the cart, counterparty, discount and payment lines stay unchanged, so the
            // user can try again.
            if (!isSuccess)
            {
                MessageBoxEx.ShowMessage("执行失败，服务器返回消息", message ?? string.Empty);
                return;
            }
            if (!string.IsNullOrEmpty(message))
                MessageBoxEx.ShowMessage("执行成功，服务器返回消息", message);
            // After success every piece of per-bill state is reset, so the next bill starts empty.
            _billDiscountTotal = 0;
            _institutionsData = null;
            txtContacts.Content = string.Empty;
            _billPayDetail.Clear();
            this.panelShoppingCart.ClearOrderProduct();
        }
        #endregion


        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpLargess")]
        private void KeyboardLargess()
        {
            this.ProductGift();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDiscount")]
        private void KeyboardProductDiscount()
        {
            this.ProductDiscount();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpOrderDiscount")]
        private void KeyboardOrderDiscount()
        {
            this.OrderDiscount();
            // Only the discount label is refreshed here, from the new _billDiscountTotal.
            this.morDiscount.TextContent = this._billDiscountTotal.ToString("0.00");
            this.morDiscount.ShowMoire = this._billDiscountTotal > 0;
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdatePrice")]
        private void KeyboardUpdatePrice()
        {
            this.UpdateProductPrice();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateProperty")]
        private void KeyboardUpdateProperty()
        {
            this.UpdateProperty();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty")]
        private void KeyboardOrderUpdateQty()
        {
            this.UpdateProductQty();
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

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPayMoney")]
        private void ProcurementOrderPayMoney()
        {
            // Payment has the same cost-visibility rule as posting but runs its own checks before
            // the payment dialog opens.
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                MessageBoxEx.ShowMessage("暂无成本权限，禁止付款", "");
                return;
            }
            if (this.panelShoppingCart.Datas.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }
            if (this._institutionsData == null)
            {
                OperationButton_Click(null, null);
                if (this._institutionsData == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择往来单位");
                    return;
                }
            }
            List<ShoppingCartProduct4VELLEZOWholeEntity> shoppingList = new List<ShoppingCartProduct4VELLEZOWholeEntity>();
            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                shoppingList.Add(this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELLEZOWholeEntity);
            }
            // Gift rows count as 0. Example: non-gift totals of 30 with a bill discount of 30
            // leave 0, so payment is blocked.
            Decimal finalTotal = shoppingList.Sum(p => p.IsGift ? 0 : p.FinalTotal);
            if (finalTotal - this._billDiscountTotal <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "应收金额为0，禁止付款");
                return;
            }
            List<VELLEZOSettlementResponse> paymentWayList = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                //获取付款方式
                paymentWayList = IocService.NetworkRequestAsync<IErpAPI, List<VELLEZOSettlementResponse>>(NetworkRequestEnum.GetObneniaSubject, new object[] { string.Empty }).Result;
            });

            if (paymentWayList == null || paymentWayList.Count <= 0)
            {
                MessageBoxEx.ShowMessage("未获取到服务器付款方式，无法进行付款", "");
                return;
            }
            VELLEZOPayMoneyForm paymentForm = new VELLEZOPayMoneyForm();
            // The pay form gets the payable total before discount and the discount as a separate
            // figure.
            paymentForm.OriginalTotal = finalTotal;
            paymentForm.DiscountTotal = _billDiscountTotal;
            paymentForm.SetDatas(ModelTypeEnum.RefundOrder, paymentWayList);
            if (paymentForm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            // The form's payment lines replace any earlier ones, and its IsDraft flag decides
            // whether the bill is saved as a draft or posted.
            _billPayDetail = paymentForm.BillPayDetail;
            PostingBillOrder(paymentForm.IsDraft);
        }
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            // Draft saving skips the permission and cost checks but still needs a non-empty cart
            // and a counterparty.
            PostingBillOrder(true);
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            // Posting without the pay form sends whatever _billPayDetail already holds.
            PostingBillOrder(false);
        }
    }
}
