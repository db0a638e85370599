/*
 * Builds and runs the cashier's "More" page, a plugin control that turns ModelTypeEnum members
 * into clickable tiles grouped into GroupBoxEx sections inside cirContent the first time the page
 * is switched to. A tile click passes the tile's Name, which is the enum member name, to
 * ExecuteOrdinaryMethod; the OrdinaryMethod tags below use those same names. Most handlers check a
 * permission or configuration flag, open a modal form, and after an OK result broadcast a
 * CommonMethodExecution event so other parts can reload. Two handlers instead lay a full-size
 * business control over the page; _currentBusinessControl tracks it, receives key presses, and is
 * cleared on dispose or on the next switch-in. SetTheme recolours the built tree and reloads each
 * tile's icon from the name kept in its Tag.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Resources;
using ZalneVio.Services;
using ZalneVio.WeighLibrary;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 收银界面中【更多】界面
    /// </summary>
    public partial class MorePageUI : BaseUserControl, IPlugin
    {
        /// <summary>
        /// 当前业务控制
        /// </summary>
        public BaseBusinessUserControl _currentBusinessControl = null;

        /// <summary>
        /// 插件界面内容控件
        /// </summary>
        public Control PluginContentControl
        { get { return this; } }

        /// <summary>
        /// 界面控件是否初始化完成
        /// </summary>
        public bool InitControlCompleted
        { get; set; }

        /// <summary>
        /// 插件信息
        /// </summary>
        public PluginInfoEntity PluginInfo
        { get; private set; }

        /// <summary>
        /// Plugin metadata is filled before InitializeComponent, so PluginInfo and its icons exist
        /// as soon as the control is constructed, before any tiles are built.
        /// </summary>
        public MorePageUI()
        {
            PluginInfo = new PluginInfoEntity()
            {
                PluginButtonName = "MorePage",
                Sort = 10
            };
            // These icon assignments are repeated in SetTheme, so a theme change also swaps the
            // plugin button images.
            PluginInfo.DefaultIcon = Theme.GetResToImage("calmebex_more_page_normal");
            PluginInfo.SelectedIcon = Theme.GetResToImage("calmebex_more_page_active");

            InitializeComponent();
        }

        /// <summary>
        /// Re-applies theme colours to the tiles built in SwitchPluginHandle. It walks exactly two
        /// levels: GroupBoxEx children of cirContent, then CommonPanel children of each group;
        /// other control types are left untouched.
        /// </summary>
        protected override void SetTheme()
        {
            PluginInfo.DefaultIcon = Theme.GetResToImage("calmebex_more_page_normal");
            PluginInfo.SelectedIcon = Theme.GetResToImage("calmebex_more_page_active");

            cirContent.BackColor = Theme.GetResToColor("theme_mainform_plugin_area_bgcolor");
            for (int i = 0; i < cirContent.Controls.Count; i++)
            {
                // The as-cast followed by a type pattern skips any child of cirContent that is not
                // a GroupBoxEx.
                if ((cirContent.Controls[i] as GroupBoxEx) is GroupBoxEx groupTmp)
                {
                    groupTmp.BackColor = Theme.GetResToColor("theme_morepage_groupbox_bgcolor");
                    groupTmp.BorderColor = Theme.GetResToColor("theme_morepage_groupbox_border_color");
                    groupTmp.ForeColor = Theme.GetResToColor("theme_morepage_groupbox_font_color");
                    groupTmp.ContentBackColor = Theme.GetResToColor("theme_morepage_groupbox_content_bgcolor");
                    for (int j = 0; j < groupTmp.Controls.Count; j++)
                    {
                        if ((groupTmp.Controls[j] as CommonPanel) is CommonPanel cirTmp)
                        {
                            cirTmp.BorderColor = Theme.GetResToColor("theme_morepage_groupbox_control_border_color");
                            cirTmp.BackColor = Theme.GetResToColor("theme_morepage_groupbox_control_bgcolor");
                            cirTmp.ForeColor = Theme.GetResToColor("theme_morepage_groupbox_control_font_color");
                            cirTmp.ActiveBackColor = Theme.GetResToColor("theme_active_color");
                            // Tag holds the icon resource name set when the tile was created, so
                            // the icon is looked up again under the new theme. Every tile built by
                            // this class has a non-null Tag.
                            cirTmp.Icon = Theme.GetResToImage(cirTmp.Tag.ToString());
                        }
                    }
                }
            }
            // The base call runs after the local recolouring.
            base.SetTheme();
        }

        /// <summary>
        /// 界面切换时处理   返回false则不会进行切换
        /// </summary>
        /// <returns></returns>
        public bool SwitchPluginHandle()
        {
            // Tiles are built only once. Later switches skip straight to closing any open business
            // control and showing the page.
            if (!InitControlCompleted)
            {
                // Each enum member name is parsed back into its value so its ModelTypeAttribute
                // can be read; the name itself becomes the tile's Name, which the click handler
                // later dispatches on.
                string[] enumNames = typeof(ModelTypeEnum).GetEnumNames();
                if (enumNames != null && enumNames.Length > 0)
                {
                    for (int i = 0; i < enumNames.Length; i++)
                    {
                        if (Enum.TryParse(enumNames[i], out ModelTypeEnum modelType))
                        {
                            // The attribute supplies the group the tile belongs to, its icon name
                            // and its caption. Groups are keyed in cirContent.Controls by the
                            // GroupType name, so members sharing a GroupType end up in one box, in
                            // enum order.
                            var modelAttr = modelType.GetEnumAttribute<ModelTypeAttribute>();
                            GroupBoxEx groupBox = null;
                            // A new group box starts 130 px high at the page's current width; its
                            // final height is set in the layout pass further down.
                            if (!cirContent.Controls.ContainsKey(modelAttr.GroupType.ToString()))
                            {
                                groupBox = new GroupBoxEx();
                                groupBox.Size = new Size(Width, 130);
                                groupBox.Name = modelAttr.GroupType.ToString();
                                groupBox.GroupText = modelAttr.GroupType.GetEnumAttribute<DescriptionAttribute>().Description;
                                groupBox.BorderWidth = 1;
                                groupBox.ContentAreaHeightOffset = 1;
                                groupBox.BackColor = Theme.GetResToColor("theme_morepage_groupbox_bgcolor");
                                groupBox.BorderColor = Theme.GetResToColor("theme_morepage_groupbox_border_color");
                                groupBox.ForeColor = Theme.GetResToColor("theme_morepage_groupbox_font_color");
                                groupBox.ContentBackColor = Theme.GetResToColor("theme_morepage_groupbox_content_bgcolor");
                                groupBox.Font = new Font("微软雅黑", 13f, FontStyle.Bold);
                                cirContent.Controls.Add(groupBox);
                            }
                            else
                            {
                                // The lookup by key returns the group created for an earlier
                                // member with the same GroupType.
                                groupBox = cirContent.Controls[modelAttr.GroupType.ToString()] as GroupBoxEx;
                            }

                            //代理商不可访问的功能选项
                            var agencyItems = new System.Collections.Generic.List<ModelTypeEnum>()
                            {
                                ModelTypeEnum.CategoryShows,
                                ModelTypeEnum.CardReaderSet,
                                ModelTypeEnum.IOSerialDeviceSet,
                                ModelTypeEnum.LabelPrint,
                                ModelTypeEnum.ConsumeCoupon,
                                ModelTypeEnum.RecogDataImport,
                                ModelTypeEnum.NextShift,
                            };
                            // For a distribution-center binding, the listed entries get no tile.
                            // The group box has already been created at this point, so it stays in
                            // the page even when its entry is skipped here.
                            if (CommonBasicData.PosBindInfo.AgencyAttribute == (int)AgencyAttributeEnum.DistributionCenter 
                                && agencyItems.Any(m => m == modelType))
                            {
                                continue;
                            }

                            // Each tile is a fixed 110×120 panel. The hover colour comes from
                            // MouseEnterBackColorChange together with ActiveBackColor.
                            var cirTmp = new CommonPanel();
                            cirTmp.Tag = modelAttr.IconName;
                            cirTmp.Icon = Theme.GetResToImage(modelAttr.IconName);
                            cirTmp.Name = enumNames[i];
                            cirTmp.Size = new Size(110, 120);
                            cirTmp.Radius = 8;
                            cirTmp.TextContent = modelAttr.Content;
                            cirTmp.BorderWidth = 2;
                            cirTmp.BorderColor = Theme.GetResToColor("theme_morepage_groupbox_control_border_color");
                            cirTmp.BackColor = Theme.GetResToColor("theme_morepage_groupbox_control_bgcolor");
                            cirTmp.ForeColor = Theme.GetResToColor("theme_morepage_groupbox_control_font_color");
                            cirTmp.Font = new Font("微软雅黑", 11f);
                            cirTmp.MouseEnterBackColorChange = true;
                            cirTmp.ActiveBackColor = Theme.GetResToColor("theme_active_color");
                            // The caption is measured with the tile's font to centre it
                            // horizontally; for example, a caption 60 px wide gives an x of (110 −
                            // 60) / 2 = 25, drawn at y 75 below the icon placed at (31, 21).
                            Size ts = CreateGraphics().MeasureString(cirTmp.TextContent, cirTmp.Font).ToSize();
                            cirTmp.GTextPoint = new Point((cirTmp.Width - ts.Width) / 2, 75);
                            cirTmp.IconPoint = new Point(31, 21);
                            // The handler reads the Name from the sender rather than capturing a
                            // loop variable, so every tile dispatches its own enum member name.
                            cirTmp.Click += (sender, e) =>
                            {
                                ExecuteOrdinaryMethod((sender as Control).Name);
                            };

                            groupBox.Controls.Add(cirTmp);
                        }
                    }

                    // Stacks the groups top to bottom with a 5 px gap. Each group's height is
                    // recalculated by ControlAutoHeightLayoutASC before it becomes lastTmp, so the
                    // next group is placed under the adjusted height. For example, if the first
                    // group ends up 160 px tall, the second starts at y = 0 + 160 + 5 = 165.
                    Control lastTmp = null;
                    for (int i = 0; i < cirContent.Controls.Count; i++)
                    {
                        var groupTmp = (cirContent.Controls[i] as GroupBoxEx);
                        if (lastTmp == null)
                        {
                            groupTmp.Location = new Point(0, 0);
                        }
                        else
                        {
                            groupTmp.Location = new Point(0, lastTmp.Location.Y + lastTmp.Height + 5);
                        }
                        // Padding reserves 30 px at the top of each group for its title text. The
                        // group's height is fitted to the tiles it holds.
                        groupTmp.ControlAutoHeightLayoutASC(new Padding(17, 30, 13, 10), false);
                        lastTmp = groupTmp;
                    }
                }
                InitControlCompleted = true;
            }
            // Switching back to this page closes any open business control first; ExitBusiness's
            // result is ignored here and the field is cleared directly.
            if (_currentBusinessControl != null)
            {
                _currentBusinessControl.ExitBusiness();
                _currentBusinessControl = null;
            }
            Visible = true;
            // The switch is reported as allowed only if the control actually took focus.
            return Focus();
        }

        /// <summary>
        /// 插件界面快捷键处理
        /// </summary>
        /// <param name="key"></param>
        public bool KeysValueHandled(KeyEventArgs key)
        {
            // Keys are handled only while a business control is open; otherwise false is returned
            // and the key is left for other handlers.
            if (_currentBusinessControl != null)
            {
                bool isKeyValueHandle = false;
                // Escape asks the business control to exit rather than forwarding the key.
                // SuppressKeyPress is set only on the forwarding path, and only when the business
                // control reports the key as handled.
                if (key.KeyCode == Keys.Escape)
                {
                    isKeyValueHandle = _currentBusinessControl.ExitBusiness();
                }
                else
                {
                    isKeyValueHandle = _currentBusinessControl.ExecuteKeyboardsMethod(key);
                    key.SuppressKeyPress = isKeyValueHandle;
                }
                return isKeyValueHandle;
            }
            return false;
        }

        /// <summary>
        /// Hooked to every control made by CreateBusinessControl. The field is cleared only if the
        /// disposed control is still the current one, so an older control's dispose does not drop a
        /// newer one. The tile area is shown again in either case.
        /// </summary>
        private void TransmitSetControl_Disposed(object sender, EventArgs e)
        {
            if (sender == _currentBusinessControl)
            {
                _currentBusinessControl = null;
            }
            cirContent.Visible = true;
        }

        [OrdinaryMethod("PrintConfig")]
        private void ShowPrintConfig()
        {
            // Each permission-gated handler returns after a warning whose caption names the
            // feature and method, and opens nothing.
            if (!UserPermission.PosRight_More_CashBoxSetup)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "客显钱箱(ShowPrintConfig)");
                return;
            }
            PrintManager.ShowPosCfg();
        }

        [OrdinaryMethod("CategoryShows")]
        private void CategoryShowsSet()
        {
            // The product category broadcast is sent only when the dialog closes with OK.
            var frm = new CategoryShowSetForm();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.SetProductCategory);
        }

        [OrdinaryMethod("DoubleUI")]
        private void ShoDoubleUISet()
        {
            //客显屏设置
            var doubleUIConfig = GlobalField.DoubleUIConfigPath.GetConfig<DoubleUIEntity>();
            // When the customer display is enabled and the server manages store sub-screen
            // posters, this check blocks the settings before the permission check is even reached.
            if(doubleUIConfig != null && doubleUIConfig.IsShowDoubleUI && CommonBasicData.ServerConfig.IsManageStoreSubScreenPosters)
            {
                MessageBoxEx.ShowCommonTip(this, "集团管理海报，禁止操作");
                return;
            }

            if (!UserPermission.PosRight_More_DoubleScreenSettings)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "双屏设置(ShoDoubleUISet)");
                return;
            }
            var frm = new DoubleUISetForm();
            // DoubleUiConfigChanged is raised only after an OK result.
            if (frm.ShowDialog() != DialogResult.OK) { return; }
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.DoubleUiConfigChanged);
        }

        [OrdinaryMethod("PrintModel")]
        private void ShowPrintSet()
        {
            if (!UserPermission.PosRight_More_PrintTemplate)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "打印模板设置(ShowPrintSet)");
                return;
            }
            var frm = new PrintSetForm();
            // The dialog result is not checked, so no broadcast follows this form.
            frm.ShowDialog();
        }

        [OrdinaryMethod("WeightSet")]
        private void WeightSet()
        {
            if (!UserPermission.PosRight_More_WeighingSetup_Update)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "称重设置(WeightSet)");
                return;
            }
            WeightSetForm frm = new WeightSetForm();
            // After an OK result the weigh config is refreshed first, then read back with
            // GetWeighConfig to decide on the extra wait.
            if (frm.ShowDialog() != DialogResult.OK) { return; }
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.RefreshWeighConfig);
            var weighDevice = WeighConfig.GetWeighConfig();
            if (weighDevice != null &&
                Enum.TryParse(weighDevice.DeviceName, out WeightDeviceTypeEnumcs weightDevice))
            {
                // A device whose enum attribute has DriveType 1 gets a one-second wait behind the
                // loading form. A null attribute compares unequal to 1 and skips the wait, as does
                // a device name that does not parse.
                if (weightDevice.GetEnumAttribute<WeightDeviceTypeAttribute>()?.DriveType == 1)
                {
                    //usb转典型的称初始化
                    LoadingWaitForm.ShowLoadingForm(() =>
                    {
                        System.Threading.Thread.Sleep(1000);
                    });
                }
            }
        }

        [OrdinaryMethod("CardReaderSet")]
        private void CardReaderSet()
        {
            CardReaderSetForm frm = new CardReaderSetForm();
            frm.ShowDialog();
        }

        [OrdinaryMethod("IOSerialDeviceSet")]
        private void IOSerialDeviceSet()
        {
            //必须启用一卡通刷卡才能使用
            if (!CommonBasicData.ServerConfig.IsEnableSmartCard)
            {
                // The second argument points the user to the back-office setting that must be
                // enabled first.
                MessageBoxEx.ShowMessage("未启用一卡通刷卡", "后台=>零售管理=>零售配置=>启用一卡通刷卡");
                return;
            }
            IOSerialDeviceSetForm frm = new IOSerialDeviceSetForm();
            frm.ShowDialog();
        }

        [OrdinaryMethod("UpdataKeyboardShortcut")]
        private void SetKeyboardShortcut()
        {
            var frm = new SetKeyboardShortcutForm();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Both broadcasts run only after OK, shortcuts first and then the disabled-key list.
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.UpdataKeyboardShortcut);
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.UpdateDisabledKeys);
        }

        [OrdinaryMethod("SystemConfigSet")]
        private void SetSystemConfig()
        {
            var frm = new SystemConfigForm1();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // After OK, CommonBasicData.AppConfig is written to the app config file path; on
            // cancel nothing is saved.
            CommonBasicData.AppConfig.SaveConfig(GlobalField.AppConfigFilePath);
        }

        [OrdinaryMethod("UpdateBaseData")]
        private void UpdateBaseData()
        {
            // The full update needs the network and an explicit confirmation, since it reloads all
            // base data.
            if (!CommonBasicData.NetworkState)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("tip_network_error_string"));
                return;
            }
            if (!MessageBoxEx.ShowQuestion("是否立即更新所有基础数据信息？", "此为全量更新数据，商品数据越多，耗时越长。")) { return; }

            // These locals are shared between the background update and the loading form's refresh
            // callback. progressMsg and progressValue feed the progress display, and exitApp tells
            // the code after the loading form to quit.
            string progressMsg = string.Empty;
            int progressValue = 0;
            bool exitApp = false;

            //更新主档数据
            Tuple<Func<bool>, bool> BaseDataUpdate()
            {
                try
                {
                    var posInfo = CommonBasicData.PosBindInfo;
                    var apiReq = new ZalneVio.Entitys.NetworkEntity.BindInfoRequest()
                    {
                        TenantId = posInfo.TenantId,
                        StoreId = posInfo.StoreId,
                        MachineMac = posInfo.MachineMac,
                        MachineName = posInfo.MachineName,
                        ClientPosBindId = posInfo.Id
                    };
                    // Without a bind time, the request sends the formatted DateTime.MinValue,
                    // "0001-01-01 00:00:00".
                    string bindTimeStr = DateTime.MinValue.ToString("yyyy-MM-dd HH:mm:ss");
                    if (posInfo.BindTime.HasValue)
                    {
                        bindTimeStr = posInfo.BindTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    progressValue = 15;

                    // A true answer means the server data was rebuilt. The update stops, a failure
                    // message is prepared, and exitApp is set so the application exits after the
                    // loading form closes.
                    if (IocService.NetworkRequestAsync<ISystemAPI, bool>(NetworkRequestEnum.ServerResetTime, apiReq, bindTimeStr).Result)
                    {
                        var msgContent = new TipContentEntity<bool>();
                        msgContent.MessageBoxType = MessageTypeEnum.失败;
                        msgContent.MessageTitle = "服务器数据已重建，系统即将重启";
                        msgContent.OtherMessage = "更新数据时检测到服务器已经重建，系统将无法继续运行";
                        msgContent.Result = false;
                        exitApp = true;
                        return LoadingMessageBoxEx(msgContent);
                    }

                    // The progress handler is a local function declared below the return. It is
                    // reachable here because local functions are in scope for the whole enclosing
                    // block.
                    ServerDataReceive.ServerBaseDataUpdateProgressChanged -= ServerBaseDataUpdateProgressChanged;
                    ServerDataReceive.ServerBaseDataUpdateProgressChanged += ServerBaseDataUpdateProgressChanged;
                    var baseData = ZalneVio.Services.ServerDataReceive.BaseDataHandle(true);
                    // A null result from BaseDataHandle ends the update as a failure with no
                    // message of its own.
                    if (baseData == null)
                    {
                        return new Tuple<Func<bool>, bool>(null, false);
                    }
                    // The cached transmit categories are cleared so they are not reused after the
                    // reload. The four handlers then apply server config, project, payment-way and
                    // product data from the same payload, in that order.
                    CommonBasicData.TransmitProductCategorys = null;
                    progressValue = 97;
                    BaseDataHandle.ServerConfigDataHandle(BaseDataHandle.GetBaseData<System.Collections.Generic.List<PosSettingEntity>>(baseData));
                    BaseDataHandle.ProjectDataHandle(baseData);
                    BaseDataHandle.PaymentWayDataHandle(baseData);
                    BaseDataHandle.ProductDataHandle(baseData);
                    return new Tuple<Func<bool>, bool>(null, true);

                    //进度发生改变时发生
                    void ServerBaseDataUpdateProgressChanged(object sender, ProgressChangedEventArgs e)
                    {
                        progressMsg = string.Empty;
                        string userStateStr = e.UserState?.ToString() ?? string.Empty;
                        if (userStateStr.Contains("获取服务器最新基础数据"))
                        {
                            progressMsg = userStateStr.Replace("获取服务器最新基础数据", "请稍后").Replace("【全量】", "");
                        }
                        // Maps the download's 0–100 percent onto 17–88 of the overall bar with
                        // integer arithmetic; for example, 50 percent gives 17 + 3550 / 100 = 52,
                        // and 100 percent gives 88. Fixed steps of 15 before and 97 after frame
                        // this range.
                        progressValue = 17 + 71 * e.ProgressPercentage / 100;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged, and its innermost message is shown through a
                    // failure result.
                    LogLibrary.ErrorLoggerWrite("更新数据时出现错误", ex);
                    var msgContent = new TipContentEntity<bool>();
                    msgContent.MessageBoxType = MessageTypeEnum.失败;
                    msgContent.MessageTitle = "更新数据时出现错误，请稍后重试";
                    msgContent.OtherMessage = ex.GetInnerException().Message;
                    msgContent.Result = false;
                    return LoadingMessageBoxEx(msgContent);
                }
            }
            // The second lambda pushes the shared message and value into the loading form's
            // progress display.
            bool isSuccess = LoadingWaitForm.ShowLoadingForm<bool>(BaseDataUpdate, form =>
            {
                form.SetProgressValues(progressMsg, progressValue);
            });
            // The exit check comes before the success check, because the rebuilt-server path
            // returns a failure result as well.
            if (exitApp)
            {
                Application.Exit();
                return;
            }
            if (!isSuccess) { return; }

            // After a successful update, shortcuts and server config listeners are refreshed and
            // the action is logged with the current user's name.
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.UpdateKeyboardShortcut);
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ServerConfigDataChanged);
            LogLibrary.DebugLoggerWrite("完成全量基础数据更新", $"用户 {CommonBasicData.UserInfo.Name} 完成全量基础数据更新");
            MessageBoxEx.ShowMessage("数据更新成功！", "");
        }

        [OrdinaryMethod("LabelPrint")]
        private void ShowLabelPrint()
        {
            if (!UserPermission.PosRight_More_PriceTagPrinting)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "价签打印(ShowLabelPrint)");
                return;
            }
            var frm = new LabelPrintForm();
            frm.ShowDialog();
        }

        [OrdinaryMethod("TransmitSet")]
        private void TransmitSet()
        {
            // Opens as an embedded business control instead of a dialog; Escape and Disposed bring
            // the tile page back.
            CreateBusinessControl<TransmitSetUserControl>();
        }

        [OrdinaryMethod("ConsumeCoupon")]
        private void ConsumeCoupon()
        {
            var frm = new ConsumeCouponForm();
            frm.ShowDialog();
        }

        [OrdinaryMethod("RecogDataImport")]
        private void RecogDataImport()
        {
            var frm = new RecogDataImportForm();
            frm.ShowDialog();
        }

        [OrdinaryMethod("UpdateLoadLog")]
        private void UpdateLoadLog()
        {
            // Nothing is offered when the Logs folder under the app path is absent. Otherwise the
            // user picks which log entries to include.
            string logPath = Path.Combine(GlobalField.AppPath, "Logs");
            if (!Directory.Exists(logPath))
            {
                MessageBoxEx.ShowCommonTip(this, "没有日志记录文件");
                return;
            }
            var frm = new SelectLogFileListForm();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            var logPaths = frm.LogPaths;

            // The whole package-and-upload sequence runs inside the loading form. result becomes
            // true only as the last step, after every step above it has completed.
            bool result = false;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                //上传文件生成
                string copyPath = Path.Combine(GlobalField.AppPath, "UploadFiles");
                // The UploadFiles folder is deleted and recreated so files from an earlier upload
                // are not packed again; the loop waits until the folder is reported to exist.
                if (Directory.Exists(copyPath))
                {
                    Directory.Delete(copyPath, true);
                }
                Directory.CreateDirectory(copyPath);
                while (!Directory.Exists(copyPath))
                {
                    System.Threading.Thread.Sleep(100);
                }

                //复制db数据文件
                string calmebexDbPath = Path.Combine(Path.Combine(GlobalField.AppPath, "CalmebexData"), "CalmebexDB.db");
                // The local database and the client config file are always included, whatever logs
                // were selected.
                File.Copy(calmebexDbPath, Path.Combine(copyPath, "CalmebexDB.db"));

                //复制客户端配置文件
                File.Copy(GlobalField.AppConfigFilePath, Path.Combine(copyPath, "ClientConfig.xml"));

                //复制调试日志文件
                var debugLogTmp = logPaths.Find(l => l.Equals(GlobalField.CalmebexDebugLogPath));
                if (debugLogTmp != null)
                {
                    File.Copy(debugLogTmp, Path.Combine(copyPath, "DebugLogDB.db"));
                }

                //复制日志数据文件
                var dirs = Directory.GetDirectories(logPath);
                foreach (var dir in dirs)
                {
                    string dirName = Path.GetFileName(dir);
                    // Only subfolders of Logs whose full path was selected are copied, each into a
                    // same-named folder under UploadFiles, overwriting files of the same name.
                    if (logPaths.Find(l => l.Equals(dir)) != null)
                    {
                        var logFiles = Directory.GetFiles(dir);
                        string copyDir = Path.Combine(copyPath, dirName);
                        Directory.CreateDirectory(copyDir);
                        while (!Directory.Exists(copyDir))
                        {
                            System.Threading.Thread.Sleep(100);
                        }

                        foreach (var logFile in logFiles)
                        {
                            File.Copy(logFile, Path.Combine(copyDir, Path.GetFileName(logFile)), true);
                        }
                    }
                }

                //压缩
                var compressFilePath = copyPath.GetDirectoryAllFiles(false);
                // The zip is named after the POS code and written inside UploadFiles itself.
                string zipFilePath = Path.Combine(GlobalField.AppPath, "UploadFiles", $"{CommonBasicData.PosBindInfo.PosCode}_Logs.zip");
                compressFilePath.CompressionZip(zipFilePath, 3, 32).Wait();
                FileInfo zipInfo = new FileInfo(zipFilePath);
                // Archives larger than 100 MB (104,857,600 bytes) stop the sequence with an error
                // before anything is uploaded.
                if (zipInfo.Length > 1024 * 1024 * 100)
                { throw new Exception("日志文件超过指定大小，请联系系统管理员处理"); }

                //区域
                string zoneStr = $"{CommonBasicData.PosBindInfo.TenancyName}/{CommonBasicData.PosBindInfo.Id}_{CommonBasicData.PosBindInfo.PosCode}";
                IocService.NetworkRequestAsync<ISystemAPI>(NetworkRequestEnum.FileServerUploadFile, 1, zipFilePath, zoneStr).Wait();
                result = true;
            });
            if (!result)
            {
                MessageBoxEx.ShowMessage("日志上传失败，请稍后重试", "");
                return;
            }
            MessageBoxEx.ShowMessage("日志上传完成", $"日志下载路径：/{CommonBasicData.PosBindInfo.TenancyName}/{CommonBasicData.PosBindInfo.Id}_{CommonBasicData.PosBindInfo.PosCode}");
        }

        [OrdinaryMethod("UpdataPwd")]
        private void UpdataPassword()
        {
            if (!UserPermission.PosRight_More_ChangePassword)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "修改密码(UpdataPassword)");
                return;
            }
            var frm = new UpdatePasswordForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Also registered as the NextShift common method, so it can be triggered from outside this
        /// page. Distribution-center bindings return silently, matching the hidden tile in
        /// SwitchPluginHandle, and practice mode only shows a warning.
        /// </summary>
        [OrdinaryMethod("NextShift")]
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.NextShift)]
        private void ChangeShift()
        {
            //代理商不备交班操作
            if (CommonBasicData.PosBindInfo.AgencyAttribute == (int)AgencyAttributeEnum.DistributionCenter)
            {
                return;
            }

            if (CommonBasicData.IsPracticeMode)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("practicemode_tip_string"));
                return;
            }
            var frm = new ChangeShiftForm();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                //交班失败，不需要退出
                return;
            }
            // After a confirmed shift change the user is told the system will close, the action is
            // logged, and the process is ended.
            MessageBoxEx.ShowMessage($"用户【{CommonBasicData.UserInfo.Name}】交班成功，收银系统即将退出！",
                string.Empty, 5, MessageTypeEnum.正确);
            LogLibrary.BehaviorLoggerWrite("交班-退出软件");
            RestartApp();
        }

        [OrdinaryMethod("TimeConsumingStatistics")]
        private void TimeConsumingStatistics()
        {
            CreateBusinessControl<TimeConsumingStatisticsUserControl>();
        }

        [OrdinaryMethod("Logout")]
        private void AppLogout()
        {
            // The app is ended only when the user confirms the exit question.
            if (MessageBoxEx.ShowQuestion(Theme.GetResToString("main_exit_question")))
            {
                LogLibrary.BehaviorLoggerWrite("更多-退出软件");
                RestartApp();
            }
        }

        //重启软件
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.AppRestart)]
        private void RestartApp()
        {
            Application.ExitThread();
            Application.Exit();
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Exposed as the ShowTaskForm common method. It shows a modal TaskForm for the given
        /// command and parameters and returns whatever Result the form holds after it closes.
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.ShowTaskForm)]
        private object ShowTaskForm(string cmd, object parameters)
        {
            var frm = new TaskForm(cmd)
            {
                Parameters = parameters
            };
            frm.ShowDialog(); return frm.Result;
        }

        /// <summary>
        /// Hides the tile area and adds a new T sized to this whole control, directly to this
        /// control rather than to cirContent. It is brought to the front and focused, and tracked
        /// in _currentBusinessControl so KeysValueHandled and the Disposed handler can reach it.
        /// Any control already held in the field is replaced without being exited.
        /// </summary>
        private BaseBusinessUserControl CreateBusinessControl<T>() where T : BaseBusinessUserControl, new()
        {
            cirContent.Visible = false;
            _currentBusinessControl = new T();
            _currentBusinessControl.Location = Point.Empty;
            _currentBusinessControl.Size = Size;
            _currentBusinessControl.Disposed += TransmitSetControl_Disposed;
            Controls.Add(_currentBusinessControl);
            _currentBusinessControl.BringToFront();
            _currentBusinessControl.Focus();
            return _currentBusinessControl;
        }
    }
}
