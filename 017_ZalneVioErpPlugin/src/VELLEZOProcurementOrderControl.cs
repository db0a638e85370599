/*
 * A purchase-receiving screen built on the product-model control: cart edits update the quantity,
 * amount, discount and payable labels; the user picks a contact unit and, optionally, payment
 * lines; then PostingBillOrder turns the cart into a buy-bill request for the ERP server. The
 * fields _institutionsData, _billPayDetail and the inherited _billDiscountTotal are shared across
 * handlers and are reset only after a successful submission. Paying leads into PostingBillOrder
 * with the draft choice from the payment dialog, while the draft and post shortcuts call it
 * directly with whatever payment lines are already held. On success the bill is printed and the
 * cart is cleared.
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
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 采购入库界面
    /// </summary>
    public class VELLEZOProcurementOrderControl : VELLEZOProductModelControl
    {
        #region 控件

        private System.ComponentModel.IContainer components;
        private CommonShortcutsButton btnPayMoney;
        protected CommonShortcutsButton btnPost;
        protected CommonShortcutsButton btnDraft;
        /// <summary>
        /// Value labels in the pay-info panel for payable, discount, original amount and quantity;
        /// each is refreshed by PanelShoppingCart_ShoppingCartChanged.
        /// </summary>
        private ShowMoireTextLabel morFinalTotal;
        private ShowMoireTextLabel morDiscount;
        private ShowMoireTextLabel morOriginalTotal;
        private ShowMoireTextLabel morQty;
        private Label lblOriginalTotal;
        private Label lblFinalTotal;
        private Label lblDiscount;
        private Label lblQty;
        protected CommonPanel panelConditions;
        /// <summary>
        /// Shows the chosen contact unit as "Name(Code)"; its text box is read-only and only opens
        /// the selection dialog.
        /// </summary>
        private InputTitleMoreTextBox txtContacts;

        #endregion

        #region 数据
        /// <summary>
        /// The contact unit picked in SelectVELLEZOInstitutionsForm; it is null until one is chosen
        /// and is set back to null after a successful post, so posting and paying both reopen the
        /// dialog while it is null.
        /// </summary>
        private VELLEZOContactsResponse _institutionsData { get; set; }

        /// <summary>
        /// Payment lines returned by the payment dialog; they are sent as AccountDetail and summed
        /// into TotalInMoney, and the list is cleared after a successful post, so a later direct
        /// post or draft sends no lines unless the user pays again.
        /// </summary>
        private List<FenreRiaBuyBillPayDetailRequest> _billPayDetail = new List<FenreRiaBuyBillPayDetailRequest>();
        #endregion

        #region 构造函数

        /// <summary>
        /// InitializeComponent has to run first, because InitControl and InitEvent use the controls
        /// it creates.
        /// </summary>
        public VELLEZOProcurementOrderControl()
        {
            InitializeComponent();

            this.InitControl();

            this.InitEvent();
        }

        /// <summary>
        /// 初始化控件设置
        /// </summary>
        private void InitControl()
        {
            //往来单位
            this.txtContacts.ProcessingTextContent = false;
            // The text box cannot be typed into or tabbed to, and its background matches its
            // container, so the field looks like a label that opens a picker.
            this.txtContacts.TextBox.ReadOnly = true;
            this.txtContacts.TextBox.TabStop = false;
            this.txtContacts.TextBox.DefaultText = "选择往来单位";
            this.txtContacts.TextBox.BackColor = this.txtContacts.BackColor;
        }

        /// <summary>
        /// 初始化事件绑定
        /// </summary>
        private void InitEvent()
        {
            // Every cart change recalculates the summary labels from the full cart contents.
            this.panelShoppingCart.ShoppingCartChanged += PanelShoppingCart_ShoppingCartChanged;
            this.btnDynamic.Click += BtnDynamic_Click;

            //往来单位
            this.txtContacts.TextBox.GotFocus += OperationButton_Click;
            // Focusing the text box and clicking its button open the same picker.
            this.txtContacts.OperationButton.Click += OperationButton_Click;

            // The ShortcutsKeyId set on each button in InitializeComponent equals the
            // KeyboardMethod id of ProcurementOrderPayMoney, SaveDraft and OrderPost.
            this.btnPayMoney.Click += Button_ShortcutsButtonClick;
            this.btnDraft.Click += Button_ShortcutsButtonClick;
            this.btnPost.Click += Button_ShortcutsButtonClick;
        }

        #endregion

        #region 事件

        protected override void SetTheme()
        {
            // Caption labels share a single theme color, copied from lblQty so that they are all
            // set together.
            this.lblQty.ForeColor = this.Theme.GetResToColor("theme_common_title_text_color");
            this.lblOriginalTotal.ForeColor = lblQty.ForeColor;
            this.lblDiscount.ForeColor = lblQty.ForeColor;
            this.lblFinalTotal.ForeColor = lblQty.ForeColor;

            this.morQty.ForeColor = this.Theme.GetResToColor("theme_common_title_text_font_color");
            this.morOriginalTotal.ForeColor = this.morQty.ForeColor;
            this.morDiscount.ForeColor = this.morQty.ForeColor;
            // The payable value gets the highlight color, which sets it apart from the other three
            // values.
            this.morFinalTotal.ForeColor = this.Theme.GetResToColor("theme_text_highlighted_color");

            this.panelConditions.BackColor = this.Theme.GetResToColor("theme_erppage_panel_conditions_bgcolor");
            this.downColor1.StartColor = this.Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            this.downColor1.EndColor = this.Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");

            this.btnPost.BackColor = this.Theme.GetResToColor("theme_highlighted_color");

            base.SetTheme();
        }

        /// <summary>
        /// 购物车修改值时触发
        /// </summary>
        private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            // Sums the whole cart on every change. Quantity and original amount include gifts, but
            // the payable amount does not, and the bill-level discount is then taken off. Example:
            // items (qty 2, original 20, final 18) and a gift (1, 5, 5) with a discount of 3 give
            // quantity 3, original 25, payable 18 − 3 = 15.
            decimal qty = 0;
            decimal originalTotal = 0;
            decimal finalTotal = 0;

            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                ShoppingCartProduct4VELLEZOWholeEntity shoppingCartProduct = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELLEZOWholeEntity;
                qty += shoppingCartProduct.Qty;
                originalTotal += shoppingCartProduct.OriginalTotal;

                if (!shoppingCartProduct.IsGift)
                {
                    finalTotal += shoppingCartProduct.FinalTotal;
                }
            }

            //计算最后的抹零金额
            finalTotal -= this._billDiscountTotal;

            // "0.0##" keeps at least one and at most three decimals, so 3 shows as "3.0" and
            // 1.2345 as "1.235". A value is highlighted only when it is above zero.
            this.morQty.TextContent = qty.ToString("0.0##");
            this.morQty.ShowMoire = qty > 0;
            this.morOriginalTotal.TextContent = originalTotal.ToString("0.00");
            this.morOriginalTotal.ShowMoire = originalTotal > 0;
            this.morFinalTotal.TextContent = finalTotal.ToString("0.00");
            this.morFinalTotal.ShowMoire = finalTotal > 0;

            //显示抹零金额
            this.morDiscount.TextContent = this._billDiscountTotal.ToString("0.00");
            this.morDiscount.ShowMoire = this._billDiscountTotal > 0;
        }

        /// <summary>
        /// 点击动态业务按钮
        /// </summary>
        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            MoreButtonForm form = new MoreButtonForm();
            form.ModelType = ModelTypeEnum.ProcurementOrder;

            // The action chosen in the dialog runs through ExecuteKeyboardsMethod only when the
            // dialog is confirmed.
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            this.ExecuteKeyboardsMethod(form.ClickKeyboardShortcut);
        }

        /// <summary>
        /// 选择往来单位点击
        /// </summary>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            // Focus moves to the barcode box before the dialog opens, so the contacts text box,
            // whose GotFocus event also calls this handler, no longer holds focus.
            this.txtSearchBarCode.ContentTextBox.Focus();

            SelectVELLEZOInstitutionsForm institutionsForm = new SelectVELLEZOInstitutionsForm();
            // The current selection is passed in as a preselection. If the dialog is cancelled,
            // the previous contact unit and display text stay as they were.
            institutionsForm.Result = this._institutionsData;

            if (institutionsForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            this._institutionsData = institutionsForm.Result as VELLEZOContactsResponse;
            if (this._institutionsData != null)
            {
                this.txtContacts.Content = this._institutionsData.CompanyName + "(" + this._institutionsData.CompanyCode + ")";
            }
        }

        /// <summary>
        /// 记账
        /// <paramref name="isDraft">是否存草稿</paramref>
        /// </summary>
        private void PostingBillOrder(bool isDraft)
        {
            // Permission and cost-visibility checks apply only to real posting; a draft skips
            // both.
            if (!isDraft)
            {
                if (!UserPermission.PosRight_Erp_ObneniaBuyBill_DoPosting)
                {
                    MessageBoxEx.ShowWarning(this.Theme.GetResToString("permission_tip_string"), "采购入库记账(PostingBillOrder)");
                    return;
                }

                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    MessageBoxEx.ShowMessage("暂无成本权限，记账失败", "");
                    return;
                }
            }

            // Collects the cart rows and clears every red mark, so only problems found in this
            // attempt are highlighted.
            List<ShoppingCartProduct4VELLEZOWholeEntity> shoppingCartList = new List<ShoppingCartProduct4VELLEZOWholeEntity>();
            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                ShoppingCartProduct4VELLEZOWholeEntity shoppingCartProduct = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELLEZOWholeEntity;
                shoppingCartProduct.IsHighlighted = false;
                shoppingCartList.Add(shoppingCartProduct);
            }

            if (shoppingCartList == null || shoppingCartList.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }

            // When no contact unit is set, the picker opens once; the method stops if the user
            // still chooses none.
            if (this._institutionsData == null)
            {
                this.OperationButton_Click(null, null);
                if (this._institutionsData == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择往来单位");
                    return;
                }
            }

            #region 提交服务器，新增采购入库单

            StoreSettingByGJPResponse settingInfo = CommonBasicData.VELLEZOStoreSettingInfo;

            bool isHighlighted = false;
            List<FenreRiaBuyBillGoodsDetailRequest> goodsDetailList = new List<FenreRiaBuyBillGoodsDetailRequest>();
            foreach (ShoppingCartProduct4VELLEZOWholeEntity shoppingCartProduct in shoppingCartList)
            {
                VELLEZOProductResponse goodsData = shoppingCartProduct.VELLEZOProductData;
                goodsData.Qty = shoppingCartProduct.Qty;

                // Items that need batch numbers but have none are marked red. All items are still
                // checked so that every offender is marked, but no detail rows are built after the
                // first one, because the method returns before sending.
                if (goodsData.IfUseGoodsNum == 1 && string.IsNullOrWhiteSpace(goodsData.GoodsNumber))
                {
                    shoppingCartProduct.IsHighlighted = true;
                    isHighlighted = true;
                }

                if (!isHighlighted)
                {
                    // Cart quantity is in the item's unit, and Rate converts it to base units.
                    // Example: Qty 2, Rate 12, FinalTotal 48 gives base Qty 24, NSalePrice
                    // Price(48/24) = Price(2), and CurMSalePrice Price(48/2) = Price(24). Gifts
                    // are sent with their own totals and IsGift = 1.
                    FenreRiaBuyBillGoodsDetailRequest goodsDetailData = new FenreRiaBuyBillGoodsDetailRequest()
                    {
                        GoodsCode = goodsData.GoodsCode,
                        GoodsName = goodsData.GoodsName,
                        UnitName = goodsData.UnitName,
                        Qty = goodsData.Qty * goodsData.Rate,
                        DisCount = 1,
                        NSalePrice = ExtensionLibrary.Price(goodsData.FinalTotal / (goodsData.Qty * goodsData.Rate)),
                        NSaleTotal = goodsData.FinalTotal,
                        NDisCountPrice = ExtensionLibrary.Price(goodsData.FinalTotal / (goodsData.Qty * goodsData.Rate)),
                        NTotal = goodsData.FinalTotal,
                        Comment = goodsData.Remark,
                        GoodsNumber = goodsData.GoodsNumber,
                        ProduceDate = goodsData.ProduceDate,
                        ValidDate = goodsData.ValidDate,
                        WhsCode = settingInfo.WhsCode,
                        UnitsCode = goodsData.UnitsCode,
                        MQty = goodsData.Qty,
                        Rate = goodsData.Rate,
                        CurMSalePrice = ExtensionLibrary.Price(goodsData.FinalTotal / goodsData.Qty),
                        CurMDisCountPrice = ExtensionLibrary.Price(goodsData.FinalTotal / goodsData.Qty),
                        CurMTaxPrice = ExtensionLibrary.Price(goodsData.FinalTotal / goodsData.Qty),
                        PreBuyPrice1 = goodsData.PreBuyPrice1,
                        IsGift = shoppingCartProduct.IsGift ? 1 : 0
                    };
                    goodsDetailList.Add(goodsDetailData);
                }
            }

            // Repaints the cart so the red rows show, then aborts without contacting the server.
            if (isHighlighted)
            {
                this.panelShoppingCart.Refresh();
                MessageBoxEx.ShowMessage("请填写标红商品的批次号数据", "");
                return;
            }

            // IsCheck is 0 for a draft and 1 for a posted bill. TotalQty is the sum of MQty ×
            // Rate, which is the base-unit quantity of all rows.
            FenreRiaBuyBillRequest procurementBill = new FenreRiaBuyBillRequest()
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
                IsCheck = isDraft ? 0 : 1,
                Checke = settingInfo.CheckerCode,
                TotalQty = goodsDetailList.Sum(p => p.MQty * p.Rate),
                Explain = "WinPos门店采购入库单",
                SaleDetails = goodsDetailList,
                AccountDetail = _billPayDetail
            };

            // TotalMoney sums all detail rows including gifts, TotalInMoney sums the payment
            // lines, and Preferencemoney carries the bill-level discount.
            procurementBill.TotalMoney = goodsDetailList.Sum(p => p.NTotal);
            procurementBill.TotalInMoney = _billPayDetail.Sum(p => p.NTotalMoney);
            procurementBill.Preferencemoney = this._billDiscountTotal;

            string info = string.Empty;
            bool result = false;
            // The request runs inside the loading form and blocks on .Result. Printing happens
            // only when the server reports success, and the returned BillCode is stored on the
            // bill first so the printout carries it.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                VELLEZOResultResponse resultData = IocService.NetworkRequestAsync<IErpAPI, VELLEZOResultResponse>(NetworkRequestEnum.BuyBillInsert, procurementBill).Result;

                info = resultData?.Info;
                if (resultData != null && resultData.Result)
                {
                    procurementBill.BillCode = resultData.BillCode;
                    PrintManager.PrintBillService<ErpProcurementOrder>(procurementBill);
                    result = true;
                }
            }, null);

            // On failure, whether from a null response or Result false, the server message is
            // shown and all cart, contact and payment state is kept, so the user can retry.
            if (!result)
            {
                MessageBoxEx.ShowMessage("执行失败，服务器返回消息", info ?? string.Empty);
                return;
            }

            // A successful call shows a message only when the server returned text.
            if (!string.IsNullOrEmpty(info))
            {
                MessageBoxEx.ShowMessage("执行成功，服务器返回消息", info);
            }

            #endregion

            //清空数据
            this._billDiscountTotal = 0;
            // Resets every piece of bill state, including the discount, contact, payment lines and
            // cart, after a successful submission.
            this._institutionsData = null;
            this.txtContacts.Content = string.Empty;
            this._billPayDetail.Clear();
            this.panelShoppingCart.ClearOrderProduct();
        }

        /// <summary>
        /// 键盘 赠品
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpLargess")]
        private void KeyboardLargess()
        {
            this.ProductGift();
        }

        /// <summary>
        /// 键盘 单品折扣
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDiscount")]
        private void KeyboardProductDiscount()
        {
            this.ProductDiscount();
        }

        /// <summary>
        /// 键盘 整单折扣
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpOrderDiscount")]
        private void KeyboardOrderDiscount()
        {
            // OrderDiscount changes _billDiscountTotal, so the discount label is refreshed here.
            this.OrderDiscount();

            //显示抹零金额
            this.morDiscount.TextContent = this._billDiscountTotal.ToString("0.00");
            this.morDiscount.ShowMoire = this._billDiscountTotal > 0;
        }

        /// <summary>
        /// 键盘 修改价格
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdatePrice")]
        private void KeyboardUpdatePrice()
        {
            this.UpdateProductPrice();
        }

        /// <summary>
        /// 键盘 修改属性
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateProperty")]
        private void KeyboardUpdateProperty()
        {
            this.UpdateProperty();
        }

        /// <summary>
        /// 键盘 修改数量
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty")]
        private void KeyboardOrderUpdateQty()
        {
            this.UpdateProductQty();
        }

        /// <summary>
        /// 键盘 删除商品
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete")]
        private void KeyboardOrderProductDelete()
        {
            this.ProductDelete();
        }

        /// <summary>
        /// 键盘 全部撤单
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAllCancel")]
        private void KeyboardAllCancel()
        {
            this.ClearShoppingCart();
        }

        /// <summary>
        /// 键盘 商品备注
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductRemark")]
        private void KeyboardProductRemark()
        {
            this.ProductRemark();
        }

        /// <summary>
        /// 键盘 付款
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPayMoney")]
        private void ProcurementOrderPayMoney()
        {
            // Paying requires cost visibility, a non-empty cart and a contact unit, checked in
            // that order.
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                //暂无成本权限，禁止付款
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
                this.OperationButton_Click(null, null);
                if (this._institutionsData == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择往来单位");
                    return;
                }
            }

            List<ShoppingCartProduct4VELLEZOWholeEntity> shoppingCartList = new List<ShoppingCartProduct4VELLEZOWholeEntity>();
            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                shoppingCartList.Add(this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELLEZOWholeEntity);
            }

            //需要付款金额
            decimal needPay = shoppingCartList.Sum(p => p.IsGift ? 0 : p.FinalTotal);
            // The amount due is the non-gift final total; payment is refused when the discount
            // brings it to zero or below, e.g. a total of 10 with a discount of 10.
            if (needPay - _billDiscountTotal <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "应付金额为0，禁止付款");
                return;
            }

            // Payment methods come from the server on every payment, and an empty or null list
            // stops the flow.
            List<VELLEZOSettlementResponse> paymentWayList = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                paymentWayList = IocService.NetworkRequestAsync<IErpAPI, List<VELLEZOSettlementResponse>>(NetworkRequestEnum.GetObneniaSubject, string.Empty).Result;
            }, null);
            if (paymentWayList == null || paymentWayList.Count <= 0)
            {
                //未获取到服务器付款方式，无法进行付款
                MessageBoxEx.ShowMessage("未获取到服务器付款方式，无法进行付款", "");
                return;
            }

            // The dialog receives the gift-free total and the discount.
            VELLEZOPayMoneyForm paymentWayUserControl = new VELLEZOPayMoneyForm();
            paymentWayUserControl.OriginalTotal = needPay;
            paymentWayUserControl.DiscountTotal = this._billDiscountTotal;
            paymentWayUserControl.SetDatas(ModelTypeEnum.ProcurementOrder, paymentWayList);
            if (paymentWayUserControl.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The payment lines are kept before posting so PostingBillOrder can send them; whether
            // the bill is saved as a draft follows the dialog's IsDraft.
            this._billPayDetail = paymentWayUserControl.BillPayDetail;
            this.PostingBillOrder(paymentWayUserControl.IsDraft);
        }

        /// <summary>
        /// 键盘 存为草稿
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            // Draft saving skips the posting permission and cost checks, and it sends whatever
            // payment lines are currently held.
            this.PostingBillOrder(true);
        }

        /// <summary>
        /// 键盘 记账
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            this.PostingBillOrder(false);
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on explicit disposal, then lets the base
            // control release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the inherited panels while controls are added and repositioned,
        /// then resumed. Each SetChildIndex(…, 0) moves a control to the front of the z-order, so
        /// the last one called (btnCancel in cirDown, panelConditions in cirContent) ends up
        /// frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnPayMoney = new CommonShortcutsButton();
            this.btnPost = new CommonShortcutsButton();
            this.btnDraft = new CommonShortcutsButton();
            this.morFinalTotal = new ShowMoireTextLabel();
            this.morDiscount = new ShowMoireTextLabel();
            this.morOriginalTotal = new ShowMoireTextLabel();
            this.morQty = new ShowMoireTextLabel();
            this.lblOriginalTotal = new Label();
            this.lblFinalTotal = new Label();
            this.lblDiscount = new Label();
            this.lblQty = new Label();
            this.panelConditions = new CommonPanel();
            this.txtContacts = new InputTitleMoreTextBox();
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
            this.pageButton.Location = new Point(302, 8);
            // 
            // panelPayInfo
            // 
            this.panelPayInfo.Controls.Add(this.morFinalTotal);
            this.panelPayInfo.Controls.Add(this.morDiscount);
            this.panelPayInfo.Controls.Add(this.morOriginalTotal);
            this.panelPayInfo.Controls.Add(this.morQty);
            this.panelPayInfo.Controls.Add(this.lblOriginalTotal);
            this.panelPayInfo.Controls.Add(this.lblFinalTotal);
            this.panelPayInfo.Controls.Add(this.lblDiscount);
            this.panelPayInfo.Controls.Add(this.lblQty);
            // 
            // btnDynamic
            // 
            this.btnDynamic.GTextPoint = new Point(15, 8);
            this.btnDynamic.Location = new Point(204, 8);
            this.btnDynamic.TextContent = "更多功能";
            // 
            // btnProductDelete
            // 
            this.btnProductDelete.Location = new Point(106, 8);
            // 
            // btnUpdateQty
            // 
            this.btnUpdateQty.Location = new Point(8, 7);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = Color.FromArgb(8, 150, 255);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new Point(409, 18);
            this.cirTop.TextContent = "采购入库";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnPost);
            this.cirDown.Controls.Add(this.btnDraft);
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
            this.btnCancel.Location = new Point(586, 15);
            // 
            // btnPayMoney
            // 
            this.btnPayMoney.ActiveBackColor = Color.Empty;
            this.btnPayMoney.ActiveBorderColor = Color.Empty;
            this.btnPayMoney.ActiveForeColor = Color.Empty;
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
            this.btnPayMoney.TextContent = "付    款";
            // 
            // btnPost
            // 
            this.btnPost.ActiveBackColor = Color.Empty;
            this.btnPost.ActiveBorderColor = Color.Empty;
            this.btnPost.ActiveForeColor = Color.Empty;
            this.btnPost.AutoLayout = true;
            this.btnPost.AutoLayoutSpace = 20;
            this.btnPost.BackColor = Color.FromArgb(69, 73, 94);
            this.btnPost.BorderColor = Color.Empty;
            this.btnPost.BorderWidth = 0;
            this.btnPost.Font = new Font("微软雅黑", 12F);
            this.btnPost.ForeColor = Color.White;
            this.btnPost.GTextPoint = new Point(51, 11);
            this.btnPost.Icon = null;
            this.btnPost.IconDrawType = IconDrawTypeEnum.Default;
            this.btnPost.IconPoint = new Point(0, 0);
            this.btnPost.Location = new Point(387, 15);
            this.btnPost.MouseEnterBackColorChange = true;
            this.btnPost.MouseEnterCursorChnange = true;
            this.btnPost.Name = "btnPost";
            this.btnPost.Radius = 14;
            this.btnPost.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnPost.Shortcuts = null;
            this.btnPost.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost";
            this.btnPost.ShortcutsString = "";
            this.btnPost.Size = new Size(160, 45);
            this.btnPost.TabIndex = 20;
            this.btnPost.TextContent = "记    账";
            // 
            // btnDraft
            // 
            this.btnDraft.ActiveBackColor = Color.Empty;
            this.btnDraft.ActiveBorderColor = Color.Empty;
            this.btnDraft.ActiveForeColor = Color.Empty;
            this.btnDraft.AutoLayout = true;
            this.btnDraft.AutoLayoutSpace = 20;
            this.btnDraft.BackColor = Color.FromArgb(93, 92, 131);
            this.btnDraft.BorderColor = Color.Empty;
            this.btnDraft.BorderWidth = 0;
            this.btnDraft.Font = new Font("微软雅黑", 12F);
            this.btnDraft.ForeColor = Color.White;
            this.btnDraft.GTextPoint = new Point(51, 11);
            this.btnDraft.Icon = null;
            this.btnDraft.IconDrawType = IconDrawTypeEnum.Default;
            this.btnDraft.IconPoint = new Point(0, 0);
            this.btnDraft.Location = new Point(221, 15);
            this.btnDraft.MouseEnterBackColorChange = true;
            this.btnDraft.MouseEnterCursorChnange = true;
            this.btnDraft.Name = "btnDraft";
            this.btnDraft.Radius = 14;
            this.btnDraft.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnDraft.Shortcuts = null;
            this.btnDraft.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft";
            this.btnDraft.ShortcutsString = "";
            this.btnDraft.Size = new Size(160, 45);
            this.btnDraft.TabIndex = 19;
            this.btnDraft.TextContent = "草    稿";
            // 
            // morFinalTotal
            // 
            this.morFinalTotal.ActiveBackColor = Color.Empty;
            this.morFinalTotal.ActiveBorderColor = Color.Empty;
            this.morFinalTotal.ActiveForeColor = Color.Empty;
            this.morFinalTotal.AutoLayout = true;
            this.morFinalTotal.AutoLayoutSpace = 20;
            this.morFinalTotal.BackColor = Color.Empty;
            this.morFinalTotal.BorderColor = Color.Empty;
            this.morFinalTotal.BorderWidth = 0;
            this.morFinalTotal.Font = new Font("微软雅黑", 14F, FontStyle.Bold);
            this.morFinalTotal.ForeColor = Color.FromArgb(66, 73, 94);
            this.morFinalTotal.GTextPoint = new Point(41, 2);
            this.morFinalTotal.Icon = null;
            this.morFinalTotal.IconDrawType = IconDrawTypeEnum.Default;
            this.morFinalTotal.IconPoint = new Point(0, 0);
            this.morFinalTotal.TextAlign = ContentAlignment.MiddleCenter;
            this.morFinalTotal.Location = new Point(300, 30);
            this.morFinalTotal.MouseEnterBackColorChange = false;
            this.morFinalTotal.MouseEnterCursorChnange = false;
            this.morFinalTotal.Name = "morFinalTotal";
            this.morFinalTotal.Radius = 14;
            this.morFinalTotal.RoundPathStyle = RoundPathStyleEnum.All;
            this.morFinalTotal.ShowMoire = false;
            this.morFinalTotal.Size = new Size(100, 30);
            this.morFinalTotal.TabIndex = 72;
            this.morFinalTotal.TextContent = "0";
            // 
            // morDiscount
            // 
            this.morDiscount.ActiveBackColor = Color.Empty;
            this.morDiscount.ActiveBorderColor = Color.Empty;
            this.morDiscount.ActiveForeColor = Color.Empty;
            this.morDiscount.AutoLayout = true;
            this.morDiscount.AutoLayoutSpace = 20;
            this.morDiscount.BackColor = Color.Empty;
            this.morDiscount.BorderColor = Color.Empty;
            this.morDiscount.BorderWidth = 0;
            this.morDiscount.Font = new Font("微软雅黑", 14F, FontStyle.Bold);
            this.morDiscount.ForeColor = Color.FromArgb(66, 73, 94);
            this.morDiscount.GTextPoint = new Point(41, 2);
            this.morDiscount.Icon = null;
            this.morDiscount.IconDrawType = IconDrawTypeEnum.Default;
            this.morDiscount.IconPoint = new Point(0, 0);
            this.morDiscount.TextAlign = ContentAlignment.MiddleCenter;
            this.morDiscount.Location = new Point(100, 30);
            this.morDiscount.MouseEnterBackColorChange = false;
            this.morDiscount.MouseEnterCursorChnange = false;
            this.morDiscount.Name = "morDiscount";
            this.morDiscount.Radius = 14;
            this.morDiscount.RoundPathStyle = RoundPathStyleEnum.All;
            this.morDiscount.ShowMoire = false;
            this.morDiscount.Size = new Size(100, 30);
            this.morDiscount.TabIndex = 70;
            this.morDiscount.TextContent = "0";
            // 
            // morOriginalTotal
            // 
            this.morOriginalTotal.ActiveBackColor = Color.Empty;
            this.morOriginalTotal.ActiveBorderColor = Color.Empty;
            this.morOriginalTotal.ActiveForeColor = Color.Empty;
            this.morOriginalTotal.AutoLayout = true;
            this.morOriginalTotal.AutoLayoutSpace = 20;
            this.morOriginalTotal.BackColor = Color.Empty;
            this.morOriginalTotal.BorderColor = Color.Empty;
            this.morOriginalTotal.BorderWidth = 0;
            this.morOriginalTotal.Font = new Font("微软雅黑", 14F, FontStyle.Bold);
            this.morOriginalTotal.ForeColor = Color.FromArgb(66, 73, 94);
            this.morOriginalTotal.GTextPoint = new Point(41, 2);
            this.morOriginalTotal.Icon = null;
            this.morOriginalTotal.IconDrawType = IconDrawTypeEnum.Default;
            this.morOriginalTotal.IconPoint = new Point(0, 0);
            this.morOriginalTotal.TextAlign = ContentAlignment.MiddleCenter;
            this.morOriginalTotal.Location = new Point(200, 30);
            this.morOriginalTotal.MouseEnterBackColorChange = false;
            this.morOriginalTotal.MouseEnterCursorChnange = false;
            this.morOriginalTotal.Name = "morOriginalTotal";
            this.morOriginalTotal.Radius = 14;
            this.morOriginalTotal.RoundPathStyle = RoundPathStyleEnum.All;
            this.morOriginalTotal.ShowMoire = false;
            this.morOriginalTotal.Size = new Size(100, 30);
            this.morOriginalTotal.TabIndex = 71;
            this.morOriginalTotal.TextContent = "0";
            // 
            // morQty
            // 
            this.morQty.ActiveBackColor = Color.Empty;
            this.morQty.ActiveBorderColor = Color.Empty;
            this.morQty.ActiveForeColor = Color.Empty;
            this.morQty.AutoLayout = true;
            this.morQty.AutoLayoutSpace = 20;
            this.morQty.BackColor = Color.Empty;
            this.morQty.BorderColor = Color.Empty;
            this.morQty.BorderWidth = 0;
            this.morQty.Font = new Font("微软雅黑", 14F, FontStyle.Bold);
            this.morQty.ForeColor = Color.FromArgb(66, 73, 94);
            this.morQty.GTextPoint = new Point(41, 2);
            this.morQty.Icon = null;
            this.morQty.IconDrawType = IconDrawTypeEnum.Default;
            this.morQty.IconPoint = new Point(0, 0);
            this.morQty.TextAlign = ContentAlignment.MiddleCenter;
            this.morQty.Location = new Point(0, 30);
            this.morQty.MouseEnterBackColorChange = false;
            this.morQty.MouseEnterCursorChnange = false;
            this.morQty.Name = "morQty";
            this.morQty.Radius = 14;
            this.morQty.RoundPathStyle = RoundPathStyleEnum.All;
            this.morQty.ShowMoire = false;
            this.morQty.Size = new Size(100, 30);
            this.morQty.TabIndex = 69;
            this.morQty.TextContent = "0";
            // 
            // lblOriginalTotal
            // 
            this.lblOriginalTotal.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.lblOriginalTotal.ForeColor = Color.FromArgb(51, 51, 51);
            this.lblOriginalTotal.Location = new Point(200, 0);
            this.lblOriginalTotal.Name = "lblOriginalTotal";
            this.lblOriginalTotal.Size = new Size(100, 25);
            this.lblOriginalTotal.TabIndex = 68;
            this.lblOriginalTotal.Text = "金额";
            this.lblOriginalTotal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblFinalTotal
            // 
            this.lblFinalTotal.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.lblFinalTotal.ForeColor = Color.FromArgb(51, 51, 51);
            this.lblFinalTotal.Location = new Point(300, 0);
            this.lblFinalTotal.Name = "lblFinalTotal";
            this.lblFinalTotal.Size = new Size(100, 25);
            this.lblFinalTotal.TabIndex = 67;
            this.lblFinalTotal.Text = "应付";
            this.lblFinalTotal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblDiscount
            // 
            this.lblDiscount.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.lblDiscount.ForeColor = Color.FromArgb(51, 51, 51);
            this.lblDiscount.Location = new Point(100, 0);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new Size(100, 25);
            this.lblDiscount.TabIndex = 66;
            this.lblDiscount.Text = "抹零金额";
            this.lblDiscount.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblQty
            // 
            this.lblQty.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.lblQty.ForeColor = Color.FromArgb(51, 51, 51);
            this.lblQty.Location = new Point(0, 0);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new Size(100, 25);
            this.lblQty.TabIndex = 65;
            this.lblQty.Text = "数量";
            this.lblQty.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelConditions
            // 
            this.panelConditions.ActiveBackColor = Color.Empty;
            this.panelConditions.ActiveBorderColor = Color.Empty;
            this.panelConditions.ActiveForeColor = Color.Empty;
            this.panelConditions.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.panelConditions.AutoLayout = true;
            this.panelConditions.AutoLayoutSpace = 8;
            this.panelConditions.BorderWidth = 0;
            this.panelConditions.Controls.Add(this.txtContacts);
            this.panelConditions.GTextPoint = new Point(37, 11);
            this.panelConditions.Icon = null;
            this.panelConditions.IconDrawType = IconDrawTypeEnum.Default;
            this.panelConditions.IconPoint = new Point(0, 0);
            this.panelConditions.Location = new Point(0, 489);
            this.panelConditions.MouseEnterBackColorChange = false;
            this.panelConditions.MouseEnterCursorChnange = false;
            this.panelConditions.Name = "panelConditions";
            this.panelConditions.Radius = 14;
            this.panelConditions.RoundPathStyle = RoundPathStyleEnum.None;
            this.panelConditions.Size = new Size(400, 41);
            this.panelConditions.TabIndex = 14;
            this.panelConditions.TextContent = "";
            // 
            // txtContacts
            // 
            this.txtContacts.ActiveBackColor = Color.Empty;
            this.txtContacts.ActiveBorderColor = Color.Empty;
            this.txtContacts.ActiveForeColor = Color.Empty;
            this.txtContacts.AutoLayout = true;
            this.txtContacts.AutoLayoutSpace = 20;
            this.txtContacts.BorderWidth = 1;
            this.txtContacts.Content = "往来单位";
            this.txtContacts.Font = new Font("微软雅黑", 12F);
            this.txtContacts.GTextPoint = new Point(19, 6);
            this.txtContacts.Icon = null;
            this.txtContacts.IconDrawType = IconDrawTypeEnum.Default;
            this.txtContacts.IconPoint = new Point(0, 0);
            this.txtContacts.Location = new Point(8, 3);
            this.txtContacts.MouseEnterBackColorChange = false;
            this.txtContacts.MouseEnterCursorChnange = false;
            this.txtContacts.Name = "txtContacts";
            this.txtContacts.Radius = 14;
            this.txtContacts.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtContacts.Size = new Size(384, 35);
            this.txtContacts.Spac = 10;
            this.txtContacts.TabIndex = 0;
            this.txtContacts.TextBoxPoint = new Point(105, 6);
            this.txtContacts.TextContent = "往来单位";
            // 
            // VELLEZOProcurementOrderControl
            // 
            this.Name = "VELLEZOProcurementOrderControl";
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
