/*
 * Starts the cashier client as a Windows Forms app: it offers to close a duplicate instance, loads
 * or creates the config file, normalizes its cashier type and stores it in CommonBasicData, then
 * builds MainWindow and runs the message loop. The two static delegates hand MainWindow actions to
 * the static exception handlers, which log errors and may trigger an update check or minimize the
 * window.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.StartupForm;

namespace ZalneVio.StartupApp
{
    /// <summary>
    /// 收银客户端主程序
    /// </summary>
    internal static class Program
    {
        private static Action _checkUpdateApp; //为转换异常而设
        private static Action _setWindowAction; //为转换异常而设

        private static int _tipCount;

        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Must run before any window is created; with CatchException, UI-thread exceptions
            // reach Application_ThreadException instead of ending the process.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);//设置异常为Windows catch住异常
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.DoEvents();

            var errInfo = string.Empty;
            if (ExtensionLibrary.ApplicationRunning(ref errInfo, false))
            {
                // Any answer but Yes ends Main here, before logging or config loading.
                if (MessageBox.Show(@"收银客户端重复运行，是否关闭多开进程？", "提示_" + errInfo, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                var currentlyProcess = Process.GetCurrentProcess();
                ExtensionLibrary.CloseProcess(currentlyProcess.ProcessName, true, currentlyProcess.Id);
            }

            LogLibrary.BehaviorLoggerWrite(new string('=', 100));

            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;//非主线程异常捕获
            Application.ThreadException += Application_ThreadException;//主线程异常捕获

            AppConfigEntity appConfig = null;
            if (File.Exists(GlobalField.AppConfigFilePath))
            {
                appConfig = ExtensionLibrary.GetConfig<AppConfigEntity>(GlobalField.AppConfigFilePath);
                // Only None and Product are rewritten, to their White counterparts, and the file
                // is saved again; other values stay as loaded.
                switch (appConfig.CashierType)
                {
                    case CashierTypeEnum.None:
                        appConfig.CashierType = CashierTypeEnum.NoneWhite;
                        ExtensionLibrary.SaveConfig(appConfig, GlobalField.AppConfigFilePath);
                        break;
                    case CashierTypeEnum.Product:
                        appConfig.CashierType = CashierTypeEnum.ProductWhite;
                        ExtensionLibrary.SaveConfig(appConfig, GlobalField.AppConfigFilePath);
                        break;
                }
            }

            // Covers both a missing config file and a load that returned null; a default entity is
            // saved so the file exists next start.
            if (appConfig == null)
            {
                appConfig = new AppConfigEntity();
                ExtensionLibrary.SaveConfig(appConfig, GlobalField.AppConfigFilePath);
            }

            CommonBasicData.AppConfig = appConfig;
            CommonBasicData.MainThreadId = Thread.CurrentThread.ManagedThreadId;

            var mWindow = new MainWindow();
            // Assigned before Loading, so exceptions raised during loading can already reach the
            // window; before this point the handlers' ?.Invoke calls do nothing.
            _checkUpdateApp = () => { mWindow.CheckUpdateApp(); };
            _setWindowAction = () => { mWindow.ShowMinWindow(); };

            // A false result ends startup without entering the message loop.
            if (!mWindow.Loading()) return;
            Application.Run(mWindow);

            // Runs only after Application.Run returns, when the main window has closed.
            CommonBasicData.AbcpService?.Dispose();
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Type-load and missing-file errors start the update check; other exception types are
            // only logged.
            if (e.ExceptionObject is TypeLoadException)
            {
                LogLibrary.ErrorLoggerWrite("处理类型加载错误异常", e.ExceptionObject.ToString());
                _checkUpdateApp?.Invoke();
                return;
            }
            if (e.ExceptionObject is FileNotFoundException)
            {
                LogLibrary.ErrorLoggerWrite("处理未找到文件错误异常", e.ExceptionObject.ToString());
                _checkUpdateApp?.Invoke();
                return;
            }
            LogLibrary.ErrorLoggerWrite("异常未捕获", e.ExceptionObject.ToString());
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            LogLibrary.ErrorLoggerWrite("线程异常未捕获", e.Exception.ToString());
            // With CatchException mode the app keeps running after this handler, so the prompt
            // offers minimizing rather than exiting.
            if (e.Exception is OutOfMemoryException)
            {
                var processName = Process.GetCurrentProcess().ProcessName;
                var memUsed = new PerformanceCounter("Process", "Working Set - Private", processName);
                // Converts bytes using 1024 × 1000, e.g. 524,288,000 bytes gives 512.
                var memUsedMb = $"{memUsed.NextValue() / (1024f * 1000)}";
                var usedRate = ExtensionLibrary.GetMemoryUsedRate();
                // A null rate is shown as a failure text instead of a percentage.
                var memUsedRateStr = usedRate == null ? "获取失败" : $@"{usedRate:0}%";
                LogLibrary.ErrorLoggerWrite($@"系统内存不足，当前程序使用内存 {memUsedMb} MB，内存使用率 {memUsedRateStr}。");
                // _tipCount is shared by both branches, so at most one prompt appears per process
                // run, whichever error comes first.
                if (_tipCount == 0)
                {
                    _tipCount = 1;
                    if (MessageBox.Show(@"Windows系统内存不足，是否将程序最小化，并联系系统代理商？", $"应用程序占用 {memUsedMb} MB内存，内存使用率 {memUsedRateStr}", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Error) == DialogResult.Yes)
                    {
                        _setWindowAction?.Invoke();
                        return;
                    }
                }
            }
            else
            if (e.Exception.GetInnerException()?.Message?.Contains("disk I/O error") ?? false)
            {
                LogLibrary.ErrorLoggerWrite("系统磁盘出现异常，请立即联系系统管理员！");
                if (_tipCount == 0)
                {
                    _tipCount = 1;
                    if (MessageBox.Show(@"电脑系统磁盘出现异常，请立即联系系统管理员！点击确定后，程序将最小化！", @"系统磁盘出现异常，请立即联系系统管理员！", MessageBoxButtons.OK,
                        MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        _setWindowAction?.Invoke();
                    }
                }
            }
        }
    }
}
