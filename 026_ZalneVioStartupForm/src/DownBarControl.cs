/*
 * Shows a bottom status bar with the store name, POS code, cashier, printer switch, server
 * address, invoice switch and a clock. InitBarData fills the labels from CommonBasicData and the
 * local "PrintTaxReceiptInfo" config, starts a background loop that redraws the clock about once a
 * second, and then lays the labels out. Clicking the server label opens the address. Clicking the
 * printer label runs SetPrintState, which checks rights, toggles the flag and saves it. Clicking
 * the invoice label turns the invoice flag on or off, and turning it on first needs a network
 * connection and a store tax tray. SetTheme and InitBarData both end with RefreshControlPoint,
 * because label text widths change.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.StartupForm
{
    /// <summary>
    /// 底部菜单栏控件
    /// </summary>
    public partial class DownBarControl : BaseUserControl
    {

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public DownBarControl()
        {
            InitializeComponent();

            InitControl();
            InitEvent();
        }
        #endregion

        #region 初始
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {

        }

        /// <summary>
        /// 初始化控件事件
        /// </summary>
        private void InitEvent()
        {
            // The three clickable labels share one MouseEnter/MouseLeave pair, which sets the
            // bar's own Cursor. The labels show the hand cursor because Cursor is an ambient
            // property, so a child that has not set its own takes its parent's.
            this.lblServerUrl.Click += LblServerUrl_Click;
            this.lblServerUrl.MouseEnter += LblServerUrl_MouseEnter;
            this.lblServerUrl.MouseLeave += LblServerUrl_MouseLeave;

            this.lblPrintState.Click += LblPrintState_Click;
            this.lblPrintState.MouseEnter += LblServerUrl_MouseEnter;
            this.lblPrintState.MouseLeave += LblServerUrl_MouseLeave;

            this.lblPrintTaxReceiptInfo.Click += LblPrintTaxReceiptInfo_Click;
            this.lblPrintTaxReceiptInfo.MouseEnter += LblServerUrl_MouseEnter;
            this.lblPrintTaxReceiptInfo.MouseLeave += LblServerUrl_MouseLeave;


            // The clock label's Text is never set. Its content is drawn in its Paint handler from
            // _timeTip.
            this.lblNowDatetime.Paint += LblNowDatetime_Paint;
        }
        #endregion

        #region 主题设置
        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_mainform_downbar_bgcolor");
            this.leftSeparatorControl.StartColor = Theme.GetResToColor("theme_mainform_separatorbar_startcolor");
            // The server text is rebuilt here so that a theme with a different address also gets a
            // different label width. RefreshControlPoint below then uses that width.
            this.lblServerUrl.Text = "后台地址：" + Theme.GetResToString("server_url");

            // Every child gets the bar's font colour, including the separator and the clock label,
            // whose painted text takes its brush from ForeColor.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                Control control = this.Controls[i];
                control.ForeColor = Theme.GetResToColor("theme_mainform_downbar_font_color");

                // A LinkLabel would otherwise keep its own link colours, so each link state is set
                // to the same colour.
                LinkLabel linkLabel = control as LinkLabel;
                if (!ReferenceEquals(linkLabel, null))
                {
                    linkLabel.DisabledLinkColor = Theme.GetResToColor("theme_mainform_downbar_font_color");
                    linkLabel.LinkColor = Theme.GetResToColor("theme_mainform_downbar_font_color");
                    linkLabel.VisitedLinkColor = Theme.GetResToColor("theme_mainform_downbar_font_color");
                }
            }

            // The AutoSize labels may have resized under the new theme, so they are packed again
            // before the base theme logic runs.
            RefreshControlPoint();

            base.SetTheme();
        }
        #endregion

        #region 事件定义
        /// <summary>
        /// 后台地址点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblServerUrl_Click(object sender, EventArgs e)
        {
            string serverUrl = Theme.GetResToString("server_url");

            try
            {
                // The address string is passed to Process.Start as it is. A failure is only
                // written to the error log with the address, and the user sees nothing.
                Process.Start(serverUrl);
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("打开" + serverUrl + "失败", ex);
            }
        }

        /// <summary>
        /// 打印机点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblPrintState_Click(object sender, EventArgs e)
        {
            // Uses the public SetPrintState, so a click goes through the same practice-mode,
            // permission and confirmation checks as any other caller.
            SetPrintState();
        }

        /// <summary>
        /// 标签鼠标离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblServerUrl_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 标签鼠标进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblServerUrl_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 开发票点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblPrintTaxReceiptInfo_Click(object sender, EventArgs e)
        {
            // Reads the stored flag and asks for the opposite with setValue true, so the change is
            // validated and saved. If enabling is refused, the flag and the label stay as they
            // were.
            LocationSelectConfig printTaxReceiptInfoConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintTaxReceiptInfo");
            SetPrintTaxReceiptInfoButtonText(true, !printTaxReceiptInfoConfig.IsSelected);
        }

        /// <summary>
        /// 当前时间绘制事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblNowDatetime_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = SetGraphicsQuality(e.Graphics);

            Font font = new Font("微软雅黑", 11F, FontStyle.Bold);
            // The text is drawn at a fixed offset of (2, 2) in a fixed 11pt font, so the label's
            // TextAlign and Font have no effect on it; only its ForeColor is used.
            g.DrawString(_timeTip, font, new SolidBrush(this.lblNowDatetime.ForeColor), new Point(2, 2));
        }

        /// <summary>
        /// 更新时间提示
        /// </summary>
        private void UpdateNowDatatime()
        {
            // Each call starts one more worker loop. The loop ends only when the control is
            // disposed.
            Task.Run(() => 
            {
                while (!IsDisposed)
                {
                    try
                    {
                        // Formats the application time as a 19-character year-month-day
                        // hour:minute:second string. The string is read later by the Paint handler
                        // on the UI thread.
                        _timeTip = string.Format("{0:yyyy-MM-dd HH:mm:ss}", CommonBasicData.AppDateTime);
                        // The label may only be touched on its UI thread, so the repaint is queued
                        // with BeginInvoke. Errors such as BeginInvoke being called before the
                        // handle exists are swallowed, and the loop continues.
                        this.lblNowDatetime.BeginInvoke(new Action(() => this.lblNowDatetime.Invalidate()));
                    }
                    catch
                    { }
                    // Disposal is checked only between sleeps, so one more iteration can run after
                    // the control is disposed.
                    Thread.Sleep(1000);
                }
            });
        }
        #endregion

        #region 内部函数
        /// <summary>
        /// 更新打印状态按钮文本
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.PaintController)]
        private void SetPrintStateButtonText()
        {
            // Sets the "closed" text first and overwrites it only when PrintState is true, so the
            // label always matches the in-memory config.
            this.lblPrintState.Text = "打印机(F2)：已关闭";
            if (CommonBasicData.AppConfig.PrintState)
            {
                this.lblPrintState.Text = "打印机(F2)：已开启";
            }
        }

        /// <summary>
        /// 更新开发票按钮文本
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.PaintTaxReceiptController)]
        private bool SetPrintTaxReceiptInfoButtonText(bool setValue, bool value)
        {
            // With setValue false, the label is only redrawn from value, with no checks and no
            // save. With setValue true and value false (turning off), the network and tax tray
            // checks are skipped and the value is saved directly.
            if (setValue)
            {
                if (value)
                {
                    if (!CommonBasicData.NetworkState)
                    {
                        MessageBoxEx.ShowMessage(Theme.GetResToString("tip_network_error_string"));
                        return false;
                    }
                    // 查看所属门店是否默认了税盘
                    ManageTaxTrayResponse taxTray = null;
                    LoadingWaitForm.ShowLoadingForm(() =>
                    {
                        // Blocks on .Result inside the callback given to
                        // LoadingWaitForm.ShowLoadingForm. taxTray stays null if the request
                        // returns nothing.
                        taxTray = IocService.NetworkRequestAsync<IManageAPI, ManageTaxTrayResponse>(NetworkRequestEnum.GetStoreTaxTray).Result;
                    });
                    if (ReferenceEquals(taxTray, null))
                    {
                        MessageBoxEx.ShowMessage("当前机构暂无可用税盘信息，启用失败！");
                        return false;
                    }
                }
                // 是否开发票配置本地化
                LocationSelectConfig taxReceiptInfoConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintTaxReceiptInfo");
                // Read-modify-write of the stored config entry. Only IsSelected changes, and the
                // whole object is written back under the same key.
                taxReceiptInfoConfig.IsSelected = value;
                CommonLocationConfigs.SetConfigData("PrintTaxReceiptInfo", taxReceiptInfoConfig);
            }

            this.lblPrintTaxReceiptInfo.Text = "开发票：" + (value ? "是" : "否");
            return true;
        }
        #endregion

        #region 自定义函数方法
        /// <summary>
        /// 设置打印状态
        /// </summary>
        public void SetPrintState()
        {
            // The order is: practice-mode check, permission check, confirmation (only when
            // switching off), toggle, save to file, refresh the label, log. Any failed check
            // returns before the config is touched.
            const string title = "打印机开关(SetPrintState)";

            if (CommonBasicData.IsPracticeMode)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("practicemode_tip_string"), title);
                return;
            }

            if (!UserPermission.PosRight_CheckOut_PrintSwitch)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), title);
                return;
            }

            if (CommonBasicData.AppConfig.PrintState)
            {
                if (!MessageBoxEx.ShowQuestion("是否关闭打印机，不再进行打印?"))
                    return;
            }

            // The flag is flipped in memory first and then written out, so the saved file and
            // later readers see the new state.
            CommonBasicData.AppConfig.PrintState = !CommonBasicData.AppConfig.PrintState;

            // 更新打印状态
            ExtensionLibrary.SaveConfig(CommonBasicData.AppConfig, GlobalField.AppConfigFilePath);

            SetPrintStateButtonText();

            // Logs the label text, which by now shows the new state.
            LogLibrary.DebugLoggerWrite("用户更新打印状态", this.lblPrintState.Text);

        }

        /// <summary>
        /// 初始化底部栏数据
        /// </summary>
        public void InitBarData()
        {
            // Needs CommonBasicData.PosBindInfo, UserInfo and AppConfig to be filled in already,
            // because their members are read without null checks.
            this.lblStoreName.Text = "店铺名称：" + CommonBasicData.PosBindInfo.StoreName;
            this.lblPosCode.Text = "POS编码：" + CommonBasicData.PosBindInfo.PosCode;
            // Builds "收银员：" followed by the name, then the code in parentheses. For example, name
            // A and code 001 give "收银员：A(001)".
            this.lblCashierName.Text = "收银员：" + CommonBasicData.UserInfo.Name + "(" + CommonBasicData.UserInfo.Code + ")";

            string printState = CommonBasicData.AppConfig.PrintState ? "已开启" : "已关闭";
            this.lblPrintState.Text = "打印机(F2)：" + printState;
            this.lblServerUrl.Text = "后台地址：" + Theme.GetResToString("server_url");

            LocationSelectConfig printTaxReceiptInfoConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintTaxReceiptInfo");
            this.lblPrintTaxReceiptInfo.Text = "开发票：" + (printTaxReceiptInfoConfig.IsSelected ? "是" : "否");

            // Starts the clock loop. Calling InitBarData again starts another one.
            UpdateNowDatatime();
            RefreshControlPoint();
        }

        /// <summary>
        /// 刷新当前控件坐标
        /// </summary>
        public void RefreshControlPoint()
        {
            // Packs every child whose Dock is None, in Controls collection order, left to right
            // with no gap, starting at x = 8. The 8-pixel-wide separator and the right-docked
            // clock are skipped. In the designer's add order, the server label is placed first.
            Control prevControl = null;

            for (int i = 0; i < this.Controls.Count; i++)
            {
                Control control = this.Controls[i];
                if (control.Dock != DockStyle.None)
                    continue;

                if (ReferenceEquals(prevControl, null))
                {
                    // Centres each label vertically. With a bar height of 25 and a label height of
                    // 17, y = (25 - 17) / 2 = 4.
                    control.Location = new Point(8, (this.Height - control.Height) / 2);
                }
                else
                {
                    // Each label starts where the previous one ends. For example, a first label at
                    // x = 8 with a width of 218 puts the next one at x = 226.
                    control.Location = new Point(prevControl.Location.X + prevControl.Width, (this.Height - control.Height) / 2);
                }
                prevControl = control;
            }
        }
        #endregion

    }
}
