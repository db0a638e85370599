/*
 * Builds and saves the cashier's theme and display settings page. On Load it reads the app config
 * file and several named location configs, adds one theme button for every CashierTypeEnum value
 * except None and Product, and fills the combo boxes, check buttons and number boxes from those
 * values. SaveConfig then compares each control with CommonBasicData.AppConfig or the matching
 * location config. It writes only what changed and fires the matching CommonMethodExecution call,
 * in a fixed order. It ends with a single database write of all location configs. Load has to run
 * before SaveConfig, because the selected theme button only exists once Load has built the
 * buttons.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 主题配置控件
    /// </summary>
    public partial class ThemeConfigControl : BaseSystemConfigControl
    {
        #region 根据变量
        /// <summary>
        /// 配置基础数值
        /// </summary>
        AppConfigEntity _appConfig;

        /// <summary>
        /// 当前选中主题
        /// </summary>
        ThemeCheckButton _currentCheckTheme;

        #endregion

        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public ThemeConfigControl()
        {
            //初始化控件
            InitializeComponent();

            //初始化控制
            InitControl();

            //初始化事件
            InitEvent();
        }

        /// <summary>
        /// 初始化控制
        /// </summary>
        void InitControl()
        {

        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        void InitEvent()
        {
            // Load fills every control, so the page shows no saved values until it fires. The
            // click on the small "？" panel reports the current second-screen image size.
            this.Load += ThemeConfigControl_Load;
            this.panelScreenImageSize.Click += PanelScreenImageSize_Click;
        }

        /// <summary>
        /// 设置皮肤
        /// </summary>
        protected override void SetTheme()
        {
            //1.基础样式
            this.panelThemeTitle.BackColor = Theme.GetResToColor("theme_common_datagridview_head_bgcolor");
            this.panelThemeTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_color");

            // The separator and the other section headers copy the title's colours, so all headers
            // follow one theme resource. These lines read from panelThemeTitle, so they must stay
            // after its two assignments.
            this.panelSeparator.BackColor = this.panelThemeTitle.BackColor;
            this.panelSeparator.ForeColor = this.panelThemeTitle.ForeColor;

            this.panelShowStyle.BackColor = this.panelThemeTitle.BackColor;
            this.panelShowStyle.ForeColor = this.panelThemeTitle.ForeColor;

            this.panelOtherConfig.BackColor = this.panelThemeTitle.BackColor;
            this.panelOtherConfig.ForeColor = this.panelThemeTitle.ForeColor;

            this.panelShoppingCard.BackColor = this.panelThemeTitle.BackColor;
            this.panelShoppingCard.ForeColor = this.panelThemeTitle.ForeColor;

            // The "？" help badge uses the theme highlight colour with white text, so it stands out
            // from the section headers.
            this.panelScreenImageSize.BackColor = Theme.GetResToColor("theme_highlighted_color");
            this.panelScreenImageSize.ForeColor = Color.White;

            // These are the three panels that host the NumberTextBox inputs: product rows and
            // columns, keyboard size, and second-screen cart width.
            SetControlTextBoxsStyle(panelProductCount);
            SetControlTextBoxsStyle(panelKeyboardSize);
            SetControlTextBoxsStyle(panelDoubleUIShoppingCardWidth);

            base.SetTheme();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override bool SaveConfig()
        {
            //收银主题切换
            if (_currentCheckTheme == null)
            {
                // This check runs first, so without a selected theme button nothing at all is
                // saved.
                MessageBoxEx.ShowCommonTip(this, "请选择要切换的收银主题");
                return false;
            }

            // Each theme button's Name was set to its enum name in Load, so parsing it gives back
            // the CashierTypeEnum. If parsing fails, cashierType stays at the enum's default
            // value.
            Enum.TryParse(_currentCheckTheme.Name, out CashierTypeEnum cashierType);

            if (CommonBasicData.AppConfig.CashierType != cashierType)
            {
                var oldType = CommonBasicData.AppConfig.CashierType;
                // The cast to bool needs ExecutionMethod to return a boxed bool. The old type is
                // captured just before, so it can be put back when ThemeChange reports failure.
                if (!(bool)CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ThemeChange, cashierType))
                {
                    //主题切换失败，回退类型
                    CommonBasicData.AppConfig.CashierType = oldType;
                    // Returning here skips every later setting in this call, so none of them is
                    // applied.
                    return false;
                }
            }

            //商品显示基础样式设置
            if (CommonBasicData.AppConfig.ProductType != cmbProductModel.ComboBox.SelectedIndex)
            {
                //切换商品样式
                CommonBasicData.AppConfig.ProductType = cmbProductModel.ComboBox.SelectedIndex;

                //调用商品显示相关更新
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ProductAreaSizeChange);
            }

            // A failed parse leaves 0. For example, a rows box holding "abc" gives newRow 0, which
            // differs from the stored value and is then written.
            int.TryParse(txtProductListRows.Text, out int newRow);
            int.TryParse(txtProductListColumns.Text, out int newColumn);
            // A change in rows, columns or both triggers only one ProductRedisplay call.
            if (CommonBasicData.AppConfig.ProductRows != newRow || CommonBasicData.AppConfig.ProductColumns != newColumn)
            {
                //调整行列数
                CommonBasicData.AppConfig.ProductRows = newRow;
                CommonBasicData.AppConfig.ProductColumns = newColumn;

                //调用商品显示相关更新
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ProductRedisplay);
            }

            //商品其他设置
            CommonBasicData.AppConfig.ShowProductDetailInfo = chkShowProductDetailInfo.IsChecked;
            CommonBasicData.AppConfig.ShowProductCode = chkShowProductCode.IsChecked;
            // Unit and model flags are stored as 1 or 0 ints, while the detail and code flags two
            // lines above are bools.
            CommonBasicData.AppConfig.ShowProductUnit = chkShowProductUnit.IsChecked ? 1 : 0;
            CommonBasicData.AppConfig.ShowProductModel = chkShowProductModel.IsChecked ? 1 : 0;

            // Sort index 0 (倒序) maps to IsSelected false and index 1 (正序) to true. Load uses the
            // same mapping in reverse.
            LocationSelectConfig selectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ShoppingCartSortType");
            if (selectConfig.IsSelected != (cmbShoppingCartSort.ComboBox.SelectedIndex == 0 ? false : true))
            {
                // The new flag is stored first. Then two calls fire in order, each given the new
                // flag: PostSortChange, then ForceRefreshProductSort.
                selectConfig.IsSelected = cmbShoppingCartSort.ComboBox.SelectedIndex == 0 ? false : true;
                CommonLocationConfigs.SetConfigData("ShoppingCartSortType", selectConfig);

                //添加后排序
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ProductList_PostSortChange, selectConfig.IsSelected);

                //刷新
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ProductList_ForceRefreshProductSort, selectConfig.IsSelected);
            }

            // Checked stores 1 and unchecked stores 2. Load treats only 1 as checked, so any other
            // stored value shows as unchecked.
            CommonBasicData.AppConfig.ProductMergeIndex = chkProductMerge.IsChecked ? 1 : 2;

            // LoadProductList is called only when the composition flag actually changes.
            if (CommonBasicData.AppConfig.ShowCompositionProduct != chkShowCompositionProduct.IsChecked)
            {
                //捆绑商品相关
                CommonBasicData.AppConfig.ShowCompositionProduct = chkShowCompositionProduct.IsChecked;

                //商品加载相关方法
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.LoadProductList);
            }

            CommonBasicData.AppConfig.ShowProductUpdateDetailForm = chkShowProductUpdateDetailForm.IsChecked;

            //购物车相关
            LocationTypeConfig typeConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectPayAudioType");
            // The selected index is stored as is: 0 is 音频文件 and 1 is 系统合成, the order Load adds
            // them in.
            if (typeConfig.TypeValue != cmbPayAudioType.ComboBox.SelectedIndex)
            {
                typeConfig.TypeValue = cmbPayAudioType.ComboBox.SelectedIndex;
                CommonLocationConfigs.SetConfigData("SelectPayAudioType", typeConfig);
            }
            CommonBasicData.AppConfig.PlayCalmebex = chkPlayVeltaTroVoice.IsChecked;

            // The selectConfig variable is reused here, now holding the QuickScanPayMoney entry.
            selectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickScanPayMoney");
            if (selectConfig.IsSelected != chkQuickScanPayMoney.IsChecked)
            {
                selectConfig.IsSelected = chkQuickScanPayMoney.IsChecked;
                CommonLocationConfigs.SetConfigData("QuickScanPayMoney", selectConfig);

                //调用快速扫码支付相关
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.QuickScanPayMoneyChanged);
            }

            int.TryParse(txtKeyboardWidth.Text, out int newWidth);
            int.TryParse(txtKeyboardHeight.Text, out int newHeight);
            // The check runs after the earlier settings have already been assigned in memory. A
            // rejection keeps those assignments and skips only the rest of the method, including
            // the final database write. For example, 600×200 is rejected because 200 < 205.
            if (newWidth < 545 || newHeight < 205)
            {
                MessageBoxEx.ShowMessage("软键盘最小尺寸为545*205，请重新设置", "");
                return false;
            }

            if (CommonBasicData.AppConfig.KeyboardWidth != newWidth || CommonBasicData.AppConfig.KeyboardHeight != newHeight)
            {
                CommonBasicData.AppConfig.KeyboardWidth = newWidth;
                CommonBasicData.AppConfig.KeyboardHeight = newHeight;

                //调用软键盘大小变化执行方法   
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.KeyboardSizeChange);
            }

            // When fixing is switched on, the point is taken from the main product area's
            // location. When it is switched off, only IsSelected is cleared and the old point
            // stays. If the flag is unchanged, nothing is written.
            LocationPointConfig pointConfig = CommonLocationConfigs.GetConfigData<LocationPointConfig>("KeyboardLocation");
            if (pointConfig.IsSelected != chkFixedKeyboardLocation.IsChecked)
            {
                //软键盘位置是否固定
                if (chkFixedKeyboardLocation.IsChecked)
                {
                    //区域起始坐标
                    pointConfig.Point = (Point)CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.GetMainProductAreaLocation);
                }
                pointConfig.IsSelected = chkFixedKeyboardLocation.IsChecked;

                CommonLocationConfigs.SetConfigData("KeyboardLocation", pointConfig);
            }

            //购物车页面
            if (CommonBasicData.AppConfig.ScreenType != cmbScreenModel.ComboBox.SelectedIndex)
            {
                CommonBasicData.AppConfig.ScreenType = cmbScreenModel.ComboBox.SelectedIndex;

                //调用相关方法
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.DoubleUIPluginRefreshConfig);
            }

            LocationSizeConfig sizeConfig = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("DoubleUIShoppingCardWidth");
            // Non-numeric text skips this block silently. The range check runs only when the value
            // differs from the stored width.
            if (int.TryParse(txtDoubleUIShoppingCardWidth.TextBoxText, out int value))
            {
                if (value != sizeConfig.Width)
                {
                    // The upper limit scales with the main screen width. For example, a 1920-pixel
                    // screen gives 1920 × 0.5859375 = 1125. The lower limit is the config's
                    // DefaultWidth.
                    double mMaxWidth = MainScreenSize.Width * 0.5859375;
                    if (value < sizeConfig.DefaultWidth || value > mMaxWidth)
                    {
                        MessageBoxEx.ShowCommonTip(this, string.Format("副屏购物车宽度范围为{0}-{1}之间", sizeConfig.DefaultWidth, mMaxWidth));
                        return false;
                    }

                    sizeConfig.Width = value;
                    CommonLocationConfigs.SetConfigData("DoubleUIShoppingCardWidth", sizeConfig);

                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.DoubleUIReSetSecondUIWidth);
                }
            }

            // All location configs are persisted here in one call. A failure is logged, and the
            // method returns false.
            if (!IocService.DBOperaion<ILocalSystemDataBLL, bool>(DatabaseOperationEnum.InsertLocationConfigList, CommonLocationConfigs.LocationConfigs))
            {
                LogLibrary.ErrorLoggerWrite("保存本地配置数据失败", "CashierConfigControl中，保存本地配置文件失败");
                return false;
            }

            // Reached only after every check has passed and the database write has succeeded.
            return true;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 窗口加载
        /// </summary>
        private void ThemeConfigControl_Load(object sender, EventArgs e)
        {
            // The "？" badge starts hidden. It shows only when the DoubleUI config file loads and
            // its IsShowDoubleUI is set.
            this.panelScreenImageSize.Visible = false;
            DoubleUIEntity duiConfig = ExtensionLibrary.GetConfig<DoubleUIEntity>(GlobalField.DoubleUIConfigPath);
            if (duiConfig != null)
            {
                this.panelScreenImageSize.Visible = duiConfig.IsShowDoubleUI;
            }

            //获取基础配置
            _appConfig = ExtensionLibrary.GetConfig<AppConfigEntity>(GlobalField.AppConfigFilePath);

            // This replaces the designer text, so the label carries the current pay type name.
            this.chkPlayVeltaTroVoice.TextContent = CommonBasicData.PayTypeName + "收银语音提示";

            //1.收银主题
            foreach (string themeType in typeof(CashierTypeEnum).GetEnumNames())
            {
                //不需要显示的主题信息
                if (themeType == CashierTypeEnum.None.ToString() || themeType == CashierTypeEnum.Product.ToString())
                    continue;

                ThemeCheckButton checkButton = new ThemeCheckButton();
                checkButton.Size = new Size(245, 165);
                checkButton.Font = new Font("微软雅黑", 11F, FontStyle.Bold);
                checkButton.BackColor = Theme.GetResToColor("theme_themecheckbutton_bgcolor");
                checkButton.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
                // SaveConfig parses this Name back into CashierTypeEnum, so it must stay equal to
                // the enum name.
                checkButton.Name = themeType;

                Enum.TryParse(themeType, out CashierTypeEnum type);
                checkButton.TextContent = type.GetAttribute<DescriptionAttribute>().Description;
                checkButton.Icon = GetThemeIcon(type);

                checkButton.Click += T_Click;

                this.panelTheme.Controls.Add(checkButton);

                // The null guard means only the first button matching the file's CashierType is
                // checked and tracked.
                if (_currentCheckTheme == null && _appConfig.CashierType == type)
                {
                    checkButton.IsChecked = true;
                    _currentCheckTheme = checkButton;
                }
            }

            // Layout runs once, after all buttons are added, with 10-pixel padding on each side.
            this.panelTheme.ControlAutoLayoutASC(new Padding(10, 10, 10, 10));

            //刷新样式
            this.cmbProductModel.RefreshControlLayout();

            //2.商品样式
            this.cmbProductModel.ComboBox.Items.AddRange(new object[] { "普通", "图片" });
            // ProductType is used directly as the index: 0 is 普通 and 1 is 图片.
            this.cmbProductModel.ComboBox.SelectedIndex = _appConfig.ProductType;
            this.txtProductListRows.Text = _appConfig.ProductRows.ToString();
            this.txtProductListColumns.Text = _appConfig.ProductColumns.ToString();

            this.chkShowProductDetailInfo.IsChecked = _appConfig.ShowProductDetailInfo;
            this.chkShowProductCode.IsChecked = _appConfig.ShowProductCode;
            this.chkShowProductUnit.IsChecked = _appConfig.ShowProductUnit == 1 ? true : false;
            this.chkShowProductModel.IsChecked = _appConfig.ShowProductModel == 1 ? true : false;

            this.cmbShoppingCartSort.ComboBox.Items.AddRange(new object[] { "倒序", "正序" });
            this.cmbShoppingCartSort.RefreshControlLayout();
            LocationSelectConfig sizeConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ShoppingCartSortType");
            // Index 0 is the default. It becomes 1 only when the stored flag is set, matching the
            // mapping in SaveConfig.
            this.cmbShoppingCartSort.ComboBox.SelectedIndex = 0;
            if (sizeConfig.IsSelected)
                this.cmbShoppingCartSort.ComboBox.SelectedIndex = 1;

            // Only a stored value of 1 shows the merge option as checked.
            this.chkProductMerge.IsChecked = _appConfig.ProductMergeIndex == 1 ? true : false;
            this.chkShowCompositionProduct.IsChecked = _appConfig.ShowCompositionProduct;

            this.chkShowProductUpdateDetailForm.IsChecked = _appConfig.ShowProductUpdateDetailForm;

            //3.购物车
            this.cmbPayAudioType.ComboBox.Items.AddRange(new object[] { "音频文件", "系统合成" });
            this.cmbPayAudioType.RefreshControlLayout();
            LocationTypeConfig typeConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectPayAudioType");
            // TypeValue goes directly into the index, matching the order 音频文件, 系统合成 just added.
            this.cmbPayAudioType.ComboBox.SelectedIndex = typeConfig.TypeValue;
            this.chkPlayVeltaTroVoice.IsChecked = _appConfig.PlayCalmebex;
            this.chkQuickScanPayMoney.IsChecked = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickScanPayMoney").IsSelected;

            //4.软键盘
            this.txtKeyboardWidth.Text = _appConfig.KeyboardWidth.ToString();
            this.txtKeyboardHeight.Text = _appConfig.KeyboardHeight.ToString();
            // Only the IsSelected flag is shown. The stored point is used only by SaveConfig.
            this.chkFixedKeyboardLocation.IsChecked = CommonLocationConfigs.GetConfigData<LocationPointConfig>("KeyboardLocation").IsSelected;

            //副屏显示样式
            this.cmbScreenModel.RefreshControlLayout();
            this.cmbScreenModel.ComboBox.Items.AddRange(new object[] { "广告", "商品" });
            // ScreenType is used as the index: 0 is 广告 and 1 is 商品.
            this.cmbScreenModel.ComboBox.SelectedIndex = _appConfig.ScreenType;

            // This box is set and read through TextBoxText, while the other number boxes use Text.
            this.txtDoubleUIShoppingCardWidth.TextBoxText = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("DoubleUIShoppingCardWidth").Width.ToString();
        }

        /// <summary>
        /// 主题切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void T_Click(object sender, EventArgs e)
        {
            // The buttons act as a single-select group: the previous one is unchecked, then the
            // sender is checked. Clicking the same button again leaves it checked.
            if (_currentCheckTheme != null)
            {
                _currentCheckTheme.IsChecked = false;
            }

            // The as-cast gives null for any sender that is not a ThemeCheckButton. Load attaches
            // this handler only to ThemeCheckButtons.
            _currentCheckTheme = sender as ThemeCheckButton;

            _currentCheckTheme.IsChecked = true;
        }

        /// <summary>
        /// 显示单位
        /// </summary>
        private void ChkShowProductUnit_Click(object sender, EventArgs e)
        {
            //限制单选
            if (chkShowProductUnit.IsChecked == false)
            {
                return;
            }

            // Checking unit clears model. Unchecking unit leaves model as it is.
            chkShowProductModel.IsChecked = false;
        }

        /// <summary>
        /// 显示型号
        /// </summary>
        private void ChkShowProductModel_Click(object sender, EventArgs e)
        {
            //限制单选
            if (chkShowProductModel.IsChecked == false)
            {
                return;
            }

            // Checking model clears unit. Unchecking model leaves unit as it is.
            chkShowProductUnit.IsChecked = false;
        }

        private void PanelScreenImageSize_Click(object sender, EventArgs e)
        {
            // The cast to Size needs the call to return a boxed Size.
            var size = (Size)CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.GetCurrentViceScreenImageSize);
            string message = "副屏Logo：242*44；";
            string strType = "广告";
            // The mode comes from _appConfig as read at Load, not from the unsaved combo
            // selection.
            if (_appConfig.ScreenType == (int)ScreenTypeEnum.Commodity)
            {
                message = "副屏Logo：179*29；";
                strType = "商品";
            }

            //不支持自定义就不用这部分描述了
            if (!CommonBasicData.PosBindInfo.AllowCustomLogo)
            {
                // When custom logos are not allowed, the logo part is dropped. The dialog then
                // shows only "图片尺寸：W*H".
                message = "";
            }

            MessageBoxEx.ShowMessage("副屏 [" + strType + "] 模式下图片尺寸", $"{message}图片尺寸：{size.Width}*{size.Height}");
        }
        #endregion

        #region 窗口信息
        /// <summary>
        /// 获取收银主题图标
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        Image GetThemeIcon(CashierTypeEnum type)
        {
            // Any enum value not listed below returns null, so the button has no icon.
            Image image = null;
            switch (type)
            {
                // None and Product have icons here, even though Load never creates buttons for
                // them.
                case CashierTypeEnum.None:
                    image = Theme.GetResToImage("scancode_white");
                    break;
                case CashierTypeEnum.Product:
                    image = Theme.GetResToImage("productmodel_white");
                    break;
                case CashierTypeEnum.NoneWhite:
                    image = Theme.GetResToImage("scancode_white_v2");
                    break;
                case CashierTypeEnum.ProductWhite:
                    image = Theme.GetResToImage("productmodel_white_v2");
                    break;
                case CashierTypeEnum.NoneBlack:
                    image = Theme.GetResToImage("scancode_black");
                    break;
                case CashierTypeEnum.ProductBlack:
                    image = Theme.GetResToImage("productmodel_black");
                    break;
            }

            return image;
        }
        #endregion
    }
}
