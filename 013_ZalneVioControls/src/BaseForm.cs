/*
 * Base window that the application's forms derive from. It sets flicker-free painting, takes a
 * theme from the configured cashier type and logs opening, activation, closing and key presses. On
 * Load it sets icon and title, applies ThemeType, raises ThemeChanged and centres itself. It then
 * scans the concrete form's attributed methods into a per-form shortcut table and the shared
 * CommonMethodExecution table, which ExecuteKeyboardsMethod later matches against
 * CommonKeyboards.KeyboardShortcuts. Helpers open modal payment dialogs that return their logs
 * only on OK, filter text-box key presses, fetch live stock and format unit quantities.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using ZalneVio.Services;

namespace ZalneVio.Controls
{
    /// <summary>
    /// Implements ICommon through the public SetControlTheme below, which walks the child control
    /// tree.
    /// </summary>
    public class BaseForm : Form, ICommon
    {
        #region 构造方法
        public BaseForm()
        {
            // UserPaint with AllPaintingInWmPaint and the double-buffer flags makes the form paint
            // off-screen inside WM_PAINT and skip the separate background erase, which cuts
            // flicker; ResizeRedraw repaints the whole client area on every resize.
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer |
                     ControlStyles.OptimizedDoubleBuffer,
                     true);
            // Makes the style bits set above take effect on the window.
            UpdateStyles();
            // Designer settings come first, so the theme and event handlers below act on a form
            // that is already borderless, keyboard-previewing and manually positioned.
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        /// <summary>
        /// 控件初始化
        /// </summary>
        void InitControl()
        {
            // Theme is set at construction so it can be used before Load, while ThemeType keeps
            // its default value until Window_Load assigns it.
            Theme = ThemeManager.GetTheme(CommonBasicData.AppConfig.CashierType);
        }
        /// <summary>
        /// 事件绑定
        /// </summary>
        private void InitEvent()
        {
            this.Load += new EventHandler(Window_Load);
            // Shown fires after the form is first displayed; calling Activate then brings the new
            // form to the foreground with focus.
            this.Shown += new EventHandler((sender, e) =>
            {
                Activate();
            });
            this.Activated += new EventHandler(BaseForm_Activated);
            this.Deactivate += new EventHandler(BaseForm_Deactivate);
            this.SizeChanged += new EventHandler(Window_SizeChanged);
            // KeyPreview is on (see InitializeComponent), so these form-level key handlers run
            // before the focused child control gets the key.
            this.KeyPress += new KeyPressEventHandler(BaseForm_KeyPress);
            this.KeyDown += new KeyEventHandler(Window_KeyDown);
            this.FormClosed += new FormClosedEventHandler(BaseForm_FormClosed);
        }
        #endregion
        #region 共用属性
        /// <summary>
        /// 中间层（颜色、字体、皮肤控制）
        /// </summary>
        private CashierTypeEnum _themeType;
        #endregion

        #region 方法控制器

        /// <summary>
        /// Adds the composited extended style, so Windows paints the form and all its descendants
        /// together with double buffering; this also covers child controls, which the form's own
        /// style flags do not.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// 颜色、字体、换肤中间层
        /// </summary>
        protected CashierTypeEnum ThemeType
        {
            get
            {
                return _themeType;
            }
            set
            {
                // Only a real change walks the control tree. Because the field starts at the
                // enum's default value, assigning that same default never calls SetControlTheme.
                if (_themeType != value)
                {
                    _themeType = value;
                    SetControlTheme(this, _themeType);
                }
            }
        }

        public ITheme Theme { get; private set; }

        /// <summary>
        /// 主屏幕大小
        /// </summary>
        protected Size MainScreenSize
        {
            get
            {
                // Always the primary screen's full bounds, whichever screen the form is actually
                // on.
                return Screen.PrimaryScreen.Bounds.Size;
            }
        }
        /// <summary>
        /// 副屏幕大小
        /// </summary>
        protected Size ViceScreenSize
        {
            get
            {
                Size size = MainScreenSize;
                // With one screen this falls back to the primary screen's size; with several, the
                // first non-primary screen in AllScreens order is used.
                if (Screen.AllScreens != null && Screen.AllScreens.Count() > 1)
                {
                    size = Screen.AllScreens.First(s => !s.Primary).Bounds.Size;
                }
                return size;
            }
        }
        /// <summary>
        /// 使用默认样式，仅在当前窗体起效
        /// </summary>
        public bool UseDefaultStyle { get; set; }
        /// <summary>
        /// 当前版本标是否允许会员记账支付
        /// </summary>
        protected bool VersionAllowCreditPay
        {
            get
            {
                // Credit pay is allowed when either of the two edition flags is set.
                return CommonBasicData.IsEnterpriseVer || CommonBasicData.IsCasOrDisVer;
            }
        }
        #endregion
        #region 方法
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Load(Object sender, EventArgs e)
        {
            // The whole load sequence sits in one try block: a failure is logged with the last
            // Win32 error code instead of leaving the Load event, and the steps after the failing
            // one are skipped.
            try
            {
                this.Icon = ExtensionLibrary.GetAppLogoImage();
                this.Text = Theme.GetResToString("app_name") + "_" + CommonBasicData.AppVersion;
                // The loading-wait form is left out of the behaviour log here and in the
                // activation, deactivation and close handlers.
                if (GetType() != typeof(LoadingWaitForm))
                {
                    LogLibrary.BehaviorLoggerWrite($"op:{this}");
                }
                if (CommonBasicData.AppConfig != null)
                {
                    // Assigning ThemeType rethemes the control tree only if the value changed;
                    // SetTheme on the next line raises ThemeChanged either way.
                    ThemeType = CommonBasicData.AppConfig.CashierType;
                }
                SetTheme();
                SetWindowLocation();
                // The shortcut tables are filled only here, so before Load ExecuteKeyboardsMethod
                // finds no method for this form.
                AddMethods();
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite($"打开窗体时出现错误，错误代码({ Marshal.GetLastWin32Error()})", ex);
            }
        }

        /// <summary>
        /// 失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void BaseForm_Deactivate(object sender, EventArgs e)
        {
            if (GetType() != typeof(LoadingWaitForm))
            {
                LogLibrary.BehaviorLoggerWrite($"dea:{this}");
            }
        }
        /// <summary>
        /// 获取焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void BaseForm_Activated(object sender, EventArgs e)
        {
            if (GetType() != typeof(LoadingWaitForm))
            {
                LogLibrary.BehaviorLoggerWrite($"act:{this}");
            }
        }
        /// <summary>
        /// 窗口位置（大小改变时）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the form centred on the primary screen after every size change.
            SetWindowLocation();
        }
        /// <summary>
        /// 键盘输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key press is logged without the typed character, so entered values stay out of
            // the behaviour log.
            LogLibrary.BehaviorLoggerWrite("keypress");
        }
        /// <summary>
        /// 键盘按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form with DialogResult.Cancel. An override that does not call base
            // loses this behaviour.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResultCancelClose();
            }
        }

        /// <summary>
        /// 增加会员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void MPay_GetNewMemberPerson(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void BaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (GetType() != typeof(LoadingWaitForm))
            {
                // The log entry records the DialogResult the form closed with.
                LogLibrary.BehaviorLoggerWrite($"clo:{this},st:{DialogResult}");
            }
        }
        /// <summary>
        /// 设置颜色、字体样式
        /// </summary>
        protected virtual void SetTheme()
        {
            // Raised with null event args, so handlers must not use e.
            ThemeChanged?.Invoke(this, null);
        }

        /// <summary>
        /// 设置
        /// </summary>
        protected virtual void SetWindowLocation()
        {
            // Centres on the primary screen with integer division: for a 1920×1080 screen and an
            // 800×450 form, x = (1920 - 800) / 2 = 560 and y = (1080 - 450) / 2 = 315. A form
            // larger than the screen gets negative coordinates.
            int x = (MainScreenSize.Width - this.Width) / 2;
            int y = (MainScreenSize.Height - this.Height) / 2;
            this.Location = new Point(x, y);
        }

        /// <summary>
        /// 抗锯齿
        /// </summary>
        /// <param name="g"></param>
        /// <returns></returns>
        protected Graphics SetGraphicsQuality(Graphics g)
        {
            // Changes the given Graphics in place and returns it, so the call can be chained; all
            // settings favour quality over speed.
            g.PageUnit = GraphicsUnit.Pixel;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;
            return g;
        }
        /// <summary>
        /// 窗体关闭，DialogResult为OK时调用此方法
        /// </summary>
        protected virtual void DialogResultOKClose()
        {
            // When called from a worker thread, the call is marshalled to the thread that owns the
            // form handle. Invoke blocks the caller until DialogResult has been set and Close has
            // run there.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => { DialogResultOKClose(); }));
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// 窗体关闭，DialogResult为Cancel时调用此方法
        /// </summary>
        protected void DialogResultCancelClose()
        {
            // Same thread marshalling as DialogResultOKClose, but it closes with Cancel; Escape in
            // Window_KeyDown ends here.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => { DialogResultCancelClose(); }));
                return;
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// 执行判断方法
        /// </summary>
        /// <param name="keyboard"></param>
        /// <param name="method"></param>
        /// <returns></returns>
        protected virtual bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            // Default hook for shortcuts flagged JudgeExecute without ParametricMethod. Returning
            // false reports the key as unhandled, so a subclass overrides this to check conditions
            // before it invokes method itself.
            return false;
        }
        /// <summary>
        /// 执行带参数的方法
        /// </summary>
        /// <param name="keyboard"></param>
        /// <param name="method"></param>
        /// <returns></returns>
        protected virtual bool ExecuteParametricMethod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            // Default hook for shortcuts flagged ParametricMethod, whatever their JudgeExecute
            // flag. A subclass overrides it to supply the arguments; otherwise the shortcut counts
            // as unhandled.
            return false;
        }

        /// <summary>
        /// Item1 shows the box when called. Item2 is Result as given. Only Question can
        /// change the outcome: it returns default(T) when the user declines. A type not listed
        /// shows nothing and returns Result.
        /// </summary>
        protected Tuple<Func<T>, T> LoadingMessageBoxEx<T>(TipContentEntity<T> tipContent)
        {
            // Building the tuple shows nothing. Each call to Item1 reads MessageBoxType again and
            // shows the box again.
            return new Tuple<Func<T>, T>(() =>
            {
                switch (tipContent.MessageBoxType)
                {
                    //信息
                    case MessageTypeEnum.Message:
                        MessageBoxEx.ShowMessage(tipContent.MessageTitle, tipContent.OtherMessage);
                        break;
                    //警告
                    case MessageTypeEnum.Warning:
                        MessageBoxEx.ShowWarning(tipContent.MessageTitle, tipContent.OtherMessage);
                        break;
                    //错误
                    case MessageTypeEnum.Error:
                        MessageBoxEx.ShowErrorMassage(tipContent.MessageTitle, tipContent.OtherMessage);
                        break;
                    //提示框且DialogResult=OK时执行方法
                    case MessageTypeEnum.Question:
                        // A declined question yields default(T), for example false for bool or
                        // null for a reference type, so callers can test Item1's result against
                        // Item2.
                        if (MessageBoxEx.ShowQuestion(tipContent.MessageTitle, tipContent.OtherMessage))
                        {
                            return tipContent.Result;
                        }
                        return default(T);
                }
                return tipContent.Result;
            }, tipContent.Result);
        }


        #region 支付

        /// <summary>
        /// 网络支付
        /// </summary>
        /// <param name="paymentway">支付方式</param>
        /// <param name="payMoney">支付金额</param>
        /// <param name="memberStoredPay">是否会员储值付款</param>
        /// <param name="optCode">网络回传码</param>
        /// <returns></returns>
        protected BillVeltaTroLogEntity NetworkPay(PaymentWayEntity paymentway, decimal payMoney, bool memberStoredPay = false, string optCode = "", bool abcpTip = true, BillMasterEntity billMaster = null)
        {
            // Zero or negative amounts get a tip and null before any bill number is drawn.
            if (payMoney <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "支付金额必须大于0");
                return null;
            }
            // A new bill number is drawn from the local database before the dialog opens, so it is
            // used up even if payment is cancelled; the cancel branch below hands its last digits
            // back.
            VeltaTroForm form = new VeltaTroForm(paymentway.IsHbfq, memberStoredPay, false) { PayMoney = payMoney, BillNumber = IocService.DBOperaion<ILocalSystemDataBLL, string>(DatabaseOperationEnum.GetBillNumber, CommonBasicData.PosBindInfo.PosCode), OptCode = optCode, AbcpTip = abcpTip };
            if (billMaster != null)
            {
                // The caller's bill master gets the same bill number, so the bill and the payment
                // log carry matching numbers.
                billMaster.BillNumber = form.BillNumber;
            }
            form.BillMaster = billMaster;
            if (form.ShowDialog() != DialogResult.OK)
            {
                //后5位
                string number = form.BillNumber.Substring(form.BillNumber.Length - 5);
                if (!string.IsNullOrEmpty(number))
                {
                    // A failed restore is only logged as a warning; the method still returns null
                    // for the cancelled payment.
                    if (!IocService.DBOperaion<ILocalSystemDataBLL, bool>(DatabaseOperationEnum.RestoreSerialNumber, number))
                    {
                        LogLibrary.WarnLoggerWrite($"{this}付款时回滚流水号失败", $"回滚流水号{number}");
                    }
                }
                return null;
            }
            // The VeltaTroLog is returned only when the dialog ends with OK.
            return form.VeltaTroLog;
        }

        /// <summary>
        /// 会员支付(预售单储值付款)
        /// </summary>
        /// <param name="member">会员</param>
        /// <param name="maxPayMoney">会员可付款金额（包括授权范围内的储值、积分，不可能大于实际应付款的金额）</param>
        /// <param name="payMoney">应付金额</param>
        /// <param name="allowCreditPay">是否允许会员信用记账付款</param>
        /// <param name="allowOtherMemberPay">是否允许会员给他人会员付款</param>
        /// <param name="allowInputMoney">是否允许会员修改应付金额</param>
        /// <param name="actualPayment">实际付款金额</param>
        /// <param name="queryMemberAutoPay">是否查询自动使用授权范围内的储值积分相关</param>
        /// <returns></returns>
        protected Tuple<BillMemberCardPayLogEntity, BillMemberCreditPayLogEntity> MemberPay4Stored(MemberPersonEntity member, decimal maxPayMoney, decimal payMoney, bool allowCreditPay = true, bool allowOtherMemberPay = true, bool allowInputMoney = true, bool actualPayment = false, bool queryMemberAutoPay = false)
        {
            // Non-positive amounts get a tip and null without opening the dialog.
            if (payMoney <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "会员付款金额必须大于0");
                return null;
            }
            MemberPay4StoredForm form = new MemberPay4StoredForm()
            {
                MemberPerson = member,
                MaxPayMoney = maxPayMoney,
                PayMoney = payMoney,
                AllowCreditPay = allowCreditPay,
                AllowOtherMemberPay = allowOtherMemberPay,
                AllowInputMoney = allowInputMoney,
                ActualPayment = actualPayment,
                QueryMemberAutoPay = queryMemberAutoPay
            };
            // The dialog's request for a new member goes to the virtual MPay_GetNewMemberPerson,
            // which does nothing unless a subclass overrides it.
            form.GetNewMemberPerson += MPay_GetNewMemberPerson;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            // Item1 is the card (stored-value) pay log and Item2 the credit pay log, as the dialog
            // left them after an OK result.
            return new Tuple<BillMemberCardPayLogEntity, BillMemberCreditPayLogEntity>(form.MemberPayLog, form.MemberCreditPayLog);
        }
        /// <summary>
        /// 只允许会员现金支付(收银台储值付款)
        /// </summary>
        /// <param name="payMoney"></param>
        /// <returns></returns>
        protected Tuple<BillMemberCardPayLogEntity, BillMemberCreditPayLogEntity> MemberPay4QuickCash(decimal payMoney)
        {
            // Only negative amounts are rejected here, so an amount of zero still opens the
            // dialog.
            if (payMoney < 0)
            {
                MessageBoxEx.ShowCommonTip(this, "会员付款金额必须大于0");
                return null;
            }
            MemberPay4QuickCashForm form = new MemberPay4QuickCashForm();            
            // Completion events from the dialog are forwarded to CommonEventController
            // subscribers, with the dialog as sender.
            form.MemberPayCompleted += (sender, e) =>
            {
                CommonEventController?.Invoke(sender,e);
            };
            form.PayMoney = payMoney;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return new Tuple<BillMemberCardPayLogEntity, BillMemberCreditPayLogEntity>(form.MemberPayLog, form.MemberCreditPayLog);
        }
        #endregion

        /// <summary>
        /// 设置控件字体样式
        /// </summary>
        /// <param name="styleName">样式名称</param>
        /// <param name="control">控件</param>
        protected void SetControlFontStyle(string styleName, CommonPanel control)
        {
            // The configured font and colour apply only when the style entry is active and this
            // form has not set UseDefaultStyle; otherwise the entry's default font and colour are
            // used.
            LocationFontConfig fontConfig = CommonLocationConfigs.GetConfigData<LocationFontConfig>(styleName);
            if (fontConfig.IsActive && !UseDefaultStyle)
            {
                control.Font = fontConfig.Font;
                control.ForeColor = fontConfig.ForeColor;
            }
            else
            {
                control.Font = fontConfig.DefaultFont;
                control.ForeColor = fontConfig.DefaultForeColor;
            }
            control.GTextPoint = Point.Empty;
            control.Invalidate();
        }

        /// <summary>
        /// 获取字体样式
        /// </summary>
        /// <param name="styleName">样式名称</param>
        /// <param name="color">字体颜色</param>
        /// <param name="font">字体</param>
        protected void SetControlFontStyle(string styleName, ref Color color, ref Font font)
        {
            // Same choice as the panel overload, but the values come back through the ref
            // parameters instead of being applied to a control.
            LocationFontConfig fontConfig = CommonLocationConfigs.GetConfigData<LocationFontConfig>(styleName);
            if (fontConfig.IsActive && !UseDefaultStyle)
            {
                font = fontConfig.Font;
                color = fontConfig.ForeColor;
                return;
            }
            font = fontConfig.DefaultFont;
            color = fontConfig.DefaultForeColor;
        }

        /// <summary>
        /// 屏显出时（带语音）收款
        /// </summary>
        /// <param name="type"></param>
        /// <param name="money"></param>
        protected void ScreenOut(int type, decimal money)
        {
            // The customer display is driven only when the ShowScreenAmount option is selected.
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ShowScreenAmount").IsSelected)
            {
                PrintManager.ScreenOut(type, money);
            }
        }

        #endregion
        #region 颜色、字体、换肤控制

        /// <summary>
        /// 更新主题
        /// </summary>
        public void RefreshSetTheme()
        {
            // Only raises ThemeChanged again; it neither changes Theme nor walks the control tree.
            SetTheme();
        }

        /// <summary>
        /// 要求被设置主题的控件全部实现接口ICommon
        /// </summary>
        /// <param name="control">当前控件</param>
        /// <param name="themeType">主题类型：主题类型只在当前控件起效</param>
        public void SetControlTheme(Control control, CashierTypeEnum themeType)
        {
            // Checks the target control's thread but invokes through this form, then re-enters on
            // the UI thread with the same arguments.
            if (control.InvokeRequired)
            {
                this.Invoke(new Action(() => { SetControlTheme(control, themeType); }));
                return;
            }
            // A child that implements ICommon is told to theme itself and is recursed into if it
            // has children. Grid and text-box children get the theme object directly and are not
            // recursed into. Any other control is skipped along with all of its children.
            foreach (Control ctrl in control.Controls)
            {
                if (ctrl is ICommon)
                {
                    ((ctrl as ICommon)).SetControlTheme(control, themeType);
                    if (ctrl.Controls.Count > 0)
                    {
                        SetControlTheme(ctrl, themeType);
                    }
                }
                else
                {
                    BaseDataGridView data = ctrl as BaseDataGridView;
                    if (data != null)
                    {
                        data.SetTheme(ThemeManager.GetTheme(themeType));
                    }
                    else
                    {
                        TextBoxEx textBox=ctrl as TextBoxEx;
                        if(textBox!=null)
                        {
                            textBox.SetTheme(ThemeManager.GetTheme(themeType));
                        }
                    }
                }
            }
            // Every call, each recursive one included, ends by resetting Theme, raising
            // ThemeChanged and invalidating the form, so nested ICommon containers make
            // ThemeChanged fire several times for one retheme.
            Theme = ThemeManager.GetTheme(themeType);
            SetTheme();
            this.Invalidate();
        }
        #endregion
        #region 窗口快捷键

        /// <summary>
        /// Raised by SetTheme with null event args.
        /// </summary>
        public event EventHandler ThemeChanged;
        /// <summary>
        /// 控制界面上面的公共的(TagPanel)的信息
        /// </summary>
        public event EventHandler CommonEventController;
        /// <summary>
        /// 存储快捷键方法
        /// </summary>
        protected Dictionary<string, MethodInfo> _dicKeyboardsMethods = new Dictionary<string, MethodInfo>();
        /// <summary>
        /// 添加快捷方法集合
        /// </summary>
        public void AddMethods()
        {
            // Only non-public instance methods declared on the concrete runtime type are scanned.
            // Attributed methods inherited from BaseForm or from an intermediate base class are
            // not registered, and neither are public ones.
            MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            //遍历所有方法对象
            for (int i = 0; i < methodInfos.Length; i++)
            {
                //检查该方法是否适用指定的自定义属性
                var attrKey = methodInfos[i].GetCustomAttribute<KeyboardMethodAttribute>();
                if (attrKey != null)
                {
                    // A later method carrying the same attribute name replaces the earlier one, so
                    // each name maps to exactly one method.
                    if (_dicKeyboardsMethods.ContainsKey(attrKey.Name))
                    {
                        _dicKeyboardsMethods.Remove(attrKey.Name);
                    }
                    _dicKeyboardsMethods.Add(attrKey.Name, methodInfos[i]);
                }
                var attrMethod = methodInfos[i].GetCustomAttribute<ZalneVioCommonMethodAttribute>();
                if (attrMethod != null)
                {
                    // CommonMethodExecution.Methods is shared by all forms: the form loaded most
                    // recently that declares a given method type replaces any earlier owner, and
                    // the stored tuple pairs this form instance with the method.
                    if (CommonMethodExecution.Methods.ContainsKey(attrMethod.MethodType))
                    {
                        CommonMethodExecution.Methods.Remove(attrMethod.MethodType);
                    }
                    CommonMethodExecution.Methods.Add(attrMethod.MethodType, new System.Tuple<object, MethodInfo>(this, methodInfos[i]));
                }
            }
        }
        /// <summary>
        /// 执行快捷键方法含公共方法
        /// </summary>
        /// <param name="keyCode"></param>
        /// <param name="alt"></param>
        /// <param name="control"></param>
        /// <param name="shift"></param>
        /// <returns></returns>
        public bool ExecuteKeyboardsMethod(Keys keyCode, bool alt, bool control, bool shift)
        {
            // Shortcuts are tried in list order. The first one that names a method registered on
            // this form and matches the key text from GetKeyToString and all three modifier flags
            // is executed.
            for (int i = 0; i < CommonKeyboards.KeyboardShortcuts.Count; i++)
            {
                var key = CommonKeyboards.KeyboardShortcuts[i];
                if (_dicKeyboardsMethods.ContainsKey(key.MethodLocation) && key.NewKey.Equals(keyCode.GetKeyToString()) && key.Alt == alt && key.Control == control && key.Shift == shift)
                {
                    try
                    {
                        //执行判断方法
                        if (key.JudgeExecute)
                        {
                            // Parametric shortcuts go to ExecuteParametricMethod in both branches.
                            // The JudgeExecute flag matters only for parameterless ones, which go
                            // to ExecuteJudgeMothod or are invoked directly.
                            if (key.ParametricMethod)
                            {
                                return ExecuteParametricMethod(key, _dicKeyboardsMethods[key.MethodLocation]);
                            }
                            return ExecuteJudgeMothod(key, _dicKeyboardsMethods[key.MethodLocation]);
                        }
                        //执行带参数的方法
                        else
                        {
                            if (key.ParametricMethod)
                            {
                                return ExecuteParametricMethod(key, _dicKeyboardsMethods[key.MethodLocation]);
                            }
                            // Invoked with no arguments on this form, so a directly run shortcut
                            // method must take no parameters.
                            _dicKeyboardsMethods[key.MethodLocation].Invoke(this, null);
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reflection wraps an exception thrown by the invoked method in a
                        // TargetInvocationException. The failure is shown and the loop stops, so
                        // later shortcuts are not tried and the result is false.
                        MessageBoxEx.ShowException("执行方法" + _dicKeyboardsMethods[key.MethodLocation].Name + "时出现异常，请稍后重试", ex);
                        break;
                    }
                }
            }
            // False means that no shortcut matched, that a hook declined it or that the method
            // threw.
            return false;
        }
        /// <summary>
        /// 执行快捷键方法含公共方法
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool ExecuteKeyboardsMethod(KeyEventArgs key)
        {
            return ExecuteKeyboardsMethod(key.KeyCode, key.Alt, key.Control, key.Shift);
        }
        /// <summary>
        /// 获取快捷键的组合键的文字展示
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetShortcutsString(KeyEventArgs key)
        {
            // Modifiers always appear in the order Ctrl, Shift, Alt: with Control and Alt held the
            // text is "Ctrl + Alt + " followed by the key's GetKeyToString text.
            string text = string.Empty;
            if (key.Control)
            {
                text = "Ctrl + ";
            }
            if (key.Shift)
            {
                text += "Shift + ";
            }
            if (key.Alt)
            {
                text += "Alt + ";
            }
            return text + key.KeyCode.GetKeyToString();
        }
        /// <summary>
        /// 获取快捷键的最新设置的组合键的展示的文字
        /// </summary>
        /// <param name="shortcuts"></param>
        /// <returns></returns>
        public string GetShortcutsString(KeyboardShortcutEntity shortcuts)
        {
            // A null entry or a blank NewKey gives an empty string, so an unset shortcut shows no
            // text.
            if (shortcuts != null && !string.IsNullOrWhiteSpace(shortcuts.NewKey))
            {
                string text = string.Empty;
                if (shortcuts.Control)
                {
                    text = "Ctrl + ";
                }
                if (shortcuts.Shift)
                {
                    text += "Shift + ";
                }
                if (shortcuts.Alt)
                {
                    text += "Alt + ";
                }
                return text + shortcuts.NewKey;
            }
            return string.Empty;
        }
        /// <summary>
        /// 获取快捷键的默认设置的组合键的展示的文字
        /// </summary>
        /// <param name="shortcuts"></param>
        /// <returns></returns>
        public string GetShortcutsDefaultString(KeyboardShortcutEntity shortcuts)
        {
            // There is no blank check here, so an empty DefaultKey still yields just the modifier
            // text, such as "Ctrl + ".
            string text = string.Empty;
            if (shortcuts.DefaultControl)
            {
                text = "Ctrl + ";
            }
            if (shortcuts.DefaultShift)
            {
                text += "Shift + ";
            }
            if (shortcuts.DefaultAlt)
            {
                text += "Alt + ";
            }
            return text + shortcuts.DefaultKey;
        }

        /// <summary>
        /// Signature of the check passed to InputKeyPressCheck; the check rejects the key by
        /// setting Handled on the args.
        /// </summary>
        public delegate void TextBoxKeyPressCheck(object sender, InputClickKeyPressEventArgs keyPress);

        /// <summary>
        /// sender must be a TextBoxEx. For a typed character, a non-blank selection is removed
        /// before the check and the caret is put at its start; a rejected key gets the text and
        /// selection back. The press args carry the selection's start and length, so the check
        /// sees the text the key would replace. A selection of only whitespace is left in place.
        /// </summary>
        public void InputKeyPressCheck(object sender, KeyPressEventArgs e, TextBoxKeyPressCheck checkDelegate)
        {
            // The original text and selection are saved first, so a rejected key can put them
            // back.
            TextBoxEx textbox = sender as TextBoxEx;
            string input = e.KeyChar.ToString();
            string text = textbox.Text;
            int start = textbox.SelectionStart, length = textbox.SelectionLength;
            bool removed = false;
            InputClickKeyPressEventArgs press = new InputClickKeyPressEventArgs(input);
            if (!string.IsNullOrWhiteSpace(textbox.SelectedText))
            {
                int select = textbox.SelectionStart;
                press = new InputClickKeyPressEventArgs(input, select, textbox.SelectionLength);
                if (!char.IsControl(e.KeyChar))
                {
                    // Example: text "12345" with "34" selected and '9' typed becomes "125" with
                    // the caret at 2, and the check sees start 2 and length 2; if it rejects,
                    // "12345" and the selection come back. Control characters such as Backspace
                    // leave the selection to the text box's default handling.
                    textbox.Text = textbox.Text.Remove(textbox.SelectionStart, textbox.SelectionLength);
                    textbox.SelectionStart = select;
                    removed = true;
                }
            }
            checkDelegate(sender, press);
            // A restore is needed only when this method changed the text; a rejected key with no
            // removal has nothing to undo.
            if (removed && press.Handled)
            {
                textbox.Text = text;
                textbox.Select(start, length);
            }
            // Copying Handled stops the text box from inserting the character. An accepted
            // character goes in at the caret set above, which replaces the removed selection.
            e.Handled = press.Handled;
        }
        #endregion
        #region 独立方法

        /// <summary>
        /// 获取商品实时库存
        /// </summary>
        /// <param name="productIds">商品查询列表</param>
        /// <param name="tipMsg">提示消息，添加在log开头，方面区分</param>
        /// <returns></returns>
        public List<ProductStockResponse> GetProductsStockList(List<long> productIds, string tipMsg = "")
        {
            // Offline, the method logs a warning and returns an empty list, so callers see no
            // stock instead of an exception.
            if (!CommonBasicData.NetworkState)
            {
                LogLibrary.WarnLoggerWrite("获取实时库存时，" + Theme.GetResToString("tip_network_error_string"));
                return new List<ProductStockResponse>();
            }
            // One page starting at 0 and sized to the number of ids asks for all the requested
            // products at once.
            VELNOLIAProductStockPageListRequest request = new VELNOLIAProductStockPageListRequest()
            {
                StoreId = CommonBasicData.PosBindInfo.StoreId,
                ProductIds = productIds,
                SkipCount = 0,
                MaxResultCount = productIds.Count
            };
            // Result blocks the calling thread until the network request finishes; a faulted task
            // surfaces here as an AggregateException.
            List<ProductStockResponse> stockEntitys = IocService.NetworkRequestAsync<IErpAPI, RepertoryQueryItemResponse>(NetworkRequestEnum.GetProductStockPageList, request).Result.Items;
            #region 日志浏览
            // Optional debug log: one bracketed entry per returned product, joined by line breaks,
            // with quantities shown to at most three decimals.
            if (CommonBasicData.AppConfig.GetStockInputLog)
            {
                string result = "";
                for (int i = 0; i < stockEntitys.Count; i++)
                {
                    var code = stockEntitys[i];
                    result += $"[{code.Id}|{code.ProductName}|库存：{code.StockQty:0.###}]";
                    if (i < stockEntitys.Count - 1)
                    {
                        result += "\r\n";
                    }
                }
                LogLibrary.DebugLoggerWrite(tipMsg + "获取库存信息", $"\r\n入参：{string.Join("\r\n", productIds)}\r\n返回：{result}");
            }
            #endregion
            return stockEntitys;
        }

        /// <summary>
        /// 获取辅助单位数量/商品数量
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="standardId"></param>
        /// <param name="baseStandQty"></param>
        /// <returns></returns>
        public string GetProductStandardAssistQty(long productId, long standardId, decimal baseStandQty)
        {
            // Units are sorted by StandardRelation from largest to smallest, so the loop below
            // splits the quantity from the biggest unit down.
            List<ProductStandardEntity> standards = IocService.DBOperaion<IBaseDataBLL, List<ProductStandardEntity>>(DatabaseOperationEnum.GetStandardsByProductId, productId, true).OrderByDescending(s => s.StandardRelation).ToList();
            //从哪个单位开始计算数量，解决预售单部分商品单位丢失的问题
            int index = standards.FindIndex(s => s.Id == standardId);
            StringBuilder standardQty = new StringBuilder();
            // Starts at the given unit, so units larger than it are not used in the breakdown.
            for (int i = index; i < standards.Count; i++)
            {
                ProductStandardEntity s = standards[i];
                // The last unit, or a quantity that is already zero, gets the exact decimal
                // quotient and ends the text; a zero quantity on entry gives "0" plus the starting
                // unit's name.
                if (baseStandQty == 0 || s == standards.Last())
                {
                    decimal qty = baseStandQty / s.StandardRelation;
                    standardQty.Append($"{qty:0.###}{s.StandardName}");
                    break;
                }
                else
                {
                    // Earlier units take whole counts only. Example with a box of 12 and a piece
                    // of 1, starting at box with 27: 2 boxes, remainder 3, then "3piece" from the
                    // last unit, giving "2box3piece".
                    long large = (long)(baseStandQty / s.StandardRelation);
                    if (large != 0)
                    {
                        standardQty.Append(large.ToString() + s.StandardName);
                    }
                    // Decimal remainder keeps fractions, for example 27.5 % 12 = 3.5, and the loop
                    // stops early once nothing is left.
                    baseStandQty %= s.StandardRelation;
                    if (baseStandQty == 0)
                    {
                        break;
                    }
                }
            }
            return standardQty.ToString();
        }
        #endregion

        #region 窗体设计器生成的代码

        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Borderless and hidden from the taskbar; the Manual start position lets SetWindowLocation
        /// decide placement, KeyPreview sends keys to the form handlers first, and AutoScaleMode
        /// None keeps sizes in pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "BaseForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "BaseForm";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
