/*
 * Shows the ERP page inside a plugin host as a panel of grouped shortcut buttons. Each button
 * opens a bill, list or query screen for the ERP type the store is bound to. Every switch to the
 * page first loads missing ERP settings and category caches into CommonBasicData. The first switch
 * also builds the buttons from ModelTypeEnum, filtered by ERP type, company version, store
 * configuration and agency attribute. A button passes its enum member name to
 * ExecuteOrdinaryMethod, and the attributed creation methods check a permission and open a screen
 * through CreateBusinessControl. That method hides the panel, shows one full-size screen as
 * _currentBusinessControl and wires its events; disposing the screen shows the panel again.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using ZalneVio.InterfaceCore.NetworkService;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// Keeps at most one business screen in _currentBusinessControl at a time, on top of
    /// cirContent, which holds the group boxes. ErpType, settings and UserPermission are read again
    /// on every click, so a change there affects the next click. The set of buttons reflects the
    /// store configuration and agency attribute as they were on the first successful switch only.
    /// </summary>
    public class ErpPageUI : BaseUserControl, IPlugin
    {
        public Control PluginContentControl { get { return this; } }

        /// <summary>
        /// Set to true once the first SwitchPluginHandle has built and laid out the button groups;
        /// later switches only reload settings. Group boxes are reused by name but buttons are
        /// always added, so running the build again on the same panel would add a second button for
        /// every member.
        /// </summary>
        public bool InitControlCompleted { get; set; } = false;

        /// <summary>
        /// Built in the constructor with button name ErpPage and Sort 6. SetTheme replaces both
        /// icons with the current theme's images, while the name and sort stay fixed.
        /// </summary>
        public PluginInfoEntity PluginInfo { get; private set; }

        /// <summary>
        /// The business screen shown over the button panel, or null while the panel is showing.
        /// CreateBusinessControl sets it, C_Disposed clears it when that same instance is disposed,
        /// and SwitchPluginHandle exits and clears it.
        /// </summary>
        public BaseBusinessUserControl _currentBusinessControl;

        /// <summary>
        /// 创建类型（1查看某张订单）
        /// </summary>
        public int _createType = 0;
        /// <summary>
        /// Throws IgnoreException before anything else when the store is not bound to an ERP, so no
        /// plugin info or controls are built in that case. Otherwise it sets the plugin info and
        /// icons, builds the designer panel and hooks ControlAdded. The buttons themselves are
        /// added later, by the first SwitchPluginHandle.
        /// </summary>
        public ErpPageUI()
        {
            if (!CommonBasicData.IsDockingErp)
                throw new IgnoreException("Erp功能未绑定，不加载此模块");

            PluginInfo = new PluginInfoEntity { PluginButtonName = "ErpPage", Sort = 6 };
            // Icons are looked up by resource key in the current theme; SetTheme repeats these two
            // lookups with the same keys so a theme change swaps the images.
            PluginInfo.DefaultIcon = Theme.GetResToImage("calmebex_erp_page_normal");
            PluginInfo.SelectedIcon = Theme.GetResToImage("calmebex_erp_page_active");

            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// Reapplies theme colours to what already exists: the cirContent background, each
        /// GroupBoxEx directly in cirContent, and each CommonPanel directly in those groups.
        /// Controls at other depths and any open business screen are not visited here. The style
        /// and layout values set when the groups and buttons were created are not touched; only
        /// colours change.
        /// </summary>
        protected override void SetTheme()
        {
            PluginInfo.DefaultIcon = Theme.GetResToImage("calmebex_erp_page_normal");
            PluginInfo.SelectedIcon = Theme.GetResToImage("calmebex_erp_page_active");

            // Overrides the white background set in InitializeComponent with the plugin-area
            // colour of the theme.
            cirContent.BackColor = Theme.GetResToColor("theme_mainform_plugin_area_bgcolor");

            // Before the first SwitchPluginHandle the panel holds no groups, so this loop does
            // nothing and only the background and icons change.
            for (int idx = 0; idx < cirContent.Controls.Count; idx++)
            {
                // Direct children of cirContent that are not GroupBoxEx are skipped by the null
                // check; at run time the only children are the group boxes added by
                // SwitchPluginHandle.
                var control = cirContent.Controls[idx] as GroupBoxEx;
                if (control != null)
                {
                    control.BorderColor = Theme.GetResToColor("theme_erppage_groupbox_border_color");
                    control.SignBorderColor = Theme.GetResToColor("theme_erppage_groupbox_signborder_color");
                    control.ForeColor = Theme.GetResToColor("theme_erppage_groupbox_font_color");
                    control.ContentBackColor = Theme.GetResToColor("theme_erppage_groupbox_content_bgcolor");

                    for (int idx2 = 0; idx2 < control.Controls.Count; idx2++)
                    {
                        // Children of a group that do not cast to CommonPanel are skipped. The
                        // keys used here are the ones used when the buttons are created, so after
                        // a theme change the buttons get the same colours a fresh build would give
                        // them.
                        var control2 = control.Controls[idx2] as CommonPanel;
                        if (control2 != null)
                        {
                            control2.BorderColor = Theme.GetResToColor("theme_erppage_groupbox_control_border_color");
                            control2.BackColor = Theme.GetResToColor("theme_erppage_groupbox_control_bgcolor");
                            control2.ForeColor = Theme.GetResToColor("theme_erppage_groupbox_control_font_color");
                            control2.ActiveBackColor = Theme.GetResToColor("theme_active_color");
                        }
                    }
                }
            }
            base.SetTheme();
        }
        #region 接口实现
        /// <summary>
        /// 插件切换事件
        /// </summary>
        /// <returns></returns>
        public bool SwitchPluginHandle()
        {
            #region 服务器设置获取
            // Local helper that fills the ERP caches in CommonBasicData for the bound ERP type. It
            // runs on both the first and every later switch, and it is always the first thing
            // SwitchPluginHandle does, so a failure here stops the switch before any other work.
            void initErpDatas()
            {
                // Settings load only for the enterprise and IsCasOrDisVer editions; for any other
                // edition they stay as they are. CreateBusinessControl refuses every VELLEZO, EvtaNix
                // and LorveVia screen except stock query while that type's setting is null.
                if (CommonBasicData.IsEnterpriseVer || CommonBasicData.IsCasOrDisVer)
                {
                    // Stays false unless the delegate below runs through to its last statement.
                    bool successful = false;
                    // Each branch fetches a setting only while its cached value is null. Once
                    // loaded, the value is reused on every later switch, and a value that is still
                    // null is requested again on the next switch.
                    LoadingWaitForm.ShowLoadingForm(() =>
                    {
                        var posBindInfo = CommonBasicData.PosBindInfo;
                        // The same request data goes to every settings call. The VELLEZO category call
                        // sends none.
                        var data = new BindInfoRequest()
                        {
                            TenantId = posBindInfo.TenantId,
                            ClientPosBindId = posBindInfo.Id,
                            StoreId = posBindInfo.StoreId,
                            MachineMac = posBindInfo.MachineMac,
                            MachineName = posBindInfo.MachineName,
                        };

                        // Only the branch for the bound ErpType runs. Any other ErpType loads
                        // nothing here and still counts as a success.
                        switch (CommonBasicData.PosBindInfo.ErpType)
                        {
                            case ErpTypeEnum.Calmebex:
                                // Calmebex, LorveVia and EvtaNix use the local product category
                                // caches. VELLEZO gets its own category list from the server instead.
                                LoadErpProductCategorys();

                                //读取ERP默认配置
                                if (CommonBasicData.XZGERPSetting == null)
                                {
                                    // The .Result waits for each response before the next
                                    // statement runs. The requests of a branch therefore run one
                                    // after another and have all finished by the time successful
                                    // is set.
                                    CommonBasicData.XZGERPSetting = IocService.NetworkRequestAsync<IServerBaseDataAPI, VELNOLIAErpSettingResponse>(NetworkRequestEnum.GetErpSetting, data).Result;
                                }

                                break;
                            case ErpTypeEnum.VELLEZO:
                                //读取ERP默认配置
                                if (CommonBasicData.VELLEZOStoreSettingInfo == null)
                                {
                                    CommonBasicData.VELLEZOStoreSettingInfo = IocService.NetworkRequestAsync<IServerBaseDataAPI, StoreSettingByGJPResponse>(NetworkRequestEnum.GetStoreSettingByGJP, data).Result;
                                }
                                // The category list is reloaded when it is null or empty, while
                                // the store setting above is reloaded only when null. For example,
                                // a server that returns an empty category list gets the same
                                // request again on every switch.
                                if (CommonBasicData.VELLEZOCategoryList == null || CommonBasicData.VELLEZOCategoryList.Count <= 0)
                                {
                                    // This request goes through IErpAPI, not the
                                    // IServerBaseDataAPI used by the setting calls.
                                    CommonBasicData.VELLEZOCategoryList = IocService.NetworkRequestAsync<IErpAPI, List<VELLEZOCategoryResponse>>(NetworkRequestEnum.GetVELLEZOGoodsCategoryList).Result;
                                }
                                break;
                            case ErpTypeEnum.LorveVia:
                                //读取ERP默认配置
                                LoadErpProductCategorys();

                                // LorveVia and EvtaNix follow the Calmebex order: first the
                                // category caches from the local database, then their own setting
                                // from the server.
                                if (CommonBasicData.LorveviaERPSetting == null)
                                {
                                    CommonBasicData.LorveviaERPSetting = IocService.NetworkRequestAsync<IServerBaseDataAPI, LorveviaErpSettingResponse>(NetworkRequestEnum.GetLorveviaErpSetting, data).Result;
                                }
                                break;
                            case ErpTypeEnum.EvtaNix:
                                //读取ERP默认配置
                                LoadErpProductCategorys();

                                if (CommonBasicData.EvtanixERPSetting == null)
                                {
                                    CommonBasicData.EvtanixERPSetting = IocService.NetworkRequestAsync<IServerBaseDataAPI, EvtanixErpSettingResponse>(NetworkRequestEnum.GetEvtanixErpSetting, data).Result;
                                }
                                break;
                            default:
                                break;
                        }

                        successful = true;
                    });

                    // Thrown after ShowLoadingForm returns, with one fixed message whatever went
                    // wrong inside. Because initErpDatas runs first in both paths below, the
                    // switch then stops without building buttons, closing the open screen or
                    // showing the page.
                    if (!successful)
                    {
                        throw new Exception("获取ERP配置信息错误，请稍后重试");
                    }
                }
            }

            #endregion

            // The first switch loads settings and then builds the button groups. Later switches
            // only reload settings and then fall through to the common code that closes any open
            // screen.
            if (!InitControlCompleted)
            {
                //服务器信息初始化
                initErpDatas();

                // Buttons are generated from the ModelTypeEnum names in declaration order. A group
                // box is created when the first member of its GroupType passes the filters, so
                // enum order decides both the order of the groups and the order of the buttons
                // inside each group.
                string[] modelNames = typeof(ModelTypeEnum).GetEnumNames();
                // With no names, the build and the layout pass are both skipped, but
                // InitControlCompleted is still set below.
                if (modelNames != null && modelNames.Length > 0)
                {
                    for (int i = 0; i < modelNames.Length; i++)
                    {
                        // The name comes from GetEnumNames of the same enum, so parsing it turns
                        // it back into the enum value.
                        if (Enum.TryParse(modelNames[i], out ModelTypeEnum modelType))
                        {
                            // ErpBusinessType and VersionType are comma-separated lists. Each
                            // entry is compared by exact, case-sensitive string equality with the
                            // name of the bound ERP type and the company version. A member tagged
                            // "Calmebex,VELLEZO" shows for both types. "Calmebex, VELLEZO" never matches VELLEZO,
                            // because the space is not trimmed. A member without
                            // ModelTypeAttribute makes this line throw.
                            var modelTypeAttr = modelType.GetEnumAttribute<ModelTypeAttribute>();

                            //当前ERP类型判断,及企业版本过滤
                            if (modelTypeAttr.ErpBusinessType.Split(',').Any(t => CommonBasicData.PosBindInfo.ErpType.ToString().Equals(t)) && modelTypeAttr.VersionType.Split(',').Any(t => CommonBasicData.PosBindInfo.CompanyVersion.ToString().Equals(t)))
                            {
                                //补充开启门店配置下是否展示，批发配送的采购入库单
                                var modelTypeList = new List<ModelTypeEnum>()
                                {
                                    ModelTypeEnum.TransfersOrder,
                                    ModelTypeEnum.TransfersOrderList,
                                    ModelTypeEnum.DemandGoodsOrder,
                                    ModelTypeEnum.DemandGoodsOrderList,
                                    ModelTypeEnum.DeliveryCheckOrder
                                };
                                //门店未开启配置下，批发配送的ERP隐藏同价调拨入库单、门店要货单、配送验收单
                                if (modelTypeList.Any(m => m == modelType) && !CommonBasicData.ServerConfig.IsEnableChainShopManage && !(CommonBasicData.ServerConfig.IsEnableMultipleWhs))
                                {
                                    // Example: with IsEnableChainShopManage and
                                    // IsEnableMultipleWhs both false, TransfersOrder,
                                    // TransfersOrderList, DemandGoodsOrder, DemandGoodsOrderList
                                    // and DeliveryCheckOrder get no button; if either flag is true
                                    // they keep theirs.
                                    continue;
                                }
                                modelTypeList = new List<ModelTypeEnum>()
                                {
                                    ModelTypeEnum.DemandGoodsOrder
                                };
                                //配送中心禁用要货单
                                if (CommonBasicData.PosBindInfo.AgencyAttribute == (int)AgencyAttributeEnum.DistributionCenter
                                    && modelTypeList.Any(m => m == modelType))
                                {
                                    // A distribution-center store gets no DemandGoodsOrder button
                                    // even when the previous filter lets it through.
                                    // DemandGoodsOrderList is not part of this check and keeps its
                                    // button.
                                    continue;
                                }
                                modelTypeList = new List<ModelTypeEnum>()
                                {
                                    ModelTypeEnum.DeliveryBill,
                                    ModelTypeEnum.DeliveryBillList
                                };
                                //非配送中心禁用配送单
                                if (CommonBasicData.PosBindInfo.AgencyAttribute != (int)AgencyAttributeEnum.DistributionCenter
                                    && modelTypeList.Any(m => m == modelType))
                                {
                                    // The reverse rule: DeliveryBill and DeliveryBillList get
                                    // buttons only for a distribution center. Every other agency
                                    // attribute drops them.
                                    continue;
                                }

                                // Group boxes are keyed by the GroupType name, so all members with
                                // the same GroupType share one box.
                                GroupBoxEx groupControl = null;
                                // ContainsKey looks up by control Name, and the Name is set to the
                                // same GroupType string just below. The second member of a group
                                // therefore finds the box created for the first.
                                if (!cirContent.Controls.ContainsKey(modelTypeAttr.GroupType.ToString()))
                                {
                                    groupControl = new GroupBoxEx();
                                    // The width follows the page's current width. The height of 50
                                    // is only the value the box has before the layout pass after
                                    // this loop arranges it.
                                    groupControl.Size = new System.Drawing.Size(this.Width, 50);
                                    groupControl.Name = modelTypeAttr.GroupType.ToString();
                                    // Every GroupType used by a shown member needs a
                                    // DescriptionAttribute, whose Description becomes the box
                                    // title.
                                    groupControl.GroupText = modelTypeAttr.GroupType.GetEnumAttribute<DescriptionAttribute>().Description;
                                    groupControl.BackColor = System.Drawing.Color.White;
                                    // These style and offset values are set only here; SetTheme
                                    // later changes colours alone.
                                    groupControl.ControlStyle = GroupBoxExTypeEnum.TextLineStyle;
                                    groupControl.SignBorderWidth = 5;
                                    groupControl.GroupTextStartPointX = 28;
                                    groupControl.BorderWidth = 1;
                                    // Colours are read from the theme when the box is created.
                                    // SetTheme reapplies the same four keys when the theme
                                    // changes.
                                    groupControl.BorderColor = Theme.GetResToColor("theme_erppage_groupbox_border_color");
                                    groupControl.SignBorderColor = Theme.GetResToColor("theme_erppage_groupbox_signborder_color");
                                    groupControl.ForeColor = Theme.GetResToColor("theme_erppage_groupbox_font_color");
                                    groupControl.ContentBackColor = Theme.GetResToColor("theme_erppage_groupbox_content_bgcolor");
                                    groupControl.Font = new System.Drawing.Font("微软雅黑", 16f);

                                    cirContent.Controls.Add(groupControl);
                                }
                                else
                                {
                                    groupControl = cirContent.Controls[modelTypeAttr.GroupType.ToString()] as GroupBoxEx;
                                }

                                //新键创建,插件方式加载
                                var roundPanel = new CommonShortcutsButton();
                                //等于枚举对象的名称，通过枚举名称指定方法
                                roundPanel.Name =modelNames[i];
                                // Buttons have a fixed 130 by 40 size; their positions inside the
                                // group are left to the layout pass after the loop.
                                roundPanel.Radius = 8;
                                roundPanel.Size = new System.Drawing.Size(130, 40);
                                // The button text is the Content of the member's
                                // ModelTypeAttribute, while its Name stays the enum member name
                                // used for dispatch.
                                roundPanel.TextContent = modelTypeAttr.Content;
                                roundPanel.BorderWidth = 2;
                                roundPanel.Font = new System.Drawing.Font("微软雅黑", 11f);

                                roundPanel.BorderColor = Theme.GetResToColor("theme_erppage_groupbox_control_border_color");
                                roundPanel.BackColor = Theme.GetResToColor("theme_erppage_groupbox_control_bgcolor");
                                roundPanel.ForeColor = Theme.GetResToColor("theme_erppage_groupbox_control_font_color");
                                roundPanel.MouseEnterBackColorChange = true;
                                roundPanel.ActiveBackColor = Theme.GetResToColor("theme_active_color");
                                // The handler reads the name from the clicked control, not from
                                // the loop. It passes the enum member name to
                                // ExecuteOrdinaryMethod; that name equals an OrdinaryMethod string
                                // below, for example BuyOrder for the BuyOrder member.
                                roundPanel.Click += new EventHandler(
                                    (object sender, EventArgs e) =>
                                {
                                    this.ExecuteOrdinaryMethod((sender as Control).Name);
                                });
                                // The key id is the page's full type name plus "Keyboard" plus the
                                // enum member name. For BuyOrder this gives
                                // "ZalneVio.ErpPlugin.ErpPageUI.KeyboardBuyOrder", the same string
                                // as that method's KeyboardMethod attribute. An enum member and
                                // the matching attribute string must be renamed together.
                                roundPanel.ShortcutsKeyId = $"{this.GetType().FullName}.Keyboard{modelType}";
                                groupControl.Controls.Add(roundPanel);
                                roundPanel.RefreshControl();
                            }
                        }
                    }

                    //第一次加载时布局
                    Control leftControl = null;
                    // Stacks the groups vertically in cirContent's Controls order: the first at y
                    // 8, and each next one 16 pixels below the bottom of the one before. Example:
                    // a first group at y 8 with height 120 puts the second at 8 + 120 + 16 = 144.
                    // Each group's Height is read after its own layout call, so the offsets use
                    // laid-out heights.
                    for (int i = 0; i < cirContent.Controls.Count; i++)
                    {
                        // Every control in cirContent at this point is a group box from the loop
                        // above; InitializeComponent adds no children to cirContent.
                        var groupControl = cirContent.Controls[i] as GroupBoxEx;

                        if (leftControl == null)
                        {
                            groupControl.Location = new Point(0, 8);
                        }
                        else
                        {
                            groupControl.Location = new Point(0, leftControl.Location.Y + leftControl.Height + 16);
                        }
                        //集合内部控件布局,自动排列
                        groupControl.ControlAutoHeightLayoutASC(new Padding(17, 50, 13, 20), true);
                        leftControl = groupControl;
                    }
                }
                // Set only after the build and the layout have finished. If initErpDatas throws on
                // the first switch, the flag stays false and the next switch tries the whole build
                // again.
                InitControlCompleted = true;
            }
            else
            {
                //服务器信息初始化
                initErpDatas();
            }

            // Each successful switch to the page drops the open business screen: ExitBusiness is
            // called and the field is cleared here directly. When that control is disposed later,
            // C_Disposed finds no match and only shows cirContent.
            if (_currentBusinessControl != null)
            {
                _currentBusinessControl.ExitBusiness();
                _currentBusinessControl = null;
            }
            // Visible is set before Focus, because a hidden control cannot take the focus; the
            // result of Focus becomes the return value.
            Visible = true;
            return Focus();
        }
        /// <summary>
        /// 按键事件处理
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool KeysValueHandled(KeyEventArgs key)
        {
            // While a business screen is open, every key is claimed by returning true. Escape
            // calls ExitBusiness, and any other key goes to the screen's ExecuteKeyboardsMethod,
            // whose result decides SuppressKeyPress. With no screen open the key is left to the
            // caller by returning false.
            if (_currentBusinessControl != null)
            {
                // Escape is not passed to ExecuteKeyboardsMethod, and SuppressKeyPress is left as
                // it was.
                if (key.KeyCode == Keys.Escape)
                {
                    _currentBusinessControl.ExitBusiness();
                }
                else
                {
                    key.SuppressKeyPress = _currentBusinessControl.ExecuteKeyboardsMethod(key);
                }
                return true;
            }
            return false;
        }
        #endregion

        #region 方法
        private void InitControl()
        {
        }
        private void InitEvent()
        {
            // Hooked after InitializeComponent has added cirContent, so only controls added to the
            // page later pass through this handler. In this class those are the screens added by
            // CreateBusinessControl.
            ControlAdded += ErpPageUI_ControlAdded;
        }

        /// <summary>
        /// 加载的新控件内部释放内存事件根据释放情况显示按键面板或控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ErpPageUI_ControlAdded(object sender, ControlEventArgs e)
        {
            // Only business screens get the Disposed handler. Group boxes and buttons are added to
            // cirContent, not to the page, so they never raise this page's ControlAdded.
            if (e.Control is BaseBusinessUserControl control)
            {
                // Attached once per screen instance, when CreateBusinessControl adds it to the
                // page's Controls.
                control.Disposed += C_Disposed;
            }
        }

        /// <summary>
        /// 关闭生成业务控件时,回收显示按键面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void C_Disposed(object sender, EventArgs e)
        {
            // Compared by reference. Disposing an older screen after a newer one was opened leaves
            // _currentBusinessControl pointing at the newer one.
            if (sender == _currentBusinessControl)
            {
                _currentBusinessControl = null;
            }
            // Runs for every disposed business screen, whether or not it was the current one, and
            // is the only place in this class that shows cirContent again.
            cirContent.Visible = true;
        }
        /// <summary>
        /// 根据sender.ToString()返回控件的枚举名称
        /// </summary>
        private void ProductModel_ControlGoBackEvent(object sender, EventArgs e)
        {
            // The names here are the strings GridModel_ListAddDataEvent stores as GoBackModelName.
            // A string with no case reopens nothing and leaves the page as it is.
            switch (sender.ToString())
            {

                // Each case calls the list method, which repeats the permission and settings
                // checks, so going back can show a warning instead of the list.
                case "CalmebexProcurementOrderListControl":
                    ProcurementOrderList();
                    break;
                case "CalmebexRefundOrderListControl":
                    RefundOrderList();
                    break;
                case "CalmebexTransfersOrderListControl":
                    TransfersOrderList();
                    break;
                case "CalmebexStockTakingOrderListControl":
                    StockTakingList();
                    break;
                case "CalmebexDemandGoodsOrderListControl":
                    DemandGoodsOrderList();
                    break;
                case "CalmebexSaleBillListControl":
                    CalmebexSaleBillList();
                    break;
                case "CalmebexSaleBackBillListControl":
                    CalmebexSaleBackBillList();
                    break;
                case "CalmebexDeliveryBillListControl":
                    DeliveryBillList();
                    break;
                // The loss and overflow names map to LoseOrderList and OverflowOrderList, whose
                // method names differ from the control names.
                case "CalmebexStockLoseBillListControl":
                    LoseOrderList();
                    break;
                case "CalmebexStockOverflowBillListControl":
                    OverflowOrderList();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the create screen that belongs to the list that raised the event. It then stores
        /// the list's name on the new screen so that going back reopens the list. The VELLEZO
        /// procurement list is given the Calmebex name. ProductModel_ControlGoBackEvent maps that name
        /// to ProcurementOrderList, which picks the VELLEZO list again from ErpType. An unmatched
        /// sender opens nothing and leaves the name empty.
        /// </summary>
        private void GridModel_ListAddDataEvent(object sender, EventArgs e)
        {
            string modelName = string.Empty;
            if (sender is CalmebexProcurementOrderListControl || sender is VELLEZOProcurementOrderListControl)
            {
                // The create method replaces _currentBusinessControl with the new screen, so the
                // go-back name set below lands on that screen. If the create method only shows a
                // warning, the field still holds the list that raised the event, and that list
                // receives the name if it is one of the two base types.
                ProcurementOrder();
                modelName = "CalmebexProcurementOrderListControl";
            }
            else if (sender is CalmebexRefundOrderListControl)
            {
                RefundOrder();
                modelName = "CalmebexRefundOrderListControl";
            }
            else if (sender is CalmebexTransfersOrderListControl)
            {
                TransfersOrder();
                modelName = "CalmebexTransfersOrderListControl";
            }
            else if (sender is CalmebexStockTakingOrderListControl)
            {
                StockTaking();
                modelName = "CalmebexStockTakingOrderListControl";
            }
            else if (sender is CalmebexDemandGoodsOrderListControl)
            {
                DemandGoodsOrder();
                modelName = "CalmebexDemandGoodsOrderListControl";
            }
            else if (sender is CalmebexSaleBillListControl)
            {
                CalmebexSaleBill();
                modelName = "CalmebexSaleBillListControl";
            }
            else if (sender is CalmebexSaleBackBillListControl)
            {
                CalmebexSaleBackBill();
                modelName = "CalmebexSaleBackBillListControl";
            }
            else if (sender is CalmebexDeliveryBillListControl)
            {
                DeliveryBill();
                modelName = "CalmebexDeliveryBillListControl";
            }
            else if (sender is CalmebexStockLoseBillListControl)
            {
                LoseOrder();
                modelName = "CalmebexStockLoseBillListControl";
            }
            else if (sender is CalmebexStockOverflowBillListControl)
            {
                OverflowOrder();
                modelName = "CalmebexStockOverflowBillListControl";
            }

            // Checked in this order. A control of neither base type receives no go-back name.
            if (_currentBusinessControl is BaseCalmebexBusinessControl calmebexControl)
            {
                calmebexControl.GoBackModelName = modelName;
            }
            else if (_currentBusinessControl is BaseVELLEZOBusinessControl vellezoControl)
            {
                vellezoControl.GoBackModelName = modelName;
            }
        }

        /// <summary>
        /// Here sender is the selected order record, not a control; its type picks the screen.
        /// _createType is 1 only while that screen is created, so the screen receives the "view an
        /// order" type named in the field comment. The finally block puts it back to 0 even if
        /// creation throws, so later button clicks create new bills. Only Calmebex screens receive the
        /// record through SetData.
        /// </summary>
        private void GridModel_ListUpdateDataEvent(object sender, EventArgs e)
        {
            try
            {
                // CreateBusinessControl copies _createType into the new screen's CreateType, so
                // the field must be 1 before the create method runs.
                _createType = 1;
                // The record types map to the same create methods as the list buttons. In this
                // class only Calmebex grids subscribe to this event, so no VELLEZO branch is
                // needed.
                if (sender is ProcurementBillOrderResponse)
                {
                    ProcurementOrder();
                }
                else if (sender is RefundBillOrderResponse)
                {
                    RefundOrder();
                }
                else if (sender is TransfersOrderResponse)
                {
                    TransfersOrder();
                }
                else if (sender is CalmebexStockTakingOrderResponse)
                {
                    StockTaking();
                }
                else if (sender is DemandGoodsOrderResponse)
                {
                    DemandGoodsOrder();
                }
                else if (sender is SaleBillResponse)
                {
                    CalmebexSaleBill();
                }
                else if (sender is SaleBackBillResponse)
                {
                    CalmebexSaleBackBill();
                }
                else if (sender is DeliveryBillDto)
                {
                    DeliveryBill();
                }
                else if (sender is StockLoseOrderResponse)
                {
                    LoseOrder();
                }
                else if (sender is StockOverflowOrderResponse)
                {
                    OverflowOrder();
                }

                // If the create method showed a warning instead, the field still holds the list
                // that raised the event, and SetData receives the record if that list is a
                // BaseCalmebexBusinessControl.
                if (_currentBusinessControl is BaseCalmebexBusinessControl calmebexControl)
                {
                    calmebexControl.SetData(sender);
                }
            }
            finally
            {
                _createType = 0;
            }
        }
        #endregion

        #region 单据创建方法(执行创建单据业务)
        /// <summary>
        /// 采购订单创建
        /// </summary>
        [OrdinaryMethod("BuyOrder")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardBuyOrder")]
        private void BuyOrder()
        {
            // The purchase order screen exists only for VELLEZO.
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.VELLEZO:
                    if (!UserPermission.PosRight_Erp_ObneniaBuyOrder_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "采购订单创建(BuyOrder)");
                        // After the warning, break leaves the switch, so no screen is created and
                        // the current one stays.
                        break;
                    }
                    CreateBusinessControl<VELLEZOBuyOrderControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 采购入库创建
        /// </summary>
        [OrdinaryMethod("ProcurementOrder")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardProcurementOrder")]
        private void ProcurementOrder()
        {
            // Each creation method follows one pattern: switch on the bound ErpType, check that
            // type's own permission, warn with the permission text and a caption naming the
            // screen, and otherwise open the screen through CreateBusinessControl. An ErpType
            // without a case does nothing at all, without a warning.
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosBuyBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "采购入库创建(ProcurementOrder)");
                        break;
                    }
                    // The return value is ignored here; code that needs the new screen reads
                    // _currentBusinessControl, as the grid event handlers do.
                    CreateBusinessControl<CalmebexProcurementOrderControl>();
                    break;
                // The VELLEZO branch checks its own permission flag, not the Calmebex one, so the
                // two types are granted separately.
                case ErpTypeEnum.VELLEZO:
                    if (!UserPermission.PosRight_Erp_ObneniaBuyBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "采购入库创建(ProcurementOrder)");
                        break;
                    }
                    CreateBusinessControl<VELLEZOProcurementOrderControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 采购退货创建
        /// </summary>
        [OrdinaryMethod("RefundOrder")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardRefundOrder")]
        private void RefundOrder()
        {
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosBuyBackBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "采购退货创建(RefundOrder)");
                        break;
                    }
                    CreateBusinessControl<CalmebexRefundOrderControl>();
                    break;
                case ErpTypeEnum.VELLEZO:
                    if (!UserPermission.PosRight_Erp_ObneniaPosBuyBackBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "采购退货创建(RefundOrder)");
                        break;
                    }
                    CreateBusinessControl<VELLEZORefundOrderControl>();
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// 同价调拨创建
        /// </summary>
        [OrdinaryMethod("TransfersOrder")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardTransfersOrder")]
        private void TransfersOrder()
        {
            // The button is hidden when neither chain-shop nor multiple-warehouse management is
            // on, but GridModel_ListAddDataEvent still calls this method directly, so only the
            // permission is checked here.
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosTJMoveBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "同价调拨创建(TransfersOrder)");
                        break;
                    }
                    CreateBusinessControl<CalmebexTransfersOrderControl>();
                    break;
                case ErpTypeEnum.VELLEZO:
                    if (!UserPermission.PosRight_Erp_ObneniaPosTJMoveBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "同价调拨创建(BillRefund)");
                        break;
                    }
                    CreateBusinessControl<VELLEZOTransfersOrderControl>();
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// 盘点单创建
        /// </summary>
        [OrdinaryMethod("StockTaking")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardStockTaking")]
        private void StockTaking()
        {
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosStockBilll_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "盘点单创建(StockTaking)");
                        break;
                    }
                    CreateBusinessControl<CalmebexStockTakingOrderControl>();
                    break;
                case ErpTypeEnum.VELLEZO:
                    if (!UserPermission.PosRight_Erp_ObneniaStockCheckBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "盘点单创建(StockTaking)");
                        break;
                    }
                    CreateBusinessControl<VELLEZOStockTakingOrderControl>();
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// 要货单创建
        /// </summary>
        [OrdinaryMethod("DemandGoodsOrder")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardDemandGoodsOrder")]
        private void DemandGoodsOrder()
        {
            // The distribution-center rule applied in SwitchPluginHandle is not repeated here; it
            // only decides which buttons exist.
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosDemandGoodsBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "要货单创建(DemandGoodsOrder)");
                        break;
                    }
                    CreateBusinessControl<CalmebexDemandGoodsOrderControl>();
                    break;
                case ErpTypeEnum.VELLEZO:
                    if (!UserPermission.PosRight_Erp_ObneniaPosDemandGoodsBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "要货单创建(DemandGoodsOrder)");
                        break;
                    }
                    CreateBusinessControl<VELLEZODemandGoodsOrderControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 配送单创建
        /// </summary>
        [OrdinaryMethod("DeliveryBill")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardDeliveryBill")]
        private void DeliveryBill()
        {
            // Only Calmebex has a delivery-bill screen. The distribution-center requirement is
            // applied only by hiding the button, not by this method.
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosDeliveryBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "配送单创建(DeliveryBill)");
                        break;
                    }
                    CreateBusinessControl<CalmebexDeliveryBillControl>();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 采购入库列表
        /// </summary>
        [OrdinaryMethod("ProcurementOrderList")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardProcurementOrderList")]
        private void ProcurementOrderList()
        {
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosBuyBillList_Query)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "采购入库列表(ProcurementOrderList)");
                        break;
                    }
                    CreateBusinessControl<CalmebexProcurementOrderListControl>();
                    break;
                case ErpTypeEnum.VELLEZO:
                    if (!UserPermission.PosRight_Erp_ObneniaBuyBillList_Query)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "采购入库列表(ProcurementOrderList)");
                        break;
                    }
                    CreateBusinessControl<VELLEZOProcurementOrderListControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 采购退货列表
        /// </summary>
        [OrdinaryMethod("RefundOrderList")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardRefundOrderList")]
        private void RefundOrderList()
        {
            // The list methods from here down to DeliveryBillList all have only a Calmebex case.
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosBuyBackBillList_Query)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "采购退货列表(RefundOrderList)");
                        break;
                    }
                    CreateBusinessControl<CalmebexRefundOrderListControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 同价调拨列表
        /// </summary>
        [OrdinaryMethod("TransfersOrderList")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardTransfersOrderList")]
        private void TransfersOrderList()
        {
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosTJMoveBillList_Query)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "同价调拨列表(TransfersOrderList)");
                        break;
                    }
                    CreateBusinessControl<CalmebexTransfersOrderListControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 盘点单列表
        /// </summary>
        [OrdinaryMethod("StockTakingList")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardStockTakingList")]
        private void StockTakingList()
        {
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosStockBilllList_Query)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "盘点单列表(StockTakingList)");
                        break;
                    }
                    CreateBusinessControl<CalmebexStockTakingOrderListControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 要货单列表
        /// </summary>
        [OrdinaryMethod("DemandGoodsOrderList")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardDemandGoodsOrderList")]
        private void DemandGoodsOrderList()
        {
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosDemandGoodsBillList_Query)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "要货单列表(DemandGoodsOrderList)");
                        break;
                    }
                    CreateBusinessControl<CalmebexDemandGoodsOrderListControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 配送单列表
        /// </summary>
        [OrdinaryMethod("DeliveryBillList")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardDeliveryBillList")]
        private void DeliveryBillList()
        {
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosDeliveryBillList_Query)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "配送单列表(DeliveryBillList)");
                        break;
                    }
                    CreateBusinessControl<CalmebexDeliveryBillListControl>();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 配送验收单查询
        /// </summary>
        [OrdinaryMethod("DeliveryCheckOrder")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardDeliveryCheckOrder")]
        private void DeliveryCheckOrder()
        {
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    // Calmebex checks the paged query permission here, while VELLEZO checks the create
                    // permission.
                    if (!UserPermission.PosRight_Erp_PosDeliveryCheckBill_GetPaged)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "配送验收单查询(DeliveryCheckOrder)");
                        break;
                    }
                    // ProductModel_ControlGoBackEvent and GridModel_ListAddDataEvent have no entry
                    // for this screen.
                    CreateBusinessControl<CalmebexDeliveryCheckOrderControl>();
                    break;
                case ErpTypeEnum.VELLEZO:
                    if (!UserPermission.PosRight_Erp_ObneniaPosDeliveryCheckBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "配送验收单查询(DeliveryCheckOrder)");
                        break;
                    }
                    CreateBusinessControl<VELLEZODeliveryCheckOrderControl>();
                    break;
                default:
                    break;
            }
        }



        /// <summary>
        /// 报损单
        /// </summary>
        [OrdinaryMethod("LoseOrder")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardLoseOrder")]
        private void LoseOrder()
        {
            // LoseOrder has a VELLEZO case but LoseOrderList does not, so a VELLEZO store can
            // create a loss bill here while its list opens nothing.
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosStockLoseBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "报损单(LoseOrder)");
                        break;
                    }
                    CreateBusinessControl<CalmebexStockLoseBillControl>();
                    break;
                case ErpTypeEnum.VELLEZO:
                    if (!UserPermission.PosRight_Erp_ObneniaPosLoseBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "报损单(LoseOrder)");
                        break;
                    }
                    CreateBusinessControl<VELLEZOLoseOrderControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 报损单列表
        /// </summary>
        [OrdinaryMethod("LoseOrderList")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardLoseOrderList")]
        private void LoseOrderList()
        {
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosStockLoseBillList_Query)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "报损单列表(LoseOrderList)");
                        break;
                    }
                    CreateBusinessControl<CalmebexStockLoseBillListControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 报溢单
        /// </summary>
        [OrdinaryMethod("OverflowOrder")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOverflowOrder")]
        private void OverflowOrder()
        {
            // Overflow bills, both the create screen and the list, exist only for Calmebex.
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosStockOverflowBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "报溢单(OverflowOrder)");
                        break;
                    }
                    CreateBusinessControl<CalmebexStockOverflowBillControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 报溢单列表
        /// </summary>
        [OrdinaryMethod("OverflowOrderList")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOverflowOrderList")]
        private void OverflowOrderList()
        {
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosStockOverflowBillList_Query)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "报溢单列表(OverflowOrderList)");
                        break;
                    }
                    CreateBusinessControl<CalmebexStockOverflowBillListControl>();
                    break;
                default:
                    break;
            }
        }

        #region 分支机构
        /// <summary>
        /// 分支机构调拨入库单创建
        /// </summary>
        [OrdinaryMethod("BranchTransfersInOrder")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardBranchTransfersInOrder")]
        private void BranchTransfersInOrder()
        {
            // The four branch methods in this region all have only a VELLEZO case.
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.VELLEZO:
                    if (!UserPermission.PosRight_Erp_ObneniaPosSTypeInBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "分支机构调拨入库单(BranchTransfersInOrder)");
                        break;
                    }
                    CreateBusinessControl<VELLEZOBranchTransfersInOrderControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 分支机构调拨出库单创建
        /// </summary>
        [OrdinaryMethod("BranchTransfersOutOrder")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardBranchTransfersOutOrder")]
        private void BranchTransfersOutOrder()
        {
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.VELLEZO:
                    if (!UserPermission.PosRight_Erp_ObneniaPosSTypeOutBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "分支机构调拨出库单(BranchTransfersOutOrder)");
                        break;
                    }
                    CreateBusinessControl<VELLEZOBranchTransfersOutOrderControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 分支机构要货申请创建
        /// </summary>
        [OrdinaryMethod("BranchDemandGoodsOrder")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardBranchDemandGoodsOrder")]
        private void BranchDemandGoodsOrder()
        {
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.VELLEZO:
                    if (!UserPermission.PosRight_Erp_ObneniaPosSTypeDemandBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "分支机构要货申请(BranchDemandGoodsOrder)");
                        break;
                    }
                    CreateBusinessControl<VELLEZOBranchDemandGoodsOrderControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 分支机构配送验收单查询
        /// </summary>
        [OrdinaryMethod("BranchDeliveryCheckOrder")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardBranchDeliveryCheckOrder")]
        private void BranchDeliveryCheckOrder()
        {
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.VELLEZO:
                    // Uses the same permission flag as the VELLEZO case of DeliveryCheckOrder.
                    if (!UserPermission.PosRight_Erp_ObneniaPosDeliveryCheckBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "分支机构验收单查询(BranchDeliveryCheckOrder)");
                        break;
                    }
                    CreateBusinessControl<VELLEZOBranchDeliveryCheckOrderControl>();
                    break;
                default:
                    break;
            }
        }
        #endregion


        /// <summary>
        /// 库存查询
        /// </summary>
        [OrdinaryMethod("RepertoryQuery")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardRepertoryQuery")]
        private void RepertoryQuery()
        {
            // Unlike the other methods there is no ErpType switch, so stock query opens for every
            // ERP type with this one permission.
            if (!UserPermission.PosRight_Erp_PosStockQuery)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "库存查询(RepertoryQuery)");
                return;
            }
            CreateBusinessControl<RepertoryQueryControl>();
        }
        /// <summary>
        /// 销售出库创建
        /// </summary>
        [OrdinaryMethod("CalmebexSaleBill")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardCalmebexSaleBill")]
        private void CalmebexSaleBill()
        {
            // This create method serves Calmebex, LorveVia and EvtaNix, each with its own permission
            // and control. The sale list and sale back methods below are Calmebex only.
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosSaleBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "销售出库创建(CalmebexSaleBill)");
                        break;
                    }
                    CreateBusinessControl<CalmebexSaleBillControl>();
                    break;
                // The LorveVia and EvtaNix sale screens also need their loaded ERP setting, which
                // CreateBusinessControl checks before creating them.
                case ErpTypeEnum.LorveVia:
                    if (!UserPermission.PosRight_Erp_LorveviaPosSaleBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "销售出库创建(CalmebexSaleBill)");
                        break;
                    }
                    CreateBusinessControl<LorveviaSaleBillControl>();
                    break;
                case ErpTypeEnum.EvtaNix:
                    if (!UserPermission.PosRight_Erp_EvtaNixPosSaleBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "销售出库创建(CalmebexSaleBill)");
                        break;
                    }
                    CreateBusinessControl<EvtanixSaleBillControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 销售出库列表
        /// </summary>
        [OrdinaryMethod("CalmebexSaleBillList")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardCalmebexSaleBillList")]
        private void CalmebexSaleBillList()
        {
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosSaleBillList_Query)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "销售出库列表(CalmebexSaleBillList)");
                        break;
                    }
                    CreateBusinessControl<CalmebexSaleBillListControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 销售退货创建
        /// </summary>
        [OrdinaryMethod("CalmebexSaleBackBill")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardCalmebexSaleBackBill")]
        private void CalmebexSaleBackBill()
        {
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosSaleBackBill_Create)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "销售退货创建(CalmebexSaleBackBill)");
                        break;
                    }
                    CreateBusinessControl<CalmebexSaleBackBillControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 销售退货列表
        /// </summary>
        [OrdinaryMethod("CalmebexSaleBackBillList")]
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardCalmebexSaleBackBillList")]
        private void CalmebexSaleBackBillList()
        {
            switch (CommonBasicData.PosBindInfo.ErpType)
            {
                case ErpTypeEnum.Calmebex:
                    if (!UserPermission.PosRight_Erp_PosSaleBackBillList_Query)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "销售退货列表(CalmebexSaleBackBillList)");
                        break;
                    }
                    CreateBusinessControl<CalmebexSaleBackBillListControl>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 生成业务控件
        /// </summary>
        private BaseBusinessUserControl CreateBusinessControl<T>() where T : BaseBusinessUserControl, new()
        {
            //判断网络状态
            if(!CommonBasicData.NetworkState)
            {
                // With the network flag off, nothing is created for any screen, stock query
                // included, and the current screen and panel stay as they are.
                MessageBoxEx.ShowWarning(Theme.GetResToString("tip_network_error_string"));
                return null;
            }
            else
            {
                // Stock query skips the settings check. Every other screen needs the loaded
                // setting of its ERP type when that type is VELLEZO, EvtaNix or LorveVia. Calmebex screens
                // are not checked here.
                if (typeof(T) == typeof(RepertoryQueryControl))
                {
                    //库存查询能查询主表和虚拟表的数据，不需要验证服务器信息
                    
                }
                else
                {
                    // Example: for a VELLEZO store whose store setting is still null, every screen
                    // except stock query shows this message until a later page switch loads the
                    // setting.
                    if (CommonBasicData.PosBindInfo.ErpType == ErpTypeEnum.VELLEZO && CommonBasicData.VELLEZOStoreSettingInfo == null)
                    {
                        MessageBoxEx.ShowMessage("ERP默认配置信息不能为空！");
                        return null;
                    }
                    if (CommonBasicData.PosBindInfo.ErpType == ErpTypeEnum.EvtaNix && CommonBasicData.EvtanixERPSetting == null)
                    {
                        MessageBoxEx.ShowMessage("ERP门店信息未配置，请配置后重试！");
                        return null;
                    }
                    if (CommonBasicData.PosBindInfo.ErpType == ErpTypeEnum.LorveVia && CommonBasicData.LorveviaERPSetting == null)
                    {
                        MessageBoxEx.ShowMessage("ERP门店信息未配置，请配置后重试！");
                        return null;
                    }
                }
            }

            // The button panel is hidden before the new screen is added; in this class only
            // C_Disposed shows it again.
            cirContent.Visible = false;

            // A screen already in the field is not exited here; the field simply points to the new
            // instance from now on.
            _currentBusinessControl = new T();
            _currentBusinessControl.Location = System.Drawing.Point.Empty;
            // The screen takes the page's size at creation. CreateType receives 1 while
            // GridModel_ListUpdateDataEvent opens a record and 0 otherwise.
            _currentBusinessControl.Size = this.Size;
            _currentBusinessControl.CreateType = _createType;
            // Adding the screen raises ControlAdded, which hooks its Disposed event, so the panel
            // returns when the screen is disposed.
            this.Controls.Add(_currentBusinessControl);

            // Both base types expose ControlGoBackEvent and are tested separately; a screen of
            // neither type gets no go-back handler.
            if (_currentBusinessControl is BaseCalmebexBusinessControl calmebexControl)
            {
                calmebexControl.ControlGoBackEvent += ProductModel_ControlGoBackEvent;
            }
            else if (_currentBusinessControl is BaseVELLEZOBusinessControl vellezoControl)
            {
                vellezoControl.ControlGoBackEvent += ProductModel_ControlGoBackEvent;
            }

            // VELLEZO grids get only the add event here. Opening an existing order from the list is
            // wired for Calmebex grids only.
            if (_currentBusinessControl is CalmebexGridModelControl gridControl)
            {
                // Each grid is a new instance, so these page handlers are subscribed once per
                // grid.
                gridControl.ListAddDataEvent += GridModel_ListAddDataEvent;
                gridControl.ListUpdateDataEvent += GridModel_ListUpdateDataEvent;
            }
            else if (_currentBusinessControl is VELLEZOGridModelControl vellezoGridControl)
            {
                vellezoGridControl.ListAddDataEvent += GridModel_ListAddDataEvent;
            }

            // BringToFront puts the screen above the hidden cirContent and the page's other
            // children, and Focus moves input to it.
            _currentBusinessControl.BringToFront();
            _currentBusinessControl.Focus();
            // Returns the new screen, or null on any early exit above.
            return _currentBusinessControl;
        }
        #endregion

        #region Designer
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components;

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
            this.cirContent = new ZalneVio.Controls.CommonPanel();
            this.SuspendLayout();
            // 
            // cirContent
            // 
            this.cirContent.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirContent.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirContent.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cirContent.AutoLayout = true;
            this.cirContent.AutoLayoutSpace = 20;
            this.cirContent.BackColor = System.Drawing.Color.White;
            this.cirContent.BorderColor = System.Drawing.Color.Empty;
            this.cirContent.BorderWidth = 0;
            this.cirContent.GTextPoint = new System.Drawing.Point(37, 11);
            this.cirContent.Icon = null;
            this.cirContent.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.cirContent.IconPoint = new System.Drawing.Point(0, 0);
            this.cirContent.Location = new System.Drawing.Point(0, 0);
            this.cirContent.MouseEnterBackColorChange = false;
            this.cirContent.MouseEnterCursorChnange = false;
            this.cirContent.Name = "cirContent";
            this.cirContent.Radius = 14;
            this.cirContent.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.OnlyLeftUpper_LeftLower;
            this.cirContent.Size = new System.Drawing.Size(936, 696);
            this.cirContent.TabIndex = 0;
            this.cirContent.TextContent = "";
            // 
            // ErpPageUI
            // 
            this.Controls.Add(this.cirContent);
            this.Name = "ErpPageUI";
            this.Size = new System.Drawing.Size(936, 696);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Fills the two category caches from the local database, each only when it is null or
        /// empty, so later calls reuse them. The two queries differ only in the attribute list
        /// passed. Being static, it uses no page state and is called from initErpDatas for
        /// Calmebex, LorveVia and EvtaNix.
        /// </summary>
        internal static void LoadErpProductCategorys()
        {
            // Null and empty both cause a reload, so a query that returns an empty list runs again
            // on every call.
            if (CommonBasicData.ProductCategorys4ERP == null || CommonBasicData.ProductCategorys4ERP.Count <= 0)
            {
                CommonBasicData.ProductCategorys4ERP = IocService.DBOperaion<IBaseDataBLL, List<ProductCategoryEntity>>(DatabaseOperationEnum.GetHaveProductCategorysByProductAttributeList, new List<int>(){ 0,1,2,3 });
            }

            if (CommonBasicData.ProductCategorys4ERPNoService == null || CommonBasicData.ProductCategorys4ERPNoService.Count <= 0)
            {
                // The second list passes 0, 1 and 2, leaving out the 3 that the first list
                // includes; the values are passed as they stand.
                CommonBasicData.ProductCategorys4ERPNoService = IocService.DBOperaion<IBaseDataBLL, List<ProductCategoryEntity>>(DatabaseOperationEnum.GetHaveProductCategorysByProductAttributeList, new List<int>() { 0, 1, 2 });
            }
        }

        /// <summary>
        /// Holds all the group boxes. It stays in the page's Controls the whole time and is only
        /// hidden and shown around business screens.
        /// </summary>
        private CommonPanel cirContent;

        #endregion
        #endregion
    }
}
