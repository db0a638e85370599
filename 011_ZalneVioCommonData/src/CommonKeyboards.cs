/*
 * Builds the default set of keyboard-shortcut records a user starts with: one record per bindable
 * function on the main window, the cashier page, the member page and the ERP pages.
 * GetDefaultKeyboardShortcut calls a fixed sequence of private factory methods, stamps the
 * caller's user id on every record, and returns the list. Each factory returns a freshly
 * constructed KeyboardShortcutEntity filled from literals. The factories share no state with each
 * other; the only outside value any of them reads is CommonBasicData.IsBindTakeout, in the
 * takeout-page entry. The public static KeyboardShortcuts list is a separate shared holder that
 * the builder neither reads nor fills.
 */
using ZalneVio.Entitys.ClientEntity;
using System.Collections.Generic;

namespace ZalneVio.CommonData
{
    /// <summary>
    /// 快捷键操作类
    /// </summary>
    public static class CommonKeyboards
    {
        /// <summary>
        /// 快捷键集合
        /// </summary>
        public static List<KeyboardShortcutEntity> KeyboardShortcuts { get; set; } = new List<KeyboardShortcutEntity>();

        /// <summary>
        /// 获取默认的快捷键列表
        /// </summary>
        /// <returns></returns>
        public static List<KeyboardShortcutEntity> GetDefaultKeyboardShortcut(long userId)
        {
            // A new list is created on every call, and every factory below constructs a new entity
            // with new, so two calls never share objects. Editing NewKey on a record in one
            // returned list leaves any other returned list, and the static KeyboardShortcuts
            // property, unchanged.
            var shortcuts = new List<KeyboardShortcutEntity>();
            // The order of these Add calls fixes the order of the returned list, so
            // GetKeyboardUpdateQty is at index 0. This first run of 26 records, through
            // GetGiveBuyGiftCard, all carry ModuleName "CalmebexCashPage" and ModuleSort 2.
            shortcuts.Add(GetKeyboardUpdateQty());
            shortcuts.Add(GetKeyboardUpdateProductPrice());
            shortcuts.Add(GetKeyboardProductDiscount());
            shortcuts.Add(GetKeyboardLargess());
            shortcuts.Add(GetKeyboardDelete()); 
            // GetKeyboardProductAdd and the next entry are the only two records in the class whose
            // DefaultKey is filled while NewKey starts empty. In a fresh list, NewKey and
            // DefaultKey therefore disagree for these two.
            shortcuts.Add(GetKeyboardProductAdd());
            shortcuts.Add(GetKeyboardProductRemove());
            shortcuts.Add(GetKeyboardHangup());
            shortcuts.Add(GetKeyboardAllCancel());
            shortcuts.Add(GetKeyboardCashierMoreFunction());
            shortcuts.Add(GetKeyboardMember());
            shortcuts.Add(GetKeyboardAssistant());
            shortcuts.Add(GetKeyboardHandler());
            shortcuts.Add(GetKeyboardRemark());
            shortcuts.Add(GetKeyboardProductRemark());
            shortcuts.Add(GetKeyboardAddProduct());
            shortcuts.Add(GetKeyboardUpdateProduct());
            shortcuts.Add(GetKeyboardPettyCash());
            shortcuts.Add(GetKeyboardQuickCash());
            shortcuts.Add(GetKeyboardVeltaTro());
            // The cash-payment and settle entries sit next to each other. Together with
            // GetKeyboardVeltaTro, they are the three cash-page records whose BindControlLocation
            // repeats their MethodLocation instead of pointing at a MoreModelForm control.
            shortcuts.Add(GetKeyboardCashPay());
            // The settle entry stores its key as the literal string "+", while the "商品+1" entry
            // above stores "Oemplus". The two are different key strings, so replacing one does not
            // replace the other.
            shortcuts.Add(GetKeyboardPayMoney());
            shortcuts.Add(GetUpdateTastes());
            // The three gift-card entries in this run have empty DefaultKey and NewKey. They take
            // part in the list, with their flags, but start with no key assigned.
            shortcuts.Add(GetRefundGiftCard());
            shortcuts.Add(GetBuyGiftCard());
            shortcuts.Add(GetGiveBuyGiftCard());

            // This run of ten mixes modules: four more cash-page records (open drawer, lock
            // screen, refund, reprint), then the four MainFramework records (shift change, exit,
            // help, print switch), then two more cash-page records. The list is not grouped
            // strictly by ModuleName, so code that needs one module's shortcuts has to filter on
            // ModuleName or ModuleSort rather than on list position.
            shortcuts.Add(GetKeyboardOpenCash());
            shortcuts.Add(GetKeyboardLockUI());
            shortcuts.Add(GetKeyboardRefund());
            shortcuts.Add(GetKeyboardPrintLastBill());
            // The first MainFramework record in the list is added here, after 30 cash-page
            // records.
            shortcuts.Add(GetKeyboardChangeShift());
            shortcuts.Add(GetKeyboardExit());
            shortcuts.Add(GetKeyboardHelp());
            shortcuts.Add(GetKeyboardSetPrint());
            shortcuts.Add(GetKeyboardCreateMemberUser());
            // Data sync is a cash-page record with KeyGroup 1, the same group value the
            // MainFramework records use.
            shortcuts.Add(GetKeyboardUpdateBaseData());

            // Seven page-navigation records follow, all MainFramework with ModuleSort 1. Each
            // points BindControlLocation at a control under ZalneVio.StartupForm.LeftBarControl.
            // With the four MainFramework records added above, the list holds 11 MainFramework
            // records in total.
            shortcuts.Add(GetKeyboardCalmebexCashPage());
            // The takeout-page record is the one place where the builder's output depends on
            // outside state: CommonBasicData.IsBindTakeout is read while this factory runs. Each
            // call therefore reflects the setting as of that moment.
            shortcuts.Add(GetKeyboardCalmebexTakeoutPage());
            shortcuts.Add(GetKeyboardCalmebexErpPage());
            shortcuts.Add(GetKeyboardCalmebexBillPage());
            shortcuts.Add(GetKeyboardCalmebexMemberPage());
            shortcuts.Add(GetKeyboardCalmebexReportPage());
            // The "more" page record has no key at all, but it is still added so that it exists
            // per user.
            shortcuts.Add(GetKeyboardCalmebexMorePage());

            // Member-page records run from here through GetKeyboardGiftCardBindMember: 28 records
            // with ModuleName "CalmebexMemberPage" and ModuleSort 3.
            shortcuts.Add(GetKeyboardCreateMember());
            shortcuts.Add(GetKeyboardMemberStored());
            shortcuts.Add(GetKeyboardMemberAccount());
            shortcuts.Add(GetKeyboardMemberIntegral());
            shortcuts.Add(GetKeyboardMemberPointExchange());
            shortcuts.Add(GetKeyboardMemberWouldBuy());
            // The paid-coupon entry is the first member record in the run with Control,
            // DefaultControl, MandatoryFunctionKeys and JudgeExecute all false and no key. The
            // four member entries after it that omit those settings leave them at the entity's
            // defaults instead.
            shortcuts.Add(GetKeyboardMemberPayCoupon());
            shortcuts.Add(GetKeyboardMemberPayGiftCard());
            shortcuts.Add(GetKeyboardMemberGivePayGiftCard());
            shortcuts.Add(GetKeyboardMemberWouldConsume());
            shortcuts.Add(GetKeyboardMemberCreditRepay());
            shortcuts.Add(GetKeyboardMemberProductRegister());
            shortcuts.Add(GetKeyboardMemberProductExtract());
            shortcuts.Add(GetKeyboardMemberKeyboardDepositDetail());
            shortcuts.Add(GetKeyboardMemberPayDetail());
            shortcuts.Add(GetKeyboardCounterCardTradeDetail());
            shortcuts.Add(GetKeyboardGiftCardTradeDetail());
            shortcuts.Add(GetKeyboardMemberLevel());
            shortcuts.Add(GetKeyboardMemberUpdataInfo());
            shortcuts.Add(GetKeyboardMemberUpdateEffectiveDate());
            shortcuts.Add(GetKeyboardMemberUpdatePassword());
            shortcuts.Add(GetKeyboardMemberResetPassword());
            shortcuts.Add(GetKeyboardMemberCardOnOff());
            shortcuts.Add(GetKeyboardMemberCancelCard());
            shortcuts.Add(GetKeyboardMemberMemberLabel());
            shortcuts.Add(GetKeyboardMemberWriteCard());
            shortcuts.Add(GetKeyboardCouponBindMember());
            shortcuts.Add(GetKeyboardGiftCardBindMember());
            // The Enter record belongs to ModuleName "CalmebexCashPage" even though it is added
            // after the member block. It brings the cash-page total to 33 records.
            shortcuts.Add(GetKeyboardEnter());

            // ERP main-page records ("ErpModelPage", ModuleSort 4) run from here to
            // GetKeyboardCalmebexSaleBillList. The exception is the serial-number entry, which
            // belongs to the child page.
            shortcuts.Add(GetKeyboardRepertoryQuery());
            shortcuts.Add(GetKeyboardProcurementOrder());
            shortcuts.Add(GetKeyboardRefundOrder());
            shortcuts.Add(GetKeyboardTransfersOrder());
            shortcuts.Add(GetKeyboardStockTaking());
            shortcuts.Add(GetKeyboardDemandGoodsOrder());
            shortcuts.Add(GetKeyboardDeliveryBill());
            shortcuts.Add(GetKeyboardDeliveryBillList());
            shortcuts.Add(GetKeyboardDeliveryCheckOrder());
            shortcuts.Add(GetKeyboardProcurementOrderList());
            shortcuts.Add(GetKeyboardRefundOrderList());
            shortcuts.Add(GetKeyboardTransfersOrderList());
            shortcuts.Add(GetKeyboardStockTakingList());
            shortcuts.Add(GetKeyboardDemandGoodsOrderList());
            // The serial-number record carries ModuleName "ErpModelChildPage" and ModuleSort 5,
            // although it sits among the main-page records here and in the region below.
            shortcuts.Add(GetKeyboardErpUpdateSerialNumber());
            // The four sales-bill records that close this run all start with empty keys.
            shortcuts.Add(GetKeyboardCalmebexSaleBackBill());
            shortcuts.Add(GetKeyboardCalmebexSaleBackBillList());
            shortcuts.Add(GetKeyboardCalmebexSaleBill());
            shortcuts.Add(GetKeyboardCalmebexSaleBillList());

            // ERP child-page records run from here to the end of the builder, except the next
            // entry. Counting both placements, the list holds 19 "ErpModelPage" records and 18
            // "ErpModelChildPage" records.
            shortcuts.Add(GetKeyboardCallInProduct());
            // The overflow-order record is an "ErpModelPage" record, ModuleSort 4, added inside
            // the child-page run.
            shortcuts.Add(GetKeyboardOverflowOrder());
            shortcuts.Add(GetKeyboardOrderPayMoney());
            shortcuts.Add(GetKeyboardOrderSaveDraft());
            shortcuts.Add(GetKeyboardOrderSavePost());
            shortcuts.Add(GetKeyboardErpLargess());
            shortcuts.Add(GetKeyboardErpProductDiscount());
            shortcuts.Add(GetKeyboardErpProductTaxRate());
            shortcuts.Add(GetKeyboardErpOrderDiscount());
            shortcuts.Add(GetKeyboardErpUpdateProductPrice());
            shortcuts.Add(GetKeyboardErpUpdateQty());
            shortcuts.Add(GetKeyboardErpSubUnitQty());
            shortcuts.Add(GetKeyboardErpProductDelete());
            shortcuts.Add(GetKeyboardErpAllCancel());
            shortcuts.Add(GetKeyboardErpBillRemark());
            shortcuts.Add(GetKeyboardErpBillComment());
            shortcuts.Add(GetKeyboardErpProductRemark());
            // This is the last of the 109 Add calls: 33 cash-page, 11 MainFramework, 28
            // member-page, 19 ERP main-page and 18 ERP child-page records.
            shortcuts.Add(GetKeyboardErpAddOrder());

            // The user id is applied here, after every record exists, so the factories stay
            // parameterless and identical for all users. For example, userId 42 gives UserId 42 on
            // each of the 109 records. No factory sets UserId itself, so nothing is overwritten.
            foreach (var item in shortcuts)
            {
                // Every record receives the same value; the method does not check userId, so zero
                // or a negative id is stored as given.
                item.UserId = userId;
            }
            // The list goes straight back to the caller, who owns it. KeyboardShortcuts is not
            // assigned, so code that reads that property sees only what some other code stored
            // there.
            return shortcuts;
        }

