/*
 * Acts as the cashier page plugin: it hosts one full-size layout control, whose class is chosen
 * from CommonBasicData.AppConfig.CashierType. SwitchPluginHandle builds that layout the first time
 * the page is shown. It rebuilds the layout whenever the configured type differs from the one it
 * was built with, and then moves focus to its search box. The constructor subscribes to static
 * application, weighing and printing events. Once the application finishes loading, the petty cash
 * prompt, the resumption of an unfinished bill and quick mode are handled. SwitchCashierModel and
 * PosCounterBitByBit are tagged with ZalneVioCommonMethodAttribute so they can be called through
 * CommonMethodExecution. Both rebuild the layout only when the type has changed.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.PrintLibrary;
using ZalneVio.Resources;
using ZalneVio.Services;
using ZalneVio.WeighLibrary;
using ZalneVio.WeighPluginAI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 插件控件
    /// </summary>
    public partial class CashierPageUI : BaseUserControl, IPlugin
    {
        /// <summary>
        /// The only hosted layout. It is null until the first SwitchPluginHandle, and
        /// CreateModelControl replaces it.
        /// </summary>
        private BaseThemeModelControl _currentModelControl = null;

        /// <summary>
        /// 插件内容控件
        /// </summary>
        public Control PluginContentControl { get { return this; } }
        /// <summary>
        /// 初始化控件完成
        /// </summary>
        public bool InitControlCompleted { get; set; }
        /// <summary>
        /// 插件信息实例
        /// </summary>
        public PluginInfoEntity PluginInfo { get; private set; }
        /// <summary>
        /// 加载完成
        /// </summary>
        private bool LoadCompleted { get; set; }
        /// <summary>
        /// 刷新会员信息
        /// </summary>
        public event EventHandler RefreshMemberPersonInfo;
        /// <summary>
        /// 会员信息改变
        /// </summary>
        public event EventHandler MemberPersonChanged;
        /// <summary>
        /// 构造函数
        /// </summary>
        public CashierPageUI()
        {
            // Describes the page to the plugin host; the icons are loaded again in SetTheme when
            // the theme changes.
            PluginInfo = new PluginInfoEntity
            {
                PluginButtonName = "CashPage",
                Sort = 1
            };
            PluginInfo.DefaultIcon = Theme.GetResToImage("calmebex_cash_page_normal");
            PluginInfo.SelectedIcon = Theme.GetResToImage("calmebex_cash_page_active");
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
            // These are static events, so each instance of this page adds its own handlers.
            CommonMethodExecution.LoadAppCompleted += CommonMethodExecution_LoadAppCompleted;
            WeighPluginAIDrive.AIDirveStateChanged += WeighPluginAIDrive_AIDirveStateChanged;
            WeighPluginAIDrive.AIDirveGetRequestResult += WeighPluginAIDrive_AIDirveGetRequestResult;
            ServerDataReceive.ServerBaseDataUpdateError += DataHandle_ServerBaseDataUpdateError;
            PrintManager.PrintCloseNotification += PrintManager_PrintCloseNotification;
            // Removing the handler before adding it keeps at most one subscription of it from this
            // instance.
            PrintManager.ReportPrintPreview -= PrintManager_ReportPrintPreview;
            PrintManager.ReportPrintPreview += PrintManager_ReportPrintPreview;
        }
        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            PluginInfo.DefaultIcon = Theme.GetResToImage("calmebex_cash_page_normal");
            PluginInfo.SelectedIcon = Theme.GetResToImage("calmebex_cash_page_active");
            base.SetTheme();
        }

        #region IPlugin
        /// <summary>
        /// 插件显示或隐藏时处理事件
        /// </summary>
        /// <returns>true 处理成功，false处理失败</returns>
        public bool SwitchPluginHandle()
        {
            // The first show builds the layout. The type check below then finds the types equal,
            // so the layout is not built twice.
            if (!InitControlCompleted)
            {
                CreateModelControl();
                InitControlCompleted = true;
            }
            // Rebuilds the layout if the configured type changed while the page was hidden.
            if (_currentModelControl.CashierType != CommonBasicData.AppConfig.CashierType)
            {
                CreateModelControl();
            };

            this.Visible = true;
            // Before loading finishes, quick mode is handled in
            // CommonMethodExecution_LoadAppCompleted. The two checks together show the quick pay
            // form once at load and again on every later show.
            if (LoadCompleted && CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode").IsSelected)
            {
                _currentModelControl.SetQuickCashPayMoneyForm();
            }
            if (CommonBasicData.PosBindInfo.AgencyAttribute == 1)
            {
                //判断是不是经销商并且 是否开启对接ERP
                if (CommonBasicData.IsDockingErp == false)
                {
                    // Returns true right away, which skips the focus step below.
                    MessageBoxEx.ShowWarning("当前配送中心无ERP功能权限，点击确定后退出程序");
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.CloseApp);
                    return true;
                }
                else
                {
                    //重启ButtonServer
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ReStartButtonServer);
                }
            }
            // The focus result from the layout becomes the result of switching.
            return _currentModelControl.SetSearchTextBoxFocus();
        }
        /// <summary>
        /// 处理快捷键键盘动作
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool KeysValueHandled(KeyEventArgs key)
        {
            // Escape is left to the host. For other keys, SuppressKeyPress is set to the layout's
            // result, so a handled key does not reach the focused control.
            if (key.KeyCode != Keys.Escape && _currentModelControl != null)
            {
                bool result = _currentModelControl.ExecuteKeyboardsMethod(key);
                key.SuppressKeyPress = result;
                return result;
            }
            return false;
        }
        #endregion
        #region 业务功能
        /// <summary>
        /// 应用程序加载完成
        /// </summary>
        private void CommonMethodExecution_LoadAppCompleted(object sender, EventArgs e)
        {
            ScreenOut(0, 0);

            //初始化打印身份授权回调
            PrintGuard.Initialize(PrintAuthForm.Ask);

            // Asks for petty cash when no record exists or when the record's Remark is not the
            // current shift key, which means none was entered this shift.
            if (CommonBasicData.ServerConfig.ForceSetReserveFund)
            {
                LocalSystemDataEntity loaclMeneyEntity = IocService.DBOperaion<ILocalSystemDataBLL, LocalSystemDataEntity>(DatabaseOperationEnum.GetLocalSystemData, "PettyCash");
                if (loaclMeneyEntity == null || !loaclMeneyEntity.Remark.Equals(CommonBasicData.ShiftData.ShiftKey))
                {
                    _currentModelControl.SetPettyCashMoeny();
                }
            }
            // Only the first unfinished bill found is resumed.
            List<BillUnfinishedEntity> unfinishedBillMasters = IocService.DBOperaion<IBillBLL, List<BillUnfinishedEntity>>(DatabaseOperationEnum.SelectAllUnfinishedBill);
            if (unfinishedBillMasters.Count > 0)
            {
                _currentModelControl.HandleCashierBill(SettleAccountTypeEnum.Normal, unfinishedBillMasters[0]);//处理未完成的订单
            }
            // Shows the quick pay form here only on the first load, and LoadCompleted then hands
            // the job to SwitchPluginHandle.
            if (!LoadCompleted && CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode").IsSelected)
            {
                _currentModelControl.SetQuickCashPayMoneyForm();
            }
            LoadCompleted = true;
        }
        /// <summary>
        /// 连接tcp事件
        /// </summary>
        private void WeighPluginAIDrive_AIDirveStateChanged(object sender, EventArgs e)
        {
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.AIDriveTcpConnect, sender);
        }
        /// <summary>
        /// AI识别结果
        /// </summary>
        private void WeighPluginAIDrive_AIDirveGetRequestResult(object sender, EventArgs e)
        {
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.AIResultHandle, sender);
        }
        /// <summary>
        /// 更新基础数据错误
        /// </summary>
        private void DataHandle_ServerBaseDataUpdateError(object sender, EventArgs e)
        {
            // Invoke runs the message box on this control's thread. The exception arrives as the
            // sender.
            this.Invoke(new Action(() =>
            {
                MessageBoxEx.ShowException("更新基础数据时出现异常", sender as Exception);
            }));
        }
        /// <summary>
        /// 当打印机在线且处于关闭状态,收银过程中触发该事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintManager_PrintCloseNotification(object sender, EventArgs e)
        {
            MessageBoxEx.ShowWarning(@"打印机处于关闭状态，如需打印请开启", @"请在更多->系统设置->其他设置，打印设置中开启打印开关");
            // Unsubscribes after the first warning, so this page shows it at most once.
            PrintManager.PrintCloseNotification -= PrintManager_PrintCloseNotification;
        }

        private void PrintManager_ReportPrintPreview(object sender, PrintTypeEnum e)
        {
            // Runs the preview on this control's thread; the sender is the printer object that
            // asked for it.
            this.Invoke(new Action(() =>
            {
                LogLibrary.DebugLoggerWrite($"执行{e}打印预览功能");
                var basePrint = sender as BasePrint;
                basePrint.ReportPrint(e, "Preview");
            }));
        }

        private void Form_RefreshMemberPersonInfo(object sender, EventArgs e)
        {
            RefreshMemberPersonInfo?.Invoke(sender, e);
        }

        private void Form_MemberPersonChanged(object sender, EventArgs e)
        {
            MemberPersonChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// 创建主题模式界面
        /// </summary>
        private void CreateModelControl()
        {
            // The old layout is disposed and removed before the new one is added, so only one
            // layout is ever hosted.
            if (_currentModelControl != null)
            {
                _currentModelControl.Dispose();
                this.Controls.Clear();
            }
            // The White and Black variants share the same _v2 classes.
            switch (CommonBasicData.AppConfig.CashierType)
            {
                case CashierTypeEnum.None:
                    _currentModelControl = new NoneThemeControl();
                    break;
                case CashierTypeEnum.Product:
                    _currentModelControl = new ProductThemeControl();
                    break;
                case CashierTypeEnum.NoneWhite:
                    _currentModelControl = new NoneThemeControl_v2();
                    break;
                case CashierTypeEnum.ProductWhite:
                    _currentModelControl = new ProductThemeControl_v2();
                    break;
                case CashierTypeEnum.NoneBlack:
                    _currentModelControl = new NoneThemeControl_v2();
                    break;
                case CashierTypeEnum.ProductBlack:
                    _currentModelControl = new ProductThemeControl_v2();
                    break;
            }
            _currentModelControl.CashierPageUI = this;
            // Recording the type here is what the checks in SwitchPluginHandle and
            // SwitchCashierModel compare against.
            _currentModelControl.CashierType = CommonBasicData.AppConfig.CashierType;
            _currentModelControl.Dock = DockStyle.Fill;
            this.Controls.Add(_currentModelControl);
        }
        /// <summary>
        /// 切换收银模式
        /// </summary>
        /// <param name="casherPage">收银首页</param>
        [ZalneVioCommonMethodAttribute(ZalneVioCommonMethodTypeEnum.SwitchCashierModel)]
        private void SwitchCashierModel(bool casherPage)
        {
            if (casherPage)
            {
                // On OK the page is hidden, and SwitchPluginHandle then rebuilds the layout if the
                // type changed and shows the page again. Last, the navigation buttons are reloaded
                // for the type now configured.
                SelectThemeForm form = new SelectThemeForm();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.Visible = false;
                    this.SwitchPluginHandle();
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.LoadNavigationButton, CommonBasicData.AppConfig.CashierType);
                }
            }
            else
            {
                // Hides the page and rebuilds only on a type change; it is shown again by the next
                // SwitchPluginHandle.
                this.Visible = false;
                if (_currentModelControl.CashierType != CommonBasicData.AppConfig.CashierType)
                {
                    _currentModelControl.Dispose();
                    CreateModelControl();
                }
            }
        }
        /// <summary>
        /// 切换收银模式（更多-系统设置-常用设置）：如收银页面的主题键，页面换成该模式的布局
        /// </summary>
        /// <param name="cashierType">收银模式</param>
        /// <returns>切换成功</returns>
        [ZalneVioCommonMethodAttribute(ZalneVioCommonMethodTypeEnum.PosCounterBitByBit)]
        private bool PosCounterBitByBit(CashierTypeEnum cashierType)
        {
            // Changes the configuration first, because the rebuild reads the type from it. This
            // method always reports success.
            CommonBasicData.AppConfig.CashierType = cashierType;
            // A page not shown yet builds the chosen layout when it is first shown.
            if (_currentModelControl != null)
            {
                SwitchCashierModel(false);
            }
            return true;
        }
        #endregion

    }
}
