/*
 * Hosts the cashier screen: it wires the scale, the search boxes, the category and product panels,
 * the member panel and the shopping cart, and routes their events into cart and refund actions.
 * Child panels are assigned outside this class. Its Load handler, not the constructor, attaches
 * the event handlers, starts the scale driver and launches two polling tasks that refresh the AI
 * recognition panel while it is visible. Those tasks and the UI handlers share timestamp fields as
 * a debounce: a handler stamps the current time and the task runs one query once the interval has
 * passed, then parks the stamp again. _currentTextBox tracks which of the two search boxes is
 * active, and keyword queries, shortcuts and category clicks all read it.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.Inputs;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    public partial class BaseThemeModelControl : BaseUserControl
    {

        /// <summary>
        /// 对应刷新页面UI
        /// </summary>
        public CashierPageUI CashierPageUI { get; set; }

        /// <summary>
        /// 当前收银机类型
        /// </summary>
        public CashierTypeEnum CashierType { get; set; }


        /// <summary>
        /// Debounce delay in milliseconds for the live product query in the AI panel. The query
        /// runs once the stamp in _oldRefreshDateTime is at least this old.
        /// </summary>
        private long _refreshStandardListIntervalTime = 500;

        /// <summary>
        /// DateTime.MaxValue means nothing is pending. AppDateTime minus MaxValue is a large
        /// negative span, so the interval check stays false until a handler stores a real time.
        /// </summary>
        private DateTime _oldRefreshDateTime = DateTime.MaxValue;

        /// <summary>
        /// Debounce delay in milliseconds for the AI recognition query, compared against
        /// _oldRefreshWeighAIDateTime.
        /// </summary>
        private long _refreshWeighAIDataIntervalTime = 200;

        /// <summary>
        /// Pending-time stamp for the AI recognition loop. It uses the same MaxValue convention as
        /// _oldRefreshDateTime.
        /// </summary>
        private DateTime _oldRefreshWeighAIDateTime = DateTime.MaxValue;

        /// <summary>
        /// Becomes true only at the very end of the Load handler, after events, the scale driver
        /// and the polling tasks are set up.
        /// </summary>
        private bool _loadCompalted = false;

        private bool _showWeightTip = true;

        private bool _firstPracticeModeTip = true;

        private bool _firstPrintTip = true;

        /// <summary>
        /// Container for designer-created components.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region 控件、变量定义

        /// <summary>
        /// 称重工具
        /// </summary>
        protected BaseWeightControl weightControl;

        /// <summary>
        /// 会员信息
        /// </summary>
        protected BaseMemberInfoControl panelMember;

        /// <summary>
        /// 商品分类
        /// </summary>
        protected BaseCategoryControl panelCategory;

        /// <summary>
        /// 规格商品列表
        /// </summary>
        protected BaseProductStandardListControl panelStandard;

        /// <summary>
        /// 会员常购商品列表
        /// </summary>
        protected MemberProductListUserControl panelMemberStandard;

        /// <summary>
        /// List of products from quick categories, opened by the quick-category button handler. Its
        /// AfterBringToFront event is routed to the keyboard-visibility handler.
        /// </summary>
        protected QuickProductListUserControl panelQuickStandard;

        /// <summary>
        /// AI商品识别
        /// </summary>
        protected WeighAIProductListUserControl panelWeighAIStandard;

        /// <summary>
        /// 原始小票信息
        /// </summary>
        protected BaseOldBillPayInfoControl panelOldOrder;

        /// <summary>
        /// 本次小票信息
        /// </summary>
        protected BaseNowBillPayInfoControl panelNowOrder;

        /// <summary>
        /// 商品查询文本框
        /// </summary>
        protected InputSearchTextBox txtSearch;

        /// <summary>
        /// Second search box. It shares every handler with txtSearch, and focusing either box
        /// clears the text of the other.
        /// </summary>
        protected InputSearchTextBox txtSerialNumber;

        /// <summary>
        /// 购物车信息
        /// </summary>
        protected BaseShoppingCartProductListControl panelShoppingCart;

        protected CommonPanel panelContent;

        /// <summary>
        /// 多功能键盘
        /// </summary>
        protected MultiFunctionKeyboardControl2 multiKeyboard;

        /// <summary>
        /// 底部按钮
        /// </summary>
        protected DynamicButtonsControl_v2 dynamicButtons;
        #endregion

        #region 其他参数

      /// <summary>
      /// 分页时刷新数据
      /// </summary>
        protected bool _refreshStandardList = false;

        /// <summary>
        /// 当前查询分类
        /// </summary>
        protected ProductCategoryEntity _currentCategory = null;

        /// <summary>
        /// 当前收银状态
        /// </summary>
        protected BillStateEnum _billState = BillStateEnum.Open;

        /// <summary>
        /// 当前协助员
        /// </summary>
        private UserInfoEntity _assistantUser = null;

        /// <summary>
        /// 原始小票
        /// </summary>
        private BillMasterEntity _oldBillMaster = null;

        /// <summary>
        /// 执行了对应的方法
        /// </summary>
        protected bool _executeMethod = false;

        /// <summary>
        /// 当前查询文本框
        /// </summary>
        protected TextBoxEx _currentTextBox;

        /// <summary>
        /// 特殊商品是否转换至text中
        /// </summary>
        private bool _handleSpecialInExecution = false;

        /// <summary>
        /// 结算中
        /// </summary>
        protected bool _settlementing = false;

        #region 扫码支付参数

        /// <summary>
        /// 是否扫码购
        /// </summary>
        private bool _isQuickScanPayMoney = false;

        #endregion

        /// <summary>
        /// 规格选择弹框
        /// </summary>
        private SelectProductByStanadrdForm1 _sProductForm;

        /// <summary>
        /// 挂单人
        /// </summary>
        private UserInfoEntity _handlerUser;

        /// <summary>
        /// 选取的原始挂单小票
        /// </summary>
        private BillMasterEntity _oldHangUpBill;

        /// <summary>
        /// Set during a partial refund when the original bill has a payment line with the specific
        /// payment code checked there.
        /// </summary>
        private bool isFreeOrderRefund;

        #endregion


        /// <summary>
        /// 会员&amp;常购商品查询标志
        /// </summary>
        private bool _isQueryMemberAutoPay = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseThemeModelControl():base()
        {
            // Designer controls are created first, then the shortcut reflection settings and the
            // spec form. Event wiring waits for Load, because the child panels it uses may only be
            // assigned by then.
            InitializeComponent();
            // Must follow InitializeComponent so the shortcut flags and shared form are set on a
            // constructed control.
            InitControl();
            // All remaining setup runs in the Load handler.
            this.Load += BaseThemeModelControl_Load;
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Sets the reflection flags held for keyboard-shortcut methods to non-public instance
            // members, so shortcuts map to the private and protected methods of this control.
            KeyboardMethodBindingFlags = BindingFlags.Instance | BindingFlags.NonPublic;

            // The spec-selection form is obtained from a static factory rather than constructed
            // here.
            _sProductForm = SelectProductByStanadrdForm1.GetSingletonSelectProductByStanadrdForm();
        }

        int _abcpSerSerialNumber = 0;
        private string _abcpTradeNo = string.Empty;
        private string _abcpOperateType = string.Empty;

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Removing the handler before adding it keeps exactly one subscription on this static
            // event, even if InitEvent runs again.
            BusinessDataCalculate.GetShoppingCartProductStandardList -= BusinessDataCalculate_GetShoppingCartProductStandardList;
            BusinessDataCalculate.GetShoppingCartProductStandardList += BusinessDataCalculate_GetShoppingCartProductStandardList;

            #region 称重事件

            // The scale pushes readings through WeightResult, which the control handles in
            // PanelWeight_WeightResult.
            weightControl.WeightResult += PanelWeight_WeightResult;

            #endregion

            #region 查询框事件

            // Both search boxes get the same five handlers. The handlers tell the boxes apart
            // through sender or _currentTextBox, never through the field they came from.
            txtSearch.ContentTextBox.GotFocus += TxtSearch_GotFocus;
            txtSearch.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
            txtSearch.ContentTextBox.KeyPress += ContentTextBox_KeyPress;
            txtSearch.EnterInputContent += TxtSearch_EnterInputContent;
            txtSearch.ContentTextBox.TextChanged += ContentTextBox_TextChanged;

            // Same wiring as txtSearch, so Enter, arrows, Tab and typing behave identically in the
            // serial-number box.
            txtSerialNumber.ContentTextBox.GotFocus += TxtSearch_GotFocus;
            txtSerialNumber.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
            txtSerialNumber.ContentTextBox.KeyPress += ContentTextBox_KeyPress;
            txtSerialNumber.EnterInputContent += TxtSearch_EnterInputContent;
            txtSerialNumber.ContentTextBox.TextChanged += ContentTextBox_TextChanged;

            #endregion

            #region 分类事件

            // The category panel raises an empty event, a pre-click and a click for a new
            // selection, and a separate event when the selected category is clicked again.
            panelCategory.NoneContentControl += PanelCategory_NoneContentControl;
            panelCategory.BeforeContentControlClick += PanelCategory_BeforeContentControlClick;
            panelCategory.ContentControlClick += PanelCategory_ContentControlClick;
            panelCategory.RepeatContentControlClick += PanelCategory_RepeatContentControlClick;

            #endregion

            #region 规格事件

            // Paging only changes CurrentPage. The data reload is delegated to
            // PanelCategory_ContentControlClick, which subclasses override.
            panelStandard.PageUp += ProductStandard_PageUp;
            panelStandard.PageDown += ProductStandard_PageDown;
            panelStandard.ContentControlClick += (sender, e) => { PanelStandard_ContentControlClick(sender, e); };

            #endregion

            #region 会员事件

            // Clicking the member panel starts the same member lookup as the keyboard shortcut.
            panelMember.Click += (sender,e) => { KeyboardMember(); };

            #endregion

            #region 购物车事件

            // Cart changes, item clicks and assist-quantity edits are forwarded to handlers of
            // this control.
            panelShoppingCart.ShoppingCartChanged += PanelShoppingCart_ShoppingCartChanged;
            panelShoppingCart.ProductControlClick += PanelShoppingCart_ProductControlClick;
            panelShoppingCart.ProductAssistQtyChanged += PanelShoppingCart_ProductAssistQtyChanged;

            #endregion

            // Cleanup on disposal is delegated to BaseThemeModelControl_Disposed.
            Disposed += BaseThemeModelControl_Disposed;
        }

        /// <summary>
        /// 执行参数类快捷键方法
        /// </summary>
        /// <param name="keyboard">快捷键实体</param>
        /// <param name="method">执行方法、可手动执行该方法 OneMethod.Invoke(this, null);</param>
        /// <returns></returns>
        protected override bool ExecuteParametricMethod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            // Intercepts the shortcut whose MethodLocation equals this fixed string. Instead of
            // invoking the method found for it, the control switches back to the cashier type in
            // the app config.
            if (keyboard.MethodLocation == "SolreZa.SolreZaContentUI.KeyboardHome")
            {
                SwitchCashierType(CommonBasicData.AppConfig.CashierType);

                // Returning true reports the shortcut as handled, so the base implementation is
                // skipped.
                return true;
            }

            return base.ExecuteParametricMethod(keyboard, method);
        }

        /// <summary>
        /// 执行判断类快捷键方法
        /// </summary>
        /// <param name="keyboard">快捷键实体</param>
        /// <param name="method">执行方法</param>
        /// <returns></returns>
        protected override bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            // Judge-type shortcuts fire only while the active search box is empty. While the
            // cashier is typing, the same key stays ordinary input, and the method returns false.
            if (string.IsNullOrWhiteSpace(_currentTextBox.TextBoxText))
            {
                // Set before invoking so the KeyPress that follows this key is swallowed. It stays
                // true only when the invoked method returns false.
                _executeMethod = true;

                // The shortcut method takes no arguments and returns a value that is converted to
                // bool.
                bool result = Convert.ToBoolean(method.Invoke(this, null));

                if (result)
                {
                    _executeMethod = false;
                }

                return result;
            }

            return false;
        }

        /// <summary>
        /// Does all runtime setup in a fixed order. When panelCategory was never assigned, it
        /// returns before any event, driver or polling task is started.
        /// </summary>
        private void BaseThemeModelControl_Load(object sender, EventArgs e)
        {
            if (panelCategory == null)
            {
                return;
            }

            // The active box must be set before InitEvent and the polling tasks, because
            // shortcuts, category clicks and the query delegates all read _currentTextBox.
            _currentTextBox = txtSearch.ContentTextBox;

            InitEvent();

            // Runs after InitEvent, so WeightResult already has its handler when the scale driver
            // starts.
            weightControl.InitWeightDrive();

            RefreshLayout();

            panelShoppingCart.InitPropertys();

            // Shows whatever member is already held in CommonBasicData, or the empty state if it
            // is null.
            RefreshMemberInfo(CommonBasicData.MemberPerson);

            RefreshMultiKeyboardSize();

            multiKeyboard.EnterClick += MultiKeyboard_EnterClick;
            // Showing or hiding the multi keyboard, and bringing any of the three product-list
            // panels to the front, all run the same handler.
            multiKeyboard.VisibleChanged += MultiKeyboard_VisibleChanged;

            panelMemberStandard.AfterBringToFront += MultiKeyboard_VisibleChanged;
            panelQuickStandard.AfterBringToFront += MultiKeyboard_VisibleChanged;
            panelWeighAIStandard.AfterBringToFront += MultiKeyboard_VisibleChanged;

            // Only boxes of the keyboard-entry subtype expose InputKeyboardClick, so each box is
            // checked separately.
            if (txtSearch is InputSearchEnterByKeyboard s1)
            {
                s1.InputKeyboardClick += S_InputKeyboardClick;
            }

            if (txtSerialNumber is InputSearchEnterByKeyboard s2)
            {
                s2.InputKeyboardClick += S_InputKeyboardClick;
            }

            RefreshMemberControlSize();
            RefreshControlStyle();

            RefreshQuickScanPayMoneyConfig();

            #region 单条商品选择窗口查询实时结果

            // Background loop for the live keyword search in the AI panel. It ends once the
            // control is disposed and polls every 100 ms while the panel is hidden or no query is
            // due.
            System.Threading.Tasks.Task.Run(() =>
            {
                while (!this.IsDisposed)
                {
                    if (panelWeighAIStandard.Visible)
                    {
                        // Example: text changes at time T and stamps T. A check at T+100 gives 100
                        // < 500 and sleeps. The first check at T+500 or later runs the query. With
                        // MaxValue stored, the difference is negative and never qualifies.
                        if ((CommonBasicData.AppDateTime - _oldRefreshDateTime).TotalMilliseconds >= _refreshStandardListIntervalTime)
                        {
                            // The stamp is parked before the query, so each stamp triggers at most
                            // one query. A query that throws is not retried until a handler stamps
                            // again.
                            _oldRefreshDateTime = DateTime.MaxValue;

                            try
                            {
                                // The spec-selection setting is read once per query and shared by
                                // both delegates below.
                                var isSelect = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");

                                // Count delegate for the panel's paging. It filters by the
                                // category the panel passes in, the current keywords and the spec
                                // setting.
                                Func<ProductCategoryEntity, int> productTotalCountFunc = (category) =>
                                {

                                    // Keywords are read from _currentTextBox when the panel
                                    // invokes the delegate, not when the delegate is built.
                                    SelectProductKeywordInput input = new SelectProductKeywordInput()
                                    {
                                        Category = category,
                                        Keywords = _currentTextBox.TextBoxText,
                                        SelectModelSpec = isSelect.IsSelected
                                    };

                                    var totalCount = IocService.DBOperaion<IBaseDataBLL, int>(DatabaseOperationEnum.GetProductBriefInfoCountByKeywords, input);

                                    return totalCount;
                                };

                                // Page delegate: startIndex and dataCount become SkipCount and
                                // MaxResultCount. For example, startIndex 20 and dataCount 10 skip
                                // 20 rows and return at most 10. The sort type comes from a local
                                // config.
                                Func<ProductCategoryEntity, int, int, List<ProductBriefInfoEntity>> searchFunc = (category, startIndex, dataCount) =>
                                {
                                    var config = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectProductSortType");

                                    // Unlike the count input, this input sets no Category.
                                    SelectProductKeywordInput input = new SelectProductKeywordInput()
                                    {
                                        Keywords = _currentTextBox.TextBoxText,
                                        SelectModelSpec = isSelect.IsSelected,
                                        SortType = config.TypeValue,
                                        SkipCount = startIndex,
                                        MaxResultCount = dataCount
                                    };

                                    List<ProductBriefInfoEntity> productDatas = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetHotProductBriefInfoByKeywords, input);

                                    return productDatas;
                                };

                                // The panel receives the keyword text with both delegates and
                                // decides itself when to call them for the count and for each
                                // page.
                                panelWeighAIStandard.SetWeighAIStandardDatas(_currentTextBox.TextBoxText, productTotalCountFunc, searchFunc);
                            }
                            catch (Exception ex)
                            {
                                // Errors are logged and the loop keeps running.
                                LogLibrary.ErrorLoggerWrite("执行实时查询时出现错误", ex);
                            }
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                }
            });

            #endregion

            #region AI查询

            // Second background loop with the same pattern. It runs the AI recognition query with
            // a 200 ms debounce against its own stamp.
            System.Threading.Tasks.Task.Run(() =>
            {
                while (!this.IsDisposed)
                {
                    if (panelWeighAIStandard.Visible)
                    {
                        if ((CommonBasicData.AppDateTime - _oldRefreshWeighAIDateTime).TotalMilliseconds >= _refreshWeighAIDataIntervalTime)
                        {
                            // Parked before the call, so each stamp produces one recognition
                            // attempt.
                            _oldRefreshWeighAIDateTime = DateTime.MaxValue;

                            try
                            {
                                GetAIProductDatas();
                            }
                            catch (Exception ex)
                            {
                                LogLibrary.ErrorLoggerWrite("AI查询时出现异常", ex);
                            }
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                }
            });

            #endregion

            // Marks the end of Load, after both polling tasks have been started.
            _loadCompalted = true;
        }

        #region 会员/常购商品/快捷分类按钮事件

        /// <summary>
        /// 会员/常购商品按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void PanelMemberProductList_Click(object sender, EventArgs e)
        {
            // Without a member, the cashier is asked whether to look one up. Declining, or a
            // lookup that still leaves no member, ends the handler.
            if (CommonBasicData.MemberPerson == null)
            {
                if (MessageBoxEx.ShowQuestion("无会员信息，是否立即查询？", ""))
                {
                    KeyboardMember();

                    if (CommonBasicData.MemberPerson == null)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            // A member with no frequently bought products only gets a tip; the list panel is not
            // opened.
            if (panelMember.MemberStandards == null || panelMember.MemberStandards.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "无会员常购商品");

                return;
            }

            ShowMemberProductListControl();
        }

        /// <summary>
        /// 快捷分类按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void PanelCollectionProductList_Click(object sender, EventArgs e)
        {
            // Requires at least one category flagged IsQuickCategory. A null or empty category
            // list fails the same check.
            if (CommonBasicData.ProductCategorys == null || CommonBasicData.ProductCategorys.Count <= 0 || CommonBasicData.ProductCategorys.Where(c => c.IsQuickCategory).Count() <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "没有快捷分类，请添加分类");

                return;
            }

            ShowQuickProductListControl();
        }

        /// <summary>
        /// AI商品识别按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void PanelWeighAIProductList_Click(object sender, EventArgs e)
        {
            // Passes the inverse of the panel's visibility, so each click toggles the AI panel.
            ShowWeighAIProductListControl(!panelWeighAIStandard.Visible, false);
        }

        #endregion

        #region 会员事件

        private void Form_RefreshMemberPersonInfo(object sender, EventArgs e)
        {
            panelMember.Invalidate();
        }

        private void Form_MemberPersonChanged(object sender, EventArgs e)
        {
            // Member info is refreshed from sender only while no member products are loaded. A
            // sender that is not a MemberPersonEntity becomes null.
            if (panelMember.MemberStandards.Count <= 0)
            {
                RefreshMemberInfo(sender as MemberPersonEntity);
            }
        }

        #endregion

        #region 查询事件

        private void TxtSearch_GotFocus(object sender, EventArgs e)
        {
            // Whichever box gains focus becomes the active box for shortcuts, searches and the
            // polling queries.
            TextBoxEx tb = sender as TextBoxEx;

            _currentTextBox = tb;

            // The on-screen keyboard is attached only to boxes hosted in the keyboard-entry
            // control; focusing any other box hides it.
            if (tb.Parent is InputSearchEnterByKeyboard)
            {
                multiKeyboard.InputDataControl = tb;
            }
            else
            {
                multiKeyboard.Visible = false;
            }

            // Clears the other box, so at most one search box holds text at a time.
            if (_currentTextBox == txtSearch.ContentTextBox)
            {
                txtSerialNumber.TextBoxText = string.Empty;
            }
            else
            {
                txtSearch.TextBoxText = string.Empty;
            }
        }

        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:

                    // With the AI panel open, Enter flags an AI-standard click and stamps the
                    // debounce time, so the live query runs again about 500 ms later.
                    if (panelWeighAIStandard.Visible)
                    {
                        panelWeighAIStandard.ClickAIStandard = true;
                        _oldRefreshDateTime = CommonBasicData.AppDateTime;
                    }

                    KeyboardEnter();

                    break;
                case Keys.Up:

                    // Arrow-key cart navigation works only when this local setting is enabled.
                    if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("IsEnableUpDownTurnPage").IsSelected)
                    {
                        // The detail-form setting is switched off only while the selection moves,
                        // so stepping through the cart does not open the detail form. The saved
                        // value is restored afterwards.
                        var oldValue1 = CommonBasicData.AppConfig.ShowProductUpdateDetailForm;

                        CommonBasicData.AppConfig.ShowProductUpdateDetailForm = false;

                        panelShoppingCart.LostControl();

                        CommonBasicData.AppConfig.ShowProductUpdateDetailForm = oldValue1;
                    }

                    break;
                case Keys.Down:

                    if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("IsEnableUpDownTurnPage").IsSelected)
                    {
                        var oldValue2 = CommonBasicData.AppConfig.ShowProductUpdateDetailForm;

                        CommonBasicData.AppConfig.ShowProductUpdateDetailForm = false;

                        panelShoppingCart.NextControl();

                        CommonBasicData.AppConfig.ShowProductUpdateDetailForm = oldValue2;
                    }

                    break;
                case Keys.Tab:
                    // Tab from the serial-number box jumps to the search box; in the search box it
                    // does nothing here.
                    if (txtSerialNumber.ContentTextBox.Focused)
                    {
                        txtSearch.ContentTextBox.Focus();
                    }

                    break;
                default:

                    break;
            }
        }

        protected void ContentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows the Enter character so it is not inserted into the box. KeyDown has already
            // handled Enter.
            if (e.KeyChar == Convert.ToChar((int)Keys.Return))
            {
                e.Handled = true;
            }

            try
            {
                // Swallows the keystroke that triggered a judge shortcut, so its character does
                // not reach the box.
                if (_executeMethod)
                {
                    e.Handled = true;
                }
            }
            finally
            {
                // The finally block clears the flag on every keypress, so at most one character is
                // suppressed per shortcut.
                _executeMethod = false;
            }
        }

        protected virtual void TxtSearch_EnterInputContent(object sender, EventArgs e)
        {
            KeyboardEnter();
        }

        private void ContentTextBox_TextChanged(object sender, EventArgs e)
        {
            // Only while the AI panel is visible, the new text becomes its keywords, and the stamp
            // schedules a debounced live query.
            if (panelWeighAIStandard.Visible)
            {
                panelWeighAIStandard.Keywords = (sender as TextBoxEx).TextBoxText;
                _oldRefreshDateTime = CommonBasicData.AppDateTime;
            }
        }

        #endregion

        #region 分类事件

        private void PanelCategory_RepeatContentControlClick(object sender, EventArgs e)
        {
            // For None, Product and ProductBlack, clicking the selected category again does
            // nothing.
            switch (CommonBasicData.AppConfig.CashierType)
            {
                case CashierTypeEnum.None:
                case CashierTypeEnum.Product:
                case CashierTypeEnum.ProductBlack:

                    break;
                default:
                    // Other cashier types reload when e is null, when the list is past page 1, or
                    // when the stored total differs from a fresh database count. Example: clicking
                    // the selected category while on page 3 goes back to page 1 and reloads.
                    if (e == null || panelStandard.CurrentPage != 1
                        || panelStandard.DataCountTotal != IocService.DBOperaion<IBaseDataBLL, int>(
                            DatabaseOperationEnum.GetStandardCountByCategoryId, panelCategory.CurrentSelectData, _currentTextBox.TextBoxText, true))
                    {
                        panelStandard.CurrentPage = 1;

                        // Clearing _currentCategory makes the reload treat the category as not yet
                        // loaded.
                        _currentCategory = null;

                        PanelCategory_ContentControlClick(sender, null);
                    }

                    break;
            }
        }

        private void PanelCategory_NoneContentControl(object sender, EventArgs e)
        {
            // A category with no content leaves an empty list on page 1 with a total of zero.
            panelStandard.CurrentPage = 1;
            panelStandard.DataCountTotal = 0;
            panelStandard.SetPageDatas(new List<ProductBriefInfoEntity>());
        }

        private void PanelCategory_BeforeContentControlClick(object sender, EventArgs e)
        {
            // Clears the active box before switching category, so the new category is not filtered
            // by old keywords.
            _currentTextBox.TextBoxText = string.Empty;

            _refreshStandardList = false;
        }

        /// <summary>
        /// 分类按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void PanelCategory_ContentControlClick(object sender, EventArgs e)
        {
        }

        #endregion

        #region 规格选择事件

        /// <summary>
        /// 规格上一页按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void ProductStandard_PageUp(object sender, EventArgs e)
        {
            // Example: on page 1, 1 - 1 = 0 is not greater than 0, so a tip is shown and nothing
            // reloads.
            if (panelStandard.CurrentPage - 1 > 0)
            {
                panelStandard.CurrentPage--;

                // Reloads the new page through the overridable category handler, using the
                // selected category control and null args.
                PanelCategory_ContentControlClick(panelCategory.CurrentSelectControl, null);
            }
            else
            {
                MessageBoxEx.ShowCommonTip(Parent, "已经第一页");
            }
        }

        /// <summary>
        /// 规格下一页按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void ProductStandard_PageDown(object sender, EventArgs e)
        {
            // Example: on page 5 of 5, 6 <= 5 is false, so the last-page tip is shown.
            if (panelStandard.CurrentPage + 1 <= panelStandard.PageTotal)
            {
                panelStandard.CurrentPage++;

                PanelCategory_ContentControlClick(panelCategory.CurrentSelectControl, null);
            }
            else
            {
                MessageBoxEx.ShowCommonTip(Parent, "已经最后一页");
            }
        }

        /// <summary>
        /// 规格列表单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void PanelStandard_ContentControlClick(object sender, EventArgs e)
        {
            // Focus goes back to the active search box, so scanning or typing can continue after a
            // tile is tapped.
            _currentTextBox.Focus();

            // Expects sender to be a ProductStandardControl. The full product detail is fetched by
            // its StandardId and turned into an order line.
            ProductStandardControl pControl = sender as ProductStandardControl;

            BillOrderDetailEntity billOrderDetail = BusinessDataCalculate.CreateProductDetail(
                IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId,
                pControl.Product.StandardId));

            AddProduct2ShoppingCart(billOrderDetail);
        }

        /// <summary>
        /// AI商品识别控件重置按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void PanelWeighAIProductList_ResetButtonClick(object sender, EventArgs e)
        {
            // A weight of zero or less shows a tip; recognition is requested afterwards in either
            // case.
            if (weightControl.Weight <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "秤盘重量为0，无法识别，请确认");
            }

            #region 识别商品

            GetAIProductDatas();

            #endregion
        }

        #endregion

        #region 退货事件

        private void RefundBill_FreeRefund(object sender, EventArgs e)
        {
            // A free refund switches the bill to refund state, empties the cart, clears the member
            // and applies the refund style.
            _billState = BillStateEnum.Refund;

            panelShoppingCart.ClearOrderProduct();

            RefreshMemberInfo(null);

            SetRefundStyle();
        }

        private void RefundBill_PartRefund(object sender, List<BillOrderDetailEntity> e)
        {
            _billState = BillStateEnum.Refund;

            // Expects sender to be the RefundBillForm that holds the original bill.
            RefundBillForm refundBill = sender as RefundBillForm;

            // Records whether any payment line of the original bill has this payment code.
            isFreeOrderRefund = refundBill.RefundBill.ClientBillPayDetailList.Find(f => f.PaymentWayCode.Equals("YH005")) != null;

            // The cart is cleared before the original bill is attached and items are added, so no
            // earlier sale lines mix into the refund.
            panelShoppingCart.ClearOrderProduct();

            RefreshMemberInfo(null);

            SetRefundStyle();

            panelShoppingCart.OldBillMaster = (sender as RefundBillForm).RefundBill;

            // Each selected line is added in order with the current promotion flag and zero for
            // both long arguments.
            for (int i = 0; i < e.Count; i++)
            {
                panelShoppingCart.AddOrderProduct(e[i], GetIsExecuteSalesPromotion(), 0L, 0L);
            }
        }

        #endregion
    }
}
