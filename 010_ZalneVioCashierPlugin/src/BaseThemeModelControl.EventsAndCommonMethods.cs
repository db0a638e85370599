/*
 * Handles the cashier page's cart, keyboard, weighing and shortcut events, and holds a set of
 * methods tagged with ZalneVioCommonMethod attributes whose enum values are of the same type that
 * CommonMethodExecution.ExecutionMethod takes. Each cart change recomputes the bill totals and
 * pushes them to panelNowOrder, to the pay-information tip and to the second-screen product list.
 * The cart change also advances _abcpOperateType, which then drives AbcpTipNotice. The fields
 * _billState, _abcpOperateType, _isQuickScanPayMoney and _refreshStandardList are shared across
 * these handlers, and Refund mode suppresses the pay-info and second-screen updates. Most tagged
 * methods only re-initialise or restyle panels; several are empty virtual hooks for derived
 * layouts.
 */
using ZalneVio.AliDrive;
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 默认的ModelControl基础类
    /// </summary>
    public partial class BaseThemeModelControl : BaseUserControl
    {
        #region 基础事件方法

        #region 收银方法
        /// <summary>
        /// Recomputes the bill from panelShoppingCart.Datas on every cart change. For example, a
        /// non-gift line with Qty 2, ReferencePrice 5 and StandardRelation 1 adds 10 to
        /// priceTotalAmount. A gift line with FinalTotal 8, DiscountTotal 2 and no subjoin amount
        /// adds 10 to disTotalAmount and 0 to receivable.
        /// </summary>
        private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            Ali_Abcp_Drive abcpService = CommonBasicData.AbcpService;
            decimal receivable = 0;
            // Stays true only when the cart is empty; the value is copied into
            // _refreshStandardList after both branches.
            bool InitCategoryButton = true;
            var datas = panelShoppingCart.Datas;
            if (datas.Count > 0)
            {
                // Runs before any of the sums, so the totals are taken from the lines as this call
                // leaves them.
                HandleSpecialPriceQty(datas);
                InitCategoryButton = false;
                var totalProductCount = datas.Sum(p => p.Qty);
                var disTotalAmount =    datas.Sum(p => p.IsGift ? p.DiscountTotal + p.FinalTotal + BusinessDataCalculate.GetSubjoinAmount(p) : p.DiscountTotal);
                var priceTotalAmount =  datas.Sum(p => p.ReferencePrice.GetValueOrDefault() * p.StandardRelation * p.Qty);
                receivable =            datas.Sum(p => p.IsGift ? 0 : p.FinalTotal + BusinessDataCalculate.GetSubjoinAmount(p));
                panelNowOrder.SetNowBillInfo(totalProductCount, disTotalAmount, priceTotalAmount, receivable);
                // The null sender makes SettleAccounts_PayInfoChanged skip its own AbcpTipNotice
                // branch, so the notice for a cart change is only sent at the end of this method.
                SettleAccounts_PayInfoChanged(null, new decimal[] { disTotalAmount, receivable });
                // Only when quick scan pay is on and the ABCP service initialised: the first
                // non-empty change after a reset sets "show", and every later change sets
                // "update".
                if (_isQuickScanPayMoney && abcpService?.IniSuccess == true)
                {
                    if (string.IsNullOrEmpty(_abcpOperateType))
                        _abcpOperateType = "show";
                    else
                        _abcpOperateType = "update";
                }
            }
            else
            {
                // An empty cart zeroes the totals, clears the remark, the series weight products
                // and the current text box.
                this.panelNowOrder.SetNowBillInfo(0, 0, 0, 0);
                // new decimal[2] holds two zeros, for the discount total and the receivable.
                this.SettleAccounts_PayInfoChanged(null, new decimal[2]);
                this.panelNowOrder.BillRemark = string.Empty;
                weightControl.SeriesWeightProducts.Clear();
                _currentTextBox.TextBoxText = string.Empty;
                // Set to "pop" whenever the service is initialised, even if quick scan pay is off.
                if (abcpService?.IniSuccess == true)
                    _abcpOperateType = "pop";
            }
            this._refreshStandardList = InitCategoryButton;
            RefreshDoubleUIProductDatas();
            // Sent whenever a state has been set, including after the quick scan option is turned
            // off; in the empty case receivable is 0.
            if (!string.IsNullOrEmpty(_abcpOperateType))
            {
                AbcpTipNotice(receivable, _abcpOperateType, "", datas, 3);
            }
        }
        private void PanelShoppingCart_ProductControlClick(object sender, EventArgs e)
        {
            // The sender is assumed to be a Product2ShoppingCartControl; its detail is edited in
            // place by the form.
            BillOrderDetailEntity productDetail = (sender as Product2ShoppingCartControl).ProductDetail;
            // Nothing opens when the detail form is disabled in the app config or the line has
            // ProductAttribute 4.
            if (!CommonBasicData.AppConfig.ShowProductUpdateDetailForm || productDetail.ProductAttribute == 4)
                return;
            UpdateDetailForm detailForm = new UpdateDetailForm();
            detailForm.BillState = _billState;
            detailForm.ProductDetail = productDetail;
            // A delete requested from inside the form goes through the same KeyboardDelete path as
            // the keyboard.
            detailForm.DeleteProduct += (sender1, e1) =>
            {
                KeyboardDelete();
            };
            // Only an OK result raises the cart change, which recomputes all totals via
            // PanelShoppingCart_ShoppingCartChanged.
            if (detailForm.ShowDialog() != DialogResult.OK)
                return;
            panelShoppingCart.OnShoppingCartChanged();
        }
        private void PanelShoppingCart_ProductAssistQtyChanged(object sender, EventArgs e)
        {
            // The stock data arrives as the sender, not in the event args.
            ProductStockResponse pStockData = sender as ProductStockResponse;
            bool refresh = false;
            //标准类库存更新
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>(CustomizeLocationConfigEnum.ProductListShowStockInfo.ToString()).IsSelected)
            {
                StockIconUpdate(panelStandard);
                StockIconUpdate(panelMemberStandard);
                StockIconUpdate(panelQuickStandard);
                StockIconUpdate(panelWeighAIStandard);
            }
            //购物车库存更新
            refresh = false;
            // Cart lines are matched by ProductId, so every standard of that product gets its
            // assist quantity recomputed.
            foreach (var item in panelShoppingCart.Datas)
            {
                if (item.ProductId == pStockData.Id)
                {
                    item.AssistQty = GetProductStandardAssistQty(item.ProductId, item.ProductStandardId, pStockData.StockQty);
                    refresh = true;
                }
            }
            if (refresh)
            {
                // The layout refresh goes through Invoke on the cart control, so it runs on that
                // control's UI thread.
                this.panelShoppingCart.Invoke(new Action(() =>
                {
                    panelShoppingCart.RefreshControlLayout();
                }));
            }

            // Local function that captures pStockData and refresh; product list controls are
            // matched by StandardId rather than ProductId, and each match also gets its stock icon
            // updated through a common method call.
            void StockIconUpdate(Control baseProductControls)
            {
                foreach (var item in GetProductStandardControls(baseProductControls))
                {
                    if (item.Product?.StandardId == pStockData.StandardId)
                    {
                        item.Product.AssistQty = GetProductStandardAssistQty(item.Product.ProductId, item.Product.StandardId, pStockData.StockQty);
                        refresh = true;
                        CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.CUSTOMCONTROL_UpdateStockIcon, item, pStockData.StockQty);
                    }
                }
            }
        }
        /// <summary>
        /// e[0] is the discount total and e[1] the receivable, in the order built by
        /// PanelShoppingCart_ShoppingCartChanged.
        /// </summary>
        private void SettleAccounts_PayInfoChanged(object sender, decimal[] e)
        {
            // In Refund mode neither the pay tip nor the ABCP notice is updated.
            if (this._billState == BillStateEnum.Refund)
                return;
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ZalneVioInfoTips_PayInformation, e[0], e[1]);
            // Only a call raised by a settle-accounts form refreshes the ABCP notice here, and
            // only while a show/update session is active and has not been popped.
            if (sender is BaseSettleAccountsForm && !string.IsNullOrEmpty(_abcpOperateType) && _abcpOperateType != "pop")
            {
                AbcpTipNotice(e[1], "update", "", panelShoppingCart.Datas, 3);
            }
        }
        #endregion

        #region 按键事件方法
        /// <summary>
        /// 快捷键按钮点击事件
        /// </summary>
        protected void PanelMoreButtons_ContentControlClick(object sender, EventArgs e)
        {
            // Each shortcut button carries its KeyboardShortcutEntity in Tag.
            KeyboardShortcutEntity keyboardShortcut = (sender as Control).Tag as KeyboardShortcutEntity;
            this.ExecuteKeyboardsMethod(keyboardShortcut);
        }
        /// <summary>
        /// 更多按钮点击时，显示更多快捷键
        /// </summary>
        protected void MoreButton_Click(object sender, EventArgs e)
        {
            MoreButtonForm keyer = new MoreButtonForm();
            keyer.ShowDialog();
            // A null shortcut means the dialog closed without a choice.
            if (keyer.ClickKeyboardShortcut == null)
            {
                return;
            }
            // MainFramework shortcuts are not run through ExecuteKeyboardsMethod; only the
            // print-setting method is forwarded, and any other MainFramework shortcut does nothing
            // here.
            if (keyer.ClickKeyboardShortcut.ModuleName == "MainFramework")
            {
                if (keyer.ClickKeyboardShortcut.MethodLocation == "MainFramework.MainWindow.KeyboardSetPrint")
                {
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.KeyboardSetPrint);
                }
            }
            else
            {
                this.ExecuteKeyboardsMethod(keyer.ClickKeyboardShortcut);
            }
        }
        /// <summary>
        /// 某些收银布局含有横向快捷按钮时，向前翻页事件
        /// </summary>
        protected virtual void PageButton_PageUp(object sender, EventArgs e)
        {
            // Paging is delegated to the cart panel; LostPage moves back one page.
            panelShoppingCart.LostPage();
        }
        /// <summary>
        /// 某些收银布局含有横向快捷按钮时，向后翻页事件
        /// </summary>
        protected virtual void PageButton_PageDown(object sender, EventArgs e)
        {
            panelShoppingCart.NextPage();
        }
        #endregion

        void BaseThemeModelControl_Disposed(object sender, EventArgs e)
        {
            // Detaches the CashierPageUI member events so they no longer reach this disposed
            // control.
            this.CashierPageUI.RefreshMemberPersonInfo -= Form_RefreshMemberPersonInfo;
            this.CashierPageUI.MemberPersonChanged -= Form_MemberPersonChanged;
        }

        #region 多功能键盘事件
        /// <summary>
        /// 全局软键盘事件
        /// </summary>
        private void S_InputKeyboardClick(object sender, EventArgs e)
        {
            if (multiKeyboard != null)
            {
                // A hidden keyboard is shown; a visible one is hidden only when the same text box
                // that it is bound to is clicked again. Clicking a different text box keeps it
                // visible.
                if (!multiKeyboard.Visible || (sender as InputSearchEnterByKeyboard).ContentTextBox == multiKeyboard.InputDataControl)
                {
                    multiKeyboard.Visible = !multiKeyboard.Visible;
                }
                if (multiKeyboard.Visible)
                {
                    InputSearchEnterByKeyboard InputSearchEnterByKeyboard = sender as InputSearchEnterByKeyboard;
                    // The clicked box gets focus so the soft keyboard types into it.
                    InputSearchEnterByKeyboard?.ContentTextBox.Focus();
                }
            }
        }
        private void MultiKeyboard_EnterClick(object sender, EventArgs e)
        {
            KeyboardEnter();
        }
        /// <summary>
        /// 当显示软键盘时将软键盘位置移到前端
        /// </summary>
        private void MultiKeyboard_VisibleChanged(object sender, EventArgs e)
        {
            if (multiKeyboard.Visible)
            {
                // Keeps the keyboard above the other panels whenever it becomes visible.
                multiKeyboard.BringToFront();
            }
        }
        #endregion

        #region 称重事件
        private void PanelWeight_WeightResult(object sender, EventArgs e)
        {
            // Weight results are ignored unless the AI drive is active.
            if (CommonBasicData.AIDriveIsActive)
            {
                // The AI product list is only shown when the event arrives off the UI thread; a
                // call already on the UI thread only updates the timestamp.
                if (weightControl.InvokeRequired)
                {
                    weightControl.Invoke(new Action(() =>
                     {
                         // If AIStartWeight does not parse, startWeight stays 0 and any positive
                         // weight shows the list. For example, with "0.05" a weight of 0.12 shows
                         // it and 0.03 hides it.
                         decimal.TryParse(CommonLocationConfigs.GetConfigData<LocationStringConfig>("AIStartWeight").Value, out decimal startWeight);
                         ShowWeighAIProductListControl(weightControl.Weight > startWeight, false);
                     }));
                }
                // Records when the AI list was last refreshed, using the application clock.
                _oldRefreshWeighAIDateTime = CommonBasicData.AppDateTime;
            }
        }
        #endregion

        private void BusinessDataCalculate_GetShoppingCartProductStandardList(object sender, ShoppingCartProductStandardDatasEventArgs e)
        {
            // Supplies only lines of the requested standard that are not hand-priced, still take
            // discounts and join the project, so discount calculations ignore the rest.
            e.ProductStandardList = panelShoppingCart.Datas.FindAll(p => p.ProductStandardId == e.StandardId && !p.HandUpdatePrice && p.TransmitExecuteDiscount && p.IsJoinProject);
        }
        #endregion

        #region InvokeVode

        /// <summary>
        /// 出现意外的软件异常时强制退出软件，且记录出现异常的原因
        /// </summary>
        /// <param name="tip"></param>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.CashierForceToExitApp)]
        protected void ForceToExitApp(string tip)
        {
            // Shows the error with the given reason, then returns to the login screen.
            MessageBoxEx.ShowErrorMassage("系统环境异常，需要退出软件重新登录", tip);
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ReturnToLogin);
        }
        /// <summary>
        /// 收银软件退出，销毁所有该窗体的子控件
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.ZalneVioExit)]
        protected bool ZalneVioExit()
        {
            // Exit is refused, returning false, while the cart still holds products.
            if (panelShoppingCart.Datas.Count > 0)
                return false;
            LogLibrary.BehaviorLoggerWrite("收银页-退出软件");
            Application.Exit();
            return true;
        }
        /// <summary>
        /// 程序启动/Tab页签切换时调用称重驱动初始化
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.InitWeightDirve)]
        protected virtual void InitWeightDirve()
        {
            // The weighing drive is initialised before the layout and the standard and category
            // panels are re-initialised.
            weightControl.InitWeightDrive();
            RefreshLayout();
            panelStandard.InitPropertys();

            panelCategory.InitPropertys();
        }
        /// <summary>
        /// 界面显示订单退货详情
        /// </summary>
        /// <param name="isNetworkBill">是否网络小票系统</param>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.BillRefund)]
        protected void BillRefund(BillMasterEntity bill, bool isNetworkBill)
        {
            // Practice mode blocks refunds before any state is changed.
            if (CommonBasicData.IsPracticeMode)//体验模式下不允许退货
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("practicemode_tip_string"));
                return;
            }
            // A refund always starts from Sale mode; if the cart is in Refund mode it is switched
            // back first.
            if (this._billState == BillStateEnum.Refund)
            {
                string operatorName = "系统自动";
                // With products in the cart the user must confirm; the log then names the current
                // user instead of the default system operator.
                if (panelShoppingCart.Datas.Count > 0)
                {
                    //如果进入退货模式下，还有商品信息，则询问什么回恢复为销售模式
                    if (!MessageBoxEx.ShowQuestion("当前模式为退货模式，是否进入销售模式并继续退货？"))
                        return;
                    operatorName = CommonBasicData.UserInfo.Name ?? "";
                }
                // The state is set to Sale before ClearNowBillDatas and SetRefundStyle run, so
                // they act on Sale mode.
                this._billState = BillStateEnum.Sale;
                isFreeOrderRefund = false;
                ClearNowBillDatas();
                SetRefundStyle();
                LogLibrary.InfoLoggerWrite("用户进入销售模式", "进入退货时收银为退货模式，" + operatorName + " 切换到销售模式并继续退货");
            }
            if (!UserPermission.PosRight_CheckOut_MerchandiseReturn)
            {
                // result stays null when the user declines to enter a higher-level user; only true
                // lets the refund continue.
                bool? result = null;
                if (MessageBoxEx.ShowQuestion("退货权限不足,是否录入更高权限的用户?"))
                {
                    result = AuthorityForm.VerificationAuthority("PosRight.CheckOut.MerchandiseReturn");
                    if (result == false)
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "商品退货(BillRefund)");
                }
                if (result != true)
                    return;
            }

            // The refund form reports free and partial refunds back through these two handlers.
            RefundBillForm refund = new RefundBillForm();
            refund.IsNetworkBill = isNetworkBill;
            refund.RefundBill = bill;
            refund.FreeRefund += RefundBill_FreeRefund;
            refund.PartRefund += RefundBill_PartRefund;
            refund.ShowDialog();
        }
        /// <summary>
        /// 当多种方式同时更改产品列表展示布局时，调用的统一方法
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshProductListLayout)]
        protected virtual void RefreshLayout()
        {

        }
        /// <summary>
        /// 当调整了AI驱动设置时，刷新设置时本地化配置信息。
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshWeighAIControlLayout)]
        protected virtual void RefreshWeighAIControlLayout()
        { }
        /// <summary>
        /// 当更改商品列表展示的布局时，调用的方法
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshProductListStandardLayout)]
        protected virtual void RefreshStandardListLayout()
        {
            // The member, quick and AI standard panels may be absent from a layout, so each is
            // null-checked before it is rebuilt.
            this.panelStandard.InitPropertys();
            if (panelMemberStandard != null)
            {
                panelMemberStandard.InitStandardControl();
                SetMemberProductList();
            }
            if (panelQuickStandard != null)
            {
                panelQuickStandard.InitQuickProductListControl();
            }
            if (panelWeighAIStandard != null)
            {
                panelWeighAIStandard.InitStandardControl();
                SetWeighAIProductList();
            }

            // Replays a category click with no sender to reload the product list into the rebuilt
            // panels.
            PanelCategory_ContentControlClick(null, null);
        }
        /// <summary>
        /// 当更改会员自动修改会员价格，以及更新会员品类的方法
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshMemberInfo)]
        protected virtual void RefreshMemberInfo(MemberPersonEntity member)
        {
            // The member is stored globally before prices are refreshed, so each line is repriced
            // for the new member.
            CommonBasicData.MemberPerson = member;
            if (panelShoppingCart.Datas.Count > 0)
            {
                // The order total adds each line's RetailPrice times its quantity, and skips
                // gift lines. It is computed once, before any price is refreshed.
                decimal orderTotalAmount = panelShoppingCart.Datas.Sum(d => { return d.IsGift ? 0 : d.RetailPrice * d.Qty; });
                int count = panelShoppingCart.Datas.Count;

                // If a repricing call changes the number of cart lines, the loop stops at once,
                // because the index could run past the list or skip lines.
                for (int i = 0; i < count; i++)
                {
                    BillOrderDetailEntity order = panelShoppingCart.Datas[i];
                    RefreshMemberPrice(order, orderTotalAmount);
                    if (count != panelShoppingCart.Datas.Count)
                    {
                        break;
                    }
                }
                // After a size change, every line of the new list is repriced from the start with
                // the same order total. For example, 3 lines where the second call adds a line
                // gives a second pass over all 4.
                int count1 = panelShoppingCart.Datas.Count;
                if (count != count1)
                {
                    count = count1;
                    for (int i = 0; i < count1; i++)
                    {
                        BillOrderDetailEntity order = panelShoppingCart.Datas[i];
                        RefreshMemberPrice(order, orderTotalAmount);
                    }
                }
            }
            // Member display, member categories and then the cart change event follow, so the
            // totals are recomputed with the new prices.
            panelMember.SetMember();
            panelCategory.SetMemberCategory(panelMember.MemberStandards);
            panelShoppingCart.OnShoppingCartChanged();
        }

        /// <summary>
        /// 刷新双屏的购物车信息
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshDoubleUIProductDatas)]
        protected void RefreshDoubleUIProductDatas()
        {
            // The second screen is only updated outside Refund mode.
            if (this._billState != BillStateEnum.Refund)
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.RefreshShowProductList, panelShoppingCart.Datas, false);
        }
        /// <summary>
        /// 刷新返回类品类的展示样式
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshCategoryShowLayout)]
        protected void RefreshCategoryShowDatas()
        {
            panelCategory.InitPropertys();
        }
        /// <summary>
        /// 当更改商品列表展示的布局时,调用的布局控件更改方法
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshShowShoppingCartLayout)]
        protected void RefreshShoppingCartControlLayout()
        {
            panelShoppingCart.RefreshControlLayout();
        }
        /// <summary>
        /// 刷新返回类品类的展示样式
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshShoppingCartLayout)]
        protected void InitShoppingCartControlLayout()
        {
            panelShoppingCart.InitPropertys();
        }
        /// <summary>
        /// 当更改商品列表展示的布局时,调用的布局控件更改方法
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshProductListCountLayout)]
        protected virtual void RefreshProductListCountLayout()
        {
            panelStandard.InitPropertys();
            // Back to page one, and _currentCategory is cleared before the selected category's
            // click is replayed to reload the products.
            panelStandard.CurrentPage = 1;
            _currentCategory = null;
            PanelCategory_ContentControlClick(panelCategory.CurrentSelectControl, null);
        }
        /// <summary>
        /// 快捷按钮的调整
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshDynamicButtonLayout)]
        protected void RefreshDynamicButtonListCountLayout()
        {
            if (dynamicButtons != null)
            {
                // Child controls are rebuilt before their properties are applied.
                dynamicButtons.InitChildControls();
                dynamicButtons.InitPropertys();
            }
        }
        /// <summary>
        /// 当更改品类展示的布局时,调用的布局控件更改方法
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshCategoryButtonListCountLayout)]
        protected virtual void RefreshCategoryButtonListCountLayout()
        {
            panelCategory.InitChildControls();
            panelCategory.InitPropertys();
        }
        /// <summary>
        /// 当更改商品搜索展示的布局时,调用的字母表布局更新方法
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshLetterKeyboardListCountLayout)]
        protected virtual void RefreshLetterKeyboardListCountLayout()
        {

        }
        /// <summary>
        /// 当更改商品列表展示的布局时,调用的布局控件更改方法
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshProductStandardListCountLayout)]
        protected virtual void RefreshProductModelStandardListCountLayout()
        {

        }
        /// <summary>
        /// 刷新多功能键盘大小
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshMultiKeyboardSize)]
        protected virtual void RefreshMultiKeyboardSize()
        {
            if (multiKeyboard != null)
            {
                // Size comes from the app config; the position uses the saved point if that option
                // is selected, otherwise it is recomputed.
                multiKeyboard.Size = new Size(CommonBasicData.AppConfig.KeyboardWidth, CommonBasicData.AppConfig.KeyboardHeight);
                LocationPointConfig KeyboardLocation = CommonLocationConfigs.GetConfigData<LocationPointConfig>(CustomizeLocationConfigEnum.KeyboardLocation.ToString());
                if (KeyboardLocation.IsSelected)
                    multiKeyboard.Location = KeyboardLocation.Point;
                else
                    RefreshMultiKeyboardPoint();
            }
        }
        /// <summary>
        /// 刷新会员控件的大小
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshMemberControlSize)]
        protected virtual void RefreshMemberControlSize()
        {
            LocationSizeConfig MemberControlWidth = CommonLocationConfigs.GetConfigData<LocationSizeConfig>(CustomizeLocationConfigEnum.MemberControlWidth.ToString());
            // equW is the width change of the member panel. For example, config 300 and panel 250
            // give 50: each text box narrows by 50 and moves right by 50, so its right edge stays
            // put.
            int equW = MemberControlWidth.Width - panelMember.Width;
            panelMember.Width = MemberControlWidth.Width;
            if (txtSearch != null)
            {
                txtSearch.Width -= equW;
                txtSearch.Location = new Point(txtSearch.Location.X + equW, txtSearch.Location.Y);
            }
            if (txtSerialNumber != null)
            {
                txtSerialNumber.Width -= equW;
                txtSerialNumber.Location = new Point(txtSerialNumber.Location.X + equW, txtSerialNumber.Location.Y);
            }
        }
        /// <summary>
        /// 获取全局软键盘位置
        /// </summary>
        /// <returns></returns>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.GetKeyboardPoint)]
        protected Point GetMultiKeyboardPoint()
        {
            // Assumes multiKeyboard exists, unlike the other keyboard methods, which check it for
            // null.
            return multiKeyboard.Location;
        }
        /// <summary>
        /// 更改购物车排序类型
        /// </summary>
        /// <param name="sortType">购物车排序类型  true:时间  false:分类</param>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshCashierShoppingCartType)]
        protected void SetShoppingCartSortType(bool sortType)
        {
            panelShoppingCart.SetShoppingCartSortType(sortType);
        }
        /// <summary>
        /// 重新设置所有控件样式
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshCashierControlStyle)]
        protected virtual void RefreshControlStyle()
        {
            this.panelCategory.SetControlStyle();
            this.panelShoppingCart.SetControlStyle();
            this.panelStandard.SetControlStyle();
            this.panelNowOrder.SetControlStyle();
            this.panelOldOrder.SetControlStyle();
            if (this.dynamicButtons != null)
            {
                this.dynamicButtons.SetControlStyle();
                // Styles are applied first, then the shortcut button layout is rebuilt.
                this.RefreshDynamicButtonListCountLayout();
            }

            this.panelMember.SetControlStyle();
            SetTextBoxFontStyle();
        }
        /// <summary>
        /// 刷新快速扫描支付金额功能配置
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshQuickScanPayMoneyConfig)]
        protected virtual void RefreshQuickScanPayMoneyConfig()
        {
            // Reads the quick scan pay option, then resets the ABCP display state.
            this._isQuickScanPayMoney = CommonLocationConfigs.GetConfigData<LocationSelectConfig>(CustomizeLocationConfigEnum.QuickScanPayMoney.ToString()).IsSelected;
            ResetAbcpShowState();
        }

        /// <summary>
        /// 更新基础数据
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshFullBaseData)]
        protected virtual void RefreshFullBaseData()
        {
            // Categories are reloaded before the cart lines are repriced.
            panelCategory.RefreshCategory();
            decimal orderTotalAmount = panelShoppingCart.Datas.Sum(d => { return d.IsGift ? 0 : d.RetailPrice * d.Qty; });
            // Member prices are reapplied in place with the current order total. Unlike
            // RefreshMemberInfo, this loop walks a snapshot of the lines taken before the refresh.
            foreach (BillOrderDetailEntity order in panelShoppingCart.Datas.ToList())
            {
                RefreshMemberPrice(order, orderTotalAmount);
            }
            // After repricing, the AI products, serial-number box, layout and member and AI
            // product lists are refreshed before the completion tip.
            SetAIDriveProducts();
            txtSerialNumber.Visible = CommonBasicData.ServerConfig.IsEnableSerialNumber;

            RefreshLayout();
            SetMemberProductList();
            SetWeighAIProductList();
            MessageBoxEx.ShowCommonTip(this, "基础数据更新完成！");
        }

        /// <summary>
        /// 清空购物车,等同于做废订单
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.CashierClearShoppingCartProduct)]
        protected virtual bool ClearShoppingCartProduct()
        {
            // Confirmation is asked only when the cart has products; an empty cart is cleared
            // without asking.
            if (GetShoppingCarProducts().Count > 0)
            {
                if (!MessageBoxEx.ShowQuestion("当前操作将清空当前购物车信息，是否继续？"))
                {
                    // false tells callers such as CheckCashierModeChange that the user declined,
                    // so the mode change should not proceed.
                    return false;
                }
            }
            panelShoppingCart.ClearOrderProduct();
            return true;
        }
        /// <summary>
        /// 切换批发或零售模式（或批发模式下更换批发价）前检查：商品价格随模式更换，购物车中的商品先作废（清空购物车）
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.切换批发或零售模式)]
        protected bool CheckCashierModeChange()
        {
            return ClearShoppingCartProduct();
        }
        /// <summary>
        /// 执行当前批发/零售模式：重新加载页面上的商品，商品和购物车新加的商品按本地数据库中该模式的价格
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.执行当前模式)]
        protected void ExecuteCashierMode()
        {
            // Reloads the product pages and member list so their prices follow the current mode.
            RefreshProductListCountLayout();
            SetMemberProductList();
        }
        /// <summary>
        /// AILED状态更改
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.AIDirveStateChanged)]
        protected virtual void AIDirveStateChanged(object sender)
        {
            // Calls from another thread re-enter this method on the UI thread and return.
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    this.AIDirveStateChanged(sender);
                }));
                return;
            }
            // The state is read from the suffix of the sender's ToString text.
            string content = sender.ToString();
            if (content.EndsWith("Initializing")) //初始化中
            {
                CommonBasicData.AIDirveInitCompleted = false;
            }
            else if (content.EndsWith("InitComplete")) //初始化完毕
            {
                // Layout and products are refreshed before AIDirveInitCompleted is set, so the
                // flag only turns true once both are done.
                RefreshWeighAIControlLayout();
                SetAIDriveProducts();
                CommonBasicData.AIDirveInitCompleted = true;
            }
            else if (content.EndsWith("Dispose"))//断开
            {
                // A disconnect clears AIDriveIsActive but leaves AIDirveInitCompleted as it was.
                CommonBasicData.AIDriveIsActive = false;
            }
        }
        #endregion

    }
}
