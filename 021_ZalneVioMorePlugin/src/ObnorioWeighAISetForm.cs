/*
 * Runs the settings screen for an AI weighing plugin, which is a separate executable reached
 * through a shared driver object. Load checks that the executable exists and offers a download if
 * it does not. It then asks the driver for device info, the camera list and, when a CdKey is
 * present, the camera area, and keeps the replies in fields that the buttons and the image loop
 * read later. Shown starts a background loop that pulls camera frames into the drawing panel until
 * _formClosed is set. After an install, update or successful activation, Load runs again with a
 * null sender, which re-initialises the driver and refreshes every field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.WeighPluginAI;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 智能称重AI服务配置
    /// </summary>
    public partial class ObnorioWeighAISetForm : BaseWeighAISetForm
    {
        /// <summary>
        /// Process name without extension, passed to Process.GetProcessesByName in Load to tell
        /// whether the plugin is already running.
        /// </summary>
        public const string _pluginName = "yutooaisdk";

        /// <summary>
        /// Driver used for every request on this screen. It is replaced whenever Load resets the
        /// static driver or a download succeeds, so requests always go through the latest instance.
        /// </summary>
        private BaseAIDirve _aiDrive = null;

        /// <summary>
        /// Device reply from the last Load. An empty ActivateInfo.CdKey here means the device is
        /// not activated, which drives the license box, the activate button label and focus in
        /// Shown.
        /// </summary>
        private GetDeviceInfoReply _activeInfo = null;
        /// <summary>
        /// A Success status on this reply is one of the conditions that lets LoopGetCameraImage
        /// request frames.
        /// </summary>
        private GetCameraListReply _cameraList = null;
        /// <summary>
        /// Only requested while a CdKey exists. When it is non-null, OK sends the drawn area back
        /// to the plugin.
        /// </summary>
        private GetCameraAreaReply _cameraArea = null;

        public ObnorioWeighAISetForm()
        {
            // Controls must exist before InitEvent attaches handlers to them.
            InitializeComponent();

            this.InitControl();
            this.InitEvent();

            // Takes the current shared driver. Load may replace it before any request is sent.
            _aiDrive = WeighPluginAIDrive.AIDrive;
        }

        /// <summary>
        /// Field initialisers run before the constructor body, so this path is ready by the time
        /// Load fires. BtnDownOrUpdate_Click builds the same path again for its version check.
        /// </summary>
        private string _exePath = Path.Combine(GlobalField.AIWeighPluginDirectory, "Obnorio", "yutooaisdk.exe");

        #region 初始函数

        private void InitControl()
        {
        }

        private void InitEvent()
        {
            // Load gathers the plugin state. Shown then starts frame polling, which only sends
            // requests once Load has stored a successful camera list.
            this.Load += ObnorioWeighAISetForm_Load;
            this.Shown += ObnorioWeighAISetForm_Shown;

            this.btnActive.Click += BtnActive_Click;
            this.btnClear.Click += BtnClear_Click;
            this.btnExport.Click += BtnExport_Click;
            this.btnImport.Click += BtnImport_Click;
            this.btnLearn.Click += BtnLearn_Click;
            this.btnDownOrUpdate.Click += BtnDownOrUpdate_Click;
        }

        /// <summary>
        /// 设置样式
        /// </summary>
        protected override void SetTheme()
        {
            // Both colours come from the same theme resource key and are set before the base
            // styling runs.
            this.btnActive.BackColor = this.Theme.GetResToColor("theme_highlighted_color");
            this.btnActive.BorderColor = this.Theme.GetResToColor("theme_highlighted_color");

            base.SetTheme();
        }

        #endregion 初始函数

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Without a camera area from the plugin there is no coordinate space to convert into,
            // so nothing is sent and the form simply closes through the base handler.
            if (_cameraArea != null)
            {
                // Converts the panel polygon into the plugin's TotalWidth by TotalHeight space.
                // The array order is left-top, right-top, right-bottom, left-bottom, matching the
                // fields filled below.
                var points = this.panelImg.GetRectangle(new Size(_cameraArea.TotalWidth, _cameraArea.TotalHeight));
                var leftTopPoint = points[0];
                var rightTopPoint = points[1];
                var rightBottomPoint = points[2];
                var leftBottomPoint = points[3];

                PublicReply result = null;
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    result = _aiDrive?.Send<SetCameraAreaRequest, PublicReply>(new SetCameraAreaRequest()
                    {
                        RequestType = ObnorioRequestTypeEnum.SetCameraAreaRequest,
                        CameraAreaInfo = new CameraAreaInfo()
                        {
                            LeftTopX = leftTopPoint.X,
                            LeftTopY = leftTopPoint.Y,
                            RightTopX = rightTopPoint.X,
                            RightTopY = rightTopPoint.Y,
                            RightBottomX = rightBottomPoint.X,
                            RightBottomY = rightBottomPoint.Y,
                            LeftBottomX = leftBottomPoint.X,
                            LeftBottomY = leftBottomPoint.Y,
                        }
                    });
                });
            }

            // Runs after the area request has finished, because ShowLoadingForm is waited on here.
            base.BtnOk_Click(sender, e);
        }

        #region 启动摄像头

        /// <summary>
        /// 界面加载执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ObnorioWeighAISetForm_Load(object sender, EventArgs e)
        {
            // A missing executable prompts for download. If the download reports OK,
            // BtnDownOrUpdate_Click runs this Load again with a null sender before execution
            // continues here.
            if (!File.Exists(_exePath))
            {
                if (MessageBoxEx.ShowQuestion("未安装智能称重插件，是否立即下载?"))
                {
                    BtnDownOrUpdate_Click(null, null);
                }
            }
            // The button shows the download label unless the executable check below passes, which
            // switches it to the update label.
            this.btnDownOrUpdate.TextContent = "下载服务插件";

            if (File.Exists(_exePath))
            {
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    // A fresh driver is created when the plugin process is not running, or when
                    // this handler was called directly with a null sender after activation or
                    // download. A real Load event with the plugin already running keeps the
                    // current driver.
                    Process[] processes = Process.GetProcessesByName(_pluginName);
                    if (processes == null || processes.Length == 0 || sender == null)
                    {
                        WeighPluginAIDrive.ResetInitAIDirve();
                        _aiDrive = WeighPluginAIDrive.AIDrive;
                    }

                    _activeInfo = _aiDrive?.Send<ObnorioRequestEntity, GetDeviceInfoReply>(new EmptyRequest()
                    {
                        RequestType = ObnorioRequestTypeEnum.GetDeviceInfoRequest
                    });

                    _cameraList = _aiDrive?.Send<ObnorioRequestEntity, GetCameraListReply>(new EmptyRequest()
                    {
                        RequestType = ObnorioRequestTypeEnum.GetCameraListRequest
                    });

                    // The camera area is only fetched for an activated device. For an unactivated
                    // one, _cameraArea keeps its previous value, which is null on first load.
                    if (_activeInfo != null && !string.IsNullOrEmpty(_activeInfo.ActivateInfo.CdKey))
                    {
                        _cameraArea = _aiDrive.Send<ObnorioRequestEntity, GetCameraAreaReply>(new EmptyRequest()
                        {
                            RequestType = ObnorioRequestTypeEnum.GetCameraAreaRequest
                        });
                    }
                });
                this.btnDownOrUpdate.TextContent = "更新服务插件";
            }

            // Shows null when no device info was returned. The labels below come from the POS
            // binding data, not from the plugin.
            this.lblLicense.TextContent = _activeInfo?.ActivateInfo?.CdKey;
            this.lblStoreName.TextContent = CommonBasicData.PosBindInfo.TenancyName;
            this.lblShopName.TextContent = CommonBasicData.PosBindInfo.StoreName;
            this.lblPosCode.TextContent = CommonBasicData.PosBindInfo.PosCode;

            this.txtLicense.Visible = false;
            this.btnActive.TextContent = "注    销";
            // With no CdKey the license box appears and the button switches to the activate label.
            // BtnActive_Click compares against that exact label text.
            if (string.IsNullOrEmpty(_activeInfo?.ActivateInfo?.CdKey))
            {
                this.txtLicense.Visible = true;
                this.btnActive.TextContent = "激    活";
            }

            if (_cameraList?.CameraList?.Count > 0)
            {
                // Selection defaults to the first camera. It moves to the entry whose Id equals
                // the plugin's selected camera; if several match, the last one wins. For cameras
                // A, B, C with B selected, index 1 is chosen.
                int selectedIndex = 0;
                for (int i = 0; i < _cameraList.CameraList.Count; i++)
                {
                    CameraInfo cameraInfo = _cameraList.CameraList[i];
                    this.cbbDeviceName.ComboBox.Items.Add(cameraInfo.Name);
                    if (cameraInfo.Id == _cameraList.SelectedCamera?.Id)
                    {
                        selectedIndex = i;
                    }
                }
                this.cbbDeviceName.ComboBox.SelectedIndex = selectedIndex;
            }

            // Restores the stored polygon: points in the plugin's TotalWidth by TotalHeight space
            // are handed to the panel along with that size. The same space is used again by
            // GetRectangle in BtnOk_Click.
            if (_cameraArea?.Status?.Code == ReplyCodeType.Success)
            {
                var info = _cameraArea.CameraAreaInfo;
                this.panelImg.SetRectangle(new Size(_cameraArea.TotalWidth, _cameraArea.TotalHeight), new Point(info.LeftTopX, info.LeftTopY),
                    new Point(info.RightTopX, info.RightTopY), new Point(info.RightBottomX, info.RightBottomY),
                    new Point(info.LeftBottomX, info.LeftBottomY));
            }
        }
        #endregion 启动摄像头

        /// <summary>
        /// 界面显示后执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ObnorioWeighAISetForm_Shown(object sender, EventArgs e)
        {
            // Polling runs on a pool thread so the UI stays responsive. The loop touches the panel
            // only through Invoke.
            Task.Run(new Action(LoopGetCameraImage));

            if (string.IsNullOrEmpty(_activeInfo?.ActivateInfo?.CdKey))
            {
                this.txtLicense.SetFocus("");
            }
        }

        private void BtnActive_Click(object sender, EventArgs e)
        {
            // The button label is the only activation state this handler consults. Any other label
            // takes the else branch, which shows a tip and sends no request.
            if (this.btnActive.TextContent.Equals("激    活"))
            {
                // Activation needs at least one camera, judged by the combo entries Load added
                // from the camera list.
                if (this.cbbDeviceName.ComboBox.Items.Count <= 0)
                {
                    MessageBoxEx.ShowCommonTip(this, "无可用摄像头，禁止激活");
                    return;
                }

                if (string.IsNullOrEmpty(this.txtLicense.Content))
                {
                    this.txtLicense.SetFocus("请输入激活码");
                    return;
                }

                PublicReply result = null;
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    //激活
                    result = _aiDrive?.Send<ActivateRequest, PublicReply>(new ActivateRequest()
                    {
                        RequestType = ObnorioRequestTypeEnum.ActivateRequest,
                        ActivateInfo = new ActivateInfo()
                        {
                            CdKey = this.txtLicense.Content,
                            ShopInfo = new ShopBaseInfo()
                            {
                                Name = this.lblStoreName.TextContent,
                                Contact = this.lblShopName.TextContent,
                                Phone = this.lblPosCode.TextContent,
                            },
                        }
                    });
                });

                if (result?.Code == ReplyCodeType.Success)
                {
                    // On success, the shared AI-device check runs first. Load is then re-run with
                    // a null sender so the driver is reset and device info, camera list and area
                    // are fetched again. The scales monitor is restarted last.
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.GetIsExistsAIWeighDevice);
                    this.txtLicense.Visible = false;
                    this.btnActive.TextContent = "注    销";
                    ObnorioWeighAISetForm_Load(null, null);
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ReScalesMonitor);
                }
                else
                {
                    MessageBoxEx.ShowErrorMassage("激活设备出错", result?.Msg);
                }
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "请联系供应商进行注销");
            }
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            // These actions check the global CommonBasicData.AIDriveIsActive flag, not the CdKey
            // this form loaded.
            if (!CommonBasicData.AIDriveIsActive)
            {
                MessageBoxEx.ShowCommonTip(this, "设备尚未激活");
                return;
            }

            new ObnorioDeleteProductsForm().ShowDialog();
        }

        private void BtnExport_Click(object sender, EventArgs e)
        {
            if (!CommonBasicData.AIDriveIsActive)
            {
                MessageBoxEx.ShowCommonTip(this, "设备尚未激活");
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            saveFileDialog.Filter = "学习数据(*.YY)|*.YY;";
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            GetStudyDataReply result = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                result = _aiDrive?.Send<EmptyRequest, GetStudyDataReply>(new EmptyRequest()
                {
                    RequestType = ObnorioRequestTypeEnum.GetStudyDataRequest
                });

                if (result?.Status?.Code == ReplyCodeType.Success)
                {
                    // When the config option is selected, staging goes under the plugin directory
                    // and the staging folder is removed afterwards. Otherwise it goes under the
                    // image directory and the folder is kept.
                    LocationSelectConfig config = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("IsExportOnlyAIData");
                    string directoryPath = GlobalField.AIWeighImageDirectory;
                    if (config.IsSelected)//勾选导出模式，只导出AI服务相关数据
                    {
                        directoryPath = GlobalField.AIWeighPluginDirectory;
                    }

                    var dicPath = Path.Combine(directoryPath, "ObnorioLearnImages");
                    if (!Directory.Exists(dicPath))
                    {
                        Directory.CreateDirectory(dicPath);
                    }

                    // Files are staged under the chosen file name. For a chosen "data.YY" this
                    // gives <root>/ObnorioLearnImages/data.YY for the raw bytes and <root>/data.YY
                    // for the AES256 zip of that whole folder.
                    string yyPath = Path.Combine(dicPath, Path.GetFileName(saveFileDialog.FileName));
                    // Writes the raw study bytes into the staging folder, so the zip below
                    // contains the ObnorioLearnImages folder with this file inside it.
                    File.WriteAllBytes(yyPath, result.StudyData.ToByteArray());
                    string exportZipPath = Path.Combine(directoryPath, Path.GetFileNameWithoutExtension(saveFileDialog.FileName) + ".YY");

                    // Blocks on the compression task inside the loading form's work. A false
                    // result skips the copy and the temporary-file cleanup.
                    var bl = ExtensionLibrary.CompressionZip(new string[] { dicPath }, exportZipPath,
                        CompressionLibrary.ZipCompressionLevel.Normal, CompressionLibrary.EncryptionAlgorithm.AES256).Result;
                    if (bl)
                    {
                        // Overwrites any existing file at the chosen path.
                        File.Copy(exportZipPath, saveFileDialog.FileName, true);

                        //尝试删除临时文件
                        var lstPath = new List<string>();
                        lstPath.Add(yyPath);
                        lstPath.Add(exportZipPath);
                        foreach (var item in lstPath)
                        {
                            // Each temporary file gets up to 5 delete attempts, 1 second apart.
                            // Errors are ignored, and the loop stops as soon as the file is gone.
                            for (int i = 0; i < 5; i++)
                            {
                                try
                                {
                                    File.Delete(item);
                                }
                                catch { }
                                if (!File.Exists(item))
                                {
                                    break;
                                }
                                Thread.Sleep(1000);
                            }
                        }
                    }

                    if (config.IsSelected)
                    {
                        try
                        {
                            Directory.Delete(dicPath, true);
                        }
                        catch { }
                    }
                }
            });

            // Success here reflects only the study-data request. A compression that returned false
            // still leads to the completion prompt.
            if (result?.Status?.Code == ReplyCodeType.Success)
            {
                if (MessageBoxEx.ShowQuestion("学习数据导出完成，是否打开导出目录?"))
                {
                    // If no file exists at the chosen path, the containing folder is opened
                    // instead; otherwise Explorer opens with the file selected.
                    if (!File.Exists(saveFileDialog.FileName))
                    {
                        Process.Start(Path.GetDirectoryName(saveFileDialog.FileName));
                    }
                    else
                    {
                        Process.Start("explorer", $"/select,\"{saveFileDialog.FileName}\"");
                    }
                }
                return;
            }
            MessageBoxEx.ShowErrorMassage("导出学习数据失败", result?.Status?.Msg);
        }

        private void BtnImport_Click(object sender, EventArgs e)
        {
            if (!CommonBasicData.AIDriveIsActive)
            {
                MessageBoxEx.ShowCommonTip(this, "设备尚未激活");
                return;
            }

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            openFileDialog.Filter = "学习数据(*.YY)|*.YY;";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            PublicReply result = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                //如果目录不存在则创建
                if (!Directory.Exists(GlobalField.AIWeighImageDirectory))
                {
                    Directory.CreateDirectory(GlobalField.AIWeighImageDirectory);
                }
                //解压加密zip文件
                ExtensionLibrary.DecompressionZip(openFileDialog.FileName, GlobalField.AIWeighImageDirectory);

                var dicPath = Path.Combine(GlobalField.AIWeighImageDirectory, "ObnorioLearnImages");
                // The first .YY file in that folder is used. If none is found, the search repeats
                // up to 5 more times with 1 second sleeps.
                var yyPath = Directory.GetFiles(dicPath, "*.YY").FirstOrDefault();
                for (int i = 0; i < 5 && yyPath == null; i++)
                {
                    yyPath = Directory.GetFiles(dicPath, "*.YY").FirstOrDefault();
                    Thread.Sleep(1000);
                }
                var data = Google.Protobuf.ByteString.CopyFrom(File.ReadAllBytes(yyPath));

                result = _aiDrive?.Send<SetStudyDataRequest, PublicReply>(new SetStudyDataRequest()
                {
                    RequestType = ObnorioRequestTypeEnum.SetStudyDataRequest,
                    Mode = SetStudyModeType.Overwrite,
                    StudyData = data
                });

                if (result?.Code == ReplyCodeType.Success)
                {
                    // The extracted file is removed only after the plugin accepts the data, using
                    // the same 5-attempt, 1-second retry as export.
                    for (int i = 0; i < 5; i++)
                    {
                        try
                        {
                            File.Delete(yyPath);
                        }
                        catch { }
                        if (!File.Exists(yyPath))
                        {
                            break;
                        }
                        Thread.Sleep(1000);
                    }
                }
            });

            if (result?.Code == ReplyCodeType.Success)
            {
                MessageBoxEx.ShowMessage("学习数据导入完成！");
                return;
            }
            MessageBoxEx.ShowErrorMassage("导入学习数据失败", result?.Msg);
        }

        private void BtnLearn_Click(object sender, EventArgs e)
        {
            if (!CommonBasicData.AIDriveIsActive)
            {
                MessageBoxEx.ShowCommonTip(this, "设备尚未激活");
                return;
            }

            ObnorioLearnForm form = new ObnorioLearnForm();
            // The learning form receives the panel's size and corner points in panel coordinates,
            // not in the plugin's area coordinates.
            form.SetRectangle(this.panelImg.Size, this.panelImg.LeftTopPoint, this.panelImg.RightTopPoint,
                this.panelImg.RightBottomPoint, this.panelImg.LeftBottomPoint);
            form.ShowDialog();
        }

        private void BtnDownOrUpdate_Click(object sender, EventArgs e)
        {
            // Used as the current version when the executable is absent. Otherwise the installed
            // file's version is read, so the download routine can compare against it.
            string oldPluginVersion = "1.0.0.0";
            string unInstFilePath = Path.Combine(GlobalField.AIWeighPluginDirectory, "Obnorio", "yutooaisdk.exe");
            if (File.Exists(unInstFilePath))
            {
                oldPluginVersion = FileVersionInfo.GetVersionInfo(unInstFilePath).FileVersion;
            }

            // The shared routine returns a DialogResult. Only OK refreshes the driver and re-runs
            // Load with a null sender, which also forces a driver reset there.
            if ((DialogResult)CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.DownAIWeighPluginInstallFile, "DownObnorioAIPlugin", oldPluginVersion) == DialogResult.OK)
            {
                _aiDrive = WeighPluginAIDrive.AIDrive;
                ObnorioWeighAISetForm_Load(null, null);
            }
        }

        private void LoopGetCameraImage()
        {
            // Polling happens at most every 150 ms plus request time. The sleep runs even when
            // frame requests are skipped.
            int timerInterval = 150;//150毫秒截一次图
            while (!_formClosed)
            {
                // Frames are requested only when polling is not paused, the executable exists, and
                // the last camera-list reply succeeded.
                if ((!_pauseGetCameraImage && File.Exists(_exePath)) && _cameraList?.Status?.Code == ReplyCodeType.Success)
                {
                    try
                    {
                        var result = _aiDrive?.Send<EmptyRequest, GetCameraStreamReply>(new EmptyRequest()
                        {
                            RequestType = ObnorioRequestTypeEnum.GetCameraStreamRequest
                        });

                        if (result?.Status?.Code == ReplyCodeType.Success)
                        {
                            using (var tp = result.ImgData.ToByteArray().BytesToImage())
                            {
                                // The frame is resized to the panel before assignment. The
                                // assignment and repaint are marshalled to the UI thread.
                                var newIcon = tp.ResizeImage(this.panelImg.Size);
                                this.panelImg.Invoke(new Action(() =>
                                {
                                    // The old image is captured before the swap and disposed after
                                    // it, so the panel never keeps a disposed image. The new image
                                    // is disposed later, when the next frame replaces it.
                                    var oldIcon = this.panelImg.Icon;
                                    this.panelImg.Icon = newIcon;
                                    oldIcon?.Dispose();
                                    this.panelImg.Invalidate();
                                }));
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                Thread.Sleep(timerInterval);
            }
        }
    }
}
