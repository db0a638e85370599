/*
 * Runs the client's startup and then hosts its plugin pages. Loading() runs on the calling thread
 * while a separate LoadingForm, with its own message loop, shows progress through SetProgress. It
 * checks disk space, checks the server version (possibly downloading an update and exiting), binds
 * the device, syncs the clock and base data, loads plugin DLLs into sidebar buttons, shows the
 * login dialog, and sets the load-completed flags. The Shown handler then finishes the bars,
 * switches to the checked plugin and closes the loading form. Debug logs from several event
 * sources go into a static queue that a background loop writes to the database.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalneVio.AliDrive;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.NetworkCore;
using ZalneVio.Resources;
using ZalneVio.Services;
using ZalneVio.WeighLibrary;
using ZalneVio.WeighPluginAI;

namespace ZalneVio.StartupForm
{
    public partial class MainWindow : BaseForm
    {
        #region 类: 全局所需参数
        /// <summary>
        /// 调试日志队列
        /// </summary>
        private static ConcurrentQueue<ZalneVio.Entitys.ClientEntity.DebugLogEntity> _debugLogQueue = new ConcurrentQueue<DebugLogEntity>();
        /// <summary>
        /// 最小化窗体
        /// </summary>
        private MinWindow _minSizeForm = null;
        /// <summary>
        /// 当前插件按钮
        /// </summary>
        private PluginButton _currentPluginControl = null;
        /// <summary>
        /// 是否加载完成
        /// </summary>
        private bool _isLoadCompleted = false;
        /// <summary>
        /// 加载等待窗口控件
        /// </summary>
        private LoadingForm loadingControl;
        /// <summary>
        /// 升级的文件路径
        /// </summary>
        private string _downloadUpdateFileUrl = string.Empty;
        /// <summary>
        /// 服务器基础数据更新异常
        /// </summary>
        private bool _tipError = false;
        /// <summary>
        /// 之前行业类型
        /// </summary>
        private IndustryTypeEnum _oldIndustryType;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数 
        /// </summary>
        public MainWindow()
        {
            //获取版本号
            string ver = FileVersionInfo.GetVersionInfo(Path.Combine(GlobalField.AppPath, "CalmebexCashClient.exe")).FileVersion.ToString();
            CommonBasicData.AppVersion = ver.Substring(0, ver.LastIndexOf('.'));
            // InitializeComponent must come first because InitEvent subscribes to events on
            // topBarControl, which only exists once the designer code has created it.
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        #endregion

        #region 控件初始化及事件定义
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Starts the only consumer of _debugLogQueue: an endless thread-pool loop that writes
            // queued entries to the local database one at a time.
            Task.Run(async () =>
            {
                while (true)
                {
                    try
                    {
                        // The sleep runs on every pass, including right after an insert, so at
                        // most about ten entries are written per second; entries enqueued faster
                        // than that build up in the queue.
                        Thread.Sleep(100);
                        // An empty queue just goes back to sleeping; the loop never ends, so it
                        // lives as long as the process.
                        if (_debugLogQueue.Count <= 0)
                        {
                            continue;
                        }
                        ZalneVio.Entitys.ClientEntity.DebugLogEntity debugLog;
                        // Count and TryDequeue are separate calls, so a failed dequeue just skips
                        // to the next pass instead of throwing.
                        if (!_debugLogQueue.TryDequeue(out debugLog))
                        {
                            continue;
                        }
                        // An entry whose insert throws has already been dequeued and is not queued
                        // again; the empty catch keeps the loop alive after any failure.
                        IocService.DebugLogBll.Insert(debugLog);
                    }
                    catch (Exception)
                    {
                    }
                }
            });
            // One MinWindow is created for the life of the form and reused by every minimize;
            // double-clicking it restores this window.
            _minSizeForm = new MinWindow();
            _minSizeForm.WindowDoubleClick += MinSizeForm_WindowDoubleClick;
        }
        /// <summary>
        /// 初始化各控件事件
        /// </summary>
        private void InitEvent()
        {
            //API请求前事件
            IocService.BeforeNetworkRequest += IocService_BeforeNetworkRequest;
            //数据库日志写入事件
            IocService.DatabaseDebugLogNotification += DebugLogNotification;
            //Network日志写入事件
            HttpClientHelper.NetwordDebugLogNotification += DebugLogNotification;
            //AIDrive日志写入事件
            WeighPluginAIDrive.AIDriveDebugLogNotification += DebugLogNotification;
            //本地默认配置修改的事件
            CommonLocationConfigs.UpdateLocationConfig += CommonLocationConfigs_UpdateLocationConfig;
            //日志类中日志变化时
            ZalneVio.CommonLibrary.LogLibrary.LogChanged += LogLibrary_LogChanged;
            // Both handlers rely on state set by Loading(): MainWindow_Load compares against
            // _oldIndustryType, and MainWindow_Shown dereferences _currentPluginControl and
            // loadingControl, which only Loading() assigns.
            Load += MainWindow_Load;
            Shown += MainWindow_Shown;
            //最小化按钮点击事件
            topBarControl.MinSizeClick += TopBarControl_MinSizeClick;
            //关闭窗体按钮点击事件
            topBarControl.CloseWindowClick += TopBarControl_CloseWindowClick;
            // FormClosing releases the scale and AI drivers before the window goes away;
            // FormClosed only reports log entries still in the queue.
            FormClosing += MainWindow_FormClosing;
            FormClosed += MainWindow_FormClosed;
        }
        #endregion

        #region Control相关事件 Window_KeyDown、TopBarControl_MinSizeClick、TopBarControl_CloseWindowClick、MinSizeForm_WindowDoubleClick
        /// <summary>
        /// 设置主体风格
        /// </summary>
        protected override void SetTheme()
        {
            // Colours come from theme resource keys, so they follow whatever theme is active when
            // the base form calls SetTheme.
            BackColor = Theme.GetResToColor("theme_mainform_plugin_area_bgcolor");
            leftSeparatorControl.StartColor = Theme.GetResToColor("theme_mainform_separatorbar_startcolor");
            base.SetTheme();
        }
        /// <summary>
        /// 键盘事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">键盘事件数据</param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Until ShowMainForm sets _isLoadCompleted every key is ignored. After that the
            // current plugin gets the first chance, and a key it reports as handled goes no
            // further.
            if (!_isLoadCompleted || _currentPluginControl.Plugin.KeysValueHandled(e))
            {
                return;
            }
            //捕获快捷键Esc
            if (e.KeyCode == Keys.Escape)
            {
                // Esc reuses the close-button path with null arguments, so it opens the same close
                // dialog with the same checks.
                TopBarControl_CloseWindowClick(null, null);
                e.SuppressKeyPress = true;
                return;
            }
            // The window's own keyboard methods are tried first; only when they report the key as
            // unhandled is it passed to the current plugin through its ICommon interface.
            e.SuppressKeyPress = ExecuteKeyboardsMethod(e);
            if (!e.SuppressKeyPress)
            {
                ICommon commonControl = _currentPluginControl.Plugin as ICommon;
                e.SuppressKeyPress = commonControl.ExecuteKeyboardsMethod(e);
            }
        }
        /// <summary>
        /// 最小化按钮点击事件
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件数据</param>
        private void TopBarControl_MinSizeClick(object sender, EventArgs e)
        {
            // The main window is hidden, not closed, so all plugin state is kept while the small
            // window is shown.
            Hide();
            _minSizeForm.Show();
        }
        /// <summary>
        /// 关闭窗体按钮点击事件
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件数据</param>
        private void TopBarControl_CloseWindowClick(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes; its exit and change-shift flags are read
            // only after that.
            CloseMessageBoxForm closeForm = new CloseMessageBoxForm();
            closeForm.ShowDialog();
            //熊掌柜收银系统退出点击
            if (closeForm.IsZalneVioExit == true)
            {
                //执行接待器关闭事件
                if (!(bool)CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.PosCounterClose))
                {
                    MessageBoxEx.ShowCommonTip(this, "有商品未结算，禁止退出");
                    return;
                }
                // When the counter reports it can close, nothing more happens here; closing the
                // window itself is left to that handler.
                return;
            }
            //换班退出按钮
            if (closeForm.IsChangeShiftQuitClick == true)
            {
                // Change-shift exit goes through the same registry entry as the
                // KeyboardChangeShift shortcut.
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ExitForChangeShifts);
                return;
            }
        }
        /// <summary>
        /// 最小来时窗体双击事件
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件数据</param>
        private void MinSizeForm_WindowDoubleClick(object sender, EventArgs e)
        {
            // Activate after Show brings the restored window to the front so it gets keyboard
            // input again.
            _minSizeForm.Hide();
            Show();
            Activate();
        }
        /// <summary>
        /// 获取三方极简完成回调事件
        /// </summary>
        /// <param name="obj">对象</param>
        private void AbcpService_OnFinish(AliAbcpDto obj)
        {
            // Subscribed in IniAbcp; each finished result is forwarded unchanged to whatever
            // handler is registered under BillAbcpGetObject.
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.BillAbcpGetObject, obj);
        }
        #endregion

        #region 窗体关闭事件 MainWindow_FormClosing、MainWindow_FormClosed
        /// <summary>
        /// 窗口关闭前的事件
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件数据</param>
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Each shared resource is checked for null first, because a load that failed early may
            // never have created the scale or AI driver; the close itself is never cancelled here.
            if (MessageBoxEx.TempToolTipDic != null)
            {
                MessageBoxEx.TempToolTipDic.Clear();
            }
            if (WeighDrive.WeightDrice != null)
            {
                WeighDrive.WeightDrice.MyDispose();
            }
            if (WeighPluginAIDrive.AIDrive != null)
            {
                WeighPluginAIDrive.DisposeAIDirve();
            }
        }
        /// <summary>
        /// 窗口关闭后的事件
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件数据</param>
        private void MainWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The drain loop writes at most one entry per 100 ms, so entries may still be queued
            // at close; only their count is logged.
            if (_debugLogQueue.Count > 0)
            {
                LogLibrary.DebugLoggerWrite(string.Format("有({0})条日志未出列", _debugLogQueue.Count));
            }
        }
        #endregion

        #region Load、Shown相关 MainWindow_Load、MainWindow_Shown
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件数据</param>
        private void MainWindow_Load(object sender, EventArgs e)
        {
            // _oldIndustryType is captured in Loading() after binding, so this branch runs only
            // when the bound industry type differs from that value by the time Load fires.
            var industryType = CommonBasicData.PosBindInfo.IndustryType;
            var cashierType = CommonBasicData.AppConfig.CashierType;
            //门店类型变为生鲜
            if (industryType != _oldIndustryType)
            {
                // Applies only when the store becomes fresh-produce and the cashier type is not
                // already one of the two product types. For example NoneWhite becomes ProductWhite
                // and Product becomes ProductBlack; any other type keeps its value but is still
                // saved and restyled.
                if (industryType == IndustryTypeEnum.FreshIndustry && cashierType != CashierTypeEnum.ProductWhite && cashierType != CashierTypeEnum.ProductBlack)
                {
                    //快捷模式
                    if (cashierType == CashierTypeEnum.NoneWhite || cashierType == CashierTypeEnum.NoneBlack)
                    {
                        CommonBasicData.AppConfig.CashierType = CashierTypeEnum.ProductWhite;
                    }
                    else if (cashierType == CashierTypeEnum.Product)
                    {
                        CommonBasicData.AppConfig.CashierType = CashierTypeEnum.ProductBlack;
                    }
                    // The config is saved first so the new cashier type survives a restart, then
                    // other listeners are told to restyle, then this window restyles itself.
                    ExtensionLibrary.SaveConfig(CommonBasicData.AppConfig, GlobalField.AppConfigFilePath);
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.SetDefaultStyle, false);
                    SetDefaultStyle(CommonBasicData.AppConfig.CashierType);
                }
            }
        }
        /// <summary>
        /// API请求前事件
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件数据</param>
        private void IocService_BeforeNetworkRequest(object sender, BeforeNetworkEventArgs e)
        {
            // Adds headers to every outgoing API request. When the device is not bound yet, both
            // id headers are sent with an empty value.
            string accountName = string.Empty;
            if (CommonBasicData.PosBindInfo != null)
            {
                accountName = CommonBasicData.PosBindInfo.TenancyName.ToString();
            }
            e.Headers.Add("OcelotRequestId", accountName);
            e.Headers.Add("ClientId", accountName);
            // The bearer header is added only when a token exists, so requests made before login
            // go out without Authorization.
            if (CommonBasicData.Token != null)
            {
                e.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + CommonBasicData.Token.AccessToken);
            }
        }
        /// <summary>
        /// 日志该写事件
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件数据</param>
        private void DebugLogNotification(object sender, EventArgs e)
        {
            // The log entity travels as the sender; any other sender type is ignored, so the
            // EventArgs carry nothing used here.
            DebugLogEntity debugLog = sender as DebugLogEntity;
            if (debugLog != null)
            {
                InsertDebugLog(debugLog);
            }
        }
        /// <summary>
        /// 本地配置默认项改变事件
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件数据</param>
        private void CommonLocationConfigs_UpdateLocationConfig(object sender, EventArgs e)
        {
            // The changed config entity arrives as the sender. A failed database save is only
            // logged, so the in-memory config and the stored one can differ until the next save.
            LocationConfigEntity entity = sender as LocationConfigEntity;
            if (!IocService.DBOperaion<ILocalSystemDataBLL, bool>(DatabaseOperationEnum.UpdateLocationConfig, entity))
            {
                LogLibrary.ErrorLoggerWrite("保存本地配置数据失败", entity.TryToJson(false) + "，保存本地配置文件失败");
            }
        }
        /// <summary>
        /// 日志该写事件
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件数据</param>
        private void LogLibrary_LogChanged(object sender, EventArgs e)
        {
            //改变了Behavior日志
            if (sender.Equals("Behavior"))
            {
                // Only writes to the "Behavior" log stamp the last-activity time; other log kinds
                // leave it unchanged.
                CommonBasicData.LastBehaviorDateTime = CommonBasicData.AppDateTime;
            }
        }
        /// <summary>
        /// 窗体显示事件
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件数据</param>
        private void MainWindow_Shown(object sender, EventArgs e)
        {
            try
            {
                // The bar is already at 99 from ShowMainForm; these steps keep it there and only
                // change the message text.
                SetProgress(99, string.Format("初始化导航栏状态，请稍后..."));
                topBarControl.InitBarData();
                topBarControl.SetNetworkState(CommonBasicData.NetworkState);
                downBarControl.InitBarData();
                IniAbcp();
                SetProgress(99, string.Format("正在打开系统，请稍后..."));
                // The first-checked plugin was switched once in InitPluginControl; it is switched
                // again now that the window is actually on screen.
                _currentPluginControl.Plugin.SwitchPluginHandle();
                CommonMethodExecution.OnLoadAppCompleted(this);
            }
            finally
            {
                // The finally block always sets the bar to 100 and flags the loading form to
                // close, so it goes away even if a step above throws; the exception still
                // propagates.
                SetProgress(100, string.Format("关闭当前加载窗体..."));
                //窗体关闭属性设置为真
                loadingControl.CloseWindow = true;
            }
        }
        /// <summary>
        /// 文件下载变化事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">数据</param>
        private void WClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Maps download percent into bar values 6–16 while the text shows the raw percent: 45%
            // gives 45 / 10 + 6 = 10 on the bar and "45%" in the text.
            SetProgress(e.ProgressPercentage / 10 + 6, string.Format("更新文件下载中，请稍后..."), e.ProgressPercentage);
        }
        /// <summary>
        /// 文件下载完成事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">数据</param>
        private void WClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Both the error and cancel paths end in Application.Exit. A successful download does
            // nothing here, and CheckVersion continues after its Wait.
            if (e.Error != null)
            {
                Exception ex = e.Error.GetInnerException();
                ex.Data.Add(ExceptionDataKeyEnum.ApiUri, _downloadUpdateFileUrl);
                // If the user agrees, the download URL is opened through explorer for a manual
                // download; either way the application then exits.
                if (MessageBoxEx.ShowQuestion("更新时出现错误，是否离线下载更新文件？", "下载成功后，请解压更新文件到安装目录后重启软件"))
                {
                    LogLibrary.ErrorLoggerWrite("更新失败，启用离线更新", ex);
                    try
                    {
                        Process.Start("explorer", _downloadUpdateFileUrl);
                    }
                    catch (Exception ex1)
                    {
                        LogLibrary.ErrorLoggerWrite("打开" + _downloadUpdateFileUrl + "失败", ex1);
                        MessageBoxEx.ShowWarning("打开离线下载失败，请手动下载更新文件", _downloadUpdateFileUrl);
                    }
                }
                else
                {
                    MessageBoxEx.ShowException("更新软件时出现异常", ex);
                }
                Application.Exit();
            }
            else if (e.Cancelled)
            {
                MessageBoxEx.ShowWarning("更新软件时，请求被意外取消", "请检查网络是否连接正常");
                Application.Exit();
            }
        }
        /// <summary>
        /// 服务器基础数据更新进度事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">数据</param>
        private void DataHandle_ServerBaseDataUpdateProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Maps base-data progress 0–100 into bar values 28–69 with integer maths: 50% gives 28
            // + 41 * 50 / 100 = 28 + 20 = 48.
            int loadingValue = 28 + (69 - 28) * e.ProgressPercentage / 100;
            SetProgress(loadingValue, string.Format("{0}", e.UserState));
        }
        /// <summary>
        /// 服务器基础数据更新错误事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">数据</param>
        private void DataHandle_ServerBaseDataUpdateError(object sender, EventArgs e)
        {
            // _tipError stays true while the error is being shown, and the failing branch of
            // Loading() waits on it before returning false. The handler unsubscribes itself, so
            // only the first error of a pull is handled.
            _tipError = true;
            ServerDataReceive.ServerBaseDataUpdateError -= DataHandle_ServerBaseDataUpdateError;
            Exception ex = sender as Exception;
            // Before the first successful pull, the error blocks startup and is shown over the
            // loading form through Invoke. Later pulls only log it, because local data can be used
            // instead.
            if (!CommonBasicData.PosBindInfo.IsGetBaseData)
            {
                loadingControl.Invoke(new Action(() =>
                {
                    MessageBoxEx.ShowException(ex.Message, ex);
                }));
            }
            else
            {
                LogLibrary.ErrorLoggerWrite("更新服务器基础数据时出现异常", ex);
            }
            _tipError = false;
        }
        #endregion

        #region 检查更新及服务器检查方法 CheckVersion、CheckServerDateTime、CheckServerState「ZalneVio.Common.ZalneVioCommonMethodTypeEnum.MainFramework.CheckVersion」
        /// <summary>
        /// 检查并更新版本
        /// </summary>
        /// <param name="isManual">是否手工检索更新 否则自动检索服务器</param>
        /// <param name="isReset">如果是手工检索更新的话 是否是强制回退版本</param>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.CheckSoftwareVersion)]
        private bool CheckVersion(bool isManual = false, bool isReset = false)
        {
            // Sends the current version to the server. Automatic checks send the three-field
            // AppVersion; manual checks send the full file version or, when isReset is true, the
            // fixed "1.0.0". Both manual cases set IsPatch.
            SetProgress(5, string.Format("检查软件最新版本..."), 0);
            CheckVersionRequest request = new CheckVersionRequest() { CurrentVersion = CommonBasicData.AppVersion };
            //手动回退
            if (isManual)
            {
                if (isManual && isReset == false)
                {
                    string appExePath = Path.Combine(GlobalField.AppPath, "CalmebexCashClient.exe");
                    request.CurrentVersion = FileVersionInfo.GetVersionInfo(appExePath).FileVersion.ToString();
                }
                else
                {
                    request.CurrentVersion = "1.0.0";
                }
                request.IsPatch = true;
            }
            // .Result blocks the calling thread until the server answers; any request failure
            // surfaces as an exception to Loading's caller.
            CheckVersionResponse updateInfo = IocService.NetworkRequestAsync<ISystemAPI, CheckVersionResponse>(NetworkRequestEnum.CheckVersion, request).Result;
            if (updateInfo.NeedUpdate)
            {
                SetProgress(6, string.Format("更新文件下载中..."), 0);
                // The update zip is named after the server's version inside the new-app folder. An
                // existing file is reused only if its upper-cased MD5 equals the server's hash.
                string newAppZipPath = Path.Combine(GlobalField.NewCalmebexAppDirectory, updateInfo.Version + ".zip");
                string newAppMD5 = string.Empty;
                //校验本地存在的MD5
                if (File.Exists(newAppZipPath))
                {
                    using (Stream stream = new FileStream(newAppZipPath, FileMode.Open))
                    {
                        newAppMD5 = ExtensionLibrary.GenerateMD5(stream).ToUpper();
                    }
                }
                if (!newAppMD5.Equals(updateInfo.Md5))
                {
                    Directory.CreateDirectory(GlobalField.NewCalmebexAppDirectory);
                    _downloadUpdateFileUrl = updateInfo.FilePath;
                    // Downloads on a thread-pool thread and waits for it, so the caller blocks
                    // until the download finishes. Progress and completion events drive the
                    // loading bar and the error/cancel exit.
                    Task.Run(() =>
                    {
                        WebClient wClient = new WebClient();
                        wClient.DownloadProgressChanged += WClient_DownloadProgressChanged;
                        wClient.DownloadFileCompleted += WClient_DownloadFileCompleted;
                        wClient.DownloadFileTaskAsync(new Uri(updateInfo.FilePath), newAppZipPath).Wait();
                        wClient.Dispose();
                    }).Wait();
                    // The file is hashed again after the download; a missing file leaves an empty
                    // hash, which always fails the comparison below.
                    newAppMD5 = string.Empty;
                    if (File.Exists(newAppZipPath))
                    {
                        using (Stream stream = new FileStream(newAppZipPath, FileMode.Open))
                        {
                            newAppMD5 = ExtensionLibrary.GenerateMD5(stream).ToUpper();
                        }
                    }
                    // On mismatch the partial zip is deleted so the next start downloads again,
                    // then the app exits with false.
                    if (!string.Equals(newAppMD5, updateInfo.Md5, StringComparison.OrdinalIgnoreCase))
                    {
                        try
                        {
                            if (File.Exists(newAppZipPath))
                            {
                                File.Delete(newAppZipPath);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogLibrary.ErrorLoggerWrite("删除更新文件时错误", ex);
                        }
                        MessageBoxEx.ShowErrorMassage("更新文件校验失败", "下载的更新文件不完整，请重新启动软件后再试");
                        Application.Exit();
                        return false;
                    }
                }
                SetProgress(18, string.Format("升级程序更新中..."), 0);
                // The extracted file count is passed on to the updater. Running updater processes
                // are killed first so their files can be overwritten by the copy below.
                int extractedFileCount = ExtensionLibrary.DecompressionZip(newAppZipPath, GlobalField.NewCalmebexAppDirectory);
                var processes = Process.GetProcessesByName("CalmebexUpdate");
                if (processes != null && processes.Length > 0)
                {
                    foreach (var item in processes)
                    {
                        item.Kill();
                        item.Close();
                    }
                }
                // Copies the updater's own files from the extracted subfolder into the updater
                // path, overwriting existing files.
                var updateFiles = Directory.GetFiles(Path.Combine(GlobalField.NewCalmebexAppDirectory, "CalmebexUpdate"));
                foreach (var item in updateFiles)
                {
                    File.Copy(item, Path.Combine(GlobalField.UpdataPath, Path.GetFileName(item)), true);
                }
                string arg = string.Format("{0}|V{1}|{2}|", updateInfo.Md5, Path.GetFileNameWithoutExtension(newAppZipPath), extractedFileCount);
                Process.Start(new ProcessStartInfo() { FileName = GlobalField.UpdateAppPath, Arguments = arg, UseShellExecute = false });
                // Returns false after exit is requested so Loading() stops and the updater
                // replaces the running files.
                Application.Exit();
                return false;
            }
            else if (isManual && updateInfo.NeedUpdate == false)
            {
                // Only a manual check reports that no update is needed; automatic checks stay
                // silent and return true.
                MessageBoxEx.ShowMessage("已是最新版本！", string.Empty);
            }
            return true;
        }
        /// <summary>
        /// 检查服务器时间
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.CheckSoftwareTime)]
        private bool CheckServerDateTime()
        {
            try
            {
                // When the UseServerTime option is missing or selected and the clocks differ by
                // more than 40 seconds, the local clock is set to server time. If that fails,
                // startup is refused. A difference of 40 seconds or less leaves the clock alone.
                DateTime tempCurrentDateTime = IocService.NetworkRequestAsync<ISystemAPI, DateTime>(NetworkRequestEnum.GetServerDateTime).Result;
                LocationSelectConfig tempConfigUseServerTime = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("UseServerTime");
                if (tempConfigUseServerTime == null || tempConfigUseServerTime.IsSelected)
                {
                    if (Math.Abs((tempCurrentDateTime - DateTime.Now).TotalSeconds) > 40 && !ExtensionLibrary.SetLocalTimeByStr(tempCurrentDateTime))
                    {
                        MessageBoxEx.ShowErrorMassage("本地与服务器时间无法同步，软件启动失败", "请确认网络连接是否正常");
                        return false;
                    }
                }
                else
                {
                    // With the option off, both times are logged for later comparison and the
                    // local clock is not touched.
                    LogLibrary.DebugLoggerWrite("服务器起始时间记录", string.Format("服务器时间：{0:yyyy-MM-dd HH:mm:ss}，本地时间：{1:yyyy-MM-dd HH:mm:ss}", tempCurrentDateTime, DateTime.Now));
                }
                // Either way app time is synced to the server value.
                CommonBasicData.SyncServerTime(tempCurrentDateTime);
                // Entity timestamps then come from CommonBasicData.AppDateTime. The lambda reads
                // it on every call, so later syncs are picked up.
                Entitys.ClientEntity.BaseEntity.CurrentDateTimeProvider = () =>
                {
                    return CommonBasicData.AppDateTime;
                };
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including the blocking request, is shown to the user and ends
                // startup with false.
                MessageBoxEx.ShowException("同步服务器数据时出现异常", ex);
                return false;
            }
        }
        /// <summary>
        /// 检查服务器状态
        /// </summary>
        /// <param name="posInfo">机构本地数据信息</param>
        private bool CheckServerState(PosInfoEntity posInfo)
        {
            try
            {
                // Identifies this device to the server from the locally stored bind record.
                BindInfoRequest request = new BindInfoRequest
                {
                    TenantId = posInfo.TenantId,
                    StoreId = posInfo.StoreId,
                    MachineMac = posInfo.MachineMac,
                    MachineName = posInfo.MachineName,
                    ClientPosBindId = posInfo.Id
                };
                // Without a stored bind time the request carries DateTime.MinValue formatted as
                // "0001-01-01 00:00:00".
                DateTime tempBindTime = DateTime.MinValue;
                string bindTime = tempBindTime.ToString("yyyy-MM-dd HH:mm:ss");
                if (posInfo.BindTime.HasValue)
                {
                    tempBindTime = posInfo.BindTime.Value;
                    bindTime = tempBindTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
                //获取服务器是否执行过系统重建
                if (IocService.NetworkRequestAsync<ISystemAPI, bool>(NetworkRequestEnum.ServerResetTime, request, bindTime).Result)
                {
                    // When the server reports a rebuild, the local database file is deleted and
                    // the app restarts; a failed delete is only logged before the restart.
                    MessageBoxEx.ShowWarning("服务器数据已重建，系统将清空本地数据，并重新启动！");
                    if (File.Exists(GlobalField.CalmebexDataBasePath))
                    {
                        try
                        {
                            File.Delete(GlobalField.CalmebexDataBasePath);
                        }
                        catch (Exception ex)
                        {
                            LogLibrary.ErrorLoggerWrite("重建时，删除数据库错误", ex);
                        }
                    }
                    LogLibrary.WarnLoggerWrite("服务器系统重建", "服务器数据已重建，系统将清空本地数据，并重新启动！");
                    Application.Restart();
                    // Returns false after Restart so Loading() stops instead of carrying on
                    // against a deleted database.
                    return false;
                }
                ExpireDayResponse surplusExpireDay = IocService.NetworkRequestAsync<ISystemAPI, ExpireDayResponse>(NetworkRequestEnum.GetExpire, request).Result;
                // A null response or more than 3 days left passes silently. 0–3 days shows a
                // warning and continues; a negative count shows the expiry date and refuses
                // startup.
                if (surplusExpireDay != null && surplusExpireDay.ExpireDays <= 3)
                {
                    if (surplusExpireDay.ExpireDays >= 0)
                    {
                        MessageBoxEx.ShowWarning(string.Format("您的软件将于{0}天后到期，请及时续费。", surplusExpireDay.ExpireDays), "请联系您的代理商进行续费！");
                    }
                    else
                    {
                        MessageBoxEx.ShowErrorMassage(string.Format("您的软件已于{0:yyyy-MM-dd}到期，请续费后重试", surplusExpireDay.ExpireTime), "请联系您的代理商进行续费！");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBoxEx.ShowException("检查服务器状态时出现异常", ex);
                return false;
            }
        }
        #endregion

        #region 各页面执行方法 ShowMainForm、InitPluginControl、PButton_CheckedChanged、GetBarButton
        /// <summary>
        /// 显示主窗体
        /// </summary>
        private void ShowMainForm()
        {
            // The message channel is started only for stores bound to takeout, fire-and-forget, so
            // startup does not wait for it.
            if (CommonBasicData.IsBindTakeout)
            {
                SetProgress(98, string.Format("初始化消息通道连接，请稍后..."), 0);
                //初始化本地MQTT
                Task.Run(async () =>
                {
                    MQTTManager.InitMQTT();
                });
            }
            //初始化双屏显示事件
            if (Screen.AllScreens.Count() > 1)
            {
                var tempDoubleUiConfig = ExtensionLibrary.GetConfig<DoubleUIEntity>(GlobalField.DoubleUIConfigPath);
                if (tempDoubleUiConfig != null && tempDoubleUiConfig.IsShowDoubleUI)
                {
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ShowDoubleUI);
                }
            }
            topBarControl.ShowChangeTheCashierModeControl();
            SetProgress(99, string.Format("等待最后的数据加载完成..."), 0);
            // Sets both the window flag and the shared flag; Window_KeyDown ignores all keys until
            // this line has run.
            CommonBasicData.IsLoadCompleted = _isLoadCompleted = true;
        }
        /// <summary>
        /// 初始化插件按钮
        /// </summary>
        private void InitPluginControl()
        {
            // Loads every DLL in the plugins folder, takes its first type implementing IPlugin and
            // creates it. The instance must also be a Control, since the cast would throw
            // otherwise.
            List<IPlugin> plugins = new List<IPlugin>();
            //获取plugins下所有的dll文件
            var files = Directory.GetFiles(GlobalField.PluginsPath, "*.dll");
            for (int i = 0; i < files.Length; i++)
            {
                SetProgress(96, string.Format(@"初始化功能模块数据[{0}/{1}]...", i + 1, files.Length), 0);
                var pluginPath = files[i];
                try
                {
                    //载入并获取继承于IPlugin的类型
                    Type pluginType = Assembly.LoadFile(pluginPath).GetTypes().Where(t => t.GetInterfaces().Contains(typeof(IPlugin))).FirstOrDefault();
                    if (pluginType != null)
                    {
                        Control pluginContentControl = (Control)Activator.CreateInstance(pluginType); //创建当前插件的创口 
                        // Sizes each plugin to the area right of the separator and between the top
                        // and bottom bars. For a 1920×1080 screen, separator at X 72 with width 8
                        // and a 56-high top bar: 1832 × 983, placed at (80, 64).
                        pluginContentControl.Size = new Size(MainScreenSize.Width - leftSeparatorControl.Location.X - leftSeparatorControl.Width - 8, MainScreenSize.Height - topBarControl.Height - 16 - 25);
                        pluginContentControl.Location = new Point(leftSeparatorControl.Location.X + 8, topBarControl.Height + 8);
                        plugins.Add(pluginContentControl as IPlugin);
                    }
                }
                catch (Exception ex)
                {
                    // A plugin that throws IgnoreException during load lacks permission and is
                    // skipped with a behaviour log; any other failure is logged as an error and
                    // that DLL is skipped.
                    if (ex.GetInnerException() is IgnoreException)
                    {
                        LogLibrary.BehaviorLoggerWrite(pluginPath + "加载时，无此功能权限已跳过");
                    }
                    else
                    {
                        LogLibrary.ErrorLoggerWrite("加载插件时出现错误", ex);
                    }
                }
            }
            // Plugins are ordered by PluginInfo.Sort. With none loaded the method returns early
            // and _currentPluginControl stays null.
            List<IPlugin> pluginsOrder = plugins.OrderBy(p => p.PluginInfo.Sort).ToList();
            if (pluginsOrder.Count <= 0)
            {
                return;
            }
            // The first control already in the left bar anchors the layout. Bottom padding drops
            // from 100 to 50 on screens 768 pixels high or less.
            Control tempShowPluginButton = leftBarControl.Controls[0];
            int paddingBottom = 100;
            if (MainScreenSize.Height <= 768)
            {
                paddingBottom = 50;
            }
            int height = MainScreenSize.Height - (tempShowPluginButton.Location.Y + tempShowPluginButton.Height) - paddingBottom;
            // Spreads the free height over the function plugins only: e.g. 1080 − (20 + 60) − 100
            // = 900 pixels and 6 function plugins give MarginTop 150.
            int MarginTop = height / (pluginsOrder.Count - pluginsOrder.Where(p1 => !p1.PluginInfo.FunctionPlugin).Count());
            int MarginTop_MIN = 30;
            Control temBtnControl = null;
            for (int i = 0; i < pluginsOrder.Count; i++)
            {
                IPlugin currentPlugin = pluginsOrder[i];
                //创建当前插件的按钮
                PluginButton pluginButton = new PluginButton();
                pluginButton.Plugin = currentPlugin;
                pluginButton.Radius = 8;
                // The first plugin in sort order starts checked and becomes the current plugin
                // below.
                pluginButton.Checked = (i == 0);
                //设置插件按钮属性
                pluginButton.Name = currentPlugin.PluginInfo.PluginButtonName;
                pluginButton.ForeColor = Color.White;
                pluginButton.Font = new Font("微软雅黑", 12, FontStyle.Regular);
                pluginButton.Size = new Size(leftBarControl.Width - 10, 55);
                if (temBtnControl == null)
                {
                    temBtnControl = tempShowPluginButton;
                    // The first button is centred horizontally and placed paddingBottom pixels
                    // below the anchor control.
                    pluginButton.Location = new Point((leftBarControl.Width - pluginButton.Width) / 2, temBtnControl.Location.Y + temBtnControl.Height + paddingBottom);
                }
                else
                {
                    // Spacing starts at 30 and only ever shrinks: with MarginTop 150 and a 55-high
                    // button, 95 ≥ 30 keeps 30; with MarginTop 80, 25 < 30 lowers the spacing to
                    // 25 for this and all later buttons.
                    if ((MarginTop - temBtnControl.Height) < MarginTop_MIN)
                    {
                        MarginTop_MIN = MarginTop - temBtnControl.Height;
                    }
                    pluginButton.Location = new Point(temBtnControl.Location.X, temBtnControl.Location.Y + temBtnControl.Height + MarginTop_MIN);
                }
                //绑定选择事件
                pluginButton.CheckedChanged += PButton_CheckedChanged;
                //快捷键ID
                if (currentPlugin.PluginInfo.FunctionPlugin)
                {
                    // Only function plugins get a visible sidebar button. Its shortcut id is the
                    // prefix plus the button name, so "CashPage" matches KeyboardCalmebexCashPage.
                    pluginButton.ShortcutsKeyId = "MainFramework.MainWindow.KeyboardCalmebex" + pluginButton.Name;
                    leftBarControl.Controls.Add(pluginButton);
                    pluginButton.RefreshControl();
                }
                //隐藏插件界面
                Controls.Add(currentPlugin as Control);
                pluginButton.Plugin.PluginContentControl.Visible = false;
                if (pluginButton.Checked)
                {
                    // The checked plugin is switched and remembered as current; MainWindow_Shown
                    // switches it again once the window is visible.
                    SetProgress(97, string.Format("初始化收银功能界面，请稍后..."), 0);
                    currentPlugin.SwitchPluginHandle();
                    _currentPluginControl = pluginButton;
                }
                // Every plugin, even one without a visible button, becomes the reference for the
                // next button's position.
                temBtnControl = pluginButton;
            }
        }
        /// <summary>
        /// 导航按钮的选择变更事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件数据</param>
        private void PButton_CheckedChanged(object sender, EventArgs e)
        {
            // Events from the current button are ignored, so setting it back to checked below does
            // not start a switch.
            PluginButton cControl = sender as PluginButton;
            if (_currentPluginControl != cControl)
            {
                // In practice mode every switch is refused and both buttons are reset at the end.
                if (CommonBasicData.IsPracticeMode == false)
                {
                    List<string> checkNames = new List<string>()
                    {
                        "ErpPage",
                        "MorePage"
                    };
                    //配送中心下只有零售管理和更多功能
                    if (CommonBasicData.PosBindInfo.AgencyAttribute == (int)AgencyAttributeEnum.DistributionCenter && checkNames.Find(p => p.Equals(cControl.Plugin.PluginInfo.PluginButtonName)) == null)
                    {
                        MessageBoxEx.ShowWarning("配送中心不支持此功能！");
                        _currentPluginControl.Checked = true;
                        cControl.Checked = false;
                        return;
                    }
                    switch (cControl.Plugin.PluginInfo.PluginButtonName)
                    {
                        case "BillPage":
                            //账单查询权限
                            if (!UserPermission.PosRight_CheckOut_BillInquiry)
                            {
                                cControl.Checked = false;
                                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "账单查询(PButton_CheckedChanged)");
                                return;
                            }
                            break;
                        case "ErpPage":
                            // When ERP checks fail for a distribution center, the app exits, since
                            // ERP is one of the only two pages such a store may use.
                            if (!CheckErpPage(cControl))
                            {
                                if (CommonBasicData.PosBindInfo.AgencyAttribute == (int)AgencyAttributeEnum.DistributionCenter)
                                {
                                    MessageBoxEx.ShowWarning("当前配送中心无ERP功能权限，点击确定后退出程序");
                                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.MainFormExit);
                                }
                                return;
                            }
                            break;
                    }
                    // The new plugin is switched before the old one is hidden, so if switching
                    // throws, the old plugin stays current and visible.
                    cControl.Checked = true;
                    try
                    {
                        cControl.Plugin.SwitchPluginHandle();
                    }
                    catch (Exception ex)
                    {
                        cControl.Checked = false;
                        MessageBoxEx.ShowException("功能模块打开异常", ex);
                        return;
                    }
                    // Hides and unchecks the old plugin, then records the new one.
                    // AfterChangePlugin receives true only when the new page is CashPage.
                    _currentPluginControl.Plugin.PluginContentControl.Visible = false;
                    _currentPluginControl.Checked = false;
                    _currentPluginControl = cControl;
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.AfterChangePlugin, cControl.Plugin.PluginInfo.PluginButtonName.Equals("CashPage"));
                    return;
                }
                //无价模拟训练模式转换功能页面
                else
                {
                    MessageBoxEx.ShowWarning(Theme.GetResToString("practicemode_tip_string"), cControl.TextContent + "(PButton_CheckedChanged)");
                }
                _currentPluginControl.Checked = true;
                cControl.Checked = false;
            }
        }
        /// <summary>
        /// 获取某个左边菜单按钮
        /// </summary>
        /// <param name="btnName">按钮名称</param>
        private void GetBarButton(string btnName)
        {
            // Finds the sidebar button by the control name, which is the plugin's
            // PluginButtonName. Plugins without a visible button are not found and the call does
            // nothing.
            PluginButton pControl = leftBarControl.Controls[btnName] as PluginButton;
            if (pControl != null)
            {
                pControl.Checked = true;
            }
        }
        /// <summary>
        /// 检查当前ERP功能页面
        /// </summary>
        /// <param name="cControl">菜单按钮</param>
        private bool CheckErpPage(PluginButton cControl)
        {
            //暂时还不支持旧零售M+配置系统
            if (CommonBasicData.PosBindInfo.CompanyVersion == (int)CompanyVerEnum.Calmebex_ERP_MobilePlus)
            {
                // Stores on the CompanyVersion value Calmebex_ERP_MobilePlus are refused before
                // the network is checked.
                cControl.Checked = false;
                MessageBoxEx.ShowWarning("当前版本暂不支持，请联系代理商升级版本！");
                return false;
            }
            //判断网络连接
            if (!CommonBasicData.NetworkState)
            {
                // The ERP page needs the network; when offline the button is unchecked and a tip
                // is shown.
                cControl.Checked = false;
                MessageBoxEx.ShowMessage(Theme.GetResToString("tip_network_error_string"), string.Empty);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 初始化三方极简
        /// </summary>
        private void IniAbcp()
        {
            // Runs only when the AliAbcpDrive option is selected, and all work is done on a
            // thread-pool thread so Shown is not held up.
            var value = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AliAbcpDrive");
            if (value?.IsSelected == true)
            {
                Task.Run(async () =>
                {
                    // If either required folder is missing, the package is requested through
                    // DownloadOfficeSoftware. The existence check is repeated afterwards, so a
                    // failed download simply skips initialisation.
                    if (!Directory.Exists(GlobalField.Ant_AbcpPath) || !Directory.Exists(GlobalField.Ant_PosPath))
                    {
                        Dictionary<string, object> package = new Dictionary<string, object>() { { "ver", "1.0.0" } };
                        CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.DownloadOfficeSoftware, "AliABCP", package);
                    }

                    if (Directory.Exists(GlobalField.Ant_AbcpPath) && Directory.Exists(GlobalField.Ant_PosPath))
                    {
                        // An existing shell_service.exe is deleted before the driver starts; a
                        // failed delete is ignored.
                        var path = Path.Combine(GlobalField.Ant_AbcpPath, "shell_service.exe");
                        if (File.Exists(path))
                        {
                            try
                            {
                                File.Delete(path);
                            }
                            catch { }
                        }
                        // The driver is stored globally and its OnFinish is routed to
                        // AbcpService_OnFinish. The register code is the string form of the bind
                        // record's Id.
                        CommonBasicData.AbcpService = new ZalneVio.AliDrive.Ali_Abcp_Drive();
                        CommonBasicData.AbcpService.OnFinish += AbcpService_OnFinish;
                        IniAbcpInput iniAbcpInput = new IniAbcpInput()
                        {
                            json_param = new IniParamInput()
                            {
                                storeInfo = new StoreInfo()
                                {
                                    storeCode = CommonBasicData.PosBindInfo.StoreCode,
                                    storeName = CommonBasicData.PosBindInfo.StoreName,
                                    cashRegisterCode = CommonBasicData.PosBindInfo.Id.ToString()
                                }
                            }
                        };
                        CommonBasicData.AbcpService.AbcpExecute(iniAbcpInput, ZalneVio.AliDrive.AbcpServiceTypeEnum.Initialize);
                    }
                });
            }
        }
        #endregion

        #region 键盘事件 KeyboardHelp
        /// <summary>
        /// 用户手册页的事件
        /// </summary>
        [KeyboardMethod("MainFramework.MainWindow.KeyboardHelp")]
        private void KeyboardHelp()
        {
            // These shortcut id strings are also what Loading's ChangeKeyboardShortcutStatus
            // removes, e.g. the ErpPage id when no ERP is docked; renaming one breaks both sides.
            topBarControl.ShowHelpPage();
        }
        /// <summary>
        /// 设置打印状态
        /// </summary>
        [KeyboardMethod("MainFramework.MainWindow.KeyboardSetPrint")]
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshControlValue)]
        private void KeyboardSetPrint()
        {
            // Also registered as RefreshControlValue, so other modules can trigger the same
            // print-state refresh through the registry.
            downBarControl.SetPrintState();
        }
        /// <summary>
        /// 快捷键收银
        /// </summary>
        [KeyboardMethod("MainFramework.MainWindow.KeyboardCalmebexCashPage")]
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.OrderingPageFunction)]
        private void KeyboardCalmebexCashPage()
        {
            // Each page shortcut just checks the named sidebar button, so the page checks in
            // PButton_CheckedChanged still apply.
            GetBarButton("CashPage");
        }
        /// <summary>
        /// 快捷键外卖
        /// </summary>
        [KeyboardMethod("MainFramework.MainWindow.KeyboardCalmebexTakeoutPage")]
        private void KeyboardCalmebexTakeoutPage()
        {
            GetBarButton("TakeoutPage");
        }
        /// <summary>
        /// 快捷键零售
        /// </summary>
        [KeyboardMethod("MainFramework.MainWindow.KeyboardCalmebexErpPage")]
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RetailFunction)]
        private void KeyboardCalmebexErpPage()
        {
            GetBarButton("ErpPage");
        }
        /// <summary>
        /// 快捷键账单
        /// </summary>
        [KeyboardMethod("MainFramework.MainWindow.KeyboardCalmebexBillPage")]
        private void KeyboardCalmebexBillPage()
        {
            //账单查询权限
            if (!UserPermission.PosRight_CheckOut_BillInquiry)
            {
                // Checks the permission before touching the button, so a refused shortcut leaves
                // the current page as it is.
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), string.Format("{0}(PButton_CheckedChanged)", "账单查询"));
                return;
            }
            GetBarButton("BillPage");
        }
        /// <summary>
        /// 快捷键会员
        /// </summary>
        [KeyboardMethod("MainFramework.MainWindow.KeyboardCalmebexMemberPage")]
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.MemberFunction)]
        private void KeyboardCalmebexMemberPage()
        {
            GetBarButton("MemberPage");
        }
        /// <summary>
        /// 快捷键报表
        /// </summary>
        [KeyboardMethod("MainFramework.MainWindow.KeyboardCalmebexReportPage")]
        private void KeyboardCalmebexReportPage()
        {
            GetBarButton("ReportPage");
        }
        /// <summary>
        /// 快捷键更多
        /// </summary>
        [KeyboardMethod("MainFramework.MainWindow.KeyboardCalmebexMorePage")]
        private void KeyboardCalmebexMorePage()
        {
            GetBarButton("MorePage");
        }
        /// <summary>
        /// 换班退出
        /// </summary>
        [KeyboardMethod("MainFramework.MainWindow.KeyboardChangeShift")]
        private void KeyboardChangeShift()
        {
            // Same registry call as the change-shift button in the close dialog.
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ExitForChangeShifts);
        }
        #endregion

        #region 主题外观相关方法 SetDataDefaultStyle ThemeChanged SetDefaultStyle
        /// <summary>
        /// 设置默认样式
        /// </summary>
        /// <param name="cashierType">收银模式</param>
        private void SetDefaultStyle(CashierTypeEnum cashierType)
        {
            #region 判断前景色是否一致，不一致则转换为默认前景色
            // The theme is taken from AppConfig.CashierType, not from the parameter; callers
            // update the config first. Each stored font config gets both fore colours from the
            // default config with the same key.
            List<LocationConfigEntity> locationConfigs = CommonLocationConfigs.LocationConfigs.FindAll(f => f.ConfigType == ConfigTypeEnum.Location);
            CommonLocationConfigs.Theme = ThemeManager.GetTheme(CommonBasicData.AppConfig.CashierType);
            List<LocationConfigEntity> otherLocation = CommonLocationConfigs.GetDefaultLocationConfig();
            for (int i = 0; i < locationConfigs.Count; i++)
            {
                LocationConfigEntity item = locationConfigs[i];
                LocationConfigEntity otherItemConfig = otherLocation.Find(f => f.Key.Equals(item.Key));
                LocationFontConfig tempItem = item.DataJson.JsonToEntity<LocationFontConfig>();
                // Every stored key must exist in the default list, because the lookup result is
                // dereferenced without a check.
                LocationFontConfig tempOtherItem = otherItemConfig.DataJson.JsonToEntity<LocationFontConfig>();
                tempItem.DefaultForeColor = tempOtherItem.DefaultForeColor;
                tempItem.ForeColor = tempOtherItem.ForeColor;
                item.DataJson = tempItem.TryToJson(false);
            }

            #endregion

            #region 如果网格数据不一致则全部使用默认网格色
            // Grid configs are handled the same way, but only their Color is replaced by the
            // default.
            locationConfigs = CommonLocationConfigs.LocationConfigs.FindAll(f => f.ConfigType == ConfigTypeEnum.DataGrid);
            otherLocation = CommonLocationConfigs.GetDefaultLocationConfig();
            for (int i = 0; i < locationConfigs.Count; i++)
            {
                LocationConfigEntity item = locationConfigs[i];
                LocationConfigEntity otherItemConfig = otherLocation.Find(f => f.Key.Equals(item.Key));
                LocationGridConfig tempItem = item.DataJson.JsonToEntity<LocationGridConfig>();
                LocationGridConfig tempOtherItem = otherItemConfig.DataJson.JsonToEntity<LocationGridConfig>();
                tempItem.Color = tempOtherItem.Color;
                item.DataJson = tempItem.TryToJson(false);
            }
            #endregion
            // The whole in-memory config list is written back in one call, then the parameter's
            // theme is applied to all controls.
            IocService.DBOperaion<ILocalSystemDataBLL, bool>(DatabaseOperationEnum.InsertLocationConfigList, CommonLocationConfigs.LocationConfigs);
            AppThemeChanged(cashierType);
        }
        #endregion

        #region 公共外观方法
        /// <summary>
        /// 检查升级文件
        /// </summary>
        public void CheckUpdateApp()
        {
            // Applies an already downloaded update: it takes the first file whose extension is
            // exactly ".zip" and returns quietly when the folder or a zip is missing.
            if (!Directory.Exists(GlobalField.NewCalmebexAppDirectory))
            {
                return;
            }
            //获取升级文件
            string zipPath = string.Empty;
            string[] UpdateFiles = Directory.GetFiles(GlobalField.NewCalmebexAppDirectory);
            foreach (var item in UpdateFiles)
            {
                if (Path.GetExtension(item).Equals(".zip"))
                {
                    zipPath = item;
                    break;
                }
            }

            if (!File.Exists(zipPath))
            {
                return;
            }
            // Extracts, copies the updater files and hashes the zip, like CheckVersion. Here the
            // hash is computed locally rather than taken from the server.
            int extractedFileCount = ExtensionLibrary.DecompressionZip(zipPath, GlobalField.NewCalmebexAppDirectory);
            var updateFiles = Directory.GetFiles(Path.Combine(GlobalField.NewCalmebexAppDirectory, "CalmebexUpdate"));
            foreach (var item in updateFiles)
            {
                File.Copy(item, Path.Combine(GlobalField.UpdataPath, Path.GetFileName(item)), true);
            }
            string md5 = string.Empty;
            using (Stream stream = new FileStream(zipPath, FileMode.Open))
            {
                md5 = ExtensionLibrary.GenerateMD5(stream).ToUpper();
                stream.Dispose();
            }
            // The last argument field is "true", where CheckVersion leaves it empty; e.g.
            // "ABC|V3.2.1|120|true". The app then exits for the updater.
            string arg = string.Format("{0}|V{1}|{2}|true", md5, Path.GetFileNameWithoutExtension(zipPath), extractedFileCount);
            Process.Start(new ProcessStartInfo() { FileName = GlobalField.UpdateAppPath, Arguments = arg, UseShellExecute = false });
            Application.Exit();
        }
        /// <summary>
        /// 最小化窗体
        /// </summary>
        public void ShowMinWindow()
        {
            // Same path as the minimize button: hide this window, show the small one.
            TopBarControl_MinSizeClick(null, null);
        }
        #endregion

        #region 公共方法 LoadCompleted、LoadingForm、Loading、CashierMode、ThemeChanged、RefreshControlLayout
        /// <summary>
        /// 加载是否完成
        /// </summary>
        public bool Loading()
        {
            //磁盘小于200M
            if (ExtensionLibrary.GetDriverSpace(GlobalField.AppPath) < 200)
            {
                // Free space on the app's drive below 200, the megabyte limit stated in the
                // message, blocks startup before anything else runs.
                MessageBoxEx.ShowErrorMassage("运行目录磁盘空间小于200M", Path.GetPathRoot(GlobalField.AppPath) + "盘空间不足，这会导致运行过程中出现错误（如：无法保存账单等）或更新程序失败，请整理出足够的磁盘空间，再运行熊掌柜收银系统");
                return false;
            }
            // Non-default scaling (scale other than 1 or DPI other than 96) only shows a warning;
            // startup continues.
            if (ExtensionLibrary.ScaleX != 1 || ExtensionLibrary.DpiX != 96)
            {
                MessageBoxEx.ShowMessage("您的Windows系统目前处于缩放状态", "缩放状态下，软件可能会出现错位现象，建议100%大小显示");
            }
            // The loading form runs its own ShowDialog on a background thread, so it keeps
            // painting while this thread blocks on network and database work.
            new Thread(() =>
            {
                loadingControl = LoadingForm.SingletonLoadingForm;
                loadingControl.ShowDialog();
            })
            { IsBackground = true }.Start();
            //假设10秒后连接不上LoadingForm
            if (!Task.Run(() =>
            {
                // Polls once a second for up to ten seconds until the background thread has
                // assigned loadingControl; a timeout or a null form ends startup.
                for (int i = 0; i < 10; i++)
                {
                    if (loadingControl != null)
                    {
                        return;
                    }
                    Thread.Sleep(1000);
                }
            }).Wait(10000) || loadingControl == null)
            {
                MessageBoxEx.ShowMessage("启动程序超时，请重新启动");
                return false;
            }
            SetProgress(1, "程序初始化中...");
            //注册网络API服务
            IocService.RegisterNetworkServices();
            //检查服务器连接状况
            SetProgress(2, string.Format("检查服务器连接状态..."));
            // This one check decides online or offline mode for the rest of startup; offline skips
            // the version check entirely.
            bool isConnected = IocService.NetworkRequestAsync<ISystemAPI, bool>(NetworkRequestEnum.CheckNetworkState).Result;
            if (isConnected)
            {
                //检测版本号
                if (!CheckVersion(false, false))
                {
                    return false;
                }
            }
            else
            {
                LogLibrary.DebugLoggerWrite("网络连接异常", "无法连接远端服务器，请查看网络连接状态或查看系统日志记录");
            }
            SetProgress(10, "执行串口禁用指令");
            try
            {
                // When enabled, runs a batch file from the app folder with no window and reads its
                // output asynchronously; any failure is only logged.
                if (CommonBasicData.AppConfig.DisableMouseBat)
                {
                    var migPath = Path.Combine(GlobalField.AppPath, "友声秤鼠标飘移触摸乱跳解决办法.bat");
                    Process process = new Process
                    {
                        StartInfo =
                        {
                            FileName = migPath,
                            UseShellExecute = false,
                            RedirectStandardInput = true,
                            RedirectStandardOutput = true,
                            RedirectStandardError = true,
                            CreateNoWindow = true
                        }
                    };
                    process.Start();
                    process.BeginOutputReadLine();
                }
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite(ex.ToString());
            }

            //注册本地数据库服务
            SetProgress(19, string.Format("初始化本地数据服务..."), 0);
            IocService.RegisterDataBaseService();

            //处理本地配置
            SetProgress(20, string.Format("处理本地配置项数据..."));
            CommonLocationConfigs.Theme = Theme;
            CommonLocationConfigs.MainScreenSize = MainScreenSize;
            BaseDataHandle.LocationConfigDataHandle();
            //获取本地显示数据
            SetProgress(21, string.Format("更新打印模板服务..."), 0);
            // Any print template file in the model folder whose name is not yet in the database is
            // added. The stored name is the part after the first '_', e.g. "03_Receipt.txt"
            // becomes "Receipt.txt"; a name without '_' is kept whole.
            List<PrintMasterEntity> locations = IocService.OperationPrintBll.GetAllPrintTemplet();
            var files = Directory.GetFiles(GlobalField.PrintModelDataFiles);
            foreach (var item in files)
            {

                List<PrintMasterEntity> localData = new List<PrintMasterEntity>();
                string fileName = Path.GetFileName(item);
                fileName = fileName.Substring(fileName.IndexOf('_') + 1);
                if (locations.Find(m => m.TemplateName.Equals(fileName)) == null)
                {
                    PrintMasterEntity printMaster = new PrintMasterEntity()
                    {
                        ID = locations.Count + localData.Count + 1,
                        TemplateName = fileName,
                        StyleContent = File.ReadAllText(item, Encoding.GetEncoding("gb2312"))
                    };
                    localData.Add(printMaster);
                }
                if (localData.Count > 0)
                {
                    IocService.OperationPrintBll.InsertPrintTemplet(localData);
                }

            }
            // A leftover framework package folder is deleted on every start; a failed delete is
            // only logged.
            string tempMiniWorkPackage = Path.Combine(GlobalField.AppPath, "NetFramework");
            if (Directory.Exists(tempMiniWorkPackage))
            {
                try
                {
                    Directory.Delete(tempMiniWorkPackage, true);
                }
                catch (Exception ex)
                {
                    LogLibrary.ErrorLoggerWrite("加载时，删除框架安装文件错误", ex);
                }

            }

            #region 离线模式预处理
            //离线模式的处理
            List<PosInfoEntity> posInfoEntities = IocService.DBOperaion<IStorePosBLL, List<PosInfoEntity>>(DatabaseOperationEnum.SelectList);
            // No bind record means first run. Offline that ends startup; online the loading form
            // is hidden and the bind dialog shown, and cancelling it ends startup.
            if (posInfoEntities == null || posInfoEntities.Count() <= 0)
            {
                if (!isConnected)
                {
                    MessageBoxEx.ShowWarning("网络连接异常", "无法连接远端服务器，请查看网络连接状态或查看系统日志记录");
                    return false;
                }
                else
                {
                    SetLoadingFormVisible();

                    BindForm bForm = new BindForm();
                    if (bForm.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                    // CommonBasicData.PosBindInfo, as it stands after the dialog, is stored as the
                    // local bind record.
                    SetLoadingFormVisible();
                    IocService.DBOperaion<IStorePosBLL>(DatabaseOperationEnum.Insert, CommonBasicData.PosBindInfo);
                    //生鲜版设置
                    if (CommonBasicData.PosBindInfo.IndustryType == IndustryTypeEnum.FreshIndustry
                        && CommonBasicData.AppConfig.CashierType != CashierTypeEnum.ProductWhite
                        && CommonBasicData.AppConfig.CashierType != CashierTypeEnum.ProductBlack)
                    {
                        // A fresh-produce store is forced to ProductWhite unless already on a
                        // product type, and the config is saved.
                        CommonBasicData.AppConfig.CashierType = CashierTypeEnum.ProductWhite;
                        ExtensionLibrary.SaveConfig(CommonBasicData.AppConfig, GlobalField.AppConfigFilePath);
                    }
                }
            }
            else
            {
                // With existing records the first one is used as the bound device.
                CommonBasicData.PosBindInfo = posInfoEntities.FirstOrDefault();
            }
            #endregion
            // Baseline for MainWindow_Load's industry-type comparison.
            _oldIndustryType = CommonBasicData.PosBindInfo.IndustryType;
            loadingControl.ShowIndustryTypeTag();
            //是否离线状态
            List<object> basedatas = null;

            //离线模式的数据处理
            if (!isConnected)
            {
                // Offline mode needs at least one earlier successful base-data pull, since no
                // server data can be fetched now.
                SetProgress(28, "验证本地离线数据状态...");
                //离线模式，没有成功拉取服务器数据，则提示未完成首次拉取数据任务不能启动收银系统
                if (!CommonBasicData.PosBindInfo.IsGetBaseData)
                {
                    MessageBoxEx.ShowErrorMassage("未完成首次数据拉取任务，程序无法启动", "获取基础数据失败，请检查网络连接是否正常或查看系统日志记录");
                    return false;
                }

                var cashierModeByLocalData = IocService.DBOperaion<ILocalSystemDataBLL, LocalSystemDataEntity>(DatabaseOperationEnum.GetLocalSystemData, "CashierMode");
                //如果是批发模式 则切换为零售模式
                if (cashierModeByLocalData?.Value.Equals("批发模式") == true)
                {
                    var tempTypeWholesale = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectWholesalePriceType");
                    IocService.DBOperaion<IBaseDataBLL>(DatabaseOperationEnum.UpdateCashierModeProductPrice, false, tempTypeWholesale.TypeValue);
                    cashierModeByLocalData.Value = "零售模式";
                    IocService.DBOperaion<ILocalSystemDataBLL>(DatabaseOperationEnum.InsertSystemData, cashierModeByLocalData);
                }

                //离线最大时间处理
                BillMasterEntity lastPosOfflineBill = IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetBills, CommonBasicData.PosBindInfo.Id, new BillStateEnum[] { BillStateEnum.Offline }, true, "CreationTime", false, 0, 1, string.Empty).FirstOrDefault();
                // Looks at the newest offline bill. When 3 or more whole days have passed since it
                // was created, startup is refused: 3 days 1 hour gives Days 3 and fails, 2 days 23
                // hours gives Days 2 and continues.
                if (lastPosOfflineBill != null)
                {
                    if ((CommonBasicData.AppDateTime - lastPosOfflineBill.CreationTime).Days >= 3)
                    {
                        MessageBoxEx.ShowWarning("您离线收银时间已超过72小时，请联网后使用！", "系统最大支持72小时离线收银");
                        return false;
                    }
                }
                // Offline, app time is synced to the local clock instead of the server.
                CommonBasicData.SyncServerTime(DateTime.Now);
            }
            else
            {
                SetProgress(24, "检查服务器数据重建状态...");
                // Online: rebuild and expiry check first, then clock sync, then the base-data
                // pull, whose progress fills bar values 28–69.
                if (!CheckServerState(CommonBasicData.PosBindInfo))
                {
                    return false;
                }
                SetProgress(26, "同步服务器信息...");
                if (!CheckServerDateTime())
                {
                    return false;
                }
                //基础数据拉取事件
                ServerDataReceive.ServerBaseDataUpdateProgressChanged += DataHandle_ServerBaseDataUpdateProgressChanged;
                ServerDataReceive.ServerBaseDataUpdateError += DataHandle_ServerBaseDataUpdateError;
                basedatas = ServerDataReceive.BaseDataHandle(false);
                // An empty pull before any earlier successful pull waits for
                // DataHandle_ServerBaseDataUpdateError to finish showing its message, then ends
                // startup.
                if (basedatas == null || basedatas.Count <= 0)
                {
                    if (!CommonBasicData.PosBindInfo.IsGetBaseData)
                    {
                        Task.Run(async () =>
                        {
                            while (_tipError)
                            {
                                await Task.Delay(100);
                            }
                        }).Wait();
                        return false;
                    }
                }
                // The handlers are removed after the pull so later pulls elsewhere do not drive
                // this window's loading bar.
                ServerDataReceive.ServerBaseDataUpdateProgressChanged -= DataHandle_ServerBaseDataUpdateProgressChanged;
                ServerDataReceive.ServerBaseDataUpdateError -= DataHandle_ServerBaseDataUpdateError;
            }
            // When nothing came from the server, whether offline or a failed pull, base data is
            // read from the local database, provided a pull has ever succeeded.
            if (basedatas == null || basedatas.Count <= 0)
            {
                SetProgress(73, "获取本地最新基础数据...");
                if (!CommonBasicData.PosBindInfo.IsGetBaseData)
                {
                    MessageBoxEx.ShowErrorMassage("未完成首次数据拉取任务，程序无法启动", "获取基础数据失败，请检查网络连接是否正常或查看系统日志记录");
                    return false;
                }
                string netStateOfNetwork = "网络连接异常";
                if (isConnected)
                {
                    netStateOfNetwork = "网络连接正常";
                }
                LogLibrary.WarnLoggerWrite("获取本地基础数据", "未能成功获取服务器最新基础数据(" + netStateOfNetwork + ")，本次收银使用本地基础数据");
                basedatas = IocService.DBOperaion<IBaseDataBLL, List<object>>(DatabaseOperationEnum.SelectAllBaseData);
            }
            //更改状态
            if (CommonBasicData.PosBindInfo.IsGetBaseData == false)
            {
                // The first successful start marks the bind record as having base data and saves
                // it, which later allows offline starts.
                CommonBasicData.PosBindInfo.IsGetBaseData = true;
                IocService.DBOperaion<IStorePosBLL>(DatabaseOperationEnum.Update, CommonBasicData.PosBindInfo);
            }
            #region 处理服务器配置项内容
            // Server settings are processed before the data handlers below.
            var posSettings = BaseDataHandle.GetBaseData<List<PosSettingEntity>>(basedatas);
            BaseDataHandle.ServerConfigDataHandle(posSettings);
            #endregion

            #region 检查机构下是否有用户
            List<UserInfoEntity> tempUsers = IocService.DBOperaion<IUserInfoBLL, List<UserInfoEntity>>(DatabaseOperationEnum.SelectList);
            // At least one cashier must exist locally; the list is reused for the keyboard owner
            // and the login dialog.
            if (!tempUsers.Any())
            {
                MessageBoxEx.ShowWarning("当前机构下没有可使用收银员，请添加后重试");
                return false;
            }
            #endregion

            #region 预处理音频
            SetProgress(75, "预处音频播放数据...");
            AudioPlayManager.InitPlayAudio();
            #endregion

            #region 预处理促销方案数据
            SetProgress(77, "预处理促销方案基础数据...");
            BaseDataHandle.ProjectDataHandle(basedatas);
            #endregion

            #region 预处理付款方式数据
            SetProgress(81, "预处理付款方式基础数据...");
            BaseDataHandle.PaymentWayDataHandle(basedatas);
            #endregion

            #region 预处理商品基础数据
            SetProgress(83, "预处理商品基础数据...");
            BaseDataHandle.ProductDataHandle(basedatas);
            #endregion

            #region 预处理设备基础数据
            SetProgress(85, "预处理读写设备基础数据...");
            DeviceManager.InitIOSerialDevice();
            SetProgress(86, "预处理读卡器基础数据...");
            DeviceManager.InitCardReader();
            #endregion

            #region 删除过期的账单数据
            SetProgress(87, "删除过期的本地账单数据...");
            // Deletes local bills older than the validity period in ServerConfig.DataValidity.
            IocService.DBOperaion<IBillBLL>(DatabaseOperationEnum.DeleteExpireBill, CommonBasicData.ServerConfig.DataValidity);
            #endregion

            #region 预处理快捷键数据
            SetProgress(89, "预处理快捷键基础数据...");
            // Keyboard data is built for the user named "admin", or the first user if there is
            // none. The out dictionary is read by ChangeKeyboardShortcutStatus, so every call to
            // that local function must come after this line.
            var superUser = tempUsers.Find(u => u.UserName.Equals("admin")) ?? tempUsers.FirstOrDefault();
            BaseDataHandle.KeyboardsDataHandle(superUser.Id, out var clearKeyboardDatas);



            #endregion
            // After a successful start the downloaded update folder is no longer needed; a failed
            // delete is only logged.
            if (Directory.Exists(GlobalField.NewCalmebexAppDirectory))
            {
                try
                {
                    Directory.Delete(GlobalField.NewCalmebexAppDirectory, true);
                }
                catch (Exception ex)
                {
                    LogLibrary.ErrorLoggerWrite("删除更新文件夹时错误", ex);
                }
            }
            var posInfo = CommonBasicData.PosBindInfo;
            // Without a docked ERP the ERP page shortcut is removed.
            CommonBasicData.IsDockingErp = posInfo.ErpType != (int)ERPType.None;
            //关闭零售功能
            if (!CommonBasicData.IsDockingErp)
            {
                ChangeKeyboardShortcutStatus("MainFramework.MainWindow.KeyboardCalmebexErpPage");
            }
            //启动版本系统不接入Erp
            var erpsArr = new List<int>()
            {
                (int)ERPType.Enterprise_Ver_Aisino_V1,
                (int)ERPType.Enterprise_Ver_Aisino_V2,
                (int)ERPType.Enterprise_Ver_NuoRun
            };
            // These ERP types also lose the serial-number update shortcut.
            if (erpsArr.Any(t => t == posInfo.ErpType))
            {
                ChangeKeyboardShortcutStatus("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateSerialNumber");
            }
            SetProgress(94, "初始化功能模块数据...");
            // Plugins are created only after all base data is ready, using bar values 94–97.
            InitPluginControl();
            //如果是企业版，ERP类型为小掌柜，且关联的仓库被禁用，则弹窗提示需要重新挂靠仓库
            if (CommonBasicData.PosBindInfo.ErpType == (int)ERPType.Enterprise_Ver_Default &&
                CommonBasicData.IsEnterpriseVer)
            {
                var setting = CommonBasicData.XZGERPSetting;
                // Only the enterprise default-ERP case with an inactive linked warehouse shows
                // this warning; startup continues.
                if (setting != null && !setting.IsActive)
                {
                    MessageBoxEx.ShowWarning("机构配置中关联的仓库已禁用，请重新关联");
                }
            }
            SetLoadingFormVisible();
            // The loading form is hidden around the login dialog; cancelling login ends startup.
            LoginForm login = new LoginForm() { Users = tempUsers };
            if (login.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            SetLoadingFormVisible();
            if (CommonBasicData.PosBindInfo.IndustryType != IndustryTypeEnum.FreshIndustry)
            {
                // The tastes shortcut stays only for fresh-produce stores.
                ChangeKeyboardShortcutStatus("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardUpdateTastes");
            }
            //启动版本系统必须关闭出数功能
            var epSettingArr = new List<int>()
            {
                (int)ERPType.Enterprise_Ver_Aisino_V1,
                (int)ERPType.VELLEZO_Yun_ZhangGui_V2,
                (int)ERPType.Enterprise_Ver_Aisino_V2
            };
            // For these ERP types with the server's retail-bill-handler setting on, the handler
            // shortcut stays and, for two company versions, the product-update shortcut goes; in
            // every other case the handler shortcut is removed.
            if (epSettingArr.Any(v => v == posInfo.ErpType) && CommonBasicData.ServerConfig.IsSetRetailBillHandler)
            {
                if (CommonBasicData.PosBindInfo?.CompanyVersion == ((int)CompanyVerEnum.Calmebex_ERP_Unified_Enterprise) || CommonBasicData.PosBindInfo?.CompanyVersion == ((int)CompanyVerEnum.Calmebex_ERP_Unified_Steelyard))
                {
                    ChangeKeyboardShortcutStatus("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardUpdateProduct");
                }
            }
            else
            {
                ChangeKeyboardShortcutStatus("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardHandler");
            }
            // Stores docked to the supply chain lose the add-product shortcut.
            if (CommonBasicData.PosBindInfo.IsDockingSupplyChain)
            {
                ChangeKeyboardShortcutStatus("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardAddProduct");
            }
            if (!string.IsNullOrEmpty(CommonBasicData.PosBindInfo.PayAccount))
            {
                // With a payment account set, the shortcut text shows PayTypeName.
                var calmebex = CommonKeyboards.KeyboardShortcuts.Find(f => f.MethodLocation.Equals("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardVeltaTro"));
                if (calmebex != null)
                {
                    calmebex.ControlText = CommonBasicData.PayTypeName;
                }
            }
            // The payment way with code "00002" is renamed to PayTypeName whether or not a payment
            // account is set.
            var paymentWay = CommonBasicData.PaymentWays.Find(f => f.Code.Equals("00002"));
            if (paymentWay != null)
            {
                paymentWay.Name = CommonBasicData.PayTypeName;
            }

            // 易零售的云掌柜二期对接处理
            if (CommonBasicData.NetworkState && CommonBasicData.PosBindInfo.ErpType == (int) ERPType.VELLEZO_Yun_ZhangGui_V2)
            {
                // For this ERP type, with the network up, two lookups run in the background; each
                // is caught and logged on its own, and startup does not wait for their results.
                Task.Run(() =>
                {
                    var posBindInfo = CommonBasicData.PosBindInfo;
                    var request = new BindInfoRequest()
                    {
                        TenantId = posBindInfo.TenantId,
                        ClientPosBindId = posBindInfo.Id,
                        StoreId = posBindInfo.StoreId,
                        MachineMac = posBindInfo.MachineMac,
                        MachineName = posBindInfo.MachineName
                    };

                    // 获取易零售系统配置
                    try
                    {
                        CommonBasicData.VELLEZOStoreSettingInfo = IocService
                            .NetworkRequestAsync<IServerBaseDataAPI, StoreSettingByGJPResponse>(NetworkRequestEnum.GetStoreSettingByGJP,
                                request).Result;
                    }
                    catch (Exception e)
                    {
                        LogLibrary.ErrorLoggerWrite("加载时，获取易零售系统配置数据时出现异常", e);
                    }
                    // 获取易零售云掌柜商品分类数据
                    try
                    {
                        CommonBasicData.VELLEZOCategoryList = IocService
                            .NetworkRequestAsync<IErpAPI, List<VELLEZOCategoryResponse>>(
                                NetworkRequestEnum.GetVELLEZOGoodsCategoryList).Result;
                    }
                    catch (Exception e)
                    {
                        LogLibrary.ErrorLoggerWrite("加载时，获取易零售分类数据时出现异常", e);
                    }
                });
            }

            //注册自动任务
            AutoTask.InitAutoTask();
            // UserInfo is set by the login dialog above, so this line must stay after it.
            LogLibrary.BehaviorLoggerWrite(string.Format("{0}({1})登录系统", CommonBasicData.UserInfo.Name, CommonBasicData.UserInfo.Id));
            // ShowMainForm is the last step and sets the load-completed flags.
            ShowMainForm();
            return true;

            //移除快捷键，并将被清除的按键还原给原快捷键
            void ChangeKeyboardShortcutStatus(string methodLocation)
            {
                // Removes the shortcut for methodLocation. If KeyboardsDataHandle reported that
                // its key had cleared other shortcuts, the key is cleared from this entry in the
                // database and given back to the first cleared shortcut, both stored and in
                // memory. E.g. F5 on A had cleared B; removing A gives F5 back to B.
                KeyboardShortcutEntity shortcut = CommonKeyboards.KeyboardShortcuts.Find(f => f.MethodLocation.Equals(methodLocation));
                if (shortcut == null)
                {
                    return;
                }
                CommonKeyboards.KeyboardShortcuts.Remove(shortcut);
                if (clearKeyboardDatas.Count > 0)
                {
                    KeyboardShortcutEntity clearedKey = clearKeyboardDatas.Keys.ToList().Find(f => f.MethodLocation.Equals(methodLocation));
                    if (clearedKey != null)
                    {
                        IocService.DBOperaion<IKeyboardBLL>(DatabaseOperationEnum.UpdateKeyboardShortNewKeyByMethodLocation, clearedKey.MethodLocation, string.Empty);
                        KeyboardShortcutEntity replaced = clearKeyboardDatas[clearedKey].FirstOrDefault();
                        if (replaced != null)
                        {
                            IocService.DBOperaion<IKeyboardBLL>(DatabaseOperationEnum.UpdateKeyboardShortNewKeyByMethodLocation, replaced.MethodLocation, clearedKey.NewKey);
                            KeyboardShortcutEntity current = CommonKeyboards.KeyboardShortcuts.Find(k => k.MethodLocation.Equals(replaced.MethodLocation));
                            if (current != null)
                            {
                                current.NewKey = clearedKey.NewKey;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 设置软件主题等方案
        /// </summary>
        /// <param name="cashierType">操作模式</param>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.ConvertToOpenMode)]
        private bool AppCashierType(CashierTypeEnum cashierType)
        {
            // Keeps the current cashier type. If PosCounterBitByBit refuses the change,
            // AppConfig.CashierType is set back to that value and nothing is restyled.
            CashierTypeEnum tempCashierType = CommonBasicData.AppConfig.CashierType;
            if (!(bool)CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.PosCounterBitByBit, cashierType))
            {
                CommonBasicData.AppConfig.CashierType = tempCashierType;
                return false;
            }
            SetDefaultStyle(cashierType);
            return true;
        }
        /// <summary>
        /// 主题发生改变
        /// </summary>
        /// <param name="e">新主题名称</param>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.ChangeAppTheme)]
        private void AppThemeChanged(CashierTypeEnum e)
        {
            // Applies the theme recursively from this form while a wait dialog is shown.
            LoadingWaitForm.ShowLoadingForm(new LoadingWaitForm.LoadingWaitVoid(() =>
            {
                SetControlTheme(this, e);
            }), null);
        }
        /// <summary>
        /// 刷新控件布局
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.UpdatePluginButtonLocation)]
        private void RefreshControlLayout()
        {
            // Refreshes each sidebar button and shifts every later control by its change in
            // height: a button growing from 55 to 70 moves all controls after it down 15 and
            // aligns their X to that button.
            for (int i = 0; i < leftBarControl.Controls.Count; i++)
            {
                PluginButton pluginButton = leftBarControl.Controls[i] as PluginButton;
                if (pluginButton != null)
                {
                    int oldHeight = pluginButton.Height;
                    pluginButton.RefreshControl();
                    for (int j = i + 1; j < leftBarControl.Controls.Count; j++)
                    {
                        Control control = leftBarControl.Controls[j];
                        control.Location = new Point(pluginButton.Location.X, control.Location.Y + pluginButton.Height - oldHeight);
                    }
                }
            }
            //刷新左侧显示
            (_currentPluginControl.Plugin as Control).Invalidate();
        }
        /// <summary>
        /// 写入调试日志
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.InsertDebugLog)]
        private void InsertDebugLog(DebugLogEntity debugLog)
        {
            // Only enqueues; the background loop started in InitControl does the database insert.
            // ConcurrentQueue lets any thread add entries while that loop removes them, and null
            // entries are dropped.
            if (debugLog != null)
            {
                _debugLogQueue.Enqueue(debugLog);
            }
        }
        #endregion

        #region 重设控件状态
        /// <summary>
        /// Toggles the loading form around modal dialogs. If it is visible it is hidden on its own
        /// thread through Invoke; otherwise it is reopened with ShowDialog on a thread-pool thread.
        /// Calls therefore come in pairs, before and after each dialog.
        /// </summary>
        private void SetLoadingFormVisible()
        {
            if (loadingControl.Visible)
            {
                loadingControl.Invoke(new Action(() =>
                {
                    loadingControl.Visible = false;
                }));
            }
            else
            {
                Task.Run(() =>
                {
                    loadingControl.ShowDialog();
                });
            }
        }
        /// <summary>
        /// 设置加载窗体中的进度值
        /// </summary>
        /// <param name="value">进度值</param>
        /// <param name="content">自定义文本内容</param>
        /// <param name="otherValue">其他进度</param>
        private void SetProgress(int value, string content, int otherValue = 0)
        {
            // value always drives the bar; the text shows otherValue when it is positive.
            // SetProgress(10, "x", 45) gives bar 10 and text "x45%", while SetProgress(6, "y", 0)
            // gives "y6%".
            int barValue = value;
            if (otherValue > 0)
            {
                barValue = otherValue;
            }
            loadingControl.SetProgress(value, string.Format(@"{0}{1}%", content, barValue));
        }
        #endregion
    }
}
