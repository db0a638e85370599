using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DorlaVan.TakeoutPlugin
{
    /// <summary>
    /// 外卖页面：平台与状态筛选、当日外卖订单列表（每张订单带操作按钮），
    /// 并处理消息通道推送的外卖消息（交给各平台处理类，打印、刷新列表）
    /// </summary>
    public class TakeoutPageUI : BaseUserControl, IPlugin
    {
        #region Control General Implements
        public Control PluginContentControl { get { return this; } }
        public bool InitControlCompleted { get; set; }
        public PluginInfoEntity PluginInfo { get; private set; }
        #endregion

        /// <summary>
        /// 平台筛选
        /// </summary>
        private readonly PlatformTypeListControl panelPlatform = new PlatformTypeListControl { Name = "panelPlatform" };
        /// <summary>
        /// 状态筛选
        /// </summary>
        private readonly StateTypeListControl panelState = new StateTypeListControl { Name = "panelState" };
        /// <summary>
        /// 顶部分隔条
        /// </summary>
        private readonly ColorGradientBarControl topSplitControl = new ColorGradientBarControl { Name = "topSplitControl" };
        /// <summary>
        /// 外卖订单列表
        /// </summary>
        private readonly TakeoutDataListControl panelDataList = new TakeoutDataListControl { Name = "panelDataList" };
        /// <summary>
        /// 上一页
        /// </summary>
        private readonly CommonPanel btnPageUp = new CommonPanel { Name = "btnPageUp", TextContent = "上一页" };
        /// <summary>
        /// 下一页
        /// </summary>
        private readonly CommonPanel btnPageDown = new CommonPanel { Name = "btnPageDown", TextContent = "下一页" };
        /// <summary>
        /// 页码
        /// </summary>
        private readonly Label lblPage = new Label { Name = "lblPage", TextAlign = ContentAlignment.MiddleCenter };

        /// <summary>
        /// 构造函数：未对接任何外卖平台时不加载此模块
        /// </summary>
        public TakeoutPageUI()
        {
            if (!CommonBasicData.IsBindTakeout)
                throw new IgnoreException("外卖平台未对接，不加载此模块");

            PluginInfo = new PluginInfoEntity { PluginButtonName = "TakeoutPage", Sort = 5 };
            PluginInfo.DefaultIcon = Theme.GetResToImage("calmebex_takeout_page_normal");
            PluginInfo.SelectedIcon = Theme.GetResToImage("calmebex_takeout_page_active");
            InitControl();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            foreach (var button in new[] { btnPageUp, btnPageDown })
            {
                button.Font = new Font("微软雅黑", 11F);
                button.Size = new Size(100, 35);
                button.BorderWidth = 1;
                button.MouseEnterBackColorChange = true;
            }
            lblPage.Font = new Font("微软雅黑", 11F);
            lblPage.Size = new Size(100, 35);
            topSplitControl.Height = 8;
            this.Controls.AddRange(new Control[] { panelPlatform, panelState, topSplitControl, panelDataList, btnPageUp, lblPage, btnPageDown });
            this.SizeChanged += (sender, e) => LayoutControls();
            LayoutControls();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            panelPlatform.ContentControlClick += (sender, e) => ReloadFirstPage();
            panelState.ContentControlClick += (sender, e) => ReloadFirstPage();
            btnPageUp.Click += (sender, e) => TurnPage(-1);
            btnPageDown.Click += (sender, e) => TurnPage(1);
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            this.PluginInfo.DefaultIcon = this.Theme.GetResToImage("calmebex_takeout_page_normal");
            this.PluginInfo.SelectedIcon = this.Theme.GetResToImage("calmebex_takeout_page_active");
            topSplitControl.StartColor = Theme.GetResToColor("theme_takeoutpage_topsplit_start_color");
            topSplitControl.EndColor = Theme.GetResToColor("theme_takeoutpage_topsplit_end_color");
            foreach (var button in new[] { btnPageUp, btnPageDown })
            {
                button.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                button.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                button.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            }
            lblPage.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            base.SetTheme();
        }

        /// <summary>
        /// 排列控件：筛选条在上，分页按钮在下，订单列表占中间
        /// </summary>
        private void LayoutControls()
        {
            int width = this.Width;
            panelPlatform.SetBounds(0, 0, width, 45);
            panelState.SetBounds(0, 50, width, 45);
            topSplitControl.SetBounds(0, 100, width, 8);
            int bottom = this.Height - 45;
            panelDataList.SetBounds(0, 116, width, Math.Max(0, bottom - 124));
            btnPageDown.Location = new Point(width - btnPageDown.Width, bottom + 5);
            lblPage.Location = new Point(btnPageDown.Left - lblPage.Width - 10, bottom + 5);
            btnPageUp.Location = new Point(lblPage.Left - btnPageUp.Width - 10, bottom + 5);
        }

        #region General Interface Implements

        /// <summary>
        /// 切换到外卖页面：首次进入时填入筛选条件，之后按当前筛选刷新订单
        /// </summary>
        public bool SwitchPluginHandle()
        {
            if (!this.InitControlCompleted)
            {
                InitEvent();
                panelPlatform.SetDatas(GetPlatformFilters());
                panelState.SetDatas(GetStateFilters());
                this.InitControlCompleted = true;
                panelPlatform.InitPropertys();
                panelState.InitPropertys();
            }
            this.Visible = true;
            LoadTakeoutDatas();
            return true;
        }

        /// <summary>
        /// 本页面不处理按键
        /// </summary>
        public bool KeysValueHandled(KeyEventArgs key)
        {
            return false;
        }

        #endregion

        #region 筛选与列表

        /// <summary>
        /// 平台筛选项：全部，以及门店已对接平台的订单类型
        /// </summary>
        private static List<TakeoutTypeAttribute> GetPlatformFilters()
        {
            var config = CommonBasicData.TakeoutBindConfig ?? new TakeoutBindConfigEntity();
            var bound = typeof(TakeoutBindConfigEntity).GetProperties()
                .Where(p => p.PropertyType == typeof(bool) && (bool)p.GetValue(config))
                .Select(p => p.GetCustomAttribute<TakeoutBindConfigAttribute>())
                .Where(a => a != null)
                .Select(a => a.PlatformType)
                .ToList();
            return Enum.GetNames(typeof(TakeoutTypeEnum))
                .Select(n => typeof(TakeoutTypeEnum).GetField(n).GetCustomAttribute<TakeoutTypeAttribute>())
                .Where(a => a != null && (a.TakeoutType == TakeoutTypeEnum.None || bound.Contains(a.PlatformType)))
                .GroupBy(a => a.TakeoutType)
                .Select(g => g.First())
                .OrderBy(a => (int)a.TakeoutType)
                .ToList();
        }

        /// <summary>
        /// 状态筛选项：全部及各订单状态
        /// </summary>
        private static List<TakeoutStateAttribute> GetStateFilters()
        {
            return Enum.GetNames(typeof(TakeoutStateTypeEnum))
                .Select(n => typeof(TakeoutStateTypeEnum).GetField(n).GetCustomAttribute<TakeoutStateAttribute>())
                .Where(a => a != null)
                .GroupBy(a => a.StateType)
                .Select(g => g.First())
                .OrderBy(a => (int)a.StateType)
                .ToList();
        }

        /// <summary>
        /// 筛选改变：从第一页重新加载
        /// </summary>
        private void ReloadFirstPage()
        {
            if (!this.InitControlCompleted)
                return;
            panelDataList.CurrentPage = 1;
            LoadTakeoutDatas();
        }

        /// <summary>
        /// 翻页
        /// </summary>
        /// <param name="step">-1 上一页，1 下一页</param>
        private void TurnPage(int step)
        {
            int page = panelDataList.CurrentPage + step;
            if (page < 1 || page > panelDataList.PageTotal)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, step < 0 ? "已经第一页" : "已经最后一页");
                return;
            }
            panelDataList.CurrentPage = page;
            LoadTakeoutDatas();
        }

        /// <summary>
        /// 按当前平台、状态与页码加载当日外卖订单
        /// </summary>
        public void LoadTakeoutDatas()
        {
            var platform = panelPlatform.CurrentSelectData?.TakeoutType ?? TakeoutTypeEnum.None;
            var state = panelState.CurrentSelectData?.StateType ?? TakeoutStateTypeEnum.None;
            var date = CommonBasicData.AppDateTime.Date;
            panelDataList.DataCountTotal = IocService.DBOperaion<ITakeoutBLL, int>(DatabaseOperationEnum.GetTakeoutDataListCount,
                date, date, string.Empty, platform, state, TakeoutDeliveryTimesTypeEnum.All);
            if (panelDataList.CurrentPage > panelDataList.PageTotal)
            {
                panelDataList.CurrentPage = Math.Max(1, panelDataList.PageTotal);
            }
            var datas = IocService.DBOperaion<ITakeoutBLL, List<TakeoutDataEntity>>(DatabaseOperationEnum.GetTakeoutDataList,
                date, date, string.Empty, platform, state, TakeoutDeliveryTimesTypeEnum.All,
                (panelDataList.CurrentPage - 1) * panelDataList.PageCount, panelDataList.PageCount);
            panelDataList.SetPageDatas(datas);
            lblPage.Text = $"{panelDataList.CurrentPage}/{Math.Max(1, panelDataList.PageTotal)}";
        }

        #endregion

        #region 外卖消息

        /// <summary>
        /// 处理消息通道推送的外卖消息：按平台交给处理类，写入本地后刷新列表
        /// </summary>
        /// <param name="mqData">外卖消息</param>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.TakeoutDataHandle)]
        private void TakeoutDataHandle(BaseMQTTEntity<JObject> mqData)
        {
            BaseTakeout takeout = null;
            switch (mqData.Platform)
            {
                case InsidePlatformTypeEnum.Meituan:
                    takeout = new TakeoutMeituan();
                    break;
                case InsidePlatformTypeEnum.MeituanShangou:
                    takeout = new TakeoutMeituanShangou();
                    break;
                case InsidePlatformTypeEnum.Eleme:
                    takeout = new TakeoutEleme();
                    break;
                case InsidePlatformTypeEnum.ElemeRetail:
                    takeout = new TakeoutElemeRetail();
                    break;
                case InsidePlatformTypeEnum.WeiXinMiniProgram:
                    takeout = new TakeoutWeiXinMiniProgram();
                    break;
                case InsidePlatformTypeEnum.ZhaoEvtaNix:
                    takeout = new TakeoutZhaoEvtaNix();
                    break;
                default:
                    LogLibrary.DebugLoggerWrite("未处理的外卖平台消息", mqData.TryToJson());
                    return;
            }
            takeout.PrintTakeoutData += (sender, e) => PrintManager.PrintBillService<TakeoutOrder>(sender);
            takeout.PrintTakeoutKitchenData += Takeout_PrintTakeoutKitchenData;
            takeout.PrintRefundTakeoutData += (sender, e) => PrintManager.PrintBillService<TakeoutRefund>(sender);
            if (takeout.HandleMQData(mqData) != null)
            {
                RefreshTakeoutData(null);
            }
        }

        /// <summary>
        /// 接单后的厨打与标签（按本机设置"接单自动厨打""接单打印标签"）
        /// </summary>
        private void Takeout_PrintTakeoutKitchenData(object sender, EventArgs e)
        {
            var data = sender as TakeoutDataEntity;
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("TakeoutAutoKitchenPrint").IsSelected)
            {
                PrintManager.PrintBillService<KitchenPrintBill>(data);
            }
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("TakeoutPrintLabel").IsSelected && data?.OrderItems?.Count > 0)
            {
                foreach (TakeoutProductEntity item in data.OrderItems)
                {
                    PrintManager.PrintBillService<ProductTitleBill>(item);
                }
            }
        }

        /// <summary>
        /// 刷新外卖订单列表（可在任意线程调用）
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshTakeoutData)]
        private void RefreshTakeoutData(TakeoutDataEntity tData)
        {
            if (!this.InitControlCompleted || !this.IsHandleCreated)
                return;
            this.BeginInvoke(new Action(LoadTakeoutDatas));
        }

        #endregion
    }
}
