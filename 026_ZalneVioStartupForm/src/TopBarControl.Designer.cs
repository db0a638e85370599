using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.NetworkCore;
using ZalneVio.Services;

namespace ZalneVio.StartupForm
{
    /// <summary>
    /// 主窗体顶部的UI
    /// </summary>
    public class TopBarControl : BasePanel
    {
        /// <summary>
        /// 上一次的本地网络状态
        /// </summary>
        private bool _localNetworkState = true;
        /// <summary>
        /// 上一次的服务器网络状态
        /// </summary>
        private bool _networkState = true;
        /// <summary>
        /// 是否已弹出时间差距提示
        /// </summary>
        private bool _timeWarningShown = false;

        /// <summary>
        /// 最小化按钮事件
        /// </summary>
        public event EventHandler MinSizeClick;
        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        public event EventHandler CloseWindowClick;

        public TopBarControl()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        /// <summary>
        /// 初始化控件对象
        /// <remarks>暂时没用到</remarks>
        /// </summary>
        private void InitControl()
        {

        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            //切换批发或零售模式
            changeTheCashierModeControl.Click += ChangeTheCashierModeControl_Click;
            //查库存
            qureyInventoryControl.Click += QureyInventoryControl_Click;
            //帮助按钮
            btnHelp.Click += (sender, e) =>
            {
                ShowHelpPage();
            };
            //最小化按钮
            btnMinsize.Click += (sender, e) =>
            {
                MinSizeClick?.Invoke(sender, e);
            };
            //关闭按钮
            btnClose.Click += (sender, e) =>
            {
                CloseWindowClick?.Invoke(sender, e);
            };
        }
        /// <summary>
        /// 重写设置UI颜色样式及图片
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_mainform_topbar_bgcolor");
            leftSeparatorControl.StartColor = Theme.GetResToColor("theme_mainform_separatorbar_startcolor");
            markedControl.BackColor = Theme.GetResToColor("refund_title_en");
            markedControl.FillBackColor = Theme.GetResToColor("refund_title_ch");


            wholesaleModeMarkedControl.BackColor = Theme.GetResToColor("wholesale_title_en");
            wholesaleModeMarkedControl.FillBackColor = Theme.GetResToColor("wholesale_title_ch");

            changeTheCashierModeControl.BackColor = Theme.GetResToColor("theme_highlighted_color");
            qureyInventoryControl.ForeColor = Theme.GetResToColor("theme_highlighted_color");
            qureyInventoryControl.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            qureyInventoryControl.BorderColor = Theme.GetResToColor("theme_highlighted_color");

            btnHelp.Icon = Theme.GetResToImage("icon_hlep");

            if (CommonBasicData.NetworkState)
                //有网络
                btnNetwork.Icon = Theme.GetResToImage("icon_network_normal");
            else
                //没有网络
                btnNetwork.Icon = Theme.GetResToImage("icon_network_error");

            btnMinsize.Icon = Theme.GetResToImage("icon_minimize");
            btnClose.Icon = Theme.GetResToImage("icon_closewindow");

            base.SetTheme();
        }
        /// <summary>
        /// 切换批发/零售模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeTheCashierModeControl_Click(object sender, EventArgs e)
        {
            string mainTipText = "确定进入零售模式?";
            if (!CommonBasicData.IsWholesaleMode)
            {
                #region 检测收银模式权限
                if (!UserPermission.PosRight_CheckOut_WholesaleMode)
                {
                    bool? isSuccess = null;
                    if (MessageBoxEx.ShowQuestion("批发模式权限不足,是否录入更高权限的用户?", ""))
                    {
                        isSuccess = AuthorityForm.VerificationAuthority("PosRight.CheckOut.WholesaleMode");
                        if (isSuccess == false)
                            MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "切换批发模式(ChangeTheCashierModeControl_Click)");
                    }
                    if (isSuccess != true)
                        return;

                }
                #endregion

                mainTipText = "确定进入批发模式?";
            }

