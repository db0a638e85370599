/*
 * Runs one download task chosen by the command string and keeps the user from closing the window
 * until that task ends. On Load, CheckVersonInfo asks the server for version information while a
 * wait form is shown. If there is nothing to do, the form closes at once. On Shown, the matching
 * download method adds a progress bar, streams a zip on a background task, unpacks it into its
 * target directory and closes the form as OK. If an error occurs, it closes the form as cancelled.
 * The handlers share _cmd, _versonInfo and _taskComplete, and Parameters must hold the current
 * version before the form loads.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using ZalneVio.WeighLibrary;
using ZalneVio.WeighPluginAI;
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 任务执行窗体
    /// </summary>
    public partial class TaskForm : ContentForm
    {
        #region 窗体初始化

        /// <summary>
        /// Stays false until the task ends in success, failure or "nothing to do".
        /// TaskForm_FormClosing refuses every close while it is false, so each exit path sets it to
        /// true before calling a close method.
        /// </summary>
        private bool _taskComplete;
        /// <summary>
        /// Load, Shown and CheckVersonInfo all switch on this value. A value that matches none of
        /// the three commands matches no case in any of them.
        /// </summary>
        private readonly string _cmd = string.Empty;

        /// <summary>
        /// 任务执行窗体
        /// </summary>
        /// <param name="cmd">任务命令</param>
        public TaskForm(string cmd)
        {
            InitializeComponent();

            //初始化控件
            InitControl();

            //初始化事件
            InitEvent();

            // The handlers are attached before _cmd is assigned. Load and Shown only fire when the
            // form is shown, which is after construction, so they always see the assigned command.
            _cmd = cmd;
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
            // Load fires before Shown, so the version check in TaskForm_Load has already filled
            // _versonInfo when TaskForm_Shown starts a download.
            Load += TaskForm_Load;
            Shown += TaskForm_Shown;
            FormClosing += TaskForm_FormClosing;
        }


        #endregion

        #region 窗体事件

        /// <summary>
        /// 传递数据
        /// </summary>
        public object Parameters { get; set; }

        /// <summary>
        /// 传递数据
        /// </summary>
        public object Result { get; set; }

        /// <summary>
        /// CheckVersonInfo writes this during Load. Load's early-exit tests and the download
        /// methods read NeedUpdate, Version and FilePath from it. It is null when the request
        /// returned no response.
        /// </summary>
        private CheckVersionResponse _versonInfo;

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void TaskForm_Load(object sender, EventArgs e)
        {
            switch (_cmd)
            {
                // Both plugin commands share one path: a null response or NeedUpdate false tells
                // the user the plugin is current and closes the form as cancelled before any
                // download starts.
                case "DownShifangAIPlugin":
                case "DownObnorioAIPlugin":
                    //做一些事情...（有些任务执行时间过长，为了让用户更好的体验，应该打开一个等待窗口，让用户知道程序在运行）
                    LoadingWaitForm.ShowLoadingForm(() =>
                    {
                        //检测版本信息
                        CheckVersonInfo();
                    });
                    // Example: a response with NeedUpdate false shows the message, sets
                    // _taskComplete and closes the form. The download method run by Shown then
                    // finds nothing to download.
                    if (_versonInfo == null || !_versonInfo.NeedUpdate)
                    {
                        MessageBoxEx.ShowMessage("服务插件已是最新版本，无需更新！", "");
                        _taskComplete = true;
                        DialogResultCancelClose();
                    }
                    break;
                case "ViewFaceCode":
                    //做一些事情...（有些任务执行时间过长，为了让用户更好的体验，应该打开一个等待窗口，让用户知道程序在运行）
                    LoadingWaitForm.ShowLoadingForm(() =>
                    {
                        //检测版本信息
                        CheckVersonInfo();
                    });
                    // The face code task closes silently only when no update is reported and
                    // FaceCoreDirectory already exists; a null response counts as no update. With
                    // NeedUpdate false and the directory missing, the form stays open so that
                    // Shown downloads the files.
                    if ((_versonInfo?.NeedUpdate != true) && Directory.Exists(GlobalField.FaceCoreDirectory))
                    {
                        _taskComplete = true;
                        DialogResultCancelClose();
                    }
                    break;

            }
        }

        private void TaskForm_Shown(object sender, EventArgs e)
        {
            // This only catches exceptions thrown while a download method runs on the UI thread,
            // such as creating the bar or the directory. Failures inside the background task are
            // reported through DownloadFileCompleted instead.
            try
            {
                switch (_cmd)
                {
                    case "DownShifangAIPlugin":
                        //显示进度条
                        DownloadShifangPlugin();
                        break;
                    case "DownObnorioAIPlugin":
                        //显示进度条
                        DownloadObnorioPlugin();
                        break;
                    case "ViewFaceCode":
                        //显示进度条
                        DownLoadViewFaceCode();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.ShowException(ex.Message, ex);
                _taskComplete = true;
                DialogResultCancelClose();
            }
        }

        /// <summary>
        /// 窗体关闭加载
        /// </summary>
        private void TaskForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close is blocked while the task runs, whether the user started it or not. Once
            // _taskComplete is true, the DialogResult set by the close method goes through.
            if (!_taskComplete)
            {
                MessageBoxEx.ShowCommonTip(this, "任务未完成，请稍等");
                e.Cancel = true;
            }
            // Result copies DialogResult on every closing attempt, including attempts that were
            // refused.
            Result = DialogResult;
        }

        /// <summary>
        /// 检测版本信息
        /// </summary>
        private void CheckVersonInfo()
        {
            // The current version comes from Parameters.ToString(), so Parameters must be set
            // before the form loads.
            var checkInfo = new CheckVersionRequest()
            {
                CurrentVersion = Parameters.ToString()
            };
            // Each command sends its own platform code with the request. An unmatched command
            // leaves Platform at its default value.
            switch (_cmd)
            {
                case ("DownShifangAIPlugin"):
                    checkInfo.Platform = 9;
                    break;
                case ("DownObnorioAIPlugin"):
                    checkInfo.Platform = 10;
                    break;
                case ("ViewFaceCode"):
                    checkInfo.Platform = 24;
                    break;
            }
            // Reading .Result blocks until the network call completes, so _versonInfo is set when
            // this method returns.
            _versonInfo = IocService.NetworkRequestAsync<ISystemAPI, CheckVersionResponse>(NetworkRequestEnum.CheckVersion, new object[] { checkInfo }).Result;
        }

        /// <summary>
        /// 下载十方图像识别服务
        /// </summary>
        private void DownloadShifangPlugin()
        {
            // A new bar with a new TaskID is docked at the top of cirContent each time this runs.
            var barLoadingControl = new BarLoadingControl
            {
                TaskID = Guid.NewGuid(),
                Dock = DockStyle.Top
            };
            barLoadingControl.ProgressBarControl.Alignment = ContentAlignment.TopLeft;
            cirContent.Controls.Add(barLoadingControl);
            // The bar moves through fixed stages: 2 for the version check, 6 when the download
            // starts, 6–95 during the download, 97 for extraction and 99 for the driver restart.
            barLoadingControl.SetProgress(2, "获取版本状态...2%");
            // When no update is needed, the method stops after showing 2%, because Load has
            // already closed the form in that case.
            if (_versonInfo != null && _versonInfo.NeedUpdate)
            {
                barLoadingControl.SetProgress(6, "服务文件下载中...6%");
                var decZip = Path.Combine(GlobalField.AIWeighPluginDirectory, "Shifang");
                Directory.CreateDirectory(decZip);
                // The zip is named after the version and stored in AIWeighPluginDirectory. For
                // example, version "1.2.0" gives "1.2.0.zip", which is then extracted into the
                // Shifang subfolder.
                var zipPath = Path.Combine(GlobalField.AIWeighPluginDirectory, _versonInfo.Version + ".zip");
                // The download runs on a thread-pool task, so the Wait call below blocks that task
                // rather than the UI thread.
                Task.Run(() =>
                {
                    //存在文件.删除并重新下载
                    if (File.Exists(zipPath))
                    {
                        // A leftover zip with the same name is removed first. A failed delete is
                        // ignored, and the download then writes to the same path.
                        try
                        {
                            File.Delete(zipPath);
                        }
                        catch
                        {
                        }
                    }
                    var client = new WebClient();
                    client.DownloadProgressChanged += (sender1, e1) =>
                    {
                        // The bar is kept between 6 and 95 so the fixed stages stay separate,
                        // while the text shows the raw percentage. For example, 3% sets the bar to
                        // 6 and reads "3%"; 100% sets it to 95.
                        var progress = e1.ProgressPercentage;
                        if (progress < 6)
                            progress = 6;
                        else if (progress > 95)
                            progress = 95;
                        barLoadingControl.SetProgress(progress, $"服务文件下载中，请稍后...{e1.ProgressPercentage}%");
                    };
                    client.DownloadFileCompleted += (obj, e1) =>
                    {
                        // On a download error, the exception is shown and the form closes as
                        // cancelled, and nothing is extracted.
                        if (e1.Error != null)
                        {
                            MessageBoxEx.ShowException(e1.Error.Message, e1.Error);
                            _taskComplete = true;
                            DialogResultCancelClose();
                            return;
                        }
                        barLoadingControl.SetProgress(97, "下载完成，服务文件设置中，请稍后...");
                        // A loaded AI driver is disposed before the archive is unpacked into its
                        // folder. It is re-initialised at 99% only when a weigh config exists
                        // whose DeviceName is not "None"; otherwise it stays unloaded.
                        if (WeighPluginAIDrive.AIDrive != null)
                        {
                            WeighPluginAIDrive.DisposeAIDirve();
                        }
                        ExtensionLibrary.DecompressionZip(zipPath, decZip);
                        try
                        {
                            // The zip is removed after extraction. Failure to delete it is
                            // ignored, and the task still counts as complete.
                            File.Delete(zipPath);
                        }
                        catch
                        {
                        }
                        WeighEntity weighInfo = WeighConfig.GetWeighConfig();
                        if (weighInfo != null && !weighInfo.DeviceName.Equals("None"))
                        {
                            barLoadingControl.SetProgress(99, "服务启动中，请稍后...");
                            WeighPluginAIDrive.ResetInitAIDirve();
                        }
                        _taskComplete = true;
                        DialogResultOKClose();
                    };
                    // Wait keeps the background task alive until the download ends; only after
                    // that is the client disposed.
                    client.DownloadFileTaskAsync(new Uri(_versonInfo.FilePath), zipPath).Wait();
                    client.Dispose();
                });
            }
        }

        /// <summary>
        /// 下载优优食品图像识别服务
        /// </summary>
        private void DownloadObnorioPlugin()
        {
            // Follows the same steps as DownloadShifangPlugin, except that the archive is
            // extracted into the Obnorio subfolder and the version check used that command's
            // platform code.
            var barLoadingControl = new BarLoadingControl
            {
                TaskID = Guid.NewGuid(),
                Dock = DockStyle.Top
            };
            barLoadingControl.ProgressBarControl.Alignment = ContentAlignment.TopLeft;
            cirContent.Controls.Add(barLoadingControl);
            barLoadingControl.SetProgress(2, "获取版本状态...2%");
            if (_versonInfo != null && _versonInfo.NeedUpdate)
            {
                barLoadingControl.SetProgress(6, "服务文件下载中...6%");
                var decZip = Path.Combine(GlobalField.AIWeighPluginDirectory, "Obnorio");
                Directory.CreateDirectory(decZip);
                var zipPath = Path.Combine(GlobalField.AIWeighPluginDirectory, _versonInfo.Version + ".zip");
                Task.Run(() =>
                {
                    //存在文件.删除并重新下载
                    if (File.Exists(zipPath))
                    {
                        try
                        {
                            File.Delete(zipPath);
                        }
                        catch
                        {
                        }
                    }
                    var client = new WebClient();
                    client.DownloadProgressChanged += (sender1, e1) =>
                    {
                        var progress = e1.ProgressPercentage;
                        if (progress < 6)
                            progress = 6;
                        else if (progress > 95)
                            progress = 95;
                        barLoadingControl.SetProgress(progress, $"服务文件下载中，请稍后...{e1.ProgressPercentage}%");
                    };
                    client.DownloadFileCompleted += (obj, e1) =>
                    {
                        if (e1.Error != null)
                        {
                            MessageBoxEx.ShowException(e1.Error.Message, e1.Error);
                            _taskComplete = true;
                            DialogResultCancelClose();
                            return;
                        }
                        barLoadingControl.SetProgress(97, "下载完成，服务文件设置中，请稍后...");
                        if (WeighPluginAIDrive.AIDrive != null)
                        {
                            WeighPluginAIDrive.DisposeAIDirve();
                        }
                        ExtensionLibrary.DecompressionZip(zipPath, decZip);
                        try
                        {
                            File.Delete(zipPath);
                        }
                        catch
                        {
                        }
                        WeighEntity weighInfo = WeighConfig.GetWeighConfig();
                        if (weighInfo != null && !weighInfo.DeviceName.Equals("None"))
                        {
                            barLoadingControl.SetProgress(99, "服务启动中，请稍后...");
                            WeighPluginAIDrive.ResetInitAIDirve();
                        }
                        _taskComplete = true;
                        DialogResultOKClose();
                    };
                    client.DownloadFileTaskAsync(new Uri(_versonInfo.FilePath), zipPath).Wait();
                    client.Dispose();
                });
            }
        }



        /// <summary>
        /// 下载ViewFaceCode识别
        /// </summary>
        private void DownLoadViewFaceCode()
        {
            var barLoadingControl = new BarLoadingControl
            {
                TaskID = Guid.NewGuid(),
                Dock = DockStyle.Top
            };
            barLoadingControl.ProgressBarControl.Alignment = ContentAlignment.TopLeft;
            cirContent.Controls.Add(barLoadingControl);

            barLoadingControl.SetProgress(2, "获取版本状态...2%");
            // Face code is extracted directly into FaceCoreDirectory, and its zip is downloaded
            // into that same directory.
            var decZip = GlobalField.FaceCoreDirectory;
            // A download starts when an update is reported or when the directory is missing, which
            // is the reverse of the condition Load uses to close early.
            if ((_versonInfo?.NeedUpdate == true || !Directory.Exists(GlobalField.FaceCoreDirectory)))
            {
                barLoadingControl.SetProgress(6, "服务文件下载中...6%");
                Directory.CreateDirectory(decZip);
                var zipPath = Path.Combine(decZip, _versonInfo.Version + ".zip");
                Task.Run(() =>
                {
                    //存在文件.删除并重新下载
                    if (File.Exists(zipPath))
                    {
                        try
                        {
                            File.Delete(zipPath);
                        }
                        catch
                        {
                        }
                    }
                    var client = new WebClient();
                    client.DownloadProgressChanged += (sender1, e1) =>
                    {
                        var progress = e1.ProgressPercentage;
                        if (progress < 6)
                            progress = 6;
                        else if (progress > 95)
                            progress = 95;
                        barLoadingControl.SetProgress(progress, $"服务文件下载中，请稍后...{e1.ProgressPercentage}%");
                    };
                    client.DownloadFileCompleted += (obj, e1) =>
                    {
                        if (e1.Error != null)
                        {
                            MessageBoxEx.ShowException(e1.Error.Message, e1.Error);
                            _taskComplete = true;
                            DialogResultCancelClose();
                            return;
                        }
                        barLoadingControl.SetProgress(97, "下载完成，服务文件设置中，请稍后...");
                        // Unlike the plugin downloads, no AI driver is disposed or restarted
                        // around this extraction.
                        ExtensionLibrary.DecompressionZip(zipPath, decZip);
                        try
                        {
                            File.Delete(zipPath);
                        }
                        catch
                        {
                        }
                        _taskComplete = true;
                        // After extraction, the downloaded version is stored in local system data
                        // under the key "ViewFaceCodeVersion". _taskComplete is already true at
                        // this point, so the close that follows is allowed.
                        var localSystemInfo = new LocalSystemDataEntity()
                        {
                            Key = "ViewFaceCodeVersion",
                            Value = _versonInfo.Version
                        };
                        IocService.DBOperaion<ILocalSystemDataBLL>(DatabaseOperationEnum.InsertSystemData, new object[] { localSystemInfo });
                        DialogResultOKClose();
                    };
                    client.DownloadFileTaskAsync(new Uri(_versonInfo.FilePath), zipPath).Wait();
                    client.Dispose();
                });
            }
        }

        #endregion
    }
}