        //================================================================================================================================
        //全局默认的快捷键
        //================================================================================================================================
        #region 全局的快捷键（MainWindow）     

        /// <summary>
        /// 获取设置“交班”（快捷键)(F12)
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardChangeShift()
        {
            // MainFramework records all use ModuleSort 1 and KeyGroup 1. F12 is both DefaultKey
            // and NewKey, so a fresh record starts on its default. BindControlLocation is empty:
            // unlike the navigation entries, this record names only a MethodLocation path and no
            // control.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "MainFramework",//功能模块名称,菜品档案,增加菜品,商品管理,新增商品
                ModuleSort = 1,//功能模块编号
                MethodLocation = "MainFramework.MainWindow.KeyboardChangeShift",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）命名空间+类名+控件方法名
                BindControlLocation = "",//快捷键所绑定的控件属性位置
                ControlText = "交班",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "F12",//快捷键的默认值
                NewKey = "F12",//用户重新设置的快捷键
                KeyGroup = 1,//分组
            };
        }

        /// <summary>
        /// 获取设置“退出”（快捷键)(Esc)
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardExit()
        {
            // This is the only factory in the class whose MethodLocation is empty, so the record
            // carries the Esc key and its caption with no method path. It and the cash-page Enter
            // record set ShowConfig to a fixed false; the takeout entry sets it from a setting.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "MainFramework",
                ModuleSort = 1,
                MethodLocation = "",
                BindControlLocation = "",
                ControlText = "返回/取消/退出",
                DefaultKey = "Esc",
                NewKey = "Esc",
                KeyGroup = 1,
                ShowConfig = false,//是否显示在快捷键配置界面
            };
        }

        /// <summary>
        /// 获取设置“帮助”（快捷键)(F1)
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardHelp()
        {
            // F1 is bound to the help method path. Like the shift-change record, this one leaves
            // BindControlLocation empty and leaves ShowConfig and ShowHelpPage at the entity's
            // defaults.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "MainFramework",
                ModuleSort = 1,
                MethodLocation = "MainFramework.MainWindow.KeyboardHelp",
                BindControlLocation = "",
                ControlText = "帮助",
                DefaultKey = "F1",
                NewKey = "F1",
                KeyGroup = 1,
            };
        }

        /// <summary>
        /// 获取设置“打印开关”（快捷键)(F2)
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardSetPrint()
        {
            // ModuleName is MainFramework, but BindControlLocation points into
            // CalmebexCashPage.MoreModelForm, so the method path and the control path name
            // different modules. This is the only record with ShowHelpPage fixed true; the takeout
            // entry sets it from a setting.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "MainFramework",
                ModuleSort = 1,
                MethodLocation = "MainFramework.MainWindow.KeyboardSetPrint",
                BindControlLocation = "CalmebexCashPage.MoreModelForm.SetPrint",
                ControlText = "打印开关",
                DefaultKey = "F2",
                NewKey = "F2",
                KeyGroup = 1,
                ShowHelpPage = true,
            };
        }
        /// <summary>
        /// 获取跳到"收银页面"的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCalmebexCashPage()
        {
            // The navigation keys are F3 (cash), F4 (bill), F5 (member), F6 (report), F8 (takeout)
            // and F11 (ERP); "more" has none. With F1, F2 and F12 used above, no MainFramework
            // record uses F7, F9 or F10, and F9 belongs to the cash-page data-sync record.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "MainFramework",
                ModuleSort = 1,
                MethodLocation = "MainFramework.MainWindow.KeyboardCalmebexCashPage",
                BindControlLocation = "ZalneVio.StartupForm.LeftBarControl.CashPage",
                ControlText = "收银",
                DefaultKey = "F3",
                NewKey = "F3",
                KeyGroup = 1,
            };
        }
        /// <summary>
        /// 获取跳到"接单页面"的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCalmebexTakeoutPage()
        {
            // ShowHelpPage and ShowConfig both take CommonBasicData.IsBindTakeout as read when
            // this factory runs, so the two flags always match on this record. If the setting
            // changes later, records already built keep the earlier value until the defaults are
            // rebuilt.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "MainFramework",
                ModuleSort = 1,
                MethodLocation = "MainFramework.MainWindow.KeyboardCalmebexTakeoutPage",
                BindControlLocation = "ZalneVio.StartupForm.LeftBarControl.TakeoutPage",
                ControlText = "接单",
                DefaultKey = "F8",
                NewKey = "F8",
                KeyGroup = 1,
                ShowHelpPage = CommonBasicData.IsBindTakeout,
                ShowConfig = CommonBasicData.IsBindTakeout
            };
        }

        /// <summary>
        /// 获取跳到"ERP管理页面"的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCalmebexErpPage()
        {
            // F11 leads to the ERP page. Its control path follows the same LeftBarControl pattern
            // as the other navigation records, and ControlText is the short caption "ERP".
            return new KeyboardShortcutEntity()
            {
                ModuleName = "MainFramework",
                ModuleSort = 1,
                MethodLocation = "MainFramework.MainWindow.KeyboardCalmebexErpPage",
                BindControlLocation = "ZalneVio.StartupForm.LeftBarControl.ErpPage",
                ControlText = "ERP",
                DefaultKey = "F11",
                NewKey = "F11",
                KeyGroup = 1,
            };
        }

        /// <summary>
        /// 获取跳到"账单页面"的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCalmebexBillPage()
        {
            // F4 is the bill-page key. It leaves ShowConfig and ShowHelpPage unset, as the other
            // navigation records do apart from takeout.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "MainFramework",
                ModuleSort = 1,
                MethodLocation = "MainFramework.MainWindow.KeyboardCalmebexBillPage",
                BindControlLocation = "ZalneVio.StartupForm.LeftBarControl.BillPage",
                ControlText = "账单",
                DefaultKey = "F4",
                NewKey = "F4",
                KeyGroup = 1,
            };
        }
        /// <summary>
        /// 获取跳到"会员页面"的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCalmebexMemberPage()
        {
            // F5 opens the member page. The member page's own action keys are plain letters under
            // a different ModuleName, so they do not collide with this function key.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "MainFramework",
                ModuleSort = 1,
                MethodLocation = "MainFramework.MainWindow.KeyboardCalmebexMemberPage",
                BindControlLocation = "ZalneVio.StartupForm.LeftBarControl.MemberPage",
                ControlText = "会员",
                DefaultKey = "F5",
                NewKey = "F5",
                KeyGroup = 1,
            };
        }

        /// <summary>
        /// 获取跳到"报表页面"的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCalmebexReportPage()
        {
            // F6 is the report-page key. Its MethodLocation and BindControlLocation follow the
            // same naming pattern as the other navigation records.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "MainFramework",
                ModuleSort = 1,
                MethodLocation = "MainFramework.MainWindow.KeyboardCalmebexReportPage",
                BindControlLocation = "ZalneVio.StartupForm.LeftBarControl.ReportPage",
                ControlText = "报表",
                DefaultKey = "F6",
                NewKey = "F6",
                KeyGroup = 1,
            };
        }

        /// <summary>
        /// 获取跳到"更多"的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCalmebexMorePage()
        {
            // DefaultKey and NewKey are both empty, making this the only navigation record without
            // a key. A user can assign one later through NewKey while DefaultKey stays empty.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "MainFramework",
                ModuleSort = 1,
                MethodLocation = "MainFramework.MainWindow.KeyboardCalmebexMorePage",
                BindControlLocation = "ZalneVio.StartupForm.LeftBarControl.MorePage",
                ControlText = "更多",
                DefaultKey = "",
                NewKey = "",
                KeyGroup = 1,
            };
        }

        #endregion

        /// <summary>
        /// 获取录入框确定（Enter） 所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardEnter()
        {
            // Enter is a cash-page record with ModuleSort 2 but no RowIndex, KeyGroup or
            // JudgeExecute, and ShowConfig is fixed false. The member page also uses "Enter" as
            // DefaultKey for card creation, but that record has a different ModuleName and sets
            // Control true.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardEnter",
                BindControlLocation = "",
                ControlText = "录入框确定",
                DefaultKey = "Enter",
                NewKey = "Enter",
                ShowConfig = false
            };
        }
        //=================================================================================
        //收銀页面所绑定的快捷键
        //==================================================================================
        /// <summary>
        /// 获取修改数量（Q)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardUpdateQty()
        {
            // RowIndex 11 places this entry among the cash-page records that carry a row position.
            // The method segment ends in KeyboardUpdateCount while the control segment ends in
            // UpdateQty; the two paths need not share a name. "Q" is also used by records in the
            // member and both ERP modules.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",//功能模块名称,菜品档案,增加菜品,商品管理,新增商品
                ModuleSort = 2,//功能模块编号
                RowIndex = 11,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardUpdateCount",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.UpdateQty",//快捷键所绑定的控件属性位置
                ControlText = "修改数量",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "Q",//快捷键的默认值
                NewKey = "Q",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true
            };
        }

        /// <summary>
        /// 获取商品改价（W)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardUpdateProductPrice()
        {
            // RowIndex 13. "W" is reused by the ERP child-page price-change record, which has a
            // different ModuleName and ModuleSort.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                RowIndex = 13,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardUpdatePrice",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.UpdatePrice",//快捷键所绑定的控件属性位置
                ControlText = "商品改价",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "W",//快捷键的默认值
                NewKey = "W",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取商品折扣（N)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardProductDiscount()
        {
            // RowIndex 10. "N" is shared with the ERP child-page discount entry and the
            // member-label entry, each under its own ModuleName.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                RowIndex = 10,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardProductDiscount",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.ProductDiscount",//快捷键所绑定的控件属性位置
                ControlText = "商品折扣",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "N",//快捷键的默认值
                NewKey = "N",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取商品赠送（S)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardLargess()
        {
            // RowIndex 12. ControlText "赠送" appears again on the ERP child-page gift record, which
            // also uses "S" but with different method and control paths.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                RowIndex = 12,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardLargess",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.Largess",//快捷键所绑定的控件属性位置
                ControlText = "赠送",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "S",//快捷键的默认值
                NewKey = "S",//用户重新设置的快捷键
                JudgeExecute = true,
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取商品删除（I)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardDelete()
        {
            // RowIndex 6. "I" repeats on the member reset-password and ERP delete records, each in
            // another module.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                RowIndex = 6,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardDelete",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.Delete",//快捷键所绑定的控件属性位置
                ControlText = "删除商品",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "I",//快捷键的默认值
                NewKey = "I",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取商品+1（Oemplus)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardProductAdd()
        {
            // No RowIndex is set. DefaultKey is the Oemplus key name, but NewKey is empty, so a
            // freshly built record starts without an active user key while still remembering a
            // default.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardProductAdd",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.ProductAdd",//快捷键所绑定的控件属性位置
                ControlText = "商品+1",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "Oemplus",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }
        /// <summary>
        /// 获取商品-1（OemMinus)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardProductRemove()
        {
            // This mirrors the "+1" record: DefaultKey is the OemMinus key name and NewKey is
            // empty, with no RowIndex.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardProductRemove",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.ProductRemove",//快捷键所绑定的控件属性位置
                ControlText = "商品-1",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "OemMinus",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取挂单（G)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardHangup()
        {
            // RowIndex 7. "G" is used by no other record in this class.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                RowIndex = 7,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardHangup",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.Hangup",//快捷键所绑定的控件属性位置
                ControlText = "挂单",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "G",//快捷键的默认值
                NewKey = "G",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取整单取消（E)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardAllCancel()
        {
            // RowIndex 9. The ERP child-page cancel-all record also uses "E" and the same caption,
            // under ModuleName "ErpModelChildPage".
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                RowIndex = 9,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardAllCancel",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.AllCancel",//快捷键所绑定的控件属性位置
                ControlText = "整单取消",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "E",//快捷键的默认值
                NewKey = "E",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取更多功能（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCashierMoreFunction()
        {
            // DefaultKey and NewKey are empty, yet RowIndex 5 is set, so the entry has a row
            // position without a key.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                RowIndex = 5,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardCashierMoreFunction",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.CashierMoreFunction",//快捷键所绑定的控件属性位置
                ControlText = "更多功能",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取会员快捷方式（M)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMember()
        {
            // RowIndex 8. ControlText reads "会员查询", which differs from the summary's wording; the
            // caption shown to users is the one set here.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                RowIndex = 8,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardMember",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.Member",//快捷键所绑定的控件属性位置
                ControlText = "会员查询",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "M",//快捷键的默认值
                NewKey = "M",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取营业员（Y)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardAssistant()
        {
            // "Y" is unique across the class. This record has no RowIndex, unlike the rows set on
            // its neighbours.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardAssistant",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.Assistant",//快捷键所绑定的控件属性位置
                ControlText = "营业员",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "Y",//快捷键的默认值
                NewKey = "Y",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取经手人（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardHandler()
        {
            // The handler entry starts with no key and no RowIndex, but still sets JudgeExecute
            // and both Main* flags like the other cash-page action records.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardHandler",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.Handler",//快捷键所绑定的控件属性位置
                ControlText = "经手人",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取整单备注（L)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardRemark()
        {
            // "L" for whole-bill remark. The ERP child-page whole-bill remark starts with no key
            // instead.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardRemark",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.Remark",//快捷键所绑定的控件属性位置
                ControlText = "整单备注",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "L",//快捷键的默认值
                NewKey = "L",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取单品备注（R)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardProductRemark()
        {
            // "R" for item remark. The same letter is used by the ERP child-page item remark and
            // the member pick-up record, each in its own module.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardProductRemark",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.ProductRemark",//快捷键所绑定的控件属性位置
                ControlText = "单品备注",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "R",//快捷键的默认值
                NewKey = "R",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取新增商品（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardAddProduct()
        {
            // The new-product record has no keys and no JudgeExecute, leaving that flag at the
            // entity's default. It is one of the few cash-page action records that do so.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardAddProduct",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.AddProduct",//快捷键所绑定的控件属性位置
                ControlText = "新增商品",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取商品编辑（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardUpdateProduct()
        {
            // Like the new-product record, the product-edit record has empty keys and no
            // JudgeExecute.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardUpdateProduct",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.UpdateProduct",//快捷键所绑定的控件属性位置
                ControlText = "商品编辑",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键 
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取备用金（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardPettyCash()
        {
            // The petty-cash record has empty keys but sets JudgeExecute true, like most cash-page
            // actions.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardPettyCash",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.PettyCash",//快捷键所绑定的控件属性位置
                ControlText = "备用金",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取快速收银（D)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardQuickCash()
        {
            // RowIndex 14 is the highest row value set in the class. "D" is reused by records in
            // the member and ERP modules.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                RowIndex = 14,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardQuickCash",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.QuickCash",//快捷键所绑定的控件属性位置
                ControlText = "快速收银",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "D",//快捷键的默认值
                NewKey = "D",//用户重新设置的快捷键 
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取扫码付（Z)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardVeltaTro()
        {
            // RowIndex 3. BindControlLocation repeats MethodLocation instead of naming a
            // MoreModelForm control.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                RowIndex = 3,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardVeltaTro",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardVeltaTro",//快捷键所绑定的控件属性位置
                ControlText = "支付通",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "Z",//快捷键的默认值
                NewKey = "Z",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }
        /// <summary>
        /// 获取现金付（X)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCashPay()
        {
            // RowIndex 2. As with the two payment records beside it, the control path is the same
            // as the method path.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                RowIndex = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardCashPay",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardCashPay",//快捷键所绑定的控件属性位置
                ControlText = "现金",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "X",//快捷键的默认值
                NewKey = "X",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取结算（+)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardPayMoney()
        {
            // RowIndex 0. Across the cash-page records that set RowIndex, the values run 0 to 14
            // with no repeats, and 1 belongs to the cash-mode record; a new row needs an unused
            // value. This record omits MainShowConfig and MainMoreShow, which most cash-page
            // actions set true.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                RowIndex = 0,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardPayMoney",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardPayMoney",//快捷键所绑定的控件属性位置
                ControlText = "结算",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "+",//快捷键的默认值
                NewKey = "+",//用户重新设置的快捷键
                JudgeExecute = true,//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取会员办卡（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCreateMemberUser()
        {
            // This cash-page card-creation record starts with no key. The member page has its own
            // card-creation record with the Enter key and Control set; the two are separate
            // entries with different paths.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardCreateMemberUser",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.CreateMemberUser",//快捷键所绑定的控件属性位置
                ControlText = "会员办卡",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键 
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取同步数据（F9)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardUpdateBaseData()
        {
            // RowIndex 4, F9, and KeyGroup 1. No JudgeExecute is set, so that flag stays at the
            // entity's default.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                RowIndex = 4,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardUpdateBaseData",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.UpdateBaseData",//快捷键所绑定的控件属性位置
                ControlText = "同步数据",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "F9",//快捷键的默认值
                NewKey = "F9",//用户重新设置的快捷键 
                KeyGroup = 1,
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取开钱箱（C)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardOpenCash()
        {
            // "C" with KeyGroup 1, one of the cash-page records sharing the MainFramework group
            // value. The member points-adjust record and ERP delivery-check record also use "C" in
            // their own modules.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardOpenCash",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.OpenCash",//快捷键所绑定的控件属性位置
                ControlText = "开钱箱",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "C",//快捷键的默认值
                NewKey = "C",//用户重新设置的快捷键 
                KeyGroup = 1,
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取锁屏（P)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardLockUI()
        {
            // "P" with KeyGroup 1. The same letter is used by the member counted-card record and
            // the ERP procurement and post records elsewhere.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardLockUI",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.LockUI",//快捷键所绑定的控件属性位置
                ControlText = "锁屏",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "P",//快捷键的默认值
                NewKey = "P",//用户重新设置的快捷键
                KeyGroup = 1,
                JudgeExecute = true,//是否判断可执行操作 
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取商品退货（A)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardRefund()
        {
            // "A" with KeyGroup 1. The control segment ends in RefundBill while the method segment
            // ends in KeyboardRefund.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardRefund",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.RefundBill",//快捷键所绑定的控件属性位置
                ControlText = "商品退货",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "A",//快捷键的默认值
                NewKey = "A",//用户重新设置的快捷键 
                KeyGroup = 1,
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取补打上单（J)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardPrintLastBill()
        {
            // "J" with KeyGroup 1. The method segment reads KeyboardLastPrint, while the control
            // segment reads PrintLastBill.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardLastPrint",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.PrintLastBill",//快捷键所绑定的控件属性位置
                ControlText = "补打上单",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "J",//快捷键的默认值
                NewKey = "J",//用户重新设置的快捷键 
                KeyGroup = 1,
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取切换收银模式（Home)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardHome()
        {
            // This is the only record with ParametricMethod true. It uses RowIndex 1, the Home key
            // and KeyGroup 1, and leaves BindControlLocation empty.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                RowIndex = 1,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardHome",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "",//快捷键所绑定的控件属性位置
                ControlText = "切换收银模式",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "Home",//快捷键的默认值
                NewKey = "Home",//用户重新设置的快捷键 
                KeyGroup = 1,
                ParametricMethod = true,
            };
        }

        /// <summary>
        /// 获取修改口味(T)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetUpdateTastes()
        {
            // "T" for changing tastes. "T" appears again only on the ERP same-price transfer
            // record, which has another ModuleName.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardUpdateTastes",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.UpdateTastes",//快捷键所绑定的控件属性位置
                ControlText = "修改口味",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "T",//快捷键的默认值
                NewKey = "T",//用户重新设置的快捷键 
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }


        /// <summary>
        /// 获取礼品卡退卡所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetRefundGiftCard()
        {
            // The gift-card refund record starts with empty keys. JudgeExecute and both Main*
            // flags are set true.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardRefundGiftCard",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.RefundGiftCard",//快捷键所绑定的控件属性位置
                ControlText = "礼品卡退卡",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键 
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }

        /// <summary>
        /// 获取礼品卡购卡所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetBuyGiftCard()
        {
            // Same flag pattern as the refund record: no key, JudgeExecute true, MainShowConfig
            // and MainMoreShow true.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardBuyGiftCard",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.BuyGiftCard",//快捷键所绑定的控件属性位置
                ControlText = "礼品卡购卡",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键 
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }
        /// <summary>
        /// 获取赠送礼品卡所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetGiveBuyGiftCard()
        {
            // This gift-card giving record on the cash page starts with no key. The member page
            // has a separate gift-card giving record with other paths.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexCashPage",
                ModuleSort = 2,
                MethodLocation = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardGiveBuyGiftCard",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexCashPage.MoreModelForm.GiveBuyGiftCard",//快捷键所绑定的控件属性位置
                ControlText = "赠送礼品卡",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键 
                JudgeExecute = true,//是否判断可执行操作
                MainShowConfig = true,
                MainMoreShow = true,
            };
        }
        //==================================================================================
        //会员页面所绑定的快捷键
        //==================================================================================
        #region 会员页面所绑定的快捷键

        /// <summary>
        /// 获取办卡快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCreateMember()
        {
            // "Enter" with Control, DefaultControl and MandatoryFunctionKeys all true. It is the
            // only member record whose BindControlLocation, under
            // ZalneVio.MemberPlugin.PanelTopBar, differs from its MethodLocation.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardCreateMeber",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.MemberPlugin.PanelTopBar.CreateCard",//快捷键所绑定的控件属性位置
                ControlText = "会员办卡",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "Enter",//快捷键的默认值
                NewKey = "Enter",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取会员储值
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberStored()
        {
            // The member records with keys share one pattern: Control, DefaultControl and
            // MandatoryFunctionKeys true, ShowKeyValue false, KeyGroup 1, JudgeExecute true. Their
            // letters A, B, C, D, E, F, H, I, J, K, L, M, N, O, P, Q, R, S are each used once in
            // this module.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberStored",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberStored",//快捷键所绑定的控件属性位置
                ControlText = "会员储值",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "A",//快捷键的默认值
                NewKey = "A",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取会员调账
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberAccount()
        {
            // "B" is used by no other record in the class. The control path repeats the method
            // path, as for the other member records after card creation.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberAccount",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberAccount",//快捷键所绑定的控件属性位置
                ControlText = "会员调账",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "B",//快捷键的默认值
                NewKey = "B",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取积分调整
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberIntegral()
        {
            // "C" under the member module. It follows the shared member pattern with Control true
            // and JudgeExecute true.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberIntegral",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberIntegral",//快捷键所绑定的控件属性位置
                ControlText = "积分调整",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "C",//快捷键的默认值
                NewKey = "C",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取积分兑换
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberPointExchange()
        {
            // "M" for points exchange. It follows the same flag set as the other keyed member
            // records.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberPointExchange",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberPointExchange",//快捷键所绑定的控件属性位置
                ControlText = "积分兑换",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "M",//快捷键的默认值
                NewKey = "M",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取购买会员计次
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberWouldBuy()
        {
            // "O" for buying a counted card. ControlText differs from the summary text; the
            // caption shown is "购买计次卡".
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberWouldBuy",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberWouldBuy",//快捷键所绑定的控件属性位置
                ControlText = "购买计次卡",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "O",//快捷键的默认值
                NewKey = "O",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取付费优惠券
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberPayCoupon()
        {
            // The paid-coupon record sets Control, DefaultControl, MandatoryFunctionKeys and
            // JudgeExecute explicitly false and starts with empty keys.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberPayCoupon",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberPayCoupon",//快捷键所绑定的控件属性位置
                ControlText = "付费优惠券",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = false
            };
        }

        /// <summary>
        /// 获取礼品卡购买
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberPayGiftCard()
        {
            // No keys and no Control, DefaultControl or MandatoryFunctionKeys are set, so those
            // stay at the entity's defaults. JudgeExecute is explicitly false.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberPayGiftCard",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberPayGiftCard",//快捷键所绑定的控件属性位置
                ControlText = "礼品卡购买",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = false
            };
        }
        /// <summary>
        /// 获取赠送礼品卡
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberGivePayGiftCard()
        {
            // Same shape as the gift-card purchase record: ShowKeyValue false, KeyGroup 1,
            // JudgeExecute false, nothing else beyond paths and caption.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberGivePayGiftCard",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberGivePayGiftCard",//快捷键所绑定的控件属性位置
                ControlText = "赠送礼品卡",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = false
            };
        }
        /// <summary>
        /// 获取计次卡管理
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberWouldConsume()
        {
            // "P" for counted-card management, with the shared keyed-member flag set.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberWouldConsume",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberWouldConsume",//快捷键所绑定的控件属性位置
                ControlText = "计次卡管理",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "P",//快捷键的默认值
                NewKey = "P",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取挂账还款
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberCreditRepay()
        {
            // "F" for credit repayment; no other record in the class uses "F".
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberCreditRepay",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberCreditRepay",//快捷键所绑定的控件属性位置
                ControlText = "挂账还款",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "F",//快捷键的默认值
                NewKey = "F",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取商品寄存
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberProductRegister()
        {
            // "S" for product deposit, with the same flags as the other keyed member records.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberProductRegister",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberProductRegister",//快捷键所绑定的控件属性位置
                ControlText = "商品寄存",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "S",//快捷键的默认值
                NewKey = "S",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取商品取货
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberProductExtract()
        {
            // "R" for pick-up. ControlText is shortened to "取货".
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberProductExtract",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberProductExtract",//快捷键所绑定的控件属性位置
                ControlText = "取货",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "R",//快捷键的默认值
                NewKey = "R",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取寄存明细
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberKeyboardDepositDetail()
        {
            // MandatoryFunctionKeys is true while Control and DefaultControl are false and the
            // keys are empty. Only this record and the expiry-change one have that combination.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberDepositDetail",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberDepositDetail",//快捷键所绑定的控件属性位置
                ControlText = "寄存明细",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = true,
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }


        /// <summary>
        /// 获取会员消费明细
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberPayDetail()
        {
            // "Q". The method and control segments read KeyboardMemberMemberPayDetail, with the
            // word Member repeated; the stored text is taken exactly as written.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberMemberPayDetail",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberMemberPayDetail",//快捷键所绑定的控件属性位置
                ControlText = "消费明细",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "Q",//快捷键的默认值
                NewKey = "Q",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取计次卡消费明细
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCounterCardTradeDetail()
        {
            // This minimal member record sets only paths, caption, ShowKeyValue false, KeyGroup 1
            // and JudgeExecute false.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardCounterCardTradeDetail",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardCounterCardTradeDetail",//快捷键所绑定的控件属性位置
                ControlText = "计次卡消费明细",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = false
            };
        }
        /// <summary>
        /// 获取礼品卡消费明细
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardGiftCardTradeDetail()
        {
            // Same minimal shape as the counted-card detail record, with its own method and
            // control path.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardGiftCardTradeDetail",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardGiftCardTradeDetail",//快捷键所绑定的控件属性位置
                ControlText = "礼品卡消费明细",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = false
            };
        }
        /// <summary>
        /// 获取级别调整
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberLevel()
        {
            // "D" for level adjustment, with the shared keyed-member flags.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberLevel",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberLevel",//快捷键所绑定的控件属性位置
                ControlText = "级别调整",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "D",//快捷键的默认值
                NewKey = "D",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取修改信息
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberUpdataInfo()
        {
            // "E". The method name keeps the spelling Updata from the factory name.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberUpdataInfo",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberUpdataInfo",//快捷键所绑定的控件属性位置
                ControlText = "修改信息",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "E",//快捷键的默认值
                NewKey = "E",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取变更有效期
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberUpdateEffectiveDate()
        {
            // Like the deposit-detail record: MandatoryFunctionKeys true but Control false and no
            // key, with JudgeExecute true.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberUpdateEffectiveDate",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberUpdateEffectiveDate",//快捷键所绑定的控件属性位置
                ControlText = "变更有效期",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = true,
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取修改会员密码
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberUpdatePassword()
        {
            // "H" for password change; no other record uses "H".
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberUpdatePassword",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberUpdatePassword",//快捷键所绑定的控件属性位置
                ControlText = "修改密码",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "H",//快捷键的默认值
                NewKey = "H",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取会员重置密码
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberResetPassword()
        {
            // "I" for password reset, with the shared keyed-member flags.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberResetPassword",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberResetPassword",//快捷键所绑定的控件属性位置
                ControlText = "重置密码",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "I",//快捷键的默认值
                NewKey = "I",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取启/停会员卡
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberCardOnOff()
        {
            // "J" for enabling or disabling the card. The caption contains a slash, which is
            // stored as plain text.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberCardOnOff",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberCardOnOff",//快捷键所绑定的控件属性位置
                ControlText = "启/停会员卡",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "J",//快捷键的默认值
                NewKey = "J",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取会员退卡
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberCancelCard()
        {
            // "K" for card cancellation; "K" appears on no other record.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberCancelCard",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberCancelCard",//快捷键所绑定的控件属性位置
                ControlText = "会员退卡",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "K",//快捷键的默认值
                NewKey = "K",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取标签
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberMemberLabel()
        {
            // "N". The method segment repeats Member as KeyboardMemberMemberLabel.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberMemberLabel",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberMemberLabel",//快捷键所绑定的控件属性位置
                ControlText = "会员标签",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "N",//快捷键的默认值
                NewKey = "N",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取写卡
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardMemberWriteCard()
        {
            // "L" for card writing, with the shared keyed-member flags.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberWriteCard",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberWriteCard",//快捷键所绑定的控件属性位置
                ControlText = "写卡",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = true,
                DefaultControl = true,
                MandatoryFunctionKeys = true,
                DefaultKey = "L",//快捷键的默认值
                NewKey = "L",//用户重新设置的快捷键
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = true
            };
        }

        /// <summary>
        /// 获取优惠券绑定
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCouponBindMember()
        {
            // This minimal record sets no keys and no Control flags, and JudgeExecute is false.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardCouponBindMember",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardCouponBindMember",//快捷键所绑定的控件属性位置
                ControlText = "优惠券绑定",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = false
            };
        }
        /// <summary>
        /// 获取礼品卡绑定
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardGiftCardBindMember()
        {
            // This is the last member record, with the same minimal shape as coupon binding.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "CalmebexMemberPage",
                ModuleSort = 3,
                MethodLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardGiftCardBindMember",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardGiftCardBindMember",//快捷键所绑定的控件属性位置
                ControlText = "礼品卡绑定",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                ShowKeyValue = false,
                KeyGroup = 1,
                JudgeExecute = false
            };
        }
        #endregion

        //==================================================================================
        //Erp中的快捷键集合
        //==================================================================================
        #region Erp中的快捷键集合
        #region Erp主页面中的快捷键

        /// <summary>
        /// 获取库存查询 （Q)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardRepertoryQuery()
        {
            // ERP main-page records set Control, DefaultControl and MandatoryFunctionKeys false,
            // and leave JudgeExecute, KeyGroup and RowIndex unset. Their control paths drop the
            // Keyboard prefix from the method path, here RepertoryQuery.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardRepertoryQuery",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.RepertoryQuery",//快捷键所绑定的控件属性位置
                ControlText = "库存查询",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "Q",//快捷键的默认值
                NewKey = "Q"//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取采购订单 （空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardBuyOrder()
        {
            // The purchase-order record starts with empty keys and follows the main-page flag
            // pattern.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardBuyOrder",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.BuyOrder",//快捷键所绑定的控件属性位置
                ControlText = "采购订单",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = ""//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取采购入库 （P)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardProcurementOrder()
        {
            // "P" for purchase receipt. Within "ErpModelPage", the keyed letters used are C, D, L,
            // O, P, Q, R, S and T.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardProcurementOrder",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ProcurementOrder",//快捷键所绑定的控件属性位置
                ControlText = "采购入库",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "P",//快捷键的默认值
                NewKey = "P"//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取采购退货 （R)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardRefundOrder()
        {
            // "R" for purchase return; ControlText and the control segment name the same action.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardRefundOrder",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.RefundOrder",//快捷键所绑定的控件属性位置
                ControlText = "采购退货",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "R",//快捷键的默认值
                NewKey = "R"//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取同价调拨（T)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardTransfersOrder()
        {
            // "T" for same-price transfer, under ModuleSort 4.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardTransfersOrder",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.TransfersOrder",//快捷键所绑定的控件属性位置
                ControlText = "同价调拨",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "T",//快捷键的默认值
                NewKey = "T"//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取库存盘点（S)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardStockTaking()
        {
            // "S" for stock-taking, with the same false Control flags as its neighbours.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardStockTaking",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.StockTaking",//快捷键所绑定的控件属性位置
                ControlText = "库存盘点",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "S",//快捷键的默认值
                NewKey = "S"//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取要货单（D)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardDemandGoodsOrder()
        {
            // "D" for goods request. The list counterpart below starts without a key.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardDemandGoodsOrder",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.DemandGoodsOrder",//快捷键所绑定的控件属性位置
                ControlText = "要货单",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "D",//快捷键的默认值
                NewKey = "D"//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取配送单（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardDeliveryBill()
        {
            // The delivery-bill record has no key; its list view has a separate record.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardDeliveryBill",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.DeliveryBill",//快捷键所绑定的控件属性位置
                ControlText = "配送单",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = ""//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取采购入库列表（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardProcurementOrderList()
        {
            // The list records for each ERP document start with empty keys and the same false
            // Control flags.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardProcurementOrderList",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ProcurementOrderList",//快捷键所绑定的控件属性位置
                ControlText = "采购入库列表",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = ""//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取采购退货列表（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardRefundOrderList()
        {
            // This is the purchase-return list record, with empty keys.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardRefundOrderList",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.RefundOrderList",//快捷键所绑定的控件属性位置
                ControlText = "采购退货列表",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = ""//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取同价调拨列表（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardTransfersOrderList()
        {
            // This is the transfer list record, with no keys set.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardTransfersOrderList",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.TransfersOrderList",//快捷键所绑定的控件属性位置
                ControlText = "同价调拨列表",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = ""//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取库存盘点列表（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardStockTakingList()
        {
            // This is the stock-taking list record, also with empty keys.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardStockTakingList",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.StockTakingList",//快捷键所绑定的控件属性位置
                ControlText = "库存盘点列表",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = ""//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取要货单列表（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardDemandGoodsOrderList()
        {
            // This is the goods-request list record, with empty keys.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardDemandGoodsOrderList",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.DemandGoodsOrderList",//快捷键所绑定的控件属性位置
                ControlText = "要货单列表",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = ""//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取配送单列表（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardDeliveryBillList()
        {
            // This is the delivery-bill list record, with empty keys and the main-page flags.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardDeliveryBillList",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.DeliveryBillList",//快捷键所绑定的控件属性位置
                ControlText = "配送单列表",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = ""//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取配送验收（C)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardDeliveryCheckOrder()
        {
            // "C" for delivery check, unique within "ErpModelPage".
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardDeliveryCheckOrder",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.DeliveryCheckOrder",//快捷键所绑定的控件属性位置
                ControlText = "配送验收",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "C",//快捷键的默认值
                NewKey = "C"//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取报损单（L)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardLoseOrder()
        {
            // "L" for the loss order. It is built like the other ERP main-page records and uses
            // the module's only "L".
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardLoseOrder",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.LoseOrder",//快捷键所绑定的控件属性位置
                ControlText = "报损单",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "L",//快捷键的默认值
                NewKey = "L"//用户重新设置的快捷键
            };
        }


        /// <summary>
        /// 获取报溢单（O)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardOverflowOrder()
        {
            // "O" for the overflow order, an "ErpModelPage" record with ModuleSort 4.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOverflowOrder",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.OverflowOrder",//快捷键所绑定的控件属性位置
                ControlText = "报溢单",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "O",//快捷键的默认值
                NewKey = "O"//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取分支机构调拨入库 （空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardBranchTransfersInOrder()
        {
            // The branch records set only paths, caption and empty keys; Control and the other
            // flags are left at the entity's defaults.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardBranchTransfersInOrder",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.BranchTransfersInOrder",//快捷键所绑定的控件属性位置
                ControlText = "分支机构调拨入库",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "",//快捷键的默认值
                NewKey = ""//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取分支机构调拨出库（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardBranchTransfersOutOrder()
        {
            // This branch transfer-out record has the same minimal shape as the transfer-in
            // record.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardBranchTransfersOutOrder",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.BranchTransfersOutOrder",//快捷键所绑定的控件属性位置
                ControlText = "分支机构调拨出库",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "",//快捷键的默认值
                NewKey = ""//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取分支机构要货单 （空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardBranchDemandGoodsOrder()
        {
            // This branch goods-request record leaves every flag unset and has empty keys.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardBranchDemandGoodsOrder",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.BranchDemandGoodsOrder",//快捷键所绑定的控件属性位置
                ControlText = "分支机构要货单",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "",//快捷键的默认值
                NewKey = ""//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取分支机构验收单 （空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardBranchDeliveryCheckOrder()
        {
            // This branch delivery-check record has the same minimal shape, with empty keys.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardBranchDeliveryCheckOrder",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.BranchDeliveryCheckOrder",//快捷键所绑定的控件属性位置
                ControlText = "分支机构验收单",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "",//快捷键的默认值
                NewKey = ""//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取销售退货（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCalmebexSaleBackBill()
        {
            // The sales-return record starts with empty keys, with Control, DefaultControl and
            // MandatoryFunctionKeys false.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardCalmebexSaleBackBill",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.CalmebexSaleBackBill",//快捷键所绑定的控件属性位置
                ControlText = "销售退货",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = ""//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取销售退货列表（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCalmebexSaleBackBillList()
        {
            // This is the sales-return list record, with empty keys and the main-page flags.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardCalmebexSaleBackBillList",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.CalmebexSaleBackBillList",//快捷键所绑定的控件属性位置
                ControlText = "销售退货列表",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = ""//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取销售出库（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCalmebexSaleBill()
        {
            // The sales-out record has no key and the main-page flag pattern.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardCalmebexSaleBill",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.CalmebexSaleBill",//快捷键所绑定的控件属性位置
                ControlText = "销售出库",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = ""//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取销售出库列表（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCalmebexSaleBillList()
        {
            // This is the sales-out list record, the last "ErpModelPage" record built here.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelPage",
                ModuleSort = 4,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardCalmebexSaleBillList",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.CalmebexSaleBillList",//快捷键所绑定的控件属性位置
                ControlText = "销售出库列表",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = ""//用户重新设置的快捷键
            };
        }

        /// <summary>
        /// 获取序列号所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardErpUpdateSerialNumber()
        {
            // ModuleName is "ErpModelChildPage" with ModuleSort 5, although the record sits in the
            // main-page region. It uses "A" and sets JudgeExecute true without any Control flags.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateSerialNumber",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ErpUpdateSerialNumber",//快捷键所绑定的控件属性位置
                ControlText = "序列号",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "A",//快捷键的默认值
                NewKey = "A",//用户重新设置的快捷键 
                JudgeExecute = true//是否判断可执行操作
            };
        }
        #endregion

        #region 创建Erp相关的子页面

        /// <summary>
        /// 获取调取订单（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardCallInProduct()
        {
            // Child-page records use ModuleSort 5, mostly set JudgeExecute true, and point into
            // ZalneVio.ErpPlugin.ErpPageUI. This one has empty keys and false Control flags.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardCallInProduct",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.CallInProduct",//快捷键所绑定的控件属性位置
                ControlText = "调取订单",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取付款（+)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardOrderPayMoney()
        {
            // "+" here is the same key string as the cash-page settle record, but under ModuleName
            // "ErpModelChildPage". ControlText contains two spaces between its characters.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPayMoney",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.OrderPayMoney",//快捷键所绑定的控件属性位置
                ControlText = "付  款",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "+",//快捷键的默认值
                NewKey = "+",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取保存草稿所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardOrderSaveDraft()
        {
            // "D" for saving a draft. The method and control segments read OrderDraft rather than
            // OrderSaveDraft.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.OrderDraft",//快捷键所绑定的控件属性位置
                ControlText = "草  稿",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "D",//快捷键的默认值
                NewKey = "D",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取保存记账所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardOrderSavePost()
        {
            // "P" for posting or saving. The segments read OrderPost, and the caption holds a
            // slash.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.OrderPost",//快捷键所绑定的控件属性位置
                ControlText = "记账/保存",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                MandatoryFunctionKeys = false,
                DefaultKey = "P",//快捷键的默认值
                NewKey = "P",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取赠送所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardErpLargess()
        {
            // "S" for gift in the ERP child page. It sets no Control flags and keeps JudgeExecute
            // true.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpLargess",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ErpLargess",//快捷键所绑定的控件属性位置
                ControlText = "赠送",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "S",//快捷键的默认值
                NewKey = "S",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取商品折扣（N)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardErpProductDiscount()
        {
            // "N" for item discount, mirroring the cash-page discount record under another module.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDiscount",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ErpProductDiscount",//快捷键所绑定的控件属性位置
                ControlText = "商品折扣",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "N",//快捷键的默认值
                NewKey = "N",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取商品税率（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardErpProductTaxRate()
        {
            // The tax-rate record starts with no key and JudgeExecute true.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductTaxRate",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ErpProductTaxRate",//快捷键所绑定的控件属性位置
                ControlText = "商品税率",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取整单优惠（O)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardErpOrderDiscount()
        {
            // "O" for whole-order discount in the child page.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpOrderDiscount",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ErpOrderDiscount",//快捷键所绑定的控件属性位置
                ControlText = "整单优惠",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "O",//快捷键的默认值
                NewKey = "O",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取商品属性（A)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardErpUpdateProperty()
        {
            // "A" with JudgeExecute true and no Control flags, built in the same shape as the
            // other child-page records.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateProperty",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ErpUpdateProperty",//快捷键所绑定的控件属性位置
                ControlText = "商品属性",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "A",//快捷键的默认值
                NewKey = "A",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取商品改价（W)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardErpUpdateProductPrice()
        {
            // "W" for price change. The segments read ErpUpdatePrice rather than
            // ErpUpdateProductPrice.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdatePrice",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ErpUpdatePrice",//快捷键所绑定的控件属性位置
                ControlText = "商品改价",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "W",//快捷键的默认值
                NewKey = "W",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取修改数量（Q)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardErpUpdateQty()
        {
            // "Q" with Control and DefaultControl explicitly false and MandatoryFunctionKeys left
            // unset.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ErpUpdateQty",//快捷键所绑定的控件属性位置
                ControlText = "修改数量",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                DefaultKey = "Q",//快捷键的默认值
                NewKey = "Q",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取副单位数量（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardErpSubUnitQty()
        {
            // The sub-unit quantity record has empty keys and the same explicit false Control pair
            // as the quantity record.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpSubUnitQty",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ErpSubUnitQty",//快捷键所绑定的控件属性位置
                ControlText = "副单位数量",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取删除商品（I)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardErpProductDelete()
        {
            // "I" for deleting an item in the child page, with Control and DefaultControl false.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ErpProductDelete",//快捷键所绑定的控件属性位置
                ControlText = "删除商品",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                DefaultKey = "I",//快捷键的默认值
                NewKey = "I",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取整单取消（E)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardErpAllCancel()
        {
            // "E" for cancel-all, with the same caption as the cash-page record but ERP paths.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAllCancel",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ErpAllCancel",//快捷键所绑定的控件属性位置
                ControlText = "整单取消",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "E",//快捷键的默认值
                NewKey = "E",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取整单备注（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardErpBillRemark()
        {
            // ModuleSort 6 is set here and on the bill-comment record, the only two with that
            // value. ModuleName stays "ErpModelChildPage", and the keys start empty.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 6,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpBillRemark",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ErpBillRemark",//快捷键所绑定的控件属性位置
                ControlText = "整单备注",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }
        /// <summary>
        /// 获取整单备注（空)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardErpBillComment()
        {
            // The caption "整单备注" is the same as on the bill-remark record, but the method and
            // control paths end in ErpBillComment, so the two records stay distinct.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 6,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpBillComment",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ErpBillComment",//快捷键所绑定的控件属性位置
                ControlText = "整单备注",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                DefaultKey = "",//快捷键的默认值
                NewKey = "",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取商品备注（R)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardErpProductRemark()
        {
            // "R" for item remark in the child page, with Control and DefaultControl false.
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductRemark",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ErpProductRemark",//快捷键所绑定的控件属性位置
                ControlText = "商品备注",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                Control = false,
                DefaultControl = false,
                DefaultKey = "R",//快捷键的默认值
                NewKey = "R",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }

        /// <summary>
        /// 获取新增单据（X)所对应的快捷键
        /// </summary>
        /// <returns></returns>
        private static KeyboardShortcutEntity GetKeyboardErpAddOrder()
        {
            // "X" for a new document. The cash-page cash-payment record also uses "X", but under
            // ModuleName "CalmebexCashPage".
            return new KeyboardShortcutEntity()
            {
                ModuleName = "ErpModelChildPage",
                ModuleSort = 5,
                MethodLocation = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAddOrder",//快捷键所绑定的方法位置（如：Basic.MainWindow.ActionDeploy ）
                BindControlLocation = "ZalneVio.ErpPlugin.ErpPageUI.ErpAddOrder",//快捷键所绑定的控件属性位置
                ControlText = "新增单据",//快点键所绑定的控件文本，用于快捷键配置界面交换显示给用户 
                DefaultKey = "X",//快捷键的默认值
                NewKey = "X",//用户重新设置的快捷键
                JudgeExecute = true//是否判断可执行操作
            };
        }
        #endregion

        #endregion

    }
}
