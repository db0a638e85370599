/*
 * A dialog that lets a cashier look up a member and pay part of a bill with that member's points.
 * The caller sets MemberPerson, BillPayMoney, SurplusMoney and MemberProportionMoneyFunc before
 * showing it. On Shown, SetMemberInfo fills the labels and SetPayMoneyInfo proposes a default
 * amount limited by the card type's deduction rules. OK validates the amount in BtnOk_Click and
 * converts it to points by rounding amount × Rate up. MemberCardPay then asks for a password if
 * needed, sends the pay request, keeps it in _payInfo and keeps the result in MemberPointPayLog.
 * The F9 query reuses _payInfo to fetch a pay result and also fills MemberPointPayLog.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.BasicEntity;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// Overrides ContentForm's Window_KeyDown and BtnOk_Click; on success both the OK and the query
    /// path end in DialogResultOKClose, after which the caller can read PayMoney and
    /// MemberPointPayLog.
    /// </summary>
    public class MemberPointPayForm : ContentForm
    {
        /// <summary>
        /// Currently selected member; may be preset by the caller, is replaced by each successful
        /// GetMemberInfo, and while null the OK path refuses to pay.
        /// </summary>
        public MemberPersonEntity MemberPerson { get; set; }
        /// <summary>
        /// Bill total used as the base for the proportion cap and for the default deduction amount.
        /// </summary>
        public decimal BillPayMoney { get; set; }

        private decimal _surplusMoney;
        /// <summary>
        /// 可支付金额
        /// </summary>
        public decimal SurplusMoney
        {
            // Formatting with "0.##" and parsing back rounds to at most two decimals, e.g. 12.348
            // becomes 12.35, so every comparison against SurplusMoney uses the rounded value.
            get { return Convert.ToDecimal(_surplusMoney.ToString("0.##")); }
            set { _surplusMoney = value; }
        }
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal PayMoney { get; set; }

        /// <summary>
        /// Called with the member Id and "proportion" or "point"; its result is added to the
        /// current payment before comparing with the cap, and BtnOk_Click calls it whenever
        /// DeductUpperType is 1 or 2.
        /// </summary>
        public Func<long, string, decimal> MemberProportionMoneyFunc { get; set; }

        /// <summary>
        /// Raised after a successful lookup with the new member as sender and null event args.
        /// </summary>
        public event EventHandler GetNewMemberPerson;


        /// <summary>
        /// Last point-pay request built by MemberCardPay; BtnSelectPay_Click needs it, and looking
        /// up a different member clears it.
        /// </summary>
        private ZalneVio.Entitys.NetworkEntity.MemberPointPayRequest _payInfo;
        /// <summary>
        /// Filled either by a successful MemberCardPay or by the F9 query; the caller reads it
        /// after the dialog closes with OK.
        /// </summary>
        public BillMemberPointPayLogEntity MemberPointPayLog { get; private set; }

        private System.ComponentModel.IContainer components;
        private CommonPanel btnCardReader;
        private InputSearchEnterTextBox txtMember;
        private ShowOrdinaryTextLabel lblMemberName;
        private ShowOrdinaryTextLabel lblMemberIntegral;
        private ShowOrdinaryTextLabel lblMemberType;
        private ShowOrdinaryTextLabel lblStorage;
        private InputTitleNumberTextBox txtPayMoney;
        private ShowOrdinaryTextLabel lblRate;
        protected CommonPanel btnSelectPay;

        public MemberPointPayForm()
        {
            // Controls must exist before InitControl and InitEvent touch them, so this call comes
            // first.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            txtMember.ContentTextBox.DefaultText = "请输入卡号 / 手机号";
        }

        private void InitEvent()
        {
            Load += MemberPayForm_Load;
            Shown += MemberPayForm_Shown;

            txtPayMoney.TextBox.KeyPress += ContentTextBox_KeyPress;
            txtMember.SearchButton.Click += SearchButton_Click;
            btnCardReader.Click += BtnCardReader_Click;
            btnSelectPay.Click += BtnSelectPay_Click;
        }

        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key goes to SetReadCardContent with the member box before any shortcut is
            // handled.
            SetReadCardContent(txtMember.ContentTextBox, e.KeyCode);

            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter in the member box runs a typed search, and anywhere else it acts as
                    // OK; after a search with _idCardRead set, the box is reset to its default
                    // text and _oldReadCardDateTime to MinValue.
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
                        BtnOk_Click(null, null);
                    break;
                // F2 reads a card and F9 queries the last payment; any other key falls through to
                // the base handler.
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
        /// Checks run in order: a member is loaded, the store limit, the minimum point balance, a
        /// positive Rate, the amount, SurplusMoney, enough points, and then the card type's cap;
        /// the first failure shows a message and stops.
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            if (MemberPerson == null)
            {
                MessageBoxEx.ShowMessage("请先查询会员在进行付款", "");
                return;
            }
            // StoreLimitMode 2 allows paying only at the store where the member joined.
            if (MemberPerson.MemberUser.MemberCardType.StoreLimitMode == 2
            && MemberPerson.MemberUser.JoinStoreId != CommonBasicData.PosBindInfo.StoreId)
            {
                MessageBoxEx.ShowMessage("当前会员只能在入会店铺消费，请输入其它会员", "");
                return;
            }
            // A StartDeductPoint of 0 or less means no minimum balance is needed.
            if (MemberPerson.MemberUser.MemberCardType.StartDeductPoint > 0
            && MemberPerson.MemberUser.LeftPoint < MemberPerson.MemberUser.MemberCardType.StartDeductPoint)
            {
                MessageBoxEx.ShowMessage("当前积分不满足积分抵扣条件", "");
                return;
            }
            if (MemberPerson.MemberUser.MemberCardType.Rate <= 0)
            {
                MessageBoxEx.ShowMessage("会员类型不允许使用积分抵扣，请输入其它会员", "");
                return;
            }
            // A failed parse leaves 0, so non-numeric text is caught by the next check.
            decimal.TryParse(txtPayMoney.Content, out decimal payMoney);
            if (payMoney <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "请输入大于0的金额");
                return;
            }
            if (payMoney > SurplusMoney)
            {
                MessageBoxEx.ShowMessage("超过最大付款金额，无法支付",
                    $"最大可支付金额：{SurplusMoney:0.00}，请修改后重试");
                return;
            }
            var rate = MemberPerson.MemberUser.MemberCardType.Rate;
            //der Wert, den Sie abzüglich der integrierten Akkumulation ausgeben müssen
            var payPoint = Math.Ceiling(payMoney * rate);
            if (payPoint > MemberPerson.MemberUser.LeftPoint)
            {
                MessageBoxEx.ShowCommonTip(this, "会员积分不足");
                return;
            }
            switch (MemberPerson.MemberUser.MemberCardType.DeductUpperType)
            {
                //比例
                case 1:
                    // Money cap, e.g. bill 200 with Proportion 30 allows 60; with 20 already
                    // deducted, paying 45 makes 65 and is refused.
                    var upper = BillPayMoney * MemberPerson.MemberUser.MemberCardType.Proportion / 100;
                    var proportionMoney = MemberProportionMoneyFunc(MemberPerson.MemberUser.Id, "proportion");
                    var currentmoney = payMoney + proportionMoney;
                    if (upper < currentmoney)
                    {
                        MessageBoxEx.ShowCommonTip(this, "超出可抵扣总金额");
                        return;
                    }
                    break;
                //积分
                case 2:
                    // Point cap: the points for this payment plus points already used must not
                    // exceed PointUpper.
                    var pointUpper = MemberPerson.MemberUser.MemberCardType.PointUpper;
                    var pointProportionMoney = MemberProportionMoneyFunc(MemberPerson.MemberUser.Id, "point");
                    var currentpoint = payPoint + pointProportionMoney;
                    if (pointUpper < currentpoint)
                    {
                        MessageBoxEx.ShowCommonTip(this, "超出可抵扣总积分");
                        return;
                    }
                    break;
                default:
                    break;
            }
            // PayMoney is stored before the network call, so the F9 query log can still report the
            // amount if the pay call returns nothing.
            PayMoney = payMoney;
            if (!MemberCardPay(payPoint))
                return;
            // Logged only after MemberCardPay reports success.
            LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}使用低分抵扣功能", $"会员卡号：{MemberPerson.MemberUser.CardNumber}，会员名称：{MemberPerson.PersonName}，使用{payPoint:0.##}积分抵扣{payMoney:0.##}金额。");
            DialogResultOKClose();
        }

        private void MemberPayForm_Load(object sender, EventArgs e)
        {
            // When members may only be found by card, the search text cannot be typed.
            txtMember.ContentTextBox.ReadOnly = CommonBasicData.ServerConfig.IsPosMemberOnlyPayByCard;
            txtMember.SearchButton.Width = 100;
            txtMember.SetTextBoxSearchButtonSpace(5);

            if (CommonBasicData.ReadMemberCardVisble)
            {
                // The member box shrinks by 85 to make room for the reader button, which stays
                // hidden unless card reading is enabled.
                txtMember.Width -= 85;
                btnCardReader.Visible = true;
            }
        }

        private void MemberPayForm_Shown(object sender, EventArgs e)
        {
            SetMemberInfo();
        }

        /// <summary>
        /// The first key typed into the amount clears the prefilled default, so typing replaces it
        /// instead of appending; this happens once per form.
        /// </summary>
        private bool _firstInput = true;
        private void ContentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_firstInput)
            {
                txtPayMoney.Content = string.Empty;
                _firstInput = false;
            }
            // Keys that ValidateNumber refuses for the current content are swallowed; '\r' and
            // '\b' always pass so Enter and Backspace keep working.
            e.Handled = !txtPayMoney.Content.ValidateNumber(e.KeyChar.ToString(), true, 2, false, false);
            if (e.KeyChar == '\r' || e.KeyChar == '\b')
                e.Handled = false;
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            GetMemberInfo(false);
        }

        private void BtnCardReader_Click(object sender, EventArgs e)
        {
            try
            {
                // A reader exception is shown and aborts; an empty read does nothing; otherwise a
                // network lookup follows.
                txtMember.TextBoxText = CardReaderDevice.CardReaderManager.GetCardData();
            }
            catch (Exception ex)
            {
                MessageBoxEx.ShowException("读取数据时出现异常，请查看日志", ex);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtMember.TextBoxText))
                return;

            GetMemberInfo(true);
        }

        private void BtnSelectPay_Click(object sender, EventArgs e)
        {
            // Querying only makes sense after MemberCardPay has built a request for the current
            // member.
            if (_payInfo == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请先支付在查询");
                return;
            }
            // Asks the server for the payment identified by the stored request's user and batch,
            // with MemberPayType 2.
            var request = new SelectMemberPayRequest
            {
                MemberPayType = 2,
                MemberUserId = _payInfo.MemberUserId,
                PayBatchId = _payInfo.PayBatchId
            };
            SelectMemberPayResponse response = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var task = IocService.NetworkRequestAsync<IMemberAPI, SelectMemberPayResponse>(NetworkRequestEnum.SelectMemberPayInfo, request);
                // The request blocks on Result inside the loading form, so the code below sees the
                // finished response.
                response = task.Result;
            });
            // A null response is only logged, and the dialog stays open.
            if (response == null)
            {
                LogLibrary.ErrorLoggerWrite($"查询支付结果为空，查询失败。参数：{request.TryToJson(false, "", false)}");
                return;
            }

            var pointPay = response.MemberPointPay;
            // The log combines the server's pay id with the point count from the stored request
            // and the current member's details.
            MemberPointPayLog = new BillMemberPointPayLogEntity
            {
                MemberPayId = pointPay.MemberPayId,
                MemberUserId = MemberPerson.MemberUser.Id,
                MemberCardId = MemberPerson.MemberUser.CardNumber,
                MemberPayName = MemberPerson.PersonName,
                PayPoint = _payInfo.Point
            };
            LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}使用查询低分抵扣功能", $"会员卡号：{MemberPerson.MemberUser.CardNumber}，会员名称：{MemberPerson.PersonName}，使用{_payInfo.Point:0.##}积分抵扣{PayMoney:0.##}金额。");
            DialogResultOKClose();
        }

        /// <summary>
        /// установить отображение информации
        /// </summary>
        private void SetMemberInfo()
        {
            // Does nothing while no member is loaded; otherwise it shows the masked phone and the
            // member details, then recomputes the default amount.
            if (MemberPerson != null)
            {
                var model = MemberPerson;
                txtMember.TextBoxText = CommonProcess.HideKeyInfoString(model.PersonPhone, true);
                lblMemberName.TextContent = model.PersonName;
                lblMemberType.TextContent = model.MemberUser.MemberCardType.Name + "-" + model.MemberUser.MemberCardTypeLevel.LevelName;
                // Points are shown truncated, e.g. 123.7 shows 123.
                lblMemberIntegral.TextContent = Math.Truncate(model.MemberUser.LeftPoint).ToString("0.##");
                // Cash plus gift balance, cut to whole cents by the int cast, e.g. 10.019 + 5
                // gives 1501.9, then 1501, shown as 15.01.
                var leftMoney = (int)((model.MemberUser.LeftMoney + model.MemberUser.LeftGivenMoney) * 100);
                lblStorage.TextContent = ((decimal)leftMoney / 100).ToString("0.##");
                lblRate.TextContent = model.MemberUser.MemberCardType.Rate.ToString("0.##");

                SetPayMoneyInfo();
            }

        }

        /// <summary>
        /// установить номер денег для оплаты
        /// </summary>
        private void SetPayMoneyInfo()
        {
            if (MemberPerson != null)
            {
                var leftPoint = MemberPerson.MemberUser.LeftPoint;
                var pointUpper = MemberPerson.MemberUser.MemberCardType.PointUpper;
                var rate = MemberPerson.MemberUser.MemberCardType.Rate;
                // Points needed to deduct the whole bill, rounded up as in BtnOk_Click.
                var payPoint = Math.Ceiling(BillPayMoney * rate);
                decimal payMoney;
                switch (MemberPerson.MemberUser.MemberCardType.DeductUpperType)
                {
                    // Proportion cap; if the points do not cover it, the amount falls to leftPoint
                    // / rate, e.g. bill 100, Proportion 50, rate 10, 300 points gives 500 > 300,
                    // so 30 before Price().
                    case 1:
                        payMoney = BillPayMoney * MemberPerson.MemberUser.MemberCardType.Proportion / 100;
                        if (payMoney * rate > leftPoint)
                        {
                            payMoney = (leftPoint / rate).Price();
                        }
                        break;
                    // If the whole bill needs more points than PointUpper, the amount uses the
                    // smaller of PointUpper and the balance, divided by rate.
                    case 2:
                        if (payPoint > pointUpper)
                        {
                            if (pointUpper <= leftPoint)
                                payMoney = (pointUpper / rate).Price();
                            else
                                payMoney = (leftPoint / rate).Price();
                        }
                        else
                        {
                            payMoney = GetPayMoney(payPoint, leftPoint, rate);
                        }
                        break;
                    default:
                        payMoney = GetPayMoney(payPoint, leftPoint, rate);
                        break;
                }
                // The default never exceeds SurplusMoney and is truncated to two decimals, e.g.
                // 33.339 shows 33.33.
                payMoney = payMoney > SurplusMoney ? SurplusMoney : payMoney;
                txtPayMoney.Content = (Math.Truncate(payMoney * 100) / 100).ToString("0.##");

                // Focuses the amount box with the caret at the end.
                txtPayMoney.TextBox.Focus();
                txtPayMoney.TextBox.SelectionStart = txtPayMoney.TextBox.TextLength;
            }
        }

        /// <summary>
        /// извлечь информацию об оплате
        /// </summary>
        /// <param name="payPoint"></param>
        /// <param name="leftPoint"></param>
        /// <param name="rate"></param>
        /// <returns></returns>
        private decimal GetPayMoney(decimal payPoint, decimal leftPoint, decimal rate)
        {
            // Returns the whole bill when the balance covers its points, otherwise what the
            // balance buys at this rate.
            if (payPoint > leftPoint)
                return (leftPoint / rate).Price();
            else
                return BillPayMoney;
        }

        /// <summary>
        /// получить информацию участников
        /// </summary>
        /// <param name="readerCard">прочитана ли карта считывателем</param>
        private void GetMemberInfo(bool readerCard)
        {
            // Card-only lookup without a configured reader is refused before any search.
            if (CommonBasicData.ServerConfig.IsPosMemberOnlyPayByCard && CommonBasicData.CardReaderConfig is null)
            {
                MessageBoxEx.ShowWarning("会员信息只能刷卡查询，请配置读卡器");
                return;
            }
            if (String.IsNullOrEmpty(txtMember.TextBoxText))
            {
                MessageBoxEx.ShowCommonTip(this, "搜索框无内容，搜索信息无效");
                return;
            }
            MemberPersonEntity mPerson = null;
            // Reader data goes straight to the member network lookup, while typed text goes
            // through the common SearchMemberInfo method with fixed flags.
            if (readerCard)
            {
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    var task = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, new[] { txtMember.TextBoxText });
                    mPerson = task.Result;
                });
            }
            else
            {
                mPerson = CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.SearchMemberInfo, new object[] { txtMember.TextBoxText, false, true, false, true }) as MemberPersonEntity;
            }
            if (mPerson == null)
            {
                MessageBoxEx.ShowCommonTip(this, "没有查询到会员信息");
                return;
            }
            if (!mPerson.IsActive)
            {
                MessageBoxEx.ShowMessage("当前会员已经停用，请启用后重试", "");
                return;
            }
            // Any state other than Available is refused; the message says not yet effective for
            // PendingUse and expired otherwise.
            if (mPerson.MemberUser.ComeIntoForceState != (int)MemberComeIntoForceStateEnum.Available)
            {
                MessageBoxEx.ShowWarning($"会员{(mPerson.MemberUser.ComeIntoForceState == (int)MemberComeIntoForceStateEnum.PendingUse ? "未生效" : "已过期")}，禁止使用");
                return;
            }
            if (mPerson.MemberUser.MemberCardType.StoreLimitMode == 2
            && mPerson.MemberUser.JoinStoreId != CommonBasicData.PosBindInfo.StoreId)
            {
                MessageBoxEx.ShowMessage("当前会员只能在入会店铺消费", "");
                return;
            }
            // Switching to a different member drops the stored request, so F9 cannot mix the old
            // payment with the new member's details.
            if (MemberPerson != null && mPerson.Id != MemberPerson.Id)
            {
                _payInfo = null;
            }

            MemberPerson = mPerson;
            GetNewMemberPerson?.Invoke(MemberPerson, null);
            SetMemberInfo();
            LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}结算界面的会员积分兑换查询了会员信息", $"会员卡号：{MemberPerson.MemberUser.CardNumber}，会员名称：{MemberPerson.PersonName}");
        }

        /// <summary>
        /// Валидация пароля карты участника
        /// </summary>
        public bool MemberCardPay(decimal payPoint)
        {
            // Returns false with no member; card types whose ValidateMode is not 1 must pass the
            // password dialog first.
            if (MemberPerson == null)
                return false;
            var memberUser = MemberPerson.MemberUser;
            if (memberUser.MemberCardType.ValidateMode != 1)
            {
                var form = new InputMemberPasswordForm { MemberPerson = MemberPerson };
                if (form.ShowDialog() != DialogResult.OK)
                    return false;
            }

            return LoadingWaitForm.ShowLoadingForm<bool>(() =>
            {
                // The local "MemberPayReturnMemberInfo" setting decides whether the server should
                // return member info with the result.
                var locData = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberPayReturnMemberInfo");
                // _payInfo is assigned before the call, so it stays set even when the result is
                // null, and F9 can still query that attempt.
                _payInfo = new MemberPointPayRequest
                {
                    MemberUserId = memberUser.Id,
                    Point = payPoint,
                    IsReturnMemberInfo = locData.IsSelected,
                };
                var task = IocService.NetworkRequestAsync<IMemberAPI, MemberPointPayResponse>(NetworkRequestEnum.MemberPointPay, _payInfo);
                var result = task.Result;

                // A null result shows a warning through the loading form, and false is returned.
                if (result == null)
                    return this.LoadingMessageBoxEx(new TipContentEntity<bool>
                    {
                        MessageBoxType = MessageTypeEnum.Warning,
                        MessageTitle = "会员支付结果返回错误，请稍后重试",
                        Result = false
                    });

                MemberPointPayLog = new BillMemberPointPayLogEntity
                {
                    MemberPayId = result.MemberPayId,
                    MemberUserId = MemberPerson.MemberUser.Id,
                    MemberCardId = MemberPerson.MemberUser.CardNumber,
                    MemberPayName = MemberPerson.PersonName,
                    PayPoint = payPoint
                };
                // Success is returned as true with no follow-up function.
                return new Tuple<Func<bool>, bool>(null, true);
            });
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the member box, reader button, four info labels, rate label, amount box and
        /// query button inside the base form's panels; the reader button starts hidden until Load
        /// shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberPointPayForm));
            this.btnCardReader = new CommonPanel();
            this.txtMember = new InputSearchEnterTextBox();
            this.lblMemberName = new ShowOrdinaryTextLabel();
            this.lblMemberType = new ShowOrdinaryTextLabel();
            this.lblMemberIntegral = new ShowOrdinaryTextLabel();
            this.lblStorage = new ShowOrdinaryTextLabel();
            this.txtPayMoney = new InputTitleNumberTextBox();
            this.lblRate = new ShowOrdinaryTextLabel();
            this.btnSelectPay = new CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(128, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(485, 75);
            this.cirTop.TextContent = "会员积分抵扣现金";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnSelectPay);
            this.cirDown.Location = new System.Drawing.Point(0, 360);
            this.cirDown.Size = new System.Drawing.Size(485, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnSelectPay, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(485, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 352);
            this.downSplitControl.Size = new System.Drawing.Size(485, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.lblRate);
            this.cirContent.Controls.Add(this.txtPayMoney);
            this.cirContent.Controls.Add(this.lblMemberIntegral);
            this.cirContent.Controls.Add(this.lblMemberType);
            this.cirContent.Controls.Add(this.lblStorage);
            this.cirContent.Controls.Add(this.lblMemberName);
            this.cirContent.Controls.Add(this.btnCardReader);
            this.cirContent.Controls.Add(this.txtMember);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(485, 269);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnOk.GTextPoint = new System.Drawing.Point(25, 11);
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            this.btnOk.Size = new System.Drawing.Size(140, 45);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(124, 137, 159);
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCancel.GTextPoint = new System.Drawing.Point(33, 11);
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            this.btnCancel.Size = new System.Drawing.Size(140, 45);
            // 
            // btnCardReader
            // 
            this.btnCardReader.ActiveBackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.btnCardReader.ActiveBorderColor = System.Drawing.Color.FromArgb(66, 73, 94);
            this.btnCardReader.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnCardReader.AutoGTextPoint = true;
            this.btnCardReader.AutoLayout = true;
            this.btnCardReader.AutoLayoutSpace = 20;
            this.btnCardReader.BackColor = System.Drawing.Color.FromArgb(66, 73, 94);
            this.btnCardReader.BorderColor = System.Drawing.Color.FromArgb(66, 73, 94);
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
            this.btnCardReader.RoundPathStyle = RoundPathStyleEnum.All;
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
            this.txtMember.BackColor = System.Drawing.Color.FromArgb(236, 240, 245);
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
            this.txtMember.RoundPathStyle = RoundPathStyleEnum.All;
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
            this.lblMemberName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMemberName.GTextPoint = new System.Drawing.Point(90, 0);
            this.lblMemberName.Icon = null;
            this.lblMemberName.IconDrawType = IconDrawTypeEnum.None;
            this.lblMemberName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMemberName.Location = new System.Drawing.Point(28, 84);
            this.lblMemberName.MouseEnterBackColorChange = false;
            this.lblMemberName.MouseEnterCursorChnange = false;
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Radius = 14;
            this.lblMemberName.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblMemberName.Size = new System.Drawing.Size(200, 25);
            this.lblMemberName.Space = 10;
            this.lblMemberName.TabIndex = 4;
            this.lblMemberName.TextContent = "-";
            this.lblMemberName.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMemberName.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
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
            this.lblMemberType.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMemberType.GTextPoint = new System.Drawing.Point(90, 0);
            this.lblMemberType.Icon = null;
            this.lblMemberType.IconDrawType = IconDrawTypeEnum.None;
            this.lblMemberType.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMemberType.Location = new System.Drawing.Point(257, 84);
            this.lblMemberType.MouseEnterBackColorChange = false;
            this.lblMemberType.MouseEnterCursorChnange = false;
            this.lblMemberType.Name = "lblMemberType";
            this.lblMemberType.Radius = 14;
            this.lblMemberType.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblMemberType.Size = new System.Drawing.Size(200, 25);
            this.lblMemberType.Space = 10;
            this.lblMemberType.TabIndex = 5;
            this.lblMemberType.TextContent = "-";
            this.lblMemberType.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMemberType.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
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
            this.lblMemberIntegral.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMemberIntegral.GTextPoint = new System.Drawing.Point(90, 0);
            this.lblMemberIntegral.Icon = null;
            this.lblMemberIntegral.IconDrawType = IconDrawTypeEnum.None;
            this.lblMemberIntegral.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMemberIntegral.Location = new System.Drawing.Point(257, 129);
            this.lblMemberIntegral.MouseEnterBackColorChange = false;
            this.lblMemberIntegral.MouseEnterCursorChnange = false;
            this.lblMemberIntegral.Name = "lblMemberIntegral";
            this.lblMemberIntegral.Radius = 14;
            this.lblMemberIntegral.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblMemberIntegral.Size = new System.Drawing.Size(200, 25);
            this.lblMemberIntegral.Space = 10;
            this.lblMemberIntegral.TabIndex = 7;
            this.lblMemberIntegral.TextContent = "-";
            this.lblMemberIntegral.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMemberIntegral.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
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
            this.lblStorage.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblStorage.GTextPoint = new System.Drawing.Point(90, 0);
            this.lblStorage.Icon = null;
            this.lblStorage.IconDrawType = IconDrawTypeEnum.None;
            this.lblStorage.IconPoint = new System.Drawing.Point(0, 0);
            this.lblStorage.Location = new System.Drawing.Point(28, 129);
            this.lblStorage.MouseEnterBackColorChange = false;
            this.lblStorage.MouseEnterCursorChnange = false;
            this.lblStorage.Name = "lblStorage";
            this.lblStorage.Radius = 14;
            this.lblStorage.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblStorage.Size = new System.Drawing.Size(200, 25);
            this.lblStorage.Space = 10;
            this.lblStorage.TabIndex = 6;
            this.lblStorage.TextContent = "-";
            this.lblStorage.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblStorage.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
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
            this.txtPayMoney.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtPayMoney.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtPayMoney.BorderWidth = 1;
            this.txtPayMoney.Content = "";
            this.txtPayMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPayMoney.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtPayMoney.GTextPoint = new System.Drawing.Point(14, 8);
            this.txtPayMoney.Icon = null;
            this.txtPayMoney.IconDrawType = IconDrawTypeEnum.None;
            this.txtPayMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.txtPayMoney.KeyboardType = KeyboardTypeEnum.Decimal;
            this.txtPayMoney.Location = new System.Drawing.Point(28, 216);
            this.txtPayMoney.MouseEnterBackColorChange = false;
            this.txtPayMoney.MouseEnterCursorChnange = false;
            this.txtPayMoney.Name = "txtPayMoney";
            this.txtPayMoney.Radius = 14;
            this.txtPayMoney.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtPayMoney.Size = new System.Drawing.Size(429, 40);
            this.txtPayMoney.Spac = 10;
            this.txtPayMoney.TabIndex = 8;
            this.txtPayMoney.TextBoxPoint = new System.Drawing.Point(100, 9);
            this.txtPayMoney.TextContent = "抵扣金额";
            this.txtPayMoney.UseDefaultStyle = false;
            // 
            // lblRate
            // 
            this.lblRate.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblRate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblRate.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblRate.AutoGTextPoint = true;
            this.lblRate.AutoLayout = true;
            this.lblRate.AutoLayoutSpace = 20;
            this.lblRate.BackColor = System.Drawing.Color.Empty;
            this.lblRate.BorderColor = System.Drawing.Color.Empty;
            this.lblRate.BorderWidth = 0;
            this.lblRate.DefaultTextContent = "-";
            this.lblRate.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblRate.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblRate.GTextPoint = new System.Drawing.Point(90, 0);
            this.lblRate.Icon = null;
            this.lblRate.IconDrawType = IconDrawTypeEnum.None;
            this.lblRate.IconPoint = new System.Drawing.Point(0, 0);
            this.lblRate.Location = new System.Drawing.Point(28, 173);
            this.lblRate.MouseEnterBackColorChange = false;
            this.lblRate.MouseEnterCursorChnange = false;
            this.lblRate.Name = "lblRate";
            this.lblRate.Radius = 14;
            this.lblRate.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblRate.Size = new System.Drawing.Size(200, 25);
            this.lblRate.Space = 10;
            this.lblRate.TabIndex = 7;
            this.lblRate.TextContent = "-";
            this.lblRate.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblRate.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblRate.TitleText = "抵扣比率";
            this.lblRate.UseDefaultStyle = false;
            // 
            // btnSelectPay
            // 
            this.btnSelectPay.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSelectPay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSelectPay.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSelectPay.AutoGTextPoint = true;
            this.btnSelectPay.AutoLayout = true;
            this.btnSelectPay.AutoLayoutSpace = 20;
            this.btnSelectPay.BackColor = System.Drawing.Color.FromArgb(112, 152, 241);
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
            this.btnSelectPay.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnSelectPay.Size = new System.Drawing.Size(140, 45);
            this.btnSelectPay.TabIndex = 5;
            this.btnSelectPay.TextContent = "支付查询(F9)";
            this.btnSelectPay.UseDefaultStyle = false;
            // 
            // MemberPointPayForm
            // 
            this.ClientSize = new System.Drawing.Size(485, 435);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "MemberPointPayForm";
            this.Text = "MemberPayForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
