/*
 * Runs a modal checkout dialog that takes a scanned or typed payment code and charges the bill
 * through the aggregate payment API. It can also check a pending payment, force a settlement, or,
 * in return-code mode, just hand the code back to the caller. Whether the cancel button is enabled
 * acts as the busy flag: the keyboard, button and text-box handlers all check it, and its
 * EnabledChanged handler swaps the input box for the loading animation. VeltaTro fills in the log
 * record and remembers the last code it submitted. BtnCheck_Click and BtnOk_Click reuse that code,
 * and both success paths close the dialog with an OK result. When linkage is on, an Alipay cashier
 * notice goes out as the dialog is shown and again when it closes.
 */
using ZalneVio.AliDrive;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// Grasp付款界面
    /// </summary>
    public class VeltaTroForm : ContentForm
    {
        /// <summary>
        /// 支付认证码
        /// </summary>
        public string PayAuthCode { get; set; } = null;

        /// <summary>
        /// 单据号
        /// </summary>
        public string BillNumber { get; set; }

        /// <summary>
        /// 账单金额
        /// </summary>
        public decimal PayMoney { get; set; }

        /// <summary>
        /// 账单主表
        /// </summary>
        public BillMasterEntity BillMaster { get; set; }

        /// <summary>
        /// 收银明细商品列表JSON
        /// </summary>
        public string ProductListJson { get; set; }

        /// <summary>
        /// Grasp付款记录信息
        /// </summary>
        public BillVeltaTroLogEntity VeltaTroLog { get; set; }

        /// <summary>
        /// 支付码
        /// </summary>
        public string PayCode { get; set; }

        /// <summary>
        /// 操作项编码
        /// </summary>
        public string OptCode { get; set; }

        /// <summary>
        /// 统计支付次数
        /// </summary>
        public int PayCount { get; set; } = 1;

        /// <summary>
        /// The trimmed code most recently sent by VeltaTro. Empty means no payment has been
        /// attempted yet, so the status check refuses to run. The forced settlement and the status
        /// check both read its first two characters to find the platform.
        /// </summary>
        private string _oldPayNumber = string.Empty;
        /// <summary>
        /// 支付宝主服务
        /// </summary>
        private Ali_Abcp_Drive _abcpService;

        /// <summary>
        /// 是否需要记录支付宝联动状态
        /// </summary>
        public bool AbcpTip { get; set; } = true;

        /// <summary>
        /// Grasp付款界面
        /// </summary>
        /// <param name="isHbfq">是否是花呗分期支付</param>
        /// <param name="memberStoredPay">是否为会员储值支付</param>
        /// <param name="returnPayCode">是否返回支付码</param>
        public VeltaTroForm(bool isHbfq, bool memberStoredPay, bool returnPayCode = false)
        {
            // All payment settings come from global data when the form is built. Changing them
            // afterwards has no effect on this instance.
            _abcpService = CommonBasicData.AbcpService;
            _isHbfq = isHbfq;
            _memberStoredPay = memberStoredPay;
            _returnPayCode = returnPayCode;
            // Default account, pay type and extension JSON. The deposit branch below can replace
            // all three together, so they always come from the same set.
            _payAccount = CommonBasicData.PosBindInfo.PayAccount;
            _payType = CommonBasicData.PosBindInfo.PayType;
            _payExtConfigJson = CommonBasicData.PosBindInfo.PayExtConfigJson;

            //如果是储值并且需要支持储值独立支付参数设置
            if (memberStoredPay && CommonBasicData.ServerConfig.IsDepositIndependentPay)
            {
                // Stored-value payments use the separate deposit account only when the server
                // config turns independent deposit payment on. Otherwise they use the normal
                // account.
                _payAccount = CommonBasicData.PosBindInfo.DepositPayAccount;
                _payType = CommonBasicData.PosBindInfo.DepositPayType;
                _payExtConfigJson = CommonBasicData.PosBindInfo.DepositPayExtConfigJson;
            }

            // The designer controls must exist before InitControl and InitEvent touch them, so
            // this call has to come first.
            InitializeComponent();

            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // The default text serves as the placeholder shown while the box is empty.
            txtPayNumber.ContentTextBox.TextAlign = HorizontalAlignment.Center;
            txtPayNumber.ContentTextBox.DefaultText = "请扫描或手动输入支付码";
            if (_isHbfq)
            {
                cirTop.TextContent = "花呗分期支付";
            }
            else
            {
                cirTop.TextContent = CommonBasicData.PayTypeName + "付款";
                // Outside instalment mode the stage button row is not used, so the form is made 62
                // pixels shorter and the loading animation moves up by the same amount. 62 is the
                // height of panelHbfq.
                Height -= 62;
                loading.Location = new Point(loading.Location.X, loading.Location.Y - 62);
            }
            cirTop.GTextPoint = Point.Empty;

            // Turns off the button's processing-text behaviour. BtnCheck_Click writes its own
            // countdown text on success.
            btnCheck.ProcessingTextContent = false;
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            Load += VeltaTroForm_Load;
            Shown += VeltaTroForm_Shown;

            // Every CommonPanel child of panelHbfq, which here means the three stage buttons,
            // shares one click handler. That handler moves the highlight to the clicked button.
            for (int i = 0; i < panelHbfq.Controls.Count; i++)
            {
                if (panelHbfq.Controls[i] is CommonPanel c)
                {
                    c.Click += C_Click;
                }
            }
            txtPayNumber.ContentTextBox.KeyDown += TxtPayNumber_KeyDown;
            txtPayNumber.ContentTextBox.KeyPress += TxtPayNumber_KeyPress;
            // When the input control reports that entry is finished, the handler fakes an Enter
            // press, so it goes through the same path as a scanner ending with Return.
            txtPayNumber.InputComplated += TxtPayNumber_InputComplated;

            lblPayState.MouseEnter += (sender, e) => Cursor = Cursors.Hand;
            lblPayState.MouseLeave += (sender, e) => Cursor = Cursors.Default;
            // The status icon is chosen whenever the text changes. Callers must therefore set
            // ForeColor before Text, as every path in this form does.
            lblPayState.TextChanged += LblPayState_TextChanged;
            lblPayState.Click += LblPayState_Click;

            btnCheck.Click += BtnCheck_Click;

            // Disabling btnCancel hides the code box and shows the loading animation. Re-enabling
            // it brings the box back and focuses it.
            btnCancel.EnabledChanged += BtnCancel_EnabledChanged;
            loading.VisibleChanged += Loading_VisibleChanged;

            FormClosed += VeltaTroForm_FormClosed;
        }

        /// <summary>
        /// Applies theme colours over the designer defaults. The inner text box copies the outer
        /// control's colours so the two look like one field.
        /// </summary>
        protected override void SetTheme()
        {
            base.SetTheme();
            btnStagesThree.BackColor = Theme.GetResToColor("veltatro_form_stages_btn_bgcolor");
            btnStagesSix.BackColor = Theme.GetResToColor("veltatro_form_stages_btn_bgcolor");
            btnStagesTwelve.BackColor = Theme.GetResToColor("veltatro_form_stages_btn_bgcolor");
            lblPayMoney.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");
            txtPayNumber.BackColor = Theme.GetResToColor("theme_form_inputnumber_bgcolor");
            txtPayNumber.ForeColor = Theme.GetResToColor("theme_form_inputnumber_font_color");
            txtPayNumber.ContentTextBox.BackColor = txtPayNumber.BackColor;
            txtPayNumber.ContentTextBox.ForeColor = txtPayNumber.ForeColor;

            btnCheck.BackColor = Theme.GetResToColor("theme_highlighted_color");
            // The OK and cancel button colours are fixed here and do not come from the theme.
            btnOk.BackColor = Color.FromArgb(112, 152, 241);
            btnCancel.BackColor = Color.FromArgb(81, 100, 152);
        }

        #region 重写

        /// <summary>
        /// F1 checks the payment, F2 forces settlement and Esc cancels. All three call the handlers
        /// with null arguments, so the handlers must rely on their own guards and not on sender.
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    BtnCheck_Click(null, null);
                    break;
                case Keys.F2:
                    BtnOk_Click(null,null);
                    break;
                case Keys.Escape:
                    BtnCancel_Click(null, null);
                    break;
            }
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // F2 can arrive even when the button is hidden because the user lacks the right, so
            // the visibility check blocks that. A disabled cancel button means a request or dialog
            // is already in progress.
            if (!btnOk.Visible || !btnCancel.Enabled)
            {
                return;
            }

            //返回支付码
            if (_returnPayCode)
            {
                // Return-code mode charges nothing. It checks the code and closes with it stored
                // in PayCode.
                string number = txtPayNumber.TextBoxText.Trim();
                // Codes shorter than 10 characters are rejected with the same rule VeltaTro uses.
                if (string.IsNullOrWhiteSpace(number) || number.Length < 10)
                {
                    lblPayState.ForeColor = Color.Red;
                    lblPayState.Text = "付款码 " + number + " 无效";
                    return;
                }

                PayCode = number;
                DialogResultOKClose();

                return;
            }


            // Marks the form busy while the warning, confirmation and password dialogs are open,
            // so Enter, F1 and Esc are ignored meanwhile.
            btnCancel.Enabled = false;

            MessageBoxEx.ShowWarning("强制结算前，请确认顾客是否付款成功！！！", "警告：请确认顾客交易凭证，确认付款成功后，方可进行强制结算！", null, Color.Red);
            // Settlement goes ahead only after the warning, a yes to the question, and an OK from
            // the password dialog. Any refusal clears the status text and frees the form.
            if (!MessageBoxEx.ShowQuestion("已确认客户付款成功，并执行强制结算操作？"))
            {
                lblPayState.Text = string.Empty;
                btnCancel.Enabled = true;
                return;
            }

            InputPasswordForm inputPassword = new InputPasswordForm();
            if (inputPassword.ShowDialog() != DialogResult.OK)
            {
                lblPayState.Text = string.Empty;
                btnCancel.Enabled = true;
                return;
            }

            #region 记录日志
            // The same text is written to the info log and stored as the payment record's Remark,
            // so the forced settlement can be traced later.
            string guid = cirTop.TextContent + "强制付款，操作员：" + CommonBasicData.UserInfo.UserName
               + "，" + cirTop.TextContent + "账号：" + _payAccount
               + $"，付款单号：{BillNumber}，付款金额：{PayMoney:0.00}";
            LogLibrary.InfoLoggerWrite(cirTop.TextContent + "强制付款", guid);
            LogLibrary.BehaviorLoggerWrite($"{CommonBasicData.UserInfo.Name}({CommonBasicData.UserInfo.Id})使用了强制结算");
            #endregion

            #region 组装支付日志对象
            // OutTradeNo is the bill number itself. No trade number or transaction id is set here,
            // because nothing was confirmed by the payment API.
            VeltaTroLog = new BillVeltaTroLogEntity()
            {
                BillNumber = BillNumber,
                BusinessId = _payAccount,
                VeltaTroName = CommonBasicData.VeltaTroPaymentWay.Name,
                OutTradeNo = BillNumber,
                Remark = guid,
            };
            // The platform is filled in only when a code was sent earlier and is longer than 10
            // characters. GetPayTypeIndex reads the first two characters, so this also keeps that
            // call in range.
            if (!string.IsNullOrWhiteSpace(_oldPayNumber) && _oldPayNumber.Length > 10)
            {
                int payType = GetPayTypeIndex(_oldPayNumber);
                // For example, an earlier code "1300112233445" has prefix "13", which gives 1, and
                // then "WECHAT".
                VeltaTroLog.PayMode = GetPayTypeString(payType.ToString());
                VeltaTroLog.PaymentPlatform = payType;
            }
            #endregion

            btnCancel.Enabled = true;

            PlayMoney(PayMoney);

            DialogResultOKClose();
        }

        /// <summary>
        /// Esc and the cancel button close the dialog without an OK result, unless a request is in
        /// progress.
        /// </summary>
        protected override void BtnCancel_Click(object sender, EventArgs e)
        {
            if (!btnCancel.Enabled)
            {
                return;
            }

            Close();
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// Grasp付款界面加载事件
        /// </summary>
        private void VeltaTroForm_Load(object sender, EventArgs e)
        {
            // Return-code mode hides the check button and its captions. The OK button moves 75
            // pixels right and becomes "confirm payment", and cancel moves 75 pixels left, so two
            // buttons stay centred.
            if (_returnPayCode)
            {
                btnCheck.Visible = false;
                lblCheck1.Visible = false;
                lblCheck2.Visible = false;

                btnOk.Location = new Point(btnCheck.Location.X + 75, btnCheck.Location.Y);
                lblCompel1.Location = new Point(lblCheck1.Location.X + 75, lblCheck1.Location.Y);
                lblCompel2.Location = new Point(lblCheck2.Location.X + 75, lblCheck2.Location.Y);
                btnOk.TextContent = "确定支付(F2)";
                lblCompel1.Text = "输入支付码确定支付";
                lblCompel2.Text = "确认支付成功，直接收款";

                btnCancel.Location = new Point(btnCancel.Location.X - 75, btnCancel.Location.Y);
                lblCancel1.Location = new Point(lblCancel1.Location.X - 75, lblCancel1.Location.Y);
                lblCancel2.Location = new Point(lblCancel2.Location.X - 75, lblCancel2.Location.Y);

            }
            else if (!UserPermission.PosRight_CheckOut_CompulsorySettle)//检查是否拥有强制结算权限，如果没权限禁用按钮
            {
                // Without the compulsory-settlement right, the OK button and its captions are
                // hidden. The check button and the cancel button then move 75 pixels inward, in
                // the same way as the return-code layout.
                btnOk.Visible = false;
                lblCompel1.Visible = false;
                lblCompel2.Visible = false;

                btnCheck.Location = new Point(btnCheck.Location.X + 75, btnCheck.Location.Y);
                lblCheck1.Location = new Point(lblCheck1.Location.X + 75, lblCheck1.Location.Y);
                lblCheck2.Location = new Point(lblCheck2.Location.X + 75, lblCheck2.Location.Y);

                btnCancel.Location = new Point(btnCancel.Location.X - 75, btnCancel.Location.Y);
                lblCancel1.Location = new Point(lblCancel1.Location.X - 75, lblCancel1.Location.Y);
                lblCancel2.Location = new Point(lblCancel2.Location.X - 75, lblCancel2.Location.Y);
            }


            // The amount is always shown with two decimals, for example 12.5 becomes "12.50".
            lblPayMoney.TextContent = PayMoney.ToString("0.00");

            // Instalment mode starts with the three-stage button selected. C_Click and VeltaTro
            // both rely on _currentStagesButton having been set here.
            if (_isHbfq)
            {
                _currentStagesButton = btnStagesThree;
                _currentStagesButton.BackColor = Theme.GetResToColor("veltatro_form_highlighted_btn_bgcolor");
            }

            //构造真正的付款单号
            BillNumber = OptCode + BillNumber;
        }

        /// <summary>
        /// Grasp付款界面显示事件
        /// </summary>
        private void VeltaTroForm_Shown(object sender, EventArgs e)
        {
            txtPayNumber.ContentTextBox.Focus();

            // A code passed in by the caller is entered and submitted at once through the Enter
            // path, and no linkage notice is sent. With no code, the dialog waits for input and
            // sends the "show" notice if linkage is on.
            if (!string.IsNullOrWhiteSpace(PayAuthCode))
            {
                txtPayNumber.ContentTextBox.TextBoxText = PayAuthCode;
                TxtPayNumber_KeyDown(txtPayNumber, new KeyEventArgs(Keys.Return));
            }
            else
            {
                //支付宝联动
                if (AbcpTip)
                {
                    AbcpTipNotice("show");
                }
            }
        }

        /// <summary>
        /// The stage button currently highlighted. Its Tag ("3", "6" or "12") gives the number of
        /// instalments sent with the payment.
        /// </summary>
        private CommonPanel _currentStagesButton;
        /// <summary>
        /// Clicking the highlighted button again changes nothing. Any other click moves the
        /// highlight and repaints the panel. The method expects _currentStagesButton to be
        /// non-null, which the load handler ensures only in instalment mode.
        /// </summary>
        private void C_Click(object sender, EventArgs e)
        {
            CommonPanel c = sender as CommonPanel;
            if (_currentStagesButton != c)
            {
                c.BackColor = Theme.GetResToColor("veltatro_form_highlighted_btn_bgcolor");
                _currentStagesButton.BackColor = Theme.GetResToColor("veltatro_form_stages_btn_bgcolor");
                _currentStagesButton = c;
                panelHbfq.Invalidate();
            }
        }

        /// <summary>
        /// This is async void because it is an event handler. Exceptions from VeltaTro are caught
        /// inside VeltaTro itself.
        /// </summary>
        private async void TxtPayNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                //返回支付码
                if (_returnPayCode)
                {
                    BtnOk_Click(this, null);
                    return;
                }

                //禁用回车输入
                if (string.IsNullOrWhiteSpace(txtPayNumber.TextBoxText) || !btnCancel.Enabled)
                {
                    return;
                }
                // Suppressing the key press keeps Enter from reaching the text box after the
                // payment has started.
                e.SuppressKeyPress = true;

                await VeltaTro();
            }
        }

        /// <summary>
        /// Input is refused while the form is busy. Otherwise each character goes through the
        /// shared numeric validator, and Enter and Backspace (char 8) are always let through.
        /// </summary>
        private void TxtPayNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!btnCancel.Enabled)
            {
                e.Handled = true;
                return;
            }

            e.Handled = !string.Empty.ValidateNumber(e.KeyChar.ToString(), true, 2, false, false, 999999999);
            if (e.KeyChar == '\r' || e.KeyChar == 8)
            {
                e.Handled = false;
            }

            // Any key other than Enter clears the earlier result and its icon, so old errors do
            // not stay next to a new code.
            if (e.KeyChar != '\r')
            {
                picPayState.Visible = false;
                lblPayState.Text = string.Empty;
            }
        }

        private void TxtPayNumber_InputComplated(object sender, EventArgs e)
        {
            TxtPayNumber_KeyDown(sender, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Red text gets the failure icon and any other colour gets the success icon. Empty text
        /// hides the icon.
        /// </summary>
        private void LblPayState_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(lblPayState.Text))
            {
                if (lblPayState.ForeColor == Color.Red)
                {
                    picPayState.BackgroundImage = Theme.GetResToImage("icon_pay_lost");
                }
                else
                {
                    picPayState.BackgroundImage = Theme.GetResToImage("icon_pay_succeed");
                }
                picPayState.Visible = true;
            }
            else
            {
                picPayState.Visible = false;
            }
        }

        /// <summary>
        /// Clicking a visible status message opens it in an error dialog. This helps when the
        /// message is too long for the label.
        /// </summary>
        private void LblPayState_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(lblPayState.Text) && picPayState.Visible)
            {
                MessageBoxEx.ShowErrorMassage("付款时遇到错误", lblPayState.Text);
            }
        }

        /// <summary>
        /// 检查支付事件
        /// </summary>
        private async void BtnCheck_Click(object sender, EventArgs e)
        {
            // The check is ignored while another request or dialog is running.
            if (!btnCancel.Enabled)
            {
                return;
            }

            // The Tag is set only during the success countdown below. A click after that closes
            // the dialog at once and skips the rest of the countdown.
            if (btnCheck.Tag != null)
            {
                DialogResultOKClose();
                return;
            }

            try
            {
                btnOk.Enabled = false;
                btnCancel.Enabled = false;
                // A check without an earlier attempt stops here. It still goes through the finally
                // block, which enables the buttons again.
                if (string.IsNullOrEmpty(_oldPayNumber))
                {
                    lblPayState.ForeColor = Color.Red;
                    lblPayState.Text = "检查支付状态无效，请先付款后在检查支付状态";
                    return;
                }
                LogLibrary.InfoLoggerWrite("用户操作 检查支付状态 功能。", "操作员：" + CommonBasicData.UserInfo.UserName + "使用 检查支付状态 功能，查询支付订单号：" + _oldPayNumber);
                AggregatePayResponse response = await Task.Run(() =>
                {
                    // The blocking .Result runs on a worker thread so the UI stays responsive. The
                    // query uses the BillNumber of the latest attempt, which VeltaTro may have
                    // regenerated.
                    return IocService.NetworkRequestAsync<IAggregatePayAPI, AggregatePayResponse>(NetworkRequestEnum.AggregatePayQuery, BillNumber, _oldPayNumber).Result;
                });
                // The response data is JSON text that is parsed into a dictionary. The fields read
                // later are trade_state, trade_no and the optional transaction_id.
                var dataObj = response.Data?.ToString().JsonToEntity<Dictionary<string, object>>();

                // Success needs both a successful call and trade_state equal to "SUCCESS". A call
                // that succeeds while the trade is still pending is shown as a failure with the
                // server's message.
                if (!response.Success || !dataObj["trade_state"].Equals("SUCCESS"))
                {
                    string msg = response.Info;
                    // Status code "-105" gets a fixed message about bad query parameters in place
                    // of the server text.
                    if (response.StatusCode.Equals("-105"))
                    {
                        msg = "查询参数错误，无法查询相关订单数据。";
                    }
                    //失败
                    lblPayState.ForeColor = Color.Red;
                    lblPayState.Text = msg;

                    LogLibrary.ErrorLoggerWrite(cirTop.TextContent + "查询支付状态，查询支付失败", cirTop.TextContent + "查询支付时返回消息：" + msg);

                    return;
                }

                #region 付款成功

                lblPayState.ForeColor = Color.Green;
                lblPayState.Text = "支付成功";

                // Closing happens only when a log record exists. Without one, the success text is
                // shown but the dialog stays open.
                if (VeltaTroLog != null)
                {

                    VeltaTroLog.TradeNo = dataObj["trade_no"].ToString();
                    if (dataObj.ContainsKey("transaction_id"))
                    {
                        VeltaTroLog.Transaction_Id = dataObj["transaction_id"].ToString();
                    }
                    // Here both mode and platform come from the code prefix, whereas VeltaTro
                    // takes the mode from the response's pay_type.
                    int payType = GetPayTypeIndex(_oldPayNumber);
                    VeltaTroLog.PayMode = GetPayTypeString(payType.ToString());
                    VeltaTroLog.PaymentPlatform = payType;
                    //播放语音
                    PlayMoney(PayMoney);
                    LogLibrary.InfoLoggerWrite(cirTop.TextContent + "查询支付状态，查询支付成功", cirTop.TextContent + "查询支付付款，操作员：" + CommonBasicData.UserInfo.UserName + "，" + cirTop.TextContent + "账号：" + _payAccount + "，付款单号：" + BillNumber + "，" + $"付款金额：{PayMoney:0.00}");

                    //播放声音，进行倒计时
                    await Task.Run(() =>
                    {
                        // Counts down three seconds, showing [3], [2] and [1] on the button. It
                        // runs on a worker thread, so each update is sent to the UI thread with
                        // Invoke.
                        for (int i = 0; i < 3; i++)
                        {
                            try
                            {
                                btnCheck.Invoke(new Action(() =>
                                {
                                    btnCheck.Tag = true;
                                    btnCheck.GTextPoint = Point.Empty;
                                    btnCheck.TextContent = $"完成结算中...[{3 - i}]";
                                }));
                            }
                            catch
                            {
                            }
                            System.Threading.Thread.Sleep(1000);
                        }
                    });

                    DialogResultOKClose();
                }
                #endregion

                return;

            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("调用查询接口时出现异常", ex);
                lblPayState.ForeColor = Color.Red;
                lblPayState.Text = ex.GetInnerException().Message;
            }
            finally
            {
                // These run after every outcome, including early returns and exceptions, so the
                // form never stays locked.
                btnOk.Enabled = true;
                btnCancel.Enabled = true;
            }
        }

        /// <summary>
        /// This handler is attached only to btnCancel, so the cast always gets that panel. While it
        /// is disabled, the code box is hidden and the loading animation is shown.
        /// </summary>
        private void BtnCancel_EnabledChanged(object sender, EventArgs e)
        {
            CommonPanel c = sender as CommonPanel;
            txtPayNumber.Visible = c.Enabled;
            loading.Visible = !c.Enabled;

            if (btnCancel.Enabled)
            {
                txtPayNumber.ContentTextBox.Focus();
            }
        }

        private void Loading_VisibleChanged(object sender, EventArgs e)
        {
            // Showing the animation also sets a grey "processing" message. Because the colour is
            // not red, the status icon shown is the success image.
            if ((sender as CommonPanel).Visible)
            {
                lblPayState.ForeColor = Color.FromArgb(151, 151, 151);
                lblPayState.Text = "请求处理中,请稍后...";
            }
        }

        /// <summary>
        /// The close notice sends trade status 0 for an OK result and 3 otherwise.
        /// </summary>
        private void VeltaTroForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //支付宝联动
            if (AbcpTip)
            {
                AbcpTipNotice("pop", DialogResult == DialogResult.OK ? 0 : 3);
                // The screen switch runs when the dialog did not end in OK, or when an operation
                // code is set. An OK close without OptCode leaves the screen as it is.
                if (DialogResult != DialogResult.OK || !string.IsNullOrEmpty(OptCode))
                {
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.SwitchScreenSy);
                }
            }
        }

        /// <summary>
        /// 支付宝联动
        /// </summary>
        private void AbcpTipNotice(string optType, int tradeStatus = 3)
        {
            if (_abcpService?.IniSuccess != true)
            {
                return;
            }

            BPaaSCashierServiceInput serviceInput = new BPaaSCashierServiceInput()
            {
                page = "cashier",
                operateType = optType
            };
            StartServiceInput start = new StartServiceInput()
            {
                service_code = "BPaaSCashier",
                json_param = serviceInput

            };
            // With a bill, the notice includes each line item and the store and POS identifiers.
            // Without one, it carries only the amount.
            if (BillMaster != null)
            {
                //构造订单明细
                List<BillOrderDetailEntity> detailList = BillMaster.ClientBillOrderDetailList;
                List<GoodsCashierInfo> goods = new List<GoodsCashierInfo>();
                if (detailList.Any())
                {
                    //非价签的商品信息
                    List<ProductStandardBarCodeEntity> standards = new List<ProductStandardBarCodeEntity>();
                    // Barcodes that do not start with "69" need a lookup, and that includes null
                    // barcodes. The database is queried only when at least one such line exists.
                    var spstands = detailList.Where(p => p.BarCode?.StartsWith("69") != true);
                    if (spstands.Any())
                    {
                        standards = IocService.DBOperaion<IBaseDataBLL, List<ProductStandardBarCodeEntity>>(DatabaseOperationEnum.GetBarCodeListByStandardIds, spstands.Select(s => s.ProductStandardId).ToList());
                    }
                    foreach (var item in detailList)
                    {
                        GoodsCashierInfo good = new GoodsCashierInfo()
                        {
                            title = item.ProductName,
                            price = item.FinalPrice.ToString("0.000000"),
                            outGoodsId = item.BarCode,
                            quantity = item.Qty.ToString("0.000")
                        };
                        //匹配
                        if (good.outGoodsId?.StartsWith("69") != true)
                        {
                            // For a line whose barcode is not "69", the first standard barcode of
                            // the same product standard that starts with "69" becomes the outer
                            // id, and the line's own barcode is kept as the inner id. If none
                            // matches, both ids hold the line's barcode.
                            var detail = standards.Find(b => b.BaseProductStandardId == item.ProductStandardId && b.BarCode?.StartsWith("69") == true);
                            if (detail != null)
                            {
                                good.outGoodsId = detail.BarCode;
                            }
                            good.innerGoodsId = item.BarCode;
                        }

                        goods.Add(good);
                    }
                }

                // The SaaS info is serialised to a JSON string and nested inside the params, which
                // are serialised again.
                GoodsCashierSaasInfo saas = new GoodsCashierSaasInfo()
                {
                    saasMerchantID = CommonBasicData.PosBindInfo.StoreId.ToString(),
                    saaSVersion = CommonBasicData.AppVersion,
                    saaSTradeStatus = tradeStatus,
                    orderID = BillMaster.BillNumber,
                    appID = CommonBasicData.PosBindInfo.Id.ToString()
                };
                GoodsCashierParams cashierParams = new GoodsCashierParams()
                {
                    amount = PayMoney.ToString("0.00"),
                    goods = goods,
                    saasInfo = saas.TryToJson(),
                    tradeNo = BillMaster.BillNumber,
                    cashierType = "cashier"
                };
                serviceInput.@params = cashierParams.TryToJson();
            }
            else
            {
                CashierParams cashierParams = new CashierParams()
                {
                    amount = PayMoney.ToString("0.00")
                };
                serviceInput.@params = cashierParams.TryToJson();
            }
            // Sends the notice built above through the Alipay service as a cashier-status call.
            _abcpService.AbcpExecute(start, AbcpServiceTypeEnum.CashierStatus);
        }

        #region 播放收款语音
        /// <summary>
        /// Plays the payment voice for the amount only when the app config turns it on. The third
        /// argument is true when the locally stored audio type value is 0.
        /// </summary>
        private void PlayMoney(decimal money)
        {
            //如果未开启收款语音则直接跳过
            if (!(CommonBasicData.AppConfig.PlayCalmebex))
            {
                return;
            }
            var aType = "veltatro";
            var typeConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectPayAudioType");
            AudioPlayManager.PlayAudio(aType, money, typeConfig.TypeValue == 0);
        }
        #endregion

        #endregion

        #region 聚合支付

        private bool _memberStoredPay;

        private string _payAccount;

        /// <summary>
        /// 是否是花呗分期
        /// </summary>
        private bool _isHbfq;

        /// <summary>
        /// 支付类型 0兼容模式 1扩展模式
        /// </summary>
        private int _payType;

        /// <summary>
        /// 支付类型扩展json数据
        /// </summary>
        private string _payExtConfigJson;

        /// <summary>
        /// Turns a platform code into the API's pay-mode name. Codes it does not know come back
        /// unchanged, for example "4" stays "4".
        /// </summary>
        private string GetPayTypeString(string payMode)
        {
            switch (payMode)
            {
                case "1"://微信
                    payMode = "WECHAT";
                    break;
                case "2"://支付宝
                    payMode = "ALIPAY";
                    break;
                case "3"://银联
                    payMode = "UQRCODEPAY";
                    break;
                case "9100":
                    payMode = "UNIONPAY";
                    break;
                case "9101":
                    payMode = "BESTPAY";
                    break;
            }
            return payMode;
        }
        /// <summary>
        /// Classifies a payment code by its first two characters. Prefixes 10 to 15 give 1, 25 to
        /// 30 give 2, 62 gives 3 and anything else gives 4. The code must have at least two
        /// characters.
        /// </summary>
        private int GetPayTypeIndex(string payNumber)
        {
            string index = payNumber.Substring(0, 2);
            switch (index)
            {
                case "10":
                case "11":
                case "12":
                case "13":
                case "14":
                case "15":
                    return 1;
                case "30":
                case "25":
                case "26":
                case "27":
                case "28":
                case "29":
                    return 2;
                case "62"://银联
                    return 3;
                default:
                    return 4;
            }
        }



        /// <summary>
        /// 生成收银商品包装Json
        /// </summary>
        private string BuildProductListJson()
        {
            // Returns an empty string when there is no bill or no line list, and that empty string
            // is what gets sent as the product JSON.
            if (BillMaster == null || BillMaster.ClientBillOrderDetailList == null)
                return string.Empty;
            List<object> items = new List<object>();
            foreach (var item in BillMaster.ClientBillOrderDetailList)
            {
                // Quantity is rounded to a whole number and price is converted to whole cents,
                // with halves rounded away from zero. For example, Qty 2.5 becomes 3 and
                // FinalPrice 12.345 becomes 1235.
                int count = Convert.ToInt32(Math.Round(item.Qty, MidpointRounding.AwayFromZero));
                int unitPrice = Convert.ToInt32(Math.Round(item.FinalPrice * 100, MidpointRounding.AwayFromZero));
                // Gifts, and lines whose rounded quantity or price is zero or less, are left out.
                // For example, Qty 0.4 rounds to 0 and is dropped.
                if (!item.IsGift && count > 0 && unitPrice > 0)
                {
                    items.Add(new
                    {
                        goods_id = item.BarCode,
                        goods_name = item.ProductName,
                        quantity = count,
                        price = unitPrice
                    });
                }
            }
            // The result is an object with a goods_detail array. Each entry holds a barcode, a
            // name, a whole quantity and a price in cents.
            return new { goods_detail = items }.TryToJson();
        }
        /// <summary>
        /// 付款操作
        /// </summary>
        private async Task VeltaTro()
        {
            // Codes shorter than 10 characters are rejected before anything is sent, and the form
            // does not become busy.
            string number = txtPayNumber.TextBoxText.Trim();
            if (string.IsNullOrWhiteSpace(number) || number.Length < 10)
            {
                lblPayState.ForeColor = Color.Red;
                lblPayState.Text = "付款码 " + number + " 无效";
                return;
            }

            // Marks the form busy. This blocks other input and shows the loading animation until
            // the finally block runs.
            btnCancel.Enabled = false;

            // Each attempt starts a new log record, so data from a failed earlier attempt is not
            // carried over.
            VeltaTroLog = new BillVeltaTroLogEntity();

            VeltaTroLog.BusinessId = _payAccount;
            VeltaTroLog.VeltaTroName = CommonBasicData.VeltaTroPaymentWay.Name;
            // Later attempts need a new order number. It is built from OptCode, the time as
            // yyMMddHHmmfff, the POS code and the last five characters of the current number. For
            // example, "...45678" keeps "45678" at its end.
            if ((PayCount) != 1)
            {
                BillNumber = OptCode + CommonBasicData.AppDateTime.ToString("yyMMddHHmmfff") + CommonBasicData.PosBindInfo.PosCode + BillNumber.Substring(BillNumber.Length - 5);
            }
            VeltaTroLog.BillNumber = BillNumber;
            VeltaTroLog.OutTradeNo = BillNumber;

            // Remembered so that the status check and a forced settlement can use the code after
            // the box is cleared in finally.
            _oldPayNumber = txtPayNumber.TextBoxText.Trim();
            ProductListJson = BuildProductListJson();
            string other = string.Empty;
            // For that one pay type, the extension config JSON is added to the log line.
            if (_payType == (int)PayTypeEnum.FuiouPay)
            {
                other = "，PayExtConfigJson：" + _payExtConfigJson;
            }
            // The post-increment logs the current count and then raises it. The first attempt logs
            // (1) and leaves PayCount at 2, so the next attempt gets a new bill number.
            LogLibrary.InfoLoggerWrite($"聚合支付付款({PayCount++})"
                , "付款订单号：" + BillNumber + "，付款码：" + _oldPayNumber + other);

            try
            {
                string stagesNumber = string.Empty;//分期期数
                if (_isHbfq)
                {
                    // The highlighted stage button's Tag gives the instalment count. Outside
                    // instalment mode an empty string is sent.
                    stagesNumber = _currentStagesButton.Tag.ToString();//这里是期数
                }

                // The payment request runs on a worker thread and blocks there on .Result. The UI
                // thread waits without freezing.
                AggregatePayResponse response = await Task.Run(() =>
                {
                    return IocService.NetworkRequestAsync<IAggregatePayAPI, AggregatePayResponse>(NetworkRequestEnum.AggregatePay,
                        _oldPayNumber, BillNumber, PayMoney, stagesNumber, new object[] { ProductListJson }, _memberStoredPay).Result;
                });

                // A null response gets a general message that points to the logs. A failed
                // response shows the server's Info text and also writes it to the error log.
                if (response == null || !response.Success)
                {
                    string msg = "支付异常，请查看日志了解详情";
                    if (response != null)
                    {
                        LogLibrary.ErrorLoggerWrite(cirTop.TextContent + "失败", "商户号，" + _payAccount + "，订单号：" + BillNumber + "，付款码：" + _oldPayNumber + "，" + response.Info);
                        msg = response.Info;
                    }
                    //失败
                    lblPayState.ForeColor = Color.Red;
                    lblPayState.Text = msg;
                    return;
                }

                #region 付款成功

                var dataObj = response.Data?.ToString().JsonToEntity<Dictionary<string, object>>();
                //查询支付结果，将支付结果的流水号带回
                if (VeltaTroLog != null)
                {
                    VeltaTroLog.TradeNo = dataObj["trade_no"].ToString();
                    if (dataObj.ContainsKey("transaction_id"))
                    {
                        VeltaTroLog.Transaction_Id = dataObj["transaction_id"].ToString();
                    }
                    // The pay mode comes from the response's pay_type, while the platform comes
                    // from the code prefix.
                    VeltaTroLog.PayMode = GetPayTypeString(dataObj["pay_type"].ToString());
                    VeltaTroLog.PaymentPlatform = GetPayTypeIndex(_oldPayNumber);
                }
                lblPayState.ForeColor = Color.Green;
                lblPayState.Text = "支付成功";

                //播放语音
                PlayMoney(PayMoney);
                LogLibrary.InfoLoggerWrite(cirTop.TextContent + "正常成功付款", cirTop.TextContent + "正常成功付款，操作员：" + CommonBasicData.UserInfo.UserName + "，" + cirTop.TextContent + "账号：" + _payAccount + "，付款单号：" + BillNumber + "，" + $"付款金额：{PayMoney:0.00}");

                // Clears this global flag after a successful payment.
                CommonBasicData.ShowMoire2Online = false;

                DialogResultOKClose();

                return;

                #endregion
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("调用付款接口时出现异常", ex);
                lblPayState.ForeColor = Color.Red;
                lblPayState.Text = ex.GetInnerException().Message;
            }
            finally
            {
                btnCancel.Enabled = true;
                // Runs on every outcome and empties the code box. A retry needs a new scan, and
                // _oldPayNumber still holds the last code.
                txtPayNumber.TextBoxText = string.Empty;
            }
        }
        #endregion

        #region Component_Method


        /// <summary>
        /// 设置支付码/返回支付码方式
        /// </summary>
        private bool _returnPayCode;

        private IContainer components;
        private Label lblCompel2;
        private Label lblCheck2;
        private Label lblCancel2;
        private Label lblCancel1;
        private Label lblCompel1;
        private Label lblCheck1;
        private CommonPanel btnCheck;
        private CommonPanel panelPayInfo;
        private Label lblPayTip;
        private ShowMoireTextLabel lblPayMoney;
        private CommonPanel panelHbfq;
        private CommonPanel btnStagesTwelve;
        private CommonPanel btnStagesSix;
        private CommonPanel btnStagesThree;
        private PictureBox picPayState;
        private LogoLoadingControl loading;
        private Label lblPayState;
        private InputKeyboardTextBoxEx txtPayNumber;

        /// <summary>
        /// Disposes the loading animation and clears its field before the component container is
        /// disposed.
        /// </summary>
        private void MyDispose()
        {
            if (loading != null)
            {
                loading.Dispose();
                loading = null;
            }
        }
        /// <summary>
        /// MyDispose runs whether or not disposing is true. The designer container is disposed only
        /// when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            MyDispose();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed designer layout. The three stage buttons carry Tags "3", "6" and "12",
        /// which VeltaTro sends as the instalment count, and the loading animation starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VeltaTroForm));
            lblCompel2 = new Label();
            lblCheck2 = new Label();
            lblCancel2 = new Label();
            lblCancel1 = new Label();
            lblCompel1 = new Label();
            lblCheck1 = new Label();
            btnCheck = new CommonPanel();
            panelPayInfo = new CommonPanel();
            txtPayNumber = new InputKeyboardTextBoxEx();
            picPayState = new PictureBox();
            lblPayState = new Label();
            loading = new LogoLoadingControl();
            lblPayTip = new Label();
            lblPayMoney = new ShowMoireTextLabel();
            panelHbfq = new CommonPanel();
            btnStagesTwelve = new CommonPanel();
            btnStagesSix = new CommonPanel();
            btnStagesThree = new CommonPanel();
            cirDown.SuspendLayout();
            cirContent.SuspendLayout();
            panelPayInfo.SuspendLayout();
            ((ISupportInitialize)(picPayState)).BeginInit();
            panelHbfq.SuspendLayout();
            SuspendLayout();
            // 
            // cirTop
            // 
            cirTop.Size = new Size(615, 75);
            // 
            // cirDown
            // 
            cirDown.AutoLayout = false;
            cirDown.Controls.Add(btnCheck);
            cirDown.Controls.Add(lblCompel2);
            cirDown.Controls.Add(lblCheck2);
            cirDown.Controls.Add(lblCancel2);
            cirDown.Controls.Add(lblCancel1);
            cirDown.Controls.Add(lblCompel1);
            cirDown.Controls.Add(lblCheck1);
            cirDown.Location = new Point(0, 410);
            cirDown.Size = new Size(615, 130);
            cirDown.Controls.SetChildIndex(btnCancel, 0);
            cirDown.Controls.SetChildIndex(btnOk, 0);
            cirDown.Controls.SetChildIndex(lblCheck1, 0);
            cirDown.Controls.SetChildIndex(lblCompel1, 0);
            cirDown.Controls.SetChildIndex(lblCancel1, 0);
            cirDown.Controls.SetChildIndex(lblCancel2, 0);
            cirDown.Controls.SetChildIndex(lblCheck2, 0);
            cirDown.Controls.SetChildIndex(lblCompel2, 0);
            cirDown.Controls.SetChildIndex(btnCheck, 0);
            // 
            // topSplitControl
            // 
            topSplitControl.Size = new Size(615, 10);
            // 
            // downSplitControl
            // 
            downSplitControl.Location = new Point(0, 400);
            downSplitControl.Size = new Size(615, 10);
            // 
            // cirContent
            // 
            cirContent.Controls.Add(loading);
            cirContent.Controls.Add(panelHbfq);
            cirContent.Controls.Add(lblPayMoney);
            cirContent.Controls.Add(lblPayTip);
            cirContent.Controls.Add(panelPayInfo);
            cirContent.Location = new Point(0, 85);
            cirContent.Size = new Size(615, 315);
            // 
            // btnOk
            // 
            btnOk.BackColor = Color.FromArgb(252, 141, 59);
            btnOk.Font = new Font("微软雅黑", 11F);
            btnOk.GTextPoint = new Point(39, 14);
            btnOk.Location = new Point(225, 16);
            btnOk.Size = new Size(170, 50);
            btnOk.TextContent = "强制结算(F2)";
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.FromArgb(124, 137, 159);
            btnCancel.Font = new Font("微软雅黑", 11F);
            btnCancel.GTextPoint = new Point(36, 14);
            btnCancel.Location = new Point(417, 16);
            btnCancel.Size = new Size(170, 50);
            btnCancel.TextContent = "取消支付(Esc)";
            // 
            // lblCompel2
            // 
            lblCompel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblCompel2.AutoSize = true;
            lblCompel2.Font = new Font("微软雅黑", 10F);
            lblCompel2.ForeColor = Color.FromArgb(102, 102, 102);
            lblCompel2.Location = new Point(229, 99);
            lblCompel2.Name = "lblCompel2";
            lblCompel2.Size = new Size(163, 20);
            lblCompel2.TabIndex = 14;
            lblCompel2.Text = "确认支付成功，直接结算";
            // 
            // lblCheck2
            // 
            lblCheck2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblCheck2.AutoSize = true;
            lblCheck2.Font = new Font("微软雅黑", 10F);
            lblCheck2.ForeColor = Color.FromArgb(102, 102, 102);
            lblCheck2.Location = new Point(43, 99);
            lblCheck2.Name = "lblCheck2";
            lblCheck2.Size = new Size(149, 20);
            lblCheck2.TabIndex = 13;
            lblCheck2.Text = "检查顾客是否支付成功";
            // 
            // lblCancel2
            // 
            lblCancel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblCancel2.AutoSize = true;
            lblCancel2.Font = new Font("微软雅黑", 10F);
            lblCancel2.ForeColor = Color.FromArgb(102, 102, 102);
            lblCancel2.Location = new Point(456, 99);
            lblCancel2.Name = "lblCancel2";
            lblCancel2.Size = new Size(93, 20);
            lblCancel2.TabIndex = 12;
            lblCancel2.Text = "更换付款方式";
            lblCancel2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblCancel1
            // 
            lblCancel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblCancel1.AutoSize = true;
            lblCancel1.Font = new Font("微软雅黑", 10F);
            lblCancel1.ForeColor = Color.FromArgb(102, 102, 102);
            lblCancel1.Location = new Point(456, 74);
            lblCancel1.Name = "lblCancel1";
            lblCancel1.Size = new Size(93, 20);
            lblCancel1.TabIndex = 11;
            lblCancel1.Text = "客户放弃支付";
            lblCancel1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblCompel1
            // 
            lblCompel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblCompel1.AutoSize = true;
            lblCompel1.Font = new Font("微软雅黑", 10F);
            lblCompel1.ForeColor = Color.FromArgb(102, 102, 102);
            lblCompel1.Location = new Point(264, 74);
            lblCompel1.Name = "lblCompel1";
            lblCompel1.Size = new Size(93, 20);
            lblCompel1.TabIndex = 10;
            lblCompel1.Text = "店内网络异常";
            // 
            // lblCheck1
            // 
            lblCheck1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblCheck1.AutoSize = true;
            lblCheck1.Font = new Font("微软雅黑", 10F);
            lblCheck1.ForeColor = Color.FromArgb(102, 102, 102);
            lblCheck1.Location = new Point(71, 74);
            lblCheck1.Name = "lblCheck1";
            lblCheck1.Size = new Size(93, 20);
            lblCheck1.TabIndex = 9;
            lblCheck1.Text = "店内网络正常";
            // 
            // btnCheck
            // 
            btnCheck.ActiveBackColor = Color.Empty;
            btnCheck.ActiveBorderColor = Color.Empty;
            btnCheck.ActiveForeColor = Color.Empty;
            btnCheck.AutoGTextPoint = true;
            btnCheck.AutoLayout = true;
            btnCheck.AutoLayoutSpace = 20;
            btnCheck.BackColor = Color.FromArgb(200, 200, 200);
            btnCheck.BorderColor = Color.Empty;
            btnCheck.BorderWidth = 0;
            btnCheck.Font = new Font("微软雅黑", 11F);
            btnCheck.ForeColor = Color.White;
            btnCheck.GTextPoint = new Point(24, 14);
            btnCheck.Icon = null;
            btnCheck.IconDrawType = IconDrawTypeEnum.None;
            btnCheck.IconPoint = new Point(0, 0);
            btnCheck.Location = new Point(32, 16);
            btnCheck.MouseEnterBackColorChange = true;
            btnCheck.MouseEnterCursorChnange = true;
            btnCheck.Name = "btnCheck";
            btnCheck.Radius = 14;
            btnCheck.RoundPathStyle = RoundPathStyleEnum.allRound;
            btnCheck.Size = new Size(170, 50);
            btnCheck.TabIndex = 15;
            btnCheck.TextContent = "检查支付状态(F1)";
            // 
            // panelPayInfo
            // 
            panelPayInfo.ActiveBackColor = Color.Empty;
            panelPayInfo.ActiveBorderColor = Color.Empty;
            panelPayInfo.ActiveForeColor = Color.Empty;
            panelPayInfo.AutoGTextPoint = true;
            panelPayInfo.AutoLayout = true;
            panelPayInfo.AutoLayoutSpace = 20;
            panelPayInfo.BackColor = Color.Empty;
            panelPayInfo.BorderColor = Color.Empty;
            panelPayInfo.BorderWidth = 0;
            panelPayInfo.Controls.Add(txtPayNumber);
            panelPayInfo.Controls.Add(picPayState);
            panelPayInfo.Controls.Add(lblPayState);
            panelPayInfo.Dock = DockStyle.Bottom;
            panelPayInfo.GTextPoint = new Point(37, 11);
            panelPayInfo.Icon = null;
            panelPayInfo.IconDrawType = IconDrawTypeEnum.None;
            panelPayInfo.IconPoint = new Point(0, 0);
            panelPayInfo.Location = new Point(0, 170);
            panelPayInfo.MouseEnterBackColorChange = false;
            panelPayInfo.MouseEnterCursorChnange = false;
            panelPayInfo.Name = "panelPayInfo";
            panelPayInfo.Radius = 14;
            panelPayInfo.RoundPathStyle = RoundPathStyleEnum.allRound;
            panelPayInfo.Size = new Size(615, 145);
            panelPayInfo.TabIndex = 0;
            panelPayInfo.TextContent = "";
            // 
            // txtPayNumber
            // 
            txtPayNumber.ActiveBackColor = Color.Empty;
            txtPayNumber.ActiveBorderColor = Color.Empty;
            txtPayNumber.ActiveForeColor = Color.Empty;
            txtPayNumber.AutoGTextPoint = true;
            txtPayNumber.AutoLayout = true;
            txtPayNumber.AutoLayoutSpace = 20;
            txtPayNumber.BackColor = Color.FromArgb(229, 241, 252);
            txtPayNumber.BorderColor = Color.Empty;
            txtPayNumber.BorderWidth = 0;
            txtPayNumber.GTextPoint = new Point(275, 20);
            txtPayNumber.Icon = null;
            txtPayNumber.IconDrawType = IconDrawTypeEnum.None;
            txtPayNumber.IconPoint = new Point(9, 9);
            txtPayNumber.Location = new Point(102, 12);
            txtPayNumber.MouseEnterBackColorChange = false;
            txtPayNumber.MouseEnterCursorChnange = false;
            txtPayNumber.Name = "txtPayNumber";
            txtPayNumber.Radius = 14;
            txtPayNumber.RoundPathStyle = RoundPathStyleEnum.allRound;
            txtPayNumber.Size = new Size(410, 50);
            txtPayNumber.TabIndex = 12;
            txtPayNumber.TextBoxText = "";
            txtPayNumber.TextContent = "";
            // 
            // picPayState
            // 
            picPayState.BackgroundImageLayout = ImageLayout.Center;
            picPayState.Location = new Point(287, 69);
            picPayState.Name = "picPayState";
            picPayState.Size = new Size(41, 41);
            picPayState.TabIndex = 11;
            picPayState.TabStop = false;
            // 
            // lblPayState
            // 
            lblPayState.Dock = DockStyle.Bottom;
            lblPayState.Font = new Font("微软雅黑", 16F);
            lblPayState.Location = new Point(0, 115);
            lblPayState.Name = "lblPayState";
            lblPayState.Size = new Size(615, 30);
            lblPayState.TabIndex = 10;
            lblPayState.TextAlign = ContentAlignment.BottomCenter;
            // 
            // loading
            // 
            loading.ActiveBackColor = Color.Empty;
            loading.ActiveBorderColor = Color.Empty;
            loading.ActiveForeColor = Color.Empty;
            loading.AutoGTextPoint = true;
            loading.AutoLayout = true;
            loading.AutoLayoutSpace = 20;
            loading.BackColor = Color.Empty;
            loading.BorderColor = Color.Empty;
            loading.BorderWidth = 0;
            loading.GTextPoint = new Point(0, 0);
            loading.Icon = null;
            loading.IconDrawType = IconDrawTypeEnum.None;
            loading.IconPoint = new Point(0, 0);
            loading.Location = new Point(207, 185);
            loading.MouseEnterBackColorChange = false;
            loading.MouseEnterCursorChnange = true;
            loading.Name = "loading";
            loading.Radius = 14;
            loading.RoundPathStyle = RoundPathStyleEnum.allRound;
            loading.Size = new Size(200, 100);
            loading.TabIndex = 12;
            loading.TextContent = "";
            loading.Visible = false;
            // 
            // lblPayTip
            // 
            lblPayTip.Dock = DockStyle.Bottom;
            lblPayTip.Font = new Font("微软雅黑", 9F);
            lblPayTip.ForeColor = Color.FromArgb(153, 153, 153);
            lblPayTip.Location = new Point(0, 147);
            lblPayTip.Name = "lblPayTip";
            lblPayTip.Size = new Size(615, 23);
            lblPayTip.TabIndex = 5;
            lblPayTip.Text = "自动识别支付宝/微信二维码";
            lblPayTip.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPayMoney
            // 
            lblPayMoney.Dock = DockStyle.Bottom;
            lblPayMoney.Font = new Font("微软雅黑", 25F);
            lblPayMoney.Location = new Point(0, 62);
            lblPayMoney.Name = "lblPayMoney";
            lblPayMoney.Size = new Size(615, 85);
            lblPayMoney.TabIndex = 6;
            lblPayMoney.Text = "12.54";
            lblPayMoney.TextAlign = ContentAlignment.MiddleCenter;
            lblPayMoney.ShowMoire = true;
            // 
            // panelHbfq
            // 
            panelHbfq.ActiveBackColor = Color.Empty;
            panelHbfq.ActiveBorderColor = Color.Empty;
            panelHbfq.ActiveForeColor = Color.Empty;
            panelHbfq.AutoGTextPoint = true;
            panelHbfq.AutoLayout = false;
            panelHbfq.AutoLayoutSpace = 20;
            panelHbfq.BackColor = Color.Empty;
            panelHbfq.BorderColor = Color.Empty;
            panelHbfq.BorderWidth = 0;
            panelHbfq.Controls.Add(btnStagesTwelve);
            panelHbfq.Controls.Add(btnStagesSix);
            panelHbfq.Controls.Add(btnStagesThree);
            panelHbfq.Dock = DockStyle.Fill;
            panelHbfq.GTextPoint = new Point(37, 11);
            panelHbfq.Icon = null;
            panelHbfq.IconDrawType = IconDrawTypeEnum.None;
            panelHbfq.IconPoint = new Point(0, 0);
            panelHbfq.Location = new Point(0, 0);
            panelHbfq.MouseEnterBackColorChange = false;
            panelHbfq.MouseEnterCursorChnange = true;
            panelHbfq.Name = "panelHbfq";
            panelHbfq.Radius = 14;
            panelHbfq.RoundPathStyle = RoundPathStyleEnum.allRound;
            panelHbfq.Size = new Size(615, 62);
            panelHbfq.TabIndex = 7;
            panelHbfq.TextContent = "";
            // 
            // btnStagesTwelve
            // 
            btnStagesTwelve.ActiveBackColor = Color.Empty;
            btnStagesTwelve.ActiveBorderColor = Color.Empty;
            btnStagesTwelve.ActiveForeColor = Color.Empty;
            btnStagesTwelve.AutoGTextPoint = true;
            btnStagesTwelve.AutoLayout = true;
            btnStagesTwelve.AutoLayoutSpace = 20;
            btnStagesTwelve.BackColor = Color.FromArgb(200, 200, 200);
            btnStagesTwelve.BorderColor = Color.Empty;
            btnStagesTwelve.BorderWidth = 0;
            btnStagesTwelve.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            btnStagesTwelve.ForeColor = Color.White;
            btnStagesTwelve.GTextPoint = new Point(32, 9);
            btnStagesTwelve.Icon = null;
            btnStagesTwelve.IconDrawType = IconDrawTypeEnum.None;
            btnStagesTwelve.IconPoint = new Point(0, 0);
            btnStagesTwelve.Location = new Point(366, 10);
            btnStagesTwelve.MouseEnterBackColorChange = true;
            btnStagesTwelve.MouseEnterCursorChnange = true;
            btnStagesTwelve.Name = "btnStagesTwelve";
            btnStagesTwelve.Radius = 14;
            btnStagesTwelve.RoundPathStyle = RoundPathStyleEnum.allRound;
            btnStagesTwelve.Size = new Size(106, 35);
            btnStagesTwelve.TabIndex = 2;
            btnStagesTwelve.Tag = "12";
            btnStagesTwelve.TextContent = "十二期";
            // 
            // btnStagesSix
            // 
            btnStagesSix.ActiveBackColor = Color.Empty;
            btnStagesSix.ActiveBorderColor = Color.Empty;
            btnStagesSix.ActiveForeColor = Color.Empty;
            btnStagesSix.AutoGTextPoint = true;
            btnStagesSix.AutoLayout = true;
            btnStagesSix.AutoLayoutSpace = 20;
            btnStagesSix.BackColor = Color.FromArgb(200, 200, 200);
            btnStagesSix.BorderColor = Color.Empty;
            btnStagesSix.BorderWidth = 0;
            btnStagesSix.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            btnStagesSix.ForeColor = Color.White;
            btnStagesSix.GTextPoint = new Point(39, 9);
            btnStagesSix.Icon = null;
            btnStagesSix.IconDrawType = IconDrawTypeEnum.None;
            btnStagesSix.IconPoint = new Point(0, 0);
            btnStagesSix.Location = new Point(254, 10);
            btnStagesSix.MouseEnterBackColorChange = true;
            btnStagesSix.MouseEnterCursorChnange = true;
            btnStagesSix.Name = "btnStagesSix";
            btnStagesSix.Radius = 14;
            btnStagesSix.RoundPathStyle = RoundPathStyleEnum.allRound;
            btnStagesSix.Size = new Size(106, 35);
            btnStagesSix.TabIndex = 1;
            btnStagesSix.Tag = "6";
            btnStagesSix.TextContent = "六期";
            // 
            // btnStagesThree
            // 
            btnStagesThree.ActiveBackColor = Color.Empty;
            btnStagesThree.ActiveBorderColor = Color.Empty;
            btnStagesThree.ActiveForeColor = Color.Empty;
            btnStagesThree.AutoGTextPoint = true;
            btnStagesThree.AutoLayout = true;
            btnStagesThree.AutoLayoutSpace = 20;
            btnStagesThree.BackColor = Color.FromArgb(200, 200, 200);
            btnStagesThree.BorderColor = Color.Empty;
            btnStagesThree.BorderWidth = 0;
            btnStagesThree.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            btnStagesThree.ForeColor = Color.White;
            btnStagesThree.GTextPoint = new Point(39, 9);
            btnStagesThree.Icon = null;
            btnStagesThree.IconDrawType = IconDrawTypeEnum.None;
            btnStagesThree.IconPoint = new Point(0, 0);
            btnStagesThree.Location = new Point(142, 10);
            btnStagesThree.MouseEnterBackColorChange = true;
            btnStagesThree.MouseEnterCursorChnange = true;
            btnStagesThree.Name = "btnStagesThree";
            btnStagesThree.Radius = 14;
            btnStagesThree.RoundPathStyle = RoundPathStyleEnum.allRound;
            btnStagesThree.Size = new Size(106, 35);
            btnStagesThree.TabIndex = 0;
            btnStagesThree.Tag = "3";
            btnStagesThree.TextContent = "三期";
            // 
            // VeltaTroForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(615, 540);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Location = new System.Drawing.Point(0, 0);
            Name = "VeltaTroForm";
            Text = "VeltaTroForm";
            cirDown.ResumeLayout(false);
            cirDown.PerformLayout();
            cirContent.ResumeLayout(false);
            panelPayInfo.ResumeLayout(false);
            ((ISupportInitialize)(picPayState)).EndInit();
            panelHbfq.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion

    }
}
