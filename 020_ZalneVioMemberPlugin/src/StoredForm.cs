/*
 * Lets an operator add stored value to the current member, either by picking a deposit package
 * fetched from the server or, when the server config allows it, by typing a free amount with gift
 * money and points. Load builds the payment-way list from CommonBasicData and then loads packages.
 * Focus handlers point the two on-screen keyboards at the active text box through _currentTextBox,
 * and Keyboard_BeforeInputClick filters each key. OK, or Enter on either keyboard, validates the
 * input, may run NetworkPay, and sends the deposit request behind a wait form. On success it
 * grants package coupons and gift cards, prints, writes a shift bill, logs and closes. The two
 * lists are kept in the same order as their combo-box items so SelectedIndex can index them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using ZalneVio.Resources;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.InterfaceCore.DatabaseService;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 会员储值界面
    /// </summary>
    public partial class StoredForm : BaseOperationForm
    {
        /// <summary>
        /// Filled in StoredForm_Load in the same order as the cmbPaymentWay items, so BtnOk_Click
        /// reads the chosen way by SelectedIndex.
        /// </summary>
        private List<PaymentWayEntity> _paymentWays;//付款方式
        /// <summary>
        /// Replaced each time radSetMeal becomes checked and kept in the same order as the
        /// cmbSetMeal items. It can be null when the request returns nothing.
        /// </summary>
        private List<MemberDepositPackageResponse> _depositPackages;//储值套餐

        /// <summary>
        /// 构造函数
        /// </summary>
        public StoredForm()
        {
            // InitializeComponent must create the controls before InitEvent subscribes to their
            // events.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {

        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Payment ways and packages load when the form is shown, not in the constructor.
            this.Load += StoredForm_Load;
            // Focusing a radio button moves focus on to the matching input, so the keyboards never
            // target the radio buttons.
            radSetMeal.GotFocus += RadSetMeal_GotFocus;
            radFreedom.GotFocus += RadFreedom_GotFocus;
            btnStoredHistory.Click += BtnStoredHistory_Click;

            // All five inputs share one focus handler, which retargets both keyboards to whichever
            // input has focus.
            this.cmbSetMeal.ComboBox.GotFocus += Control_GotFocus;
            this.cmbPaymentWay.ComboBox.GotFocus += Control_GotFocus;
            this.txtStoredMoney.TextBox.GotFocus += Control_GotFocus;
            this.txtGiveMoney.TextBox.GotFocus += Control_GotFocus;
            this.txtPoint.TextBox.GotFocus += Control_GotFocus;

            // Combo boxes get a KeyDown filter. Text boxes get a KeyPress filter that reuses the
            // keyboard's key check.
            this.cmbSetMeal.ComboBox.KeyDown += ComboBox_KeyDown;
            this.cmbPaymentWay.ComboBox.KeyDown += ComboBox_KeyDown;
            this.txtStoredMoney.TextBox.KeyPress += TextBox_KeyPress;
            this.txtGiveMoney.TextBox.KeyPress += TextBox_KeyPress;
            this.txtPoint.TextBox.KeyPress += TextBox_KeyPress;

            // Changing the choice raises CheckedChanged on both radio buttons. Each handler
            // returns unless its own button is now checked.
            this.radSetMeal.CheckedChanged += RadSetMeal_CheckedChanged;
            this.radFreedom.CheckedChanged += RadFreedom_CheckedChanged;
            // Enter on either keyboard submits the form the same way as the OK button.
            this.keyboard.EnterClick += Keyboard_EnterClick;
            this.notDotKeyboard.EnterClick += Keyboard_EnterClick;
            this.keyboard.BeforeInputClick += Keyboard_BeforeInputClick;
            this.notDotKeyboard.BeforeInputClick += Keyboard_BeforeInputClick;
        }
        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            // Radio text and history-button colours come from theme resources before the base form
            // applies its own theme.
            radSetMeal.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            radFreedom.ForeColor = Theme.GetResToColor("theme_common_title_text_color");

            btnStoredHistory.BorderColor = Theme.GetResToColor("theme_highlighted_color");
            btnStoredHistory.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            btnStoredHistory.ForeColor = Theme.GetResToColor("theme_common_button_font_color");

            base.SetTheme();
        }
        /// <summary>
        /// 保存点击
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Package mode with an empty package list leaves no selection, so the operator is told
            // and nothing else runs.
            if (radSetMeal.Checked && cmbSetMeal.ComboBox.SelectedItem == null)
            {
                MessageBoxEx.ShowCommonTip(this, "无可用储值套餐");
                return;
            }
            // The confirmation question appears only when the MemberStoredTip config is selected.
            // Answering no cancels the save.
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberStoredTip").IsSelected)
            {
                if (!MessageBoxEx.ShowQuestion("是否执行当前会员储值？", ""))
                    return;
            }
            // These defaults describe free mode. The package branch below overwrites them.
            string depositString = "任意储值";
            MemberDepositPackageResponse depositPackage = null;
            decimal sMoney = 0;
            decimal gMoney = 0;
            decimal point = 0;
            if (radFreedom.Checked)//任意储值
            {
                // TryParse leaves 0 when parsing fails, so empty or invalid text such as "abc"
                // fails this check. Accepted range: greater than 0 and at most 10000000.
                decimal.TryParse(txtStoredMoney.Content, out sMoney);
                if (sMoney <= 0 || sMoney > 10000000)
                {
                    MessageBoxEx.ShowCommonTip(this, "储值金额必须大于0，并且小于10000000");
                    txtStoredMoney.TextBox.Focus();
                    txtStoredMoney.TextBox.SelectAll();
                    return;
                }
                // Gift money may be 0, so an empty field parses to 0 and passes.
                decimal.TryParse(txtGiveMoney.Content, out gMoney);
                if (gMoney < 0 || gMoney > 10000000)
                {
                    MessageBoxEx.ShowCommonTip(this, "赠送金额不能小于0，大于10000000");
                    txtGiveMoney.TextBox.Focus();
                    txtGiveMoney.TextBox.SelectAll();
                    return;
                }
                // The points limit is ten times the money limit.
                decimal.TryParse(txtPoint.Content, out point);
                if (point < 0 || point > 100000000)
                {
                    MessageBoxEx.ShowCommonTip(this, "赠送积分不能小于0，大于100000000");
                    txtPoint.TextBox.Focus();
                    txtPoint.TextBox.SelectAll();
                    return;
                }
            }
            else//套餐储值
            {
                // In package mode the typed fields are ignored. Amount, gift money and points all
                // come from the package at the selected index.
                depositPackage = _depositPackages[cmbSetMeal.ComboBox.SelectedIndex];
                depositString = "套餐储值[" + depositPackage.Name + "]";
                sMoney = depositPackage.Money;
                gMoney = depositPackage.GivenMoney;
                point = depositPackage.GivenPoint;
            }
            string payCode = string.Empty;
            // Load sets SelectedIndex to 0, so one way is always selected here.
            PaymentWayEntity paymentway = _paymentWays[cmbPaymentWay.ComboBox.SelectedIndex];
            // Only the payment way with code "00002" is charged online before the deposit. With
            // independent deposit pay switched on, it requires a bound deposit account first.
            if (paymentway.Code == "00002")
            {
                if (CommonBasicData.ServerConfig.IsDepositIndependentPay && string.IsNullOrWhiteSpace(CommonBasicData.PosBindInfo.DepositPayAccount))
                {
                    MessageBoxEx.ShowErrorMassage("门店未绑定储值支付通账户，支付失败", "请登录后台-商务中心-机构账户绑定-储值支付通账户，绑定相关储值账户");
                    return;
                }

                // The returned bill number is kept for the log. A null result or an empty number
                // stops the save before any deposit request is sent.
                BillVeltaTroLogEntity r = NetworkPay(paymentway, sMoney, true, "CZ");
                if (r != null)
                {
                    payCode = r.BillNumber;
                }

                if (string.IsNullOrWhiteSpace(payCode))
                    return;
            }

            // Counts for the log line. They stay "0" unless grant responses come back non-empty.
            string couponInfoString = "0";
            string giftCardInfoString = "0";
            //记录套餐选项下标
            int cmbSetMealIndex = cmbSetMeal.ComboBox.SelectedIndex;
            // The lambda returns a tuple whose second item is the updated member, or null after a
            // failed call. CheckMemberNull below tests that result.
            MemberPersonEntity newMemberInfo = LoadingWaitForm.ShowLoadingForm<MemberPersonEntity>(() =>
            {
                // Free mode has no package, so DepositPackageId becomes 0. The shift key links the
                // deposit to the current shift.
                MemberOperationRequest request = new MemberOperationRequest()
                {
                    MemberUserId = MemberInfo.Id,
                    DepositPackageId = depositPackage?.Id ?? 0,
                    Money = sMoney,
                    GivenMoney = gMoney,
                    Point = point,
                    PaymentWayId = paymentway.Id,
                    ClientShiftKey = CommonBasicData.ShiftData.ShiftKey,
                };
                // .Result blocks until the server answers. A null member is logged and returned as
                // null so the flow stops after the wait form.
                MemberPersonEntity m = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.MemberStored, request).Result;
                if (m == null)
                {
                    LogLibrary.DebugLoggerWrite("储值时服务器返回结果为空", "储值时服务器返回会员信息为空");
                    return new Tuple<Func<MemberPersonEntity>, MemberPersonEntity>(null, null);
                }

                //套餐消费赠送
                List<GiftCouponResponse> giftCouponList = null;
                List<ProjectPackageGiftGiftCardResultResponse> giftCardList = null;
                // Only package deposits grant coupons and gift cards. The index was captured
                // before the lambda ran.
                if (radSetMeal.Checked)//套餐储值获取赠券及礼品卡
                {
                    MemberDepositPackageResponse depositPackageInfo = _depositPackages[cmbSetMealIndex];
                    List<MemberGiftCouponRequest> memberGiftCouponRequestList = new List<MemberGiftCouponRequest>();//赠送优惠券参数列表
                    // One grant request per package coupon. These requests use
                    // MemberInfo.MemberUser.Id, while the deposit request used MemberInfo.Id.
                    foreach (MemberDepositPackageCouponResponse packageCoupon in depositPackageInfo.MemberDepositPackageCouponList)
                    {
                        MemberGiftCouponRequest couponRequest = new MemberGiftCouponRequest();
                        couponRequest.ProjectPackageId = packageCoupon.ProjectPackageId;
                        couponRequest.MemberUserId = MemberInfo.MemberUser.Id;
                        couponRequest.CouponId = packageCoupon.Id;
                        memberGiftCouponRequestList.Add(couponRequest);
                    }
                    // The call is skipped when the package has no coupons. For example, three
                    // granted coupons set the log count to "3".
                    if (memberGiftCouponRequestList.Count > 0)
                    {
                        giftCouponList = IocService.NetworkRequestAsync<ICouponAPI, List<GiftCouponResponse>>(NetworkRequestEnum.ProjectPackageGiftCoupons, memberGiftCouponRequestList).Result;
                        if (giftCouponList != null && giftCouponList.Count > 0)
                        {
                            couponInfoString = giftCouponList.Count.ToString("0");
                        }
                    }
                    List<ProjectPackageGiftGiftCardInput> GiftCardgrantInputs = new List<ProjectPackageGiftGiftCardInput>();//赠送礼品卡参数列表
                    // Gift cards follow the same pattern: one request per package card, sent only
                    // when there is at least one.
                    foreach (MemberDepositPackageGiftCardResponse packageGiftCard in depositPackageInfo.MemberDepositPackageGiftCardList)
                    {
                        ProjectPackageGiftGiftCardInput giftCardRequest = new ProjectPackageGiftGiftCardInput();
                        giftCardRequest.ProjectPackageId = packageGiftCard.ProjectPackageId;
                        giftCardRequest.MemberUserId = MemberInfo.MemberUser.Id;
                        giftCardRequest.GiftCardMasterId = packageGiftCard.GiftCardMasterId;
                        GiftCardgrantInputs.Add(giftCardRequest);
                    }
                    if (GiftCardgrantInputs.Count > 0)
                    {
                        giftCardList = IocService.NetworkRequestAsync<IGiftCardAPI, List<ProjectPackageGiftGiftCardResultResponse>>(NetworkRequestEnum.ProjectPackageGiftGiftCard, GiftCardgrantInputs).Result;
                        if (giftCardList != null && giftCardList.Count > 0)
                        {
                            giftCardInfoString = giftCardList.Count.ToString("0");
                        }
                    }

                    // The member is fetched again after the grants, so the returned data includes
                    // them. A null here also aborts.
                    m = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, m.Id.ToString()).Result;
                    if (m == null)
                    {
                        LogLibrary.DebugLoggerWrite("储值赠券刷新会员信息", "消费赠券刷新会员信息时，服务器返回会员信息为空");
                        return new Tuple<Func<MemberPersonEntity>, MemberPersonEntity>(null, null);
                    }
                }
                // The receipt prints for both modes. Free mode passes "任意储值" as the package name,
                // and the amount printed is sMoney.
                PrintManager.PrintBillService<PrintLibrary.MemberStorageBill>(MemberInfo, giftCouponList, giftCardList, depositPackage?.Name ?? "任意储值", paymentway.Name, sMoney);
                return new Tuple<Func<MemberPersonEntity>, MemberPersonEntity>(null, m);
            });
            // When the check fails the form stays open, as after either null path inside the
            // lambda.
            if (!CheckMemberNull(newMemberInfo))
                return;

            // The form's member is replaced with the fresh server copy, which the log below then
            // reads.
            MemberInfo = newMemberInfo;

            // One shift record per deposit: count 1, stored money and gift money kept as separate
            // totals.
            ChangeShiftBillEntity storageShiftBill = new ChangeShiftBillEntity()
            {
                ShiftKey = CommonBasicData.ShiftData.ShiftKey,
                MemberStorageCount = 1,
                MemberStorageTotal = sMoney,
                MemberGiftTotal = gMoney
            };

            // The shift payment entry carries only sMoney as a Storage-type amount. Gift money is
            // not included in it.
            storageShiftBill.ShiftPaymentWays = new List<ChangeShiftPaymentwayEntity>()                            //记录班次收银方式
                {
                    new ChangeShiftPaymentwayEntity
                    {
                        ShiftKey = storageShiftBill.ShiftKey,
                        PaymentWayName = paymentway.Name,
                        Amount = sMoney,
                        PaymentWayType = ChangeShiftPaymentWayTypeEnum.Storage
                    }
                };

            // The shift bill is stored locally through the IUserInfoBLL database operation.
            IocService.DBOperaion<IUserInfoBLL>(DatabaseOperationEnum.InsertChangeShiftBill, storageShiftBill);
            // Amounts are formatted with two decimals. For example sMoney 100, gMoney 20 and point
            // 50 give "现金 100.00，赠送 20.00，积分 50.00".
            LogLibrary.DebugLoggerWrite("会员储值成功(" + depositString + ")",
                string.Format("会员({0}){1}", MemberInfo.Id, MemberInfo.PersonName) +
                string.Format("储值：现金 {0:0.00}，赠送 {1:0.00}，积分 {2:0.00}，", sMoney, gMoney, point) +
                string.Format("支付方式：{0}({1}) {2:0.00}，", paymentway.Name, payCode, sMoney) +
                "优惠券 " + couponInfoString + "张，礼品卡 " + giftCardInfoString + "张");
            // Closes with an OK result after the shift bill and log are written.
            DialogResultOKClose();
        }
        /// <summary>
        /// 窗体加载
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        /// </summary>
        private void StoredForm_Load(object sender, EventArgs e)
        {
            // The list is rebuilt on each load. If CommonBasicData.PaymentWays is null it stays
            // empty, and the check further down closes the form.
            _paymentWays = new List<PaymentWayEntity>();
            if (CommonBasicData.PaymentWays != null)
            {
                // 门店独立储值支付账户
                string payAccount = CommonBasicData.PosBindInfo.PayAccount;
                if (CommonBasicData.ServerConfig.IsDepositIndependentPay)
                {
                    payAccount = CommonBasicData.PosBindInfo.DepositPayAccount;
                    if (string.IsNullOrEmpty(payAccount))
                        payAccount = "没有绑定也要显示出来";
                }
                // A way is kept only if every nested test passes: cashier, cash type, not code
                // "YS005", and not the member, point or member-credit way. The VeltaTro way also
                // needs a non-empty payAccount.
                foreach (var item in CommonBasicData.PaymentWays)
                {
                    if (item.IsCashier)
                    {
                        // With smart cards disabled this test always passes. With them enabled,
                        // smart-card ways are dropped.
                        if (!CommonBasicData.ServerConfig.IsEnableSmartCard || !item.IsSmartCardPay)
                        {
                            if (item.PaymentWayType == (Byte)PaymentWayTypeEnum.Cash
                                && item.Code != "YS005" //不要现收
                                && item != CommonBasicData.MemberPaymentWay)//不要会员支付
                            {
                                if (item != CommonBasicData.VeltaTroPaymentWay || !string.IsNullOrEmpty(payAccount))//未绑定账户时不要聚合支付
                                {
                                    if (item != CommonBasicData.PointPaymentWay && item != CommonBasicData.MemberCreditPaymentWay)
                                    {
                                        _paymentWays.Add(item);
                                    }
                                }
                            }
                        }
                    }
                }

                // DepositByVeltaTro narrows the list to code "00002". If nothing is left, the form
                // shows a message and closes as cancelled.
                if (CommonBasicData.ServerConfig.DepositByVeltaTro)
                {
                    _paymentWays = _paymentWays.Where(p => p.Code == "00002").ToList();
                    if (_paymentWays.Count <= 0)
                    {
                        MessageBoxEx.ShowMessage("无可用付款方式，操作失败", "储值仅允许聚合支付，请配置聚合支付账户后重试");
                        DialogResultCancelClose();
                        return;
                    }
                }
            }
            // This also catches the case where the global payment-way list was null.
            if (_paymentWays.Count <= 0)
            {
                MessageBoxEx.ShowWarning("无可用付款方式，操作失败", "");
                DialogResultCancelClose();
                return;
            }
            // Items are added in list order so that combo index matches list index.
            foreach (var item in _paymentWays)
            {
                cmbPaymentWay.ComboBox.Items.Add(item.Name);
            }
            // The list is non-empty here, so index 0 always exists.
            cmbPaymentWay.ComboBox.SelectedIndex = 0;
            // When free deposits are not allowed, the radio panel and free-mode fields are hidden
            // and both combos move up. Package mode stays, because the designer checks radSetMeal.
            if (!CommonBasicData.ServerConfig.IsAllowAnyDeposit)//不允许任意储值
            {
                panelRadioButton.Visible = false;
                txtStoredMoney.Visible = false;
                txtGiveMoney.Visible = false;
                txtPoint.Visible = false;
                cmbSetMeal.Location = new System.Drawing.Point(490, 5);
                cmbPaymentWay.Location = new System.Drawing.Point(490, 50);
            }
            // The designer checks radSetMeal before InitEvent subscribes, so no CheckedChanged
            // event fires for the starting state. Calling the handler directly loads the packages.
            RadSetMeal_CheckedChanged(null, null);
        }
        /// <summary>
        /// 套餐储值获取焦点
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        /// </summary>
        private void RadSetMeal_GotFocus(object sender, EventArgs e)
        {
            cmbSetMeal.ComboBox.Focus();
        }
        /// <summary>
        /// 任意储值获取焦点
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        /// </summary>
        private void RadFreedom_GotFocus(object sender, EventArgs e)
        {
            // This runs only while the free-mode fields are visible. If a text box had focus,
            // focus moves to the payment combo; otherwise it goes to the stored-money box.
            if (txtStoredMoney.Visible)
            {
                if (_currentTextBox != null)
                {
                    cmbPaymentWay.ComboBox.Focus();
                }
                else
                {
                    txtStoredMoney.TextBox.Focus();
                }
            }
        }
        /// <summary>
        /// 储值历史点击
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        /// </summary>
        private void BtnStoredHistory_Click(object sender, EventArgs e)
        {
            // Opens the history dialog modally for the same member.
            StoreHistoryForm form = new StoreHistoryForm();
            form.MemberInfo = MemberInfo;
            form.ShowDialog();
        }
        /// <summary>
        /// 控件获取焦点
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        /// </summary>
        private void Control_GotFocus(object sender, EventArgs e)
        {
            // When sender is not a TextBoxEx, or is read-only, both keyboards target the cleared
            // txtSubstitute, and Keyboard_BeforeInputClick rejects keys for it.
            _currentTextBox = sender as TextBoxEx;
            if (_currentTextBox == null || _currentTextBox.ReadOnly)
            {
                txtSubstitute.Text = string.Empty;
                keyboard.InputDataControl = txtSubstitute;
                notDotKeyboard.InputDataControl = txtSubstitute;
            }
            else
            {
                keyboard.InputDataControl = _currentTextBox;
                notDotKeyboard.InputDataControl = _currentTextBox;
                // The designer gives both keyboards the same location and size, so BringToFront
                // decides which one is visible: the no-dot keyboard for points, the other for
                // money fields.
                if (_currentTextBox == txtPoint.TextBox)
                {
                    notDotKeyboard.BringToFront();
                }
                else
                {
                    keyboard.BringToFront();
                }
            }
        }
        /// <summary>
        /// 套餐储值选中状态改变
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        /// </summary>
        private void RadSetMeal_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on uncheck. Only the checked state reloads.
            if (!radSetMeal.Checked)
                return;

            // Packages are fetched again every time package mode is chosen, blocking inside the
            // wait form.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                _depositPackages = IocService.NetworkRequestAsync<IMemberAPI, List<MemberDepositPackageResponse>>(NetworkRequestEnum.GetMemberDepositPackageList, MemberInfo.MemberUser.Id).Result;
            });

            // The combo is cleared before refilling so its items match the new list. With no
            // packages it stays empty, and OK then reports that no package is available.
            cmbSetMeal.ComboBox.Items.Clear();
            if (_depositPackages != null && _depositPackages.Count > 0)//有储值套餐
            {
                txtStoredMoney.Visible = false;
                txtGiveMoney.Visible = false;
                txtPoint.Visible = false;
                foreach (var item in _depositPackages)
                {
                    cmbSetMeal.ComboBox.Items.Add(item.Name);
                }
                cmbSetMeal.ComboBox.SelectedIndex = 0;
                cmbSetMeal.Visible = true;
                // With the radio panel visible, the payment combo sits below the package combo at
                // y=81. Otherwise Load has already placed it at y=50.
                if (CommonBasicData.ServerConfig.IsAllowAnyDeposit)
                {
                    cmbPaymentWay.Location = new System.Drawing.Point(490, 81);
                }
                cmbSetMeal.ComboBox.Focus();
            }
            else
            {
                // With free deposits allowed, an empty package list switches to free mode, which
                // runs RadFreedom_CheckedChanged.
                if (CommonBasicData.ServerConfig.IsAllowAnyDeposit)
                {
                    MessageBoxEx.ShowCommonTip(this, "没有可用储值套餐");
                    radFreedom.Checked = true;
                }
            }
        }
        /// <summary>
        /// 任意储值选中状态改变
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        /// </summary>
        private void RadFreedom_CheckedChanged(object sender, EventArgs e)
        {
            if (!radFreedom.Checked)
                return;
            // When free deposits are not allowed, the free-mode fields are left hidden.
            if (!CommonBasicData.ServerConfig.IsAllowAnyDeposit)
                return;
            cmbSetMeal.Visible = false;
            if (CommonBasicData.ServerConfig.IsAllowAnyDeposit)
            {
                // y=157 puts the payment combo below the three text boxes, which the designer
                // places at y=43, 81 and 119.
                cmbPaymentWay.Location = new System.Drawing.Point(490, 157);
            }
            // All three fields are cleared on each switch to free mode.
            txtStoredMoney.Content = string.Empty;
            txtStoredMoney.Visible = true;
            txtGiveMoney.Content = string.Empty;
            txtGiveMoney.Visible = true;
            txtPoint.Content = string.Empty;
            txtPoint.Visible = true;
            txtStoredMoney.TextBox.Focus();
        }
        /// <summary>
        /// 下拉框按键按下
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        /// </summary>
        private void ComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // In package mode, or on the payment combo, keys are suppressed unless
            // ExtensionLibrary.GetNumberLockState returns true.
            if (radSetMeal.Checked || cmbPaymentWay.ComboBox.Focused)
            {
                //只允许小键盘数据录入
                if (!ExtensionLibrary.GetNumberLockState())
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// 输入框按键按下
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and Enter pass through unchecked. Other characters are checked by the same
            // validator the on-screen keyboards use.
            if (e.KeyChar != (int)Keys.Back && e.KeyChar != (int)Keys.Enter)
            {
                InputKeyPressCheck(sender, e, Keyboard_BeforeInputClick);
            }
        }

        /// <summary>
		/// 数字键盘录入点击
		/// </summary>
		/// <param name="sender">发送者</param>
		/// <param name="e">参数</param>
		protected void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            //录入无效
            if (keyboard.InputDataControl == txtSubstitute)
            {
                // Keys aimed at the substitute box are rejected. The checks below also run only in
                // free mode.
                e.Handled = true;
            }

            // The free-mode check depends on which field is active. Money fields and the points
            // field call ValidateNumber with a different second argument.
            if (_currentTextBox != null && radFreedom.Checked)
            {
                if (_currentTextBox == txtStoredMoney.TextBox || _currentTextBox == txtGiveMoney.TextBox
                    )
                {
                    e.Handled = !_currentTextBox.Text.Trim().ValidateNumber(e.KeyString, true, 2);
                }
                else if (_currentTextBox == txtPoint.TextBox)
                {
                    e.Handled = !_currentTextBox.Text.Trim().ValidateNumber(e.KeyString, false, 2);
                }
                // The candidate text appends the key, or inserts it at RemoveStartIndex when text
                // is being replaced. For example, "12" plus "5" gives "125".
                string expression = _currentTextBox.Text + e.KeyString;
                if (e.RemoveCount > 0)
                {
                    expression = _currentTextBox.Text.Insert(e.RemoveStartIndex, e.KeyString);
                }
                if (!e.Handled)
                {
                    // Rejects a result that begins with "00". For example, "0" followed by "0" is
                    // refused, while "0" followed by "." reaches only ValidateNumber.
                    if (expression.StartsWith("00"))
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// 数字键盘录入确认
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        private void Keyboard_EnterClick(object sender, EventArgs e)
        {
            // Enter on the keyboard runs the same save path as the OK button.
            BtnOk_Click(sender, e);
        }
    }
}
