/*
 * Keyboard-bound actions for the cashier page. Each method carries a KeyboardMethodAttribute key
 * and follows the same pattern: run guards first (practice mode, permission with an optional
 * higher-user override, bill state, network), then open a dialog or call the database, network,
 * print or main-window services. The methods share state with the rest of the partial class: the
 * _billState field, the shopping-cart, old-order and current-order panels, the reused
 * _sProductForm picker, _oldHangUpBill and the global CommonBasicData. Two private helpers close
 * the file: one releases the weighing control and empties the cart, the other flags duplicate or
 * missing serial numbers in the cart before a bill is accepted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;

namespace ZalneVio.CashierPlugin
{
    public partial class BaseThemeModelControl : BaseUserControl
    {
        #region 键盘方法
        #region 修改商品信息
        /// <summary>
        /// 修改商品信息
        /// </summary>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardUpdateProduct")]
        protected bool KeyboardUpdateProduct()
        {
            // The permission gate is tri-state. isAllow stays null when the user declines to enter
            // another user, becomes false when that verification fails, and becomes true only when
            // it succeeds.
            if (!UserPermission.PosRight_CheckOut_UpdateProduct)
            {
                bool? isAllow = null;
                if (MessageBoxEx.ShowQuestion("新增修改权限不足,是否录入更高权限的用户?"))
                {
                    isAllow = AuthorityForm.VerificationAuthority("PosRight.CheckOut.UpdateProduct");
                    if (isAllow == false)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "商品修改(KeyboardUpdateProduct)");
                    }
                }
                // Both null (prompt declined) and false (verification failed) stop here, and only
                // an explicit true lets the edit continue; the warning is shown only in the false
                // case.
                if (isAllow != true)
                {
                    return false;
                }
            }
            // _sProductForm is a field reused across calls, so its initial list and selection
            // modes are reset on every call before the dialog opens.
            this._sProductForm.InitProductDatas = new List<ProductBriefInfoEntity>();
            this._sProductForm.SingleChoice = true;
            this._sProductForm.SingletonProduct = true;
            this._sProductForm.ShowDialog();
            // A null selection and an empty selection are both caught, because the
            // null-conditional Any() yields null, which is not equal to true.
            if (this._sProductForm.SelectProductBriefInfo?.Any() != true)
            {
                return false;
            }
            AddProductForm addProductForm = new AddProductForm();
            // Only the ProductId of the first selected entry is passed to the edit form.
            addProductForm.SetUpdateData(_sProductForm.SelectProductBriefInfo.FirstOrDefault().ProductId);
            if (addProductForm.ShowDialog() == DialogResult.OK)
            {
                // Re-running the category panel's click handler with its current selection reloads
                // the product list, so the saved changes show without switching category.
                this.PanelCategory_RepeatContentControlClick(this.panelCategory.CurrentSelectData, null);
                MessageBoxEx.ShowCommonTip(this, "商品修改成功！");
            }

            // True is returned even when the edit dialog is cancelled; false means only a
            // permission refusal or an empty product pick.
            return true;
        }
        #endregion  //修改商品信息
        #region 修改商品口味
        /// <summary>
        /// 修改商品口味
        /// </summary>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardUpdateTastes")]
        protected void KeyboardUpdateTastes()
        {
            // Outside catering, or when the bill is not in Buy state, the method does nothing and
            // shows no message.
            if (CommonBasicData.PosBindInfo.IndustryType == IndustryTypeEnum.Catering && _billState == BillStateEnum.Buy)
            {
                BillOrderDetailEntity billOrderDetailEntity = this.panelShoppingCart.CurrentSelectData;
                if (billOrderDetailEntity == null)
                {
                    MessageBoxEx.ShowCommonTip(this, "请选择要修改口味的商品");
                    return;
                }
                else
                {
                    // Lines whose ProductAttribute equals 4 are refused with the set-meal tip
                    // before any database lookup.
                    if (billOrderDetailEntity.ProductAttribute == 4)
                    {
                        MessageBoxEx.ShowCommonTip(this, "套餐商品不允许修改口味");
                        return;
                    }
                    // A null result from GetProductTasteGroups makes the lifted comparison false,
                    // so a null result and an empty list both fall through to the "no tastes" tip.
                    if (IocService.DBOperaion<IBaseDataBLL, List<TasteGroupEntity>>(DatabaseOperationEnum.GetProductTasteGroups, new object[] { billOrderDetailEntity.ProductId })?.Count > 0)
                    {
                        this.SetProductTasteList(billOrderDetailEntity);
                        return;
                    }
                    MessageBoxEx.ShowCommonTip(this, "该商品不存在口味");
                }
                return;
            }
        }
        #endregion  //修改商品口味
        #region 商品备注功能
        /// <summary>
        /// 商品备注
        /// </summary>
        /// <returns></returns>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardProductRemark")]
        protected bool KeyboardProductRemark()
        {
            // The remark is attached to the cart line currently selected; without a selection
            // nothing is changed.
            BillOrderDetailEntity billOrderDetailEntity = this.panelShoppingCart.CurrentSelectData;
            if (billOrderDetailEntity == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择要备注的商品");
                return false;
            }
            RemarkForm remarkForm = new RemarkForm();
            remarkForm.RemarkType = 2;
            // The form is prefilled with the line's existing remark, so confirming the dialog
            // replaces that remark instead of appending to it.
            remarkForm.RemarkString = billOrderDetailEntity.Remark;
            if (remarkForm.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            else
            {
                // The entity is edited in place, and the selected row control is invalidated so it
                // repaints with the new remark.
                billOrderDetailEntity.Remark = remarkForm.RemarkString;
                this.panelShoppingCart.CurrentSelectControl.Invalidate();
            }
            return true;
        }
        #endregion  //商品备注功能
        #region 备用金功能
        /// <summary>
        /// 备用金
        /// </summary>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardPettyCash")]
        protected bool KeyboardPettyCash()
        {
            // In practice mode this returns false without the warning the other actions show.
            if (CommonBasicData.IsPracticeMode)
                return false;
            PettyCashForm pettyCashForm = new PettyCashForm();
            pettyCashForm.FormTitle = "备用金";
            if (pettyCashForm.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            // The entered petty-cash data is stored through ILocalSystemDataBLL; the call's
            // outcome is not checked, so true follows any OK dialog.
            IocService.DBOperaion<ILocalSystemDataBLL>(DatabaseOperationEnum.InsertPettyCash, new object[] { pettyCashForm.PettyCashData });
            return true;
        }
        #endregion  //备用金功能
        #region 页面锁
        /// <summary>
        /// 页面锁
        /// </summary>
        /// <returns></returns>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardLockUI")]
        protected bool KeyboardLockUI()
        {
            // The method returns only after the lock form closes with OK. Each other close calls
            // this method again, which opens a new lock form one call deeper.
            LockForm lockForm = new LockForm();
            if (lockForm.ShowDialog() != DialogResult.OK)
            {
                KeyboardLockUI();
            }
            return true;
        }
        #endregion  //页面锁
        #region 补打上一单

        /// <summary>
        /// 补打
        /// </summary>
        /// <returns></returns>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardLastPrint")]
        protected bool KeyboardLastPrint()
        {
            // Practice mode is checked before permission, so a practice-mode user never sees the
            // permission warning.
            if (CommonBasicData.IsPracticeMode)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("practicemode_tip_string"), "补打上单(KeyboardLastPrint)");
                return false;
            }
            if (!UserPermission.PosRight_CheckOut_SupplementaryOrder)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "补打上单(KeyboardLastPrint)");
                return false;
            }
            // The bill shown in the old-order panel is preferred. If none is shown, the first bill
            // returned by GetBills for this POS in Return or Buy state is loaded with its details
            // through GetBillDetail.
            BillMasterEntity oldMasterEntity = this.panelOldOrder.OldBillMaster;
            if (this.panelOldOrder.OldBillMaster == null)
            {
                List<BillMasterEntity> billMasterEntitys = IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetBills, new object[] { CommonBasicData.PosBindInfo.Id, new BillStateEnum[] { BillStateEnum.Return, BillStateEnum.Buy }, false, "CreationTime", true, 0, 1, string.Empty });
                if (billMasterEntitys.Count > 0)
                {
                    oldMasterEntity = IocService.DBOperaion<IBillBLL, BillMasterEntity>(DatabaseOperationEnum.GetBillDetail, new object[] { billMasterEntitys.FirstOrDefault() });
                }
            }
            // The BillType value chooses the receipt: 1, 3 and 4 print a SettleAccountBill, and 2,
            // 5 and 6 print a RefundBill. Any other value, or null when no bill was found, prints
            // nothing and still returns true.
            switch (oldMasterEntity?.BillType)
            {
                case 1:
                case 3:
                case 4:
                    PrintManager.PrintBillService<SettleAccountBill>(new object[] { oldMasterEntity });
                    break;
                case 2:
                case 5:
                case 6:
                    PrintManager.PrintBillService<RefundBill>(new object[] { oldMasterEntity });
                    break;
                default:
                    break;
            }

            return true;
        }
        #endregion  //补打上一单
        #region 打印设置
        /// <summary>
        /// 打印按钮
        /// </summary>
        /// <returns></returns>
        [KeyboardMethodAttribute("MainFramework.MainWindow.KeyboardSetPrint")]
        protected bool KeyboardSetPrint()
        {
            // Printer setup is not handled here; the main window's printer-setting action is
            // invoked through CommonMethodExecution.
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.MainWindow__PrinterSettingClick);
            return true;
        }
        #endregion  //打印设置
        #region 会员办卡
        /// <summary>
        /// 会员办卡
        /// </summary>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardCreateMemberUser")]
        protected bool KeyboardCreateMemberUser()
        {
            if (CommonBasicData.IsPracticeMode)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("practicemode_tip_string"), "会员办卡(KeyboardCreateMemberUser)");
                return false;
            }
            // The membership page is opened first and its card list is bound afterwards, with an
            // empty string as the argument.
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.MainWindow__MembershipPageTableClick);
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.MemberManagement__InstanceManagerThemeCardListDataBinding, string.Empty);
            return true;
        }
        #endregion
        #region 挂单
        /// <summary>
        /// 挂单
        /// </summary>
        /// <returns></returns>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardHangup")]
        protected bool KeyboardHangup()
        {
            if (CommonBasicData.IsPracticeMode)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("practicemode_tip_string"), "挂单/取单(KeyboardHangup)");
                return false;
            }
            // Hang-up and retrieval are both blocked in Refund state, after the practice-mode
            // check and before the permission check.
            if (_billState == BillStateEnum.Refund)
            {
                MessageBoxEx.ShowCommonTip(this, "退款模式下禁止使用");
                return false;
            }
            if (!UserPermission.PosRight_CheckOut_RestingOrder)
            {
                bool? isAllow = null;
                if (MessageBoxEx.ShowQuestion("挂单权限不足,是否录入更高权限的用户?"))
                {
                    isAllow = AuthorityForm.VerificationAuthority("PosRight.CheckOut.RestingOrder");
                    if (isAllow == false)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "挂单/取单(KeyboardHangup)");
                    }
                }
                if (isAllow != true)
                {
                    return false;
                }
            }
            // Hung bills for this POS are loaded once and serve both branches: a non-empty cart is
            // hung up, and an empty cart opens the retrieval list.
            List<BillMasterEntity> hangUpBills = IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetAllHangUpBill, new object[] { CommonBasicData.PosBindInfo.Id });
            if (this.panelShoppingCart.Datas.Count > 0)
            {
                // The check is Count >= 100, so at most 100 hung bills can be stored; the 101st is
                // refused.
                if (hangUpBills.Count >= 100)
                {
                    MessageBoxEx.ShowMessage("超过最大可挂单数量，禁止挂单操作", "");
                    return false;
                }

                BillMasterEntity hangUpBill = this.panelShoppingCart.GetBillMaster(BillStateEnum.Hangup);
                hangUpBill.BillState = BillStateEnum.Hangup;
                // The row index is one past the highest existing index. For example, stored
                // indexes 1, 2 and 5 give 6, and no stored bills give 1.
                hangUpBill.HuangupRowIndex = 1;
                if (hangUpBills.Count > 0)
                {
                    hangUpBill.HuangupRowIndex = hangUpBills.Max(b => b.HuangupRowIndex) + 1;
                }

                //如果是挂单之后再次进行挂单操作，那么需要保留挂单的编号和挂单创建时间
                var oldHangUpBill = _oldHangUpBill;
                if (oldHangUpBill != null)
                {
                    // These three values override the number and row index computed above. The
                    // field is cleared at once so the next new hang-up gets fresh values.
                    hangUpBill.CreateDatetime = oldHangUpBill.CreateDatetime;
                    hangUpBill.BillNumber = oldHangUpBill.BillNumber;
                    hangUpBill.HuangupRowIndex = oldHangUpBill.HuangupRowIndex;
                    _oldHangUpBill = null;
                }
                hangUpBill.Remark = panelNowOrder.BillRemark;
                // If saving fails, the method returns before the cart and member are cleared, so
                // the order stays on screen.
                if (!IocService.InsertBill(hangUpBill))
                {
                    MessageBoxEx.ShowMessage("挂单数据保存失败，请稍后重试", "");
                    return false;
                }

                // The hang-up slip is printed as a SettleAccountBill unless HangupPrint is
                // NotPrint.
                if (CommonBasicData.AppConfig.HangupPrint != HangupPrintTypeEnum.NotPrint)
                {
                    PrintManager.PrintBillService<SettleAccountBill>(new object[] { hangUpBill });
                }
                // After a successful hang-up the cart and the current member are cleared, and the
                // member display is refreshed with null.
                this.panelShoppingCart.ClearOrderProduct();
                CommonBasicData.MemberPerson = null;
                this.RefreshMemberInfo(CommonBasicData.MemberPerson);
                LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "保存挂单", hangUpBill.TryToJson());
                MessageBoxEx.ShowCommonTip(this, "挂单成功");
            }
            else
            {
                // An empty cart with no stored hung bills leaves nothing to retrieve.
                if (hangUpBills == null || hangUpBills.Count <= 0)
                {
                    MessageBoxEx.ShowCommonTip(this, "没有挂单数据");
                    return false;
                }
                HangUpForm hangUpForm = new HangUpForm() { AllBillMaster = hangUpBills };
                if (hangUpForm.ShowDialog() == DialogResult.OK)
                {
                    BillMasterEntity bill = hangUpForm.SelectBillMaster;
                    // The cart is cleared before the selected bill's lines are loaded into it.
                    this.panelShoppingCart.ClearOrderProduct();
                    if (bill.MemberUserId != 0)
                    {
                        // The member lookup blocks on .Result inside the loading form. If no
                        // member is returned, the bill's member id, card number and name are
                        // cleared and MemberPerson becomes null.
                        LoadingWaitForm.ShowLoadingForm(() =>
                       {
                           var memberInfo = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, new object[] { bill.MemberUserId.ToString() }).Result;
                           if (memberInfo == null)
                           {
                               LogLibrary.DebugLoggerWrite("取出挂单时未获取到会员信息", $"没有查询到名为{bill.MemberPersonName}({bill.MemberUserId})的会员信息，请确认是否停用或退卡");
                               bill.MemberUserId = 0;
                               bill.MemberUserCardNumber = String.Empty;
                               bill.MemberPersonName = String.Empty;
                           }
                           CommonBasicData.MemberPerson = memberInfo;
                       });
                    }

                    // The bill remark is restored and the cart is set to Buy before the lines are
                    // re-added.
                    panelNowOrder.BillRemark = bill.Remark;
                    this.panelShoppingCart.BillState = BillStateEnum.Buy;
                    // This variable refers to the same list as bill.ClientBillOrderDetailList, so
                    // the in-place List.Reverse below also changes what the loop reads.
                    List<BillOrderDetailEntity> billOrderDetailEntitys = bill.ClientBillOrderDetailList;
                    if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ShoppingCartSortType").IsSelected)
                    {
                        bill.ClientBillOrderDetailList.Reverse();
                    }
                    // The loop runs from last to first. For stored lines [A, B, C] with the sort
                    // setting off, they are added as C, B, A; with it on, the list is first
                    // reversed to [C, B, A] and then added as A, B, C.
                    for (int i = billOrderDetailEntitys.Count - 1; i >= 0; i--)
                    {
                        BillOrderDetailEntity billOrderDetail = billOrderDetailEntitys[i];
                        // Each line's composition is set before it is added, and promotions are
                        // applied according to GetIsExecuteSalesPromotion.
                        this.SetProductCompositionOfGoods(billOrderDetail);
                        this.panelShoppingCart.AddOrderProduct(billOrderDetail, this.GetIsExecuteSalesPromotion(), 0L, 0L);
                    }
                    // The hung bill is deleted by BillNumber only after all its lines are back in
                    // the cart.
                    IocService.DBOperaion<IBillBLL>(DatabaseOperationEnum.DeleteBill, new object[] { bill.BillNumber });
                    this.RefreshMemberInfo(CommonBasicData.MemberPerson);
                    LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "取出挂单", bill.TryToJson());
                }
            }

            return true;
        }

        #endregion
        #region 整单取消
        /// <summary>
        /// 整单取消
        /// </summary>
        /// <returns></returns>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardAllCancel")]
        protected bool KeyboardAllCancel()
        {
            if (!UserPermission.PosRight_CheckOut_CancelWholeOrder)
            {
                bool? isAllow = null;
                if (MessageBoxEx.ShowQuestion("整单取消权限不足,是否录入更高权限的用户?"))
                {
                    isAllow = AuthorityForm.VerificationAuthority("PosRight.CheckOut.CancelWholeOrder");
                    if (isAllow == false)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "整单取消(KeyboardAllCancel)");
                    }
                }
                if (isAllow != true)
                {
                    return false;
                }
            }
            // An empty cart, or a declined confirmation, changes nothing but still returns true.
            if (this.panelShoppingCart.Datas.Count > 0)
            {
                if (MessageBoxEx.ShowQuestion("是否取消当前购物列表中的所有商品?", "整单取消将清空当前订单所有信息"))
                {
                    // The search box is cleared before the bill data; the whole order is discarded
                    // without saving.
                    this.ClearTxtSearchContent(true);
                    this.ClearNowBillDatas();
                    LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "整单取消", $"取消时间：{CommonBasicData.AppDateTime}");
                }
            }
            return true;
        }
        #endregion
        #region 购买礼品卡
        /// <summary>
        /// 购买礼品卡
        /// </summary>
        /// <returns></returns>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardBuyGiftCard")]
        protected bool KeyboardBuyGiftCard()
        {
            // Gift-card purchase is handled by the main window action, with "Cashier" passed as
            // the argument.
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.MainWindow_NetBuyGifCardClick, "Cashier");
            return true;
        }
        #endregion
        #region 赠送礼品卡
        /// <summary>
        /// 赠送礼品卡
        /// </summary>
        /// <returns></returns>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardGiveBuyGiftCard")]
        protected bool KeyboardGiveBuyGiftCard()
        {
            // Gift-card giving is handled by the main window action, also with the "Cashier"
            // argument.
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.MainWindow_NetGetGifCardClick, "Cashier");
            return true;
        }
        #endregion
        #region 退还礼品卡
        /// <summary>
        /// 退还礼品卡
        /// </summary>
        /// <returns></returns>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardRefundGiftCard")]
        protected bool KeyboardRefundGiftCard()
        {
            RefundGiftCardForm refundGiftCardForm = new RefundGiftCardForm();
            // The dialog result is ignored, so this always returns true.
            refundGiftCardForm.ShowDialog();
            return true;
        }
        #endregion
        #region 更多功能
        /// <summary>
        /// 更多功能
        /// </summary>
        /// <returns></returns>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardCashierMoreFunction")]
        protected bool KeyboardCashierMoreFunction()
        {
            // The More button's click handler is called directly with null sender and event
            // arguments.
            this.MoreButton_Click(null, null);
            return true;
        }
        #endregion
        #region 更新基础数据
        /// <summary>
        /// 更新基础数据
        /// </summary>
        /// <returns></returns>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardUpdateBaseData")]
        protected bool KeyboardUpdateBaseData()
        {
            // Base data is downloaded from the server, so the update is refused when offline.
            if (!CommonBasicData.NetworkState)
            {
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("tip_network_error_string"));
                return false;
            }
            // If GetBills returns any Buy bill for these arguments, the update is blocked with the
            // message about un-uploaded bills.
            if (IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetBills, new object[] { CommonBasicData.PosBindInfo.Id, new BillStateEnum[] { BillStateEnum.Buy }, true, "CreationTime", false, 0, 1, string.Empty })?.FirstOrDefault() != null)
            {
                MessageBoxEx.ShowMessage("有未上传账单数据，禁止更新数据", "");
                return false;
            }
            // These locals are captured and changed inside the wait-form callback; exitApp is read
            // again after the form closes.
            string progressMsg = string.Empty;
            int progressValue = 0;
            var exitApp = false;
            var isComplete = LoadingWaitForm.ShowLoadingForm((waitForm =>
            {
                // The incremental base data is pulled and written to the local database by
                // ServerDataReceive; its progress is shown on the wait form.
                EventHandler<System.ComponentModel.ProgressChangedEventArgs> progressChanged = (sender, e) =>
                {
                    progressMsg = string.Format("{0}", e.UserState);
                    // Raw progress is mapped into the 5–100 range with integer arithmetic. For
                    // example, 0 gives 5, 55 gives 5225 / 110 = 47, plus 5 = 52, 110 gives 100,
                    // and 120 gives 108, which is capped to 100.
                    progressValue = Math.Min(100, e.ProgressPercentage * 95 / 110 + 5);
                    waitForm.ProgressRefresh(progressMsg, progressValue);
                };
                // The handler is attached only for this download and detached in the finally
                // block, so later progress events no longer reach this wait form even if a step
                // throws.
                ServerDataReceive.ServerBaseDataUpdateProgressChanged += progressChanged;
                try
                {
                    var basedatas = ServerDataReceive.BaseDataHandle(false);
                    if (basedatas == null || basedatas.Count <= 0)
                    {
                        // On an error the user chooses to retry. A "no" marks the app for exit
                        // when the data was never initialised.
                        if (MessageBoxEx.ShowQuestion("下载服务器数据时发生错误；" + System.Environment.NewLine + "要重新下载吗?", "下载服务器基础数据时发生错误"))
                        {
                            // Only one retry is made; if it also returns nothing, the check below
                            // ends the callback with false.
                            basedatas = ServerDataReceive.BaseDataHandle(false);
                        }
                        else if (!CommonBasicData.PosBindInfo.IsGetBaseData)
                        {
                            exitApp = MessageBoxEx.ShowQuestion("您尚未成功初始化数据，是否退出程序？", "下载基础数据停止");
                        }
                    }
                    // Exit, a null result and an empty result all return false, so isComplete is
                    // false in each of these cases.
                    if (exitApp || basedatas == null || basedatas.Count <= 0)
                        return false;
                    // Server settings are applied first from the PosSettingEntity list, then
                    // project, payment-way and product data.
                    BaseDataHandle.ServerConfigDataHandle(BaseDataHandle.GetBaseData<List<PosSettingEntity>>(basedatas));
                    BaseDataHandle.ProjectDataHandle(basedatas);
                    BaseDataHandle.PaymentWayDataHandle(basedatas);
                    BaseDataHandle.ProductDataHandle(basedatas);
                    waitForm.ProgressRefresh("基础数据更新完成", 100);
                    return true;
                }
                finally
                {
                    ServerDataReceive.ServerBaseDataUpdateProgressChanged -= progressChanged;
                }
            }), null);
            // exitApp is tested before isComplete because the callback also returned false when
            // exit was chosen.
            if (exitApp)
            {
                Application.Exit();
                return false;
            }

            if (!isComplete)
                return false;

            // The UI reloads its base data only after every handler above has run.
            this.RefreshFullBaseData();

            LogLibrary.DebugLoggerWrite("完成增量基础数据更新", $"用户 {CommonBasicData.UserInfo.Name} 完成增量基础数据更新");

            return true;
        }
        #endregion
        #region 快速付款
        /// <summary>
        /// 快速付款
        /// </summary>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardQuickCash")]
        protected bool KeyboardQuickCash()
        {
            // Guards run in order: permission, practice mode, offline-sale restriction, the
            // quick-cash product, then Refund state.
            if (!UserPermission.PosRight_CheckOut_QuickCashier)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "快速收银(KeyboardQuickCash)");
                return false;
            }
            if (CommonBasicData.IsPracticeMode)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("practicemode_tip_string"), "快速收银(KeyboardQuickCash)");
                return false;
            }
            // Going offline blocks sales only when the server setting
            // CannotBeSoldWithoutTheInternet is on.
            if (CommonBasicData.ServerConfig.CannotBeSoldWithoutTheInternet && !CommonBasicData.NetworkState)
            {
                MessageBoxEx.ShowWarning("当前设备断网，禁止销售");
                return false;
            }
            if (CommonBasicData.KSSYProductDetail == null)
            {
                MessageBoxEx.ShowMessage("特定快速收银商品不存在", "无快速收银商品，请联系系统管理员");
                return false;
            }
            if (_billState == BillStateEnum.Refund)
            {
                MessageBoxEx.ShowMessage("退货模式下不允许使用快速收银功能", "");
                return false;
            }
            // The quick-cash form carries out the payment itself; the return value only reports
            // whether it closed with OK.
            QuickCashPayForm quickCashPayForm = new QuickCashPayForm();
            if (quickCashPayForm.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            return true;
        }
        #endregion
        #region  格微付按钮事件
        /// <summary>
        /// 格微付按钮事件
        /// </summary>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardVeltaTro")]
        protected bool KeyboardVeltaTro()
        {
            if (CommonBasicData.IsPracticeMode)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("practicemode_tip_string"));
                return false;
            }
            // HandleCashierBill returns null on failure. The secondary display is refreshed before
            // the null check, so it also receives null in that case.
            var bill = HandleCashierBill(SettleAccountTypeEnum.Calmebex, null, "");

            RefreshDoubleUIProductInfo(bill);

            if (bill == null)
            {
                return false;
            }
            return true;
        }
        #endregion
        #region  现金支付按钮事件
        /// <summary>
        /// 现金支付按钮事件
        /// </summary>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardCashPay")]
        protected bool KeyboardCashPay()
        {
            // Cash settlement needs the cash payment way from base data; without it,
            // HandleCashierBill is never called.
            if (CommonBasicData.CashPaymentWay == null)
            {
                MessageBoxEx.ShowMessage("无人民币结算方式", "请确认服务器是否禁用此付款方式");
                return false;
            }
            var bill = this.HandleCashierBill(SettleAccountTypeEnum.Cash, null, "");

            RefreshDoubleUIProductInfo(bill);

            if (bill == null)
            {
                return false;
            }
            return true;
        }
        #endregion
        #region 查看实收
        /// <summary>
        /// 查看实收
        /// </summary>
        /// <returns></returns>
        [KeyboardMethodAttribute("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardPayMoney")]
        protected bool KeyboardPayMoney()
        {
            // Settlement type Pay follows the same path as the cash and Calmebex buttons,
            // refreshing the secondary display and then testing the bill for null.
            var bill = this.HandleCashierBill(SettleAccountTypeEnum.Pay, null, "");

            RefreshDoubleUIProductInfo(bill);

            if (bill == null)
            {
                return false;
            }
            return true;
        }
        #endregion
        #endregion
        #region 释放资源
        /// <summary>
        /// 释放资源
        /// </summary>
        private void MyDispose()
        {
            // weightControl may be null, but panelShoppingCart is used without a null check.
            this.weightControl?.MyDispose();
            this.panelShoppingCart.ClearOrderProduct();
        }
        #endregion
        #region 验证商品序列号是否重复
        /// <summary>
        /// 验证商品序列号是否重复
        /// </summary>
        /// <param name="nowBill"></param>
        /// <returns>true：不重复；false：重复</returns>
        private bool CheckSerialNumbers(BillMasterEntity nowBill)
        {
            // nowBill only decides whether the check runs at all, based on whether any line has
            // serial numbers enabled; the scan itself walks panelShoppingCart.Datas.
            var specialSerialNumberProducts = nowBill.ClientBillOrderDetailList.Find(p => p.IsEnableSerialNumber);
            if (specialSerialNumberProducts != null)
            {
                List<String> serialNumberStore = new List<string>();
                foreach (BillOrderDetailEntity p in this.panelShoppingCart.Datas)
                {
                    // Highlights are reset on every line each time, so earlier results do not
                    // persist.
                    p.IsHighlighted = false;
                    if (p.IsEnableSerialNumber)
                    {
                        if (!String.IsNullOrWhiteSpace(p.SequenceNumber))
                        {
                            // One line can hold several serial numbers joined by the 'я'
                            // character; empty pieces are dropped.
                            var sequenceNumbers = p.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries);
                            for (int i = 0; i < sequenceNumbers.Length; i++)
                            {
                                string sequenceNumber = sequenceNumbers[i];
                                // A number already seen, on this line or an earlier one,
                                // highlights the current line. For example, line A holding S1 and
                                // S2, followed by line B holding S2, highlights B but not A.
                                if (serialNumberStore.Find(ts => ts.Equals(sequenceNumber)) != null)
                                {
                                    p.IsHighlighted = true;
                                }
                                serialNumberStore.Add(sequenceNumber);
                            }
                        }
                        else
                        {
                            // A serial-enabled line with no number is flagged only when
                            // SerialNumberManageType is "Strict".
                            p.IsHighlighted = CommonBasicData.ServerConfig.SerialNumberManageType == "Strict";
                        }
                    }
                }
                // The cart is repainted so the flagged lines become visible before false is
                // returned.
                this.panelShoppingCart.Refresh();
                if (this.panelShoppingCart.Datas.Find(p => p.IsHighlighted) != null)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
