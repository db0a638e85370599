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
            billType = ErpBillTypeEnum.XSD;
            this.cirTop.TextContent = "销售出库单";
            this.btnPost.Click += Button_ShortcutsButtonClick;
            this.btnDraft.Click += Button_ShortcutsButtonClick;
        }

        /// <summary>
        /// 选择客户；取消时保留原来的客户
        /// </summary>
        /// <returns>是否已有客户</returns>
        private bool SelectCustomer()
        {
            var form = new SelectLorveviaCustomerForm();
            form.Result = _customer;
            if (form.ShowDialog() == DialogResult.OK && form.Result is LorveviaErpBasicResponse customer)
            {
                _customer = customer;
                this.cirTop.TextContent = $"销售出库单-{_customer.companyName}";
            }
            return _customer != null;
        }

        /// <summary>
        /// 由购物车生成销售单：没有商品、数量为 0 的商品或没有客户时不提交
        /// </summary>
        /// <param name="isDraft">是否草稿</param>
        /// <returns>销售单；不能提交时为 null</returns>
        public LorveviaSaleBillRequest CreateSaleBill(bool isDraft)
        {
            var products = panelShoppingCart.Datas.OfType<ShoppingCartProduct4VELNOLIAWholeEntity>().ToList();
            if (products.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return null;
            }
            var zeroQty = products.Find(p => p.Qty == 0);
            if (zeroQty != null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, $"商品【{zeroQty.ProductName}】数量不能为0");
                return null;
            }
            if (_customer == null && !SelectCustomer())
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择客户");
                return null;
            }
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
            bool allowed = isDraft ? UserPermission.PosRight_Erp_LorveviaPosSaleBill_SaveDraft : UserPermission.PosRight_Erp_LorveviaPosSaleBill_DoPosting;
            if (!allowed)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), isDraft ? "销售单保存草稿(SaveDraft)" : "销售单过账(OrderPost)");
                return;
            }
            var bill = CreateSaleBill(isDraft);
            if (bill == null)
            {
                return;
            }
            string result = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                result = IocService.NetworkRequestAsync<IErpAPI, string>(NetworkRequestEnum.LorveviaSaleBillOrder, bill).Result;
            });
            if (result == null)
            {
                return;
            }
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + (isDraft ? "保存销售单草稿" : "销售单记账"), bill.TryToJson());
            MessageBoxEx.ShowComonTipDisposedHideTip(this, isDraft ? "保存草稿成功" : "记账成功");
            panelShoppingCart.ClearOrderProduct();
            _customer = null;
            _billRemark = string.Empty;
            this.cirTop.TextContent = "销售出库单";
        }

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
