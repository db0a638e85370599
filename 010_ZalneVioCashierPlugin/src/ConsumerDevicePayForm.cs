/*
 * Runs a card-device payment dialog. On Shown it reads the device type from config and starts one
 * of two flows. The Zentaria flow polls a card reader for a card number, then ZentariaPay queries
 * the card, checks its state, dates and balance, deducts and queries the pushed result. Every
 * other type goes through PZ_POSPay, which sends a consume command and then polls the device. Face
 * recognition, shown automatically or through the button, gets a value from a network API and
 * feeds it into the same ZentariaPay, so _payCompleted, _forcePay, _isPause and the static _myLock
 * coordinate the background loop with the UI-thread handler. F2 forces settlement after a password
 * dialog, and Esc sends a device-specific cancel before closing.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.CardReaderDevice;
using ZalneVio.IOSerialDevice;
using ZalneVio.Resources;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    public partial class ConsumerDevicePayForm : ContentForm
    {
        /// <summary>
        /// 用于指令交互的锁
        /// </summary>
        static readonly object _myLock = new object();
        /// <summary>
        /// 一卡通设备类型
        /// </summary>
        private IOSerialDeviceTypeEnum _deviceType;
        /// <summary>
        /// 账单编号
        /// </summary>
        public string BillNumber { get; set; }
        /// <summary>
        /// 实际支付金额
        /// </summary>
        public decimal PayMoney { get; set; }
        /// <summary>
        /// 博西尼流水号
        /// </summary>
        public int SerialNumber { get; set; }
        /// <summary>
        /// 是否已强制结算
        /// </summary>
        public bool IsForcePay { get; set; }
        /// <summary>
        /// 博西尼操作H头ID
        /// </summary>
        private string tranNumber;
        /// <summary>
        /// 是否可以撤销
        /// </summary>
        private bool isRevokable;
        /// <summary>
        /// 是否强制支付
        /// </summary>
        private bool _forcePay = false;
        /// <summary>
        /// 设定检查延时毫秒
        /// </summary>
        private int _delayTimes = 3000;
        /// <summary>
        /// 是否自动获取人脸
        /// </summary>
        private bool _isAutoFaceRecog;
        /// <summary>
        /// 支付是否已完成
        /// </summary>
        private bool _payCompleted;
        /// <summary>
        /// 卡号
        /// </summary>
        private string _cardNo;
        /// <summary>
        /// 人脸识别失败时是否暂停
        /// </summary>
        private bool _isPause=false;
        /// <summary>
        /// 手动取消
        /// </summary>
        private bool _isManualCancel;
        /// <summary>
        /// 剩余金额
        /// </summary>
        public decimal SurplusMoney { get; set; }
        /// <summary>
        /// 当前支付金额
        /// </summary>
        private decimal _nowPayMoney;
        /// <summary>
        /// Serial sent with the consume command; BtnCancel_Click and the timeout path reuse it so
        /// the cancel matches that consume.
        /// </summary>
        private long _nowSerial;
        /// <summary>
        /// Set by PZ_POSPay when the PZ device reports its restart status; the Shown handler then
        /// retries the payment once.
        /// </summary>
        private bool _restartpay;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ConsumerDevicePayForm()
        {
            // InitializeComponent must run first because InitControl moves, hides and removes the
            // controls it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // The result of GetConfigData is used directly, so this setting must exist in the
            // local config.
            _isAutoFaceRecog = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AutoFaceRecog").IsSelected;
            // The config stores seconds in Height; for example 3 gives 3000 ms. This overwrites
            // the 3000 field initializer.
            _delayTimes = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("CollectDelayTimes").Height * 1000;
            cirContent.ProcessingTextContent = false;
            // A missing config gives null here, which is not None, so the face branch runs.
            if (CommonBasicData.IOSerialDEviceConfig?.FaceRecogType != FaceRecogEnum.None)
            {
                if (_isAutoFaceRecog)
                {
                    // Tag true marks the face panel as open, so the next BtnFaceRecog_Click call
                    // takes its closing branch.
                    btnFaceRecog.Tag = true;
                    btnFaceRecog.Visible = false;
                    this.faceImageControl.DelayMillisecColl = _delayTimes;
                    // Makes room for the face image. BtnFaceRecog_Click adds or removes the same
                    // 211 pixels when it toggles the panel.
                    this.Height += 211;
                }
                else
                {
                    // In manual mode the image stays hidden until the button opens it.
                    this.faceImageControl.Visible = false;
                    btnFaceRecog.Visible = true;
                }
            }
            else
            {
                // With no face button in the row, OK and its caption panel move 50 pixels right
                // and Cancel moves 50 left; for example btnOk goes from X 26 to 76 and btnCancel
                // from 328 to 278.
                this.btnOk.Location = new Point(this.btnOk.Location.X + 50, this.btnOk.Location.Y);
                this.panelCompel.Location = new Point(this.panelCompel.Location.X + 50, this.panelCompel.Location.Y);
                this.btnFaceRecog.Visible = false;
                this.btnCancel.Location = new Point(this.btnCancel.Location.X - 50, this.btnCancel.Location.Y);
                this.panelCancel.Location = new Point(this.panelCancel.Location.X - 50, this.panelCancel.Location.Y);
                // Removed from the container rather than hidden, so it takes no part in layout.
                this.cirContent.Controls.Remove(faceImageControl);
            }
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += ConsumerDevicePayForm_Load;
            this.Shown += ConsumerDevicePayForm_Shown;
            this.btnFaceRecog.Click += BtnFaceRecog_Click;
            this.FormClosed += ConsumerDevicePayForm_FormClosed;
        }

        protected override void SetTheme()
        {
            // Set before base.SetTheme runs.
            this.lblPayMoney.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");
            base.SetTheme();
        }

        protected override void AdjustControlCoordinates()
        {
            base.AdjustControlCoordinates();
            // Clips the window to a rounded rectangle of its current size. It must be recomputed
            // whenever Height changes, which is why the face toggle calls it after resizing.
            var rect = new Rectangle(Point.Empty, this.Size);
            this.Region = new Region(rect.RoundPath(Padding.Empty, _contentFormRadius - 2, RoundPathStyleEnum.LeftDown |
                                RoundPathStyleEnum.RightDown | RoundPathStyleEnum.LeftUp | RoundPathStyleEnum.RightUp));
        }

        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // The keys match the button captions set in the designer. Other keys get no handling
            // here because base is not called.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    BtnCancel_Click(null, null);
                    break;
                case Keys.F2:
                    BtnOk_Click(null, null);
                    break;
            }
        }
        /// <summary>
        /// 强制结算
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Raised before the password dialog opens. While it is set, both polling loops and
                // the face handler hold off; the finally resets it even when the dialog is
                // cancelled.
                this._forcePay = true;
                InputPasswordForm inputPwdForm = new InputPasswordForm();
                if (inputPwdForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // Public flag the caller can read after the dialog closes.
                this.IsForcePay = true;
                base.BtnOk_Click(sender, e);
            }
            finally
            {
                this._forcePay = false;
            }
        }
        /// <summary>
        /// 取消支付
        /// </summary>
        protected override void BtnCancel_Click(object sender, EventArgs e)
        {
            // Set before the device cancel so that PZ_POSPay, when its loop ends without a read,
            // skips its own cancel command and close.
            _isManualCancel = true;
            try
            {
                // Each device type cancels differently. Zentaria gets a reversal only when a
                // deduction is in progress, PZ needs the same amount and serial used for the
                // consume, and other devices get a plain cancel.
                if (this._deviceType == IOSerialDeviceTypeEnum.ZENTARIA_Device)
                {
                    // True only between the deduction write and the push query in ZentariaPay, so
                    // a reversal is sent only in that window.
                    if (this.isRevokable)
                    {
                        // The reversal uid is "R" plus BillNumber, while the deduction used
                        // BillNumber alone. uid_c carries tranNumber.
                        var requestRevoke = new ZentariaRevokeRequest
                        {
                            money = this.PayMoney.ToString("0.###"),
                            remark = $"VELNOLIA{CommonBasicData.PosBindInfo.PosCode}撤销消费",
                            uid = "R" + this.BillNumber,
                            uid_c = this.tranNumber
                        };
                        var requestZentaria = GetZentariaRequest("400371", requestRevoke);
                        IOSerialDeviceManager.WriteDatas<BalancesResponse>(requestZentaria);//请求撤销
                        // The push query is sent for the reversal uid; the request it returns is
                        // not used here.
                        GetPushDataRequest(requestRevoke.uid);//处理主动推送
                    }
                }
                else if (this._deviceType == IOSerialDeviceTypeEnum.PZ_POS_Device)
                {
                    // Repeats the cents amount and serial that PZ_POSPay stored for its consume
                    // command.
                    IOSerialDeviceManager.WriteDatas<object>(POSDeviveOperationTypeEnum.CancelRecive, this._nowPayMoney, this._nowSerial);//发送写入取消信息
                }
                else
                {
                    IOSerialDeviceManager.WriteDatas<object>(POSDeviveOperationTypeEnum.CancelRecive);//发送写入取消信息
                }

            }
            catch (Exception ex)
            {
                // Errors are only logged, and the base cancel below still runs.
                LogLibrary.ErrorLoggerWrite(string.Format("取消刷卡支付时出现错误：{0}", ex));
            }
            base.BtnCancel_Click(sender, e);
        }
        /// <summary>
        /// 加载时触发
        /// </summary>
        private void ConsumerDevicePayForm_Load(object sender, EventArgs e)
        {
            // The moire effect is shown only for a nonzero amount. The text has two decimals, so
            // 12.5 shows as "12.50".
            this.lblPayMoney.ShowMoire = (this.PayMoney != 0);
            this.lblPayMoney.TextContent = this.PayMoney.ToString("0.00");
            if (CommonBasicData.IOSerialDEviceConfig?.FaceRecogType != FaceRecogEnum.None)
            {
                if (_isAutoFaceRecog)
                {
                    // Places the amount near the top and centres the face image below it; with the
                    // designer's 40-pixel label the image starts at y 55 + 40 + 10 = 105.
                    this.lblPayMoney.Location = new Point(0, 55);
                    this.faceImageControl.Location = new Point((this.Width - this.faceImageControl.Width) / 2, 55 + this.lblPayMoney.Height + 10);
                    // The face button is hidden in auto mode, so the buttons close the gap the
                    // same way InitControl does when there is no face recognition.
                    this.btnOk.Location = new Point(this.btnOk.Location.X + 50, this.btnOk.Location.Y);
                    this.panelCompel.Location = new Point(this.panelCompel.Location.X + 50, this.panelCompel.Location.Y);
                    this.btnCancel.Location = new Point(this.btnCancel.Location.X - 50, this.btnCancel.Location.Y);
                    this.panelCancel.Location = new Point(this.panelCancel.Location.X - 50, this.panelCancel.Location.Y);
                    // Auto mode subscribes here. Manual mode subscribes only when the button opens
                    // the panel.
                    faceImageControl.FaceImageChanged += FaceImageControl_FaceImageChanged;
                }
                else
                {
                    this.lblPayMoney.Location = new Point(0, 55);
                }
            }
            else
            {
                // Centres the amount vertically; with the designer sizes that is (155 - 40) / 2 =
                // 57.
                this.lblPayMoney.Location = new Point(0, (this.cirContent.Height - this.lblPayMoney.Height) / 2);
            }
        }
        /// <summary>
        /// 窗体显示
        /// </summary>
        private async void ConsumerDevicePayForm_Shown(object sender, EventArgs e)
        {
            // Plays the face prompt only in auto mode; the button path plays it on opening.
            if (_isAutoFaceRecog)
            {
                AudioPlayManager.PlayAudio(PlayAudioTypeEnum.BoshipuFaceRecog);
            }
            bool success = false;
            // If DeviceName does not parse to a device type, no payment starts and the dialog
            // stays open. Every type other than Zentaria goes through PZ_POSPay.
            if (Enum.TryParse(CommonBasicData.IOSerialDEviceConfig?.DeviceName, out this._deviceType))
            {
                // Zentaria uses a card-reader loop; every other parsed type goes to PZ_POSPay.
                if (this._deviceType == IOSerialDeviceTypeEnum.ZENTARIA_Device)
                {
                    success = await Zentaria_POSPay();
                }
                else
                {
                    // Only one retry is made. PZ_POSPay clears _restartpay at its start, so the
                    // second call cannot trigger a third.
                    success = await PZ_POSPay();
                    if (!success && _restartpay) //普倬指纹锁上\下班时重发请求
                    {
                        success = await PZ_POSPay();
                    }
                }
            }
            // On false the form is not closed here. The pay methods close with Cancel themselves
            // on timeout or consume errors; otherwise the dialog stays open.
            if (success)
            {
                DialogResultOKClose();
            }
        }
        /// <summary>
        /// 人脸识别点击
        /// </summary>
        private void BtnFaceRecog_Click(object sender, EventArgs e)
        {
            // Unsubscribing first keeps the handler from being attached twice when the opening
            // branch adds it again.
            lblTip.Text = "";
            faceImageControl.FaceImageChanged -= FaceImageControl_FaceImageChanged;
            // Tag holds the open state. The designer sets it false, and InitControl sets it true
            // in auto mode.
            if (!Convert.ToBoolean(btnFaceRecog.Tag))
            {
                this.btnFaceRecog.Tag = true;
                this.lblPayMoney.Location = new Point(0, 55);
                this.faceImageControl.Location = new Point((this.Width - this.faceImageControl.Width) / 2, 55 + this.lblPayMoney.Height + 10);
                this.faceImageControl.DelayMillisecColl = _delayTimes;
                faceImageControl.CollectOrStartCollect(true);
                AudioPlayManager.PlayAudio(PlayAudioTypeEnum.BoshipuFaceRecog);
                this.faceImageControl.Visible = true;
                // Grows by the same 211 pixels the closing branch removes, and the region is
                // rebuilt for the new size.
                this.Height += 211;
                AdjustControlCoordinates();
                this.faceImageControl.SecondaryShow = true;
                faceImageControl.FaceImageChanged += FaceImageControl_FaceImageChanged;
            }
            else
            {
                // Closing leaves the handler unsubscribed, because only the opening branch adds it
                // back.
                faceImageControl.SecondaryShow = false;
                this.btnFaceRecog.Tag = false;
                this.faceImageControl.Visible = false;
                this.Height -= 211;
                AdjustControlCoordinates();
            }
        }
        /// <summary>
        /// 人脸图片变化
        /// </summary>
        private void FaceImageControl_FaceImageChanged(object sender, EventArgs e)
        {
            // During a forced settlement the image is ignored and only the collection delay is
            // reset.
            if (_forcePay)
            {
                faceImageControl.DelayMillisecColl = _delayTimes;
                return;
            }
            faceImageControl.CollectOrStartCollect(false);
            Exception requestEx = null;
            CalmebexFaceRecogOutput<List<FaceRecogCollectDataEntity>> faceRecogDatas = new CalmebexFaceRecogOutput<List<FaceRecogCollectDataEntity>>();
            // The request runs inside the loading form. Its exception is captured in requestEx
            // rather than thrown, so it is handled after the loading form ends; .Result blocks
            // until the request completes.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                try
                {
                    var img = this.faceImageControl.CurrentFaceImage;
                    faceRecogDatas = IocService.NetworkRequestAsync<IMemberAPI, CalmebexFaceRecogOutput<List<FaceRecogCollectDataEntity>>>(
                        NetworkRequestEnum.GetFaceRecogList,
                        FaceRecogTypeEnum.Recognition,
                        ((Bitmap)img).BitemapToBase64()).Result;
                }
                catch (Exception ex)
                {
                    requestEx = ex;
                }
            });
            // On failure the error is shown, and the toggle call closes the face panel because Tag
            // is true while it is open.
            if (requestEx != null)
            {
                this.cirContent.TextContent = "人脸识别异常，请稍后重试";
                this.lblTip.Text = requestEx.GetInnerException().Message;
                MessageBoxEx.ShowErrorMassage(this.cirContent.TextContent, this.lblTip.Text);
                BtnFaceRecog_Click(btnFaceRecog, null);
                return;
            }
            // A message returned with a successful call is only logged.
            if (!string.IsNullOrEmpty(faceRecogDatas.Msg))
            {
                LogLibrary.ErrorLoggerWrite("接口执行成功，但在执行过程中返回了消息", faceRecogDatas.Msg);
            }
            // No match keeps the form open and collection running. The start argument is true only
            // when CollectDelayTimes is 0.
            if (faceRecogDatas.Result == null || faceRecogDatas.Result?.Count <= 0)
            {
                faceImageControl.DelayMillisecColl = _delayTimes;
                faceImageControl.CollectOrStartCollect(CommonLocationConfigs.GetConfigData<LocationSizeConfig>("CollectDelayTimes").Height == 0);
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "没有搜索到当前人脸信息");
                LogLibrary.DebugLoggerWrite("人脸识别无结果时的原始数据", faceRecogDatas.OriginalResult.TryToJson(false));
                return;
            }
            // With one match it is used directly. With several the user picks one, and cancelling
            // that choice closes the face panel.
            FaceRecogCollectDataEntity businessData = faceRecogDatas.Result.First();
            if (faceRecogDatas.Result.Count > 1)
            {
                SelectFaceDataForm selectFaceDataForm = new SelectFaceDataForm(faceRecogDatas.Result);
                selectFaceDataForm.NowImage = faceImageControl.CollectFaceImage;
                if (selectFaceDataForm.ShowDialog() != DialogResult.OK)
                {
                    BtnFaceRecog_Click(btnFaceRecog, null);
                    return;
                }
                businessData = selectFaceDataForm.SelectData;
            }
            try
            {
                // The match's BusinessData is used as the card number, so ZentariaPay parses it
                // with long.Parse and it must be a decimal number.
                ZentariaPay(businessData.BusinessData);
            }
            catch (Exception ex)
            {
                this.cirContent.TextContent = "博西尼扣款异常，请稍重试";
                var errorMsg = ex.GetInnerException().Message;
                MessageBoxEx.ShowErrorMassage(this.cirContent.TextContent, errorMsg);
                BtnFaceRecog_Click(btnFaceRecog, null);
                this.lblTip.Text = errorMsg;
                return;
            }
            if (!this._payCompleted)
            {
                try
                {
                    AudioPlayManager.PlayAudio(PlayAudioTypeEnum.BoshipuScanAfterCorrection);
                    // While _isPause is set the card loop in Zentaria_POSPay waits without using
                    // up attempts. The finally clears it whichever answer is given.
                    _isPause = true;
                    //重试刷脸
                    this.cirContent.TextContent = "等待操作，进入下一步...";
                    if (MessageBoxEx.ShowQuestion("刷脸失败，是否重新刷脸？", "取消后，可以使用刷卡支付！"))
                    {
                        AudioPlayManager.PlayAudio(PlayAudioTypeEnum.BoshipuFaceRecog);
                        faceImageControl.DelayMillisecColl = _delayTimes;
                        faceImageControl.CollectOrStartCollect(false);
                    }
                    else
                    {
                        // Forces Tag true so the following toggle takes its closing branch and
                        // hides the panel.
                        btnFaceRecog.Tag = true;
                        BtnFaceRecog_Click(btnFaceRecog, null);
                    }
                }
                finally
                {
                    _isPause = false;
                }
            }
            else
            {
                // Closes with OK, which also plays the success audio in the FormClosed handler.
                this.DialogResultOKClose();
            }
        }

        private void ConsumerDevicePayForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Plays the success audio for any OK close, whichever path paid.
            if (this.DialogResult == DialogResult.OK)
            {
                AudioPlayManager.PlayAudio(PlayAudioTypeEnum.ZentariaDeductionSuccess);
            }
        }

        /// <summary>
        /// 执行POS支付
        /// </summary>
        /// <returns></returns>
        private async Task<bool> PZ_POSPay()
        {
            // Cleared so a flag left by an earlier attempt cannot trigger another retry.
            _restartpay = false;
            // The amount goes to the device in cents; 12.34 becomes 1234.
            _nowPayMoney = this.PayMoney * 100;
            _nowSerial = SerialNumber;
            if (this._deviceType == IOSerialDeviceTypeEnum.PZ_POS_Device)
            {
                // For PZ the serial is Unix seconds plus SerialNumber, so attempts made in
                // different seconds send different serials; other devices send SerialNumber as is.
                TimeSpan date = DateTime.UtcNow - new DateTime(1970, 01, 01, 0, 0, 0, 0);
                _nowSerial = Convert.ToInt64(date.TotalSeconds) + SerialNumber;
            }
            try
            {
                // A false reply returns without closing, so the dialog stays open. An exception
                // shows a message and closes with Cancel.
                if (!IOSerialDeviceManager.WriteDatas<bool>(POSDeviveOperationTypeEnum.POSConsume, this._nowPayMoney, _nowSerial))
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.ShowException("设置消费金额错误，请重试", ex);
                DialogResultCancelClose();
                return false;
            }
            return await Task.Run(() =>
            {
                #region 循环读信息
                //指纹锁循环20次太快，需要等待一卡通响应通讯，故120次，大约2分钟
                int count = 120;
                // Compares the enum name as text; that type gets 20 attempts instead of 120.
                if (this._deviceType.ToString() == "YZFinger")
                {
                    count = 20;
                }
                string rString = string.Empty;
                bool isRead = false;
                // The loop also stops once DialogResult is set, for example by cancel or forced
                // settlement.
                for (int i = 0; i < count && this.DialogResult == DialogResult.None; i++)
                {
                    // Unlike the Zentaria loop, waiting here still uses up attempts.
                    if (_forcePay)
                    {
                        System.Threading.Thread.Sleep(1000);
                        continue;
                    }
                    // Counts down from the total; the first pass shows [120].
                    this.cirContent.TextContent = string.Format("请放置消费卡...[{0}]", count - i);
                    try
                    {
                        // An empty reply means the card was read and payment finished. Any other
                        // text is a status message shown in lblTip.
                        rString = IOSerialDeviceManager.WriteDatas<string>(POSDeviveOperationTypeEnum.ReadeCardNumber, _nowSerial, _nowPayMoney);
                        if (string.IsNullOrEmpty(rString))
                        {
                            //读取到信息结束循环
                            isRead = true;
                            break;
                        }
                        // This exact reply text sets the restart flag and ends the loop so Shown
                        // can call PZ_POSPay again.
                        if (this._deviceType == IOSerialDeviceTypeEnum.PZ_POS_Device && rString.Equals($"{IOSerialDeviceTypeEnum.PZ_POS_Device}_0x97"))
                        {
                            _restartpay = true;//普倬指纹锁上\下班时重发请求
                            break;
                        }
                        // The tip is updated only while the dialog is open; Invoke moves the
                        // update to the UI thread.
                        if (this.DialogResult == DialogResult.None)
                        {
                            lblTip.Invoke(new Action(() =>
                           {
                               this.lblTip.Text = "提示：" + rString;
                           }));
                        }
                        System.Threading.Thread.Sleep(1000);
                    }
                    catch (Exception ex)
                    {
                        // An exception is logged and counts as an attempt after a one-second wait.
                        LogLibrary.ErrorLoggerWrite("查询一卡通付款时出现异常", ex);
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                #endregion

                // Reached on timeout, on the restart reply or when the dialog was closed.
                if (!isRead)
                {
                    // A manual cancel has already sent its own cancel command in BtnCancel_Click.
                    if (!_isManualCancel)
                    {
                        try
                        {
                            if (_restartpay)
                            {
                                LogLibrary.DebugLoggerWrite(string.Format("发起请求时遇到错误，{0}，系统取消流水号：{1}，支付金额：{2}，并重新发起支付", rString, this._nowSerial, this._nowPayMoney));
                            }
                            // The cancel carries the same cents amount and serial as the consume,
                            // and is also sent before a restart so the next attempt starts clean.
                            IOSerialDeviceManager.WriteDatas<object>(POSDeviveOperationTypeEnum.CancelRecive, _nowPayMoney, _nowSerial);
                        }
                        catch (Exception ex)
                        {
                            LogLibrary.ErrorLoggerWrite("取消付款指令错误", ex);
                        }
                        // On restart the form stays open and false is returned, so Shown retries
                        // instead of closing.
                        if (!_restartpay && this.DialogResult == DialogResult.None)
                        {
                            this.Invoke(new Action(() =>
                            {
                                this.DialogResultCancelClose();
                            }));
                        }
                    }
                    return false;
                }
                return true;
            });
        }

        /// <summary>
        /// 执行博西尼支付
        /// </summary>
        private async Task<bool> Zentaria_POSPay()
        {
            // SerialNumber is padded to five digits, so 42 gives PosCode + "00042"; longer numbers
            // are not cut. Every Zentaria request builds its mid from this value.
            tranNumber = CommonBasicData.PosBindInfo.PosCode + SerialNumber.ToString().PadLeft(5, '0');
            return await Task.Run(() =>
            {
                #region 循环读信息
                //单次消费交易，发送读卡指令，可能会出现读不到卡信息时，循环120次
                string cardNo = "";
                int maxCoint = 120;
                // Stops on a card read, on dialog close, or once the face path has completed
                // payment.
                for (int i = 0; i < maxCoint && this.DialogResult == DialogResult.None && !_payCompleted; i++)
                {
                    // Holding the lock for each pass keeps a card read from interleaving with a
                    // deduction running from the face handler.
                    lock (_myLock)
                    {
                        // i-- means these waiting seconds use up no attempts, so the loop can wait
                        // as long as force pay, the pause or face collection lasts.
                        if (_forcePay || _isPause || (faceImageControl.Visible && faceImageControl.IsCollect))
                        {
                            i--;
                            System.Threading.Thread.Sleep(1000);
                            continue;
                        }
                        this.cirContent.TextContent = string.Format("请放置消费卡...[{0}]", maxCoint - i);
                        try
                        {
                            Dictionary<string, object> cardReadeDic = new Dictionary<string, object>()
                            {
                                { "mute", true},
                                { "optype", "getSnr"}
                            };
                            cardNo = CardReaderManager.GetCardData(cardReadeDic);
                            // No card yet: wait a second; this does use an attempt.
                            if (string.IsNullOrEmpty(cardNo))
                            {
                                System.Threading.Thread.Sleep(1000);
                                //没获取到继续
                                continue;
                            }
                            //读取到信息结束循环
                            break;
                        }
                        catch (Exception ex)
                        {
                            LogLibrary.ErrorLoggerWrite("查询一卡通付款时出现异常", ex);
                            System.Threading.Thread.Sleep(1000);
                            continue;
                        }
                    }
                }
                #endregion

                // An empty card number after the loop closes with Cancel, if the dialog is still
                // open.
                if (string.IsNullOrEmpty(cardNo))
                {
                    if (this.DialogResult == DialogResult.None)
                    {
                        this.Invoke(new Action(() =>
                        {
                            this.DialogResultCancelClose();
                        }));
                    }
                    return false;
                }
                try
                {
                    // Returns at once if the face path already paid, and _payCompleted then
                    // decides the result.
                    ZentariaPay(cardNo);
                    //刷卡未执行完
                    if (!_payCompleted)
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // The error is shown in lblTip and the form stays open, but the loop does not
                    // run again.
                    this.cirContent.TextContent = "";
                    this.lblTip.Invoke(new Action(() =>
                    {
                        this.lblTip.Text = ex.Message;
                    }));
                    return false;
                }
                return true;
            });
        }
        /// <summary>
        /// 博西尼扣款
        /// </summary>
        private void ZentariaPay(string cardNo)
        {
            // The same lock as the card loop, so only one deduction sequence runs at a time.
            lock (_myLock)
            {
                // Guards against a second deduction when both the card and face paths get here.
                if (_payCompleted)
                {
                    return;
                }
                var cardNoLog = "卡号转换前：" + cardNo + "，";
                // Converts the decimal number to hexadecimal, at least eight digits: "305419896"
                // becomes "12345678". Text that is not a number throws, and callers report it as a
                // deduction error.
                cardNo = long.Parse(cardNo).ToString("X8");
                LogLibrary.DebugLoggerWrite(cardNoLog + "卡号转换后：" + cardNo + "\n");
                // Stored for GetZentariaRequest, which puts it into every request body.
                this._cardNo = cardNo;
                this.cirContent.TextContent = "请求扣款中，请稍后...";
                var request = GetZentariaRequest("400302", new ZentariaBaseBodyEntity());
                // The reply supplies the cardstate, begindate, enddate and money fields checked
                // below.
                var cardInfo = IOSerialDeviceManager.WriteDatas<CardInfoResponse>(request);
                //判断卡信息
                if (cardInfo.cardstate != 1)
                {
                    // Only state 1 passes. States 0 and 2 get text; any other state is shown as
                    // its number.
                    var cardStateInfo = cardInfo.cardstate.ToString();
                    switch (cardInfo.cardstate)
                    {
                        case 0:
                            cardStateInfo = "未发行卡片";
                            break;
                        case 2:
                            cardStateInfo = "挂失";
                            break;
                    }
                    throw new Exception("状态异常，状态：" + cardStateInfo);
                }
                // A date that does not parse is skipped, so only dates that parse can reject the
                // card. Both are compared with AppDateTime.
                if ((DateTime.TryParse(cardInfo.begindate, out DateTime beginDate) && beginDate > CommonBasicData.AppDateTime)||
                    (DateTime.TryParse(cardInfo.enddate, out DateTime endDate)&&endDate<CommonBasicData.AppDateTime))
                {
                    throw new Exception("卡片有效期异常，起始：" + cardInfo.begindate + " 至 " + cardInfo.enddate);
                }
                // A balance that does not parse counts as insufficient; a balance of 10.00 against
                // 12.50 also fails.
                if (!decimal.TryParse(cardInfo.money, out decimal balances) || balances < PayMoney)
                {
                    AudioPlayManager.PlayAudio(PlayAudioTypeEnum.ZentariaInsufficientBalance);
                    throw new Exception("余额不足，请充值");
                }
                //扣款
                var deductionRequest = new ZentariaDeductionRequest()
                {
                    money = this.PayMoney.ToString("0.###"),
                    remark = $"VELNOLIA{CommonBasicData.PosBindInfo.PosCode}消费",
                    uid = this.BillNumber
                };
                // The deduction uid is BillNumber, and "0.###" formats 12.5 as "12.5" and 12 as
                // "12".
                request = GetZentariaRequest("400308", deductionRequest);
                IOSerialDeviceManager.WriteDatas<BalancesResponse>(request);//请求扣款
                // A cancel pressed while the push query runs sends a reversal, because
                // BtnCancel_Click checks this flag.
                this.isRevokable = true;
                request = GetPushDataRequest(deductionRequest.uid);//处理主动推送
                this.isRevokable = false;
                // Computed from the balance read before the deduction, not from the deduction
                // reply; 50.00 - 12.50 gives 37.50.
                this.SurplusMoney = balances - PayMoney;
                // Set last, so any exception above leaves the payment marked incomplete.
                this._payCompleted = true;
            }
        }
        /// <summary>
        /// 获取博西尼请求公共部分
        /// </summary>
        private ZentariaRequest GetZentariaRequest(string code, ZentariaBaseBodyEntity body)
        {
            // Every request shares this head shape; mid is the command code followed by
            // tranNumber.
            var head = new ZentariaHeadRequest()
            {
                mcode = code,
                mid = code + tranNumber
            };
            // _cardNo is set in ZentariaPay before any request that needs it. A reversal is sent
            // only after that point.
            body.cardno = _cardNo;
            // Each request carries exactly one head and one body.
            return new ZentariaRequest()
            {
                head = new List<ZentariaHeadRequest>() { head },
                body = new List<ZentariaBaseBodyEntity>() { body }
            };
        }
        /// <summary>
        /// 获取异步推送指令
        /// </summary>
        private ZentariaRequest GetPushDataRequest(string uid)
        {
            #region 查询推送
            //发送查询推送指令
            var request = new ZentariaRequest()
            {
                head = new List<ZentariaHeadRequest>
                {
                    new ZentariaHeadRequest()
                    {
                        // Query head with its own fixed code, built with the same mid pattern as
                        // GetZentariaRequest.
                        mcode = "400370",
                        mid = "400370" + tranNumber
                    }
                },
                body = new List<ZentariaBaseBodyEntity>()
                {
                    new ZentariaQueryOrderRequest()
                    {
                        uid = uid
                    }
                }
            };
            // Sent at once and blocks until the device replies.
            var requestrtn = IOSerialDeviceManager.WriteDatas<QueryOrderResponse>(request);
            #endregion
            #region 推送指令处理
            // The reply is turned into a push-order body by serialising it to JSON and reading it
            // back as ZentariaPushOrderRequest.
            var response = new ZentariaRequest()
            {
                head = new List<ZentariaHeadRequest>
                {
                    new ZentariaHeadRequest()
                    {
                        mcode = "400324",
                        mid = "400324" + tranNumber
                    }
                },
                body = new List<ZentariaBaseBodyEntity>()
                {
                    //处理返回结果，生成响应请求
                    requestrtn.TryToJson(false).JsonToEntity<ZentariaPushOrderRequest>()
                }
            };
            #endregion
            // The request is only built and returned; this method does not write it to the device.
            return response;
        }
    }
}
