/*
 * Runs the purchase-order page: it totals the shopping cart for display, lets the user pick a
 * contact unit, collects payment lines and posts the order to the ERP service. Cart changes feed
 * PanelShoppingCart_ShoppingCartChanged, which fills the four total labels from the cart rows and
 * the inherited _billDiscountTotal. Posting goes through PostingBillOrder, which
 * ProcurementOrderPayMoney, SaveDraft and OrderPost all call; it reads _institutionsData and
 * _billPayDetail, builds the request, sends it behind a loading form and, on success, resets that
 * shared state and empties the cart.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 采购订单页面
    /// </summary>
    public partial class VELLEZOBuyOrderControl : VELLEZOProductModelControl
    {
        /// <summary>
        /// Selected contact unit; null means none is chosen yet. It seeds the selection form so the
        /// previous choice is shown again, and is cleared after a successful post.
        /// </summary>
        private VELLEZOContactsResponse _institutionsData { get; set; }
        /// <summary>
        /// Payment lines returned by the pay form. Their NTotalMoney sum becomes TotalInMoney on
        /// the order. The list is cleared after a successful post, so a direct OrderPost sends
        /// whatever a failed earlier payment left here, or nothing.
        /// </summary>
        private List<FenreRiaBuyBillPayDetailRequest> _billPayDetail = new List<FenreRiaBuyBillPayDetailRequest>();

        public VELLEZOBuyOrderControl()
        {
            InitializeComponent();

            InitControl();
            InitEvent();
        }

        /// <summary>
        /// Makes the contact box display-only, so a unit can only be set through the selection
        /// form, and hides the draft button.
        /// </summary>
        private void InitControl()
        {
            btnDraft.Visible = false;
            txtContacts.ProcessingTextContent = false;
            txtContacts.TextBox.ReadOnly = true;
            txtContacts.TextBox.TabStop = false;
            txtContacts.TextBox.DefaultText = "选择往来单位";
            // Matching the inner box's background to the outer control makes the read-only text
            // blend into it.
            txtContacts.TextBox.BackColor = txtContacts.BackColor;
        }

        /// <summary>
        /// The three bottom buttons share one handler; their ShortcutsKeyId values set in the
        /// designer match the KeyboardMethod attributes on ProcurementOrderPayMoney, SaveDraft and
        /// OrderPost.
        /// </summary>
        private void InitEvent()
        {
            panelShoppingCart.ShoppingCartChanged += PanelShoppingCart_ShoppingCartChanged;

            //更多
            btnDynamic.Click += BtnDynamic_Click;
            //输入框联动
            txtContacts.TextBox.GotFocus += OperationButton_Click;
            // Both focusing the text box and pressing its button open the contact selection form.
            txtContacts.OperationButton.Click += OperationButton_Click;

            //付款
            btnPayMoney.Click += Button_ShortcutsButtonClick;
            //保存
            btnDraft.Click += Button_ShortcutsButtonClick;
            //提交
            btnPost.Click += Button_ShortcutsButtonClick;
        }

        /// <summary>
        /// The four captions share one color and the quantity, amount and discount values share
        /// another, while the payable total takes the highlight color so it stands out.
        /// </summary>
        protected override void SetTheme()
        {
            lblQty.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            lblOriginalTotal.ForeColor = lblQty.ForeColor;
            lblDiscount.ForeColor = lblQty.ForeColor;
            lblFinalTotal.ForeColor = lblQty.ForeColor;

            morQty.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            morOriginalTotal.ForeColor = morQty.ForeColor;
            morDiscount.ForeColor = morQty.ForeColor;
            morFinalTotal.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");

            panelConditions.BackColor = Theme.GetResToColor("theme_erppage_panel_conditions_bgcolor");

            downColor1.StartColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            downColor1.EndColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");

            btnPost.BackColor = Theme.GetResToColor("theme_highlighted_color");

            base.SetTheme();
        }

        /// <summary>
        /// 购物车发生改变事件
        /// </summary>
        private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            // Gifts add to quantity and original amount but not to the payable amount. Example:
            // rows (qty 2, original 20, final 18) and a gift (qty 3, original 30, final 30) with a
            // discount of 1 give qty 5, original 50, payable 18 - 1 = 17.
            decimal qty = 0, originalTotal = 0, finalTotal = 0;

            for (int i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                // Every cart row must be a ShoppingCartProduct4VELLEZOWholeEntity. Any other row
                // becomes null here and its fields cannot be read.
                var product = panelShoppingCart.Datas[i] as ShoppingCartProduct4VELLEZOWholeEntity;
                qty += product.Qty;
                originalTotal += product.OriginalTotal;
                if (!product.IsGift)
                {
                    finalTotal += product.FinalTotal;
                }
            }

            // The whole-order discount is taken off after summing, so the payable total can go
            // negative if the discount exceeds the non-gift total.
            finalTotal -= _billDiscountTotal;

            // "0.0##" keeps at least one and at most three decimals: 5 shows as "5.0", 2.125 as
            // "2.125". Each value's highlight is on only while it is above zero.
            morQty.TextContent = qty.ToString("0.0##");
            morQty.ShowMoire = qty > 0;
            morOriginalTotal.TextContent = originalTotal.ToString("0.00");
            morOriginalTotal.ShowMoire = originalTotal > 0;
            morFinalTotal.TextContent = finalTotal.ToString("0.00");
            morFinalTotal.ShowMoire = finalTotal > 0;
            morDiscount.TextContent = _billDiscountTotal.ToString("0.00");
            morDiscount.ShowMoire = _billDiscountTotal > 0;
        }

        /// <summary>
        /// 更多按钮点击(跳出动态按钮)
        /// </summary>
        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            // The form is told it serves a purchase order; the shortcut the user picks is then run
            // as if its key had been pressed.
            var form = new MoreButtonForm();
            form.ModelType = ModelTypeEnum.BuyOrder;
            if (form.ShowDialog() != DialogResult.OK) return;
            ExecuteKeyboardsMethod(form.ClickKeyboardShortcut);
        }

        /// <summary>
        /// 查询往来单位
        /// </summary>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            // Because GotFocus on the contact text box also runs this handler, focus is moved to
            // the barcode box first so the text box is not left holding focus.
            txtSearchBarCode.ContentTextBox.Focus();
            var form = new SelectVELLEZOInstitutionsForm();
            form.Result = _institutionsData;
            // Cancelling keeps the earlier selection. An OK with a result that is not a
            // VELLEZOContactsResponse sets the field to null and leaves the displayed text
            // unchanged.
            if (form.ShowDialog() != DialogResult.OK) return;
            _institutionsData = form.Result as VELLEZOContactsResponse;
            if (_institutionsData != null)
            {
                txtContacts.Content = _institutionsData.CompanyName + "(" + _institutionsData.CompanyCode + ")";
            }
        }

        /// <summary>
        /// 记账
        /// </summary>
        private void PostingBillOrder(bool isDraft)
        {
            //验证当前页面的按钮是否可见
            if (isDraft && !btnDraft.Visible)
            {
                // While btnDraft stays hidden as InitControl leaves it, every draft request stops
                // here, including one from the pay form with IsDraft set.
                return;
            }

            //若是草稿，则无需权限验证
            if (!isDraft)
            {
                // Only a real posting needs the posting permission and cost-price visibility;
                // drafts skip both checks.
                if (!UserPermission.PosRight_Erp_ObneniaBuyOrder_DoPosting)
                {
                    MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "采购订单记账(PostingBillOrder)");
                    return;
                }
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    MessageBoxEx.ShowMessage("暂无成本权限，记账失败","");
                    return;
                }
            }

            #region 数据准备
            //购物车商品
            var shoppingCart = new List<ShoppingCartProduct4VELLEZOWholeEntity>();
            for (int i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                var product = panelShoppingCart.Datas[i] as ShoppingCartProduct4VELLEZOWholeEntity;
                // Highlighting is cleared on each row as it is collected, before anything is
                // checked.
                product.IsHighlighted = false;
                shoppingCart.Add(product);
            }
            //是否有商品
            if (shoppingCart == null || shoppingCart.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }

            //往来单位
            if (_institutionsData == null)
            {
                // With no unit chosen, the selection form opens once; if the user still picks
                // none, posting stops.
                OperationButton_Click(null, null);
                if (_institutionsData == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择往来单位");
                    return;
                }
            }

            var storeSetting = CommonBasicData.VELLEZOStoreSettingInfo;

            //采购详情
            var buyOrderDetails = new List<FenreRiaBuyOrderGoodsDetailRequest>();
            foreach (var item in shoppingCart)
            {
                // The cart quantity is copied onto the product data first, so every figure below
                // uses the current cart quantity.
                var p = item.VELLEZOProductData;
                p.Qty = item.Qty;
                // Qty is in base units (MQty times Rate), prices are derived from the row's
                // FinalTotal, and each row divides by Qty and Qty*Rate, so both must be nonzero.
                // Example: FinalTotal 36, 3 boxes, Rate 12 give Qty 36, NSalePrice from 36 / 36 =
                // 1, CurMSalePrice from 36 / 3 = 12, all passed through Price().
                var buyOrderDetail = new FenreRiaBuyOrderGoodsDetailRequest()
                {
                    GoodsCode = p.GoodsCode,//商品编码
                    GoodsName = p.GoodsName,//商品名称
                    UnitName = p.UnitName,//单位名称
                    Qty = p.Qty * p.Rate,//商品数量
                    DisCount = 1,//商品折扣
                    Comment = p.Remark,//备注
                    GoodsNumber = p.GoodsNumber,//物料表商品号
                    ProduceDate = p.ProduceDate,//生产日期
                    ValidDate = p.ValidDate,//有效期
                    WhsCode = storeSetting.WhsCode,//仓库

                    NSalePrice = (p.FinalTotal / (p.Qty * p.Rate)).Price(),
                    NSaleTotal = p.FinalTotal,
                    NDisCountPrice = (p.FinalTotal / (p.Qty * p.Rate)).Price(),
                    NTotal = p.FinalTotal,

                    UnitsCode = p.UnitsCode,
                    MQty = p.Qty,//辅单位数量
                    Rate = p.Rate,
                    CurMSalePrice = (p.FinalTotal / p.Qty).Price(),
                    CurMDisCountPrice = (p.FinalTotal / p.Qty).Price(),
                    CurMTaxPrice = (p.FinalTotal / p.Qty).Price(),
                    NTaxPrice = (p.FinalTotal / (p.Qty * p.Rate)).Price(),
                    NTaxTotal = p.FinalTotal,
                    PreBuyPrice1 = p.PreBuyPrice1,
                    IsGift = item.IsGift ? 1 : 0,
                };
                // Gift rows are sent as well, flagged with IsGift 1 and carrying their own totals.
                buyOrderDetails.Add(buyOrderDetail);
            }

            //交易订单数据
            var procurementBill = new FenreRiaBuyOrderRequest()
            {
                BillDate = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                SettlementCode = _institutionsData.CompanyCode,//往来单位编码
                SettlementName = _institutionsData.CompanyName,//往来单位名称
                EmployeeCode = storeSetting.EmployeeCode,//员工编码
                EmployeeName = storeSetting.EmployeeName,//员工名称
                WhsCode = storeSetting.WhsCode,//仓库
                DeptCode = storeSetting.DeptCode,//部门
                CompanyCode = _institutionsData.CompanyCode,//往来单位编码
                CompanyName = _institutionsData.CompanyName,//往来单位名称
                IsCheck = !isDraft ? 1 : 0,//是否已审核
                Checke = storeSetting.CheckerCode,
                TotalQty = buyOrderDetails.Sum(p => p.MQty * p.Rate),
                Explain = "WinPos门店采购订单",//单据说明
                SaleDetails = buyOrderDetails,
                TotalMoney = buyOrderDetails.Sum(p => p.NTotal),
                TotalInMoney = _billPayDetail.Sum(p => p.NTotalMoney),
                AccountDetail = _billPayDetail,
                Preferencemoney = _billDiscountTotal
            };

            #endregion

            //提交订单并打印，等待执行结束
            var info = string.Empty;
            // The request runs inside the loading form's lambda; info and state are captured there
            // and read after ShowLoadingForm returns, so the code relies on that call waiting for
            // the lambda to finish.
            var state = false;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // .Result blocks until the network call completes; a null result leaves state
                // false and info null.
                var result = IocService.NetworkRequestAsync<IErpAPI, VELLEZOResultResponse>(NetworkRequestEnum.BuyOrderInsert, procurementBill).Result;
                info = result?.Info;
                if (result != null && result.Result)
                {
                    // The server's bill code is set on the request before printing so the printed
                    // bill carries it; printing happens only on success.
                    procurementBill.BillCode = result.BillCode;
                    //打印
                    PrintManager.PrintBillService<ErpBuyOrder>(procurementBill);
                    state = true;
                }
            });

            // On failure the cart, unit and payment lines are kept so the user can retry.
            if (!state)
            {
                MessageBoxEx.ShowMessage("执行失败，服务器返回消息", info ?? string.Empty);
                return;
            }

            //服务端返回消息
            if (!string.IsNullOrEmpty(info))
            {
                MessageBoxEx.ShowMessage("执行成功，服务器返回消息", info);
            }
            //清空购物车
            _billDiscountTotal = 0;
            // The discount, unit, payment lines and cart are reset together so the next order
            // starts clean.
            _institutionsData = null;
            txtContacts.Content = string.Empty;
            _billPayDetail.Clear();
            panelShoppingCart.ClearOrderProduct();
        }

        #region 快捷键

        /// <summary>
        /// 赠品点击事件
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpLargess")]
        private void KeyboardLargess()
        {
            // The shortcut handlers in this region forward to base-class operations; the attribute
            // string is the key id each one is bound to.
            ProductGift();
        }

        /// <summary>
        /// 单项折扣
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDiscount")]
        private void KeyboardProductDiscount()
        {
            ProductDiscount();
        }

        /// <summary>
        /// 整单折扣
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpOrderDiscount")]
        private void KeyboardOrderDiscount()
        {
            // Only the discount label is refreshed here; the payable total is recomputed in
            // PanelShoppingCart_ShoppingCartChanged.
            OrderDiscount();

            morDiscount.TextContent = _billDiscountTotal.ToString("0.00");
            morDiscount.ShowMoire = _billDiscountTotal > 0;
        }

        /// <summary>
        /// 修改单价
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdatePrice")]
        private void KeyboardUpdatePrice()
        {
            UpdateProductPrice();
        }

        /// <summary>
        /// 修改属性
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateProperty")]
        private void KeyboardUpdateProperty()
        {
            UpdateProperty();
        }

        /// <summary>
        /// 采购数量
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
        /// 清空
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
        /// 付款，并记账
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPayMoney")]
        private void ProcurementOrderPayMoney()
        {
            //是否允许查看成本价
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                // Payment needs cost-price visibility up front, before the cart or unit is
                // checked.
                MessageBoxEx.ShowMessage("暂无成本权限，禁止付款", "");
                return;
            }

            //是否添加商品
            if (panelShoppingCart.Datas.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }

            //往来单位
            if (_institutionsData == null)
            {
                OperationButton_Click(null, null);
                if (_institutionsData == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择往来单位");
                    return;
                }
            }

            //组装购物车
            var shoppingCart = new List<ShoppingCartProduct4VELLEZOWholeEntity>();
            for (int i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                // Rows are cast without a null check, so each must be a
                // ShoppingCartProduct4VELLEZOWholeEntity for the sum below to work.
                shoppingCart.Add(panelShoppingCart.Datas[i] as ShoppingCartProduct4VELLEZOWholeEntity);

            }

            // Gifts count as zero. Example: non-gift finals of 60 and 40 with a discount of 100
            // leave 0, so payment is refused.
            var total = shoppingCart.Sum(p => p.IsGift ? 0 : p.FinalTotal);
            if (total - _billDiscountTotal <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "应付金额为0，禁止付款");
                return;
            }

            //先查询付款方式
            List<VELLEZOSettlementResponse> paymentWayList = null;
            // The payment methods are fetched fresh on each payment attempt; an empty or null list
            // stops the flow.
            LoadingWaitForm.ShowLoadingForm(() =>
                paymentWayList = IocService.NetworkRequestAsync<IErpAPI, List<VELLEZOSettlementResponse>>(NetworkRequestEnum.GetObneniaSubject, String.Empty).Result);

            if (paymentWayList == null || paymentWayList.Count <= 0)
            {
                MessageBoxEx.ShowMessage("未获取到服务器付款方式，无法进行付款", "");
                return;
            }

            var form = new VELLEZOPayMoneyForm();
            // The form gets the non-gift total and discount separately, not the already reduced
            // payable amount.
            form.OriginalTotal = total;
            form.DiscountTotal = _billDiscountTotal;
            form.SetDatas(ModelTypeEnum.BuyOrder, paymentWayList);
            if (form.ShowDialog() != DialogResult.OK) return;

            // The pay form's lines replace any earlier ones before posting, and its IsDraft choice
            // decides whether the order is posted or saved as a draft.
            _billPayDetail = form.BillPayDetail;

            PostingBillOrder(form.IsDraft);
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            // Goes through the same path as posting but skips the permission checks and sends
            // IsCheck 0.
            PostingBillOrder(true);
        }

        /// <summary>
        /// 记账按钮
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            // Posts with whatever payment lines _billPayDetail currently holds, without opening
            // the pay form.
            PostingBillOrder(false);
        }
        #endregion

    }
}
