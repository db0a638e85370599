/*
 * Shows the products an AI weighing plugin recognizes, lets the cashier pick one, and reports that
 * pick back to the AI as learning data. GetAIProductDatas collects readings from the scale's
 * WeightResult event and, if configured, waits for a stable weight. It then sends a recognition
 * request for the active AI type and passes the reply to SetAIProducts. SetAIProducts turns the
 * reply into standard ids through GetNewStandardIds, may filter them by stored weights, and fills
 * panelStandard; a single result can be picked automatically with a ripple. A pick raises
 * SearchModelStandardClick, and the caller later passes the order line to SetAIProductData, which
 * marks it with the AI and then clears CurrentAIData and ClickAIStandard.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.Inputs;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using static ZalneVio.WeighLibrary.WeighDrive;
using ZalneVio.WeighPluginAI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Google.Protobuf;

namespace ZalneVio.BusinessControls
{
    public partial class WeighAIProductListUserControl : CommonPanel
    {
        #region 外部使用属性

        /// <summary>
        /// 外部使用的AI识别重量结果商品显示控件
        /// </summary>
        public MemberProductStandardListControl WeighAIStandardControl { get => panelStandard; }

        /// <summary>
        /// AI识别结果有模糊搜索结果，点击搜索的关键字
        /// </summary>
        public string Keywords { get; set; }

        /// <summary>
        /// AI识别到结果，且用户点击了结果商品（手动添加商品，重量识别将取消）
        /// </summary>
        public bool ClickAIStandard { get; set; }

        /// <summary>
        /// 当前AI数据
        /// </summary>
        public BaseWeighAIResponseEntity CurrentAIData { get; set; }

        #endregion

        #region 外部使用事件

        /// <summary>
        /// 结果里商品点击事件
        /// </summary>
        public event EventHandler SearchModelStandardClick;

        /// <summary>
        /// 重置按钮事件
        /// </summary>
        public event EventHandler ResetButtonClick;

        /// <summary>
        /// 退出按钮事件
        /// </summary>
        public event EventHandler ExitButtonClick;

        /// <summary>
        /// 显示后事件
        /// </summary>
        public event EventHandler AfterBringToFront;

        #endregion

        #region 私有处理参数

        /// <summary>
        /// 设置完成，可以开始设置事件
        /// </summary>
        private bool _setComplated = false;

        /// <summary>
        /// 识别使用的重量
        /// </summary>
        private decimal _weight;

        #endregion

        #region 构造方法

        /// <summary>
        /// 外部使用用户控件列表
        /// </summary>
        public WeighAIProductListUserControl()
        {
            // Must run before InitEvent, because the handlers attach to the buttons and panel that
            // it creates.
            InitializeComponent();

            InitControl();

            InitEvent();
        }

        #endregion

        #region 私有方法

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

            // Any resize rebuilds the standard panel through InitStandardControl, which also
            // empties the shown list.
            this.SizeChanged += MemberProductListUserControl_SizeChanged;

            // Hiding the control is the common reset point: the exit, pick and auto-hide paths all
            // go through the hidden branch of this handler.
            this.VisibleChanged += MemberProductListUserControl_VisibleChanged;

            btnReset.Click += BtnReset_Click;

            btnExit.Click += BtnExit_Click;

            // A manual pick on a result tile arrives here; the automatic pick of a sole result
            // arrives at C_RippleCompleted instead.
            panelStandard.ContentControlClick += PanelStandard_ContentControlClick;
        }

        /// <summary>
        /// The two buttons read the same three theme keys, so they always look alike; the panel,
        /// top bar and control background each use their own key.
        /// </summary>
        protected override void SetTheme()
        {
            //设置整体界面风格
            BackColor = Theme.GetResToColor("theme_casherpage_none_panel_content_bgcolor");

            panelStandard.BackColor = Theme.GetResToColor("theme_casherpage_none_standardlist_bgcolor");

            panelTopBar.BackColor = Theme.GetResToColor("theme_casherpage_none_searchmodeltitle_bgcolor");
            panelTopBar.ForeColor = Theme.GetResToColor("theme_common_title_text_color");

            btnReset.BackColor = Theme.GetResToColor("theme_casherpage_none_common_button_bgcolor");
            btnReset.ForeColor = Theme.GetResToColor("theme_casherpage_none_common_button_font_color");
            btnReset.BorderColor = Theme.GetResToColor("theme_casherpage_none_common_button_border_color");

            btnExit.BackColor = Theme.GetResToColor("theme_casherpage_none_common_button_bgcolor");
            btnExit.ForeColor = Theme.GetResToColor("theme_casherpage_none_common_button_font_color");
            btnExit.BorderColor = Theme.GetResToColor("theme_casherpage_none_common_button_border_color");

            base.SetTheme();
        }

        /// <summary>
        /// Dispose calls this before the designer components are disposed. It unhooks the scale
        /// event that GetAIProductDatas attaches, so the device stops calling into a disposed
        /// control.
        /// </summary>
        public override void MyDispose()
        {
            base.MyDispose();
            if (WeightDrice != null)
            {
                WeightDrice.WeightResult -= BaseLearnForm_WeightResult;
            }
        }

        /// <summary>
        /// The scale reports each reading as the event sender; every reading is appended, and the
        /// list is cleared only when a stable weight is found.
        /// </summary>
        private void BaseLearnForm_WeightResult(object sender, EventArgs e)
        {
            _weights.Add(Convert.ToDecimal(sender));
        }

        /// <summary>
        /// Ids shown by the previous SetAIProducts call; it is compared with the next result to
        /// decide whether a sole product may be auto-picked again.
        /// </summary>
        private List<long> _oldStandardIds = new List<long>();

        /// <summary>
        /// 判断稳定重量的取样数量
        /// </summary>
        private int _lastNum = 3;
        /// <summary>
        /// 重量集合
        /// </summary>
        private List<decimal> _weights = new List<decimal>();

        private void MemberProductListUserControl_SizeChanged(object sender, EventArgs e)
        {
            InitStandardControl();
        }

        /// <summary>
        /// When shown, the control is raised above its siblings before AfterBringToFront fires.
        /// When hidden, it goes back to page 1 with no data and allows the next sole result to be
        /// auto-picked.
        /// </summary>
        private void MemberProductListUserControl_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                this.BringToFront();

                AfterBringToFront?.Invoke(sender, e);
            }
            else
            {
                panelStandard.CurrentPage = 1;
                panelStandard.DataCountTotal = 0;

                panelStandard.SetPageDatas(new List<ProductBriefInfoEntity>());

                _setComplated = false;
            }
        }

        /// <summary>
        /// Drops the keywords and the AI reply, so a reset recognition never learns against the old
        /// reply; owners then run recognition again from ResetButtonClick.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            Keywords = string.Empty;
            CurrentAIData = null;
            panelStandard.SetPageDatas(new List<ProductBriefInfoEntity>());
            _setComplated = false;

            ResetButtonClick?.Invoke(sender, e);
        }

        /// <summary>
        /// ClickAIStandard is cleared first, so a later SetAIProductData learns nothing from this
        /// session. Setting Visible runs the hidden-state reset before the fields here are cleared.
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            ClickAIStandard = false;
            this.Visible = false;

            Keywords = string.Empty;
            CurrentAIData = null;
            panelStandard.SetPageDatas(new List<ProductBriefInfoEntity>());
            _setComplated = false;

            ExitButtonClick?.Invoke(sender, e);
        }

        /// <summary>
        /// CurrentAIData is deliberately kept here, and ClickAIStandard is set to true; both are
        /// what SetAIProductData needs to send the learning data afterwards.
        /// </summary>
        private void PanelStandard_ContentControlClick(object sender, EventArgs e)
        {
            LogLibrary.DebugLoggerWrite($"{this}_PanelStandard_ContentControlClick，AI识别商品，手动添加到购物车");

            ClickAIStandard = true;
            this.Visible = false;

            // Raised after hiding; the sender is still the clicked tile, so owners can read the
            // chosen product from it.
            SearchModelStandardClick?.Invoke(sender, e);

            _setComplated = false;
        }

        /// <summary>
        /// The automatic pick of a sole result does not set ClickAIStandard, so SetAIProductData
        /// skips learning unless a manual pick set it earlier. The handler is removed after it
        /// runs, so a later ripple on the same tile doesn't add the product twice.
        /// </summary>
        private void C_RippleCompleted(object sender, EventArgs e)
        {
            LogLibrary.DebugLoggerWrite($"{this}_C_RippleCompleted，AI识别商品，自动添加到购物车");
            SearchModelStandardClick?.Invoke(sender, e);
            (sender as ProductStandardControl_v2).RippleCompleted -= C_RippleCompleted;
        }

        /// <summary>
        /// Serves the paging methods. It queries by Keywords, not by the AI ids, so paging shows
        /// keyword search results, first by counting the matches and then by fetching one page.
        /// </summary>
        private void GetPageStandardDatas()
        {
            LocationSelectConfig modelSpecSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");
            SelectProductKeywordInput newInput = new SelectProductKeywordInput() { Keywords = Keywords, SelectModelSpec = modelSpecSelectConfig.IsSelected };

            //获取数据量
            int dataTotal = IocService.DBOperaion<IBaseDataBLL, int>(DatabaseOperationEnum.GetProductBriefInfoCountByKeywords, newInput);
            // Paging example: with CurrentPage 3, PageCount 10 and 25 matches, skip is 20; 10 is
            // more than the 5 rows left, so 5 are fetched.
            panelStandard.DataCountTotal = dataTotal;

            //初始化执行参数
            int skipCount = (panelStandard.CurrentPage - 1) * panelStandard.PageCount;

            int maxResultCount = panelStandard.PageCount;
            if (maxResultCount > (panelStandard.DataCountTotal - skipCount))
            {
                maxResultCount = panelStandard.DataCountTotal - skipCount;
            }

            newInput.SkipCount = skipCount;
            newInput.MaxResultCount = maxResultCount;

            //模糊查询数据
            var standards = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByKeywords, newInput);

            panelStandard.SetPageDatas(standards);
        }

        /// <summary>
        /// Each supported reply type has its own list of codes, and each code is converted to a
        /// long id. A reply of any other type yields an empty list. The reply is stored as
        /// CurrentAIData for later learning.
        /// </summary>
        private List<long> GetNewStandardIds(BaseWeighAIResponseEntity aiData)
        {
            List<long> standardIds = new List<long>();

            //Shifang返回结果
            if (aiData is ShifangGetProductResponseEntity shifang)
            {
                standardIds = shifang.data.Select(s => Convert.ToInt64(s.code)).ToList();
            }
            //悠游原AI返回结果
            else if (aiData is AiMatchingReply aiMatching)
            {
                standardIds = aiMatching.PluList.Select(s => Convert.ToInt64(s.Code)).ToList();
            }
            //悠游5.0AI返回结果
            else if (aiData is Obnorio5MatchingDto yMatching)
            {
                standardIds = yMatching.Output.Select(s => Convert.ToInt64(s.Plu_Code)).ToList();
            }

            CurrentAIData = aiData;

            LogLibrary.DebugLoggerWrite($"AI识别到的数据，识别重量：{_weight:0.###}", $"识别数据：\r\n{String.Join("，", standardIds)}");

            // In weight query mode, stored standard weights narrow the AI ids. Example: a
            // recognized weight of 0.500 with a deviation of 0.020 keeps a standard stored at
            // 0.515, since the difference of 0.015 is within range, and drops one stored at 0.530.
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AIProductWeightQuery").IsSelected)
            {
                List<long> weightIds = new List<long>();

                var weightLimit = IocService.DBOperaion<IBaseDataBLL, List<ProductStandardWeightEntity>>(DatabaseOperationEnum.GetProductStandardWeight, standardIds);

                decimal allowableDeviationValue = Convert.ToDecimal(CommonLocationConfigs.GetConfigData<LocationStringConfig>("AllowableDeviation").Value);

                foreach (var item in weightLimit)
                {
                    // Uses the weight chosen by GetAIProductDatas, so it must be set before this
                    // method runs.
                    if (Math.Abs(_weight - item.Weight) <= allowableDeviationValue)
                    {
                        weightIds.Add(item.BaseProductStandardId);
                    }
                }
                if (weightIds.Count > 0)
                {
                    LogLibrary.DebugLoggerWrite($"重量范围内最匹配商品+重量，识别重量：{_weight:0.###}", $"识别数据：\r\n{String.Join("，", weightIds)}");

                    // If any AI id matches by weight, only those ids are returned and the other AI
                    // suggestions are dropped.
                    return weightIds;
                }
                else if (!CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AIMismatchWeight").IsSelected)
                {
                    // When no AI id matches and AIMismatchWeight is off, standards found by weight
                    // alone are appended after the AI ids, so both sets are shown.
                    var allWeightIds = IocService.DBOperaion<IBaseDataBLL, List<ProductStandardWeightEntity>>(DatabaseOperationEnum.GetProductStandardWeightByWeight, _weight, allowableDeviationValue, standardIds);
                    if (allWeightIds.Count > 0)
                    {
                        LogLibrary.DebugLoggerWrite($"重量范围内最匹配重量，识别重量：{_weight:0.###}", $"识别数据：\r\n{String.Join("，", allWeightIds.Select(s => s.BaseProductStandardId))}");

                        standardIds.AddRange(allWeightIds.Select(s => s.BaseProductStandardId));
                    }
                }
            }

            // Returns the unfiltered AI ids (plus any weight-only matches) when weight query mode
            // is off or when nothing matched by weight.
            return standardIds;
        }

        /// <summary>
        /// Resets the panel's layout properties and clears its data; called on every resize and
        /// available to owners.
        /// </summary>
        public void InitStandardControl()
        {
            //初始化基础属性
            panelStandard.InitPropertys();

            panelStandard.SetPageDatas(new List<ProductBriefInfoEntity>());

        }

        /// <summary>
        /// Fills the panel with the products for one AI reply and may auto-pick a sole product.
        /// </summary>
        public void SetAIProducts(BaseWeighAIResponseEntity aiData)
        {
            List<long> standardIds = GetNewStandardIds(aiData);

            int productTotal = standardIds.Count;

            var newStandards = new List<ProductBriefInfoEntity>();
            if (productTotal > 0)
            {
                newStandards = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByStandardIds, new ProductCategoryEntity(), standardIds, true, false, 0, productTotal);
            }

            // The auto-pick flag survives only if the previous and new results are both the same
            // single standard. For example, ids [42] followed by [42] keep it set, so the ripple
            // isn't shown again; [42] followed by [42, 7] clears it.
            if (_oldStandardIds.Count == 1 && newStandards.Count == 1)
            {
                _setComplated = _setComplated && newStandards[0].StandardId == _oldStandardIds[0];
            }
            else
            {
                _setComplated = false;
            }

            // The subtotal display follows config each time, so a config change shows up on the
            // next recognition.
            panelStandard.ShowSubtotal = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AIProductSubtotal").IsSelected;

            panelStandard.CurrentPage = 1;
            panelStandard.DataCountTotal = productTotal;
            // The total shown is the number of ids, not the number of product rows returned by the
            // query.
            panelStandard.SetPageDatas(newStandards);

            // Auto-pick needs one result, a ProductStandardControl_v2 tile in the first slot,
            // AISoleProductSelect turned on, and no earlier auto-pick for this result.
            if (newStandards.Count == 1)
            {
                if (panelStandard.Controls[0] is ProductStandardControl_v2 channel)
                {
                    if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AISoleProductSelect").IsSelected)
                    {
                        if (!_setComplated)
                        {
                            // Set before the ripple starts, so a repeated recognition of the same
                            // product while the ripple runs does not subscribe a second handler.
                            _setComplated = true;
                            channel.RippleCompleted += C_RippleCompleted;
                            channel.ShowRipple();
                        }
                    }
                }
            }

            // Recorded from the loaded products rather than the AI ids, so the next comparison
            // uses what was actually displayed.
            _oldStandardIds = newStandards.Select(s => s.StandardId).ToList();
        }

        /// <summary>
        /// 外部使用设置搜索商品规格控件数据
        /// </summary>
        /// <param name="keywords">关键字</param>
        /// <param name="dataTotalFunc">自定义查找符合条件的规格数量执行方法。参数1：搜索信息</param>
        /// <param name="standardsFunc">自定义查找符合条件的规格集合执行方法。参数1：搜索信息；参数2：跳过条数；参数3：取得条数</param>
        public void SetWeighAIStandardDatas(string keywords, Func<ProductCategoryEntity, int> dataTotalFunc, Func<ProductCategoryEntity, int, int, List<ProductBriefInfoEntity>> standardsFunc)
        {
            // May be called from a worker thread; it re-runs itself on the UI thread and returns,
            // so the panel is only touched there.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    SetWeighAIStandardDatas(keywords, dataTotalFunc, standardsFunc);
                }));
                return;
            }

            MemberProductStandardListControl tempControl = this.WeighAIStandardControl;

            // An empty keyword clears the list without calling either function.
            if (string.IsNullOrEmpty(keywords))
            {
                tempControl.SetPageDatas(new List<ProductBriefInfoEntity>());
                return;
            }

            // Both supplied functions receive this new, empty ProductCategoryEntity; the keyword
            // only decides whether the search runs at all.
            ProductCategoryEntity searchInfo = new ProductCategoryEntity();

            tempControl.CurrentPage = 1;

            tempControl.DataCountTotal = dataTotalFunc.Invoke(searchInfo);

            // Zero or a negative count clears the list and shows a tip instead of fetching.
            if (tempControl.DataCountTotal <= 0)
            {
                tempControl.SetPageDatas(new List<ProductBriefInfoEntity>());
                MessageBoxEx.ShowCommonTip(this, "没有搜索到商品");
                return;
            }

            // Emptying the Obnorio match list makes a later SetAIProductData send MarkType.NewPlu,
            // because the chosen product then came from a search, not from the AI's list.
            if (CurrentAIData is AiMatchingReply AIMR)
            {
                AIMR.PluList.Clear();
            }

            //初始化执行参数
            int skipCount = (tempControl.CurrentPage - 1) * tempControl.PageCount;

            // Same page slice as GetPageStandardDatas, but always on page 1: for 25 matches and
            // PageCount 10 this fetches rows 0 to 9.
            int maxResultCount = tempControl.PageCount;
            if (maxResultCount > (tempControl.DataCountTotal - skipCount))
            {
                maxResultCount = tempControl.DataCountTotal - skipCount;
            }

            //模糊查询数据
            List<ProductBriefInfoEntity> standards = standardsFunc.Invoke(searchInfo, skipCount, maxResultCount);

            tempControl.SetPageDatas(standards);
        }

        /// <summary>
        /// 获取到识别结果商品。点击AI识别按钮
        /// </summary>
        public void GetAIProductDatas()
        {
            // Returns without doing anything if no plugin is loaded, the control is hidden, or the
            // AI drive is inactive.
            var aiDrive = WeighPluginAIDrive.AIDrive;
            if (aiDrive == null || !Visible || !CommonBasicData.AIDriveIsActive)
            {
                return;
            }

            // Removing before adding keeps exactly one subscription, however many times
            // recognition is triggered.
            WeightDrice.WeightResult -= BaseLearnForm_WeightResult;
            WeightDrice.WeightResult += BaseLearnForm_WeightResult;

            // The most recent reading is the default; with no readings yet this is 0, and
            // recognition stops further down.
            _weight = _weights.LastOrDefault();

            //开启重量查询模式
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AIProductWeightQuery").IsSelected)
            {
                //间隔50毫秒时，查询标准重量
                const int singleDelay = 50;
                //最大查询次数
                const int allowMax = 100;
                //超时时间
                const int timeout = singleDelay * allowMax;
                //更新时间
                int updateInterval = 10 > singleDelay ? singleDelay : 10;

                //判断稳定重量，总耗时 
                for (int i = 0; i < allowMax && Visible; i++)
                {
                    // The loop runs at most 100 rounds while the control stays visible. It waits
                    // 50 ms while fewer than 3 readings exist and 10 ms after an unstable check,
                    // so the caller's thread is held for about 5 seconds at most.
                    if (_weights.Count < _lastNum)
                    {
                        Thread.Sleep(singleDelay);
                        continue;
                    }

                    try
                    {
                        // Stability test on the last 3 readings. For example, 1.20, 1.20, 1.20
                        // average 1.20, which equals the last reading, so it is stable. For 1.18,
                        // 1.20, 1.20 the average is about 1.1933, so the loop keeps waiting.
                        var tempItem = _weights.GetRange(_weights.Count - _lastNum, _lastNum);

                        var averageValue = tempItem.Average();
                        var lastValue = tempItem.Last();

                        // On success the readings are cleared, so the next recognition has to
                        // collect fresh ones. If no stable value appears, _weight keeps the latest
                        // reading taken before the loop.
                        if (averageValue == lastValue)
                        {
                            _weights.Clear();
                            _weight = lastValue;

                            break;
                        }

                        // The catch below covers a list that changes while it is being read; the
                        // loop waits longer and tries again.
                        Thread.Sleep(updateInterval);
                    }
                    catch
                    {
                        Thread.Sleep(singleDelay);
                    }
                }
            }

            // A zero or negative weight sends no request, and there is no tip.
            if (_weight <= 0)
            {
                return;
            }

            // Each AI type has its own request and success check. A successful reply always goes
            // to SetAIProducts, even when it is empty, so the panel is cleared; the tip then asks
            // the cashier to search and learn.
            switch (aiDrive.AIType)
            {
                case PluginAITypeEnum.Shifang:
                    var shifang = aiDrive.Send<ShifangGetProductRequestEntity, ShifangGetProductResponseEntity>(new ShifangGetProductRequestEntity());
                    if (shifang?.status == 0)
                    {
                        SetAIProducts(shifang);
                        if (shifang.data.Count <= 0)
                        {
                            MessageBoxEx.ShowCommonTip(this, "未找到结果，请搜索商品学习");
                        }
                    }
                    else
                    {
                        MessageBoxEx.ShowCommonTip(this, "识别失败");
                    }
                    break;
                case PluginAITypeEnum.Obnorio:
                    // The weight is sent as an integer ×1000; for example, 1.235 becomes 1235.
                    var aiRequest = new AiMatchingRequest() { RequestType = ObnorioRequestTypeEnum.AiMatching, MaxNum = 5, Weight = Convert.ToInt32(_weight * 1000), Stable = WeightStatusType.Stable, MatchType = MatchingType.Recognition };
                    var aiReply = aiDrive.Send<AiMatchingRequest, AiMatchingReply>(aiRequest);
                    if (aiReply != null && aiReply.Status?.Code == ReplyCodeType.Success)
                    {
                        SetAIProducts(aiReply);
                        if (aiReply.PluList.Count <= 0)
                        {
                            MessageBoxEx.ShowCommonTip(this, "未找到结果，请搜索商品学习");
                        }
                    }
                    else
                    {
                        MessageBoxEx.ShowCommonTip(this, "识别失败");
                    }
                    break;
                case PluginAITypeEnum.Obnorio5:
                    var matchRequest = new BaseObnorio5Input<object>() { RequestType = ObnorioRequestTypeEnum.AiMatching };
                    var matchReply = aiDrive.Send<BaseObnorio5Input<object>, BaseObnorio5Dto<Obnorio5MatchingDto>>(matchRequest);
                    if (matchReply?.Code == 0)
                    {
                        SetAIProducts(matchReply.Data);
                        if (matchReply.Data.Output.Count <= 0)
                        {
                            MessageBoxEx.ShowCommonTip(this, "未找到结果，请搜索商品学习");
                        }
                    }
                    else
                    {
                        MessageBoxEx.ShowCommonTip(this, "识别失败");
                    }
                    break;
            }
        }

        /// <summary>
        /// 学习数据
        /// </summary>
        /// <param name="pDetail">订单详细</param>
        public void SetAIProductData(BillOrderDetailEntity pDetail)
        {
            // Runs once per order line after a pick. The finally block always clears the pick flag
            // and the reply, so one AI result is learned at most once, even when a step fails or
            // is skipped.
            try
            {
                // Learning needs an active AI drive, a manual pick (ClickAIStandard) and
                // AISelectProductStudy turned on.
                if (!CommonBasicData.AIDriveIsActive || !ClickAIStandard || !CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AISelectProductStudy").IsSelected)
                {
                    return;
                }
                if (CurrentAIData == null)
                {
                    LogLibrary.DebugLoggerWrite($"{pDetail.ProductName}({pDetail.StandardName})_{pDetail.ProductStandardId} 无AI识别主键，无法学习");
                    return;
                }
                var aiDrive = WeighPluginAIDrive.AIDrive;
                if (aiDrive != null)
                {
                    // The stored reply must match the active AI type; if not, that case sends
                    // nothing.
                    switch (aiDrive.AIType)
                    {
                        case PluginAITypeEnum.Shifang:
                            if (CurrentAIData is ShifangGetProductResponseEntity shifang)
                            {
                                // Shifang learning is tied to the requestId of the original
                                // recognition reply, and the product standard id is used as the
                                // code.
                                var shifangReply = aiDrive.Send<ShifangSetProductRequestEntity, ShifangResponseEntity>(new ShifangSetProductRequestEntity() { requestId = shifang.requestId, data = new ShifangSetProductEntity() { code = $"{pDetail.ProductStandardId}", name = pDetail.ProductName } });
                                if (shifangReply?.status == 0)
                                {
                                    SaveAILearnImg(pDetail);
                                }
                                else
                                {
                                    LogLibrary.DebugLoggerWrite($"{aiDrive.AIType}数据学习失败。{shifangReply?.message}");
                                }
                            }
                            break;
                        case PluginAITypeEnum.Obnorio:
                            if (CurrentAIData is AiMatchingReply ymr)
                            {
                                // Amounts are converted to integers: the quantity ×1000 (0.25
                                // becomes 250) and the prices and total ×100 (12.5 becomes 1250).
                                var setReqeust = new AiMarkRequest() { RequestType = ObnorioRequestTypeEnum.AiMarkedPlu, IdentifyID = ymr.IdentifyID, Plu = new PluInfo() { Code = $"{pDetail.ProductStandardId}", Name = pDetail.ProductName.FiltrationSpecialCharacter() }, PluSaleInfo = new PluSaleInfo() { Sales = Convert.ToInt32(pDetail.Qty * 1000), PriceUnit = pDetail.PricingMode == (int)ProductPricingModeEnum.Weight ? PriceUnitType.ByWeight : PriceUnitType.ByNumber, Price = Convert.ToInt32(pDetail.RetailPrice * 100), SalePrice = Convert.ToInt32(pDetail.FinalPrice * 100), Amount = Convert.ToInt32(pDetail.FinalTotal * 100), BarCode = pDetail.BarCode } };

                                setReqeust.MarkType = MarkType.NewMark;
                                // An empty match list marks the product as new to the AI rather
                                // than correcting a match; SetWeighAIStandardDatas empties this
                                // list after a manual search.
                                if (ymr.PluList.Count <= 0)
                                {
                                    setReqeust.MarkType = MarkType.NewPlu;
                                }

                                var setReply = aiDrive.Send<AiMarkRequest, PublicReply>(setReqeust);
                                if (setReply != null && setReply.Code == ReplyCodeType.Success)
                                {
                                    SaveAILearnImg(pDetail);

                                    try
                                    {
                                        // Only the Obnorio path stores the recognized weight as
                                        // the standard's reference weight, which GetNewStandardIds
                                        // later uses for filtering. A failure is logged and the
                                        // learning still counts.
                                        ProductStandardWeightEntity weightInfo = new ProductStandardWeightEntity() { Id = pDetail.ProductStandardId, ProductId = pDetail.ProductId, BaseProductStandardId = pDetail.ProductStandardId, Weight = _weight, };
                                        IocService.DBOperaion<IBaseDataBLL, bool>(DatabaseOperationEnum.InsertStandardWeight, weightInfo);
                                    }
                                    catch (Exception er)
                                    {
                                        LogLibrary.ErrorLoggerWrite($"设置{pDetail.ProductName}({pDetail.StandardName})识别重量时出现错误", er);
                                    }
                                }
                                else
                                {
                                    LogLibrary.DebugLoggerWrite($"{aiDrive.AIType}数据学习失败。{setReply?.Msg}");
                                }
                            }
                            break;
                        case PluginAITypeEnum.Obnorio5:
                            if (CurrentAIData is Obnorio5MatchingDto yMatching)
                            {
                                // Obnorio5 ties the mark to the recognition's transaction id, and
                                // user_op tells whether the product came from the match output or
                                // from a search.
                                var setRequest = new Obnorio5MarkInput() { transaction_id = yMatching.Transaction_Id, marked_plu = new MarkedPluInfo() { plu_code = $"{pDetail.ProductStandardId}", plu_name = pDetail.ProductName.FiltrationSpecialCharacter() }, user_op = "Matchout" };
                                if (yMatching.Output.Count <= 0)
                                {
                                    setRequest.user_op = "Search";
                                }

                                var setReply = aiDrive.Send<BaseObnorio5Input<Obnorio5MarkInput>, BaseObnorio5Dto>(new BaseObnorio5Input<Obnorio5MarkInput>() { RequestType = ObnorioRequestTypeEnum.AiMarkedPlu, Input = setRequest });
                                if (setReply?.Code == 0)
                                {
                                    SaveAILearnImg(pDetail, yMatching);
                                }
                                else
                                {
                                    LogLibrary.DebugLoggerWrite($"{aiDrive.AIType}数据学习失败。{setReply?.Msg}");
                                }
                            }
                            break;
                    }
                }
            }
            finally
            {
                ClickAIStandard = false;
                CurrentAIData = null;
            }
        }

        /// <summary>
        /// Images go to one folder per standard id, under a Shifang or Obnorio folder.
        /// </summary>
        private void SaveAILearnImg(BillOrderDetailEntity pDetail, BaseWeighAIResponseEntity curAIData = null)
        {
            // The folder name depends only on the active AI type, so every type other than Shifang
            // saves under the Obnorio folder.
            string AILearnImageDirectoryName = "ObnorioLearnImages";
            if (WeighPluginAIDrive.AIDrive?.AIType == PluginAITypeEnum.Shifang)
            {
                AILearnImageDirectoryName = "ShifangLearnImages";
            }

            // The path is built as base image folder, then AI folder, then product standard id.
            string AILearnImageDirectory = Path.Combine(GlobalField.AIWeighImageDirectory, AILearnImageDirectoryName);
            string subDirectory = $"{pDetail.ProductStandardId}";
            string tempPath = Path.Combine(AILearnImageDirectory, subDirectory);
            // An image is saved only when this standard's folder is first created, so later
            // learnings of the same standard add no image. Types other than Shifang and
            // Obnorio only create the folder.
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);

                Image curImage = null;
                switch (WeighPluginAIDrive.AIDrive?.AIType)
                {
                    case PluginAITypeEnum.Shifang:
                        // The Shifang image comes as Base64 in the reply and is saved right here;
                        // curImage stays null, so the save below does nothing for this type.
                        var imgReply = WeighPluginAIDrive.AIDrive?.Send<ShifangRequestEntity, ShifangGetImageResponseEntity>(new ShifangRequestEntity() { cmd = CommandTypeEnum.shifang_command_get_image });
                        if (imgReply?.status == 0)
                        {
                            var img = imgReply.img.Base64ToBitemap();
                            img.Save(Path.Combine(tempPath, $"CashierLearnImg_{CommonBasicData.AppDateTime:yyyyMMddHHmmss}.jpg"));
                        }
                        break;
                    case PluginAITypeEnum.Obnorio:
                        var getImgReuest = new EmptyRequest() { RequestType = ObnorioRequestTypeEnum.GetCameraStreamRequest };
                        var getImgReply = WeighPluginAIDrive.AIDrive?.Send<EmptyRequest, GetCameraStreamReply>(getImgReuest);
                        if (getImgReply?.Status?.Code == ReplyCodeType.Success)
                        {
                            // The Obnorio camera frame comes as protobuf bytes and is turned into
                            // an image for the common save below.
                            curImage = getImgReply.ImgData.ToByteArray().BytesToImage();
                        }
                        break;
                    default:
                        break;
                }

                // The file name carries the application time down to the second.
                curImage?.Save(Path.Combine(tempPath, $"CashierLearnImg_{CommonBasicData.AppDateTime:yyyyMMddHHmmss}.jpg"));
            }
        }

        /// <summary>
        /// 分页
        /// </summary>
        public void StandardPageUp()
        {
            // Moves back only from page 2 or later; on page 1 the tip is shown on the parent
            // control.
            if ((this.panelStandard.CurrentPage - 1) > 0)
            {
                this.panelStandard.CurrentPage--;
                // Re-runs the keyword query for the new page.
                GetPageStandardDatas();
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this.Parent, "已经第一页");
            }
        }
        /// <summary>
        /// 分页
        /// </summary>
        public void StandardPageDown()
        {
            // Moves forward only while a next page exists.
            if ((this.panelStandard.CurrentPage + 1) <= this.panelStandard.PageTotal)
            {
                this.panelStandard.CurrentPage++;
                // Re-runs the keyword query for the new page.
                GetPageStandardDatas();
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this.Parent, "已经最后一页");
            }
        }

        #endregion
    }
}
