/*
 * Drives the cashier page's sale flow: typed or scanned text becomes cart lines, the lines are
 * priced, and the cart is settled and printed. KeyboardEnter routes input from the current text
 * box. Scale bar codes are parsed by GetTransmitProduct; other text is looked up by code or
 * keyword and chosen through ChooseProduct, and every result then passes through
 * AddProduct2ShoppingCart. Shortcut methods toggle the member and refund mode, change prices and
 * open the cash box, and they share _billState, _currentTextBox and the shopping-cart panel.
 * HandleCashierBill guards against re-entry with _settlementing, picks a settle form, takes
 * payment, then prints the bill and refreshes the page.
 */
using ZalneVio.AliDrive;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.Inputs;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 收银主题基类：录入、加购、结算、退货模式等收银流程方法
    /// </summary>
    public partial class BaseThemeModelControl : BaseUserControl
    {
        #region 初始化

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelContent = new ZalneVio.Controls.CommonPanel();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.BorderWidth = 0;
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(0, 0);
            this.panelContent.Name = "panelContent";
            this.panelContent.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.panelContent.Size = new System.Drawing.Size(936, 661);
            this.panelContent.TabIndex = 0;
            // 
            // BaseThemeModelControl
            // 
            this.Controls.Add(this.panelContent);
            this.Name = "BaseThemeModelControl";
            this.Size = new System.Drawing.Size(936, 661);
            this.ResumeLayout(false);
        }

        #endregion

        #region 页面公共方法（收银插件页调用）

        /// <summary>
        /// 设置查询框焦点
        /// </summary>
        /// <returns>是否获得焦点</returns>
        public bool SetSearchTextBoxFocus()
        {
            // Returns false when the theme has no search box. Otherwise the search box becomes
            // _currentTextBox, which KeyboardEnter and ChooseProduct read, and the result is
            // whatever Focus reports.
            if (txtSearch == null)
            {
                return false;
            }
            _currentTextBox = txtSearch.ContentTextBox;
            return txtSearch.ContentTextBox.Focus();
        }

        /// <summary>
        /// 打开快速收银窗体（快速模式）
        /// </summary>
        public void SetQuickCashPayMoneyForm()
        {
            // Public entry for the plugin page; the work is done by KeyboardQuickCash.
            KeyboardQuickCash();
        }

        /// <summary>
        /// 录入备用金（强制录入备用金时，本班次未录入则录入）
        /// </summary>
        public void SetPettyCashMoeny()
        {
            // Public entry for the plugin page; the work is done by KeyboardPettyCash.
            KeyboardPettyCash();
        }

        #endregion

        #region 快捷键方法

        /// <summary>
        /// 录入框确定：按条码、编码、称重码查找商品并加入购物车
        /// </summary>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardEnter")]
        protected virtual void KeyboardEnter()
        {
            // Reads whichever box is current, trimmed. A null box or blank text ends here without
            // a message, so Enter on an empty box does nothing.
            string code = _currentTextBox?.TextBoxText?.Trim();
            if (string.IsNullOrEmpty(code))
            {
                return;
            }
            // The serial-number box takes the serial number of the current line rather than a
            // product code.
            if (txtSerialNumber != null && _currentTextBox == txtSerialNumber.ContentTextBox)
            {
                SetSerialNumber(code);
                _currentTextBox.TextBoxText = string.Empty;
                return;
            }
            // Offline selling is blocked only when the server config asks for it and the network
            // state is down. The check comes before any lookup, so no cart line is created.
            if (CommonBasicData.ServerConfig.CannotBeSoldWithoutTheInternet && !CommonBasicData.NetworkState)
            {
                MessageBoxEx.ShowWarning("当前设备断网，禁止销售");
                return;
            }

            // Scale bar codes are tried first. Only when the text is not one (null result) is it
            // looked up as a bar code or product code, and ChooseProduct then falls back to a
            // keyword search or a picker.
            BillOrderDetailEntity billProduct = GetTransmitProduct(code);
            List<BillOrderDetailEntity> selectProducts = null;
            bool chooseResult = true;
            if (billProduct == null)
            {
                ProductDetailEntity productDetail = GetProductDetailByCode(code);
                chooseResult = ChooseProduct(productDetail, out billProduct, out selectProducts);
            }
            // False means the choice is left to the product list on the page.
            if (!chooseResult)
            {
                return;
            }
            // Nothing was found: there is neither a single line nor any picked lines. The text
            // stays in the box, and ProductNotFound may offer to create the product.
            if (billProduct == null && (selectProducts == null || selectProducts.Count <= 0))
            {
                ProductNotFound(code);
                return;
            }
            // The box is cleared only once something will be added, so a failed lookup keeps the
            // text for correction. Lines picked in the picker take precedence over billProduct.
            _currentTextBox.TextBoxText = string.Empty;
            if (selectProducts != null && selectProducts.Count > 0)
            {
                foreach (var product in selectProducts)
                {
                    AddProduct2ShoppingCart(product);
                }
                return;
            }
            AddProduct2ShoppingCart(billProduct);
        }

        /// <summary>
        /// 会员：读取或录入会员，已有会员时可清除
        /// </summary>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardMember")]
        protected bool KeyboardMember()
        {
            // Member changes are refused in refund mode, before any dialog opens.
            if (_billState == BillStateEnum.Refund)
            {
                MessageBoxEx.ShowCommonTip(this, "退款模式下禁止使用");
                return false;
            }
            // With a member present, the key clears: after confirmation, RefreshMemberInfo(null)
            // removes the member and the action is logged. Cancelling keeps the member and returns
            // false.
            if (CommonBasicData.MemberPerson != null)
            {
                if (!MessageBoxEx.ShowQuestion($"当前会员：{CommonBasicData.MemberPerson.PersonName}，是否清除当前会员？"))
                {
                    return false;
                }
                RefreshMemberInfo(null);
                LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "清除会员", $"清除时间：{CommonBasicData.AppDateTime}");
                return true;
            }
            SelectMemberForm memberForm = new SelectMemberForm();
            if (memberForm.ShowDialog() != DialogResult.OK || memberForm.MemberPerson == null)
            {
                return false;
            }
            // The flag is raised only for a member newly picked in the form, before the member
            // info is refreshed.
            _isQueryMemberAutoPay = true;
            RefreshMemberInfo(memberForm.MemberPerson);
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "录入会员", $"会员：{memberForm.MemberPerson.PersonName}，录入时间：{CommonBasicData.AppDateTime}");
            return true;
        }

        /// <summary>
        /// 退货：销售模式与退货模式之间切换
        /// </summary>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardRefund")]
        protected virtual bool KeyboardRefund()
        {
            // Practice mode blocks the refund key in both directions.
            if (CommonBasicData.IsPracticeMode)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("practicemode_tip_string"), "商品退货(KeyboardRefund)");
                return false;
            }
            if (_billState == BillStateEnum.Refund)
            {
                // Leaving refund mode drops the refund lines still in the cart after a
                // confirmation.
                if (panelShoppingCart.Datas.Count > 0 && !MessageBoxEx.ShowQuestion("当前为退货模式，是否清空退货商品并返回销售模式？"))
                {
                    return false;
                }
                // The state is switched to Sale before the cart is cleared and the style applied.
                // SetRefundStyle therefore sends false to the page, and the cart panel receives
                // the sale state. isFreeOrderRefund is reset so the next refund starts unflagged.
                _billState = BillStateEnum.Sale;
                isFreeOrderRefund = false;
                ClearNowBillDatas();
                SetRefundStyle();
                LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "退出退货模式", $"退出时间：{CommonBasicData.AppDateTime}");
                return true;
            }
            // In sale mode the refund form is opened: a bill is chosen to refund from, or a free
            // refund starts an empty refund cart. BillRefund checks the right and switches the mode.
            if (panelShoppingCart.Datas.Count > 0 && !MessageBoxEx.ShowQuestion("进入退货将清空当前购物车，是否继续？"))
            {
                return false;
            }
            // BillRefund gets no preselected bill, plus the current network state. The return
            // value reports whether refund mode was actually entered, so a cancelled refund form
            // yields false.
            BillRefund(null, CommonBasicData.NetworkState);
            return _billState == BillStateEnum.Refund;
        }

        /// <summary>
        /// 切换收银模式（参数类快捷键，由 ExecuteParametricMethod 执行）
        /// </summary>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardHome")]
        protected bool KeyboardHome()
        {
            // Passes the configured cashier type. SwitchCashierType compares it with this
            // control's own CashierType to choose between a refresh and a rebuild.
            SwitchCashierType(CommonBasicData.AppConfig.CashierType);
            return true;
        }

        /// <summary>
        /// 修改商品价格
        /// </summary>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardUpdatePrice")]
        protected bool KeyboardUpdatePrice()
        {
            // Checks run in a fixed order: a line is selected, the user has the price-change
            // right, the line allows bargaining, and TransmitExecuteDiscount is set. That last
            // flag is false for scale bar code lines that carry a money part.
            var info = panelShoppingCart.CurrentSelectData;
            if (info == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择要改价的商品");
                return false;
            }
            if (!UserPermission.PosRight_CheckOut_PriceRevision)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "商品改价(KeyboardUpdatePrice)");
                return false;
            }
            if (!info.IsAllowBargain)
            {
                MessageBoxEx.ShowMessage("当前商品不允许改价", "服务器修改商品属性为允许议价");
                return false;
            }
            if (!info.TransmitExecuteDiscount)
            {
                MessageBoxEx.ShowMessage("商品以秤价格为准，不允许改价", "生鲜商品不允许改价");
                return false;
            }
            // The dialog starts from the line's current final price, quantity and subtotal.
            var dlg = new InputProductPriceForm
            {
                FormTitle = "商品改价",
                Result = info.FinalPrice,
                ProductQty = info.Qty,
                ProductSubtotal = info.FinalTotal
            };
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            // A hand-set price takes the line out of later promotion recalculation; a price other
            // than the retail price is a manual discount, paid by the cart's discount line.
            info.FinalPrice = dlg.Result;
            info.HandUpdatePrice = true;
            // Example: retail 10.00, new price 8.00 and quantity 2 give OriginalTotal 20.00,
            // FinalTotal 16.00 and DiscountTotal 4.00 with the Manual type. Entering 10.00 sets
            // ProjectMasterId to 0 and takes that enum value's description. The discount rate is
            // zeroed because the price is now absolute.
            info.ProjectMasterId = info.FinalPrice != info.RetailPrice ? (long)DiscountTypeEnum.Manual : 0;
            info.ProjectMasterName = ((DiscountTypeEnum)info.ProjectMasterId).GetEnumAttribute<DescriptionAttribute>().Description;
            info.DiscountRate = 0M;
            info.OriginalTotal = (info.RetailPrice * info.Qty).Total();
            info.FinalTotal = (info.FinalPrice * info.Qty).Total();
            info.DiscountTotal = (info.OriginalTotal - info.FinalTotal).Total();
            // Taste and package totals depend on the new final price, so they are recalculated
            // before the cart is told to refresh.
            BusinessDataCalculate.RecalculationTasteFinalTotal(info, info.Qty);
            BusinessDataCalculate.RecalculationPackageTotal(info);
            LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}修改了商品价格",
                $"商品编号：{info.ProductId},名称：{info.ProductName},修改后单价：{info.FinalPrice},修改时间：{CommonBasicData.AppDateTime}");
            panelShoppingCart.OnShoppingCartChanged();
            return true;
        }

        /// <summary>
        /// 打开钱箱
        /// </summary>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardOpenCash")]
        protected bool KeyboardOpenCash()
        {
            // Requires the cash box right. The drawer is opened through the print manager, and the
            // opening is logged with the user and time.
            if (!UserPermission.PosRight_CheckOut_MoneyBox)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "打开钱箱(KeyboardOpenCash)");
                return false;
            }
            PrintManager.OpenCashBox();
            LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}打开钱箱", $"打开时间：{CommonBasicData.AppDateTime}");
            return true;
        }

        /// <summary>
        /// 查询库存（顶部栏按钮）：选中的商品加入购物车
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.CashierQureyInventory)]
        protected void ShowQureyInventoryForm()
        {
            // The inventory form returns a summary row. Its StandardId is looked up in local base
            // data because the cart needs the full detail, and a product missing locally means the
            // base data must be updated first.
            QureyInventoryForm form = new QureyInventoryForm();
            if (form.ShowDialog() != DialogResult.OK || form.SelectInventoryProduct == null)
            {
                return;
            }
            ProductDetailEntity productDetail = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, form.SelectInventoryProduct.StandardId);
            if (productDetail == null)
            {
                MessageBoxEx.ShowCommonTip(this, "本地没有该商品信息，请更新基础数据");
                return;
            }
            AddProduct2ShoppingCart(BusinessDataCalculate.CreateProductDetail(productDetail));
        }

        #endregion

        #region 商品录入

        /// <summary>
        /// 称重条码（传秤条码）：标识 + 商品码 + 重量/金额 + 校验位
        /// </summary>
        /// <param name="code">条码</param>
        /// <returns>条码对应的购物车商品，不是称重条码时为 null</returns>
        private BillOrderDetailEntity GetTransmitProduct(string code)
        {
            // Scale bar code length depends on the type: 13 digits for Weight, 18 for the other
            // types, which hold two value fields. Text of another length, text with non-digits, or
            // text not starting with TransmitCode padded to two digits (2 becomes "02") is not a
            // scale code. The null result sends KeyboardEnter to the normal lookup.
            ServerConfigEntity config = CommonBasicData.ServerConfig;
            int codeLength = config.TransmitBarType == BarCodeTypeEnum.Weight ? 13 : 18;
            if (code.Length != codeLength || !code.All(char.IsDigit) || !code.StartsWith(config.TransmitCode.ToString().PadLeft(2, '0')))
            {
                return null;
            }
            // The scale code follows the two flag digits; it is 6 digits when the identification
            // setting is 1, else 5.
            int plLength = config.TransmitIdentification == 1 ? 6 : 5;
            string balanceCode = code.Substring(2, plLength);
            // The scale code is looked up as written and, failing that, with leading zeros
            // removed, so "00123" also finds a product stored under "123". A product without
            // standards cannot become a line.
            ProductDetailEntity productDetail = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetTransmitProductData, balanceCode)
                ?? IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetTransmitProductData, balanceCode.TrimStart('0'));
            if (productDetail == null || productDetail.Standards == null || productDetail.Standards.Count <= 0)
            {
                return null;
            }
            // Values start after the flag and the scale code. For 13 digits, one value fills the
            // rest before the check digit; for 18 digits, the rest is split in two. Example with a
            // 5-digit scale code: index is 7; a 13-digit code gives one 5-digit value, and an
            // 18-digit code gives (17-7)/2 = 5 digits each.
            int index = 2 + plLength;
            int valueLength = (codeLength - 1 - index) / (codeLength == 13 ? 1 : 2);
            decimal first = Convert.ToDecimal(code.Substring(index, valueLength));
            decimal second = codeLength == 18 ? Convert.ToDecimal(code.Substring(index + valueLength, valueLength)) : 0M;
            // Weight is stored in thousandths and money in hundredths. Example 18-digit code
            // "02"+"12345"+"01250"+"00999"+check digit: first is 1250, second is 999. For
            // MoneyWeight the money comes first, giving money 12.50 and weight 0.999. For the
            // other types the result is weight 1.250 and money 9.99. A 13-digit code always yields
            // money 0.
            decimal weight = (config.TransmitBarType == BarCodeTypeEnum.MoneyWeight ? second : first) / 1000M;
            decimal money = (config.TransmitBarType == BarCodeTypeEnum.MoneyWeight ? first : second) / 100M;

            // The first standard is used, with its matching bar code if any. IsTransmitProduct
            // marks the line so AddProduct2ShoppingCart does not read the scale again, and the
            // full scanned code is kept as the bar code.
            ProductStandardEntity standard = productDetail.Standards[0];
            BillOrderDetailEntity billProduct = BusinessDataCalculate.CreateProductDetail(productDetail.Category, productDetail.Product, standard,
                productDetail.BarCodes.Find(b => b.BaseProductStandardId == standard.Id));
            billProduct.IsTransmitProduct = true;
            billProduct.BarCode = code;
            // A zero weight keeps the quantity set by CreateProductDetail.
            if (weight > 0)
            {
                billProduct.Qty = weight;
            }
            // A money part fixes the line total: the scale's price is used, and no discount runs
            // on the line.
            if (money > 0 && config.TransmitBarCodeMonty)
            {
                billProduct.TransmitExecuteDiscount = false;
                // The unit price is derived from money and weight: 9.99 over 1.25 gives 7.992
                // before Price() is applied. With zero quantity, the money itself becomes the
                // price. DiscountTotal is the gap to the retail total and is negative when the
                // scale total exceeds the retail total.
                billProduct.FinalPrice = billProduct.Qty == 0 ? money : (money / billProduct.Qty).Price();
                billProduct.OriginalTotal = (billProduct.RetailPrice * billProduct.Qty).Total();
                billProduct.FinalTotal = money;
                billProduct.DiscountTotal = billProduct.OriginalTotal - billProduct.FinalTotal;
            }
            return billProduct;
        }

        /// <summary>
        /// 按条码、商品编码查询商品
        /// </summary>
        /// <param name="code">录入内容</param>
        /// <returns>商品详情，未找到为 null</returns>
        private ProductDetailEntity GetProductDetailByCode(string code)
        {
            // Bar code lookup comes first, keeping the first result that carries a product. Only
            // when that yields nothing is the text tried as a product code.
            List<ProductDetailEntity> details = IocService.DBOperaion<IBaseDataBLL, List<ProductDetailEntity>>(DatabaseOperationEnum.GetProductDetailByBarCode, code, true);
            ProductDetailEntity detail = details?.FirstOrDefault(d => d?.Product != null);
            if (detail == null)
            {
                detail = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByProductCode, code, true);
            }
            // A bar code names one standard, so only that standard is offered.
            if (detail?.Standards != null && detail.BarCodes != null && detail.BarCodes.Any(b => b.BarCode == code))
            {
                // Example: for a product with standards 1 and 2 whose scanned bar code belongs to
                // standard 2, only standard 2 is kept, so ChooseProduct adds it without a picker.
                // If none of the listed ids match, all standards are kept.
                var standardIds = detail.BarCodes.FindAll(b => b.BarCode == code).Select(b => b.BaseProductStandardId).ToList();
                var standards = detail.Standards.FindAll(s => standardIds.Contains(s.Id));
                if (standards.Count > 0)
                {
                    detail.Standards = standards;
                }
            }
            return detail;
        }

        /// <summary>
        /// 选择商品：一个规格直接加购，多个规格或关键字查询时弹框选择
        /// </summary>
        /// <param name="productDetail">条码或编码查到的商品，未查到为 null</param>
        /// <param name="billProduct">要加购的商品</param>
        /// <param name="selectProducts">弹框选择的多个商品</param>
        /// <returns>false：由页面商品列表选择</returns>
        protected virtual bool ChooseProduct(ProductDetailEntity productDetail, out BillOrderDetailEntity billProduct, out List<BillOrderDetailEntity> selectProducts)
        {
            // Both outputs start as null. The caller treats a null billProduct together with null
            // or empty selectProducts as not found.
            billProduct = null;
            selectProducts = null;
            List<ProductBriefInfoEntity> briefInfos = null;
            // A usable product must be neither deleted, inactive nor hidden. Any other product is
            // treated like text that matched no code, and the keyword search runs.
            if (productDetail != null && !productDetail.Product.IsDeleted && productDetail.Product.IsActive && !productDetail.Product.IsHide)
            {
                // Hidden standards are skipped. Exactly one visible standard is added directly,
                // and several are fetched as summary rows for the picker. With none, briefInfos
                // stays null, so the method returns true with nothing found.
                List<ProductStandardEntity> standards = productDetail.Standards.FindAll(s => !s.IsHide);
                if (standards.Count == 1)
                {
                    ProductStandardEntity standard = standards[0];
                    billProduct = BusinessDataCalculate.CreateProductDetail(productDetail.Category, productDetail.Product, standard, productDetail.BarCodes.Find(b => b.BaseProductStandardId == standard.Id));
                    return true;
                }
                if (standards.Count > 1)
                {
                    // Fetches summary rows for exactly these standard ids, from row 0 with a row
                    // count equal to the number of standards, so every standard can be offered.
                    briefInfos = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByStandardIds,
                        new ProductCategoryEntity(), standards.Select(s => s.Id).ToList(), true, false, 0, standards.Count);
                }
            }
            else
            {
                // Not a code: the text is searched as keywords (name, pinyin, spec, model).
                var isSelect = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");
                // Keywords come from the current box rather than the code argument, and at most
                // 100 matches are requested. The EnabledModelSpecSelect setting supplies
                // SelectModelSpec.
                SelectProductKeywordInput input = new SelectProductKeywordInput()
                {
                    Keywords = _currentTextBox.TextBoxText.Trim(),
                    SelectModelSpec = isSelect.IsSelected,
                    SkipCount = 0,
                    MaxResultCount = 100
                };
                briefInfos = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByKeywords, input);
            }
            // An empty result still returns true. billProduct stays null, and KeyboardEnter
            // reports the product as not found.
            if (briefInfos == null || briefInfos.Count <= 0)
            {
                return true;
            }
            // A single match skips the picker and becomes a line through its full detail.
            if (briefInfos.Count == 1)
            {
                billProduct = BusinessDataCalculate.CreateProductDetail(IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, briefInfos[0].StandardId));
                return true;
            }
            // The shared picker is set for multiple selection. Each picked summary is loaded by
            // standard id into its own line.
            _sProductForm.InitProductDatas = briefInfos;
            _sProductForm.SingleChoice = false;
            _sProductForm.SingletonProduct = false;
            _sProductForm.ShowDialog();
            if (_sProductForm.SelectProductBriefInfo?.Any() != true)
            {
                // Closing the picker keeps the text so the cashier can correct it.
                return false;
            }
            selectProducts = _sProductForm.SelectProductBriefInfo
                .Select(p => BusinessDataCalculate.CreateProductDetail(IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, p.StandardId)))
                .ToList();
            return true;
        }

        /// <summary>
        /// 未找到商品：有新增权限时可立即新增该条码的商品
        /// </summary>
        /// <param name="code">录入内容</param>
        private void ProductNotFound(string code)
        {
            // A new product is offered only with the add-product right, a working network and a
            // code of letters and digits only. Every other case gets a plain not-found tip.
            if (!UserPermission.PosRight_CheckOut_AddProduct || !CommonBasicData.NetworkState || !code.All(char.IsLetterOrDigit))
            {
                MessageBoxEx.ShowCommonTip(this, $"未找到商品【{code}】");
                return;
            }
            if (!MessageBoxEx.ShowQuestion($"未找到商品【{code}】，是否新增该商品？"))
            {
                return;
            }
            AddProductForm addProductForm = new AddProductForm();
            addProductForm.SetData(code);
            if (addProductForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Cleared once the add form is confirmed, whether or not it returned a line to add.
            _currentTextBox.TextBoxText = string.Empty;
            if (addProductForm.SelectBillProduct != null)
            {
                AddProduct2ShoppingCart(addProductForm.SelectBillProduct);
            }
        }

        /// <summary>
        /// 商品加入购物车：口味、套餐、称重、促销后加入
        /// </summary>
        /// <param name="billProduct">商品明细</param>
        /// <returns>是否加入</returns>
        protected bool AddProduct2ShoppingCart(BillOrderDetailEntity billProduct)
        {
            // These guards run before any dialog: a null line, an addition to a refund taken from
            // an original bill (OldBillMaster set), and a hidden product each return false.
            if (billProduct == null)
            {
                return false;
            }
            if (_billState == BillStateEnum.Refund && panelShoppingCart.OldBillMaster != null)
            {
                MessageBoxEx.ShowCommonTip(this, "原单退货时不能添加其他商品");
                return false;
            }
            if (billProduct.IsHide)
            {
                MessageBoxEx.ShowCommonTip(this, "商品属性为前台隐藏，无法加入到购物车");
                return false;
            }
            // Weighed goods take the scale's weight, unless the line came from a scale bar code.
            if (!billProduct.IsTransmitProduct && billProduct.PricingMode == (int)ProductPricingModeEnum.Weight)
            {
                // Weighed lines read the scale. A failed read, or a weight of zero or less, stops
                // the add.
                if (!weightControl.SetWeightQty(billProduct) || billProduct.Qty <= 0M)
                {
                    return false;
                }
            }
            // The taste and package dialogs run in that order, and cancelling either stops the
            // add. The composition step cannot refuse.
            if (!SetProductTasteList(billProduct) || !SetProductPackage(billProduct))
            {
                return false;
            }
            SetProductCompositionOfGoods(billProduct);
            // With the FixedAssistant setting on, the chosen assistant is written to each line as
            // it is added. With it off, HandleCashierBill fills lines that have no assistant at
            // settlement instead.
            if (_assistantUser != null && CommonLocationConfigs.GetConfigData<LocationSelectConfig>("FixedAssistant").IsSelected)
            {
                billProduct.BusinessManId = _assistantUser.Id;
                billProduct.BusinessManName = _assistantUser.Name;
            }
            // Promotions are applied on add only in sale mode.
            panelShoppingCart.AddOrderProduct(billProduct, GetIsExecuteSalesPromotion(), 0L, 0L);
            // A serial-tracked product shows the serial box and moves focus to it, but only when
            // serial numbers are enabled in the server config and the theme has the box.
            if (billProduct.IsEnableSerialNumber && CommonBasicData.ServerConfig.IsEnableSerialNumber && txtSerialNumber != null)
            {
                txtSerialNumber.Visible = true;
                txtSerialNumber.ContentTextBox.Focus();
            }
            LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}添加商品",
                $"商品编号：{billProduct.ProductId},名称：{billProduct.ProductName},数量：{billProduct.Qty},金额：{billProduct.FinalTotal},添加时间：{CommonBasicData.AppDateTime}");
            return true;
        }

        /// <summary>
        /// 设置当前商品的序列号
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        private void SetSerialNumber(string serialNumber)
        {
            // Serial numbers attach to the selected line, which must be serial-tracked.
            var info = panelShoppingCart.CurrentSelectData;
            if (info == null || !info.IsEnableSerialNumber)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择启用序列号的商品");
                return;
            }
            // All numbers are kept in one string separated by 'я'. Example: "A1яB2" plus "C3"
            // becomes "A1яB2яC3", while entering "B2" again is rejected as a duplicate. The
            // selected row is invalidated so it redraws.
            var numbers = (info.SequenceNumber ?? string.Empty).Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (numbers.Contains(serialNumber))
            {
                MessageBoxEx.ShowCommonTip(this, "序列号重复");
                return;
            }
            numbers.Add(serialNumber);
            info.SequenceNumber = string.Join("я", numbers);
            panelShoppingCart.CurrentSelectControl?.Invalidate();
        }

        /// <summary>
        /// 是否执行促销（销售时执行，退货、原单数据不再执行）
        /// </summary>
        protected bool GetIsExecuteSalesPromotion()
        {
            // Refund mode never runs promotions, both when lines are added and when member prices
            // are recalculated.
            return _billState != BillStateEnum.Refund;
        }

        /// <summary>
        /// 输入商品数量
        /// </summary>
        /// <param name="info">商品明细</param>
        /// <returns>是否确定</returns>
        protected bool GetProductQty(BillOrderDetailEntity info)
        {
            // Weighed products accept three decimal places, others two. The quantity is written
            // only on OK; cancel leaves the line untouched.
            InputQtyForm qtyForm = new InputQtyForm
            {
                FormTitle = "修改数量",
                Result = info.Qty,
                ValidatekDecimalCount = info.PricingMode == (int)ProductPricingModeEnum.Weight ? 3 : 2
            };
            if (qtyForm.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            info.Qty = qtyForm.Result;
            return true;
        }

        /// <summary>
        /// 选择结算收银员
        /// </summary>
        protected bool GetHandlerUser()
        {
            // The form opens with the current handler selected, after SetFormAttribute(2) is
            // applied. On OK, no selection or a user with Id -999 sets _handlerUser to null.
            // Cancel keeps the old value.
            AssistantForm form = new AssistantForm { SelectUser = _handlerUser };
            form.SetFormAttribute(2);
            if (form.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            _handlerUser = form.SelectUser != null && form.SelectUser.Id != -999L ? form.SelectUser : null;
            return true;
        }

        /// <summary>
        /// 新增商品权限校验
        /// </summary>
        /// <param name="methodName">快捷方法名称</param>
        protected bool ChechkAddProductPermission(string methodName)
        {
            // Checks run in order: practice mode, network, then the add-product right.
            if (CommonBasicData.IsPracticeMode)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("practicemode_tip_string"), $"商品添加({methodName})");
                return false;
            }
            if (!CommonBasicData.NetworkState)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("tip_network_error_string"));
                return false;
            }
            if (!UserPermission.PosRight_CheckOut_AddProduct)
            {
                // Without the right, a user with higher permission may authorise the action.
                // isAllow stays null when the cashier declines, which returns false without a
                // warning. A failed check shows a warning, and only an explicit true allows the
                // action.
                bool? isAllow = null;
                if (MessageBoxEx.ShowQuestion("新增商品权限不足,是否录入更高权限的用户?"))
                {
                    isAllow = AuthorityForm.VerificationAuthority("PosRight.CheckOut.AddProduct");
                    if (isAllow == false)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), $"商品添加({methodName})");
                    }
                }
                return isAllow == true;
            }
            return true;
        }

        /// <summary>
        /// 按商品列表分页函数设置首页规格列表
        /// </summary>
        /// <param name="dataTotalCountFunc">总数</param>
        /// <param name="getDataFunc">分页数据（分类，开始行，行数）</param>
        protected void SetHomePageStandardDatas(Func<ProductCategoryEntity, int> dataTotalCountFunc, Func<ProductCategoryEntity, int, int, List<ProductBriefInfoEntity>> getDataFunc)
        {
            // Callable from any thread: off the UI thread the method re-invokes itself through
            // Invoke and returns.
            if (InvokeRequired)
            {
                Invoke(new Action(() => SetHomePageStandardDatas(dataTotalCountFunc, getDataFunc)));
                return;
            }
            ProductCategoryEntity category = panelCategory.CurrentSelectData;
            // The list is reset to page 1, and the first page is loaded from row 0. Example: a
            // page holding 20 items with 7 in the category fetches 7. An empty category gets an
            // empty list without calling getDataFunc.
            panelStandard.CurrentPage = 1;
            panelStandard.DataCountTotal = dataTotalCountFunc(category);
            int count = Math.Min(panelStandard.PageCount, panelStandard.DataCountTotal);
            panelStandard.SetPageDatas(count > 0 ? getDataFunc(category, 0, count) : new List<ProductBriefInfoEntity>());
        }

        /// <summary>
        /// 当前购物车商品
        /// </summary>
        protected List<BillOrderDetailEntity> GetShoppingCarProducts()
        {
            return panelShoppingCart.Datas;
        }

        /// <summary>
        /// 清除查询框内容
        /// </summary>
        /// <param name="focus">是否重新设置焦点</param>
        protected void ClearTxtSearchContent(bool focus)
        {
            // Clears both boxes; the serial box exists only in some themes. Refocusing goes
            // through SetSearchTextBoxFocus, which also makes the search box current again.
            txtSearch.TextBoxText = string.Empty;
            if (txtSerialNumber != null)
            {
                txtSerialNumber.TextBoxText = string.Empty;
            }
            if (focus)
            {
                SetSearchTextBoxFocus();
            }
        }

        #endregion

        #region 价格计算

        /// <summary>
        /// 会员变化后重新计算商品的会员价及促销
        /// </summary>
        /// <param name="order">商品明细</param>
        /// <param name="orderTotalAmount">购物车商品原价合计</param>
        protected void RefreshMemberPrice(BillOrderDetailEntity order, decimal orderTotalAmount)
        {
            // Gifts, hand-set prices and manual discounts keep their prices.
            if (order.IsGift || order.HandUpdatePrice || order.ProjectMasterId == (long)DiscountTypeEnum.Manual || !GetIsExecuteSalesPromotion())
            {
                return;
            }
            // The line is reset to retail with no activity. HandleMarketingActivity then picks the
            // activity for the current member and cart total, which may lower FinalPrice.
            order.ProjectMasterId = 0;
            order.ProjectMasterName = string.Empty;
            order.FinalPrice = order.RetailPrice;
            BusinessDataCalculate.HandleMarketingActivity(order, orderTotalAmount);
            order.OriginalTotal = (order.RetailPrice * order.Qty).Total();
            // Lines with TransmitExecuteDiscount off keep their fixed FinalTotal and
            // DiscountTotal; only their original total is refreshed.
            if (order.TransmitExecuteDiscount)
            {
                order.FinalTotal = (order.FinalPrice * order.Qty).Total();
                order.DiscountTotal = (order.OriginalTotal - order.FinalTotal).Total();
            }
            BusinessDataCalculate.RecalculationTasteFinalTotal(order, order.Qty);
            BusinessDataCalculate.RecalculationPackageTotal(order);
        }

        /// <summary>
        /// 特价限购数量：超出特价可购数量的部分按零售价计算
        /// </summary>
        /// <param name="datas">购物车商品</param>
        private void HandleSpecialPriceQty(List<BillOrderDetailEntity> datas)
        {
            // Nothing happens without special-price projects. Lines are grouped by standard and
            // activity, and gifts, hand-priced lines and fixed-money scale lines are left out.
            if (CommonBasicData.StandardSpecialPrices == null || CommonBasicData.StandardSpecialPrices.Count <= 0)
            {
                return;
            }
            foreach (var group in datas.Where(p => !p.IsGift && !p.HandUpdatePrice && p.TransmitExecuteDiscount).GroupBy(p => new { p.ProductStandardId, p.ProjectMasterId }))
            {
                ProjectMasterEntity special = CommonBasicData.StandardSpecialPrices.Find(p => p.Id == group.Key.ProjectMasterId);
                if (special == null)
                {
                    continue;
                }
                decimal limitQty = 0M;
                // The limit comes from the activity's Tag when it holds a decimal. Otherwise it
                // comes from BuyProductQty of the matching special-price detail, and missing data
                // gives 0.
                var tag = group.FirstOrDefault(p => p.CurrentMarketingAvtivity?.ProjectMasterId == special.Id)?.CurrentMarketingAvtivity?.Tag;
                if (tag is decimal tagQty)
                {
                    limitQty = tagQty;
                }
                else
                {
                    limitQty = special.Special?.SpecialDetail?.Find(p => p.ProductStandardId == group.Key.ProductStandardId)?.BuyProductQty ?? 0M;
                }
                // No limit: every unit keeps the special price.
                if (limitQty <= 0)
                {
                    continue;
                }
                // The limit is shared across the group's lines in order. Example: limit 3, special
                // 5.00, retail 8.00, two lines of 2. The first line gets 2 at 5.00 (10.00); the
                // second gets 1 at 5.00 and 1 at 8.00 (13.00). Quantities are taken as absolute
                // and the sign is restored, so refund lines get negative totals.
                decimal leftQty = limitQty;
                foreach (var line in group)
                {
                    decimal qty = Math.Abs(line.Qty);
                    decimal specialQty = Math.Min(qty, leftQty);
                    leftQty -= specialQty;
                    decimal sign = line.Qty < 0 ? -1M : 1M;
                    line.OriginalTotal = (line.RetailPrice * line.Qty).Total();
                    line.FinalTotal = (sign * (line.FinalPrice * specialQty + line.RetailPrice * (qty - specialQty))).Total();
                    line.DiscountTotal = (line.OriginalTotal - line.FinalTotal).Total();
                }
            }
        }

        /// <summary>
        /// 规格库存的显示文本：按规格换算后的库存数量和单位，例如库存 24、换算 6 显示“4箱”
        /// </summary>
        /// <param name="productId">商品Id</param>
        /// <param name="standardId">规格Id</param>
        /// <param name="stockQty">基本单位库存</param>
        protected string GetProductStandardAssistQty(long productId, long standardId, decimal stockQty)
        {
            // Loads the product's standards and finds this one. A missing standard, or a relation
            // of zero or less, shows the base quantity with up to two decimals. Example: stock 25
            // with relation 6 shows 4.17 followed by the standard name.
            var standard = IocService.DBOperaion<IBaseDataBLL, List<ProductStandardEntity>>(DatabaseOperationEnum.GetStandardsByProductId, productId, false)?.Find(s => s.Id == standardId);
            if (standard == null || standard.StandardRelation <= 0)
            {
                return stockQty.ToString("0.##");
            }
            return $"{stockQty / standard.StandardRelation:0.##}{standard.StandardName}";
        }

        /// <summary>
        /// 列表控件内的商品规格子控件
        /// </summary>
        /// <param name="parent">列表控件</param>
        private static List<ZalneVio.BusinessControls.ProductStandardControl> GetProductStandardControls(Control parent)
        {
            // Walks the control tree depth first, collecting standard controls. It does not look
            // inside a matching control, and a null parent gives an empty list.
            var result = new List<ZalneVio.BusinessControls.ProductStandardControl>();
            if (parent == null)
            {
                return result;
            }
            foreach (Control child in parent.Controls)
            {
                if (child is ZalneVio.BusinessControls.ProductStandardControl standardControl)
                {
                    result.Add(standardControl);
                }
                else
                {
                    result.AddRange(GetProductStandardControls(child));
                }
            }
            return result;
        }

        #endregion

        #region 结算

        /// <summary>
        /// 结算购物车（或恢复未完成的账单）：结算窗体付款，保存、打印账单，通知上传
        /// </summary>
        /// <param name="settleType">结算方式</param>
        /// <param name="unfinishedData">未完成账单，为空时结算购物车</param>
        /// <param name="payCode">付款码</param>
        /// <returns>结算完成的账单，未完成为 null</returns>
        public BillMasterEntity HandleCashierBill(SettleAccountTypeEnum settleType, BillUnfinishedEntity unfinishedData = null, string payCode = "")
        {
            // Re-entry guard: while a settlement runs, another call returns null at once. The
            // finally block clears the flag, disposes the settle form and refocuses the search box
            // on every exit path, exceptions included.
            if (_settlementing)
            {
                return null;
            }
            BaseSettleAccountsForm sForm = null;
            try
            {
                _settlementing = true;
                BillMasterEntity originalBill;
                if (unfinishedData != null)
                {
                    // Resuming an unfinished bill skips the cart checks. HandleUnfinishedBill
                    // supplies the original bill, or null to stop.
                    originalBill = HandleUnfinishedBill(unfinishedData);
                    if (originalBill == null)
                    {
                        return null;
                    }
                }
                else
                {
                    if (panelShoppingCart.Datas.Count <= 0)
                    {
                        MessageBoxEx.ShowCommonTip(this, "购物车无商品信息，请添加商品后结算");
                        return null;
                    }
                    if (CommonBasicData.ServerConfig.CannotBeSoldWithoutTheInternet && !CommonBasicData.NetworkState)
                    {
                        MessageBoxEx.ShowWarning("当前设备断网，禁止销售");
                        return null;
                    }
                    // The cart becomes a bill for the current state. Serial numbers, their
                    // validity and the inventory are all checked before a bill number is fetched
                    // for this POS code.
                    originalBill = panelShoppingCart.GetBillMaster(_billState);
                    originalBill.Remark = string.Empty;
                    if (!CheckSerialNumbers(originalBill) || !ValidateSerialNumbers(originalBill) || !CheckInventory(originalBill))
                    {
                        return null;
                    }
                    originalBill.BillNumber = IocService.DBOperaion<ILocalSystemDataBLL, string>(DatabaseOperationEnum.GetBillNumber, CommonBasicData.PosBindInfo.PosCode);
                }

                // Network pay (and a pay code read by a scanner) settles without a dialog; the
                // settle screen (查看实收) offers every payment way; cash and the rest show the cash
                // dialog with the change.
                if (settleType == SettleAccountTypeEnum.Calmebex || !string.IsNullOrEmpty(payCode))
                {
                    sForm = new NetworkPayForm();
                }
                else
                {
                    sForm = settleType == SettleAccountTypeEnum.Pay ? new SettleAccountsForm() : new CashPayForm();
                }
                // The handler is attached before the form is initialised and loaded with the bill.
                sForm.PayInfoChanged += SettleAccounts_PayInfoChanged;
                sForm.InitControlField();
                if (unfinishedData != null)
                {
                    if (!sForm.SetUnfinishedBillData(unfinishedData, originalBill))
                    {
                        return null;
                    }
                }
                else if (!sForm.SetBillData(originalBill))
                {
                    return null;
                }

                // A null bill means payment was not completed. Network forms then take the payment
                // through NetworkPayBill, using the form's PayMoney and any scanned pay code.
                BillMasterEntity bill = sForm.GetSettleAccountsBill();
                if (bill == null)
                {
                    return null;
                }
                if (sForm is NetworkPayForm networkPayForm && !NetworkPayBill(bill, networkPayForm.PayMoney, payCode))
                {
                    return null;
                }
                // Without FixedAssistant, lines whose BusinessManId is 0 get the current assistant
                // here, at settlement.
                if (_assistantUser != null && !CommonLocationConfigs.GetConfigData<LocationSelectConfig>("FixedAssistant").IsSelected)
                {
                    bill.ClientBillOrderDetailList.FindAll(p => p.BusinessManId == 0).ForEach(p =>
                    {
                        p.BusinessManId = _assistantUser.Id;
                        p.BusinessManName = _assistantUser.Name;
                    });
                }
                // The bill is marked completed before HandleSettleAccounts runs, and a false
                // result ends without printing. A resumed unfinished bill is deleted by its bill
                // number only after that succeeds.
                bill.BillState = BillStateEnum.Completed;
                if (!HandleSettleAccounts(bill, sForm))
                {
                    return null;
                }
                if (unfinishedData != null)
                {
                    IocService.DBOperaion<IBillBLL>(DatabaseOperationEnum.DeleteBillUnfinished, bill.BillNumber);
                }
                // Printing receives both the settled bill and the bill as it stood before payment.
                // The page is refreshed from the settled bill last.
                PrintBillMaster(bill, originalBill);
                LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}结算账单",
                    $"订单号：{bill.BillNumber}，实收金额：{bill.FinalTotal:0.00}，找零：{bill.OddChangePrice:0.00}");
                SetUIDatas(bill);
                return bill;
            }
            catch (Exception ex)
            {
                // Any exception shows a message and returns null; the finally block still runs.
                MessageBoxEx.ShowException("结算账单时出现错误，请联系系统管理员", ex);
                return null;
            }
            finally
            {
                _settlementing = false;
                sForm?.Dispose();
                SetSearchTextBoxFocus();
            }
        }

        /// <summary>
        /// 网络支付（聚合支付）：付款成功后加入支付明细
        /// </summary>
        /// <param name="bill">账单</param>
        /// <param name="payMoney">应付金额</param>
        /// <param name="payCode">付款码</param>
        /// <returns>是否付款成功</returns>
        private bool NetworkPayBill(BillMasterEntity bill, decimal payMoney, string payCode)
        {
            // The payment way is found by code "00002" among the loaded payment ways. A missing
            // way or a non-positive amount stops before the pay form opens.
            PaymentWayEntity paymentWay = CommonBasicData.PaymentWays?.Find(p => p.Code == "00002");
            if (paymentWay == null)
            {
                MessageBoxEx.ShowMessage("无网络支付结算方式", "请确认服务器是否禁用此付款方式");
                return false;
            }
            if (payMoney <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "支付金额必须大于0");
                return false;
            }
            // A scanned pay code is passed as PayAuthCode, with an empty one passed as null. The
            // form must return OK and a VeltaTroLog, or the bill is not settled.
            VeltaTroForm form = new VeltaTroForm(paymentWay.IsHbfq, false, false)
            {
                PayMoney = payMoney,
                BillNumber = bill.BillNumber,
                BillMaster = bill,
                PayAuthCode = string.IsNullOrEmpty(payCode) ? null : payCode
            };
            if (form.ShowDialog() != DialogResult.OK || form.VeltaTroLog == null)
            {
                MessageBoxEx.ShowCommonTip(this, "网络支付未完成，账单未结算");
                return false;
            }
            // The pay detail is built from the log, and the log is attached to it. A non-empty log
            // remark appends a forced-settlement mark to the bill remark.
            BillPayDetailEntity detail = BusinessDataCalculate.CreateBillPayDetail(bill, paymentWay, payMoney, form.VeltaTroLog);
            detail.VeltaTroLog = form.VeltaTroLog;
            bill.ClientBillPayDetailList.Add(detail);
            if (!string.IsNullOrEmpty(form.VeltaTroLog.Remark))
            {
                bill.Remark = bill.Remark + "【支付强制结算账单】";
            }
            return true;
        }

        /// <summary>
        /// 买满赠券的请求参数
        /// </summary>
        /// <param name="datas">促销活动Id - 赠送的优惠券</param>
        /// <param name="parameters">请求参数</param>
        private void SetGiftCouponRequestData(Dictionary<long, List<ProjectMaster4CouponGiftsDetalEntity>> datas, ref ForRequestGiftCouponDTO parameters)
        {
            // Flattens the activity-to-coupons map into one request entry per coupon. Example: {5:
            // [c1, c2], 9: [c3]} adds (5,c1), (5,c2) and (9,c3). Entries are appended, and
            // existing ones are kept.
            foreach (var item in datas)
            {
                foreach (var coupon in item.Value)
                {
                    parameters.giftCouponParameters.Add(new GiftCouponDTO { ProjectId = item.Key, CouponId = coupon.CouponId });
                }
            }
        }

        /// <summary>
        /// 库存校验参数：同一商品规格（同批次）合并数量
        /// </summary>
        /// <param name="data">商品</param>
        /// <param name="checkProducts">校验集合</param>
        private void InsertData(GetNoEnoughProductRequest data, List<GetNoEnoughProductRequest> checkProducts)
        {
            // Lines for the same product, standard and batch merge into one check entry:
            // quantities 2 and 3 give one entry of 5. The first data object is stored itself, and
            // later quantities are added to it.
            var oldData = checkProducts.Find(p => p.ProductId == data.ProductId && p.StandardId == data.StandardId && p.BatchNo == data.BatchNo);
            if (oldData == null)
            {
                checkProducts.Add(data);
                return;
            }
            oldData.Qty += data.Qty;
        }

        #endregion

        #region 界面样式

        /// <summary>
        /// 退货模式样式
        /// </summary>
        protected virtual void SetRefundStyle()
        {
            // Tells the page whether refund mode is on, passes the state to the cart panel, then
            // resets the serial box visibility.
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.CashierPageSetRefundStyle, _billState == BillStateEnum.Refund);
            panelShoppingCart.BillState = _billState;
            SetRefundSerialNumberStyle();
        }

        /// <summary>
        /// 序列号录入框的显示
        /// </summary>
        protected virtual void SetRefundSerialNumberStyle()
        {
            if (txtSerialNumber != null)
            {
                // Shown whenever serial numbers are enabled on the server, in either mode.
                txtSerialNumber.Visible = CommonBasicData.ServerConfig.IsEnableSerialNumber;
            }
        }

        /// <summary>
        /// 查询框字体
        /// </summary>
        protected virtual void SetTextBoxFontStyle()
        {
            // Each box takes its font and colour from its own local config entry. The serial box
            // is skipped in themes without it.
            LocationFontConfig fontConfig = CommonLocationConfigs.GetConfigData<LocationFontConfig>("CashierTxtSearch");
            txtSearch.ContentTextBox.Font = fontConfig.Font;
            txtSearch.ContentTextBox.InputTextColor = fontConfig.ForeColor;
            if (txtSerialNumber != null)
            {
                fontConfig = CommonLocationConfigs.GetConfigData<LocationFontConfig>("CashierTxtSerialNumber");
                txtSerialNumber.ContentTextBox.Font = fontConfig.Font;
                txtSerialNumber.ContentTextBox.InputTextColor = fontConfig.ForeColor;
            }
        }

        /// <summary>
        /// 多功能键盘默认位置：右下角
        /// </summary>
        protected virtual void RefreshMultiKeyboardPoint()
        {
            // Example: a 936 by 661 control and a 300 by 200 keyboard place the keyboard at (636,
            // 461).
            multiKeyboard.Location = new Point(Width - multiKeyboard.Width, Height - multiKeyboard.Height);
        }

        /// <summary>
        /// 显示会员常购商品列表
        /// </summary>
        protected virtual void ShowMemberProductListControl()
        {
            // The member list is refreshed before it is toggled. The three side lists are
            // exclusive, so opening one hides the other two.
            SetMemberProductList();
            panelMemberStandard.Visible = !panelMemberStandard.Visible;
            panelQuickStandard.Visible = false;
            panelWeighAIStandard.Visible = false;
        }

        /// <summary>
        /// 显示快捷分类商品列表
        /// </summary>
        protected virtual void ShowQuickProductListControl()
        {
            // Toggles the quick list and hides the member and AI lists.
            panelQuickStandard.Visible = !panelQuickStandard.Visible;
            panelMemberStandard.Visible = false;
            panelWeighAIStandard.Visible = false;
        }

        /// <summary>
        /// 显示AI识别商品列表
        /// </summary>
        /// <param name="visible">是否显示</param>
        /// <param name="forced2Refresh">隐藏页面时也执行</param>
        protected virtual void ShowWeighAIProductListControl(bool visible, bool forced2Refresh = false)
        {
            // Ignored while the page is hidden unless forced. The AI list is set to the given
            // value rather than toggled.
            if (!Visible && !forced2Refresh)
            {
                return;
            }
            panelWeighAIStandard.Visible = visible;
            panelMemberStandard.Visible = false;
            panelQuickStandard.Visible = false;
        }

        /// <summary>
        /// 刷新会员常购商品列表
        /// </summary>
        protected virtual void SetMemberProductList()
        {
            if (panelMemberStandard == null)
            {
                return;
            }
            // Without a member, or without frequent products, the list is emptied and hidden.
            // Otherwise, summaries for the member's standard ids are loaded in one page sized to
            // their count.
            if (CommonBasicData.MemberPerson == null || panelMember.MemberStandards.Count <= 0)
            {
                panelMemberStandard.MemberStandards = new List<ProductBriefInfoEntity>();
                panelMemberStandard.Visible = false;
                return;
            }
            panelMemberStandard.MemberStandards = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByStandardIds,
                new ProductCategoryEntity(), panelMember.MemberStandards.Select(s => s.Id).ToList(), true, false, 0, panelMember.MemberStandards.Count);
            panelMemberStandard.SetHomePageStandardDatas();
        }

        /// <summary>
        /// 刷新AI识别商品列表
        /// </summary>
        protected void SetWeighAIProductList()
        {
            if (panelWeighAIStandard != null && panelWeighAIStandard.Visible)
            {
                // Only a visible AI list records the refresh time in _oldRefreshDateTime.
                _oldRefreshDateTime = CommonBasicData.AppDateTime;
            }
        }

        /// <summary>
        /// 切换收银模式
        /// </summary>
        /// <param name="cashierType">收银模式</param>
        protected void SwitchCashierType(CashierTypeEnum cashierType)
        {
            // The page is rebuilt only when the layout differs from the one this control was made
            // for.
            if (CashierType == cashierType)
            {
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.SwitchCashierModel, true);
                return;
            }
            // A different type is stored in the app config, and SwitchCashierModel then runs with
            // false. The same type runs it with true and leaves the config untouched.
            CommonBasicData.AppConfig.CashierType = cashierType;
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.SwitchCashierModel, false);
        }

        #endregion

        #region AI识别

        /// <summary>
        /// AI识别秤盘上的商品
        /// </summary>
        protected void GetAIProductDatas()
        {
            // Does nothing without an AI list or an active AI drive. The call is marshalled to the
            // list's UI thread when needed.
            if (panelWeighAIStandard == null || !CommonBasicData.AIDriveIsActive)
            {
                return;
            }
            if (panelWeighAIStandard.InvokeRequired)
            {
                panelWeighAIStandard.Invoke(new Action(() => panelWeighAIStandard.GetAIProductDatas()));
            }
            else
            {
                panelWeighAIStandard.GetAIProductDatas();
            }
        }

        /// <summary>
        /// AI驱动初始化完成后刷新AI识别列表的商品
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.SetAIDriveProducts)]
        protected void SetAIDriveProducts()
        {
            if (panelWeighAIStandard == null || !CommonBasicData.AIDriveIsActive)
            {
                return;
            }
            // Standard controls are rebuilt before the refresh time is recorded.
            panelWeighAIStandard.InitStandardControl();
            SetWeighAIProductList();
        }

        #endregion

        #region 支付宝联动

        /// <summary>
        /// 重置支付宝联动显示状态
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.ResetAbcpShowState)]
        protected void ResetAbcpShowState()
        {
            // Clearing the trade number makes the next AbcpTipNotice fall back to its serial
            // counter as the order id.
            _abcpOperateType = string.Empty;
            _abcpTradeNo = string.Empty;
        }

        /// <summary>
        /// 支付宝收银联动：把购物车金额和商品发送到联动设备
        /// </summary>
        /// <param name="receivable">应收金额</param>
        /// <param name="operateType">show/update/pop</param>
        /// <param name="tradeNo">交易号</param>
        /// <param name="datas">购物车商品</param>
        /// <param name="tradeStatus">交易状态</param>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.AbcpTipNotice)]
        protected void AbcpTipNotice(decimal receivable, string operateType, string tradeNo, List<BillOrderDetailEntity> datas, int tradeStatus)
        {
            Ali_Abcp_Drive abcpService = CommonBasicData.AbcpService;
            // Skipped unless the service initialised successfully.
            if (abcpService?.IniSuccess != true)
            {
                return;
            }
            // A trade number, once given, is kept for later calls until reset. An empty one keeps
            // the previous value.
            if (!string.IsNullOrEmpty(tradeNo))
            {
                _abcpTradeNo = tradeNo;
            }
            // The counter grows on every call and serves as the order id while no trade number is
            // set.
            _abcpSerSerialNumber++;
            // Prices are sent with six decimals, quantities with three and the amount with two.
            // The bar code fills both goods ids.
            List<GoodsCashierInfo> goods = datas.Select(item => new GoodsCashierInfo()
            {
                title = item.ProductName,
                price = item.FinalPrice.ToString("0.000000"),
                outGoodsId = item.BarCode,
                innerGoodsId = item.BarCode,
                quantity = item.Qty.ToString("0.000")
            }).ToList();
            GoodsCashierSaasInfo saas = new GoodsCashierSaasInfo()
            {
                saasMerchantID = CommonBasicData.PosBindInfo.StoreId.ToString(),
                saaSVersion = CommonBasicData.AppVersion,
                saaSTradeStatus = tradeStatus,
                orderID = string.IsNullOrEmpty(_abcpTradeNo) ? _abcpSerSerialNumber.ToString() : _abcpTradeNo,
                appID = CommonBasicData.PosBindInfo.Id.ToString()
            };
            GoodsCashierParams cashierParams = new GoodsCashierParams()
            {
                amount = receivable.ToString("0.00"),
                goods = goods,
                saasInfo = saas.TryToJson(),
                tradeNo = saas.orderID,
                cashierType = "cashier"
            };
            // The cashier params and saas info are serialised to JSON strings inside the request,
            // which is sent as a cashier-status call.
            StartServiceInput start = new StartServiceInput()
            {
                service_code = "BPaaSCashier",
                json_param = new BPaaSCashierServiceInput()
                {
                    page = "cashier",
                    operateType = operateType,
                    @params = cashierParams.TryToJson()
                }
            };
            abcpService.AbcpExecute(start, AbcpServiceTypeEnum.CashierStatus);
            // "pop" closes the prompt; the next cart change starts again with "show".
            if (operateType == "pop")
            {
                ResetAbcpShowState();
            }
        }

        #endregion
    }
}
