/*
 * Provides a settings dialog for an external weighing plugin process, reached through the shared
 * BaseAIDirve from WeighPluginAIDrive. On load it checks that the plugin executable exists,
 * offering a download if it does not, then queries activation, camera and detection-range state.
 * On show it starts a background loop that pulls camera frames into the camera panel until the
 * form closes. The buttons activate or deactivate the plugin, manage learned data, and download or
 * update the executable. OK sends the drawn detection range back to the plugin before closing.
 * Every plugin reply reports success with status 0; a null reply is treated as a failure.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.WeighPluginAI;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    public class ShifangWeighAISetForm : BaseWeighAISetForm
    {
        /// <summary>
        /// Process name used in Load to check whether the plugin is already running before the
        /// drive is reset.
        /// </summary>
        public const string _pluginName = "SFScalePlugin";

        /// <summary>
        /// Expected install location of the plugin executable; its presence is checked by Load, by
        /// the frame loop on every pass and by the download handler.
        /// </summary>
        private string _exePath = Path.Combine(GlobalField.AIWeighPluginDirectory, "Shifang", "SFScalePlugin.exe");

        private BaseAIDirve _aiDrive;

        /// <summary>
        /// Reply to the isActive query; a null value or a non-zero status makes the form show the
        /// activation fields.
        /// </summary>
        private ShifangResponseEntity _activeInfo;

        /// <summary>
        /// Reply to the isCameraOpen query for camera 0; the frame loop requests images only while
        /// its status is 0, and it is set only in Load.
        /// </summary>
        private ShifangResponseEntity _cameraInfo;

        /// <summary>
        /// Saved detection range read in Load; its four corners are restored onto the camera panel
        /// when the status is 0.
        /// </summary>
        private ShifangDrawRangeResponseEntity _drawRange;

        private IContainer components;

        protected CommonPanel btnClear;

        protected CommonPanel btnImport;

        protected CommonPanel btnExport;

        protected CommonPanel btnActive;

        protected CommonPanel btnLearn;

        private InputTitleErrorTextBox txtLicense;

        private InputTitleErrorTextBox txtActiveNo;

        private ShowOrdinaryTextLabel lblPosCode;

        private ShowOrdinaryTextLabel lblShopName;

        private ShowOrdinaryTextLabel lblStoreName;

        protected CommonPanel btnDownOrUpdate;

        private CameraPanel panelImg;

        public ShifangWeighAISetForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
            // Re-reads the shared drive after the event wiring; Load and the download handler read
            // it again, because the drive can be reset or replaced after the plugin restarts or is
            // installed.
            _aiDrive = WeighPluginAIDrive.AIDrive;
        }

        private void InitControl()
        {
            _aiDrive = WeighPluginAIDrive.AIDrive;
        }

        private void InitEvent()
        {
            base.Load += ShifangWeighAISetForm_Load;
            base.Shown += ShifangWeighAISetForm_Shown;
            btnActive.Click += BtnActive_Click;
            btnClear.Click += BtnClear_Click;
            btnExport.Click += BtnExport_Click;
            btnImport.Click += BtnImport_Click;
            btnLearn.Click += BtnLearn_Click;
            btnDownOrUpdate.Click += BtnDownOrUpdate_Click;
        }

        protected override void SetTheme()
        {
            // The highlight colour is applied to the activate button as both fill and border
            // before the base theming runs.
            btnActive.BackColor = base.Theme.GetResToColor("theme_highlighted_color");
            btnActive.BorderColor = base.Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            LoadingWaitForm.ShowLoadingForm(delegate
            {
                // An Empty DrawRange means nothing is drawn, so no range is sent and the plugin
                // keeps the range it already has.
                if (panelImg.DrawRange != System.Drawing.Rectangle.Empty)
                {
                    // The same 640×480 size is passed here and to SetRectangle in Load, so the
                    // points sent and the points read back use one reference size. Indexes 0 to 3
                    // map to topLeft, topRight, bottomRight and bottomLeft in that order.
                    System.Drawing.Point[] rectangle = panelImg.GetRectangle(new System.Drawing.Size(640, 480));
                    ShifangResponseEntity shifangResponseEntity = _aiDrive?.Send<ShifangDrawRangeRequestEntity, ShifangResponseEntity>(new ShifangDrawRangeRequestEntity
                    {
                        cmd = CommandTypeEnum.setDrawRange,
                        data = new ShifangDrawRangeEntity
                        {
                            topLeft = new MyPoint
                            {
                                x = rectangle[0].X,
                                y = rectangle[0].Y
                            },
                            topRight = new MyPoint
                            {
                                x = rectangle[1].X,
                                y = rectangle[1].Y
                            },
                            bottomRight = new MyPoint
                            {
                                x = rectangle[2].X,
                                y = rectangle[2].Y
                            },
                            bottomLeft = new MyPoint
                            {
                                x = rectangle[3].X,
                                y = rectangle[3].Y
                            }
                        }
                    });
                    // A null drive gives a null reply, and null != 0 is true, so that case is
                    // logged as an error too, with an empty message.
                    if (shifangResponseEntity?.status != 0)
                    {
                        LogLibrary.ErrorLoggerWrite("服务插件识别识别范围设置错误：" + shifangResponseEntity?.message);
                    }
                }
            });
            // A failed range save is only logged and does not block closing; the base OK handling
            // always runs.
            base.BtnOk_Click(sender, e);
        }

        /// <summary>
        /// Also called directly with null arguments by the download handler after a successful
        /// install, so it must be able to run more than once.
        /// </summary>
        private void ShifangWeighAISetForm_Load(object sender, EventArgs e)
        {
            // When the user agrees, the download handler runs and, on success, calls this method
            // again; the outer call then continues with the executable in place.
            if (!File.Exists(_exePath) && MessageBoxEx.ShowQuestion("未安装智能称重插件，是否立即下载?", ""))
            {
                BtnDownOrUpdate_Click(null, null);
            }
            // The caption starts as download and changes to update only when the executable is
            // found.
            btnDownOrUpdate.TextContent = "下载服务插件";
            if (File.Exists(_exePath))
            {
                LoadingWaitForm.ShowLoadingForm(delegate
                {
                    // If no process with the plugin name is running, the shared drive is reset
                    // before the current instance is read, so the queries below go through a fresh
                    // drive.
                    Process[] processes = Process.GetProcessesByName(_pluginName);
                    if (processes == null || processes.Length == 0)
                    {
                        WeighPluginAIDrive.ResetInitAIDirve();
                    }
                    _aiDrive = WeighPluginAIDrive.AIDrive;
                    // Activation, camera and range state are queried in this order, and the
                    // results are read only after the loading call returns.
                    _activeInfo = _aiDrive?.Send<ShifangRequestEntity, ShifangResponseEntity>(new ShifangRequestEntity
                    {
                        cmd = CommandTypeEnum.isActive
                    });
                    _cameraInfo = _aiDrive?.Send<ShifangCameraEntity, ShifangResponseEntity>(new ShifangCameraEntity
                    {
                        cmd = CommandTypeEnum.isCameraOpen,
                        cameraId = 0
                    });
                    _drawRange = _aiDrive?.Send<ShifangRequestEntity, ShifangDrawRangeResponseEntity>(new ShifangRequestEntity
                    {
                        cmd = CommandTypeEnum.getDrawRange
                    });
                });
                btnDownOrUpdate.TextContent = "更新服务插件";
            }
            lblStoreName.TextContent = CommonBasicData.PosBindInfo.TenancyName;
            lblShopName.TextContent = CommonBasicData.PosBindInfo.StoreName;
            lblPosCode.TextContent = CommonBasicData.PosBindInfo.PosCode;
            txtActiveNo.Visible = false;
            txtLicense.Visible = false;
            btnActive.TextContent = "注    销";
            // The activation fields are hidden by default. A missing reply (null) or a non-zero
            // status shows them and switches the button to its activate caption, and
            // BtnActive_Click uses that caption to pick its mode.
            if (_activeInfo?.status != 0)
            {
                txtActiveNo.Visible = true;
                txtLicense.Visible = true;
                btnActive.TextContent = "激    活";
            }
            // Only a successful reply restores the range; otherwise the panel keeps the empty
            // range set at design time.
            if (_drawRange?.status == 0)
            {
                ShifangDrawRangeEntity data = _drawRange.data;
                panelImg.SetRectangle(new System.Drawing.Size(640, 480), new System.Drawing.Point(data.topLeft.x, data.topLeft.y), new System.Drawing.Point(data.topRight.x, data.topRight.y), new System.Drawing.Point(data.bottomRight.x, data.bottomRight.y), new System.Drawing.Point(data.bottomLeft.x, data.bottomLeft.y));
            }
        }

        /// <summary>
        /// Starts the frame polling loop, then moves focus to the activation account box when the
        /// device is not active.
        /// </summary>
        private void ShifangWeighAISetForm_Shown(object sender, EventArgs e)
        {
            Task.Run(delegate
            {
                int pollIntervalMs = 150;
                // Runs until _formClosed is set. Nothing cancels the task except this flag, so the
                // loop can last as long as the form is open.
                while (!_formClosed)
                {
                    // It idles at the same 150 ms interval while paused, while the executable is
                    // missing, or while the camera is not reported open. The camera state is read
                    // only once, in Load, so a closed camera keeps the loop idle.
                    if (_pauseGetCameraImage || !File.Exists(_exePath) || _cameraInfo?.status != 0)
                    {
                        Thread.Sleep(pollIntervalMs);
                    }
                    else
                    {
                        try
                        {
                            ShifangGetImageResponseEntity shifangGetImageResponseEntity = _aiDrive?.Send<ShifangRequestEntity, ShifangGetImageResponseEntity>(new ShifangRequestEntity
                            {
                                cmd = CommandTypeEnum.shifang_command_get_image
                            });
                            if (shifangGetImageResponseEntity?.status == 0)
                            {
                                // The decoded frame is resized to the panel's current size off the
                                // UI thread, and the full-size bitmap is released at once. Only
                                // the resized copy reaches the panel.
                                System.Drawing.Bitmap img = shifangGetImageResponseEntity.img.Base64ToBitemap();
                                var resized = img.ResizeImage(panelImg.Size);
                                img.Dispose();
                                // This loop is not on the UI thread, so the image swap and repaint
                                // are marshalled with Invoke.
                                panelImg.Invoke(new Action(delegate
                                {
                                    var old = panelImg.Icon;
                                    panelImg.Icon = resized;
                                    panelImg.Invalidate();
                                    // The previous image is released only after the panel holds
                                    // the new one and has been invalidated, so the panel never
                                    // keeps a disposed bitmap.
                                    old?.Dispose();
                                }));
                            }
                        }
                        catch
                        {
                        }
                        // Reached after both success and a swallowed exception, so a failing
                        // request is retried every 150 ms rather than ending the loop.
                        Thread.Sleep(pollIntervalMs);
                    }
                }
            });
            if (_activeInfo?.status != 0)
            {
                txtActiveNo.SetFocus("");
            }
        }

        /// <summary>
        /// Works as a toggle. The button caption, set in Load and after each successful call,
        /// decides whether this run activates or deactivates.
        /// </summary>
        private void BtnActive_Click(object sender, EventArgs e)
        {
            if (btnActive.TextContent.Equals("激    活"))
            {
                // Both fields must be filled before any request is sent; the account is checked
                // first, and focus goes to the first empty field with a prompt.
                if (string.IsNullOrEmpty(txtActiveNo.Content))
                {
                    txtActiveNo.SetFocus("请输入激活账号");
                    return;
                }
                if (string.IsNullOrEmpty(txtLicense.Content))
                {
                    txtLicense.SetFocus("请输入激活码");
                    return;
                }
                ShifangResponseEntity o = null;
                LoadingWaitForm.ShowLoadingForm(delegate
                {
                    // The activation payload takes merchant, shop and POS number from the labels
                    // Load filled from PosBindInfo, and store number and licence from the two text
                    // boxes.
                    o = _aiDrive?.Send<ShifangActiveEntity, ShifangResponseEntity>(new ShifangActiveEntity
                    {
                        cmd = CommandTypeEnum.active,
                        data = new ShifangActiveInfoEntity
                        {
                            merchant = lblStoreName.TextContent,
                            shopName = lblShopName.TextContent,
                            posNo = lblPosCode.TextContent,
                            storeNo = txtActiveNo.Content,
                            license = txtLicense.Content
                        }
                    });
                });
                if (o?.status == 0)
                {
                    // After a successful change the shared QueryAIDriveIsActive method is run. The
                    // clear, import, export and learn buttons check
                    // CommonBasicData.AIDriveIsActive, not this form's caption.
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.QueryAIDriveIsActive);
                    txtActiveNo.Visible = false;
                    txtLicense.Visible = false;
                    btnActive.TextContent = "注    销";
                }
                else
                {
                    MessageBoxEx.ShowErrorMassage("激活设备出错", o?.message);
                }
            }
            else
            {
                // Deactivation needs confirmation. Declining returns without sending anything.
                if (!MessageBoxEx.ShowQuestion("注销后服务插件将不可用，是否继续?", ""))
                {
                    return;
                }
                ShifangResponseEntity o2 = null;
                LoadingWaitForm.ShowLoadingForm(delegate
                {
                    o2 = _aiDrive?.Send<ShifangRequestEntity, ShifangResponseEntity>(new ShifangRequestEntity
                    {
                        cmd = CommandTypeEnum.unActive
                    });
                });
                if (o2?.status == 0)
                {
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.QueryAIDriveIsActive);
                    txtActiveNo.Visible = true;
                    txtLicense.Visible = true;
                    btnActive.TextContent = "激    活";
                }
                else
                {
                    MessageBoxEx.ShowErrorMassage("注销设备错误", o2?.message);
                }
            }
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            if (!CommonBasicData.AIDriveIsActive)
            {
                MessageBoxEx.ShowCommonTip(this, "设备尚未激活");
            }
            else
            {
                // The delete-products dialog opens only while the shared activation flag is set.
                new ShifangDeleteProductsForm().ShowDialog();
            }
        }

        private void BtnExport_Click(object sender, EventArgs e)
        {
            if (!CommonBasicData.AIDriveIsActive)
            {
                MessageBoxEx.ShowCommonTip(this, "设备尚未激活");
                return;
            }
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ShifangResponseEntity o = null;
            LoadingWaitForm.ShowLoadingForm(delegate
            {
                o = _aiDrive?.Send<ShifangExportEntity, ShifangResponseEntity>(new ShifangExportEntity
                {
                    cmd = CommandTypeEnum.exportTemplate,
                    outputDir = folderBrowserDialog.SelectedPath
                });
            });
            if (o?.status == 0)
            {
                if (MessageBoxEx.ShowQuestion("学习数据导出完成，是否打开导出目录?", ""))
                {
                    // Builds the expected export file name from today's date in yyyy-MM-dd format
                    // with an .sfd extension inside the chosen folder. If that file exists,
                    // Explorer opens with it selected; otherwise the folder is opened plainly.
                    string text = Path.Combine(folderBrowserDialog.SelectedPath, $"{DateTime.Now:yyyy-MM-dd}.sfd");
                    if (!File.Exists(text))
                    {
                        Process.Start(folderBrowserDialog.SelectedPath);
                        return;
                    }
                    Process.Start("explorer", "/select,\"" + text + "\"");
                }
            }
            else
            {
                MessageBoxEx.ShowErrorMassage("导出学习数据失败", o?.message);
            }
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
            // Only .sfd files can be chosen, the same extension the export step looks for.
            openFileDialog.Filter = "学习数据(*.sfd)|*.sfd;";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ShifangResponseEntity o = null;
            LoadingWaitForm.ShowLoadingForm(delegate
            {
                // Sends the full path of the chosen file; the plugin reads the file itself.
                o = _aiDrive?.Send<ShifangImportEntity, ShifangResponseEntity>(new ShifangImportEntity
                {
                    cmd = CommandTypeEnum.importTemplate,
                    file = openFileDialog.FileName
                });
            });
            if (o?.status == 0)
            {
                MessageBoxEx.ShowMessage("学习数据导入完成！", "");
            }
            else
            {
                MessageBoxEx.ShowErrorMassage("导入学习数据失败", o?.message);
            }
        }

        private void BtnLearn_Click(object sender, EventArgs e)
        {
            if (!CommonBasicData.AIDriveIsActive)
            {
                MessageBoxEx.ShowCommonTip(this, "设备尚未激活");
                return;
            }
            ShifangLearnForm shifangLearnForm = new ShifangLearnForm();
            // The learning dialog gets the panel's size and its four current corner points, so it
            // starts from the range drawn here, even if it has not yet been saved with OK.
            shifangLearnForm.SetRectangle(panelImg.Size, panelImg.LeftTopPoint, panelImg.RightTopPoint, panelImg.RightBottomPoint, panelImg.LeftBottomPoint);
            shifangLearnForm.ShowDialog();
        }

        private void BtnDownOrUpdate_Click(object sender, EventArgs e)
        {
            string pluginVersion = "1.0.0.0";
            string text = Path.Combine(GlobalField.AIWeighPluginDirectory, "Shifang", "SFScalePlugin.exe");
            if (File.Exists(text))
            {
                pluginVersion = FileVersionInfo.GetVersionInfo(text).FileVersion;
            }
            // The shared method returns its result as an object that is cast to DialogResult; only
            // OK counts as a successful download.
            if ((DialogResult)CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.DownWeighManufactorPlugin, "DownShifangAIPlugin", pluginVersion) == DialogResult.OK)
            {
                _aiDrive = WeighPluginAIDrive.AIDrive;
                // Re-runs the load logic so the caption, activation fields and detection range
                // reflect the newly installed plugin.
                ShifangWeighAISetForm_Load(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 640×472 camera panel on the left and a 360-wide action column on the right.
        /// The activation text boxes start hidden and the activate button starts with its
        /// deactivate caption; Load later sets both from the plugin's reply.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnClear = new ZalneVio.Controls.CommonPanel();
            this.btnImport = new ZalneVio.Controls.CommonPanel();
            this.btnExport = new ZalneVio.Controls.CommonPanel();
            this.btnActive = new ZalneVio.Controls.CommonPanel();
            this.btnLearn = new ZalneVio.Controls.CommonPanel();
            this.txtLicense = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtActiveNo = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.lblPosCode = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblShopName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblStoreName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.btnDownOrUpdate = new ZalneVio.Controls.CommonPanel();
            this.panelImg = new ZalneVio.MorePlugin.CameraPanel();
            this.panelLeft.SuspendLayout();
            this.panelActive.SuspendLayout();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            this.panelLeft.Controls.Add(this.panelImg);
            this.panelLeft.Size = new System.Drawing.Size(640, 472);
            this.panelActive.Controls.Add(this.btnClear);
            this.panelActive.Controls.Add(this.btnDownOrUpdate);
            this.panelActive.Controls.Add(this.btnLearn);
            this.panelActive.Controls.Add(this.btnImport);
            this.panelActive.Controls.Add(this.btnExport);
            this.panelActive.Controls.Add(this.btnActive);
            this.panelActive.Controls.Add(this.txtLicense);
            this.panelActive.Controls.Add(this.txtActiveNo);
            this.panelActive.Controls.Add(this.lblPosCode);
            this.panelActive.Controls.Add(this.lblShopName);
            this.panelActive.Controls.Add(this.lblStoreName);
            this.panelActive.Size = new System.Drawing.Size(360, 472);
            this.cirTop.GTextPoint = new System.Drawing.Point(386, 18);
            this.cirTop.Size = new System.Drawing.Size(1000, 75);
            this.cirDown.Location = new System.Drawing.Point(4, 567);
            this.cirDown.Size = new System.Drawing.Size(1000, 75);
            this.topSplitControl.Size = new System.Drawing.Size(1000, 8);
            this.downSplitControl.Location = new System.Drawing.Point(4, 559);
            this.downSplitControl.Size = new System.Drawing.Size(1000, 8);
            this.cirContent.Size = new System.Drawing.Size(1000, 472);
            this.btnOk.Location = new System.Drawing.Point(510, 15);
            this.btnCancel.Location = new System.Drawing.Point(330, 15);
            this.btnClear.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnClear.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnClear.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnClear.AllConetnt = "清除学习数据";
            this.btnClear.AutoGTextPoint = true;
            this.btnClear.AutoLayout = true;
            this.btnClear.AutoLayoutSpace = 20;
            this.btnClear.BackColor = System.Drawing.Color.Empty;
            this.btnClear.BorderColor = System.Drawing.Color.FromArgb(96, 103, 124);
            this.btnClear.BorderWidth = 0;
            this.btnClear.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.GTextPoint = new System.Drawing.Point(124, 9);
            this.btnClear.Icon = null;
            this.btnClear.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnClear.IconPoint = new System.Drawing.Point(0, 0);
            this.btnClear.Location = new System.Drawing.Point(6, 290);
            this.btnClear.MouseEnterBackColorChange = true;
            this.btnClear.MouseEnterCursorChnange = true;
            this.btnClear.Name = "btnClear";
            this.btnClear.Radius = 14;
            this.btnClear.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundAll;
            this.btnClear.Size = new System.Drawing.Size(343, 40);
            this.btnClear.TabIndex = 61;
            this.btnClear.TextContent = "清除学习数据";
            this.btnClear.UseDefaultStyle = false;
            this.btnImport.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnImport.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnImport.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnImport.AllConetnt = "导入学习数据";
            this.btnImport.AutoGTextPoint = true;
            this.btnImport.AutoLayout = true;
            this.btnImport.AutoLayoutSpace = 20;
            this.btnImport.BackColor = System.Drawing.Color.Empty;
            this.btnImport.BorderColor = System.Drawing.Color.FromArgb(116, 123, 144);
            this.btnImport.BorderWidth = 0;
            this.btnImport.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnImport.ForeColor = System.Drawing.Color.White;
            this.btnImport.GTextPoint = new System.Drawing.Point(36, 9);
            this.btnImport.Icon = null;
            this.btnImport.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnImport.IconPoint = new System.Drawing.Point(0, 0);
            this.btnImport.Location = new System.Drawing.Point(182, 338);
            this.btnImport.MouseEnterBackColorChange = true;
            this.btnImport.MouseEnterCursorChnange = true;
            this.btnImport.Name = "btnImport";
            this.btnImport.Radius = 14;
            this.btnImport.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundAll;
            this.btnImport.Size = new System.Drawing.Size(167, 40);
            this.btnImport.TabIndex = 60;
            this.btnImport.TextContent = "导入学习数据";
            this.btnImport.UseDefaultStyle = false;
            this.btnExport.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnExport.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnExport.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnExport.AllConetnt = "导出学习数据";
            this.btnExport.AutoGTextPoint = true;
            this.btnExport.AutoLayout = true;
            this.btnExport.AutoLayoutSpace = 20;
            this.btnExport.BackColor = System.Drawing.Color.Empty;
            this.btnExport.BorderColor = System.Drawing.Color.FromArgb(116, 123, 144);
            this.btnExport.BorderWidth = 0;
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.GTextPoint = new System.Drawing.Point(36, 9);
            this.btnExport.Icon = null;
            this.btnExport.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnExport.IconPoint = new System.Drawing.Point(0, 0);
            this.btnExport.Location = new System.Drawing.Point(6, 338);
            this.btnExport.MouseEnterBackColorChange = true;
            this.btnExport.MouseEnterCursorChnange = true;
            this.btnExport.Name = "btnExport";
            this.btnExport.Radius = 14;
            this.btnExport.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundAll;
            this.btnExport.Size = new System.Drawing.Size(168, 40);
            this.btnExport.TabIndex = 59;
            this.btnExport.TextContent = "导出学习数据";
            this.btnExport.UseDefaultStyle = false;
            this.btnActive.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnActive.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnActive.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnActive.AllConetnt = "注    销";
            this.btnActive.AutoGTextPoint = true;
            this.btnActive.AutoLayout = true;
            this.btnActive.AutoLayoutSpace = 20;
            this.btnActive.BackColor = System.Drawing.Color.Empty;
            this.btnActive.BorderColor = System.Drawing.Color.Empty;
            this.btnActive.BorderWidth = 0;
            this.btnActive.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnActive.ForeColor = System.Drawing.Color.White;
            this.btnActive.GTextPoint = new System.Drawing.Point(145, 9);
            this.btnActive.Icon = null;
            this.btnActive.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnActive.IconPoint = new System.Drawing.Point(0, 0);
            this.btnActive.Location = new System.Drawing.Point(6, 242);
            this.btnActive.MouseEnterBackColorChange = true;
            this.btnActive.MouseEnterCursorChnange = true;
            this.btnActive.Name = "btnActive";
            this.btnActive.Radius = 14;
            this.btnActive.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundAll;
            this.btnActive.Size = new System.Drawing.Size(343, 40);
            this.btnActive.TabIndex = 68;
            this.btnActive.TextContent = "注    销";
            this.btnActive.UseDefaultStyle = false;
            this.btnLearn.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnLearn.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnLearn.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnLearn.AllConetnt = "商品数据学习";
            this.btnLearn.AutoGTextPoint = true;
            this.btnLearn.AutoLayout = true;
            this.btnLearn.AutoLayoutSpace = 20;
            this.btnLearn.BackColor = System.Drawing.Color.Empty;
            this.btnLearn.BorderColor = System.Drawing.Color.FromArgb(136, 153, 164);
            this.btnLearn.BorderWidth = 0;
            this.btnLearn.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnLearn.ForeColor = System.Drawing.Color.White;
            this.btnLearn.GTextPoint = new System.Drawing.Point(124, 9);
            this.btnLearn.Icon = null;
            this.btnLearn.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnLearn.IconPoint = new System.Drawing.Point(0, 0);
            this.btnLearn.Location = new System.Drawing.Point(6, 389);
            this.btnLearn.MouseEnterBackColorChange = true;
            this.btnLearn.MouseEnterCursorChnange = true;
            this.btnLearn.Name = "btnLearn";
            this.btnLearn.Radius = 14;
            this.btnLearn.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundAll;
            this.btnLearn.Size = new System.Drawing.Size(343, 40);
            this.btnLearn.TabIndex = 62;
            this.btnLearn.TextContent = "商品数据学习";
            this.btnLearn.UseDefaultStyle = false;
            this.txtLicense.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtLicense.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtLicense.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtLicense.AllConetnt = "激活码";
            this.txtLicense.AutoGTextPoint = true;
            this.txtLicense.AutoLayout = true;
            this.txtLicense.AutoLayoutSpace = 20;
            this.txtLicense.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtLicense.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtLicense.BorderWidth = 1;
            this.txtLicense.Content = "";
            this.txtLicense.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtLicense.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtLicense.GTextPoint = new System.Drawing.Point(21, 8);
            this.txtLicense.Icon = null;
            this.txtLicense.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtLicense.IconPoint = new System.Drawing.Point(0, 0);
            this.txtLicense.Location = new System.Drawing.Point(6, 67);
            this.txtLicense.MouseEnterBackColorChange = false;
            this.txtLicense.MouseEnterCursorChnange = false;
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.Radius = 14;
            this.txtLicense.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundAll;
            this.txtLicense.Size = new System.Drawing.Size(343, 40);
            this.txtLicense.Spac = 10;
            this.txtLicense.TabIndex = 57;
            this.txtLicense.TextBoxPoint = new System.Drawing.Point(90, 9);
            this.txtLicense.TextContent = "激活码";
            this.txtLicense.UseDefaultStyle = false;
            this.txtLicense.Visible = false;
            this.txtActiveNo.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtActiveNo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtActiveNo.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtActiveNo.AllConetnt = "激活账号";
            this.txtActiveNo.AutoGTextPoint = true;
            this.txtActiveNo.AutoLayout = true;
            this.txtActiveNo.AutoLayoutSpace = 20;
            this.txtActiveNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtActiveNo.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtActiveNo.BorderWidth = 1;
            this.txtActiveNo.Content = "";
            this.txtActiveNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtActiveNo.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtActiveNo.GTextPoint = new System.Drawing.Point(4, 8);
            this.txtActiveNo.Icon = null;
            this.txtActiveNo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtActiveNo.IconPoint = new System.Drawing.Point(0, 0);
            this.txtActiveNo.Location = new System.Drawing.Point(6, 12);
            this.txtActiveNo.MouseEnterBackColorChange = false;
            this.txtActiveNo.MouseEnterCursorChnange = false;
            this.txtActiveNo.Name = "txtActiveNo";
            this.txtActiveNo.Radius = 14;
            this.txtActiveNo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundAll;
            this.txtActiveNo.Size = new System.Drawing.Size(343, 40);
            this.txtActiveNo.Spac = 10;
            this.txtActiveNo.TabIndex = 56;
            this.txtActiveNo.TextBoxPoint = new System.Drawing.Point(90, 9);
            this.txtActiveNo.TextContent = "激活账号";
            this.txtActiveNo.UseDefaultStyle = false;
            this.txtActiveNo.Visible = false;
            this.lblPosCode.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblPosCode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblPosCode.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblPosCode.AllConetnt = "-";
            this.lblPosCode.AutoGTextPoint = true;
            this.lblPosCode.AutoLayout = true;
            this.lblPosCode.AutoLayoutSpace = 20;
            this.lblPosCode.BackColor = System.Drawing.Color.Empty;
            this.lblPosCode.BorderColor = System.Drawing.Color.Empty;
            this.lblPosCode.BorderWidth = 0;
            this.lblPosCode.DefaultTextContent = "-";
            this.lblPosCode.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblPosCode.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblPosCode.GTextPoint = new System.Drawing.Point(90, 0);
            this.lblPosCode.Icon = null;
            this.lblPosCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblPosCode.IconPoint = new System.Drawing.Point(0, 0);
            this.lblPosCode.Location = new System.Drawing.Point(6, 202);
            this.lblPosCode.MouseEnterBackColorChange = false;
            this.lblPosCode.MouseEnterCursorChnange = false;
            this.lblPosCode.Name = "lblPosCode";
            this.lblPosCode.Radius = 14;
            this.lblPosCode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundAll;
            this.lblPosCode.Size = new System.Drawing.Size(343, 25);
            this.lblPosCode.Space = 10;
            this.lblPosCode.TabIndex = 55;
            this.lblPosCode.TextContent = "-";
            this.lblPosCode.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblPosCode.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblPosCode.TitleText = "POS编号";
            this.lblPosCode.UseDefaultStyle = false;
            this.lblShopName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblShopName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblShopName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblShopName.AllConetnt = "-";
            this.lblShopName.AutoGTextPoint = true;
            this.lblShopName.AutoLayout = true;
            this.lblShopName.AutoLayoutSpace = 20;
            this.lblShopName.BackColor = System.Drawing.Color.Empty;
            this.lblShopName.BorderColor = System.Drawing.Color.Empty;
            this.lblShopName.BorderWidth = 0;
            this.lblShopName.DefaultTextContent = "-";
            this.lblShopName.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblShopName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblShopName.GTextPoint = new System.Drawing.Point(90, 0);
            this.lblShopName.Icon = null;
            this.lblShopName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblShopName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblShopName.Location = new System.Drawing.Point(6, 162);
            this.lblShopName.MouseEnterBackColorChange = false;
            this.lblShopName.MouseEnterCursorChnange = false;
            this.lblShopName.Name = "lblShopName";
            this.lblShopName.Radius = 14;
            this.lblShopName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundAll;
            this.lblShopName.Size = new System.Drawing.Size(343, 25);
            this.lblShopName.Space = 10;
            this.lblShopName.TabIndex = 54;
            this.lblShopName.TextContent = "-";
            this.lblShopName.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblShopName.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblShopName.TitleText = "门店名称";
            this.lblShopName.UseDefaultStyle = false;
            this.lblStoreName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblStoreName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblStoreName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblStoreName.AllConetnt = "-";
            this.lblStoreName.AutoGTextPoint = true;
            this.lblStoreName.AutoLayout = true;
            this.lblStoreName.AutoLayoutSpace = 20;
            this.lblStoreName.BackColor = System.Drawing.Color.Empty;
            this.lblStoreName.BorderColor = System.Drawing.Color.Empty;
            this.lblStoreName.BorderWidth = 0;
            this.lblStoreName.DefaultTextContent = "-";
            this.lblStoreName.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblStoreName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblStoreName.GTextPoint = new System.Drawing.Point(90, 0);
            this.lblStoreName.Icon = null;
            this.lblStoreName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblStoreName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblStoreName.Location = new System.Drawing.Point(6, 122);
            this.lblStoreName.MouseEnterBackColorChange = false;
            this.lblStoreName.MouseEnterCursorChnange = false;
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Radius = 14;
            this.lblStoreName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundAll;
            this.lblStoreName.Size = new System.Drawing.Size(343, 25);
            this.lblStoreName.Space = 10;
            this.lblStoreName.TabIndex = 53;
            this.lblStoreName.TextContent = "-";
            this.lblStoreName.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblStoreName.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblStoreName.TitleText = "商户号";
            this.lblStoreName.UseDefaultStyle = false;
            this.btnDownOrUpdate.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDownOrUpdate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDownOrUpdate.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDownOrUpdate.AllConetnt = "下载服务插件";
            this.btnDownOrUpdate.AutoGTextPoint = true;
            this.btnDownOrUpdate.AutoLayout = true;
            this.btnDownOrUpdate.AutoLayoutSpace = 20;
            this.btnDownOrUpdate.BackColor = System.Drawing.Color.Empty;
            this.btnDownOrUpdate.BorderColor = System.Drawing.Color.FromArgb(112, 152, 241);
            this.btnDownOrUpdate.BorderWidth = 0;
            this.btnDownOrUpdate.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnDownOrUpdate.ForeColor = System.Drawing.Color.White;
            this.btnDownOrUpdate.GTextPoint = new System.Drawing.Point(124, 9);
            this.btnDownOrUpdate.Icon = null;
            this.btnDownOrUpdate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnDownOrUpdate.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDownOrUpdate.Location = new System.Drawing.Point(6, 440);
            this.btnDownOrUpdate.MouseEnterBackColorChange = true;
            this.btnDownOrUpdate.MouseEnterCursorChnange = true;
            this.btnDownOrUpdate.Name = "btnDownOrUpdate";
            this.btnDownOrUpdate.Radius = 14;
            this.btnDownOrUpdate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundAll;
            this.btnDownOrUpdate.Size = new System.Drawing.Size(343, 40);
            this.btnDownOrUpdate.TabIndex = 9;
            this.btnDownOrUpdate.TextContent = "下载服务插件";
            this.btnDownOrUpdate.UseDefaultStyle = false;
            this.panelImg.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelImg.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelImg.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelImg.AllConetnt = "";
            this.panelImg.AllowDraw = true;
            this.panelImg.AllowDrawPolygon = true;
            this.panelImg.AutoGTextPoint = true;
            this.panelImg.AutoLayout = true;
            this.panelImg.AutoLayoutSpace = 20;
            this.panelImg.BackColor = System.Drawing.Color.Empty;
            this.panelImg.BorderColor = System.Drawing.Color.Empty;
            this.panelImg.BorderWidth = 0;
            this.panelImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImg.DrawRange = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.panelImg.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelImg.Icon = null;
            this.panelImg.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelImg.IconPoint = new System.Drawing.Point(0, 0);
            this.panelImg.LeftBottomPoint = new System.Drawing.Point(0, 0);
            this.panelImg.LeftBottomRectangle = new System.Drawing.Rectangle(-20, -20, 40, 40);
            this.panelImg.LeftTopPoint = new System.Drawing.Point(0, 0);
            this.panelImg.LeftTopRectangle = new System.Drawing.Rectangle(-20, -20, 40, 40);
            this.panelImg.Location = new System.Drawing.Point(0, 0);
            this.panelImg.MouseEnterBackColorChange = false;
            this.panelImg.MouseEnterCursorChnange = false;
            this.panelImg.Name = "panelImg";
            this.panelImg.Radius = 14;
            this.panelImg.RightBottomPoint = new System.Drawing.Point(0, 0);
            this.panelImg.RightBottomRectangle = new System.Drawing.Rectangle(-20, -20, 40, 40);
            this.panelImg.RightTopPoint = new System.Drawing.Point(0, 0);
            this.panelImg.RightTopRectangle = new System.Drawing.Rectangle(-20, -20, 40, 40);
            this.panelImg.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundAll;
            this.panelImg.Size = new System.Drawing.Size(640, 472);
            this.panelImg.TabIndex = 13;
            this.panelImg.TextContent = "";
            this.panelImg.UseDefaultStyle = false;
            this.ClientSize = new System.Drawing.Size(1000, 646);
            this.Name = "ShifangWeighAISetForm";
            this.panelLeft.ResumeLayout(false);
            this.panelActive.ResumeLayout(false);
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
