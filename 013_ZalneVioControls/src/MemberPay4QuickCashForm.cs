/*
 * Takes payment for a quick-cash bill from a member's stored balance, and falls back to member
 * credit where that is allowed. The member is either preset through MemberPerson before the form
 * is shown, or found by lookup from typed text or the card reader. SetMemberInfo fills the labels,
 * caches the combined balance in _memberMoney and, in QuickMode, pays at once. BtnOk_Click checks
 * the amount, MemberCardPay sends the request and keeps it in _payInfo, and SetMemberPayInfo
 * builds the pay logs, prints, writes the log and closes with OK. The kept _payInfo lets the F9
 * query rebuild the same logs from the server's record of that payment.
 */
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
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 会员卡储值界面（收银界面保存账单后，识别到抵扣方式为会员储值，弹出）
    /// <example>
    /// var memberPayForm = new MemberPay4QuickCashForm();
    /// if (memberPayForm.ShowDialog() == DialogResult.OK)
    /// { memberPayForm.MemberLeftMoney; //返回扣钱之后的会员储值金额 }
    /// </example>
    /// </summary>
    public class MemberPay4QuickCashForm : ContentForm
    {
        #region 参数
        private System.ComponentModel.IContainer components;
        private CommonPanel btnCardReader;
        private InputSearchEnterTextBox txtMember;
        private ShowOrdinaryTextLabel lblMemberName;
        private ShowOrdinaryTextLabel lblMemberIntegral;
        private ShowOrdinaryTextLabel lblMemberType;
        private ShowOrdinaryTextLabel lblStorage;
        private InputTitleErrorTextBox txtPayMoney;

        /// <summary>
        /// Stored plus given balance, truncated to whole cents, set by SetMemberInfo. BtnOk_Click
        /// and MemberCardPay both compare PayMoney against it to choose between plain card pay and
        /// credit pay.
        /// </summary>
        private decimal _memberMoney = 0;
        /// <summary>
        /// 会员信息
        /// </summary>
        public MemberPersonEntity MemberPerson { get; set; }
        /// <summary>
        /// 支付账目（需要从会员储值中扣除的钱）
        /// </summary>
        public decimal PayMoney { get; set; }
        /// <summary>
        /// 会员剩余储值
        /// </summary>
        public decimal MemberLeftMoney { get; set; }
        /// <summary>
        /// 会员卡支付流水记录（在关闭窗口之前需要保存到账单中）
        /// </summary>
        public BillMemberCardPayLogEntity MemberPayLog { get; private set; }
        /// <summary>
        /// 会员挂账支付流水记录
        /// </summary>
        public BillMemberCreditPayLogEntity MemberCreditPayLog { get; private set; } = new BillMemberCreditPayLogEntity();
        private ShowOrdinaryTextLabel lblLeftCredit;
        /// <summary>
        /// The last pay request sent, assigned before the network call so it survives a failed or
        /// unanswered request. BtnSelectPay_Click needs it to query the result, and GetMemberInfo
        /// clears it when a different member is loaded.
        /// </summary>
        private MemberPayRequest _payInfo;

        /// <summary>
        /// 会员支付完成后发生
        /// </summary>
        public event EventHandler MemberPayCompleted;
        protected CommonPanel btnSelectPay;
        #endregion

        #region 初始化
        /// <summary>
        /// 会员卡储值界面（收银界面保存账单后，识别到抵扣方式为会员储值，弹出）
        /// <example>
        /// var memberPayForm = new MemberPay4QuickCashForm();
        /// if (memberPayForm.ShowDialog() == DialogResult.OK)
        /// { memberPayForm.MemberLeftMoney; //返回扣钱之后的会员储值金额 }
        /// </example>
        /// </summary>
        public MemberPay4QuickCashForm()
        {
            // InitializeComponent must run first, because InitControl and InitEvent use the
            // controls it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        private void InitControl()
        {
            // Window_KeyDown writes this same DefaultText back into the box after an Enter lookup
            // when _idCardRead is set.
            txtMember.ContentTextBox.DefaultText = "请输入卡号 / 手机号";
            // The pay amount only shows PayMoney. Giving the inner box the outer background keeps
            // it from looking editable, and TabStop false keeps keyboard focus off it.
            txtPayMoney.TextBox.ReadOnly = true;
            txtPayMoney.TextBox.TabStop = false;
            txtPayMoney.TextBox.BackColor = txtPayMoney.BackColor;
        }
        private void InitEvent()
        {
            this.Load += MemberPayForm_Load;
            this.Shown += MemberPayForm_Shown;
            txtMember.SearchButton.Click += SearchButton_Click;
            btnCardReader.Click += BtnCardReader_Click;
            // F9 in Window_KeyDown calls the same handler, so the button and the key behave the
            // same way.
            this.btnSelectPay.Click += new System.EventHandler(this.BtnSelectPay_Click);
        }
        #endregion

        #region 页面事件
        /// <summary>
        /// 这里处理一些快捷键的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key passes through SetReadCardContent before the switch, including the keys
            // the switch then handles.
            SetReadCardContent(txtMember.ContentTextBox, e.KeyCode);
            switch (e.KeyCode)
            {
                case Keys.Enter://回车搜索/直接保存
                    // Enter with the search box focused runs a keyboard-path lookup, not a
                    // card-reader lookup. Enter anywhere else tries to pay.
                    if (txtMember.ContentTextBox.Focused)
                    {
                        GetMemberInfo(false);
                        if (_idCardRead)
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
                case Keys.F2://读卡F2
                    BtnCardReader_Click(null, null);
                    break;
                case Keys.F9://支付结果F9
                    BtnSelectPay_Click(null, null);
                    break;
                default:
                    base.Window_KeyDown(sender, e);
                    break;
            }
        }
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            if (MemberPerson == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请先查询会员");
                return;
            }
            // This repeats the store-limit check from GetMemberInfo because a caller can set
            // MemberPerson directly, which skips that lookup.
            if (MemberPerson.MemberUser.MemberCardType.StoreLimitMode == 2 && MemberPerson.MemberUser.JoinStoreId != CommonBasicData.PosBindInfo.StoreId)
            {
                MessageBoxEx.ShowMessage("当前会员只能在入会店铺消费，请输入其它会员", "");
                return;
            }
            if (VersionAllowCreditPay)
            {
                var checkCredit = _memberMoney;
                // Example: balance 30, PayMoney 50. Credit 15 gives 45, which is below 50, so
                // payment is refused. Credit 25 gives 55, so the cashier is asked to confirm
                // credit use.
                if (checkCredit < PayMoney)
                {
                    //这里不管是否开启挂账从数据库会查询挂帐额度，，如果数据不足并没有开启挂账权限，那么后续结账的时候会阻止(要挂账请找管理员开启权限)
                    if (MemberPerson.MemberUser.LeftCredit <= 0 || checkCredit + MemberPerson.MemberUser.LeftCredit < PayMoney)
                    {
                        MessageBoxEx.ShowMessage("当前会员可用挂账额度不足，支付失败", "");
                        return;
                    }
                    if (!MessageBoxEx.ShowQuestion("当前会员储值余额不足，是否使用会员挂账？", "使用挂账将直接完成当前账单结算，请确认是否使用会员挂账"))
                    {
                        return;
                    }
                }
            }
            else
            {
                if (PayMoney > _memberMoney)
                {
                    MessageBoxEx.ShowMessage("会员卡余额不足，请充值后重试", "");
                    return;
                }
            }
            //扣会员的账目金额
            var payResult = MemberCardPay(PayMoney);
            // Null means no member, a cancelled password dialog, or an empty server reply. The
            // form stays open in each case, so the cashier can retry or use F9.
            if (payResult == null)
                return;
            SetMemberPayInfo(0, payResult);
            // This is assigned after SetMemberPayInfo has already closed the dialog. In the credit
            // case it goes negative, for example 30 - 50 = -20.
            MemberLeftMoney = _memberMoney - PayMoney;

            MemberPayCompleted?.Invoke(this, null);
        }
        #endregion

        #region 快捷事件
        /// <summary>
        /// 查询支付结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSelectPay_Click(object sender, EventArgs e)
        {
            if (_payInfo == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请先支付在查询");
                return;
            }
            var input = new SelectMemberPayRequest()
            {
                MemberPayType = _payInfo.PayType,
                MemberUserId = _payInfo.MemberUserId,
                PayBatchId = _payInfo.PayBatchId
            };
            SelectMemberPayResponse response = null;
            // The request blocks on .Result inside the loading form, so response is set before the
            // check below.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                response = IocService.NetworkRequestAsync<IMemberAPI, SelectMemberPayResponse>(
                    NetworkRequestEnum.SelectMemberPayInfo, input).Result;
            });
            if (response == null)
            {
                LogLibrary.ErrorLoggerWrite("查询支付结果为空，查询失败。参数：" + input.TryToJson());
                return;
            }
            object payInfo = response.MemberPay;
            // PayType 1 marks a credit-plus-card payment. Its result is read from a different
            // response property than a plain card payment.
            if (_payInfo.PayType == 1)
            {
                payInfo = response.MemberCreditAndCardPay;
            }
            if (payInfo == null)
            {
                LogLibrary.ErrorLoggerWrite("查询支付结果为空，查询失败。参数：" + input.TryToJson());
                return;
            }
            // SetMemberPayInfo receives setType 1 here, which changes only the wording of its log
            // entry.
            SetMemberPayInfo(1, payInfo);
        }
        private void MemberPayForm_Load(object sender, EventArgs e)
        {
            //配置了线下卡管理器并且开启读卡必须读卡，设置搜索框只读
            txtMember.ContentTextBox.ReadOnly = CommonBasicData.ServerConfig.IsPosMemberOnlyPayByCard;
            // The card-reader button is 75 wide at x 382. Narrowing the 429-wide search box at x
            // 28 by 85 makes it end at 372, which leaves a 10-pixel gap.
            txtMember.SearchButton.Width = 100;
            txtMember.SetTextBoxSearchButtonSpace(5);
            if (CommonBasicData.ReadMemberCardVisble)
            {
                txtMember.Width -= 85;
                btnCardReader.Visible = true;
            }
        }
        private void MemberPayForm_Shown(object sender, EventArgs e)
        {
            SetMemberInfo();
            // SetMemberInfo runs first, and in QuickMode it may already have started payment
            // before this audio plays.
            var quickConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode");
            if (quickConfig.IsSelected)
            {
                AudioPlayManager.PlayAudio(CommonEntitys.PlayAudioTypeEnum.CommonData, 1);
            }
        }
        private void SearchButton_Click(object sender, EventArgs e)
        {
            GetMemberInfo(false);
        }
        private void BtnCardReader_Click(object sender, EventArgs e)
        {
            try
            {
                // Reader exceptions are shown and stop the flow, so no lookup runs on stale text.
                txtMember.TextBoxText = CardReaderDevice.CardReaderManager.GetCardData();
            }
            catch (Exception ex)
            {
                MessageBoxEx.ShowException("读取数据时出现异常，请查看日志", ex);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtMember.TextBoxText)) return;
            // Passing true sends the lookup to the network service instead of the cached query
            // used for typed text.
            GetMemberInfo(true);
        }
        #endregion

        #region 会员查询 / 支付/ 之后的界面处理

        /// <summary>
        /// 显示查询后的会员用户信息：
        /// 赋值界面，如果会员积分不足，则将可使用积分显示为会员所有积分
        /// </summary>
        private void SetMemberInfo()
        {
            if (MemberPerson == null)
                return;

            var memberPerson = MemberPerson;
            // Truncation, not rounding. Example: 12.345 + 0.5 = 12.845, which becomes 1284.5 and
            // then 1284 as an int, giving _memberMoney 12.84.
            int leftMoney = (int)((memberPerson.MemberUser.LeftMoney + memberPerson.MemberUser.LeftGivenMoney) * 100);
            _memberMoney = leftMoney / 100.00m;
            // The member is refused only when there is neither balance nor credit. The labels stay
            // unfilled, but MemberPerson is still assigned.
            if (_memberMoney <= 0 && memberPerson.MemberUser.LeftCredit <= 0)
            {
                MessageBoxEx.ShowMessage("会员余额不足，请输入其他会员", "");
                return;
            }
            // The search box now shows the masked phone instead of the text that was searched.
            txtMember.TextBoxText = CommonProcess.HideKeyInfoString(memberPerson.PersonPhone, true);
            lblMemberName.TextContent = memberPerson.PersonName;
            lblMemberType.TextContent = $"{memberPerson.MemberUser.MemberCardType.Name}-{memberPerson.MemberUser.MemberCardTypeLevel.LevelName}";
            lblMemberIntegral.TextContent = memberPerson.MemberUser.LeftPoint.ToString("0.##");
            lblStorage.TextContent = _memberMoney.ToString("0.##");
            txtPayMoney.Content = PayMoney.ToString("0.00");
            lblLeftCredit.TextContent = memberPerson.MemberUser.LeftCredit.ToString("0.##");
            // The credit label is shown only when credit pay is allowed.
            lblLeftCredit.Visible = VersionAllowCreditPay;
            // Focus moves off the search box, so a following Enter goes to BtnOk_Click instead of
            // searching again.
            txtPayMoney.TextBox.Focus();
            txtPayMoney.TextBox.SelectionLength = txtPayMoney.TextBox.TextLength;
            //开启快速收银模式
            LocationSelectConfig locationSelectConfig;
            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode");
            // SetMemberInfo runs on Shown and after every successful lookup, so in QuickMode each
            // of these attempts payment immediately.
            if (locationSelectConfig.IsSelected)
            {
                BtnOk_Click(null, null);
            }
        }

        /// <summary>
        /// 获取会员信息
        /// </summary>
        /// <param name="readerCard">是否为读卡查询</param>
        private void GetMemberInfo(bool readerCard)
        {
            // When only card payment is allowed and no reader is configured, both lookup paths are
            // blocked.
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
            MemberPersonEntity memberPerson = null;
            if (readerCard)
            {
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    memberPerson = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(
                        NetworkRequestEnum.GetMemberInfo, txtMember.TextBoxText).Result;
                });
            }
            else
            {
                // Typed text goes through the cached member query, while card data uses the
                // network request above.
                memberPerson = CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.QueryMemberUserInfoOnCache, txtMember.TextBoxText, false, true, false, true) as MemberPersonEntity;
            }
            if (memberPerson == null)
            {
                MessageBoxEx.ShowCommonTip(this, "没有查询到会员信息");
                return;
            }
            if (!memberPerson.IsActive)
            {
                MessageBoxEx.ShowMessage("当前会员已经停用，请启用后重试", "");
                return;
            }
            // Any state other than Available is refused. PendingUse gets one wording, and every
            // other state is reported as expired.
            if (memberPerson.MemberUser.ComeIntoForceState != (int)MemberComeIntoForceStateEnum.Available)
            {
                MessageBoxEx.ShowWarning($"会员{(memberPerson.MemberUser.ComeIntoForceState == (int)MemberComeIntoForceStateEnum.PendingUse ? "未生效" : "已过期")}，禁止使用");
                return;
            }
            if (memberPerson.MemberUser.MemberCardType.StoreLimitMode == 2 && memberPerson.MemberUser.JoinStoreId != CommonBasicData.PosBindInfo.StoreId)
            {
                MessageBoxEx.ShowMessage("当前会员只能在入会店铺消费", "");
                return;
            }
            // A different member drops the previous request, so F9 cannot query another member's
            // payment against the new member.
            if (MemberPerson != null && memberPerson.Id != MemberPerson.Id)
            {
                _payInfo = null;
            }
            MemberPerson = memberPerson;
            SetMemberInfo();
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + $"快速收银会员界面的会员卡储值查询了会员信息",
                 $"会员卡号：{MemberPerson.MemberUser.CardNumber}，会员名称：{MemberPerson.PersonName}");
        }
        /// <summary>
        /// 会员卡储值消费
        /// </summary>
        private object MemberCardPay(decimal payMoney)
        {
            if (MemberPerson == null)
                return null;

            var memberUser = MemberPerson.MemberUser;

            // Any validate mode other than 1 requires the password dialog. Cancelling it returns
            // null before any request is built.
            if (memberUser.MemberCardType.ValidateMode != 1)
            {
                var form = new InputMemberPasswordForm()
                {
                    MemberPerson = MemberPerson
                };
                var dialogResult = form.ShowDialog();
                if (dialogResult != DialogResult.OK)
                    return null;
            }
            object result = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // This setting decides whether the server is asked to return member info along
                // with the pay result.
                var locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberPayReturnMemberInfo");
                _payInfo = new MemberPayRequest()
                {
                    MemberUserId = memberUser.Id,
                    Amount = payMoney,
                    IsReturnMemberInfo = locationSelectConfig.IsSelected
                };
                // The credit route is chosen from the same combined balance checked in
                // BtnOk_Click. It needs credit pay allowed, some credit left, and that balance
                // below the amount. Every other case takes the plain card consumption.
                if (VersionAllowCreditPay && memberUser.LeftCredit > 0 && _memberMoney < payMoney)
                {
                    _payInfo.PayType = 1;
                    // Both requests block on .Result inside the loading form, so result is ready
                    // when the lambda returns.
                    result = IocService.NetworkRequestAsync<IMemberAPI, MemberCreditPayResponse>(
                        NetworkRequestEnum.MemberCreditAndCardPay, _payInfo).Result;
                }
                else
                {
                    result = IocService.NetworkRequestAsync<IMemberAPI, MemberPayResponse>(
                        NetworkRequestEnum.MemberPay, _payInfo).Result;
                }
            });
            return result;
        }
        /// <summary>
        /// 设置储值或者会员支付成功，之后的处理
        /// </summary>
        /// <param name="setType">类型：0储值（会员卡）/ 1:查询支付结果</param>
        /// <param name="payInfo">支付的信息：挂账+储值：MemberCreditPayResponse/储值：MemberPayResponse</param>
        private void SetMemberPayInfo(int setType, object payInfo)
        {
            // The split is decided by the request's PayType, not by setType, so a payment found by
            // query takes the same branch as a direct one.
            if (_payInfo.PayType == 1)
            {
                var memberPayInfo = payInfo as MemberCreditPayResponse;
                //这里会员查询，只有查询储值超出的，所以直接用查询会员的会员信息即可
                MemberPayLog = new BillMemberCardPayLogEntity()
                {
                    MemberPayId = memberPayInfo.MemberPayId,
                    MemberUserId = MemberPerson.MemberUser.Id,
                    MemberCardId = MemberPerson.MemberUser.CardNumber,
                    MemberPayName = MemberPerson.PersonName,
                    PayMoney = memberPayInfo.MemberCardPayAmount
                };
                // Replacing the initial empty credit log makes the credit amount part of the log
                // message below.
                MemberCreditPayLog = new BillMemberCreditPayLogEntity()
                {
                    MemberCreditPayId = memberPayInfo.MemberCreditPayId,
                    MemberUserId = MemberPerson.MemberUser.Id,
                    MemberCardId = MemberPerson.MemberUser.CardNumber,
                    MemberPayName = MemberPerson.PersonName,
                    PayMoney = memberPayInfo.MemberCreditPayAmount
                };
            }
            else
            {
                // The card log takes the requested Amount, not an amount echoed back by the
                // server.
                var memberPayInfo = payInfo as MemberPayResponse;
                //这里会员查询，只有查询储值超出的，所以直接用查询会员的会员信息即可
                MemberPayLog = new BillMemberCardPayLogEntity()
                {
                    MemberPayId = memberPayInfo.MemberPayId,
                    MemberUserId = MemberPerson.MemberUser.Id,
                    MemberCardId = MemberPerson.MemberUser.CardNumber,
                    MemberPayName = MemberPerson.PersonName,
                    PayMoney = _payInfo.Amount
                };
            }
            // A receipt is printed only when some stored balance was used. A credit-only payment
            // with zero card amount prints nothing.
            if (MemberPayLog != null && MemberPayLog.PayMoney > 0)
            {
                PrintManager.PrintBillService<MemberConsumeBill>(MemberPerson);
            }

            // Payment audio plays only outside QuickMode and only when the member-pay audio
            // setting is on.
            string audioName = "";
            //播放支付成功声音,块速
            if (!CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode").IsSelected
                && CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PlayMemberPayAudio").IsSelected)
            {
                audioName = "memberpay";
            }

            if (!string.IsNullOrEmpty(audioName))
            {
                var locationTypeConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectPayAudioType");
                // The third argument is true only when the configured audio type value is 0.
                AudioPlayManager.PlayAudio(audioName, _payInfo.Amount, locationTypeConfig.TypeValue == 0);
            }

            string creditMessage = string.Empty;
            // The credit part is added to the log text only when credit was actually used.
            if (MemberCreditPayLog != null && MemberCreditPayLog.PayMoney > 0)
            {
                creditMessage = $"，使用了{MemberCreditPayLog.PayMoney:0.00}挂账金额";
            }
            var msg = "会员卡储值";
            if (setType == 1)
            {
                msg = "会员支付查询";
            }
            LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}使用{msg}功能({this})",
                   $"会员卡号：{MemberPerson.MemberUser.CardNumber}，会员名称：{MemberPerson.PersonName}，使用了{MemberPayLog.PayMoney:0.00}储值金额{creditMessage}");
            // Closing with OK ends the dialog, so any statement after a call to this method runs
            // after the form has closed.
            DialogResultOKClose();
        }

        #endregion

        #region Dispose释放
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container created in InitializeComponent, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        /// <summary>
        /// Builds and lays out the controls. btnCardReader and lblLeftCredit start hidden, and they
        /// become visible at Load and in SetMemberInfo according to configuration. The
        /// SetChildIndex calls set the stacking order of the three buttons in cirDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberPay4QuickCashForm));
            this.btnCardReader = new CommonPanel();
            this.txtMember = new InputSearchEnterTextBox();
            this.lblMemberName = new ShowOrdinaryTextLabel();
            this.lblMemberType = new ShowOrdinaryTextLabel();
            this.lblMemberIntegral = new ShowOrdinaryTextLabel();
            this.lblStorage = new ShowOrdinaryTextLabel();
            this.txtPayMoney = new InputTitleErrorTextBox();
            this.lblLeftCredit = new ShowOrdinaryTextLabel();
            this.btnSelectPay = new CommonPanel();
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
            this.btnCardReader.IconDrawType = IconDrawTypeEnum.None;
            this.btnCardReader.IconPoint = new System.Drawing.Point(0, 0);
            this.btnCardReader.Location = new System.Drawing.Point(382, 22);
            this.btnCardReader.MouseEnterBackColorChange = true;
            this.btnCardReader.MouseEnterCursorChnange = true;
            this.btnCardReader.Name = "btnCardReader";
            this.btnCardReader.Radius = 14;
            this.btnCardReader.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.LeftTop | CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.LeftBottom | CommonEntitys.RoundPathStyleEnum.RightBottom;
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
            this.txtMember.IconDrawType = IconDrawTypeEnum.None;
            this.txtMember.IconPoint = new System.Drawing.Point(0, 0);
            this.txtMember.Location = new System.Drawing.Point(28, 22);
            this.txtMember.MouseEnterBackColorChange = false;
            this.txtMember.MouseEnterCursorChnange = false;
            this.txtMember.Name = "txtMember";
            this.txtMember.Radius = 14;
            this.txtMember.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.LeftTop | CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.LeftBottom | CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.txtMember.Size = new System.Drawing.Size(429, 35);
            this.txtMember.TabIndex = 2;
            this.txtMember.TextBoxText = "输入搜索卡号/手机匹中心搜索会员信息";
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
            this.lblMemberName.IconDrawType = IconDrawTypeEnum.None;
            this.lblMemberName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMemberName.Location = new System.Drawing.Point(28, 84);
            this.lblMemberName.MouseEnterBackColorChange = false;
            this.lblMemberName.MouseEnterCursorChnange = false;
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Radius = 14;
            this.lblMemberName.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.LeftTop | CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.LeftBottom | CommonEntitys.RoundPathStyleEnum.RightBottom;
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
            this.lblMemberType.IconDrawType = IconDrawTypeEnum.None;
            this.lblMemberType.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMemberType.Location = new System.Drawing.Point(257, 84);
            this.lblMemberType.MouseEnterBackColorChange = false;
            this.lblMemberType.MouseEnterCursorChnange = false;
            this.lblMemberType.Name = "lblMemberType";
            this.lblMemberType.Radius = 14;
            this.lblMemberType.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.LeftTop | CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.LeftBottom | CommonEntitys.RoundPathStyleEnum.RightBottom;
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
            this.lblMemberIntegral.IconDrawType = IconDrawTypeEnum.None;
            this.lblMemberIntegral.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMemberIntegral.Location = new System.Drawing.Point(257, 117);
            this.lblMemberIntegral.MouseEnterBackColorChange = false;
            this.lblMemberIntegral.MouseEnterCursorChnange = false;
            this.lblMemberIntegral.Name = "lblMemberIntegral";
            this.lblMemberIntegral.Radius = 14;
            this.lblMemberIntegral.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.LeftTop | CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.LeftBottom | CommonEntitys.RoundPathStyleEnum.RightBottom;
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
            this.lblStorage.IconDrawType = IconDrawTypeEnum.None;
            this.lblStorage.IconPoint = new System.Drawing.Point(0, 0);
            this.lblStorage.Location = new System.Drawing.Point(28, 117);
            this.lblStorage.MouseEnterBackColorChange = false;
            this.lblStorage.MouseEnterCursorChnange = false;
            this.lblStorage.Name = "lblStorage";
            this.lblStorage.Radius = 14;
            this.lblStorage.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.LeftTop | CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.LeftBottom | CommonEntitys.RoundPathStyleEnum.RightBottom;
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
            this.txtPayMoney.IconDrawType = IconDrawTypeEnum.None;
            this.txtPayMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.txtPayMoney.Location = new System.Drawing.Point(28, 182);
            this.txtPayMoney.MouseEnterBackColorChange = false;
            this.txtPayMoney.MouseEnterCursorChnange = false;
            this.txtPayMoney.Name = "txtPayMoney";
            this.txtPayMoney.Radius = 14;
            this.txtPayMoney.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.LeftTop | CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.LeftBottom | CommonEntitys.RoundPathStyleEnum.RightBottom;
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
            this.lblLeftCredit.IconDrawType = IconDrawTypeEnum.None;
            this.lblLeftCredit.IconPoint = new System.Drawing.Point(0, 0);
            this.lblLeftCredit.Location = new System.Drawing.Point(28, 149);
            this.lblLeftCredit.MouseEnterBackColorChange = false;
            this.lblLeftCredit.MouseEnterCursorChnange = false;
            this.lblLeftCredit.Name = "lblLeftCredit";
            this.lblLeftCredit.Radius = 14;
            this.lblLeftCredit.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.LeftTop | CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.LeftBottom | CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.lblLeftCredit.Size = new System.Drawing.Size(230, 25);
            this.lblLeftCredit.Space = 10;
            this.lblLeftCredit.TabIndex = 10;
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
            this.btnSelectPay.IconDrawType = IconDrawTypeEnum.None;
            this.btnSelectPay.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSelectPay.Location = new System.Drawing.Point(172, 15);
            this.btnSelectPay.MouseEnterBackColorChange = true;
            this.btnSelectPay.MouseEnterCursorChnange = true;
            this.btnSelectPay.Name = "btnSelectPay";
            this.btnSelectPay.Radius = 14;
            this.btnSelectPay.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.LeftTop | CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.LeftBottom | CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.btnSelectPay.Size = new System.Drawing.Size(140, 45);
            this.btnSelectPay.TabIndex = 5;
            this.btnSelectPay.TextContent = "支付查询(F9)";
            this.btnSelectPay.UseDefaultStyle = false;
            // 
            // MemberPay4QuickCashForm
            // 
            this.ClientSize = new System.Drawing.Size(485, 398);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "MemberPay4QuickCashForm";
            this.Text = "MemberPayForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