            //是否进入零售/批发模式
            if (!MessageBoxEx.ShowQuestion(mainTipText, ""))
                return;

            if (!Convert.ToBoolean(CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.切换批发或零售模式)))
                return;

            changeTheCashierModeControl.TextContent = "零售模式";
            if (CommonBasicData.IsWholesaleMode)
            {
                changeTheCashierModeControl.TextContent = "批发模式";
            }

            CommonBasicData.IsWholesaleMode = !CommonBasicData.IsWholesaleMode;
            modeSeparatorControl.Visible = CommonBasicData.IsWholesaleMode;
            wholesaleModeMarkedControl.Visible = CommonBasicData.IsWholesaleMode;

            //更新数据库执行的收银模式
            string Describe = CommonBasicData.IsWholesaleMode ? "批发模式" : "零售模式";
            LocalSystemDataEntity systemDataEntity = new LocalSystemDataEntity()
            {
                Key = "CashierMode",
                Value = Describe,
                Remark = "执行的收银模式"
            };
            IocService.DBOperaion<ILocalSystemDataBLL>(DatabaseOperationEnum.InsertSystemData, systemDataEntity);

            var selectWholesalePriceType = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectWholesalePriceType");
            IocService.DBOperaion<IBaseDataBLL>(DatabaseOperationEnum.UpdateCashierModeProductPrice, CommonBasicData.IsWholesaleMode, selectWholesalePriceType.TypeValue);

            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.执行当前模式);

            LogLibrary.DebugLoggerWrite("用户 " + CommonBasicData.UserInfo.UserName + " 切换收银模式为 " + Describe);
        }

        /// <summary>
        /// 查库存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QureyInventoryControl_Click(object sender, EventArgs e)
        {
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.展示查询库存窗体);
        }

        /// <summary>
        /// 轮询获取服务器网络状态
        /// </summary>
        private void MonitoringServerNetwork()
        {
            Task.Run(() =>
            {
                while (true)
                {
                    try
                    {
                        //收银系统支持7天内保持使用状态，超出7天后，将需要重新校对本地系统时间后再重启收银系统
                        if ((CommonBasicData.AppDateTime - CommonBasicData.PassIntoDateTime).TotalDays >= 7)
                        {
                            if (!_timeWarningShown)
                            {
                                _timeWarningShown = true;
                                Task.Run(() => { MessageBoxEx.ShowWarning("本地时间与服务器时间差距过大，请重启软件！", ""); });
                            }
                            if (Math.Abs((CommonBasicData.LastBehaviorDateTime - CommonBasicData.AppDateTime).TotalMinutes) > 30)
                            {
                                LogLibrary.DebugLoggerWrite("本地时间与服务器时间差距过大，程序自动重启...");
                                System.Windows.Forms.Application.Restart();
                            }
                        }

                        var localNetState = ExtensionLibrary.GetLocalNetwork();
                        if (localNetState)
                        {
                            bool isSuccessful = IocService.NetworkRequestAsync<ISystemAPI, bool>(NetworkRequestEnum.CheckNetworkState).Result;
                            if (isSuccessful)
                            {
                                if ((!_networkState) || CommonBasicData.Token == null)
                                {
                                    LogLibrary.WarnLoggerWrite("网络连接已经恢复正常");
                                    try
                                    {
                                        CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.获取服务器时间);
                                    }
                                    catch (Exception ex)
                                    {
                                        LogLibrary.ErrorLoggerWrite("断网重连获取服务器时间异常。", ex);
                                    }
                                    try
                                    {
                                        CommonBasicData.Token = IocService.NetworkRequestAsync<ISystemAPI, AuthenticateResponse>(NetworkRequestEnum.Authenticate
                                            , new AuthenticateRequest()
                                            {
                                                TenantId = CommonBasicData.PosBindInfo.TenantId,
                                                ClientPosBindId = CommonBasicData.PosBindInfo.Id,
                                                UserName = CommonBasicData.UserInfo.UserName,
                                                Password = CommonBasicData.UserInfo.InputPassword
                                            }).Result;
                                    }
                                    catch (Exception ex)
                                    {
                                        var ex1 = ExtensionLibrary.GetInnerException(ex);
                                        if ((ex1.Data?.Contains(ExceptionDataKeyEnum.ServerResult) ?? false) && ex1.Data[ExceptionDataKeyEnum.ServerResult] is ServerErrorResponse)
                                        {
                                            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.前端提示Token异常, ex1.Message);
                                        }
                                        LogLibrary.ErrorLoggerWrite("轮询获取Token值时出现异常。", ex);
                                    }
                                }
                            }

                            if (!isSuccessful)
                            {
                                LogLibrary.WarnLoggerWrite("服务器连接异常，请检查网络设置");
                            }

                            _networkState = isSuccessful;
                        }
                        else
                        {
                            if (!localNetState && _localNetworkState)
                            {
                                LogLibrary.WarnLoggerWrite("网络连接异常，正在尝试重新连接");
                            }

                            _networkState = false;
                        }
                        _localNetworkState = localNetState;
                    }
                    catch (Exception ex)
                    {
                        LogLibrary.ErrorLoggerWrite("轮询获取网络状态时出现异常", ex);
                        _networkState = false;
                    }
                    if (CommonBasicData.NetworkState != _networkState)
                    {
                        CommonBasicData.NetworkState = _networkState;
                        SetNetworkState(CommonBasicData.NetworkState);
                    }

                    //每30秒重新检查一次，本地网络断开或服务器不可用时立即重新检查，可尽快重连
                    for (int i = 0; i < 30; i++)
                    {
                        Thread.Sleep(1 * 1000);
                        var net = ExtensionLibrary.GetLocalNetwork();
                        if ((!net) || (net && !_networkState))
                            break;
                    }
                }
            });
        }

        /// <summary>
        /// 设置退货模式标记
        /// </summary>
        /// <param name="isVisible"></param>
        [ZalneVioCommonMethodAttribute(ZalneVioCommonMethodTypeEnum.设置退换货标记)]
        private void SetMarkedControl(bool isVisible)
        {
            markedControl.Visible = isVisible;
            if (markedControl.Visible)
            {
                if (CommonBasicData.IsPracticeMode)
                {
                    markedControl.ButtonText1 = "练习模式";
                    markedControl.ButtonText2 = "The practise model";
                }
                else
                {
                    markedControl.ButtonText1 = "退货模式";
                    markedControl.ButtonText2 = "The return model";
                }
                markedControl.Invalidate();
                markedControl.BringToFront();
            }
        }
        /// <summary>
        /// 设置批发模式按钮是否显示
        /// </summary>
        [ZalneVioCommonMethodAttribute(ZalneVioCommonMethodTypeEnum.设置是否显示批发按钮)]
        private void ShowWholesalePriceButton()
        {
            var enabledWholesalePriceButton = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledWholesalePriceButton");
            changeTheCashierModeControl.Visible = enabledWholesalePriceButton.IsSelected;
            RefreshLayout();
        }
        /// <summary>
        /// 设置查库存按钮是否展示
        /// </summary>
        /// <param name="visible">是否显示</param>
        [ZalneVioCommonMethodAttribute(ZalneVioCommonMethodTypeEnum.设置查库存按钮展示)]
        private void ShowQureyInventoryButton(bool visible)
        {
            qureyInventoryControl.Visible = visible;
            RefreshLayout();
        }

        /// <summary>
        /// 显示零售/批发模式切换按钮
        /// </summary>
        public void ShowChangeTheCashierModeControl()
        {
            ShowWholesalePriceButton();
        }
        /// <summary>
        /// 显示帮助按钮
        /// </summary>
        public void ShowHelpPage()
        {
            HelpForm helpForm = new HelpForm();
            helpForm.ShowDialog();
        }

        /// <summary>
        /// 刷新UI
        /// </summary>
        public void SetNetworkState(bool nState)
        {
            if (btnNetwork.InvokeRequired)
            {
                btnNetwork.Invoke(new Action(() =>
                {
                    SetNetworkState(nState);
                }));
                return;
            }
            if (CommonBasicData.IsBindTakeout)
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.GPOS外卖服务系统重新连接);
            //更新网络状态UI
            if (nState)
                btnNetwork.Icon = Theme.GetResToImage("icon_network_normal");
            else
                btnNetwork.Icon = Theme.GetResToImage("icon_network_error");
            btnNetwork.Invalidate();
        }

        /// <summary>
        /// 初始化Bar数据
        /// </summary>
        public void InitBarData()
        {
            //是否需要展示退货标识
            SetMarkedControl(CommonBasicData.IsPracticeMode);
            //轮询获取网络状况
            MonitoringServerNetwork();
            //刷新布局
            RefreshLayout();
        }

        /// <summary>
        /// 刷新布局
        /// </summary>
        public void RefreshLayout()
        {
            //右边按钮之间的间距值
            int btnLeftOffset = 12;
            Control control = null;
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                var ctl = Controls[i];
                if (ctl != markedControl && ctl != leftSeparatorControl && ctl != wholesaleModeMarkedControl && ctl != modeSeparatorControl && ctl.Visible)
                {
                    if (control == null)
                        ctl.Location = new Point(this.Width - ctl.Width - btnLeftOffset, (this.Height - ctl.Height) / 2);
                    else
                        ctl.Location = new Point(control.Location.X - ctl.Width - btnLeftOffset, (this.Height - ctl.Height) / 2);

                    control = ctl;
                }
            }
        }

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.leftSeparatorControl = new ZalneVio.Controls.ColorGradientBarControl();
            this.btnClose = new ZalneVio.Controls.CommonPanel();
            this.btnMinsize = new ZalneVio.Controls.CommonPanel();
            this.btnNetwork = new ZalneVio.Controls.CommonPanel();
            this.btnHelp = new ZalneVio.Controls.CommonPanel();
            this.wholesaleModeMarkedControl = new ZalneVio.StartupForm.TopBarMarkedControl();
            this.changeTheCashierModeControl = new ZalneVio.Controls.CommonPanel();
            this.qureyInventoryControl = new ZalneVio.Controls.CommonPanel();
            this.modeSeparatorControl = new ZalneVio.Controls.ColorGradientBarControl();
            this.markedControl = new ZalneVio.StartupForm.TopBarMarkedControl();
            this.SuspendLayout();
            // 
            // leftSeparatorControl
            // 
            this.leftSeparatorControl.AutoLayout = true;
            this.leftSeparatorControl.AutoLayoutSpace = 20;
            this.leftSeparatorControl.BackColor = System.Drawing.Color.Empty;
            this.leftSeparatorControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftSeparatorControl.EndColor = System.Drawing.Color.Empty;
            this.leftSeparatorControl.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.leftSeparatorControl.Location = new System.Drawing.Point(0, 0);
            this.leftSeparatorControl.Name = "leftSeparatorControl";
            this.leftSeparatorControl.Radius = 0;
            this.leftSeparatorControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Angle;
            this.leftSeparatorControl.Size = new System.Drawing.Size(8, 56);
            this.leftSeparatorControl.StartColor = System.Drawing.Color.Empty;
            this.leftSeparatorControl.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnClose.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnClose.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.AutoGTextPoint = true;
            this.btnClose.AutoLayout = true;
            this.btnClose.AutoLayoutSpace = 20;
            this.btnClose.BackColor = System.Drawing.Color.Empty;
            this.btnClose.BorderColor = System.Drawing.Color.Empty;
            this.btnClose.BorderWidth = 0;
            this.btnClose.GTextPoint = new System.Drawing.Point(5, 5);
            this.btnClose.Icon = null;
            this.btnClose.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Fill;
            this.btnClose.IconPoint = new System.Drawing.Point(0, 0);
            this.btnClose.Location = new System.Drawing.Point(917, 11);
            this.btnClose.MouseEnterBackColorChange = true;
            this.btnClose.MouseEnterCursorChnange = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Radius = 8;
            this.btnClose.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnClose.Size = new System.Drawing.Size(32, 32);
            this.btnClose.TabIndex = 1;
            this.btnClose.TextContent = "";
            this.btnClose.UseDefaultStyle = false;
            // 
            // btnMinsize
            // 
            this.btnMinsize.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnMinsize.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnMinsize.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnMinsize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnMinsize.AutoGTextPoint = true;
            this.btnMinsize.AutoLayout = true;
            this.btnMinsize.AutoLayoutSpace = 20;
            this.btnMinsize.BackColor = System.Drawing.Color.Empty;
            this.btnMinsize.BorderColor = System.Drawing.Color.Empty;
            this.btnMinsize.BorderWidth = 0;
            this.btnMinsize.GTextPoint = new System.Drawing.Point(5, 5);
            this.btnMinsize.Icon = null;
            this.btnMinsize.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Fill;
            this.btnMinsize.IconPoint = new System.Drawing.Point(0, 0);
            this.btnMinsize.Location = new System.Drawing.Point(879, 11);
            this.btnMinsize.MouseEnterBackColorChange = true;
            this.btnMinsize.MouseEnterCursorChnange = true;
            this.btnMinsize.Name = "btnMinsize";
            this.btnMinsize.Radius = 8;
            this.btnMinsize.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnMinsize.Size = new System.Drawing.Size(32, 32);
            this.btnMinsize.TabIndex = 2;
            this.btnMinsize.TextContent = "";
            this.btnMinsize.UseDefaultStyle = false;
            // 
            // btnNetwork
            // 
            this.btnNetwork.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnNetwork.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnNetwork.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnNetwork.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnNetwork.AutoGTextPoint = true;
            this.btnNetwork.AutoLayout = true;
            this.btnNetwork.AutoLayoutSpace = 20;
            this.btnNetwork.BackColor = System.Drawing.Color.Empty;
            this.btnNetwork.BorderColor = System.Drawing.Color.Empty;
            this.btnNetwork.BorderWidth = 0;
            this.btnNetwork.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnNetwork.ForeColor = System.Drawing.Color.White;
            this.btnNetwork.GTextPoint = new System.Drawing.Point(1, 2);
            this.btnNetwork.Icon = null;
            this.btnNetwork.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Fill;
            this.btnNetwork.IconPoint = new System.Drawing.Point(0, 0);
            this.btnNetwork.Location = new System.Drawing.Point(841, 11);
            this.btnNetwork.MouseEnterBackColorChange = false;
            this.btnNetwork.MouseEnterCursorChnange = true;
            this.btnNetwork.Name = "btnNetwork";
            this.btnNetwork.Radius = 14;
            this.btnNetwork.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnNetwork.Size = new System.Drawing.Size(32, 32);
            this.btnNetwork.TabIndex = 4;
            this.btnNetwork.TextContent = "";
            this.btnNetwork.UseDefaultStyle = false;
            // 
            // btnHelp
            // 
            this.btnHelp.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnHelp.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnHelp.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnHelp.AutoGTextPoint = true;
            this.btnHelp.AutoLayout = true;
            this.btnHelp.AutoLayoutSpace = 20;
            this.btnHelp.BackColor = System.Drawing.Color.Empty;
            this.btnHelp.BorderColor = System.Drawing.Color.Empty;
            this.btnHelp.BorderWidth = 0;
            this.btnHelp.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnHelp.ForeColor = System.Drawing.Color.FromArgb(81, 100, 152);
            this.btnHelp.GTextPoint = new System.Drawing.Point(1, 4);
            this.btnHelp.Icon = null;
            this.btnHelp.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Fill;
            this.btnHelp.IconPoint = new System.Drawing.Point(0, 0);
            this.btnHelp.Location = new System.Drawing.Point(803, 11);
            this.btnHelp.MouseEnterBackColorChange = true;
            this.btnHelp.MouseEnterCursorChnange = true;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Radius = 8;
            this.btnHelp.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 6;
            this.btnHelp.TextContent = "";
            this.btnHelp.UseDefaultStyle = false;
            // 
            // wholesaleModeMarkedControl
            // 
            this.wholesaleModeMarkedControl.AutoLayout = true;
            this.wholesaleModeMarkedControl.AutoLayoutSpace = 20;
            this.wholesaleModeMarkedControl.BackColor = System.Drawing.Color.FromArgb(255, 230, 212);
            this.wholesaleModeMarkedControl.ButtonText1 = "批发模式";
            this.wholesaleModeMarkedControl.ButtonText2 = "The wholesale mode";
            this.wholesaleModeMarkedControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.wholesaleModeMarkedControl.FillBackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.wholesaleModeMarkedControl.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.wholesaleModeMarkedControl.Location = new System.Drawing.Point(8, 0);
            this.wholesaleModeMarkedControl.Name = "wholesaleModeMarkedControl";
            this.wholesaleModeMarkedControl.Radius = 0;
            this.wholesaleModeMarkedControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.wholesaleModeMarkedControl.Size = new System.Drawing.Size(153, 56);
            this.wholesaleModeMarkedControl.TabIndex = 9;
            this.wholesaleModeMarkedControl.Visible = false;
            // 
            // changeTheCashierModeControl
            // 
            this.changeTheCashierModeControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.changeTheCashierModeControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.changeTheCashierModeControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.changeTheCashierModeControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.changeTheCashierModeControl.AutoGTextPoint = true;
            this.changeTheCashierModeControl.AutoLayout = true;
            this.changeTheCashierModeControl.AutoLayoutSpace = 20;
            this.changeTheCashierModeControl.BackColor = System.Drawing.Color.Empty;
            this.changeTheCashierModeControl.BorderColor = System.Drawing.Color.Empty;
            this.changeTheCashierModeControl.BorderWidth = 0;
            this.changeTheCashierModeControl.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.changeTheCashierModeControl.ForeColor = System.Drawing.Color.White;
            this.changeTheCashierModeControl.GTextPoint = new System.Drawing.Point(0, 0);
            this.changeTheCashierModeControl.Icon = null;
            this.changeTheCashierModeControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Fill;
            this.changeTheCashierModeControl.IconPoint = new System.Drawing.Point(5, 0);
            this.changeTheCashierModeControl.Location = new System.Drawing.Point(705, 13);
            this.changeTheCashierModeControl.MouseEnterBackColorChange = true;
            this.changeTheCashierModeControl.MouseEnterCursorChnange = true;
            this.changeTheCashierModeControl.Name = "changeTheCashierModeControl";
            this.changeTheCashierModeControl.Radius = 8;
            this.changeTheCashierModeControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.changeTheCashierModeControl.Size = new System.Drawing.Size(95, 30);
            this.changeTheCashierModeControl.TabIndex = 10;
            this.changeTheCashierModeControl.TextContent = "批发模式";
            this.changeTheCashierModeControl.UseDefaultStyle = false;
            // 
            // qureyInventoryControl
            // 
            this.qureyInventoryControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.qureyInventoryControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.qureyInventoryControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.qureyInventoryControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.qureyInventoryControl.AutoGTextPoint = true;
            this.qureyInventoryControl.AutoLayout = true;
            this.qureyInventoryControl.AutoLayoutSpace = 20;
            this.qureyInventoryControl.BackColor = System.Drawing.Color.Empty;
            this.qureyInventoryControl.BorderColor = System.Drawing.Color.Empty;
            this.qureyInventoryControl.BorderWidth = 2;
            this.qureyInventoryControl.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.qureyInventoryControl.ForeColor = System.Drawing.Color.White;
            this.qureyInventoryControl.GTextPoint = new System.Drawing.Point(0, 0);
            this.qureyInventoryControl.Icon = null;
            this.qureyInventoryControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Fill;
            this.qureyInventoryControl.IconPoint = new System.Drawing.Point(5, 0);
            this.qureyInventoryControl.Location = new System.Drawing.Point(705, 13);
            this.qureyInventoryControl.MouseEnterBackColorChange = true;
            this.qureyInventoryControl.MouseEnterCursorChnange = true;
            this.qureyInventoryControl.Name = "qureyInventoryControl";
            this.qureyInventoryControl.Radius = 8;
            this.qureyInventoryControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.qureyInventoryControl.Size = new System.Drawing.Size(85, 30);
            this.qureyInventoryControl.TabIndex = 10;
            this.qureyInventoryControl.TextContent = "查库存";
            this.qureyInventoryControl.UseDefaultStyle = false;
            // 
            // modeSeparatorControl
            // 
            this.modeSeparatorControl.AutoLayout = true;
            this.modeSeparatorControl.AutoLayoutSpace = 20;
            this.modeSeparatorControl.BackColor = System.Drawing.Color.Empty;
            this.modeSeparatorControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.modeSeparatorControl.EndColor = System.Drawing.Color.Empty;
            this.modeSeparatorControl.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.modeSeparatorControl.Location = new System.Drawing.Point(161, 0);
            this.modeSeparatorControl.Name = "modeSeparatorControl";
            this.modeSeparatorControl.Radius = 0;
            this.modeSeparatorControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Angle;
            this.modeSeparatorControl.Size = new System.Drawing.Size(8, 56);
            this.modeSeparatorControl.StartColor = System.Drawing.Color.Empty;
            this.modeSeparatorControl.TabIndex = 11;
            this.modeSeparatorControl.Visible = false;
            // 
            // markedControl
            // 
            this.markedControl.AutoLayout = true;
            this.markedControl.AutoLayoutSpace = 20;
            this.markedControl.BackColor = System.Drawing.Color.FromArgb(255, 230, 212);
            this.markedControl.ButtonText1 = null;
            this.markedControl.ButtonText2 = null;
            this.markedControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.markedControl.FillBackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.markedControl.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.markedControl.Location = new System.Drawing.Point(169, 0);
            this.markedControl.Name = "markedControl";
            this.markedControl.Radius = 0;
            this.markedControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.markedControl.Size = new System.Drawing.Size(153, 56);
            this.markedControl.TabIndex = 12;
            this.markedControl.Visible = false;
            // 
            // TopBarControl
            // 
            this.Controls.Add(this.markedControl);
            this.Controls.Add(this.modeSeparatorControl);
            this.Controls.Add(this.wholesaleModeMarkedControl);
            this.Controls.Add(this.changeTheCashierModeControl);
            this.Controls.Add(this.qureyInventoryControl);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnNetwork);
            this.Controls.Add(this.btnMinsize);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.leftSeparatorControl);
            this.Size = new System.Drawing.Size(952, 56);
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.ColorGradientBarControl leftSeparatorControl;
        private Controls.CommonPanel btnClose;
        private Controls.CommonPanel btnMinsize;
        private Controls.CommonPanel btnNetwork;
        private Controls.CommonPanel btnHelp;
        private Controls.CommonPanel changeTheCashierModeControl;
        private Controls.CommonPanel qureyInventoryControl;
        private TopBarMarkedControl wholesaleModeMarkedControl;
        private Controls.ColorGradientBarControl modeSeparatorControl;
        private TopBarMarkedControl markedControl;
    }
}
