/*
 * Provides the LorveVia sale-out bill screen on top of LorveviaProductModelControl. The
 * constructor sets the bill type and title and wires the post, draft and 更多 buttons. The
 * [KeyboardMethod] wrappers forward shortcut keys to cart operations in the base class, and
 * SaveDraft and OrderPost both reach PostingBillOrder. PostingBillOrder checks permission, builds
 * the request with CreateSaleBill, sends it with LorveviaSaleBillOrder behind a loading form, and
 * resets the screen on success. The customer is a LorveviaErpBasicResponse and is identified by
 * company id, code and name.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// LorveVia 销售出库单
    /// 在 LorveviaProductModelControl 的开单界面上选择客户，保存草稿或记账（LorveviaSaleBillOrder）
    /// </summary>
    public class LorveviaSaleBillControl : LorveviaProductModelControl
    {
        /// <summary>
        /// 当前客户
        /// </summary>
        private LorveviaErpBasicResponse _customer;

        public LorveviaSaleBillControl()
        {
            // Marks this screen as a sale bill (XSD) for the base control.
            billType = ErpBillTypeEnum.XSD;
            // As on the default sale bill, prices show (and may be changed) only with wholesale-price permission.
            this._showWeightFormPrice = CommonBasicData.UserInfo.IsVisibleWholePrice;
            this._showWeightFormPriceString = "***";
            this.cirTop.TextContent = "销售出库单";
            // Post and draft do not call PostingBillOrder directly; both go through the base
            // class's shortcut click handler.
            this.btnPost.Click += Button_ShortcutsButtonClick;
            this.btnDraft.Click += Button_ShortcutsButtonClick;
            this.btnDynamic.Click += BtnDynamic_Click;
        }

        /// <summary>
        /// 更多：the sale bill's functions (MoreButtonForm), run through the same dispatcher as the keys
        /// </summary>
        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            MoreButtonForm form = new MoreButtonForm();
            form.ModelType = ModelTypeEnum.CalmebexSaleBill;
            // Cancelling the dialog runs nothing; only an OK result passes its
            // ClickKeyboardShortcut on to ExecuteKeyboardsMethod.
            if (form.ShowDialog() != DialogResult.OK)
                return;
            ExecuteKeyboardsMethod(form.ClickKeyboardShortcut);
        }

        /// <summary>
        /// 选择客户；取消时保留原来的客户
        /// </summary>
        /// <returns>是否已有客户</returns>
        private bool SelectCustomer()
        {
            var form = new SelectLorveviaCustomerForm();
            // The dialog is given the current customer as its starting Result. The customer
            // changes only on OK with a LorveviaErpBasicResponse, so cancelling keeps the earlier
            // one.
            form.Result = _customer;
            if (form.ShowDialog() == DialogResult.OK && form.Result is LorveviaErpBasicResponse customer)
            {
                _customer = customer;
                // The title shows the customer's companyName.
                this.cirTop.TextContent = $"销售出库单-{_customer.companyName}";
            }
            // Returns true whenever a customer is held, including one kept from before after the
            // dialog was cancelled.
            return _customer != null;
        }

        /// <summary>
        /// 由购物车生成销售单：没有商品、数量为 0 的商品或没有客户时不提交
        /// </summary>
        /// <param name="isDraft">是否草稿</param>
        /// <returns>销售单；不能提交时为 null</returns>
        public LorveviaSaleBillRequest CreateSaleBill(bool isDraft)
        {
            // Only ShoppingCartProduct4VELNOLIAWholeEntity rows go on the bill, the same entity
            // type the EvtaNix screen uses. If none are left, the "请添加商品" tip is shown.
            var products = panelShoppingCart.Datas.OfType<ShoppingCartProduct4VELNOLIAWholeEntity>().ToList();
            if (products.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return null;
            }
            // Find stops at the first zero-quantity row, and only that product is named.
            var zeroQty = products.Find(p => p.Qty == 0);
            if (zeroQty != null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, $"商品【{zeroQty.ProductName}】数量不能为0");
                return null;
            }
            // Because of short-circuit evaluation, the customer dialog opens only when no customer
            // is held yet.
            if (_customer == null && !SelectCustomer())
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择客户");
                return null;
            }
            // The header sends the company id, code and name together with the base-class remark
            // type and bill remark. Unlike the EvtaNix bill, it carries no bill-level discount.
            var bill = new LorveviaSaleBillRequest()
            {
                Draft = isDraft,
                CompanyId = _customer.companyID,
                CompanyCode = _customer.companyCode,
                CompanyName = _customer.companyName,
                RemarkType = _remarkType,
                Remark = _billRemark
            };
            foreach (var p in products)
            {
                // Each line sends the final price and a total of FinalPrice times Qty passed
                // through Total(). For example, a price of 8 and Qty 3 give 24 before Total(). No
                // buying price or tax is sent.
                bill.BillSerial.Add(new LorveviaSaleBillProductRequest()
                {
                    ProductId = p.ProductId,
                    ProductStandardId = p.ProductStandardId,
                    ProductCode = p.ProductDetail?.ProductCode,
                    ProductName = p.ProductName,
                    Qty = p.Qty,
                    Price = p.FinalPrice,
                    Total = (p.FinalPrice * p.Qty).Total(),
                    IsGift = p.IsGift,
                    Remark = p.Remark
                });
            }
            return bill;
        }

        /// <summary>
        /// 保存草稿或记账；成功后清空购物车和客户
        /// </summary>
        private void PostingBillOrder(bool isDraft)
        {
            // Saving a draft and posting need different permissions. The warning names the action
            // that was refused.
            bool allowed = isDraft ? UserPermission.PosRight_Erp_LorveviaPosSaleBill_SaveDraft : UserPermission.PosRight_Erp_LorveviaPosSaleBill_DoPosting;
            if (!allowed)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), isDraft ? "销售单保存草稿(SaveDraft)" : "销售单过账(OrderPost)");
                return;
            }
            // CreateSaleBill has already shown its own tip when it returns null.
            var bill = CreateSaleBill(isDraft);
            if (bill == null)
            {
                return;
            }
            string result = null;
            // The request is awaited with .Result inside the loading-form delegate, and the reply
            // is captured in result.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                result = IocService.NetworkRequestAsync<IErpAPI, string>(NetworkRequestEnum.LorveviaSaleBillOrder, bill).Result;
            });
            // A null reply leaves the cart, customer and remark untouched so the user can try
            // again.
            if (result == null)
            {
                return;
            }
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + (isDraft ? "保存销售单草稿" : "销售单记账"), bill.TryToJson());
            MessageBoxEx.ShowComonTipDisposedHideTip(this, isDraft ? "保存草稿成功" : "记账成功");
            // Everything is reset only after success, so the next bill asks for a customer again.
            panelShoppingCart.ClearOrderProduct();
            _customer = null;
            _billRemark = string.Empty;
            this.cirTop.TextContent = "销售出库单";
        }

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
            ProductDiscount();
        }

        /// <summary>
        /// 整单优惠
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpOrderDiscount")]
        private void KeyboardOrderDiscount()
        {
            OrderDiscount();
        }

        /// <summary>
        /// 商品改价
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdatePrice")]
        private void KeyboardUpdatePrice()
        {
            UpdateProductPrice();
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
        /// Draft and post differ only in the isDraft flag, which selects the permission, the Draft
        /// value and the messages.
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            PostingBillOrder(true);
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            PostingBillOrder(false);
        }
    }
}
