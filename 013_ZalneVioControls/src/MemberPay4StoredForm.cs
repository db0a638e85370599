/*
 * Runs a member stored-value payment dialog. It looks up a member by card number, phone or card
 * reader, shows their balance, credit and points, and pre-fills the amount. On confirm it checks
 * the amount against MaxPayMoney and against stored money plus credit, then sends either a
 * card-only payment or a combined credit-and-card payment over the network. It records the result
 * in pay-log entities, prints a receipt, plays audio and closes with OK. SetMemberInfo fills
 * _memberMoney, which BtnOk_Click and MemberCardPay both read. MemberCardPay stores the last
 * request in _payInfo, which SetMemberPayInfo and the payment query reuse.
 */
using ZalneVio.CardReaderDevice;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.BasicEntity;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// The public properties, set before Load and Shown run, decide what may be edited and what
    /// counts as enough money. After a successful payment or query, MemberPayLog and
    /// MemberCreditPayLog hold the results and the form closes with OK.
    /// </summary>
    public class MemberPay4StoredForm : ContentForm
    {
        public MemberPersonEntity MemberPerson { get; set; }

        /// <summary>
        /// This is the upper bound checked in BtnOk_Click. At its default of zero, every positive
        /// amount is refused.
        /// </summary>
        public decimal MaxPayMoney { get; set; }

        /// <summary>
        /// SetMemberInfo writes this amount into the amount box. When ActualPayment is set, stored
        /// money alone must cover it.
        /// </summary>
        public decimal PayMoney { get; set; }

        /// <summary>
        /// Together with VersionAllowCreditPay, this lets LeftCredit cover a shortfall in stored
        /// money. It also raises the maximum that SetMemberInfo uses when deciding how to pre-fill
        /// the amount.
        /// </summary>
        public bool AllowCreditPay { get; set; }

        /// <summary>
        /// When false, the member box is read-only, and both search and card reading show a refusal
        /// instead of looking anyone up.
        /// </summary>
        public bool AllowOtherMemberPay { get; set; }

        /// <summary>
        /// When false, the amount box is read-only and ContentTextBox_KeyPress ignores every key.
        /// </summary>
        public bool AllowInputMoney { get; set; }

        /// <summary>
        /// When true, SetMemberInfo rejects a member whose stored money is below PayMoney and never
        /// lowers the pre-filled amount.
        /// </summary>
        public bool ActualPayment { get; set; }

        /// <summary>
        /// SetMemberPayInfo is the only place that assigns this. It stays null until a payment or a
        /// payment query succeeds.
        /// </summary>
        public BillMemberCardPayLogEntity MemberPayLog { get; private set; }

        /// <summary>
        /// Raised with the new member as sender and null event args after every lookup that passes
        /// all checks, before the labels are refreshed.
        /// </summary>
        public event EventHandler GetNewMemberPerson;

        /// <summary>
        /// 是否是查询会员自动支付
        /// </summary>
        public bool QueryMemberAutoPay { get; set; }

        //会员储值金额（含购买的赠额）
        private decimal _memberMoney = decimal.Zero;

        /// <summary>
        /// The first accepted keypress in the amount box clears the pre-filled amount, so typing
        /// replaces it instead of appending. Nothing sets this back to true, so the clearing
        /// happens once per form instance.
        /// </summary>
        private bool _firstInput = true;

        //挂账支付交易记录
        public BillMemberCreditPayLogEntity MemberCreditPayLog { get; private set; } = new BillMemberCreditPayLogEntity();

        /// <summary>
        /// Set inside MemberCardPay's loading callback before the request is sent, so it stays set
        /// even when the request returns nothing. The payment query relies on that. It is cleared
        /// when a different member is looked up.
        /// </summary>
        private MemberPayRequest _payInfo;

        /// <summary>
        /// InitializeComponent must run first, because InitControl and InitEvent use the controls
        /// it creates.
        /// </summary>
        public MemberPay4StoredForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件值
        /// </summary>
        private void InitControl()
        {
            // Window_KeyDown writes this placeholder back into the box after a card read.
            txtMember.ContentTextBox.DefaultText = "请输入卡号 / 手机号";
        }

        /// <summary>
        /// 初始化控件事件
        /// </summary>
        private void InitEvent()
        {
            // Load applies the permission flags to the controls, and Shown then fills in the
            // member and may auto-pay. WinForms raises Shown after Load, so the read-only settings
            // are already in place.
            Load += MemberPayForm_Load;
            Shown += MemberPayForm_Shown;
            txtPayMoney.TextBox.KeyPress += ContentTextBox_KeyPress;
            txtMember.SearchButton.Click += SearchButton_Click;
            btnCardReader.Click += BtnCardReader_Click;
            btnSelectPay.Click += BtnSelectPay_Click;
        }

        /// <summary>
        /// 窗体按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs for every key before the switch, including Return, F2 and F9.
            SetReadCardContent(txtMember.ContentTextBox, e.KeyCode);
            switch (e.KeyCode)
            {
                // What Return does depends on focus: in the member box it looks up the member,
                // anywhere else it confirms payment.
                case Keys.Return:
                    if (txtMember.ContentTextBox.Focused)
                    {
                        GetMemberInfo(false);
                        // When the base form marks the input as a card read, the box goes back to
                        // the placeholder and _oldReadCardDateTime is reset to DateTime.MinValue.
                        if (_idCardRead == true)
                        {
                            txtMember.ContentTextBox.Text = txtMember.ContentTextBox.DefaultText;
                            _oldReadCardDateTime = DateTime.MinValue;
                        }
                            
                    }
                    else
                    {
                        BtnOk_Click(null, null);
                    }
                    break;
                case Keys.F2:
                    BtnCardReader_Click(null, null);
                    break;
                case Keys.F9:
                    BtnSelectPay_Click(null, null);
                    break;
                default:
                    base.Window_KeyDown(sender, e);
                    break;
            }
        }

        /// <summary>
        /// 确定支付事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // The checks run in a fixed order: a member is present, the store limit, the amount is
            // positive, the amount is within MaxPayMoney, and the balance or credit is enough.
            // Each failure shows a message and stops.
            if (MemberPerson == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请先查询会员");
                return;
            }
            // This repeats the store-limit check from GetMemberInfo, because MemberPerson can also
            // be set directly through the property without a lookup.
            if (MemberPerson.MemberUser.MemberCardType.StoreLimitMode == 2 &&
                MemberPerson.MemberUser.JoinStoreId != CommonBasicData.PosBindInfo.StoreId)
            {
                MessageBoxEx.ShowMessage("当前会员只能在入会店铺消费，请输入其它会员", string.Empty);
                return;
            }
            decimal payMoney;
            // A failed parse leaves payMoney at zero, so empty or malformed text falls into the
            // "greater than 0" message.
            decimal.TryParse(txtPayMoney.Content, out payMoney);
            if (payMoney <= decimal.Zero)
            {
                MessageBoxEx.ShowCommonTip(this, "请输入大于0的金额");
                return;
            }
            if (payMoney > MaxPayMoney)
            {
                MessageBoxEx.ShowMessage("超过最大付款金额，无法支付", $"最大可支付金额：{MaxPayMoney:0.00}，请修改后重试");
                return;
            }
            // Example: with stored money 30 and LeftCredit 50, paying 60 asks whether to use
            // credit, since 80 is at least 60. Paying 90 is refused, since 80 is below 90.
            // Auto-pay skips credit entirely and falls through to the stored-money-only check.
            if (VersionAllowCreditPay && AllowCreditPay && !QueryMemberAutoPay)
            {
                decimal memberMoney = _memberMoney;
                if (memberMoney < payMoney)
                {
                    if (MemberPerson.MemberUser.LeftCredit <= decimal.Zero ||
                        memberMoney + MemberPerson.MemberUser.LeftCredit < payMoney)
                    {
                        MessageBoxEx.ShowMessage("当前会员可用挂账额度不足，支付失败", string.Empty);
                        return;
                    }
                    if (!MessageBoxEx.ShowQuestion("当前会员储值余额不足，是否使用会员挂账？", "使用挂账将直接完成当前账单结算，请确认是否使用会员挂账"))
                    {
                        return;
                    }
                }
            }
            else if (payMoney > _memberMoney)
            {
                // The audio cue plays only in auto-pay mode. The message box is shown in both
                // modes.
                if (QueryMemberAutoPay)
                {
                    AudioPlayManager.PlayAudio(PlayAudioTypeEnum.ZeroStored);
                }
                MessageBoxEx.ShowMessage("会员卡余额不足，请充值后重试", string.Empty);
                return;
            }
            // Returns null when there is no member, when the password dialog is cancelled, or when
            // the network call returns nothing.
            object payInfo = MemberCardPay(payMoney);
            if (payInfo == null)
            {
                if (QueryMemberAutoPay)
                {
                    AudioPlayManager.PlayAudio(PlayAudioTypeEnum.MemberPayFail);
                }
                return;
            }
            // Setting 0 marks a direct payment, which selects the log wording in SetMemberPayInfo.
            SetMemberPayInfo(0, payInfo);
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MemberPayForm_Load(object sender, EventArgs e)
        {
            //只能读卡
            txtMember.ContentTextBox.ReadOnly = CommonBasicData.ServerConfig.IsPosMemberOnlyPayByCard || !AllowOtherMemberPay;
            // Typing in the amount box is blocked both here and in ContentTextBox_KeyPress.
            txtPayMoney.TextBox.ReadOnly = !AllowInputMoney;
            txtMember.SearchButton.Width = 100;
            txtMember.SetTextBoxSearchButtonSpace(5);
            // The card-reader button sits at x 382 with width 75. Narrowing the member box by 85
            // px leaves room for it.
            if (CommonBasicData.ReadMemberCardVisble)
            {
                txtMember.Width -= 85;
                btnCardReader.Visible = true;
            }
        }

        /// <summary>
        /// 窗体显示事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MemberPayForm_Shown(object sender, EventArgs e)
        {
            // Fills in the member passed in by the caller. If SetMemberInfo clears MemberPerson
            // for low balance, the auto-pay call below stops at the "query member first" message.
            SetMemberInfo();
            if (QueryMemberAutoPay)
            {
                BtnOk_Click(null, null);
            }
        }

        /// <summary>
        /// 文本框输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!AllowInputMoney)
            {
                return;
            }
            if (_firstInput)
            {
                // Clears the pre-filled amount on the first key.
                txtPayMoney.Content = string.Empty;
                _firstInput = false;
            }
            // A key is discarded when ValidateNumber rejects it against the current content.
            // Return and Backspace are then re-allowed whatever the validator returned.
            e.Handled =
                !txtPayMoney.Content.ValidateNumber(e.KeyChar.ToString(), true, 2, true, false, 999999999m);
            if (e.KeyChar == '\r' || e.KeyChar == '\b')
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// 搜索按钮搜索事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // Searching is refused, not just disabled, when other members are not allowed.
            if (!AllowOtherMemberPay)
            {
                MessageBoxEx.ShowCommonTip(this, "不允许查询会员");
                return;
            }
            GetMemberInfo(false);
        }

        /// <summary>
        /// 开启读卡事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCardReader_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AllowOtherMemberPay)
                {
                    MessageBoxEx.ShowCommonTip(this, "不允许查询会员");
                    return;
                }
                // Reader exceptions are shown and stop the flow. An empty read returns silently.
                txtMember.TextBoxText = CardReaderManager.GetCardData();
            }
            catch (Exception ex)
            {
                MessageBoxEx.ShowException("读取数据时出现异常，请查看日志", ex);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtMember.TextBoxText))
            {
                return;
            }
            // Passing true sends the lookup straight to the GetMemberInfo network request instead
            // of the QueryMemberAssets common method.
            GetMemberInfo(true);
        }

        /// <summary>
        /// 查询支付结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSelectPay_Click(object sender, EventArgs e)
        {
            // A query needs a previous payment attempt, because the request reuses the PayType,
            // MemberUserId and PayBatchId from _payInfo.
            if (_payInfo == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请先支付在查询");
                return;
            }
            SelectMemberPayRequest request = new SelectMemberPayRequest
            {
                MemberPayType = _payInfo.PayType,
                MemberUserId = _payInfo.MemberUserId,
                PayBatchId = _payInfo.PayBatchId
            };
            SelectMemberPayResponse response = null;
            // The request is awaited with .Result inside the loading form. If it returns null,
            // response stays null and the query only logs.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                response = IocService.NetworkRequestAsync<IMemberAPI, SelectMemberPayResponse>(NetworkRequestEnum.SelectMemberPayInfo, request).Result;
            });
            if (response == null)
            {
                LogLibrary.ErrorLoggerWrite("查询支付结果为空，查询失败。参数：" + request.TryToJson());
                return;
            }
            object payInfo = response.MemberPay;
            // PayType 1 reads the combined credit-and-card result, and any other type reads
            // MemberPay. This must match the casts in SetMemberPayInfo.
            if (_payInfo.PayType == 1)
            {
                payInfo = response.MemberCreditAndCardPay;
            }
            if (payInfo == null)
            {
                LogLibrary.ErrorLoggerWrite("查询支付结果为空，查询失败。参数：" + request.TryToJson());
                return;
            }
            // Setting 1 marks a query, which selects the query wording in the log.
            SetMemberPayInfo(1, payInfo);
        }

        #region 私有方法
        /// <summary>
        /// 设置会员信息
        /// </summary>
        private void SetMemberInfo()
        {
            if (MemberPerson != null)
            {
                MemberPersonEntity mPerson = MemberPerson;
                // The combined balance is truncated to cents, not rounded. For example, 10.126
                // plus 5 gives 15.126, then 1512.6 cents, then 1512 as a long, then 15.12.
                long memberMoneyCents = (long)((mPerson.MemberUser.LeftMoney + mPerson.MemberUser.LeftGivenMoney) * 100m);
                _memberMoney = memberMoneyCents / 100.00m;
                // A member is rejected here when there is neither stored money nor credit, or when
                // ActualPayment requires PayMoney from stored money alone, without credit. The
                // early return leaves the labels and the amount box as they were, and MemberPerson
                // is cleared.
                if ((_memberMoney <= decimal.Zero && mPerson.MemberUser.LeftCredit <= decimal.Zero) ||
                    (ActualPayment && _memberMoney < PayMoney))
                {
                    if (QueryMemberAutoPay)
                    {
                        AudioPlayManager.PlayAudio(PlayAudioTypeEnum.ZeroStored);
                    }
                    MessageBoxEx.ShowMessage("会员余额不足，请输入其他会员", string.Empty);
                    MemberPerson = null;
                    return;
                }
                // Replaces the search text with the member's masked phone number.
                txtMember.TextBoxText = mPerson.PersonPhone.HideKeyInfoString(true);
                lblMemberName.TextContent = mPerson.PersonName;
                lblMemberType.TextContent = mPerson.MemberUser.MemberCardType.Name + "-" + mPerson.MemberUser.MemberCardTypeLevel.LevelName;
                lblMemberIntegral.TextContent = mPerson.MemberUser.LeftPoint.ToString("0.##");
                lblStorage.TextContent = _memberMoney.ToString("0.##");
                lblLeftCredit.TextContent = mPerson.MemberUser.LeftCredit.ToString("0.##");
                // The credit label is shown only when the version allows credit, even though its
                // value is always written.
                lblLeftCredit.Visible = VersionAllowCreditPay;
                string mPayMoney = PayMoney.ToString("0.00");
                decimal maxMoney = _memberMoney;
                if (mPerson.MemberUser.LeftCredit > decimal.Zero && AllowCreditPay)
                {
                    maxMoney += mPerson.MemberUser.LeftCredit;
                }
                // Example: stored money 30, no credit and PayMoney 50 fill the box with "30",
                // taken from the label's "0.##" format. With credit 40 and AllowCreditPay, the
                // maximum is 70, so the box keeps "50.00".
                if (!ActualPayment && maxMoney < PayMoney && !QueryMemberAutoPay)
                {
                    mPayMoney = lblStorage.TextContent;
                }
                txtPayMoney.Content = mPayMoney;
                // Moving focus and the caret to the end of the amount box lets Return confirm
                // payment and lets typed digits append.
                txtPayMoney.TextBox.Focus();
                txtPayMoney.TextBox.SelectionStart = txtPayMoney.TextBox.TextLength;
            }
        }

        /// <summary>
        /// 查询会员信息
        /// </summary>
        /// <param name="readerCard">是否是刷卡查询</param>
        private void GetMemberInfo(bool readerCard)
        {
            // When the server config allows card-only payment and no reader is configured, every
            // lookup is blocked, including typed searches.
            if (CommonBasicData.ServerConfig.IsPosMemberOnlyPayByCard && CommonBasicData.CardReaderConfig == null)
            {
                MessageBoxEx.ShowWarning("会员信息只能刷卡查询，请配置读卡器");
                return;
            }
            if (string.IsNullOrEmpty(txtMember.TextBoxText))
            {
                MessageBoxEx.ShowCommonTip(this, "搜索框无内容，搜索信息无效");
                return;
            }
            MemberPersonEntity mPerson = null;
            // The card path calls the member API directly. Typed text goes through
            // QueryMemberAssets, and the `as` cast turns any non-member result into null, which
            // shows "not found".
            if (readerCard)
            {
                
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    mPerson = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, txtMember.TextBoxText).Result;
                });
            }
            else
            {
                mPerson = CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.QueryMemberAssets, txtMember.TextBoxText, false, true, false, true) as MemberPersonEntity;
            }
            if (mPerson == null)
            {
                MessageBoxEx.ShowCommonTip(this, "没有查询到会员信息");
                return;
            }
            if (!mPerson.IsActive)
            {
                MessageBoxEx.ShowMessage("当前会员已经停用，请启用后重试", string.Empty);
                return;
            }
            // Any state other than Available is refused. PendingUse gets the "not yet effective"
            // text, and every other state is reported as expired.
            if (mPerson.MemberUser.ComeIntoForceState != (int)MemberComeIntoForceStateEnum.Available)
            {
                MessageBoxEx.ShowWarning("会员" + (mPerson.MemberUser.ComeIntoForceState == (int)MemberComeIntoForceStateEnum.PendingUse ? "未生效" : "已过期") + "，禁止使用");
                return;
            }
            if (mPerson.MemberUser.MemberCardType.StoreLimitMode == 2 &&
                mPerson.MemberUser.JoinStoreId != CommonBasicData.PosBindInfo.StoreId)
            {
                MessageBoxEx.ShowMessage("当前会员只能在入会店铺消费", string.Empty);
                return;
            }
            // Switching to a different member drops _payInfo, so a payment query cannot use the
            // previous member's request. Looking up the same member again keeps it.
            if (MemberPerson != null && mPerson.Id != MemberPerson.Id)
            {
                _payInfo = null;
            }

            MemberPerson = mPerson;
            // Handlers run before SetMemberInfo, so they see the member even if SetMemberInfo then
            // clears MemberPerson for low balance.
            GetNewMemberPerson?.Invoke(MemberPerson, null);
            SetMemberInfo();
            // The lookup is logged whether or not SetMemberInfo accepted the member.
            LogLibrary.InfoLoggerWrite(
                   $"{CommonBasicData.UserInfo.UserName}结算界面的会员卡储值查询了会员信息", $"会员卡号：{mPerson.MemberUser.CardNumber}，会员名称：{mPerson.PersonName}");
        }

        /// <summary>
        /// 会员卡储值支付
        /// </summary>
        private object MemberCardPay(decimal payMoney)
        {
            object returnInfo = null;
            if (MemberPerson == null)
            {
                return returnInfo;
            }
            var memberUser = MemberPerson.MemberUser;
            // Any ValidateMode other than 1 requires the password dialog, and any result other
            // than OK cancels the payment with null.
            if (memberUser.MemberCardType.ValidateMode != 1)
            {
                InputMemberPasswordForm form = new InputMemberPasswordForm
                {
                    MemberPerson = MemberPerson
                };
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return returnInfo;
                }
            }
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // The per-machine setting decides whether the server is asked to return member
                // info with the payment.
                var memberReturnInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberPayReturnMemberInfo");
                _payInfo = new MemberPayRequest
                {
                    MemberUserId = memberUser.Id,
                    Amount = payMoney,
                    IsReturnMemberInfo = memberReturnInfo.IsSelected
                };

                // This choice reads the same _memberMoney total and AllowCreditPay used in
                // BtnOk_Click. PayType 1 makes SetMemberPayInfo and BtnSelectPay_Click expect the
                // combined credit-and-card response.
                if (VersionAllowCreditPay && AllowCreditPay && memberUser.LeftCredit > decimal.Zero && _memberMoney < payMoney && !QueryMemberAutoPay)
                {
                    _payInfo.PayType = 1;
                    returnInfo = IocService
                        .NetworkRequestAsync<IMemberAPI, MemberCreditPayResponse>(NetworkRequestEnum.MemberCreditAndCardPay, _payInfo)
                        .Result;
                    return;
                }
                // Otherwise a plain stored-value payment is sent, with PayType left as
                // constructed.
                returnInfo = IocService.NetworkRequestAsync<IMemberAPI, MemberPayResponse>(NetworkRequestEnum.MemberPay, _payInfo)
                    .Result;
            });
            return returnInfo;
        }

        /// <summary>
        /// 设置支付成功信息
        /// </summary>
        /// <param name="setType">0：支付，1：查询</param>
        /// <param name="payInfo">支付返回的值</param>
        private void SetMemberPayInfo(int setType, object payInfo)
        {
            // The branch follows the PayType that MemberCardPay set, which must agree with the
            // response type passed in.
            if (_payInfo.PayType == 1)
            {
                MemberCreditPayResponse response = payInfo as MemberCreditPayResponse;
                // In the combined case, the card and credit amounts come from the response, so
                // each log records its own part of the total.
                MemberPayLog = new BillMemberCardPayLogEntity
                {
                    MemberPayId = response.MemberPayId,
                    MemberUserId = MemberPerson.MemberUser.Id,
                    MemberCardId = MemberPerson.MemberUser.CardNumber,
                    MemberPayName = MemberPerson.PersonName,
                    PayMoney = response.MemberCardPayAmount,
                    
                };
                MemberCreditPayLog = new BillMemberCreditPayLogEntity
                {
                    MemberCreditPayId = response.MemberCreditPayId,
                    MemberUserId = MemberPerson.MemberUser.Id,
                    MemberCardId = MemberPerson.MemberUser.CardNumber,
                    MemberPayName = MemberPerson.PersonName,
                    PayMoney = response.MemberCreditPayAmount,
                    
                };
            }
            else
            {
                // In the card-only path, the amount comes from the request, not the response.
                // MemberCreditPayLog keeps whatever value it held before.
                MemberPayResponse response = payInfo as MemberPayResponse;
                MemberPayLog = new BillMemberCardPayLogEntity
                {
                    MemberPayId = response.MemberPayId,
                    MemberUserId = MemberPerson.MemberUser.Id,
                    MemberCardId = MemberPerson.MemberUser.CardNumber,
                    MemberPayName = MemberPerson.PersonName,
                    PayMoney = _payInfo.Amount
                };
            }
            // A receipt is printed only when the card part is positive, so a combined payment with
            // no card amount prints nothing.
            if (MemberPayLog != null && MemberPayLog.PayMoney > decimal.Zero)
            {
                //打印小票
                PrintManager.PrintBillService<MemberConsumeBill>(MemberPerson);
            }

            //播放语言
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PlayMemberPayAudio").IsSelected)
            {
                var audioTypeInfo =
                    CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectPayAudioType");
                // The announcement reads the full requested amount, card and credit together. A
                // TypeValue of 0 passes true.
                AudioPlayManager.PlayAudio("memberpay", _payInfo.Amount, audioTypeInfo.TypeValue == 0);
            }
            string creditMessage = string.Empty;
            // The credit suffix is added to the log only when the credit part is positive.
            if (MemberCreditPayLog != null && MemberCreditPayLog.PayMoney > decimal.Zero)
            {
                creditMessage = $"，使用了{MemberCreditPayLog.PayMoney:0.00}挂账金额";
            }

            string operationName = "会员卡储值";
            // setType 1 comes from the payment query and changes only the operation name in the
            // log.
            if (setType == 1)
            {
                operationName = "会员支付查询";
            }
            LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}使用{operationName}功能({this})",
                $"会员卡号：{MemberPerson.MemberUser.CardNumber}，会员名称：{MemberPerson.PersonName}，使用了{MemberPayLog.PayMoney:0.00}储值金额{creditMessage}");

            //结束窗口操作
            DialogResultOKClose();
        }
        #endregion




        #region 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the designer controls. btnCardReader and lblLeftCredit start hidden, and Load
        /// and SetMemberInfo decide whether they appear.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberPay4StoredForm));
            this.btnCardReader = new ZalneVio.Controls.CommonPanel();
            this.txtMember = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.lblMemberName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblMemberType = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblMemberIntegral = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblStorage = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.txtPayMoney = new ZalneVio.Controls.InputTitleNumberTextBox();
            this.lblLeftCredit = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.btnSelectPay = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(169, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(485, 75);
            this.cirTop.TextContent = "会员卡付款";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnSelectPay);
            this.cirDown.Location = new System.Drawing.Point(0, 323);
            this.cirDown.Size = new System.Drawing.Size(485, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnSelectPay, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(485, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 315);
            this.downSplitControl.Size = new System.Drawing.Size(485, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.lblLeftCredit);
            this.cirContent.Controls.Add(this.txtPayMoney);
            this.cirContent.Controls.Add(this.lblMemberIntegral);
            this.cirContent.Controls.Add(this.lblMemberType);
            this.cirContent.Controls.Add(this.lblStorage);
            this.cirContent.Controls.Add(this.lblMemberName);
            this.cirContent.Controls.Add(this.btnCardReader);
            this.cirContent.Controls.Add(this.txtMember);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(485, 232);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnOk.GTextPoint = new System.Drawing.Point(25, 11);
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            this.btnOk.Size = new System.Drawing.Size(140, 45);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCancel.GTextPoint = new System.Drawing.Point(33, 11);
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            this.btnCancel.Size = new System.Drawing.Size(140, 45);
            // 
            // btnCardReader
            // 
            this.btnCardReader.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.btnCardReader.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnCardReader.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnCardReader.AutoGTextPoint = true;
            this.btnCardReader.AutoLayout = true;
            this.btnCardReader.AutoLayoutSpace = 20;
            this.btnCardReader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnCardReader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnCardReader.BorderWidth = 1;
            this.btnCardReader.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnCardReader.ForeColor = System.Drawing.Color.White;
            this.btnCardReader.GTextPoint = new System.Drawing.Point(6, 7);
            this.btnCardReader.Icon = null;
            this.btnCardReader.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnCardReader.IconPoint = new System.Drawing.Point(0, 0);
            this.btnCardReader.Location = new System.Drawing.Point(382, 22);
            this.btnCardReader.MouseEnterBackColorChange = true;
            this.btnCardReader.MouseEnterCursorChnange = true;
            this.btnCardReader.Name = "btnCardReader";
            this.btnCardReader.Radius = 14;
            this.btnCardReader.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.btnCardReader.Size = new System.Drawing.Size(75, 35);
            this.btnCardReader.TabIndex = 3;
            this.btnCardReader.TextContent = "读卡(F2)";
            this.btnCardReader.UseDefaultStyle = false;
            this.btnCardReader.Visible = false;
            // 
            // txtMember
            // 
            this.txtMember.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtMember.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtMember.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtMember.AutoGTextPoint = true;
            this.txtMember.AutoLayout = true;
            this.txtMember.AutoLayoutSpace = 20;
            this.txtMember.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtMember.BorderColor = System.Drawing.Color.Empty;
            this.txtMember.BorderWidth = 0;
            this.txtMember.GTextPoint = new System.Drawing.Point(37, 11);
            this.txtMember.Icon = null;
            this.txtMember.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtMember.IconPoint = new System.Drawing.Point(0, 0);
            this.txtMember.Location = new System.Drawing.Point(28, 22);
            this.txtMember.MouseEnterBackColorChange = false;
            this.txtMember.MouseEnterCursorChnange = false;
            this.txtMember.Name = "txtMember";
            this.txtMember.Radius = 14;
            this.txtMember.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.txtMember.Size = new System.Drawing.Size(429, 35);
            this.txtMember.TabIndex = 2;
            this.txtMember.TextBoxText = "";
            this.txtMember.TextContent = "";
            this.txtMember.UseDefaultStyle = false;
            // 
            // lblMemberName
            // 
            this.lblMemberName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblMemberName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblMemberName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblMemberName.AutoGTextPoint = true;
            this.lblMemberName.AutoLayout = true;
            this.lblMemberName.AutoLayoutSpace = 20;
            this.lblMemberName.BackColor = System.Drawing.Color.Empty;
            this.lblMemberName.BorderColor = System.Drawing.Color.Empty;
            this.lblMemberName.BorderWidth = 0;
            this.lblMemberName.DefaultTextContent = "-";
            this.lblMemberName.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMemberName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberName.GTextPoint = new System.Drawing.Point(90, 0);
            this.lblMemberName.Icon = null;
            this.lblMemberName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblMemberName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMemberName.Location = new System.Drawing.Point(28, 84);
            this.lblMemberName.MouseEnterBackColorChange = false;
            this.lblMemberName.MouseEnterCursorChnange = false;
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Radius = 14;
            this.lblMemberName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblMemberName.Size = new System.Drawing.Size(200, 25);
            this.lblMemberName.Space = 10;
            this.lblMemberName.TabIndex = 4;
            this.lblMemberName.TextContent = "-";
            this.lblMemberName.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMemberName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblMemberName.TitleText = "会员姓名";
            this.lblMemberName.UseDefaultStyle = false;
            // 
            // lblMemberType
            // 
            this.lblMemberType.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblMemberType.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblMemberType.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblMemberType.AutoGTextPoint = true;
            this.lblMemberType.AutoLayout = true;
            this.lblMemberType.AutoLayoutSpace = 20;
            this.lblMemberType.BackColor = System.Drawing.Color.Empty;
            this.lblMemberType.BorderColor = System.Drawing.Color.Empty;
            this.lblMemberType.BorderWidth = 0;
            this.lblMemberType.DefaultTextContent = "-";
            this.lblMemberType.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMemberType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberType.GTextPoint = new System.Drawing.Point(90, 0);
            this.lblMemberType.Icon = null;
            this.lblMemberType.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblMemberType.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMemberType.Location = new System.Drawing.Point(257, 84);
            this.lblMemberType.MouseEnterBackColorChange = false;
            this.lblMemberType.MouseEnterCursorChnange = false;
            this.lblMemberType.Name = "lblMemberType";
            this.lblMemberType.Radius = 14;
            this.lblMemberType.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblMemberType.Size = new System.Drawing.Size(200, 25);
            this.lblMemberType.Space = 10;
            this.lblMemberType.TabIndex = 5;
            this.lblMemberType.TextContent = "-";
            this.lblMemberType.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMemberType.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblMemberType.TitleText = "会员等级";
            this.lblMemberType.UseDefaultStyle = false;
            // 
            // lblMemberIntegral
            // 
            this.lblMemberIntegral.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblMemberIntegral.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblMemberIntegral.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblMemberIntegral.AutoGTextPoint = true;
            this.lblMemberIntegral.AutoLayout = true;
            this.lblMemberIntegral.AutoLayoutSpace = 20;
            this.lblMemberIntegral.BackColor = System.Drawing.Color.Empty;
            this.lblMemberIntegral.BorderColor = System.Drawing.Color.Empty;
            this.lblMemberIntegral.BorderWidth = 0;
            this.lblMemberIntegral.DefaultTextContent = "-";
            this.lblMemberIntegral.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMemberIntegral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberIntegral.GTextPoint = new System.Drawing.Point(90, 0);
            this.lblMemberIntegral.Icon = null;
            this.lblMemberIntegral.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblMemberIntegral.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMemberIntegral.Location = new System.Drawing.Point(257, 117);
            this.lblMemberIntegral.MouseEnterBackColorChange = false;
            this.lblMemberIntegral.MouseEnterCursorChnange = false;
            this.lblMemberIntegral.Name = "lblMemberIntegral";
            this.lblMemberIntegral.Radius = 14;
            this.lblMemberIntegral.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblMemberIntegral.Size = new System.Drawing.Size(200, 25);
            this.lblMemberIntegral.Space = 10;
            this.lblMemberIntegral.TabIndex = 7;
            this.lblMemberIntegral.TextContent = "-";
            this.lblMemberIntegral.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMemberIntegral.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblMemberIntegral.TitleText = "会员积分";
            this.lblMemberIntegral.UseDefaultStyle = false;
            // 
            // lblStorage
            // 
            this.lblStorage.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblStorage.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblStorage.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblStorage.AutoGTextPoint = true;
            this.lblStorage.AutoLayout = true;
            this.lblStorage.AutoLayoutSpace = 20;
            this.lblStorage.BackColor = System.Drawing.Color.Empty;
            this.lblStorage.BorderColor = System.Drawing.Color.Empty;
            this.lblStorage.BorderWidth = 0;
            this.lblStorage.DefaultTextContent = "-";
            this.lblStorage.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblStorage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblStorage.GTextPoint = new System.Drawing.Point(90, 0);
            this.lblStorage.Icon = null;
            this.lblStorage.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblStorage.IconPoint = new System.Drawing.Point(0, 0);
            this.lblStorage.Location = new System.Drawing.Point(28, 117);
            this.lblStorage.MouseEnterBackColorChange = false;
            this.lblStorage.MouseEnterCursorChnange = false;
            this.lblStorage.Name = "lblStorage";
            this.lblStorage.Radius = 14;
            this.lblStorage.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblStorage.Size = new System.Drawing.Size(200, 25);
            this.lblStorage.Space = 10;
            this.lblStorage.TabIndex = 6;
            this.lblStorage.TextContent = "-";
            this.lblStorage.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblStorage.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblStorage.TitleText = "会员储值";
            this.lblStorage.UseDefaultStyle = false;
            // 
            // txtPayMoney
            // 
            this.txtPayMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtPayMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtPayMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtPayMoney.AutoGTextPoint = true;
            this.txtPayMoney.AutoLayout = true;
            this.txtPayMoney.AutoLayoutSpace = 20;
            this.txtPayMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPayMoney.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtPayMoney.BorderWidth = 1;
            this.txtPayMoney.Content = "";
            this.txtPayMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPayMoney.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtPayMoney.GTextPoint = new System.Drawing.Point(1, 8);
            this.txtPayMoney.Icon = null;
            this.txtPayMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtPayMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.txtPayMoney.KeyboardType = ZalneVio.Controls.KeyboardTypeEnum.Decimal;
            this.txtPayMoney.Location = new System.Drawing.Point(28, 182);
            this.txtPayMoney.MouseEnterBackColorChange = false;
            this.txtPayMoney.MouseEnterCursorChnange = false;
            this.txtPayMoney.Name = "txtPayMoney";
            this.txtPayMoney.Radius = 14;
            this.txtPayMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.txtPayMoney.Size = new System.Drawing.Size(429, 40);
            this.txtPayMoney.Spac = 10;
            this.txtPayMoney.TabIndex = 8;
            this.txtPayMoney.TextBoxPoint = new System.Drawing.Point(125, 9);
            this.txtPayMoney.TextContent = "会员卡储值消费";
            this.txtPayMoney.UseDefaultStyle = false;
            // 
            // lblLeftCredit
            // 
            this.lblLeftCredit.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.AutoGTextPoint = true;
            this.lblLeftCredit.AutoLayout = true;
            this.lblLeftCredit.AutoLayoutSpace = 20;
            this.lblLeftCredit.BackColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.BorderColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.BorderWidth = 0;
            this.lblLeftCredit.DefaultTextContent = "-";
            this.lblLeftCredit.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblLeftCredit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblLeftCredit.GTextPoint = new System.Drawing.Point(125, 0);
            this.lblLeftCredit.Icon = null;
            this.lblLeftCredit.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblLeftCredit.IconPoint = new System.Drawing.Point(0, 0);
            this.lblLeftCredit.Location = new System.Drawing.Point(28, 149);
            this.lblLeftCredit.MouseEnterBackColorChange = false;
            this.lblLeftCredit.MouseEnterCursorChnange = false;
            this.lblLeftCredit.Name = "lblLeftCredit";
            this.lblLeftCredit.Radius = 14;
            this.lblLeftCredit.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblLeftCredit.Size = new System.Drawing.Size(230, 25);
            this.lblLeftCredit.Space = 10;
            this.lblLeftCredit.TabIndex = 9;
            this.lblLeftCredit.TextContent = "-";
            this.lblLeftCredit.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblLeftCredit.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblLeftCredit.TitleText = "可用挂账额度";
            this.lblLeftCredit.UseDefaultStyle = false;
            this.lblLeftCredit.Visible = false;
            // 
            // btnSelectPay
            // 
            this.btnSelectPay.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSelectPay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSelectPay.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSelectPay.AutoGTextPoint = true;
            this.btnSelectPay.AutoLayout = true;
            this.btnSelectPay.AutoLayoutSpace = 20;
            this.btnSelectPay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(152)))), ((int)(((byte)(241)))));
            this.btnSelectPay.BorderColor = System.Drawing.Color.Empty;
            this.btnSelectPay.BorderWidth = 0;
            this.btnSelectPay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSelectPay.ForeColor = System.Drawing.Color.White;
            this.btnSelectPay.GTextPoint = new System.Drawing.Point(20, 11);
            this.btnSelectPay.Icon = null;
            this.btnSelectPay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnSelectPay.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSelectPay.Location = new System.Drawing.Point(96, 15);
            this.btnSelectPay.MouseEnterBackColorChange = true;
            this.btnSelectPay.MouseEnterCursorChnange = true;
            this.btnSelectPay.Name = "btnSelectPay";
            this.btnSelectPay.Radius = 14;
            this.btnSelectPay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.btnSelectPay.Size = new System.Drawing.Size(140, 45);
            this.btnSelectPay.TabIndex = 4;
            this.btnSelectPay.TextContent = "支付查询(F9)";
            this.btnSelectPay.UseDefaultStyle = false;
            // 
            // MemberPay4StoredForm
            // 
            this.ClientSize = new System.Drawing.Size(485, 398);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "MemberPay4StoredForm";
            this.Text = "MemberPayForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// The container that InitializeComponent creates and Dispose releases.
        /// </summary>
        private IContainer components;

        #region ui
        private CommonPanel btnCardReader;
        private InputSearchEnterTextBox txtMember;
        private ShowOrdinaryTextLabel lblMemberName;
        private ShowOrdinaryTextLabel lblMemberIntegral;
        private ShowOrdinaryTextLabel lblMemberType;
        private ShowOrdinaryTextLabel lblStorage;
        private InputTitleNumberTextBox txtPayMoney;
        private ShowOrdinaryTextLabel lblLeftCredit;
        /// <summary>
        /// Unlike the other controls, this one is protected, so derived forms can reach the
        /// payment-query button.
        /// </summary>
        protected CommonPanel btnSelectPay;
        #endregion
    }
}
