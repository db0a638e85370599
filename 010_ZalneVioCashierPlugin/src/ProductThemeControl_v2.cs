/*
 * Builds a cashier page in three regions. The left column holds the shopping cart, its pager and
 * the current-bill panel. The right side holds a category strip and a product list. A bottom strip
 * holds the search and serial inputs, member and previous-bill panels, and the pay button bar. The
 * constructor creates the child controls, copies them into inherited fields so base-class logic
 * drives them, then subscribes to their events. Four overlay panels (search mode, member products,
 * quick products, AI weigh products) share the product list's rectangle, and paging, Enter and
 * shortcut handling go to whichever overlay is visible before falling back to the base behaviour.
 * RefreshLayout recomputes all geometry from the configured shopping cart width, and
 * InitWeightDirve calls it after the weigh drive is initialized.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.Inputs;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Resources;
using ZalneVio.Services;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 收银页面-商品主题业务控件
    /// </summary>
    public class ProductThemeControl_v2 : BaseThemeModelControl
    {
        #region 窗体设计指定组件和事件

        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Concrete child controls. InitControl hands most of them to inherited fields, so each
        /// field here and its base alias refer to the same object.
        /// </summary>
        private ProductShoppingCartProductListControl_v2 shoppingCartControl;
        private ProductWhiteWeightControl productWeightControl;
        private CommonPanel panelPayButtons;
        private CommonPanel panelFixedButtons;
        private CashierPageShortcutsButton btnAddPay;
        private DynamicButtonsControl_v2 panelMoreButtons;
        private CategoryControl_v2 categoryControl;
        private CommonPanel panelCollectionProductList;
        private CommonPanel btnMemberProductList;
        private CommonPanel btnWeighAIProductList;
        private NowBillPayInfoControl_v2 nowOrderControl;
        private ProductStandardListControl_v2 standardControl;
        private DirectionPageButton shoppingCartPage;
        private SearchModelUserControl panelSearchModel;
        private MultiFunctionKeyboardControl2 multiFunctionKeyboard;
        private CommonPanel panelShowInfo;
        private CommonPanel btnSearchModel;
        private DirectionPageButton standardListPage;
        private InputSearchEnterByKeyboard searchControl;
        private MemberInfoControl_v2 memberControl;
        private OldBillPayInfoControl_v2 oldOrderControl;
        private InputSearchEnterByKeyboard serialNumberControl;
        private MemberProductListUserControl panelMemberProductList;
        private QuickProductListUserControl panelQuickProductList;
        private WeighAIProductListUserControl panelWeighAIProductList;

        /// <summary>
        /// 收银页面-商品主题业务控件
        /// </summary>
        public ProductThemeControl_v2()
        {
            // The order is required: InitializeComponent must create the child controls before
            // InitControl copies them and InitEvent subscribes to their events, or both would work
            // on null references.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            // After these assignments, any inherited method that uses weightControl,
            // panelStandard, txtSearch and the rest acts on this page's concrete controls.
            weightControl = productWeightControl;
            panelNowOrder = nowOrderControl;
            txtSerialNumber = serialNumberControl;
            txtSearch = searchControl;
            panelShoppingCart = shoppingCartControl;
            panelMember = memberControl;
            panelOldOrder = oldOrderControl;

            panelCategory = categoryControl;
            panelStandard = standardControl;
            multiKeyboard = multiFunctionKeyboard;

            dynamicButtons = panelMoreButtons;

            panelMemberStandard = panelMemberProductList;
            panelQuickStandard = panelQuickProductList;
            panelWeighAIStandard = panelWeighAIProductList;

            // Placeholder text and font for the serial number input, which starts hidden and is
            // swapped in by InputTextBoxControl_SwitchInputTypeClick.
            txtSerialNumber.ContentTextBox.DefaultText = "序列号";
            txtSerialNumber.ContentTextBox.Font = new Font("微软雅黑", 11);
            txtSearch.ContentTextBox.DefaultText = "条码/编码/拼音码/名称";
            // The same EnabledModelSpecSelect flag sets SelectModelSpec in
            // PanelCategory_ContentControlClick, so the hint lists spec/model only when those
            // fields are actually searched.
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect").IsSelected)
            {
                txtSearch.ContentTextBox.DefaultText = "条码/编码/拼音码/名称/规格/型号";
            }
            txtSearch.ContentTextBox.Font = new Font("微软雅黑", 11);
        }

        private void InitEvent()
        {
            // The search overlay is initialized on Load rather than in the constructor.
            Load += ProductThemeControl_v2_Load;

            // Clicks on the three icon buttons next to the category strip are handled by inherited
            // methods that open the member, collection and AI weigh product views.
            btnMemberProductList.Click += PanelMemberProductList_Click;
            panelCollectionProductList.Click += PanelCollectionProductList_Click;
            btnWeighAIProductList.Click += PanelWeighAIProductList_Click;
            panelMoreButtons.ContentControlClick += PanelMoreButtons_ContentControlClick;
            shoppingCartPage.PageUp += PageButton_PageUp;
            shoppingCartPage.PageDown += PageButton_PageDown;
            // The product-list pager buttons restyle themselves through the handlers below
            // whenever their theme changes.
            standardListPage.PageUpButton.ThemeChanged += PageUpButton_ThemeChanged;
            standardListPage.PageDownButton.ThemeChanged += PageDownButton_ThemeChanged;
            standardListPage.PageUp += ProductStandard_PageUp;
            standardListPage.PageDown += ProductStandard_PageDown;
            txtSerialNumber.ContentTextBox.ThemeChanged += TxtSerialNumber_ThemeChanged;
            txtSearch.ContentTextBox.ThemeChanged += TxtSearch_ThemeChanged;
            // Both inputs share one handler that hides the clicked input and shows the other one.
            searchControl.SwitchInputTypeClick += InputTextBoxControl_SwitchInputTypeClick;
            serialNumberControl.SwitchInputTypeClick += InputTextBoxControl_SwitchInputTypeClick;
            // Up and Down keys typed in the overlay's textbox are forwarded to the shopping cart
            // selection by SearchTextBox_KeyDown.
            panelSearchModel.SearchTextBox.KeyDown += SearchTextBox_KeyDown;
            // 添加支付事件
            btnAddPay.Click += (sender, e) => { KeyboardPayMoney(); };
            btnSearchModel.Click += BtnSearchModel_Click;
            // Focusing the overlay's own textbox hides the shared multi-function keyboard.
            panelSearchModel.SearchModelTextBoxGotFocus += (sender, e) => { multiKeyboard.Visible = false; };
            panelSearchModel.VisibleChanged += PanelSearchModel_VisibleChanged;
            panelSearchModel.SearchEnter += PanelSearchModel_SearchEnter;
            panelSearchModel.SearchKeyPress += ContentTextBox_KeyPress;
            panelSearchModel.SearchModelStandardClick += PanelSearchModel_SearchModelStandardClick;
            // Every overlay routes product clicks to the same handler, which forwards to
            // PanelStandard_ContentControlClick. A product picked in any overlay therefore takes
            // the same path as one picked in the main list.
            panelMemberProductList.SearchModelStandardClick += PanelSearchModel_SearchModelStandardClick;
            panelQuickProductList.SearchModelStandardClick += PanelSearchModel_SearchModelStandardClick;
            panelWeighAIProductList.ResetButtonClick += PanelWeighAIProductList_ResetButtonClick;
            panelWeighAIProductList.SearchModelStandardClick += PanelSearchModel_SearchModelStandardClick;
            panelWeighAIProductList.VisibleChanged += PanelWeighAIProductList_VisibleChanged;
        }

        #endregion

        #region 初始化或刷新方法

        /// <summary>
        /// 设置主题样式
        /// </summary>
        protected override void SetTheme()
        {
            // Colours come from named theme resources. The old-order, member and fixed-button
            // panels copy their background from a sibling, so each pair always matches.
            panelContent.BackColor = Theme.GetResToColor("theme_casherpage_none_panel_content_bgcolor");
            weightControl.BackColor = Theme.GetResToColor("theme_casherpage_none_weightcontrol_bgcolor");
            panelShoppingCart.BackColor = Theme.GetResToColor("theme_casherpage_none_shoppingcart_bgcolor");
            panelCategory.BackColor = Theme.GetResToColor("theme_casherpage_none_productlistbutton_bgcolor");
            panelStandard.BackColor = Theme.GetResToColor("theme_casherpage_none_standardlist_bgcolor");
            panelNowOrder.BackColor = Theme.GetResToColor("theme_casherpage_none_nowpaymoneyinfo_bgcolor");
            panelShowInfo.BackColor = Theme.GetResToColor("theme_casherpage_none_panel_showinfo_bgcolor");
            panelOldOrder.BackColor = panelShowInfo.BackColor;
            panelMember.BackColor = panelShowInfo.BackColor;
            panelMoreButtons.BackColor = Theme.GetResToColor("theme_casherpage_none_dynamicbuttoncontrol_bgcolor");
            panelFixedButtons.BackColor = panelMoreButtons.BackColor;
            shoppingCartPage.PageUpButton.RoundPathStyle = RoundPathStyleEnum.Left;
            shoppingCartPage.PageUpButton.DirectionType = SmallDirectionTypeEnum.Up;
            shoppingCartPage.PageUpButton.SetControlTheme(shoppingCartPage.PageUpButton, CommonBasicData.AppConfig.CashierType);
            shoppingCartPage.PageDownButton.RoundPathStyle = RoundPathStyleEnum.Left;
            shoppingCartPage.PageDownButton.DirectionType = SmallDirectionTypeEnum.Down;
            shoppingCartPage.PageDownButton.SetControlTheme(shoppingCartPage.PageDownButton, CommonBasicData.AppConfig.CashierType);
            // When the configured cart width differs from the default, the cart pager and its down
            // button round only the bottom-left corner; otherwise the pager rounds the left side.
            // RefreshLayout applies the same rule.
            var shoppingCartSize = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("ProductShoppingCardWidth");
            if (shoppingCartSize.Width != shoppingCartSize.DefaultWidth)
            {
                shoppingCartPage.RoundPathStyle = RoundPathStyleEnum.Bottomleft;
                shoppingCartPage.PageDownButton.RoundPathStyle = RoundPathStyleEnum.Bottomleft;
            }
            else
            {
                shoppingCartPage.RoundPathStyle = RoundPathStyleEnum.Left;
            }
            btnMemberProductList.BackColor = Theme.GetResToColor("theme_casherpage_none_productlistbutton_bgcolor");
            panelCollectionProductList.BackColor = btnMemberProductList.BackColor;
            btnWeighAIProductList.BackColor = btnMemberProductList.BackColor;
            btnMemberProductList.Icon = Theme.GetResToImage("icon_member_product");
            panelCollectionProductList.Icon = Theme.GetResToImage("icon_collection_product");
            btnWeighAIProductList.Icon = Theme.GetResToImage("icon_ai_scan");
            // Both handlers ignore sender and e, so passing null simply reapplies the pager button
            // icons, fonts and text.
            PageUpButton_ThemeChanged(null, null);
            PageDownButton_ThemeChanged(null, null);
            btnSearchModel.BackColor = Theme.GetResToColor("theme_casherpage_none_common_button_bgcolor");
            btnSearchModel.ForeColor = Theme.GetResToColor("theme_casherpage_none_common_button_font_color");
            btnSearchModel.BorderColor = Theme.GetResToColor("theme_casherpage_none_common_button_border_color");
            // The search button rounds only its right side when the cashier type is None.
            if (CommonBasicData.AppConfig.CashierType == CashierTypeEnum.None)
            {
                btnSearchModel.RoundPathStyle = RoundPathStyleEnum.Right;
            }
            btnAddPay.BackColor = Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }

        /// <summary>
        /// 初始化称重设备
        /// </summary>
        protected override void InitWeightDirve()
        {
            // RefreshLayout runs after the weigh drive is initialized and reads
            // weightControl.AutoEnter to decide whether the weight bar takes the top of the cart
            // column.
            weightControl.InitWeightDrive();
            RefreshLayout();
            panelShoppingCart.InitPropertys();
        }

        /// <summary>
        /// 刷新布局方法
        /// </summary>
        protected override void RefreshLayout()
        {
            // cWidth is the configured cart column width; every right-side control is placed at
            // cWidth plus an 8-pixel gap.
            var shoppingCartSize = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("ProductShoppingCardWidth");
            int cWidth = shoppingCartSize.Width;
            // x is used as a vertical offset here and later reused for the category strip's top.
            int x = 0;
            // With AutoEnter on, the weight bar spans the cart width at 0,0 and the cart starts
            // below it, for example at y 64 for a 64-pixel bar. Otherwise the cart starts at 0.
            if (weightControl.AutoEnter)
            {
                weightControl.Width = cWidth;
                weightControl.Location = new Point(0, 0);
                weightControl.RoundPathStyle = RoundPathStyleEnum.Top;
                x += weightControl.Height;
                panelShoppingCart.RoundPathStyle = RoundPathStyleEnum.Left;
            }
            else
            {
                panelShoppingCart.RoundPathStyle = RoundPathStyleEnum.Left;
            }

            panelShoppingCart.Width = cWidth;
            panelShoppingCart.Location = new Point(0, x);
            shoppingCartPage.Width = cWidth;
            panelNowOrder.Width = shoppingCartSize.DefaultWidth;

            // The cart fills down to the top of its pager. With the pager at y 435 and the cart at
            // y 64, the cart height is 371.
            panelShoppingCart.Height = shoppingCartPage.Location.Y - panelShoppingCart.Location.Y;

            x = 0;
            // The global AI flag and the AI button are cleared first and set again only when an AI
            // drive exists and reports active. A null drive counts as inactive.
            CommonBasicData.AIDriveIsActive = false;
            btnWeighAIProductList.Visible = false;
            int btnAIWidth = 0;
            if (WeighPluginAI.WeighPluginAIDrive.AIDrive?.IsActive() == true)
            {
                CommonBasicData.AIDriveIsActive = true;
                btnAIWidth = btnWeighAIProductList.Width;
                btnWeighAIProductList.Visible = true;
            }
            // The category strip takes the width left after the cart, the visible icon buttons and
            // the gap. With width 936, cWidth 400, AI hidden and two 64-pixel buttons: 936 − 400 −
            // 0 − 64 − 64 − 8 = 400, placed at x 408.
            panelCategory.Width = this.Width - cWidth - btnAIWidth - btnMemberProductList.Width - panelCollectionProductList.Width - 8;
            panelCategory.Location = new Point(cWidth + 8, x);

            // The product list starts 8 pixels below the category strip, for example at y 72 for a
            // 64-pixel strip.
            x = panelCategory.Height + 8;
            panelStandard.Width = this.Width - cWidth - 8;
            panelStandard.Location = new Point(cWidth + 8, x);

            // The height expression reduces to standardControl.Location.Y +
            // standardControl.Height, so the search overlay runs from the top to the product
            // list's bottom. standardControl is the same object as panelStandard, so the y set
            // just above is used: 72 + 434 = 506.
            panelSearchModel.Size = new Size(this.Width - cWidth - 8, this.Height - (this.Height - (standardControl.Location.Y + standardControl.Height)));
            panelSearchModel.Location = new Point(cWidth + 8, 0);


            // The info strip sits to the right of the current-bill panel, whose width was set to
            // the default cart width, leaving an 8-pixel gap.
            panelShowInfo.Width = this.Width - panelNowOrder.Width - 8;
            panelShowInfo.Location = new Point(panelNowOrder.Width + 8, panelShowInfo.Location.Y);

            shoppingCartPage.PageUpButton.RoundPathStyle = RoundPathStyleEnum.Left;
            shoppingCartPage.PageUpButton.DirectionType = SmallDirectionTypeEnum.Up;
            shoppingCartPage.PageUpButton.SetControlTheme(shoppingCartPage.PageUpButton, CommonBasicData.AppConfig.CashierType);
            shoppingCartPage.PageDownButton.RoundPathStyle = RoundPathStyleEnum.Left;
            shoppingCartPage.PageDownButton.DirectionType = SmallDirectionTypeEnum.Down;
            shoppingCartPage.PageDownButton.SetControlTheme(shoppingCartPage.PageDownButton, CommonBasicData.AppConfig.CashierType);
            // With a custom cart width, the product list and search overlay stretch down to the
            // bottom of the cart pager. The info strip then takes the current-bill panel's height
            // minus 8 and starts 8 pixels below that panel's top.
            if (cWidth != shoppingCartSize.DefaultWidth)
            {
                shoppingCartPage.RoundPathStyle = RoundPathStyleEnum.Bottomleft;
                shoppingCartPage.PageDownButton.RoundPathStyle = RoundPathStyleEnum.Bottomleft;
                panelStandard.Height = shoppingCartPage.Location.Y + shoppingCartPage.Height - panelStandard.Location.Y;
                panelSearchModel.Height = shoppingCartPage.Location.Y + shoppingCartPage.Height - panelSearchModel.Location.Y;


                panelShowInfo.Height = nowOrderControl.Height - 8;
                panelShowInfo.Location = new Point(panelShowInfo.Location.X, nowOrderControl.Location.Y + 8);
            }
            else
            {
                shoppingCartPage.RoundPathStyle = RoundPathStyleEnum.Left;
            }

            // The other three overlays copy the search overlay's final bounds so all four overlap
            // exactly. This must stay after the last change to panelSearchModel's size.
            panelMemberProductList.Size = panelSearchModel.Size;
            panelMemberProductList.Location = panelSearchModel.Location;
            panelQuickProductList.Size = panelSearchModel.Size;
            panelQuickProductList.Location = panelSearchModel.Location;
            panelWeighAIProductList.Size = panelSearchModel.Size;
            panelWeighAIProductList.Location = panelSearchModel.Location;

            txtSerialNumber.ContentTextBox.BackColor = Theme.GetResToColor("theme_casherpage_none_textbox_bgcolor");
            txtSearch.ContentTextBox.BackColor = Theme.GetResToColor("theme_casherpage_none_textbox_bgcolor");

            // Child controls rebuild their contents last, so they run against the final sizes set
            // above.
            panelStandard.InitPropertys();
            panelCategory.InitPropertys();
            panelSearchModel.InitStandardControl();
            panelMemberProductList.InitStandardControl();
            panelQuickProductList.InitQuickProductListControl();
            panelWeighAIProductList.InitStandardControl();
            panelShoppingCart.InitPropertys();
            panelMoreButtons.InitPropertys();
        }

        /// <summary>
        /// AI控件布局刷新方法
        /// </summary>
        protected override void RefreshWeighAIControlLayout()
        {
            // A reduced layout pass that recomputes only the AI button's visibility and the
            // category strip's width and position. The width formula is the same one RefreshLayout
            // uses.
            var shoppingCartSize = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("ProductShoppingCardWidth");
            int cWidth = shoppingCartSize.Width;
            CommonBasicData.AIDriveIsActive = false;
            btnWeighAIProductList.Visible = false;
            int btnAIWidth = 0;
            if (WeighPluginAI.WeighPluginAIDrive.AIDrive?.IsActive() == true)
            {
                CommonBasicData.AIDriveIsActive = true;
                btnAIWidth = btnWeighAIProductList.Width;
                btnWeighAIProductList.Visible = true;
            }
            else
            {
                // When AI is inactive, the AI overlay is forced closed. The true argument bypasses
                // the page-visibility check in ShowWeighAIProductListControl.
                ShowWeighAIProductListControl(false, true);
            }
            panelCategory.Width = this.Width - cWidth - btnAIWidth - btnMemberProductList.Width - panelCollectionProductList.Width - 8;
            panelCategory.Location = new Point(cWidth + 8, 0);
            panelCategory.InitPropertys();
        }

        /// <summary>
        /// 重写当前控件中执行方法判断
        /// </summary>
        /// <param name="keyboard"></param>
        /// <param name="method"></param>
        /// <returns></returns>
        protected override bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            // While the search overlay is open, a shortcut runs only if the overlay's textbox is
            // blank; with text present it returns false, so the keys stay with the text.
            // Convert.ToBoolean of a null return gives false.
            if (panelSearchModel.Visible)
            {
                if (string.IsNullOrWhiteSpace(panelSearchModel.SearchTextBox.TextBoxText))
                {
                    // _executeMethod is set before the invoke and cleared only when the method
                    // returns true. After a false result it stays true.
                    _executeMethod = true;
                    var result = Convert.ToBoolean(method.Invoke(this, null));
                    if (result)
                    {
                        _executeMethod = false;
                    }
                    return result;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return base.ExecuteJudgeMothod(keyboard, method);
            }
        }

        /// <summary>
        /// 刷新查询排序商品列表页数布局
        /// </summary>
        protected override void RefreshProductListCountLayout()
        {
            // The base refresh runs first, then the three overlays that the base does not know
            // about rebuild their lists.
            base.RefreshProductListCountLayout();

            panelMemberProductList.InitStandardControl();
            panelQuickProductList.InitQuickProductListControl();
            panelWeighAIProductList.InitStandardControl();
        }

        /// <summary>
        /// 刷新多功能键盘的位置
        /// </summary>
        protected override void RefreshMultiKeyboardPoint()
        {
            // Right-aligns the keyboard and places its bottom 45 pixels below the info strip's
            // top. With width 936, a 545×205 keyboard and the strip at y 514, it lands at (391,
            // 354).
            multiFunctionKeyboard.Location = new Point(this.Width - multiFunctionKeyboard.Width, panelShowInfo.Location.Y - multiFunctionKeyboard.Height + 45);
        }

        protected override void RefreshControlStyle()
        {
            base.RefreshControlStyle();
            panelSearchModel.SetControlStyle();
        }

        /// <summary>
        /// 刷新字母键盘面板返回商品个数
        /// </summary>
        protected override void RefreshLetterKeyboardListCountLayout()
        {
            panelSearchModel.CreateKetterKeyboard();
        }

        /// <summary>
        /// 刷新查询模式下的商品列表数量
        /// </summary>
        protected override void RefreshProductModelStandardListCountLayout()
        {
            panelSearchModel.InitStandardControl();
        }

        /// <summary>
        /// 刷新类别按钮控件
        /// </summary>
        protected override void RefreshCategoryButtonListCountLayout()
        {
            base.RefreshCategoryButtonListCountLayout();
            panelQuickProductList.InitQuickCategory();
        }

        /// <summary>
        /// 刷新会员常购商品列表
        /// </summary>
        protected override void SetMemberProductList()
        {
            // The member overlay is reloaded only when it is open and a member is set. All of the
            // member's standards are fetched in one call, with skip 0 and a count equal to the
            // list size.
            if (panelMemberProductList.Visible && CommonBasicData.MemberPerson != null)
            {
                var data = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByStandardIds, new ProductCategoryEntity(), memberControl.MemberStandards.Select(s1 => s1.Id).ToList(), true, false, 0, memberControl.MemberStandards.Count);
                // An empty result closes the overlay instead of leaving an empty list on screen.
                if (data.Count <= 0)
                {
                    panelMemberProductList.Visible = false;
                    return;
                }
                panelMemberProductList.MemberStandards = data;
                panelMemberProductList.SetHomePageStandardDatas();
            }
        }
        #endregion


        #region 窗体载入和翻页按钮控制

        private void ProductThemeControl_v2_Load(object sender, EventArgs e)
        {
            panelSearchModel.InitSearchModel();
        }

        private void PageUpButton_ThemeChanged(object sender, EventArgs e)
        {
            // Icon 5 pixels from the left edge, with the "上一页" text starting 8 pixels past the
            // icon's width.
            SmallDirectionButton btn = standardListPage.PageUpButton;
            btn.Icon = Theme.GetResToImage("icon_cashpage_standardlist_pageup");
            btn.IconPoint = new Point(5, 12);
            btn.ForeColor = Color.FromArgb(105, 105, 105);
            btn.Font = new Font("微软雅黑", 10, FontStyle.Bold);
            btn.GTextPoint = new Point(btn.Icon.Width + 8, 9);
            btn.TextContent = "上一页";
        }

        private void PageDownButton_ThemeChanged(object sender, EventArgs e)
        {
            SmallDirectionButton btn = standardListPage.PageDownButton;
            btn.Icon = Theme.GetResToImage("icon_cashpage_standardlist_pagedown");
            // Mirror of the page-up layout: the icon sits 5 pixels from the right edge and the
            // text starts 46 pixels left of the icon.
            btn.IconPoint = new Point(btn.Width - btn.Icon.Width - 5, 12);
            btn.ForeColor = Color.FromArgb(105, 105, 105);
            btn.Font = new Font("微软雅黑", 10, FontStyle.Bold);
            btn.GTextPoint = new Point(btn.Width - btn.Icon.Width - 51, 9);
            btn.TextContent = "下一页";
        }

        private void TxtSerialNumber_ThemeChanged(object sender, EventArgs e)
        {
            txtSerialNumber.BackColor = Theme.GetResToColor("theme_casherpage_none_textbox_bgcolor");
            txtSerialNumber.ContentTextBox.BackColor = Theme.GetResToColor("theme_casherpage_none_textbox_bgcolor");
        }

        private void TxtSearch_ThemeChanged(object sender, EventArgs e)
        {
            txtSearch.BackColor = Theme.GetResToColor("theme_casherpage_none_textbox_bgcolor");
            txtSearch.ContentTextBox.BackColor = Theme.GetResToColor("theme_casherpage_none_textbox_bgcolor");
        }

        private void InputTextBoxControl_SwitchInputTypeClick(object sender, EventArgs e)
        {
            // The search button is visible only while the keyword input is shown. Switching to the
            // serial input hides it, and switching back restores it. The newly shown input
            // receives focus.
            var showControl = searchControl;
            var hideControl = sender as InputSearchEnterByKeyboard;
            if (hideControl == searchControl)
            {
                btnSearchModel.Visible = false;
                showControl = serialNumberControl;
            }
            else if (hideControl == serialNumberControl)
            {
                btnSearchModel.Visible = true;
                showControl = searchControl;
            }
            hideControl.Visible = false;
            showControl.Visible = true;
            showControl.ContentTextBox.Focus();
        }

        /// <summary>
        /// 类别控件点击事件（抽象方法）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PanelCategory_ContentControlClick(object sender, EventArgs e)
        {
            // Nothing happens until a category is selected.
            var category = panelCategory.CurrentSelectData;
            if (category == null)
            {
                return;
            }
            var locationConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");
            var input = new SelectProductKeywordInput()
            {
                Category = category,
                Keywords = txtSearch.TextBoxText,
                SelectModelSpec = locationConfig.IsSelected
            };
            // First counts the products matching the category and current search text, then
            // fetches only the current page of them.
            int dataCount = IocService.DBOperaion<IBaseDataBLL, int>(DatabaseOperationEnum.GetProductBriefInfoCountByKeywords, new object[] { input });
            // A different category resets to page 1. Reclicking the same category keeps the
            // current page, which is how paging reuses this handler.
            if (_currentCategory == null || _currentCategory.Id != category.Id)
            {
                panelStandard.CurrentPage = 1;
                _currentCategory = category;
            }
            panelStandard.DataCountTotal = dataCount;
            // The last page is clamped to what remains. With 23 products, PageCount 10 and page 3:
            // skip is 20 and pageCount becomes 23 − 20 = 3.
            int skipCount = (panelStandard.CurrentPage - 1) * panelStandard.PageCount;
            int pageCount = panelStandard.PageCount;
            if (pageCount > panelStandard.DataCountTotal - skipCount)
            {
                pageCount = panelStandard.DataCountTotal - skipCount;
            }
            input.SkipCount = skipCount;
            input.MaxResultCount = pageCount;
            List<ProductBriefInfoEntity> datas = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByKeywords, new object[] { input });
            panelStandard.SetPageDatas(datas);
        }

        /// <summary>
        /// Paging goes to the first visible view in a fixed order: search, member, quick, AI weigh,
        /// then the base product list. ProductStandard_PageDown uses the same order.
        /// </summary>
        protected override void ProductStandard_PageUp(object sender, EventArgs e)
        {
            if (panelSearchModel.Visible)
            {
                panelSearchModel.StandardPageUp();
            }
            else if (panelMemberProductList.Visible)
            {
                panelMemberProductList.StandardPageUp();
            }
            else if (panelQuickProductList.Visible)
            {
                panelQuickProductList.StandardPageUp();
            }
            else if (panelWeighAIProductList.Visible)
            {
                panelWeighAIProductList.StandardPageUp();
            }
            else
            {
                base.ProductStandard_PageUp(sender, e);
            }
        }

        protected override void ProductStandard_PageDown(object sender, EventArgs e)
        {
            if (panelSearchModel.Visible)
            {
                panelSearchModel.StandardPageDown();
            }
            else if (panelMemberProductList.Visible)
            {
                panelMemberProductList.StandardPageDown();
            }
            else if (panelQuickProductList.Visible)
            {
                panelQuickProductList.StandardPageDown();
            }
            else if (panelWeighAIProductList.Visible)
            {
                panelWeighAIProductList.StandardPageDown();
            }
            else
            {
                base.ProductStandard_PageDown(sender, e);
            }
        }

        private void BtnSearchModel_Click(object sender, EventArgs e)
        {
            // Toggles the search overlay and always closes the other three.
            panelSearchModel.Visible = !panelSearchModel.Visible;
            panelMemberProductList.Visible = false;
            panelQuickProductList.Visible = false;
            panelWeighAIProductList.Visible = false;
        }

        private void PanelSearchModel_VisibleChanged(object sender, EventArgs e)
        {
            // The main search input and the search button are shown exactly when the overlay is
            // hidden. Closing the overlay returns focus to the main search input.
            bool visible = !panelSearchModel.Visible;
            searchControl.Visible = visible;
            btnSearchModel.Visible = visible;
            if (visible)
            {
                searchControl.ContentTextBox.Focus();
            }
        }

        private void PanelSearchModel_SearchEnter(object sender, EventArgs e)
        {
            // The overlay's text is copied into the main search box so base.KeyboardEnter
            // processes it, then both boxes are cleared. Calling the base directly skips the early
            // return in the KeyboardEnter override below.
            var tbx = sender as TextBoxEx;
            txtSearch.TextBoxText = tbx.TextBoxText;
            base.KeyboardEnter();
            tbx.TextBoxText = string.Empty;
            txtSearch.TextBoxText = string.Empty;
        }
        private void PanelSearchModel_SearchModelStandardClick(object sender, EventArgs e)
        {
            PanelStandard_ContentControlClick(sender,e);
        }

        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    // Up and Down move the cart selection only when the IsEnableUpDownTurnPage
                    // option is selected; otherwise the keys are ignored here.
                    if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("IsEnableUpDownTurnPage").IsSelected)
                    {
                        panelShoppingCart.LostControl();
                    }
                    break;
                case Keys.Down:
                    if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("IsEnableUpDownTurnPage").IsSelected)
                    {
                        panelShoppingCart.NextControl();
                    }
                    break;
            }
        }

        private void PanelWeighAIProductList_VisibleChanged(object sender, EventArgs e)
        {
            // The search button is hidden while the AI overlay is shown. When the button
            // reappears, the multi-function keyboard is hidden.
            btnSearchModel.Visible = !panelWeighAIProductList.Visible;
            if (btnSearchModel.Visible)
            {
                multiFunctionKeyboard.Visible = false;
            }
        }
        #endregion



        #region 功能响应事件实现方法


        protected override void KeyboardEnter()
        {
            // While the search overlay is open and the server has serial numbers disabled, Enter
            // does nothing on this path.
            if (panelSearchModel.Visible)
            {
                if (!CommonBasicData.ServerConfig.IsEnableSerialNumber)
                {
                    return;
                }
            }
            base.KeyboardEnter();
        }

        /// <summary>
        /// 顾客订单界面信息-设置退货模式的界面样式
        /// </summary>
        protected override bool KeyboardRefund()
        {
            // The base result is kept and returned. The bill panels get their normal theme colours
            // back and are invalidated so they repaint.
            var lb = base.KeyboardRefund();
            panelNowOrder.BackColor = Theme.GetResToColor("theme_casherpage_none_nowpaymoneyinfo_bgcolor");
            panelNowOrder.Invalidate();
            panelOldOrder.BackColor = Theme.GetResToColor("theme_casherpage_none_panel_showinfo_bgcolor");
            panelOldOrder.Invalidate();
            return lb;
        }

        protected override void SetRefundStyle()
        {
            // Passes whether the bill is in 退货 state to the shared method, then syncs the cart's
            // bill state and the serial input style.
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.顾客单据界面设置显示退货界面,
                     new object[] { _billState == BillStateEnum.退货 });
            panelShoppingCart.BillState = _billState;
            SetRefundSerialNumberStyle();
        }

        protected override void SetTextBoxFontStyle()
        {
            // The CashierTxtSearch font and colour apply to both the main search input and the
            // overlay's textbox. Rerunning the theme handlers restores the textbox backgrounds
            // afterwards.
            var fontConfig = CommonLocationConfigs.GetConfigData<LocationFontConfig>("CashierTxtSearch");
            searchControl.ContentTextBox.Font = fontConfig.Font;
            searchControl.ContentTextBox.InputTextColor = fontConfig.ForeColor;
            searchControl.RefreshTextBoxLocation();
            TxtSearch_ThemeChanged(null, null);

            panelSearchModel.SearchTextBox.Font = fontConfig.Font;
            panelSearchModel.SearchTextBox.InputTextColor = fontConfig.ForeColor;

            // The serial input uses its own CashierTxtSerialNumber font config.
            fontConfig = CommonLocationConfigs.GetConfigData<LocationFontConfig>("CashierTxtSerialNumber");
            serialNumberControl.ContentTextBox.Font = fontConfig.Font;
            serialNumberControl.ContentTextBox.InputTextColor = fontConfig.ForeColor;
            serialNumberControl.RefreshTextBoxLocation();
            TxtSerialNumber_ThemeChanged(null, null);
        }

        /// <summary>
        /// 显示会员推荐商品列表
        /// </summary>
        protected override void ShowMemberProductListControl()
        {
            // Unlike SetMemberProductList, an empty result shows a tip and leaves every overlay as
            // it was.
            var data = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByStandardIds, new ProductCategoryEntity(), memberControl.MemberStandards.Select(s1=>s1.Id).ToList(), true, false, 0, memberControl.MemberStandards.Count);
            if (data.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "无会员常购商品");
                return;
            }
            // Opening the member overlay closes the quick and AI overlays but leaves the search
            // overlay's visibility unchanged.
            panelMemberProductList.MemberStandards = data;
            panelMemberProductList.Visible = true;
            panelQuickProductList.Visible = false;
            panelWeighAIProductList.Visible = false;
        }

        protected override void ShowQuickProductListControl()
        {
            // Shows the quick product overlay and closes the member and AI ones; the search
            // overlay's visibility is unchanged.
            panelQuickProductList.Visible = true;
            panelMemberProductList.Visible = false;
            panelWeighAIProductList.Visible = false;
        }

        protected override void ShowWeighAIProductListControl(bool visible, bool forced2Refresh = false)
        {
            // Ignored while this page is not visible unless forced2Refresh is true, as
            // RefreshWeighAIControlLayout passes.
            if (!Visible && !forced2Refresh)
            {
                return;
            }
            panelWeighAIProductList.Visible = visible;
            panelQuickProductList.Visible = false;
            panelMemberProductList.Visible = false;
        }
        #endregion

        #region 窗体设计生成代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when it is non-null, then lets the base dispose
            // the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every child control and nests them. panelContent holds the main areas,
        /// panelPayButtons holds the dynamic and fixed button panels, and panelShowInfo holds the
        /// inputs, pager, member and previous-bill panels. The search, member, quick and AI
        /// overlays, the serial input, the AI button and the keyboard all start hidden, and layout
        /// stays suspended until every property has been set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductThemeControl_v2));
            this.shoppingCartControl = new ProductShoppingCartProductListControl_v2();
            this.productWeightControl = new ZalneVio.BusinessControls.ProductWhiteWeightControl();
            this.panelPayButtons = new ZalneVio.Controls.CommonPanel();
            this.panelMoreButtons = new DynamicButtonsControl_v2();
            this.panelFixedButtons = new ZalneVio.Controls.CommonPanel();
            this.btnAddPay = new CashierPageShortcutsButton();
            this.categoryControl = new CategoryControl_v2();
            this.panelCollectionProductList = new ZalneVio.Controls.CommonPanel();
            this.btnMemberProductList = new ZalneVio.Controls.CommonPanel();
            this.btnWeighAIProductList = new ZalneVio.Controls.CommonPanel();
            this.nowOrderControl = new NowBillPayInfoControl_v2();
            this.standardControl = new ProductStandardListControl_v2();
            this.shoppingCartPage = new ZalneVio.Controls.DirectionPageButton();
            this.panelSearchModel = new SearchModelUserControl();
            this.multiFunctionKeyboard = new ZalneVio.Controls.MultiFunctionKeyboardControl2();
            this.panelShowInfo = new ZalneVio.Controls.CommonPanel();
            this.btnSearchModel = new ZalneVio.Controls.CommonPanel();
            this.searchControl = new ZalneVio.Controls.InputSearchEnterByKeyboard();
            this.serialNumberControl = new ZalneVio.Controls.InputSearchEnterByKeyboard();
            this.standardListPage = new ZalneVio.Controls.DirectionPageButton();
            this.memberControl = new MemberInfoControl_v2();
            this.oldOrderControl = new OldBillPayInfoControl_v2();
            this.panelMemberProductList = new MemberProductListUserControl();
            this.panelQuickProductList = new QuickProductListUserControl();
            this.panelWeighAIProductList = new ZalneVio.BusinessControls.WeighAIProductListUserControl();
            this.panelContent.SuspendLayout();
            this.panelPayButtons.SuspendLayout();
            this.panelFixedButtons.SuspendLayout();
            this.panelShowInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(38)))), ((int)(((byte)(42)))));
            this.panelContent.Controls.Add(this.panelWeighAIProductList);
            this.panelContent.Controls.Add(this.panelQuickProductList);
            this.panelContent.Controls.Add(this.panelMemberProductList);
            this.panelContent.Controls.Add(this.multiFunctionKeyboard);
            this.panelContent.Controls.Add(this.panelSearchModel);
            this.panelContent.Controls.Add(this.shoppingCartPage);
            this.panelContent.Controls.Add(this.standardControl);
            this.panelContent.Controls.Add(this.nowOrderControl);
            this.panelContent.Controls.Add(this.btnMemberProductList);
            this.panelContent.Controls.Add(this.btnWeighAIProductList);
            this.panelContent.Controls.Add(this.panelCollectionProductList);
            this.panelContent.Controls.Add(this.categoryControl);
            this.panelContent.Controls.Add(this.panelPayButtons);
            this.panelContent.Controls.Add(this.productWeightControl);
            this.panelContent.Controls.Add(this.shoppingCartControl);
            this.panelContent.Controls.Add(this.panelShowInfo);
            // 
            // shoppingCartControl
            // 
            this.shoppingCartControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.shoppingCartControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.shoppingCartControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.shoppingCartControl.AutoContentControlSize = true;
            this.shoppingCartControl.AutoGTextPoint = true;
            this.shoppingCartControl.AutoLayout = true;
            this.shoppingCartControl.AutoLayoutSpace = 20;
            this.shoppingCartControl.AutoScroll = true;
            this.shoppingCartControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(54)))), ((int)(((byte)(61)))));
            this.shoppingCartControl.BillState = ZalneVio.Entitys.ClientEntity.BillStateEnum.开单;
            this.shoppingCartControl.BorderColor = System.Drawing.Color.Empty;
            this.shoppingCartControl.BorderWidth = 0;
            this.shoppingCartControl.ChildControlDefaultSize = new System.Drawing.Size(0, 0);
            this.shoppingCartControl.ContentControlSize = new System.Drawing.Size(100, 40);
            this.shoppingCartControl.ContentPagingPadding = new System.Windows.Forms.Padding(0);
            this.shoppingCartControl.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.NoPaging;
            this.shoppingCartControl.CurrentPage = 1;
            this.shoppingCartControl.CurrentSelectControl = null;
            this.shoppingCartControl.CurrentSelectData = null;
            this.shoppingCartControl.DataCountTotal = 0;
            this.shoppingCartControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.shoppingCartControl.Icon = null;
            this.shoppingCartControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.shoppingCartControl.IconPoint = new System.Drawing.Point(0, 0);
            this.shoppingCartControl.Location = new System.Drawing.Point(0, 64);
            this.shoppingCartControl.MouseEnterBackColorChange = false;
            this.shoppingCartControl.MouseEnterCursorChnange = false;
            this.shoppingCartControl.Name = "shoppingCartControl";
            this.shoppingCartControl.OldBillMaster = null;
            this.shoppingCartControl.PageButton = null;
            this.shoppingCartControl.PageCount = 1;
            this.shoppingCartControl.PageTotal = 0;
            this.shoppingCartControl.Radius = 14;
            this.shoppingCartControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Left;
            this.shoppingCartControl.Size = new System.Drawing.Size(400, 370);
            this.shoppingCartControl.TabIndex = 19;
            this.shoppingCartControl.TextContent = "";
            this.shoppingCartControl.UseDefaultStyle = false;
            // 
            // productWeightControl
            // 
            this.productWeightControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.productWeightControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.productWeightControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.productWeightControl.AutoGTextPoint = true;
            this.productWeightControl.AutoLayout = true;
            this.productWeightControl.AutoLayoutSpace = 20;
            this.productWeightControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(69)))), ((int)(((byte)(81)))));
            this.productWeightControl.BorderColor = System.Drawing.Color.Empty;
            this.productWeightControl.BorderWidth = 0;
            this.productWeightControl.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.productWeightControl.GTextPoint = new System.Drawing.Point(244, 2);
            this.productWeightControl.Icon = null;
            this.productWeightControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.productWeightControl.IconPoint = new System.Drawing.Point(0, 0);
            this.productWeightControl.Location = new System.Drawing.Point(0, 0);
            this.productWeightControl.MouseEnterBackColorChange = false;
            this.productWeightControl.MouseEnterCursorChnange = false;
            this.productWeightControl.Name = "weightControl";
            this.productWeightControl.Radius = 14;
            this.productWeightControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.productWeightControl.Size = new System.Drawing.Size(400, 64);
            this.productWeightControl.TabIndex = 20;
            this.productWeightControl.TextContent = "";
            this.productWeightControl.UseDefaultStyle = false;
            this.productWeightControl.Weight = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.productWeightControl.WeightDeviceLinkSuccessful = false;
            // 
            // panelPayButtons
            // 
            this.panelPayButtons.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelPayButtons.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelPayButtons.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelPayButtons.AutoGTextPoint = true;
            this.panelPayButtons.AutoLayout = true;
            this.panelPayButtons.AutoLayoutSpace = 20;
            this.panelPayButtons.BackColor = System.Drawing.Color.Empty;
            this.panelPayButtons.BorderColor = System.Drawing.Color.Empty;
            this.panelPayButtons.BorderWidth = 0;
            this.panelPayButtons.Controls.Add(this.panelMoreButtons);
            this.panelPayButtons.Controls.Add(this.panelFixedButtons);
            this.panelPayButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPayButtons.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelPayButtons.Icon = null;
            this.panelPayButtons.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.panelPayButtons.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPayButtons.Location = new System.Drawing.Point(0, 620);
            this.panelPayButtons.MouseEnterBackColorChange = false;
            this.panelPayButtons.MouseEnterCursorChnange = false;
            this.panelPayButtons.Name = "panelPayButtons";
            this.panelPayButtons.Radius = 14;
            this.panelPayButtons.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom;
            this.panelPayButtons.Size = new System.Drawing.Size(936, 76);
            this.panelPayButtons.TabIndex = 21;
            this.panelPayButtons.TextContent = "";
            this.panelPayButtons.UseDefaultStyle = false;
            // 
            // panelMoreButtons
            // 
            this.panelMoreButtons.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelMoreButtons.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelMoreButtons.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelMoreButtons.AutoContentControlSize = true;
            this.panelMoreButtons.AutoGTextPoint = true;
            this.panelMoreButtons.AutoLayout = true;
            this.panelMoreButtons.AutoLayoutSpace = 20;
            this.panelMoreButtons.BackColor = System.Drawing.Color.Empty;
            this.panelMoreButtons.BorderColor = System.Drawing.Color.Empty;
            this.panelMoreButtons.BorderWidth = 0;
            this.panelMoreButtons.ContentControlSize = new System.Drawing.Size(120, 56);
            this.panelMoreButtons.ContentPagingPadding = new System.Windows.Forms.Padding(0, 2, 10, 2);
            this.panelMoreButtons.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.PageButton;
            this.panelMoreButtons.CurrentPage = 1;
            this.panelMoreButtons.DataCountTotal = 0;
            this.panelMoreButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMoreButtons.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelMoreButtons.Icon = null;
            this.panelMoreButtons.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.panelMoreButtons.IconPoint = new System.Drawing.Point(0, 0);
            this.panelMoreButtons.Location = new System.Drawing.Point(0, 0);
            this.panelMoreButtons.MouseEnterBackColorChange = false;
            this.panelMoreButtons.MouseEnterCursorChnange = true;
            this.panelMoreButtons.Name = "panelMoreButtons";
            this.panelMoreButtons.PageButton = null;
            this.panelMoreButtons.PageCount = 4;
            this.panelMoreButtons.PageTotal = 0;
            this.panelMoreButtons.Radius = 14;
            this.panelMoreButtons.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.NoRound;
            this.panelMoreButtons.ShowDynamicButtonsControl = false;
            this.panelMoreButtons.Size = new System.Drawing.Size(766, 76);
            this.panelMoreButtons.TabIndex = 22;
            this.panelMoreButtons.TextContent = "";
            this.panelMoreButtons.UseDefaultStyle = false;
            // 
            // panelFixedButtons
            // 
            this.panelFixedButtons.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelFixedButtons.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelFixedButtons.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelFixedButtons.AutoGTextPoint = true;
            this.panelFixedButtons.AutoLayout = true;
            this.panelFixedButtons.AutoLayoutSpace = 20;
            this.panelFixedButtons.BackColor = System.Drawing.Color.Empty;
            this.panelFixedButtons.BorderColor = System.Drawing.Color.Empty;
            this.panelFixedButtons.BorderWidth = 0;
            this.panelFixedButtons.Controls.Add(this.btnAddPay);
            this.panelFixedButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelFixedButtons.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelFixedButtons.Icon = null;
            this.panelFixedButtons.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.panelFixedButtons.IconPoint = new System.Drawing.Point(0, 0);
            this.panelFixedButtons.Location = new System.Drawing.Point(766, 0);
            this.panelFixedButtons.MouseEnterBackColorChange = false;
            this.panelFixedButtons.MouseEnterCursorChnange = false;
            this.panelFixedButtons.Name = "panelFixedButtons";
            this.panelFixedButtons.Radius = 14;
            this.panelFixedButtons.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.panelFixedButtons.Size = new System.Drawing.Size(170, 76);
            this.panelFixedButtons.TabIndex = 21;
            this.panelFixedButtons.TextContent = "";
            this.panelFixedButtons.UseDefaultStyle = false;
            // 
            // btnAddPay
            // 
            this.btnAddPay.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnAddPay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnAddPay.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnAddPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPay.AutoGTextPoint = true;
            this.btnAddPay.AutoLayout = true;
            this.btnAddPay.AutoLayoutSpace = 20;
            this.btnAddPay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnAddPay.BorderColor = System.Drawing.Color.Empty;
            this.btnAddPay.BorderWidth = 0;
            this.btnAddPay.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnAddPay.ForeColor = System.Drawing.Color.White;
            this.btnAddPay.GTextPoint = new System.Drawing.Point(54, 15);
            this.btnAddPay.Icon = null;
            this.btnAddPay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.btnAddPay.IconPoint = new System.Drawing.Point(0, 0);
            this.btnAddPay.Location = new System.Drawing.Point(20, 10);
            this.btnAddPay.MouseEnterBackColorChange = true;
            this.btnAddPay.MouseEnterCursorChnange = true;
            this.btnAddPay.Name = "btnAddPay";
            this.btnAddPay.Radius = 14;
            this.btnAddPay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.btnAddPay.Shortcuts = null;
            this.btnAddPay.ShortcutsKeyId = "SolreZa.SolreZaContentUI.KeyboardPayMoney";
            this.btnAddPay.ShortcutsString = "";
            this.btnAddPay.Size = new System.Drawing.Size(150, 56);
            this.btnAddPay.TabIndex = 0;
            this.btnAddPay.TextContent = "结算";
            this.btnAddPay.UseDefaultStyle = false;
            // 
            // categoryControl
            // 
            this.categoryControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.categoryControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.categoryControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.categoryControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryControl.AutoContentControlSize = true;
            this.categoryControl.AutoGTextPoint = true;
            this.categoryControl.AutoLayout = true;
            this.categoryControl.AutoLayoutSpace = 20;
            this.categoryControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.categoryControl.BorderColor = System.Drawing.Color.Empty;
            this.categoryControl.BorderWidth = 0;
            this.categoryControl.ContentControlSize = new System.Drawing.Size(100, 42);
            this.categoryControl.ContentPagingPadding = new System.Windows.Forms.Padding(0, 11, 16, 0);
            this.categoryControl.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.LeftRight;
            this.categoryControl.CurrentPage = 1;
            this.categoryControl.CurrentSelectControl = null;
            this.categoryControl.CurrentSelectData = null;
            this.categoryControl.DataCountTotal = 0;
            this.categoryControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.categoryControl.Icon = null;
            this.categoryControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.categoryControl.IconPoint = new System.Drawing.Point(0, 0);
            this.categoryControl.Location = new System.Drawing.Point(408, 0);
            this.categoryControl.MouseEnterBackColorChange = false;
            this.categoryControl.MouseEnterCursorChnange = false;
            this.categoryControl.Name = "categoryControl";
            this.categoryControl.PageButton = null;
            this.categoryControl.PageCount = 2;
            this.categoryControl.PageTotal = 0;
            this.categoryControl.Radius = 14;
            this.categoryControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.NoRound;
            this.categoryControl.Size = new System.Drawing.Size(400, 64);
            this.categoryControl.TabIndex = 22;
            this.categoryControl.TextContent = "";
            this.categoryControl.UseDefaultStyle = false;
            // 
            // panelCollectionProductList
            // 
            this.panelCollectionProductList.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelCollectionProductList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelCollectionProductList.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelCollectionProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCollectionProductList.AutoGTextPoint = true;
            this.panelCollectionProductList.AutoLayout = true;
            this.panelCollectionProductList.AutoLayoutSpace = 20;
            this.panelCollectionProductList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.panelCollectionProductList.BorderColor = System.Drawing.Color.Empty;
            this.panelCollectionProductList.BorderWidth = 0;
            this.panelCollectionProductList.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelCollectionProductList.Icon = null;
            this.panelCollectionProductList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.panelCollectionProductList.IconPoint = new System.Drawing.Point(0, 0);
            this.panelCollectionProductList.Location = new System.Drawing.Point(872, 0);
            this.panelCollectionProductList.MouseEnterBackColorChange = true;
            this.panelCollectionProductList.MouseEnterCursorChnange = true;
            this.panelCollectionProductList.Name = "panelCollectionProductList";
            this.panelCollectionProductList.Radius = 14;
            this.panelCollectionProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.panelCollectionProductList.Size = new System.Drawing.Size(64, 64);
            this.panelCollectionProductList.TabIndex = 23;
            this.panelCollectionProductList.TextContent = "";
            this.panelCollectionProductList.UseDefaultStyle = false;
            // 
            // btnMemberProductList
            // 
            this.btnMemberProductList.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnMemberProductList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnMemberProductList.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnMemberProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMemberProductList.AutoGTextPoint = true;
            this.btnMemberProductList.AutoLayout = true;
            this.btnMemberProductList.AutoLayoutSpace = 20;
            this.btnMemberProductList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.btnMemberProductList.BorderColor = System.Drawing.Color.Empty;
            this.btnMemberProductList.BorderWidth = 0;
            this.btnMemberProductList.GTextPoint = new System.Drawing.Point(37, 11);
            this.btnMemberProductList.Icon = null;
            this.btnMemberProductList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.btnMemberProductList.IconPoint = new System.Drawing.Point(0, 0);
            this.btnMemberProductList.Location = new System.Drawing.Point(808, 0);
            this.btnMemberProductList.MouseEnterBackColorChange = true;
            this.btnMemberProductList.MouseEnterCursorChnange = true;
            this.btnMemberProductList.Name = "btnMemberProductList";
            this.btnMemberProductList.Radius = 14;
            this.btnMemberProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Left;
            this.btnMemberProductList.Size = new System.Drawing.Size(64, 64);
            this.btnMemberProductList.TabIndex = 24;
            this.btnMemberProductList.TextContent = "";
            this.btnMemberProductList.UseDefaultStyle = false;
            // 
            // btnWeighAIProductList
            // 
            this.btnWeighAIProductList.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnWeighAIProductList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnWeighAIProductList.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnWeighAIProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWeighAIProductList.AutoGTextPoint = true;
            this.btnWeighAIProductList.AutoLayout = true;
            this.btnWeighAIProductList.AutoLayoutSpace = 20;
            this.btnWeighAIProductList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.btnWeighAIProductList.BorderColor = System.Drawing.Color.Empty;
            this.btnWeighAIProductList.BorderWidth = 0;
            this.btnWeighAIProductList.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWeighAIProductList.Icon = null;
            this.btnWeighAIProductList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.btnWeighAIProductList.IconPoint = new System.Drawing.Point(0, 0);
            this.btnWeighAIProductList.Location = new System.Drawing.Point(744, 0);
            this.btnWeighAIProductList.MouseEnterBackColorChange = true;
            this.btnWeighAIProductList.MouseEnterCursorChnange = true;
            this.btnWeighAIProductList.Name = "btnWeighAIProductList";
            this.btnWeighAIProductList.Radius = 14;
            this.btnWeighAIProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Left;
            this.btnWeighAIProductList.Size = new System.Drawing.Size(64, 64);
            this.btnWeighAIProductList.TabIndex = 24;
            this.btnWeighAIProductList.TextContent = "";
            this.btnWeighAIProductList.UseDefaultStyle = false;
            this.btnWeighAIProductList.Visible = false;
            // 
            // nowOrderControl
            // 
            this.nowOrderControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.nowOrderControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.nowOrderControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.nowOrderControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nowOrderControl.AutoGTextPoint = true;
            this.nowOrderControl.AutoLayout = true;
            this.nowOrderControl.AutoLayoutSpace = 20;
            this.nowOrderControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(69)))), ((int)(((byte)(81)))));
            this.nowOrderControl.BillRemark = null;
            this.nowOrderControl.BorderColor = System.Drawing.Color.Empty;
            this.nowOrderControl.BorderWidth = 0;
            this.nowOrderControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.nowOrderControl.Icon = null;
            this.nowOrderControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.nowOrderControl.IconPoint = new System.Drawing.Point(0, 0);
            this.nowOrderControl.Location = new System.Drawing.Point(0, 487);
            this.nowOrderControl.MouseEnterBackColorChange = false;
            this.nowOrderControl.MouseEnterCursorChnange = false;
            this.nowOrderControl.Name = "nowOrderControl";
            this.nowOrderControl.Radius = 14;
            this.nowOrderControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom;
            this.nowOrderControl.Size = new System.Drawing.Size(400, 125);
            this.nowOrderControl.TabIndex = 25;
            this.nowOrderControl.TextContent = "";
            this.nowOrderControl.UseDefaultStyle = false;
            // 
            // standardControl
            // 
            this.standardControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.standardControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.standardControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.standardControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.standardControl.AutoContentControlSize = true;
            this.standardControl.AutoGTextPoint = true;
            this.standardControl.AutoLayout = true;
            this.standardControl.AutoLayoutSpace = 20;
            this.standardControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(39)))), ((int)(((byte)(42)))));
            this.standardControl.BorderColor = System.Drawing.Color.Empty;
            this.standardControl.BorderWidth = 0;
            this.standardControl.ContentControlSize = new System.Drawing.Size(100, 40);
            this.standardControl.ContentPagingPadding = new System.Windows.Forms.Padding(0, 0, 8, 8);
            this.standardControl.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.LeftRight;
            this.standardControl.CurrentPage = 1;
            this.standardControl.DataCountTotal = 0;
            this.standardControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.standardControl.Icon = null;
            this.standardControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.standardControl.IconPoint = new System.Drawing.Point(0, 0);
            this.standardControl.Location = new System.Drawing.Point(408, 70);
            this.standardControl.MouseEnterBackColorChange = false;
            this.standardControl.MouseEnterCursorChnange = false;
            this.standardControl.Name = "productThemeStandardControl";
            this.standardControl.PageButton = null;
            this.standardControl.PageCount = 1;
            this.standardControl.PageTotal = 0;
            this.standardControl.Radius = 14;
            this.standardControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.standardControl.Size = new System.Drawing.Size(528, 434);
            this.standardControl.TabIndex = 29;
            this.standardControl.TextContent = "";
            this.standardControl.UseDefaultStyle = false;
            // 
            // shoppingCartPage
            // 
            this.shoppingCartPage.ActiveBackColor = System.Drawing.Color.Empty;
            this.shoppingCartPage.ActiveBorderColor = System.Drawing.Color.Empty;
            this.shoppingCartPage.ActiveForeColor = System.Drawing.Color.Empty;
            this.shoppingCartPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.shoppingCartPage.AutoGTextPoint = true;
            this.shoppingCartPage.AutoLayout = true;
            this.shoppingCartPage.AutoLayoutSpace = 20;
            this.shoppingCartPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.shoppingCartPage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            this.shoppingCartPage.BorderWidth = 0;
            this.shoppingCartPage.GTextPoint = new System.Drawing.Point(37, 11);
            this.shoppingCartPage.Icon = null;
            this.shoppingCartPage.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.shoppingCartPage.IconPoint = new System.Drawing.Point(0, 0);
            this.shoppingCartPage.Location = new System.Drawing.Point(0, 435);
            this.shoppingCartPage.MouseEnterBackColorChange = false;
            this.shoppingCartPage.MouseEnterCursorChnange = true;
            this.shoppingCartPage.Name = "shoppingCartPage";
            this.shoppingCartPage.Radius = 14;
            this.shoppingCartPage.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Left;
            this.shoppingCartPage.Size = new System.Drawing.Size(400, 52);
            this.shoppingCartPage.TabIndex = 30;
            this.shoppingCartPage.TextContent = "";
            this.shoppingCartPage.UseDefaultStyle = false;
            // 
            // panelSearchModel
            // 
            this.panelSearchModel.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelSearchModel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelSearchModel.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelSearchModel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSearchModel.AutoGTextPoint = true;
            this.panelSearchModel.AutoLayout = true;
            this.panelSearchModel.AutoLayoutSpace = 20;
            this.panelSearchModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(219)))));
            this.panelSearchModel.BorderColor = System.Drawing.Color.Empty;
            this.panelSearchModel.BorderWidth = 0;
            this.panelSearchModel.GTextPoint = new System.Drawing.Point(264, 256);
            this.panelSearchModel.Icon = null;
            this.panelSearchModel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.panelSearchModel.IconPoint = new System.Drawing.Point(0, 0);
            this.panelSearchModel.Location = new System.Drawing.Point(408, 0);
            this.panelSearchModel.MouseEnterBackColorChange = false;
            this.panelSearchModel.MouseEnterCursorChnange = true;
            this.panelSearchModel.Name = "panelSearchModel";
            this.panelSearchModel.Radius = 14;
            this.panelSearchModel.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.panelSearchModel.Size = new System.Drawing.Size(528, 504);
            this.panelSearchModel.TabIndex = 32;
            this.panelSearchModel.TextContent = "";
            this.panelSearchModel.UseDefaultStyle = false;
            this.panelSearchModel.Visible = false;
            // 
            // multiFunctionKeyboard
            // 
            this.multiFunctionKeyboard.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(237)))), ((int)(((byte)(223)))));
            this.multiFunctionKeyboard.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(237)))), ((int)(((byte)(223)))));
            this.multiFunctionKeyboard.ActiveForeColor = System.Drawing.Color.Empty;
            this.multiFunctionKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.multiFunctionKeyboard.AutoGTextPoint = true;
            this.multiFunctionKeyboard.AutoLayout = true;
            this.multiFunctionKeyboard.AutoLayoutSpace = 20;
            this.multiFunctionKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(216)))), ((int)(((byte)(220)))));
            this.multiFunctionKeyboard.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(152)))), ((int)(((byte)(152)))));
            this.multiFunctionKeyboard.BorderWidth = 2;
            this.multiFunctionKeyboard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.multiFunctionKeyboard.GTextPoint = new System.Drawing.Point(37, 11);
            this.multiFunctionKeyboard.Icon = null;
            this.multiFunctionKeyboard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.multiFunctionKeyboard.IconPoint = new System.Drawing.Point(0, 0);
            this.multiFunctionKeyboard.InputDataControl = null;
            this.multiFunctionKeyboard.Location = new System.Drawing.Point(391, 298);
            this.multiFunctionKeyboard.MouseEnterBackColorChange = false;
            this.multiFunctionKeyboard.MouseEnterCursorChnange = true;
            this.multiFunctionKeyboard.Name = "multiFunctionKeyboard";
            this.multiFunctionKeyboard.Radius = 14;
            this.multiFunctionKeyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.multiFunctionKeyboard.Size = new System.Drawing.Size(545, 205);
            this.multiFunctionKeyboard.TabIndex = 41;
            this.multiFunctionKeyboard.TextContent = "";
            this.multiFunctionKeyboard.UseDefaultStyle = false;
            this.multiFunctionKeyboard.Visible = false;
            // 
            // panelShowInfo
            // 
            this.panelShowInfo.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelShowInfo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelShowInfo.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelShowInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelShowInfo.AutoGTextPoint = true;
            this.panelShowInfo.AutoLayout = false;
            this.panelShowInfo.AutoLayoutSpace = 20;
            this.panelShowInfo.BackColor = System.Drawing.Color.Empty;
            this.panelShowInfo.BorderColor = System.Drawing.Color.Empty;
            this.panelShowInfo.BorderWidth = 0;
            this.panelShowInfo.Controls.Add(this.btnSearchModel);
            this.panelShowInfo.Controls.Add(this.searchControl);
            this.panelShowInfo.Controls.Add(this.serialNumberControl);
            this.panelShowInfo.Controls.Add(this.standardListPage);
            this.panelShowInfo.Controls.Add(this.memberControl);
            this.panelShowInfo.Controls.Add(this.oldOrderControl);
            this.panelShowInfo.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelShowInfo.Icon = null;
            this.panelShowInfo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.panelShowInfo.IconPoint = new System.Drawing.Point(0, 0);
            this.panelShowInfo.Location = new System.Drawing.Point(408, 514);
            this.panelShowInfo.MouseEnterBackColorChange = false;
            this.panelShowInfo.MouseEnterCursorChnange = false;
            this.panelShowInfo.Name = "panelShowInfo";
            this.panelShowInfo.Radius = 14;
            this.panelShowInfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.panelShowInfo.Size = new System.Drawing.Size(528, 98);
            this.panelShowInfo.TabIndex = 42;
            this.panelShowInfo.TextContent = "";
            this.panelShowInfo.UseDefaultStyle = false;
            // 
            // btnSearchModel
            // 
            this.btnSearchModel.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSearchModel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSearchModel.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSearchModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchModel.AutoGTextPoint = true;
            this.btnSearchModel.AutoLayout = true;
            this.btnSearchModel.AutoLayoutSpace = 20;
            this.btnSearchModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(54)))), ((int)(((byte)(61)))));
            this.btnSearchModel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            this.btnSearchModel.BorderWidth = 1;
            this.btnSearchModel.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearchModel.ForeColor = System.Drawing.Color.White;
            this.btnSearchModel.Icon = null;
            this.btnSearchModel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.btnSearchModel.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSearchModel.Location = new System.Drawing.Point(464, 52);
            this.btnSearchModel.MouseEnterBackColorChange = true;
            this.btnSearchModel.MouseEnterCursorChnange = true;
            this.btnSearchModel.Name = "btnSearchModel";
            this.btnSearchModel.Radius = 14;
            this.btnSearchModel.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.btnSearchModel.Size = new System.Drawing.Size(64, 40);
            this.btnSearchModel.TabIndex = 45;
            this.btnSearchModel.TextContent = "搜  索";
            this.btnSearchModel.UseDefaultStyle = false;
            // 
            // searchControl
            // 
            this.searchControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.searchControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.searchControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.searchControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchControl.AutoGTextPoint = true;
            this.searchControl.AutoLayout = true;
            this.searchControl.AutoLayoutSpace = 20;
            this.searchControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.searchControl.BorderColor = System.Drawing.Color.Empty;
            this.searchControl.BorderWidth = 0;
            this.searchControl.GTextPoint = new System.Drawing.Point(66, 20);
            this.searchControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.searchControl.Location = new System.Drawing.Point(343, 52);
            this.searchControl.MouseEnterBackColorChange = false;
            this.searchControl.MouseEnterCursorChnange = false;
            this.searchControl.Name = "searchControl";
            this.searchControl.Radius = 14;
            this.searchControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.searchControl.Size = new System.Drawing.Size(185, 40);
            this.searchControl.TabIndex = 43;
            this.searchControl.TextBoxText = "";
            this.searchControl.TextContent = "";
            this.searchControl.UseDefaultStyle = false;
            // 
            // serialNumberControl
            // 
            this.serialNumberControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.serialNumberControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.serialNumberControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.serialNumberControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.serialNumberControl.AutoGTextPoint = true;
            this.serialNumberControl.AutoLayout = true;
            this.serialNumberControl.AutoLayoutSpace = 20;
            this.serialNumberControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.serialNumberControl.BorderColor = System.Drawing.Color.Empty;
            this.serialNumberControl.BorderWidth = 0;
            this.serialNumberControl.GTextPoint = new System.Drawing.Point(66, 20);
            this.serialNumberControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.serialNumberControl.Location = new System.Drawing.Point(343, 52);
            this.serialNumberControl.MouseEnterBackColorChange = false;
            this.serialNumberControl.MouseEnterCursorChnange = false;
            this.serialNumberControl.Name = "serialNumberControl";
            this.serialNumberControl.Radius = 14;
            this.serialNumberControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.serialNumberControl.Size = new System.Drawing.Size(185, 40);
            this.serialNumberControl.TabIndex = 46;
            this.serialNumberControl.TextBoxText = "";
            this.serialNumberControl.TextContent = "";
            this.serialNumberControl.UseDefaultStyle = false;
            this.serialNumberControl.Visible = false;
            this.serialNumberControl.InputControlType = "SerialNumber";
            // 
            // standardListPage
            // 
            this.standardListPage.ActiveBackColor = System.Drawing.Color.Empty;
            this.standardListPage.ActiveBorderColor = System.Drawing.Color.Empty;
            this.standardListPage.ActiveForeColor = System.Drawing.Color.Empty;
            this.standardListPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.standardListPage.AutoGTextPoint = true;
            this.standardListPage.AutoLayout = true;
            this.standardListPage.AutoLayoutSpace = 20;
            this.standardListPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.standardListPage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            this.standardListPage.BorderWidth = 1;
            this.standardListPage.GTextPoint = new System.Drawing.Point(92, 20);
            this.standardListPage.Icon = null;
            this.standardListPage.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.standardListPage.IconPoint = new System.Drawing.Point(0, 0);
            this.standardListPage.Location = new System.Drawing.Point(343, 0);
            this.standardListPage.MouseEnterBackColorChange = false;
            this.standardListPage.MouseEnterCursorChnange = true;
            this.standardListPage.Name = "standardListPage";
            this.standardListPage.Radius = 14;
            this.standardListPage.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.standardListPage.Size = new System.Drawing.Size(185, 40);
            this.standardListPage.TabIndex = 44;
            this.standardListPage.TextContent = "";
            this.standardListPage.UseDefaultStyle = false;
            // 
            // memberControl
            // 
            this.memberControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.memberControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.memberControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.memberControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.memberControl.AutoGTextPoint = true;
            this.memberControl.AutoLayout = true;
            this.memberControl.AutoLayoutSpace = 20;
            this.memberControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(38)))), ((int)(((byte)(42)))));
            this.memberControl.BorderColor = System.Drawing.Color.Empty;
            this.memberControl.BorderWidth = 0;
            this.memberControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.memberControl.Icon = ((System.Drawing.Image)(resources.GetObject("memberControl.Icon")));
            this.memberControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.memberControl.IconPoint = new System.Drawing.Point(2, 2);
            this.memberControl.Location = new System.Drawing.Point(174, 0);
            this.memberControl.MemberStandards = null;
            this.memberControl.MouseEnterBackColorChange = false;
            this.memberControl.MouseEnterCursorChnange = true;
            this.memberControl.Name = "memberControl";
            this.memberControl.Radius = 14;
            this.memberControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.memberControl.Size = new System.Drawing.Size(169, 98);
            this.memberControl.TabIndex = 42;
            this.memberControl.TextContent = "";
            this.memberControl.UseDefaultStyle = false;
            // 
            // oldOrderControl
            // 
            this.oldOrderControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.oldOrderControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.oldOrderControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.oldOrderControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.oldOrderControl.AutoGTextPoint = true;
            this.oldOrderControl.AutoLayout = true;
            this.oldOrderControl.AutoLayoutSpace = 20;
            this.oldOrderControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(38)))), ((int)(((byte)(42)))));
            this.oldOrderControl.BorderColor = System.Drawing.Color.Empty;
            this.oldOrderControl.BorderWidth = 0;
            this.oldOrderControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.oldOrderControl.Icon = ((System.Drawing.Image)(resources.GetObject("oldOrderControl.Icon")));
            this.oldOrderControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.oldOrderControl.IconPoint = new System.Drawing.Point(2, 2);
            this.oldOrderControl.Location = new System.Drawing.Point(0, 0);
            this.oldOrderControl.MouseEnterBackColorChange = false;
            this.oldOrderControl.MouseEnterCursorChnange = false;
            this.oldOrderControl.Name = "oldOrderControl";
            this.oldOrderControl.OldBillMaster = null;
            this.oldOrderControl.Radius = 14;
            this.oldOrderControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.oldOrderControl.Size = new System.Drawing.Size(174, 98);
            this.oldOrderControl.TabIndex = 41;
            this.oldOrderControl.TextContent = "";
            this.oldOrderControl.UseDefaultStyle = false;
            // 
            // panelMemberProductList
            // 
            this.panelMemberProductList.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelMemberProductList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelMemberProductList.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelMemberProductList.AutoGTextPoint = true;
            this.panelMemberProductList.AutoLayout = true;
            this.panelMemberProductList.AutoLayoutSpace = 20;
            this.panelMemberProductList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(219)))));
            this.panelMemberProductList.BorderColor = System.Drawing.Color.Empty;
            this.panelMemberProductList.BorderWidth = 0;
            this.panelMemberProductList.GTextPoint = new System.Drawing.Point(264, 252);
            this.panelMemberProductList.Icon = null;
            this.panelMemberProductList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.panelMemberProductList.IconPoint = new System.Drawing.Point(0, 0);
            this.panelMemberProductList.Location = new System.Drawing.Point(408, 0);
            this.panelMemberProductList.MouseEnterBackColorChange = false;
            this.panelMemberProductList.MouseEnterCursorChnange = false;
            this.panelMemberProductList.Name = "panelMemberProductList";
            this.panelMemberProductList.Radius = 14;
            this.panelMemberProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.panelMemberProductList.Size = new System.Drawing.Size(528, 504);
            this.panelMemberProductList.TabIndex = 43;
            this.panelMemberProductList.TextContent = "";
            this.panelMemberProductList.UseDefaultStyle = false;
            this.panelMemberProductList.Visible = false;
            // 
            // panelQuickProductList
            // 
            this.panelQuickProductList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(219)))));
            this.panelQuickProductList.Location = new System.Drawing.Point(408, 0);
            this.panelQuickProductList.Name = "panelQuickProductList";
            this.panelQuickProductList.Size = new System.Drawing.Size(528, 504);
            this.panelQuickProductList.TabIndex = 44;
            this.panelQuickProductList.TabStop = false;
            this.panelQuickProductList.Visible = false;
            // 
            // panelWeighAIProductList
            // 
            this.panelWeighAIProductList.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelWeighAIProductList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelWeighAIProductList.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelWeighAIProductList.AutoGTextPoint = true;
            this.panelWeighAIProductList.AutoLayout = true;
            this.panelWeighAIProductList.AutoLayoutSpace = 20;
            this.panelWeighAIProductList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(219)))));
            this.panelWeighAIProductList.BorderColor = System.Drawing.Color.Empty;
            this.panelWeighAIProductList.BorderWidth = 0;
            this.panelWeighAIProductList.GTextPoint = new System.Drawing.Point(264, 252);
            this.panelWeighAIProductList.Icon = null;
            this.panelWeighAIProductList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.原图显示;
            this.panelWeighAIProductList.IconPoint = new System.Drawing.Point(0, 0);
            this.panelWeighAIProductList.Location = new System.Drawing.Point(408, 0);
            this.panelWeighAIProductList.MouseEnterBackColorChange = false;
            this.panelWeighAIProductList.MouseEnterCursorChnange = false;
            this.panelWeighAIProductList.Name = "panelWeighAIProductList";
            this.panelWeighAIProductList.Radius = 14;
            this.panelWeighAIProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.panelWeighAIProductList.Size = new System.Drawing.Size(528, 504);
            this.panelWeighAIProductList.TabIndex = 43;
            this.panelWeighAIProductList.TextContent = "";
            this.panelWeighAIProductList.UseDefaultStyle = false;
            this.panelWeighAIProductList.Visible = false;
            // 
            // ProductThemeControl_v2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ProductThemeControl_v2";
            this.panelContent.ResumeLayout(false);
            this.panelPayButtons.ResumeLayout(false);
            this.panelFixedButtons.ResumeLayout(false);
            this.panelShowInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


    }

}
