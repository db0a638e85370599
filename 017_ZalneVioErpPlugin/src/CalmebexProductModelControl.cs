/*
 * Runs a bill-entry screen: the search box and the optional serial box look products up, the
 * category column and the paged standard grid offer tiles to click, and every chosen product goes
 * through AddProduct2ShoppingCart into the cart panel. Shortcut actions then edit the selected
 * line's quantity, price, discount, remark or serial numbers. Load sizes the layout from a
 * configured cart width, fills the categories and starts three polling tasks. Those tasks share
 * date stamps written by text changes, Enter and weight results. A scale control supplies weighed
 * quantities and can open a recognition panel over the grid. Many methods are virtual so derived
 * bill screens can change the pricing, serial and stock rules.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.Inputs;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using ZalneVio.WeighLibrary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
	/// <summary>
	/// Shared base for ERP bill screens: it holds the cart, search, weighing and line-editing
	/// behaviour. Subclasses give billType through the base class and override the virtual hooks.
	/// The hooks GetCompanyId, GetWhsId and GetSNOtherStoreId return 0 here, InsertCostPrice
	/// returns false, and SetUIStyle and CallInProductHandle do nothing.
	/// </summary>
	public class CalmebexProductModelControl : BaseCalmebexBusinessControl
	{
		/// <summary>
		/// Categories that every selected-category lookup searches by the selected item's MapKey. A
		/// miss falls back to a new entity carrying only the all-categories name.
		/// </summary>
		protected List<ProductCategoryEntity> _appCategorys = new List<ProductCategoryEntity>();
		/// <summary>
		/// Attribute values passed to the standard count and list queries. Subclasses may replace
		/// the list to change which products the grid can show.
		/// </summary>
		protected List<int> _productAttributeList = new List<int>() { 0, 1, 2, 3 };
		/// <summary>
		/// Category whose count is cached in panelStandard.DataCountTotal. SetStandardDatas
		/// recounts only when this differs from the selection, so setting it to null forces a
		/// recount on the next fill.
		/// </summary>
		protected ProductCategoryEntity _currentCategory;
		/// <summary>
		/// Subclass switch. When false, weight results neither show nor hide the recognition panel
		/// and schedule no recognition query.
		/// </summary>
		protected bool _allowAIIdentify = true;
		/// <summary>
		/// DateTime.MaxValue means no refresh is pending. AppDateTime minus MaxValue is negative,
		/// so the refresh loops stay idle until a text change or an Enter stamps a real time here.
		/// The standard-list loop and the keyword loop of the recognition panel share this stamp,
		/// and the panel's visibility decides which of them uses it.
		/// </summary>
		protected DateTime _oldRefreshDateTime = DateTime.MaxValue;
		/// <summary>
		/// A refresh runs only once this many milliseconds have passed since the last stamp. Every
		/// keystroke re-stamps, so typing "abc" quickly gives one query about 500 ms after the "c",
		/// not three.
		/// </summary>
		protected long _refreshStandardListIntervalTime = 500L;
		/// <summary>
		/// Delay, in milliseconds, between a weight result and the recognition query that the third
		/// polling loop runs.
		/// </summary>
		private long _refreshWeighAIDataIntervalTime = 200L;
		/// <summary>
		/// Stamped by WeightControl_WeightResult and reset to MaxValue by the recognition loop
		/// before each query, which keeps that loop idle between weight results.
		/// </summary>
		private DateTime _oldRefreshWeighAIDateTime = DateTime.MaxValue;
		/// <summary>
		/// Subclass switch. When false, the search panel keeps its single-row height even when the
		/// server turns serial numbers on.
		/// </summary>
		protected bool _showSerialNumberControl = true;
		/// <summary>
		/// When false, Load hides the scale panel whatever the scale configuration says.
		/// </summary>
		protected bool _showWeightControl = true;
		/// <summary>
		/// Also serves as the price permission: ProductDiscount, OrderDiscount and
		/// UpdateProductPrice refuse while it is false. NotCostAuthAllowEnterPrice raises it only
		/// for the length of one action. Load copies its value to the cart and the scale panel.
		/// </summary>
		protected bool _showWeightFormPrice = false;
		/// <summary>
		/// Passed to the scale control in Load as its ShowWeightFormPriceString.
		/// </summary>
		protected string _showWeightFormPriceString = "-";
		private bool _showWeightTip = true;
		/// <summary>
		/// Bill-wide reduction set by OrderDiscount. ProductDiscount and ClearShoppingCart reset it
		/// to 0.
		/// </summary>
		protected decimal _billDiscountTotal = 0;
		protected bool _loadBillData = false;
		/// <summary>
		/// Factor applied to the buying price to get the default final price. 1 means no discount;
		/// 0.9 would turn 10.00 into 9.00.
		/// </summary>
		protected decimal DefaultDiscount = 1M;
		/// <summary>
		/// Set by ExecuteJudgeMothod when a shortcut fires from an empty box. The next KeyPress in
		/// either box consumes it.
		/// </summary>
		private bool _suppressKeyPress = false;
		/// <summary>
		/// Box whose text the recognition keyword loop reads and where focus goes back after a tile
		/// is clicked. Only the search box's GotFocus assigns it.
		/// </summary>
		protected TextBoxEx _currentTextBox = null;
		/// <summary>
		/// When true, CheckRetailBill blocks every action run through ExecuteShortcutKeysFunction.
		/// </summary>
		protected bool _isRetailBill = false;
		/// <summary>
		/// True only inside ExecuteShortcutKeysFunction, for a purchase-return line that is not a
		/// serial product. The quantity checks and the discount dialog read it, and the finally
		/// block there always puts it back to false.
		/// </summary>
		private bool _allowNegative;
		/// <summary>
		/// Bill remark and bill summary texts. Each changes only when its remark dialog returns OK.
		/// </summary>
		protected string _billRemark;
		protected string _billComment;

		/// <summary>
		/// Passed to the quantity dialog in UpdateProductQty. Subclasses may allow zero or negative
		/// entries.
		/// </summary>
		protected virtual bool RequireUpdateQtyGreaterThanZero
		{
			get
			{
				return true;
			}
		}

		public CalmebexProductModelControl()
		{
			// The designer controls must exist before InitControl and InitEvent use them.
			InitializeComponent();
			this.InitControl();
			this.InitEvent();
		}

		/// <summary>
		/// Runs in the constructor, before Load, so the category list and the box placeholders are
		/// ready when Load builds the category column and the search row.
		/// </summary>
		private void InitControl()
		{
			this._appCategorys = CommonBasicData.ProductCategorys4ERP;
			this.pageButton.PageUpButton.DirectionType = SmallDirectionTypeEnum.Up;
			this.pageButton.PageUpButton.SetControlTheme(this.pageButton.PageUpButton, CommonBasicData.AppConfig.CashierType);
			this.pageButton.PageDownButton.DirectionType = SmallDirectionTypeEnum.Down;
			this.pageButton.PageDownButton.SetControlTheme(this.pageButton.PageDownButton, CommonBasicData.AppConfig.CashierType);

			// The placeholder also stands for "empty": KeyPress puts a box back to its
			// DefaultText, and TextChanged compares the search box against it.
			this.txtSerialNumber.ContentTextBox.DefaultText = "输入序列号";
			this.txtSearch.ContentTextBox.DefaultText = "条码 / 编码 / 名称 / 拼音码";
			// Tiles in the recognition panel show no price on this screen.
			this.panelWeighAIProductList.WeighAIStandardControl.ShowPrice = false;
		}

		/// <summary>
		/// Hooks every handler once. The search and serial boxes share the KeyDown, KeyPress and
		/// TextChanged handlers, but GotFocus is hooked on the search box only. The update-quantity
		/// and delete buttons both run their configured shortcut through
		/// Button_ShortcutsButtonClick.
		/// </summary>
		private void InitEvent()
		{
			this.Load += this.CalmebexProductModelControl_Load;
			//称重结果
			this.weightControl.WeightResult += WeightControl_WeightResult;
			//搜索
			this.panelSearch.SizeChanged += this.PanelSearch_SizeChanged;
			// 输入框事件
			this.txtSearch.ContentTextBox.GotFocus += this.ContentTextBox_GotFocus;
			this.txtSearch.ContentTextBox.KeyDown += this.ContentTextBox_KeyDown;
			this.txtSearch.ContentTextBox.KeyPress += this.ContentTextBox_KeyPress;
			this.txtSearch.ContentTextBox.TextChanged += this.ContentTextBox_TextChanged;
			// 序列号
			this.txtSerialNumber.ContentTextBox.KeyDown += this.ContentTextBox_KeyDown;
			this.txtSerialNumber.ContentTextBox.KeyPress += this.ContentTextBox_KeyPress;
			this.txtSerialNumber.ContentTextBox.TextChanged += this.ContentTextBox_TextChanged;
			// 智能识别
			this.btnWeighAIProductList.Click += this.BtnWeighAIProductList_Click;
			// 品类
			this.panelCategory.ContentControlClick += this.PanelCategory_ContentControlClick;
			this.panelCategory.RepeatContentControlClick += this.PanelCategory_RepeatContentControlClick;
			// 标准商品
			this.panelStandard.ContentControlClick += this.PanelStandard_ContentControlClick;
			this.panelStandard.PageUp += this.ProductStandard_PageUp;
			this.panelStandard.PageDown += this.ProductStandard_PageDown;
			this.btnUpdateQty.Click += this.Button_ShortcutsButtonClick;
			this.btnProductDelete.Click += this.Button_ShortcutsButtonClick;

			// 购物车翻页
			this.pageButton.PageUp += this.PageButton_PageUp;
			this.pageButton.PageDown += this.PageButton_PageDown;

			// A click on a cart row opens the line-detail dialog for that row.
			this.panelShoppingCart.ProductControlClick += this.PanelShoppingCart_ProductControlClick;
			this.panelWeighAIProductList.ResetButtonClick += this.PanelWeighAIProductList_ResetButtonClick;
			this.panelWeighAIProductList.SearchModelStandardClick += this.PanelWeighAIProductList_SearchModelStandardClick;
		}

		/// <summary>
		/// Reads each colour by theme key and applies it. base.SetTheme runs last, after this class
		/// has set its own colours.
		/// </summary>
		protected override void SetTheme()
		{
			//财务信息区域
			this.lblQty.ForeColor = this.Theme.GetResToColor("theme_common_title_text_color");
			// The four caption labels share one colour, taken from lblQty after it is set.
			this.lblOriginalTotal.ForeColor = this.lblQty.ForeColor;
			this.lblDiscount.ForeColor = this.lblQty.ForeColor;
			this.lblFinalTotal.ForeColor = this.lblQty.ForeColor;
			this.morQty.ForeColor = this.Theme.GetResToColor("theme_common_title_text_font_color");
			this.morOriginalTotal.ForeColor = this.morQty.ForeColor;
			this.morDiscount.ForeColor = this.morQty.ForeColor;
			// The final total uses the highlight colour, apart from the other three values.
			this.morFinalTotal.ForeColor = this.Theme.GetResToColor("theme_text_highlighted_color");
			this.txtSearch.BackColor = this.Theme.GetResToColor("theme_common_operation_control_bgcolor");
			this.txtSerialNumber.BackColor = this.txtSearch.BackColor;
			this.pageButton.BackColor = this.Theme.GetResToColor("theme_samll_page_bgcolor");
			this.pageButton.BorderColor = this.Theme.GetResToColor("theme_samll_page_border_color");
			this.panelPayInfo.BackColor = this.Theme.GetResToColor("theme_erppage_shoppingcartinfo_bgcolor");
			//搜索区域
			this.panelSearch.BackColor = this.Theme.GetResToColor("theme_erppage_txtsearch_control_bgcolor");
			//按钮区域
			this.panelOperation.BackColor = this.Theme.GetResToColor("theme_erppage_panel_operations_bgcolor");
			// Only shortcut buttons in the operation panel take the button colours.
			for (int i = 0; i < this.panelOperation.Controls.Count; i++)
			{
				CommonShortcutsButton gb = this.panelOperation.Controls[i] as CommonShortcutsButton;
				if (gb != null)
				{
					gb.BackColor = this.Theme.GetResToColor("theme_common_button_bgcolor");
					gb.BorderColor = this.Theme.GetResToColor("theme_common_button_border_color");
					gb.ForeColor = this.Theme.GetResToColor("theme_common_button_font_color");
					gb.ActiveBackColor = this.Theme.GetResToColor("theme_active_color");
				}
			}
			//上边二线
			this.topColor1.StartColor = this.Theme.GetResToColor("theme_erppage_top_centertopsplit_start_color");
			this.topColor1.EndColor = this.Theme.GetResToColor("theme_erppage_top_centertopsplit_end_color");
			this.topColor2.StartColor = this.Theme.GetResToColor("theme_erppage_top_righttopsplit_start_color");
			this.topColor2.EndColor = this.Theme.GetResToColor("theme_erppage_top_righttopsplit_end_color");
			//标准商品列表区域
			this.panelStandard.BackColor = this.Theme.GetResToColor("theme_erppage_standardlist_control_bgcolor");
			//下边三线
			this.downColor1.StartColor = this.Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
			this.downColor1.EndColor = this.Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");
			this.downColor2.StartColor = this.Theme.GetResToColor("theme_erppage_down_centertopsplit_start_color");
			this.downColor2.EndColor = this.Theme.GetResToColor("theme_erppage_down_centertopsplit_end_color");
			this.downColor3.StartColor = this.Theme.GetResToColor("theme_erppage_down_righttopsplit_start_color");
			this.downColor3.EndColor = this.Theme.GetResToColor("theme_erppage_down_righttopsplit_end_color");
			// 操作按钮
			this.btnPost.BackColor = this.Theme.GetResToColor("theme_highlighted_color");
			// 打开智能识别商品列表
			this.btnWeighAIProductList.BackColor = this.Theme.GetResToColor("theme_common_operation_control_bgcolor");
			this.btnWeighAIProductList.Icon = this.Theme.GetResToImage("icon_ai_scan");
			
			base.SetTheme();
		}

		/// <summary>
		/// Shortcut keys run only when the focused search or serial box is empty, so keys typed
		/// into a box that already holds text stay as text. Returning false lets normal key
		/// handling go on.
		/// </summary>
		protected override bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, System.Reflection.MethodInfo method)
		{
			if ((this.txtSearch.ContentTextBox.Focused && string.IsNullOrWhiteSpace(this.txtSearch.TextBoxText)) ||
				(this.txtSerialNumber.ContentTextBox.Focused && string.IsNullOrWhiteSpace(this.txtSerialNumber.TextBoxText)))
			{
				//控制文本框不进行按键响应
				this._suppressKeyPress = true;
				// Arrow keys raise no KeyPress in Windows Forms. If the flag stayed set for them,
				// it would swallow the next character the user really types.
				if ("↑↓←→".Contains(keyboard.NewKey))
				{
					_suppressKeyPress = false;
				}
				// Shortcut methods are invoked with no arguments. Returning true tells the caller
				// that the key has been handled.
				method.Invoke(this, null);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Runs once the control loads. It lays out the panels from the configured cart width, sets
		/// up the scale, the categories and the serial box, then starts the three polling tasks,
		/// and last lays out the search row. Every panel to the right of the cart is positioned
		/// from that width, so a change to the width config moves the whole layout.
		/// </summary>
		private void CalmebexProductModelControl_Load(object sender, EventArgs e)
		{
			// The cart column width comes from local config under this key, and all the sizes
			// below are worked out from it.
			LocationSizeConfig sizeConfig = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("ProductShoppingCardWidth");
			int shoppingCartWidth = sizeConfig.Width;
			// Extra cart width is spread over three gaps, so this must run before
			// panelPayInfo.Width changes. Example: designer 400, configured 460 gives 20 per gap.
			int fixWidth = (shoppingCartWidth - this.panelPayInfo.Width) / 3;
			this.panelPayInfo.Width = shoppingCartWidth;
			this.lblDiscount.Location = new Point(this.lblDiscount.Location.X + fixWidth, this.lblDiscount.Location.Y);
			// lblOriginalTotal is placed from lblDiscount after lblDiscount has already moved, so
			// it ends up shifted by two gaps. Example: lblDiscount moves from 100 to 120, has
			// width 100 and fixWidth is 20, which puts lblOriginalTotal at 240.
			this.lblOriginalTotal.Location = new Point(this.lblDiscount.Location.X + this.lblOriginalTotal.Width + fixWidth, this.lblDiscount.Location.Y);
			// The value labels follow their caption labels on X and keep their own Y.
			this.morDiscount.Location = new Point(this.lblDiscount.Location.X, this.morDiscount.Location.Y);
			this.morOriginalTotal.Location = new Point(this.lblOriginalTotal.Location.X, this.morOriginalTotal.Location.Y);

			this.panelSearch.Width = shoppingCartWidth;
			this.panelShoppingCart.Width = shoppingCartWidth;
			this.panelOperation.Width = shoppingCartWidth;

			// The recognition panel covers everything right of the cart and above the bottom
			// strip. Example: a 936×600 control with a 400 cart and a 70 bottom strip gives a
			// 536×530 panel at x 400.
			this.panelWeighAIProductList.Size = new Size(this.Width - shoppingCartWidth, this.Height - this.cirDown.Height);
			this.panelWeighAIProductList.Location = new Point(shoppingCartWidth, 0);
			this.panelWeighAIProductList.panelTopBar.RoundPathStyle = RoundPathStyleEnum.IgnoreTopLeft | RoundPathStyleEnum.IgnoreTopRight;

			// What is left between cart and category column. Example: 936 - 400 - 112 = 424.
			int contentWidth = this.cirContent.Width - shoppingCartWidth - this.panelCategory.Width;
			this.topColor1.Width = contentWidth;
			this.panelStandard.Width = contentWidth;
			this.downColor1.Width = contentWidth;
			this.topColor1.Location = new Point(shoppingCartWidth, this.topColor1.Location.Y);
			this.panelStandard.Location = new Point(shoppingCartWidth, this.panelStandard.Location.Y);
			this.downColor1.Location = new Point(shoppingCartWidth, this.downColor1.Location.Y);

			// Subclass hook, called after the base layout, so an override sees the final widths.
			this.SetUIStyle(shoppingCartWidth);

			// The scale driver is set up whether or not the scale panel ends up visible.
			this.weightControl.InitWeightDrive();
			///普通称重界面电子秤面板隐藏
			WeighEntity weighConfig = WeighConfig.GetWeighConfig();
			// The scale panel shows only when this screen allows it, a scale configuration exists
			// and its quick-weighing value is exactly 1.
			this.weightControl.Visible = this._showWeightControl
				&& weighConfig != null
				&& weighConfig?.IsQuickWight == 1;
			// Price display for the cart rows and the scale panel follows _showWeightFormPrice as
			// it stands at load.
			this.panelShoppingCart.ShowPrice = this._showWeightFormPrice;
			this.weightControl.IsShowWeightFormPrice = this._showWeightFormPrice;
			this.weightControl.ShowWeightFormPriceString = this._showWeightFormPriceString;
			this.panelStandard.InitPropertys();

			//1024分辨率下开单界面操作区按钮样式倒序
			if (this.MainScreenSize.Width <= 1024)
			{
				this.panelOperation.ControlHorizontalConterAutoLayoutDESC();
			}
			// The bottom strip is always laid out in reverse order. The operation panel is
			// reversed only at main-screen widths of 1024 or less.
			this.cirDown.ControlHorizontalConterAutoLayoutDESC();

			///设置分类
			List<ErpCategoryEntity> viewDatas = new List<ErpCategoryEntity>();
			for (int i = 0; i < this._appCategorys.Count; i++)
			{
				ProductCategoryEntity category = this._appCategorys[i];
				// Quick categories are left out of this list.
				if (category.IsQuickCategory == false)
				{
					viewDatas.Add(new ErpCategoryEntity()
					{
						MapKey = category.Id,
						CategoryName = category.Name
					});
				}
			}
			// The "all categories" item has no MapKey. Convert.ToInt64 of null is 0, so lookups
			// fall back to the placeholder entity unless a category has Id 0.
			viewDatas.Insert(0, new ErpCategoryEntity()
			{
				CategoryName = "全部分类"
			});
			// The category column gets the all-categories item first, then the non-quick
			// categories in _appCategorys order.
			this.panelCategory.SetDatas(viewDatas);

			// The search box always takes Tab. The serial box's TabStop is decided below.
			this.txtSearch.ContentTextBox.TabStop = true;
			// Visibility of the serial box depends only on the server flag. The taller layout
			// below also needs _showSerialNumberControl.
			this.txtSerialNumber.Visible = CommonBasicData.ServerConfig.IsEnableSerialNumber;
			// With serial numbers on, the search panel grows to hold two 40 px boxes. The cart
			// moves below it and ends at the operation panel. Example: top 65 + 108 = 173, height
			// 439 - 173 = 266.
			if (this._showSerialNumberControl && CommonBasicData.ServerConfig.IsEnableSerialNumber)
			{
				// 修改搜索区和购物车的位置和大小
				this.panelSearch.Height = 108;
				this.panelShoppingCart.Location = new Point(this.panelShoppingCart.Location.X, this.panelSearch.Location.Y + this.panelSearch.Height);
				this.panelShoppingCart.Height = this.panelOperation.Location.Y - this.panelShoppingCart.Location.Y;
			}
			else
			{
				// Keeps Tab from landing on the hidden serial box.
				this.txtSerialNumber.ContentTextBox.TabStop = false;
			}
			// Runs after the cart's final size is set, which the branch above may just have
			// changed.
			this.panelShoppingCart.InitPropertys();

			// Loop that rebuilds the standard list while the recognition panel is hidden. It polls
			// every 100 ms and stops once the control is disposed. Errors are logged and the loop
			// keeps running.
			Task.Run(() =>
			{
				while (base.IsDisposed == false)
				{
					// Example: the stamp is t and AppDateTime is t + 600 ms, so 600 ≥ 500 and the
					// refresh runs. With the stamp at MaxValue the difference is far below zero
					// and the loop just sleeps.
					if (this.panelWeighAIProductList.Visible == false
						&& (CommonBasicData.AppDateTime - this._oldRefreshDateTime).TotalMilliseconds >= this._refreshStandardListIntervalTime)
					{
						// Clear the stamp before querying, so one edit gives exactly one refresh.
						// A keystroke made while the query runs re-stamps and schedules one more.
						this._oldRefreshDateTime = DateTime.MaxValue;
						try
						{
							// Both functions read the search box at the moment they are called, so
							// the query uses the text as it is then, not as it was when the stamp
							// was set.
							Func<ProductCategoryEntity, int> dataTotalFunc = (category) =>
							{
								return this.GetStandardCount(category);
							};
							Func<ProductCategoryEntity, int, int, List<ProductStandardEntity>> standardsFunc = (category, startIndex, dataCount) =>
							{
								return this.GetStandardList(category, startIndex, dataCount);
							};
							// SetHomePageStandardDatas always goes back to page 1, so typing
							// resets any paging the user did in the grid.
							this.SetHomePageStandardDatas(dataTotalFunc, standardsFunc);
						}
						catch (Exception ex)
						{
							LogLibrary.ErrorLoggerWrite("执行实时查询时出现错误", ex);
						}
					}
					else
					{
						// With nothing to do the loop wakes every 100 ms, so a refresh can start
						// up to about 100 ms after the interval has passed.
						Thread.Sleep(100);
					}
				}
			});

			// Loop for keyword search inside the recognition panel, active only while that panel
			// is visible. It reads the text of _currentTextBox, so the search box must have had
			// focus at least once.
			Task.Run(() =>
			{
				while (base.IsDisposed == false)
				{
					// This loop shares its stamp with the first loop but needs the opposite panel
					// visibility, so at any one check only one of them can act on a stamp.
					if (this.panelWeighAIProductList.Visible
						&& (CommonBasicData.AppDateTime - this._oldRefreshDateTime).TotalMilliseconds >= this._refreshStandardListIntervalTime)
					{
						this._oldRefreshDateTime = DateTime.MaxValue;
						try
						{
							// The spec-select setting is read once per refresh and captured by
							// both query functions below.
							LocationSelectConfig sConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");
							Func<ProductCategoryEntity, int> onGetTotalCountFunc = (category) =>
							{
								SelectProductKeywordInput input = new SelectProductKeywordInput()
								{
									Category = category,
									Keywords = this._currentTextBox.TextBoxText,
									SelectModelSpec = sConfig.IsSelected
								};
								// Count query for the keyword. The page query below sends the same
								// keyword and spec flag, plus sort type, skip and take.
								return IocService.DBOperaion<IBaseDataBLL, int>(DatabaseOperationEnum.GetProductBriefInfoCountByKeywords, input);
							};
							Func<ProductCategoryEntity, int, int, List<ProductBriefInfoEntity>> onGetDatasFunc = (category, startIndex, dataCount) =>
							{
								// The sort type is read on every page request, so a changed
								// setting applies from the next page.
								LocationTypeConfig lConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectProductSortType");
								SelectProductKeywordInput input = new SelectProductKeywordInput()
								{
									Category = category,
									Keywords = this._currentTextBox.TextBoxText,
									SelectModelSpec = sConfig.IsSelected,
									SortType = lConfig.TypeValue,
									SkipCount = startIndex,
									MaxResultCount = dataCount
								};
								return IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetHotProductBriefInfoByKeywords, input);
							};
							// Passes the current text and both query functions to the recognition
							// panel, which calls them for the count and for the pages.
							this.panelWeighAIProductList.SetWeighAIStandardDatas(this._currentTextBox.TextBoxText, onGetTotalCountFunc, onGetDatasFunc);
						}
						catch (Exception ex)
						{
							LogLibrary.ErrorLoggerWrite("执行实时查询时出现错误", ex);
						}
					}
					else
					{
						Thread.Sleep(100);
					}
				}
			});

			// Loop that asks for recognition results 200 ms after a weight result stamps
			// _oldRefreshWeighAIDateTime. Like the others, it clears its stamp first so each
			// weight result gives one query.
			Task.Run(() =>
			{
				while (base.IsDisposed == false)
				{
					if (this.panelWeighAIProductList.Visible
					&& (CommonBasicData.AppDateTime - this._oldRefreshWeighAIDateTime).TotalMilliseconds >= this._refreshWeighAIDataIntervalTime)
					{
						this._oldRefreshWeighAIDateTime = DateTime.MaxValue;
						try
						{
							// Failures are logged and the loop goes on, so the next weight result
							// schedules a new attempt.
							this.panelWeighAIProductList.GetAIProductDatas();
						}
						catch (Exception ex)
						{
							LogLibrary.ErrorLoggerWrite("AI查询时出现异常", ex);
						}
					}
					else
					{
						Thread.Sleep(100);
					}
				}
			});

			// Lays out the search row once, before any resize happens.
			this.PanelSearch_SizeChanged(null, null);
		}

		/// <summary>
		/// 获取值重达到设置值，并且Ai识别开关开启自动开启为AI识别窗口
		/// </summary>
		protected virtual void WeightControl_WeightResult(object sender, EventArgs e)
		{
			// Weight results may come from another thread, so the handler runs again on the UI
			// thread. An unreadable AIStartWeight parses as 0, so any positive weight opens the
			// panel. A weight at or below the threshold hides it.
			if (_allowAIIdentify && CommonBasicData.AIDriveIsActive)
			{
				// Invoke blocks the calling thread until the UI-thread call has finished. The
				// return then stops the body from running a second time on the calling thread.
				if (this.weightControl.InvokeRequired)
				{
					this.weightControl.Invoke(new Action(() =>
					{
						this.WeightControl_WeightResult(sender, e);
					}));
					return;
				}
				// Example: with a threshold of 0.05, a weight of 0.12 shows the panel and 0.03
				// hides it.
				decimal.TryParse(CommonLocationConfigs.GetConfigData<LocationStringConfig>("AIStartWeight").Value, out decimal aiStartWeight);
				this.panelWeighAIProductList.Visible = this.weightControl.Weight > aiStartWeight;
				// Schedules a recognition query 200 ms from now.
				this._oldRefreshWeighAIDateTime = CommonBasicData.AppDateTime;
			}
		}

		protected virtual void PanelSearch_SizeChanged(object sender, EventArgs e)
		{
			// The AI button sits 8 px from the right. The boxes end 4 px before it. Example: panel
			// 400, button 40 gives button x 352 and box width 340.
			this.btnWeighAIProductList.Location = new Point(this.panelSearch.Width - this.btnWeighAIProductList.Width - 8, 7);
			// Without an active AI drive the button still moves, but both boxes keep their current
			// width.
			if (CommonBasicData.AIDriveIsActive)
			{
				this.txtSearch.Width = this.btnWeighAIProductList.Location.X - 12;
				this.txtSerialNumber.Width = this.txtSearch.Width;
			}
		}

		/// <summary>
		/// Only the search box is wired to this handler, so _currentTextBox stays null until the
		/// search box first gains focus.
		/// </summary>
		private void ContentTextBox_GotFocus(object sender, EventArgs e)
		{
			this._currentTextBox = sender as TextBoxEx;
		}
		/// <summary>
		/// Up and Down move the cart selection. Tab in the serial box goes back to the search box.
		/// </summary>
		private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter reaches KeyboardEnter from either box, and KeyboardEnter tells the two boxes
			// apart by focus.
			switch (e.KeyCode)
			{
				// Up and Down are handled here whether or not the box holds text, so they always
				// move the cart selection.
				case Keys.Up:
					this.panelShoppingCart.LostControl();
					break;
				case Keys.Down:
					this.panelShoppingCart.NextControl();
					break;
				case Keys.Return:
					this.KeyboardEnter();
					break;
				// Tab from the search box is left to normal focus handling.
				case Keys.Tab:
					if (this.txtSerialNumber.ContentTextBox.Focused)
					{
						this.txtSearch.ContentTextBox.Focus();
					}
					break;
			}
		}

		/// <summary>
		/// Pairs with ExecuteJudgeMothod. The character that fired a shortcut is dropped and the
		/// box is put back to its placeholder. The flag is cleared so only that one character is
		/// swallowed.
		/// </summary>
		private void ContentTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this._suppressKeyPress)
			{
				(sender as TextBoxEx).Text = (sender as TextBoxEx).DefaultText;
				e.Handled = true;
				this._suppressKeyPress = false;
			}
		}

		/// <summary>
		/// This tests the search box even when the serial box raised the event. So serial edits
		/// also schedule a refresh while the search box holds real text, and nothing is scheduled
		/// while it shows its placeholder.
		/// </summary>
		private void ContentTextBox_TextChanged(object sender, EventArgs e)
		{
			if (this.txtSearch.ContentTextBox.Text.Equals(this.txtSearch.ContentTextBox.DefaultText) == false)
			{
				this._oldRefreshDateTime = CommonBasicData.AppDateTime;
			}
		}
		private void BtnWeighAIProductList_Click(object sender, EventArgs e)
		{
			// BringToFront keeps the panel above the standard list.
			this.panelWeighAIProductList.Visible = !this.panelWeighAIProductList.Visible;
			this.panelWeighAIProductList.BringToFront();
		}

		/// <summary>
		/// A category click shows the current page of the selected category. SetDatas is virtual,
		/// so a subclass can fill more than the standard grid.
		/// </summary>
		private void PanelCategory_ContentControlClick(object sender, EventArgs e)
		{
			this.SetDatas();
		}

		/// <summary>
		/// A repeated click on a category reloads only when off page 1 or when the count has
		/// changed. Clearing _currentCategory makes SetStandardDatas recount.
		/// </summary>
		private void PanelCategory_RepeatContentControlClick(object sender, EventArgs e)
		{
			ProductCategoryEntity category = this._appCategorys.Find(c => c.Id == System.Convert.ToInt64(this.panelCategory.CurrentSelectData.MapKey));
			if (category == null)
			{
				category = new ProductCategoryEntity()
				{
					Name = "全部分类"
				};
			}
			// Example: on page 1 with 37 shown and 37 counted, nothing reloads. If the count is
			// now 38, or the grid is on page 2, the grid goes back to page 1 and is recounted.
			if (this.panelStandard.CurrentPage != 1 || this.panelStandard.DataCountTotal != this.GetStandardCount(category))
			{
				this.panelStandard.CurrentPage = 1;
				this._currentCategory = null;
				// The sender is passed on, but the click handler does not use it.
				this.PanelCategory_ContentControlClick(sender, null);
			}
		}
		private void PanelStandard_ContentControlClick(object sender, EventArgs e)
		{
			// Focus goes back to the search box so scanning can go on. The tile's MapKey is the
			// standard id.
			this._currentTextBox.Focus();
			ErpProductStandardControl control = sender as ErpProductStandardControl;
			// The line is built from the standard id. The otherData marker NewAddProduct tags cart
			// rows that came from a grid tile.
			BillOrderDetailEntity productDetail = BusinessDataCalculate.CreateProductDetail(IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, System.Convert.ToInt64(control.ShowProductStandardInfo.MapKey)));
			this.AddProduct2ShoppingCart(productDetail, "NewAddProduct");
		}

		private void ProductStandard_PageUp(object sender, EventArgs e)
		{
			// Example: on page 1, 1 − 1 = 0 fails the test and only the tip shows. On page 2 the
			// grid goes to page 1.
			if (this.panelStandard.CurrentPage - 1 > 0)
			{
				this.panelStandard.CurrentPage--;
				// The reload goes through the category click path, which keeps the cached count
				// because the category has not changed.
				this.PanelCategory_ContentControlClick(this.panelCategory.CurrentSelectControl, null);
			}
			else
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this.Parent, "已经第一页");
			}
		}

		private void ProductStandard_PageDown(object sender, EventArgs e)
		{
			// On the last page the tip shows and CurrentPage stays as it is.
			if (this.panelStandard.CurrentPage + 1 <= this.panelStandard.PageTotal)
			{
				this.panelStandard.CurrentPage++;
				this.PanelCategory_ContentControlClick(this.panelCategory.CurrentSelectControl, null);
			}
			else
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this.Parent, "已经最后一页");
			}
		}

		private void PageButton_PageUp(object sender, EventArgs e)
		{
			this.panelShoppingCart.LostPage();
		}

		private void PageButton_PageDown(object sender, EventArgs e)
		{
			this.panelShoppingCart.NextPage();
		}

		/// <summary>
		/// The rate is a percentage of the original total. Example: original 200, final 150 gives
		/// 75. Lines whose original total is not positive keep their old rate, which also avoids
		/// dividing by zero.
		/// </summary>
		protected virtual void PanelShoppingCart_ProductControlClick(object sender, EventArgs e)
		{
			ShoppingCartProduct4VELNOLIAWholeEntity pDetail = this.panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIAWholeEntity;
			if (pDetail == null || CommonBasicData.AppConfig.ShowProductUpdateDetailForm == false)
			{
				return;
			}
			if (pDetail.OriginalTotal > 0)
			{
				// The rate is stored on the line before the dialog opens, so the dialog can show
				// it.
				pDetail.DiscountRate = 100 - ((pDetail.OriginalTotal - pDetail.FinalTotal) / pDetail.OriginalTotal) * 100;
			}

			// Two lists of bill types decide which price permission the detail dialog gets.
			// billType comes from the base class.
			List<ErpBillTypeEnum> billTypeList = new List<ErpBillTypeEnum>();
			billTypeList.Add(ErpBillTypeEnum.XSCK);
			billTypeList.Add(ErpBillTypeEnum.XSTH);
			billTypeList.Add(ErpBillTypeEnum.XSTH);

			List<ErpBillTypeEnum> billTypeList1 = new List<ErpBillTypeEnum>()
			{
				ErpBillTypeEnum.CGRK,
				ErpBillTypeEnum.CGTH,
				ErpBillTypeEnum.CGTH
			};

			VELNOLIAUpdateDetailForm frm = new VELNOLIAUpdateDetailForm();
			frm.ProductDetail = pDetail;
			// Sales-side bills use the cost-price permission and purchase-side bills the wholesale
			// one. Other bill types leave the form's default.
			if (billTypeList.Any(b => b == billType))
			{
				frm.ShowPrice = CommonBasicData.UserInfo.IsVisibleCostPrice;
			}
			else if (billTypeList1.Any(b => b == billType))
			{
				frm.ShowPrice = CommonBasicData.UserInfo.IsVisibleWholePrice;
			}
			//删除事件
			frm.DeleteProduct += (sender1, e1) =>
			{
				this.ProductDelete();
			};
			// Only OK raises the cart change event that recalculates totals.
			if (frm.ShowDialog() == DialogResult.OK)
			{
				this.panelShoppingCart.OnShoppingCartChanged();
			}
		}

		/// <summary>
		/// The tip does not stop the request; recognition runs either way.
		/// </summary>
		protected virtual void PanelWeighAIProductList_ResetButtonClick(object sender, EventArgs e)
		{
			if (weightControl.Weight <= 0)
			{
				MessageBoxEx.ShowCommonTip(this, "秤盘重量为0，无法识别，请确认");
			}
			this.panelWeighAIProductList.GetAIProductDatas();
		}

		private void PanelWeighAIProductList_SearchModelStandardClick(object sender, EventArgs e)
		{
			try
			{
				this._currentTextBox.Focus();
				ProductStandardControl control = sender as ProductStandardControl;
				BillOrderDetailEntity productDetail = BusinessDataCalculate.CreateProductDetail(IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, control.Product.StandardId));
				// Added without otherData, unlike rows that come from grid tiles.
				this.AddProduct2ShoppingCart(productDetail);
				// Runs after AddProduct2ShoppingCart returns, whether or not the add went through.
				this.panelWeighAIProductList.SetAIProductData(productDetail);
			}
			finally
			{
				// Clears the box in every case, including when a lookup throws.
				this._currentTextBox.Text = string.Empty;
			}
		}

		/// <summary>
		/// Buttons and keys share one path: the button's Shortcuts entry runs as if its key had
		/// been pressed.
		/// </summary>
		protected virtual void Button_ShortcutsButtonClick(object sender, EventArgs e)
		{
			ShortcutsButton button = sender as ShortcutsButton;
			this.ExecuteKeyboardsMethod(button.Shortcuts);
		}

		/// <summary>
		/// 获取数量（数量大于0的值）
		/// </summary>
		/// <param name="qty"></param>
		/// <returns></returns>
		protected bool GetProductQty(ref decimal qty, int vDecCount = 3)
		{
			// Shows the quantity dialog preloaded with the current value. vDecCount limits the
			// decimals, and callers pass 0 for serial products. On OK the result goes back through
			// ref and true is returned. On cancel qty becomes 0 and false is returned, so callers
			// keep their own copy to restore.
			InputQtyForm qtyFrm = new InputQtyForm();
			qtyFrm.FormTitle = "修改数量";
			qtyFrm.ValidatekDecimalCount = vDecCount;
			qtyFrm.Result = qty;
			qtyFrm.AllowNegative = this._allowNegative;
			if (qtyFrm.ShowDialog() == DialogResult.OK)
			{
				if (qtyFrm.Result == 0)
				{
					qty = 0;
				}
				else
				{
					qty = qtyFrm.Result;
				}
				return true;
			}

			qty = 0; 
			return false;
		}

		/// <summary>
		/// Empty hook. Load calls it with the configured cart width once the base layout is done.
		/// </summary>
		protected virtual void SetUIStyle(int width)
		{
		}

		/// <summary>
		/// Searches by the search-box text, limited to attributes 0–3. CheckServiceProduct treats
		/// attribute 4 as a service product.
		/// </summary>
		protected virtual int GetStandardCount(ProductCategoryEntity category)
		{
			return IocService.DBOperaion<IBaseDataBLL, int>(DatabaseOperationEnum.GetErpStandardCountByCategoryId, category, this.txtSearch.TextBoxText, this._productAttributeList);
		}

		/// <summary>
		/// startIndex and dataCount come from the paging sums in SetStandardDatas or
		/// SetHomePageStandardDatas. The search-box text filters the list as it does the count.
		/// </summary>
		protected virtual List<ProductStandardEntity> GetStandardList(ProductCategoryEntity category, int startIndex, int dataCount)
		{
			return IocService.DBOperaion<IBaseDataBLL, List<ProductStandardEntity>>(
				DatabaseOperationEnum.GetErpStandardsByCategoryId,
				category, this.txtSearch.TextBoxText, this._productAttributeList, startIndex, dataCount);
		}

		/// <summary>
		/// Category clicks and paging end up here. The base version only fills the standard grid.
		/// </summary>
		protected virtual void SetDatas()
		{
			this.SetStandardDatas();
		}

		/// <summary>
		/// The count is recomputed only when the category changes, and the last page is cut short.
		/// Example: total 25, 10 per page, page 3 gives start 20 and count 5.
		/// </summary>
		protected virtual void SetStandardDatas()
		{
			ErpCategoryEntity showCategory = this.panelCategory.CurrentSelectData;
			ProductCategoryEntity selectCategory = this._appCategorys.Find(f => f.Id == System.Convert.ToInt64(showCategory.MapKey));
			if (selectCategory == null)
			{
				selectCategory = new ProductCategoryEntity()
				{
					Name = "全部分类"
				};
			}
			if (this._currentCategory == null || this._currentCategory.Id != selectCategory.Id)
			{
				// Returning to page 1 on a category change keeps startIndex within the new total.
				this.panelStandard.CurrentPage = 1;
				this.panelStandard.DataCountTotal = GetStandardCount(selectCategory);
				this._currentCategory = selectCategory;
			}
			int startIndex = (this.panelStandard.CurrentPage - 1) * this.panelStandard.PageCount;
			int dataCount = this.panelStandard.PageCount;
			// This also covers an empty result. Example: total 0 gives start 0 and count 0.
			if (dataCount > this.panelStandard.DataCountTotal - startIndex)
			{
				dataCount = this.panelStandard.DataCountTotal - startIndex;
			}

			// The list query also passes the search text, so the grid shows the category filtered
			// by what is typed.
			List<ProductStandardEntity> standards = GetStandardList(selectCategory, startIndex, dataCount);
			this.panelStandard.SetPageDatas(this.SetShowProductInfo(standards));
		}

		/// <summary>
		/// Always shows page 1 with a fresh count. Used by the background refresh and the Enter
		/// search, where the text may have changed.
		/// </summary>
		protected void SetHomePageStandardDatas(Func<ProductCategoryEntity, int> dataTotalFunc, Func<ProductCategoryEntity, int, int, List<ProductStandardEntity>> standardsFunc)
		{
			// Same category lookup and fallback as SetStandardDatas, but _currentCategory is left
			// alone, so the next category click still compares against the old cached category.
			ProductCategoryEntity selectCategory = this._appCategorys.Find(f => f.Id == System.Convert.ToInt64(this.panelCategory.CurrentSelectData.MapKey));
			if (selectCategory == null)
			{
				selectCategory = new ProductCategoryEntity() { Name = "全部分类" };
			}
			this.panelStandard.CurrentPage = 1;
			// The count comes first, and the page sums below are limited by it. Example: PageCount
			// 12 and total 5 give start 0 and count 5.
			this.panelStandard.DataCountTotal = dataTotalFunc(selectCategory);
			int startIndex = (this.panelStandard.CurrentPage - 1) * this.panelStandard.PageCount;
			int dataCount = this.panelStandard.PageCount;
			if (dataCount > this.panelStandard.DataCountTotal - startIndex)
			{
				dataCount = this.panelStandard.DataCountTotal - startIndex;
			}

			List<ProductStandardEntity> standards = standardsFunc(selectCategory, startIndex, dataCount);
			this.panelStandard.SetPageDatas(this.SetShowProductInfo(standards));
		}

		/// <summary>
		/// Products and barcodes are loaded in two batches and matched in memory. Every standard
		/// needs a matching product row; one without a barcode row shows no barcode.
		/// </summary>
		protected virtual List<BaseShowProductEntity> SetShowProductInfo(List<ProductStandardEntity> standards)
		{
			// Two batched queries, one for products and one for barcodes, instead of one query per
			// standard. Each standard then finds its rows with a linear Find over both lists.
			List<ProductEntity> products = IocService.DBOperaion<IBaseDataBLL, List<ProductEntity>>(DatabaseOperationEnum.GetProductListByProductIds, standards.Select(s => s.ProductId).ToList());
			List<ProductStandardBarCodeEntity> barCodes = IocService.DBOperaion<IBaseDataBLL, List<ProductStandardBarCodeEntity>>(DatabaseOperationEnum.GetBarCodeListByStandardIds, standards.Select(s => s.Id).ToList());
			List<BaseShowProductEntity> viewDatas = new List<BaseShowProductEntity>();

			for (int i = 0; i < standards.Count; i++)
			{
				ProductStandardEntity standard = standards[i];
				ProductEntity product = products.Find(p => p.Id == standard.ProductId);
				// When a standard has several barcodes, Find takes the first one.
				ProductStandardBarCodeEntity barCode = barCodes.Find(b => b.BaseProductStandardId == standard.Id);
				viewDatas.Add(this.CreateShowProductInfo(standard, product, barCode));
			}
			return viewDatas;
		}

		protected virtual BaseShowProductEntity CreateShowProductInfo(ProductStandardEntity standard, ProductEntity product, ProductStandardBarCodeEntity barCode)
		{
			// The tile price is the buying price, or 0 when none is set. MapKey holds the standard
			// id, which PanelStandard_ContentControlClick reads back.
			return new ShowProduct4VELNOLIAPriceEntity()
			{
				MapKey = standard.Id,
				ProductName = product.Name,
				StandardName = standard.StandardName,
				ProductCode = product.Code,
				ProductSpec = product.Spec,
				ProductModel = product.Model,
				ProductBarCode = barCode?.BarCode,
				Price = standard.BuyingPrice.GetValueOrDefault(),
				ProductImgUrl = product.ImgUrl
			};
		}

		protected virtual bool CheckServiceProduct(ProductEntity product)
		{
			// Attribute 4 marks a service product. KeyboardEnter skips such products in both of
			// its lookups.
			return product.ProductAttribute == 4;
		}

		/// <summary>
		/// Needs the network. The lookup blocks inside the loading form. A serial number sent back
		/// by the server replaces the typed one. On failure, the box is cleared and the typed value
		/// is shown in the message.
		/// </summary>
		private void GetSerialNumberProduct()
		{
			if (CommonBasicData.NetworkState == false)
			{
				MessageBoxEx.ShowWarning(this.Theme.GetResToString("tip_network_error_string"), "获取序列号商品(GetSerialNumberProduct)");
				return;
			}
			if (string.IsNullOrWhiteSpace(this.txtSerialNumber.TextBoxText))
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "请输入搜索内容");
				return;
			}
			ProductIdSequenceNumberDto productInfo = new ProductIdSequenceNumberDto();
			// The server reply replaces productInfo inside the loading-form action, and the call
			// blocks on Result. A ProductId of 0 or less counts as not found.
			LoadingWaitForm.ShowLoadingForm(() =>
			{
				var requestInfo = IocService.NetworkRequestAsync<ISerialNumberAPI, ProductIdSequenceNumberDto>(
					NetworkRequestEnum.GetProductIdBySequenceNumber, this.txtSerialNumber.TextBoxText, this.GetSNOtherStoreId());
				productInfo = requestInfo.Result;
			});
			if (productInfo.ProductId > 0)
			{
				ProductDetailEntity product = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByProductId, productInfo.ProductId, true);
				if (product != null)
				{
					BillOrderDetailEntity productDetail = BusinessDataCalculate.CreateProductDetail(product);
					string snNumber = this.txtSerialNumber.TextBoxText;
					if (!string.IsNullOrWhiteSpace(productInfo.SequenceNumber))
					{
						snNumber = productInfo.SequenceNumber;
					}
					productDetail.SequenceNumber = snNumber;
					// Added without otherData. On success AddProduct2ShoppingCart clears both
					// boxes.
					this.AddProduct2ShoppingCart(productDetail);
				}
				else
				{
					string sn = this.txtSerialNumber.TextBoxText;
					this.txtSerialNumber.TextBoxText = string.Empty;
					MessageBoxEx.ShowMessageEnterClose($"没有找到序列号【{sn}】商品数据", "请确认服务器商品是否被删除/禁用/前台隐藏或设置了限定方案等，如果上述行为，请修改后更新基础数据再重试！");
				}
			}
			else
			{
				string sn = this.txtSerialNumber.TextBoxText;
				this.txtSerialNumber.TextBoxText = string.Empty;
				MessageBoxEx.ShowMessageEnterClose($"没有找到序列号【{sn}】商品数据", $"请确认服务器序列号【{sn}】是否存在");
			}
		}

		/// <summary>
		/// 0 is the base default. Subclasses supply another store for serial lookups.
		/// </summary>
		protected virtual long GetSNOtherStoreId()
		{
			return 0;
		}

		/// <summary>
		/// 加入购物车
		/// </summary>
		protected virtual void AddProduct2ShoppingCart(BillOrderDetailEntity productDetail, object otherData = null)
		{
			// Order matters: the quantity is settled first (from the scale or a dialog), then the
			// positive-quantity check runs, then the serial step and the business-data step. Any
			// refusal returns before anything reaches the cart.
			if (!this.SetProductQty(productDetail))
			{
				return;
			}
			// Example: a line whose quantity is still 0 after SetProductQty stops here with a tip.
			if (productDetail.Qty <= 0)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "商品数量必须大于0");
				return;
			}
			//加入序列号商品
			if (!this.AddSeriallNumberProduct2ShoppingCart(productDetail))
			{
				return;
			}
			// 对业务数据进行处理
			if (!this.AddBSDataProduct2ShoppingCart(productDetail))
			{
				return;
			}
			// An empty selection means the cart has nothing yet, so this product starts a new bill
			// in the log.
			if (this.panelShoppingCart.CurrentSelectData == null)
			{
				LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}Erp新开账单", $"开单时间：{CommonBasicData.AppDateTime}");
			}
			// The cart row comes from a virtual factory. OtherData carries the caller's marker,
			// such as NewAddProduct from a grid tile.
			BaseShowShoppingCartProductEntity scProduct = this.CreateShowShoppingCartProductInfo(productDetail);
			scProduct.OtherData = otherData;
			this.panelShoppingCart.AddOrderProduct(scProduct);
			// The log records the product, unit, quantity and search-box content before the boxes
			// are cleared below.
			string productInfo = $"商品：{productDetail.ProductName}({productDetail.ProductId})," +
				$"单位：{productDetail.StandardName}({productDetail.ProductStandardId})," +
				$"数量：{productDetail.Qty}," +
				$"录入框内容：{this.txtSearch.Text}";
			LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}新增商品",
				$"{productInfo},金额：{productDetail.FinalPrice * productDetail.Qty},新增时间：{CommonBasicData.AppDateTime}");
			// Both boxes are cleared only after a successful add. On an early return, the typed
			// text stays for a retry.
			this.txtSearch.TextBoxText = string.Empty;
			this.txtSerialNumber.TextBoxText = string.Empty;
		}

		/// <summary>
		/// The base class refuses serial-number products. Subclasses that support them override
		/// this.
		/// </summary>
		protected virtual bool AddSeriallNumberProduct2ShoppingCart(BillOrderDetailEntity productDetail)
		{
			if (productDetail.IsEnableSerialNumber)
			{
				MessageBoxEx.ShowMessage("暂不支持序列号商品加入购物车", "");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Checks that no serial number appears twice anywhere in the cart and, in Strict mode,
		/// that none is empty. Offending lines are highlighted.
		/// </summary>
		protected virtual bool CheckSerialNumbers()
		{
			// The first pass only finds out whether any line is a serial product. The second pass
			// checks all of them.
			bool isHasSn = false;
			for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
			{
				ShoppingCartProduct4VELNOLIANoPriceEntity product = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIANoPriceEntity;
				if (product == null)
				{
					// A cart line of another type ends the check as passed.
					return true;
				}
				if (product.ProductDetail.IsEnableSerialNumber)
				{
					isHasSn = true;
					break;
				}
			}
			if (isHasSn)
			{
				//检查序列号是否重复或为空
				bool isError = false;
				List<string> allSnList = new List<string>();
				foreach (ShoppingCartProduct4VELNOLIANoPriceEntity item in this.panelShoppingCart.Datas)
				{
					// Clear old highlights first, so only the current errors stay marked.
					item.IsHighlighted = false;
					if (item.ProductDetail.IsEnableSerialNumber == false)
					{
						continue;
					}
					if (!string.IsNullOrWhiteSpace(item.ProductDetail.SequenceNumber))
					{
						// Serial numbers are stored joined with 'я'. RemoveEmptyEntries ignores
						// empty pieces.
						string[] snData = item.ProductDetail.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries);
						foreach (var sn in snData)
						{
							// The later line holding a repeated number is the one highlighted.
							if (allSnList.Find(ts => ts.Equals(sn)) != null)
							{
								//重复数据了，检查不通过
								item.IsHighlighted = true;
								isError = true;
							}
							allSnList.Add(sn);
						}
					}
					else
					{
						// Outside Strict mode, a serial line with no numbers passes.
						if (CommonBasicData.ServerConfig.SerialNumberManageType == "Strict")
						{
							//数据为空了，检查不通过
							item.IsHighlighted = true;
							isError = true;
						}
					}
				}
				// Repaint so the new highlights show.
				this.panelShoppingCart.Refresh();
				if (isError)
				{
					//商品检查不通过
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// 创建购物车商品详情
		/// </summary>
		protected virtual BaseShowShoppingCartProductEntity CreateShowShoppingCartProductInfo(BillOrderDetailEntity pDetail)
		{
			// FinalPrice starts as the buying price times DefaultDiscount. Example: buying 10 with
			// DefaultDiscount 1 gives 10.
			return new ShoppingCartProduct4VELNOLIAWholeEntity()
			{
				ProductDetail = pDetail,
				MapKey = pDetail.ProductStandardId,
				ProductName = pDetail.ProductName,
				StandardName = pDetail.StandardName,
				Qty = pDetail.Qty,
				ProductId = pDetail.ProductId,
				ProductStandardId = pDetail.ProductStandardId,
				StandardRelation = pDetail.StandardRelation,
				ProductSpec = pDetail.Spec,
				ProductModel = pDetail.Model,
				BarCode = pDetail.BarCode,
				BuyingPrice = pDetail.BuyingPrice,
				FinalPrice = pDetail.BuyingPrice * this.DefaultDiscount,
				ProductAttribute = pDetail.ProductAttribute,
				Remark = pDetail.Remark,
				SubUnitName = pDetail.SubUnitName,
				SubUnitQty = pDetail.SubUnitQty
			};
		}

		/// <summary>
		/// In Strict mode, a serial product's quantity comes only from its serial numbers, so
		/// direct edits are refused.
		/// </summary>
		protected virtual bool CheckSerialNumberProductUpdateQty(BillOrderDetailEntity pDetail)
		{
			if (pDetail.IsEnableSerialNumber && CommonBasicData.ServerConfig.SerialNumberManageType == "Strict")
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "序列号商品禁止修改数量");
				return false;
			}
			return true;
		}

		/// <summary>
		/// StandardRelation is how many base units one unit holds. In Strict mode, relation × qty
		/// must be whole. Example: relation 12 with qty 0.5 gives 6 and passes; qty 0.3 gives 3.6
		/// and is refused.
		/// </summary>
		protected virtual bool UpdateSerialNumber(BillOrderDetailEntity pDetail)
		{
			if (pDetail.StandardRelation != 1)
			{
				decimal allqty = pDetail.StandardRelation * pDetail.Qty;
				// Formatting to at most three decimals and parsing as int fails for any fraction,
				// which leaves result at 0. Example: 3.6 gives "3.6", the parse fails, result is 0
				// and the difference is 3.6. A whole 6 parses to 6 and the difference is 0.
				int.TryParse(allqty.ToString("0.###"), out int result);
				if (Math.Abs(allqty - result) != 0)
				{
					// Outside Strict mode, a fractional total still goes on to the picker.
					if (CommonBasicData.ServerConfig.SerialNumberManageType == "Strict")
					{
						MessageBoxEx.ShowMessage("商品数量与序列号数量不一致，无法加入购物退货", "");
						return false;
					}
				}
			}
			if (CommonBasicData.NetworkState == false)
			{
				MessageBoxEx.ShowWarning(this.Theme.GetResToString("tip_network_error_string"), "获取商品序列号(AddProduct2ShoppingCart)");
				return false;
			}
			// Fetches every serial number of this product for the store (skip 0, take
			// int.MaxValue). A failed request is logged and gives null.
			var response = LoadingWaitForm.ShowLoadingForm<SerialNumberItemsResponse>(() =>
			{
				try
				{
					var requestResult = IocService.NetworkRequestAsync<ISerialNumberAPI, SerialNumberItemsResponse>(
						NetworkRequestEnum.GetProductSequenceNumberList,
						CommonBasicData.PosBindInfo.StoreId, pDetail.ProductId, string.Empty, 0, int.MaxValue).Result;
					// The first tuple item is null, and the response is carried in the second.
					return new Tuple<Func<SerialNumberItemsResponse>, SerialNumberItemsResponse>(null, requestResult);
				}
				catch (Exception ex)
				{
					LogLibrary.ErrorLoggerWrite("获取序列号时出现错误", ex);
					return null;
				}
			});
			bool isStricted = CommonBasicData.ServerConfig.SerialNumberManageType == "Strict";
			// Strict mode needs at least one available serial number.
			if (response == null || (response.TotalCount <= 0 && isStricted))
			{
				MessageBoxEx.ShowMessage("当前商品无可用序列号", $"商品【{pDetail.ProductName}】无可用序列号，请添加序列号后重试");
				return false;
			}
			// Quantity is set to 1 while the picker is open and restored if the picker is
			// cancelled or returns no serials.
			decimal qty = pDetail.Qty;
			pDetail.Qty = 1;

			SelectProductSerialNumberForm frm = new SelectProductSerialNumberForm();
			frm.IsErpSelectProduct = true;
			frm.ProductDetail = pDetail;
			frm.AllSerialNumberList = response.Items;
			// Serials already on the line are preselected, split on the same separator that the
			// join below uses.
			frm.SerialNumberList = pDetail.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries).ToList();
			if (frm.ShowDialog() != DialogResult.OK)
			{
				pDetail.Qty = qty;
				return false;
			}
			if (frm.SerialNumberList.Count > 0)
			{
				pDetail.SequenceNumber = string.Join("я", frm.SerialNumberList);
				if (pDetail.StandardRelation == 1)
				{
					// With relation 1 the quantity is the number of serials. Example: 3 picked
					// gives qty 3.
					pDetail.Qty = frm.SerialNumberList.Count;
				}
				else
				{
					// The quantity follows the picked serials. Example: 24 serials with relation
					// 12 gives qty 2.
					pDetail.Qty = frm.SerialNumberList.Count / pDetail.StandardRelation;
				}
				return true;
			}
			else
			{
				pDetail.Qty = qty;
				if (isStricted)
				{
					MessageBoxEx.ShowCommonTip(this, "无可用序列号，添加失败");
					return false;
				}
			}
			// Reached when the picker returns no serials outside Strict mode. The quantity has
			// been restored and the update still counts as done.
			return true;
		}

		/// <summary>
		/// 设置商品数量
		/// </summary>
		/// <param name="productDetail"></param>
		protected virtual bool SetProductQty(BillOrderDetailEntity productDetail)
		{
			// Only weighed products (PricingMode 2) that are not transmitted products get a
			// quantity here. All others keep the quantity they came with.
			if (!productDetail.IsTransmitProduct && productDetail.PricingMode == 2)
			{
				WeighEntity weighConfig = WeighConfig.GetWeighConfig();
				// Without a configured, linked scale, the quantity comes from manual entry, if the
				// server allows it. The warning appears once per control because _showWeightTip is
				// cleared after the first time.
				if (weighConfig == null || weighConfig.DeviceName.Equals("None") || this.weightControl.WeightDeviceLinkSuccessful == false)
				{
					if (CommonBasicData.ServerConfig.IsAllowManualEnter)
					{
						if (this._showWeightTip)
						{
							MessageBoxEx.ShowMessage("未连接称重设备，无法获取称重数量", "当前商品为称重商品，但未配置称重设备或设备配置无效，跳转到手动修改数量界面");
							this._showWeightTip = false;
						}
						decimal currentQty = productDetail.Qty;
						decimal result = productDetail.Qty;
						// Serial products allow no decimals in the quantity dialog.
						int decCount = 3;
						if (productDetail.IsEnableSerialNumber)
						{
							decCount = 0;
						}
						// Zero is always refused. Negatives are refused unless _allowNegative is
						// set. On refusal, the original quantity is put back.
						if (GetProductQty(ref result, decCount) == false || (result <= 0 && !_allowNegative) || (result == 0 && _allowNegative))
						{
							productDetail.Qty = currentQty;
							return false;
						}
						productDetail.Qty = result;
					}
					else
					{
						MessageBoxEx.ShowMessage("后台门店机构配置-零售设置下不允许修改商品数量", "");
						return false;
					}
				}
				else
				{
					// A false return from the scale read stops the add.
					if (!this.weightControl.SetWeightQty(productDetail))
					{
						return false;
					}
					// With a scale reading, the line is priced at the retail price.
					productDetail.BuyingPrice = productDetail.RetailPrice;
				}
			}
			return true;
		}

		/// <summary>
		/// Manual entry is used when there is no scale, or when quick weighing with auto-confirm is
		/// on and continuous weighing is off. All other scale setups read the scale, and continuous
		/// weighing blocks the edit.
		/// </summary>
		protected virtual bool UpdateProductQty(BaseShowShoppingCartProductEntity pDetail)
		{
			WeighEntity weighConfig = WeighConfig.GetWeighConfig();
			// Example: a device is set with IsQuickWight 1, IsAutoOk 1 and IsSeriesWeight 0, which
			// takes manual entry. The same setup with IsAutoOk 0 goes to the scale branch.
			if (weighConfig == null || weighConfig.DeviceName.Equals("None") || (!weighConfig.DeviceName.Equals("None") && weighConfig.IsQuickWight != 0 && weighConfig.IsAutoOk != 0 && weighConfig.IsSeriesWeight == 0))
			{
				if (CommonBasicData.ServerConfig.IsAllowManualEnter)
				{
					decimal currentQty = pDetail.Qty;
					decimal result = pDetail.Qty;
					ShoppingCartProduct4VELNOLIANoPriceEntity noPricePDetail = pDetail as ShoppingCartProduct4VELNOLIANoPriceEntity;
					if (!(pDetail is ShoppingCartProduct4VELNOLIANoPriceEntity))
					{
						noPricePDetail = pDetail as ShoppingCartProduct4VELNOLIAWholeEntity;
					}
					int decCount = 3;
					if (noPricePDetail.ProductDetail.IsEnableSerialNumber)
					{
						decCount = 0;
					}
					// A Whole entry is also a NoPrice entry (the assignment above needs that), so
					// both go through the sub-unit dialog here.
					ShoppingCartProduct4VELNOLIANoPriceEntity snPDetail = (pDetail as ShoppingCartProduct4VELNOLIANoPriceEntity);
					if (snPDetail != null)
					{
						// The sub-unit dialog here always requires a quantity above zero, whatever
						// RequireUpdateQtyGreaterThanZero says.
						return this.ShowInputQtyWithSubUnit(pDetail, snPDetail, decCount, false, true);
					}
					if (GetProductQty(ref result, decCount) == false || (result <= 0 && !_allowNegative) || (result == 0 && _allowNegative))
					{
						pDetail.Qty = currentQty;
						return false;
					}
					pDetail.Qty = result;
				}
				else
				{
					MessageBoxEx.ShowMessage("后台门店机构配置-零售设置下不允许修改商品数量", "");
					return false;
				}
			}
			else
			{
				if (weighConfig.IsSeriesWeight != 0)
				{
					MessageBoxEx.ShowMessage("连续称重模式下，禁止修改数量", "");
					return false;
				}
				// Uses the row's own detail so the scale result lands in it, then copies the
				// quantity up to the cart row.
				BillOrderDetailEntity productDetail = (pDetail as ShoppingCartProduct4VELNOLIANoPriceEntity ?? pDetail as ShoppingCartProduct4VELNOLIAWholeEntity).ProductDetail;
				if (!this.weightControl.SetWeightQty(productDetail))
				{
					return false;
				}
				pDetail.Qty = productDetail.Qty;
			}
			return true;
		}

		/// <summary>
		/// Price entry is turned on only while the action runs. The old value comes back in finally
		/// even if the action throws.
		/// </summary>
		protected virtual void NotCostAuthAllowEnterPrice(Action action, bool forcedEntry = false)
		{
			bool currentValue = _showWeightFormPrice;
			try
			{
				// The server setting or forcedEntry can switch price entry on, but neither can
				// switch it off, so a screen that already shows prices keeps them.
				if (CommonBasicData.ServerConfig.NotCostAuthAllowEnterPrice || forcedEntry)
				{
					_showWeightFormPrice = true;
				}
				action.Invoke();
			}
			finally
			{
				_showWeightFormPrice = currentValue;
			}
		}

		/// <summary>
		/// Same as the Action overload, but the action learns whether price entry was off before
		/// this call.
		/// </summary>
		protected virtual void NotCostAuthAllowEnterPrice(Action<bool> action, bool forcedEntry = false)
		{
			bool currentValue = _showWeightFormPrice;
			try
			{
				if (CommonBasicData.ServerConfig.NotCostAuthAllowEnterPrice || forcedEntry)
				{
					_showWeightFormPrice = true;
				}
				// The action gets true when price display was off before this call.
				action(!currentValue);
			}
			finally
			{
				_showWeightFormPrice = currentValue;
			}
		}

		/// <summary>
		/// ExecuteShortcutKeysFunction calls this to block every shortcut action on a retail sales
		/// bill.
		/// </summary>
		protected bool CheckRetailBill()
		{
			if (this._isRetailBill)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "零售销售出库单禁止修改");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Negative quantities are allowed only on purchase-return-out bills, and only for a
		/// selected line that is not a serial product. The finally block resets the flag so it
		/// never carries over to another action.
		/// </summary>
		protected void ExecuteShortcutKeysFunction(Action action = null)
		{
			try
			{
				this._allowNegative = false;
				if (base.billType == ErpBillTypeEnum.CGTH)
				{
					var product = this.panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIAWholeEntity;
					if (product != null)
					{
						this._allowNegative = !product.ProductDetail.IsEnableSerialNumber;
					}
				}
				// The retail check runs after _allowNegative has been set. The finally block
				// resets it even when the check blocks the action.
				if (CheckRetailBill())
				{
					action?.Invoke();
				}
			}
			finally
			{
				this._allowNegative = false;
			}
		}

		/// <summary>
		/// Base returns 0. CallInProduct passes the value to the import dialog, and an exception
		/// thrown by an override shows as a tip and stops the import.
		/// </summary>
		protected virtual long GetCompanyId()
		{
			return 0;
		}

		/// <summary>
		/// Base returns 0. CallInProduct passes it to the import dialog as the warehouse.
		/// </summary>
		protected virtual long GetWhsId()
		{
			return 0;
		}

		/// <summary>
		/// Enter in the serial box goes to the serial-number lookup. Enter anywhere else searches
		/// by keyword.
		/// </summary>
		private void KeyboardEnter()
		{
			if (this.txtSerialNumber.ContentTextBox.Focused)
			{
				this.GetSerialNumberProduct();
				return;
			}
			// Cancel any pending background refresh so it cannot replace what this search puts in
			// the standard list.
			this._oldRefreshDateTime = DateTime.MaxValue;
			if (string.IsNullOrEmpty(this.txtSearch.TextBoxText))
			{
				return;
			}

			// First stage: barcode lookup with the flag set to true. Each result is filtered below
			// before it becomes a bill line.
			List<ProductDetailEntity> products = IocService.DBOperaion<IBaseDataBLL, List<ProductDetailEntity>>(DatabaseOperationEnum.GetProductDetailByBarCode, this.txtSearch.TextBoxText, true);

			List<BillOrderDetailEntity> datas = new List<BillOrderDetailEntity>();
			for (int i = 0; i < products.Count; i++)
			{
				ProductDetailEntity product = products[i];
				// Skip deleted, inactive, hidden and service products. The Standards[0] check
				// needs every returned product to have at least one standard.
				if (product.Product.IsDeleted == true
					|| product.Product.IsActive == false
					|| product.Product.IsHide == true
					|| product.Standards[0].IsHide == true
					|| this.CheckServiceProduct(product.Product))
				{
					//商品为已删除，商品为禁用，商品为隐藏
					continue;
				}
				datas.Add(BusinessDataCalculate.CreateProductDetail(product));
			}

			List<BillOrderDetailEntity> details = null;
			BillOrderDetailEntity detail = null;
			// No keyword match: try an exact product lookup. Several visible units are listed in
			// the standard panel; a single one is added at once.
			if (datas.Count <= 0)
			{
				// Second stage, reached only when the barcode stage left nothing: an exact lookup
				// by product code.
				ProductDetailEntity product = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByProductCode, this.txtSearch.TextBoxText, false);
				if (product != null)
				{
					if (product.Product.IsDeleted == false
						&& product.Product.IsActive
						&& product.Product.IsHide == false
						&& this.CheckServiceProduct(product.Product) == false)
					{
						// Hidden units are dropped. If none is left, this stage finds nothing.
						List<ProductStandardEntity> standards = product.Standards.FindAll(s => !s.IsHide).ToList();
						if (standards.Count > 0)
						{
							if (standards.Count > 1)
							{
								Func<ProductCategoryEntity, int> dataTotalFunc = (category) =>
								{
									return standards.Count;
								};
								Func<ProductCategoryEntity, int, int, List<ProductStandardEntity>> standardsFunc = (category, startIndex, dataCount) =>
								{
									// GetRange works here because SetHomePageStandardDatas always
									// asks for page 1, clamped to standards.Count.
									return standards.GetRange(startIndex, dataCount);
								};
								this.SetHomePageStandardDatas(dataTotalFunc, standardsFunc);
								return;
							}
							else
							{
								ProductStandardEntity standard = standards[0];
								// With one visible unit, the line is built from that unit and its
								// barcode, if it has one.
								detail = BusinessDataCalculate.CreateProductDetail(product.Category, product.Product, standard, product.BarCodes.Find(b => b.BaseProductStandardId == standard.Id));
							}
						}
					}
				}
				// Still nothing found: run the normal standard search. If exactly one tile comes
				// back, it is added as if clicked.
				if (detail == null)
				{
					// 校验本地符合条件数据
					Func<ProductCategoryEntity, int> dataTotalFunc = (category) =>
					{
						return this.GetStandardCount(category);
					};
					Func<ProductCategoryEntity, int, int, List<ProductStandardEntity>> standardsFunc = (category, startIndex, dataCount) =>
					{
						return this.GetStandardList(category, startIndex, dataCount);
					};
					// Third stage: the grid is filled from the current text. Several matches stay
					// in the grid for the user to click.
					this.SetHomePageStandardDatas(dataTotalFunc, standardsFunc);
					if (this.panelStandard.DataCountTotal > 0)
					{
						// 如果只有一个数据则直接进行手动添加动作
						if (this.panelStandard.DataCountTotal == 1)
						{
							// The first child of the grid is taken as the single tile, and the
							// click handler reads its MapKey.
							this.PanelStandard_ContentControlClick(this.panelStandard.Controls[0], null);
						}
						return;
					}
				}
			}
			else
			{
				// If the picker returns OK with nothing selected, detail still holds the first
				// match, and that match is added below.
				detail = datas[0];
				// Several keyword matches open a picker. Cancelling adds nothing.
				if (datas.Count > 1)
				{
					SelectProductForm frm = new SelectProductForm(false);
					frm.ProducDatas = datas;
					if (frm.ShowDialog() != DialogResult.OK)
					{
						return;
					}
					details = frm.SelectBillProduct;
				}
			}
			if (details != null && details.Any())
			{
				foreach (var item in details)
				{
					this.AddProduct2ShoppingCart(item);
				}
			}
			else
			{
				if (detail == null)
				{
					MessageBoxEx.ShowComonTipDisposedHideTip(this, "没有找到相关商品");
					return;
				}
				this.AddProduct2ShoppingCart(detail);
			}
			// Re-stamp so the standard list reloads after the search box has been cleared by
			// AddProduct2ShoppingCart.
			this._oldRefreshDateTime = CommonBasicData.AppDateTime;
		}

		/// <summary>
		/// 引入商品
		/// </summary>
		protected void CallInProduct()
		{
			// The dialog gets the bill type and, from the virtual hooks, the company and the
			// warehouse. Only OK passes its data on to CallInProductHandle.
			CallInProductForm frm = new CallInProductForm();
			frm.BillType = this.billType;
			try
			{
				frm.CompanyId = this.GetCompanyId();
				frm.WhsId = this.GetWhsId();
			}
			catch (Exception ex)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, ex.Message);
				return;
			}
			if (frm.ShowDialog() == DialogResult.OK)
			{
				this.CallInProductHandle(frm.BillData, frm.Details);
			}
		}

		/// <summary>
		/// Empty in the base. Subclasses turn the imported bill and its lines into cart rows.
		/// </summary>
		protected virtual void CallInProductHandle(object billData, List<object> details)
		{
		}

		/// <summary>
		/// Toggles gift state. The cart change event recalculates totals.
		/// </summary>
		protected void ProductGift()
		{
			if (this.panelShoppingCart.CurrentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
				return;
			}
			ShoppingCartProduct4VELNOLIAWholeEntity pDetail = this.panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIAWholeEntity;
			// Each call flips the flag, so a second press puts the line back as it was.
			pDetail.IsGift = !pDetail.IsGift;
			string action = "赠送";
			if (!pDetail.IsGift)
			{
				action = "取消赠送";
			}
			//商品信息
			string productInfo = $"商品编号：{pDetail.MapKey}," +
				$"名称：{pDetail.ProductName}";
			LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}进行商品{action}操作",
				$"{productInfo},操作时间：{CommonBasicData.AppDateTime}");
			this.panelShoppingCart.OnShoppingCartChanged();
		}

		/// <summary>
		/// Needs price permission. The new final price sets the totals. Example: price 10, qty 3,
		/// final 8 gives original 30, final 24, discount 6.
		/// </summary>
		protected void ProductDiscount(bool hiddenInput = false)
		{
			if (this._showWeightFormPrice == false)
			{
				MessageBoxEx.ShowMessage("暂无操作权限，操作失败", "");
				return;
			}
			if (this.panelShoppingCart.CurrentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
				return;
			}
			ShoppingCartProduct4VELNOLIAWholeEntity pDetail = this.panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIAWholeEntity;
			InputDiscountForm frm = new InputDiscountForm();
			// Permission was already checked through _showWeightFormPrice, so the dialog's own
			// check is switched off.
			frm.CheckPermissions = false;
			frm.FormTitle = "商品折扣";
			frm.DiscountQty = pDetail.Qty;
			frm.DiscountValue = pDetail.BuyingPrice;
			frm.HiddenInput = hiddenInput;
			// Negative totals are allowed in the dialog only while ExecuteShortcutKeysFunction has
			// set _allowNegative for a purchase-return line.
			frm.DiscountTotalNegative = this._allowNegative;
			if (frm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			pDetail.FinalPrice = frm.Result;
			pDetail.OriginalTotal = (pDetail.BuyingPrice * pDetail.Qty).Total();
			pDetail.FinalTotal = (pDetail.FinalPrice * pDetail.Qty).Total();
			pDetail.DiscountTotal = pDetail.OriginalTotal - pDetail.FinalTotal;
			// Line totals changed, so any earlier bill-wide reduction is dropped.
			this._billDiscountTotal = 0;

			//商品信息
			string productInfo = $"商品编号：{pDetail.MapKey}," +
				$"名称：{pDetail.ProductName}," +
				$"数量：{pDetail.Qty}";
			LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}对商品进行折扣",
				$"{productInfo},折后金额：{pDetail.FinalTotal:0.00},打折时间：{CommonBasicData.AppDateTime}");
			this.panelShoppingCart.OnShoppingCartChanged();
		}

		/// <summary>
		/// 整单折扣
		/// </summary>
		protected void OrderDiscount(bool hiddenInput = false)
		{
			if (this._showWeightFormPrice == false)
			{
				MessageBoxEx.ShowMessage("暂无操作权限，操作失败", "");
				return;
			}
			if (this.panelShoppingCart.CurrentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
				return;
			}
			// The reduction is capped at the sum of the final totals of non-gift lines. Example:
			// lines of 50 and 30 plus a gift of 20 give a cap of 80.
			decimal maxDiscountTotal = 0;
			for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
			{
				ShoppingCartProduct4VELNOLIAWholeEntity pDetail = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity;
				if (pDetail.IsGift == false)
				{
					maxDiscountTotal += pDetail.FinalTotal;
				}
			}
			if (maxDiscountTotal <= 0)
			{
				MessageBoxEx.ShowMessage("可优惠金额为0，操作无效", "");
				return;
			}
			OrderDiscountForm frm = new OrderDiscountForm();
			frm.FormTitle = "整单减免";
			frm.MaxSpecial = maxDiscountTotal;
			// The dialog opens with the full cap as its value.
			frm.Result = maxDiscountTotal;
			frm.HiddenInput = hiddenInput;
			if (frm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// Only the amount is stored here. It is not spread over the lines.
			this._billDiscountTotal = frm.Result;
			this.panelShoppingCart.OnShoppingCartChanged();
			LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}进行了整单减免",
				$"减免金额：{this._billDiscountTotal:0.##},操作时间：{CommonBasicData.AppDateTime}");
		}

		/// <summary>
		/// Needs price permission and a selected line.
		/// </summary>
		protected void UpdateProductPrice(bool hiddenInput = false)
		{
			if (this._showWeightFormPrice == false)
			{
				MessageBoxEx.ShowMessage("暂无操作权限，操作失败", "");
				return;
			}
			if (this.panelShoppingCart.CurrentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
				return;
			}
			ShoppingCartProduct4VELNOLIAWholeEntity pDetail = this.panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIAWholeEntity;
			InputProductPriceForm frm = new InputProductPriceForm();
			frm.FormTitle = "商品改价";
			frm.Result = pDetail.BuyingPrice;
			// The dialog gets the absolute quantity, so in total mode the sign comes only from the
			// entered amount.
			frm.ProductQty = Math.Abs(pDetail.Qty);
			frm.ProductSubtotal = pDetail.OriginalTotal;
			// int.MaxValue as the price limit leaves the entered price practically unbounded.
			frm.MaxPrice = int.MaxValue;
			frm.HiddenInput = hiddenInput;
			if (frm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			decimal newPrice = frm.Result;
			// In "total" mode, the sign of the entered amount sets the sign of the quantity and
			// the price is kept positive. Example: -30 on qty 3 gives qty -3 and price 30. Zero
			// leaves the sign as it is.
			if (frm.ResultType == "total")
			{
				if (newPrice < 0)
				{
					pDetail.Qty = -Math.Abs(pDetail.Qty);
				}
				else if (newPrice > 0)
				{
					pDetail.Qty = Math.Abs(pDetail.Qty);
				}
			}
			// Buying and final price become equal, so any earlier line discount becomes 0.
			pDetail.FinalPrice = pDetail.BuyingPrice = Math.Abs(newPrice);
			pDetail.OriginalTotal = (pDetail.BuyingPrice * pDetail.Qty).Total();
			pDetail.FinalTotal = (Math.Abs(newPrice) * pDetail.Qty).Total();
			pDetail.DiscountTotal = (pDetail.OriginalTotal - pDetail.FinalTotal).Total();

			//商品信息
			string productInfo = $"商品编号：{pDetail.MapKey}," +
				$"名称：{pDetail.ProductName}," +
				$"数量：{pDetail.Qty}";
			LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}修改商品价格",
				$"{productInfo},金额：{pDetail.FinalTotal:0.00},修改时间：{CommonBasicData.AppDateTime}");
			this.panelShoppingCart.OnShoppingCartChanged();
		}

		/// <summary>
		/// 修改购物车中商品数量
		/// </summary>
		protected void UpdateProductQty()
		{
			if (this.panelShoppingCart.CurrentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择要修改数量的商品");
				return;
			}
			// The Strict serial check runs first. The row then goes through either the weighed
			// path or the manual path.
			BaseShowShoppingCartProductEntity pDetail = this.panelShoppingCart.CurrentSelectData;
			ShoppingCartProduct4VELNOLIANoPriceEntity noPricePDetail = pDetail as ShoppingCartProduct4VELNOLIANoPriceEntity;
			if (noPricePDetail != null && !this.CheckSerialNumberProductUpdateQty(noPricePDetail.ProductDetail))
			{
				return;
			}
			noPricePDetail = pDetail as ShoppingCartProduct4VELNOLIANoPriceEntity;
			if (noPricePDetail == null)
			{
				noPricePDetail = pDetail as ShoppingCartProduct4VELNOLIAWholeEntity;
			}
			decimal currentQty = pDetail.Qty;
			decimal result = pDetail.Qty;
			if (noPricePDetail.ProductDetail.PricingMode == 2)
			{
				// On success a whole-price row is repriced at the retail price, which replaces any
				// earlier price change on that line.
				if (!this.UpdateProductQty(noPricePDetail))
				{
					return;
				}
				ShoppingCartProduct4VELNOLIAWholeEntity wholePDetail = pDetail as ShoppingCartProduct4VELNOLIAWholeEntity;
				if (wholePDetail != null)
				{
					wholePDetail.FinalPrice = wholePDetail.BuyingPrice = noPricePDetail.ProductDetail.RetailPrice;
				}
			}
			else
			{
				int decCount = 3;
				if (noPricePDetail.ProductDetail.IsEnableSerialNumber)
				{
					decCount = 0;
				}
				ShoppingCartProduct4VELNOLIANoPriceEntity snPDetail = pDetail as ShoppingCartProduct4VELNOLIANoPriceEntity;
				if (snPDetail != null)
				{
					// Unlike the weighed path, RequireUpdateQtyGreaterThanZero decides here
					// whether the dialog accepts zero or negatives.
					if (!this.ShowInputQtyWithSubUnit(pDetail, snPDetail, decCount, false, this.RequireUpdateQtyGreaterThanZero))
					{
						return;
					}
				}
				else
				{
					if (GetProductQty(ref result, decCount) == false || (result <= 0 && !_allowNegative) || (result == 0 && _allowNegative))
					{
						pDetail.Qty = currentQty;
						return;
					}
					pDetail.Qty = result;
				}
			}
			// Totals are recomputed for whole-price rows after either path. Example: buying 10,
			// final 8 and qty 3 give 30, 24 and 6.
			ShoppingCartProduct4VELNOLIAWholeEntity wPDetail = pDetail as ShoppingCartProduct4VELNOLIAWholeEntity;
			if (wPDetail != null)
			{
				wPDetail.OriginalTotal = (wPDetail.BuyingPrice * pDetail.Qty).Total();
				wPDetail.FinalTotal = (wPDetail.FinalPrice * pDetail.Qty).Total();
				wPDetail.DiscountTotal = (wPDetail.OriginalTotal - wPDetail.FinalTotal).Total();
			}
			//商品信息
			string productInfo = $"名称：{pDetail.ProductName}," +
				$"数量：{pDetail.Qty:0.0##}";
			LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}修改了商品数量",
				$"{productInfo},修改时间：{CommonBasicData.AppDateTime}");
			this.panelShoppingCart.OnShoppingCartChanged();
			// Both the change event and a layout refresh run after every successful quantity
			// change.
			this.panelShoppingCart.RefreshControlLayout();
		}
		/// <summary>
		/// 显示商品数量输入框
		/// </summary>
		protected bool ShowInputQtyWithSubUnit(BaseShowShoppingCartProductEntity pDetail, ShoppingCartProduct4VELNOLIANoPriceEntity noPriceItem, int decimalCount, bool showSubUnitFirst, bool requireQtyGreaterThanZero)
		{
			// The sub-unit fields are enabled only when the server allows sub-units and the row is
			// a normal product. On OK both quantities are written back; on cancel neither changes.
			var inputQtyForm = new InputQtyForm()
			{
				ValidatekDecimalCount = decimalCount,
				Result = pDetail.Qty,
				IsEnableSubUnit = CommonBasicData.ServerConfig.EnableSubUnit && noPriceItem.ProductAttribute == (int)ProductAttributeEnum.普通商品,
				SubUnitQtyResult = noPriceItem.SubUnitQty.GetValueOrDefault(),
				SubUnitName = noPriceItem.SubUnitName ?? "",
				ShowSubUnitFirst = showSubUnitFirst,
				RequireQtyGreaterThanZero = requireQtyGreaterThanZero,
			};
			if (inputQtyForm.ShowDialog() != DialogResult.OK)
			{
				return false;
			}
			pDetail.Qty = inputQtyForm.Result;
			noPriceItem.SubUnitQty = inputQtyForm.SubUnitQtyResult;
			return true;
		}

		/// <summary>
		/// 修改副单位数量
		/// </summary>
		protected void UpdateSubUnitQty()
		{
			if (!CommonBasicData.ServerConfig.EnableSubUnit)
			{
				return;
			}
			if (this.panelShoppingCart.CurrentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择要修改副单位数量的商品");
				return;
			}
			BaseShowShoppingCartProductEntity pDetail = this.panelShoppingCart.CurrentSelectData;
			ShoppingCartProduct4VELNOLIANoPriceEntity noPricePDetail = pDetail as ShoppingCartProduct4VELNOLIANoPriceEntity;
			if (noPricePDetail == null)
			{
				return;
			}
			if (pDetail.ProductDetail.ProductAttribute != (int)ProductAttributeEnum.普通商品)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "非普通商品不允许编辑副单位数量");
				return;
			}
			// Opens on the sub-unit field first. Its result is not checked, so the change event
			// and layout refresh run even after a cancel.
			this.ShowInputQtyWithSubUnit(pDetail, noPricePDetail, 3, true, true);
			this.panelShoppingCart.OnShoppingCartChanged();
			this.panelShoppingCart.RefreshControlLayout();
		}

		/// <summary>
		/// 删除商品
		/// </summary>
		protected void ProductDelete()
		{
			if (this.panelShoppingCart.CurrentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
				return;
			}
			ShoppingCartProduct4VELNOLIANoPriceEntity pDetail = this.panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIANoPriceEntity;
			// The row object is still held after removal, so the log and the serial test below can
			// read it.
			if (this.panelShoppingCart.DeleteOrderProduct(pDetail))
			{
				//商品信息
				string productInfo = $"名称：{pDetail.ProductName}," +
					$"数量：{pDetail.Qty:0.0##}," +
				$"删除时间：{CommonBasicData.AppDateTime}";
				LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}删除商品", $"{productInfo}");
				this.panelShoppingCart.OnShoppingCartChanged();
				// Serial lines also redo the cart layout after deletion.
				if (pDetail.ProductDetail.IsEnableSerialNumber)
				{
					this.panelShoppingCart.RefreshControlLayout();
				}
			}
			else
			{
				MessageBoxEx.ShowMessage("删除选中商品失败，请稍后重试", "");
			}
		}

		protected void ClearShoppingCart()
		{
			// Asks only when the cart has items. The bill-wide reduction is cleared too.
			if (this.panelShoppingCart.Datas.Count > 0 && MessageBoxEx.ShowQuestion("是否取消当前购物列表中的所有商品?", "整单取消将清空当前订单所有信息"))
			{
				this._billDiscountTotal = 0;
				this.panelShoppingCart.ClearOrderProduct();
				LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}整单取消", $"取消时间：{CommonBasicData.AppDateTime}");
			}
		}
		/// <summary>
		/// 订单摘要
		/// </summary>
		protected void BillComment()
		{
			if (this.panelShoppingCart.Datas.Count <= 0)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "购物车无商品信息，禁止添加摘要");
				return;
			}
			RemarkForm frm = new RemarkForm();
			// RemarkType 3 is the bill summary, 1 the bill remark (1703), 2 the product remark
			// (1723). Bill-level text needs a non-empty cart.
			frm.RemarkType = 3;
			frm.RemarkString = this._billComment;
			if (frm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			this._billComment = frm.RemarkString;
		}

		/// <summary>
		/// 订单备注
		/// </summary>
		protected void BillRemark()
		{
			if (this.panelShoppingCart.Datas.Count <= 0)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "购物车无商品信息，禁止添加附加说明");
				return;
			}
			RemarkForm frm = new RemarkForm();
			frm.RemarkType = 1;
			frm.RemarkString = this._billRemark;
			if (frm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			this._billRemark = frm.RemarkString;
		}

		/// <summary>
		/// 商品备注
		/// </summary>
		protected void ProductRemark()
		{
			if (this.panelShoppingCart.CurrentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
				return;
			}
			RemarkForm frm = new RemarkForm();
			frm.RemarkType = 2;
			frm.RemarkString = this.panelShoppingCart.CurrentSelectData.Remark;
			if (frm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			this.panelShoppingCart.CurrentSelectData.Remark = frm.RemarkString;
			// Only the selected row is repainted.
			this.panelShoppingCart.CurrentSelectControl.Invalidate();
		}

		/// <summary>
		/// In Strict mode, a line must already hold serial numbers. Otherwise it may start from
		/// none. After a change, quantity and totals follow the new serials.
		/// </summary>
		protected void UpdateSerialNumber()
		{
			if (this.panelShoppingCart.CurrentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
				return;
			}
			ShoppingCartProduct4VELNOLIANoPriceEntity selectData = this.panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIANoPriceEntity;
			if (selectData != null)
			{
				if (selectData.ProductDetail.IsEnableSerialNumber)
				{
					// Example: in Strict mode a line with an empty serial string gets the tip.
					// Outside Strict mode the picker opens even with no serials.
					bool forcedEntry = CommonBasicData.ServerConfig.SerialNumberManageType == "Strict";
					if (!string.IsNullOrWhiteSpace(selectData.ProductDetail.SequenceNumber) || forcedEntry == false)
					{
						if (this.UpdateSerialNumber(selectData.ProductDetail))
						{
							// UpdateSerialNumber(BillOrderDetailEntity) has already set the
							// detail's quantity from the picked serials, and it is copied up to
							// the row here.
							selectData.Qty = selectData.ProductDetail.Qty;
							var selectWholeData = selectData as ShoppingCartProduct4VELNOLIAWholeEntity;
							if (selectWholeData != null)
							{
								selectWholeData.OriginalTotal = (selectWholeData.BuyingPrice * selectData.Qty).Total();
								selectWholeData.FinalTotal = (selectWholeData.FinalPrice * selectData.Qty).Total();
								selectWholeData.DiscountTotal = selectWholeData.OriginalTotal - selectWholeData.FinalTotal;
							}
							this.panelShoppingCart.RefreshControlLayout();
						}
					}
					else
					{
						MessageBoxEx.ShowComonTipDisposedHideTip(this, "序列号为空，操作无效");
						return;
					}
				}
				else
				{
					MessageBoxEx.ShowComonTipDisposedHideTip(this, "仅支持序列号商品");
					return;
				}
			}
			else
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
			}
		}

		/// <summary>
		/// Sends the cart quantities to the server for the configured warehouse. Each product in
		/// the reply is highlighted and fails the check, except when selling without stock is
		/// allowed and the reply shows nonzero stock or a positive cost price. A null or empty
		/// reply passes.
		/// </summary>
		protected virtual bool CheckInventory(List<ShoppingCartProduct4VELNOLIAWholeEntity> products)
		{
			bool checkResult = true;
			VELNOLIACheckInventoryRequest checkInventoryRequest = new VELNOLIACheckInventoryRequest()
			{
				ShopId = CommonBasicData.PosBindInfo.StoreId,
				Products = new List<VELNOLIACheckInventoryProductRequest>()
			};
			foreach (var item in products)
			{
				VELNOLIACheckInventoryProductRequest pItem = checkInventoryRequest.Products.Find(p => p.ProductId.ToString().Equals(item.ProductId));
				if (pItem != null)
				{
					pItem.Qty += item.Qty;
					continue;
				}
				// Each new request entry uses the warehouse from the ERP setting rather than
				// GetWhsId.
				checkInventoryRequest.Products.Add(new VELNOLIACheckInventoryProductRequest()
				{
					WhsId = CommonBasicData.XZGERPSetting.WhsId,
					ProductId = System.Convert.ToInt64(item.ProductId),
					StandardId = System.Convert.ToInt64(item.ProductStandardId),
					Qty = item.Qty
				});
			}
			List<VELNOLIAErpInventoryResponse> serverProduct = new List<VELNOLIAErpInventoryResponse>();
			// The reply replaces the empty list inside the loading form, and the request blocks on
			// Result.
			LoadingWaitForm.ShowLoadingForm(() =>
			{
				serverProduct = IocService.NetworkRequestAsync<IErpAPI, List<VELNOLIAErpInventoryResponse>>(NetworkRequestEnum.GetProductInventory, checkInventoryRequest).Result;
			});
			if (serverProduct != null && serverProduct.Count > 0)
			{
				foreach (var item in serverProduct)
				{
					// Only the first cart row with the reply's product id is found and
					// highlighted.
					ShoppingCartProduct4VELNOLIAWholeEntity p4ZXGitem = this.panelShoppingCart.Datas.Find(p1 => (p1 as ShoppingCartProduct4VELNOLIAWholeEntity).ProductId == item.ProductId) as ShoppingCartProduct4VELNOLIAWholeEntity;
					if (p4ZXGitem != null)
					{
						if (CommonBasicData.ServerConfig.IsSaleNoStock)
						{
							// Example: with selling without stock allowed, a reply with qty 0 and
							// cost 5 passes. Qty 0 with no cost fails.
							if (item.Qty != 0 || (item.CostPrice.HasValue && item.CostPrice.Value > 0))
							{
								continue;
							}
						}
						p4ZXGitem.IsHighlighted = true;
						checkResult = false;
					}
				}
			}
			return checkResult;
		}

		/// <summary>
		/// The base version inserts nothing and returns false.
		/// </summary>
		protected virtual bool InsertCostPrice(List<BaseShowShoppingCartProductEntity> products)
		{
			return false;
		}

		/// <summary>
		/// Disposing this control is also what ends the three background loops started in Load,
		/// because each one checks IsDisposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 组件设计器生成的代码

		private System.ComponentModel.IContainer components = null;
		protected CommonPanel panelOperation;
		protected DirectionPageButton pageButton;
		protected ShoppingCartProductListControl panelShoppingCart;
		protected CommonPanel panelSearch;
		protected InputSearchTextBox txtSearch;
		protected CommonPanel panelPayInfo;
		protected ProductCategoryListControl panelCategory;
		protected ProductStandardListControl panelStandard;
		protected ColorGradientBarControl downColor3;
		protected ColorGradientBarControl downColor2;
		protected CommonShortcutsButton btnDynamic;
		protected CommonShortcutsButton btnProductDelete;
		protected CommonShortcutsButton btnUpdateQty;
		protected CommonShortcutsButton btnPost;
		protected CommonShortcutsButton btnDraft;
		protected ColorGradientBarControl topColor2;
		protected ColorGradientBarControl topColor1;
		protected ColorGradientBarControl downColor1;
		protected InputSearchTextBox txtSerialNumber;
		protected ProductWhiteWeightControl weightControl;
		protected Label lblOriginalTotal;
		protected Label lblFinalTotal;
		protected Label lblDiscount;
		protected Label lblQty;
		protected ShowMoireTextLabel morFinalTotal;
		protected ShowMoireTextLabel morDiscount;
		protected ShowMoireTextLabel morOriginalTotal;
		protected ShowMoireTextLabel morQty;
		protected CommonPanel btnWeighAIProductList;
		protected WeighAIProductListUserControl panelWeighAIProductList;

		/// <summary>
		/// Creates the child controls, gives them starting sizes and positions, and adds them to
		/// the inherited containers topSplitControl, cirTop, cirContent, cirDown and
		/// downSplitControl. Load later resizes and moves many of them from the configured cart
		/// width, so the numbers here are only starting values.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelOperation = new ZalneVio.Controls.CommonPanel();
			this.pageButton = new ZalneVio.Controls.DirectionPageButton();
			this.btnDynamic = new ZalneVio.Controls.CommonShortcutsButton();
			this.btnProductDelete = new ZalneVio.Controls.CommonShortcutsButton();
			this.btnUpdateQty = new ZalneVio.Controls.CommonShortcutsButton();
			this.panelShoppingCart = new ShoppingCartProductListControl();
			this.panelSearch = new ZalneVio.Controls.CommonPanel();
			this.txtSerialNumber = new ZalneVio.Controls.InputSearchTextBox();
			this.weightControl = new ZalneVio.BusinessControls.ProductWhiteWeightControl();
			this.txtSearch = new ZalneVio.Controls.InputSearchTextBox();
			this.panelPayInfo = new ZalneVio.Controls.CommonPanel();
			this.lblOriginalTotal = new System.Windows.Forms.Label();
			this.lblFinalTotal = new System.Windows.Forms.Label();
			this.lblDiscount = new System.Windows.Forms.Label();
			this.lblQty = new System.Windows.Forms.Label();
			this.morQty = new ZalneVio.Controls.ShowMoireTextLabel();
			this.morDiscount = new ZalneVio.Controls.ShowMoireTextLabel();
			this.morFinalTotal = new ZalneVio.Controls.ShowMoireTextLabel();
			this.morOriginalTotal = new ZalneVio.Controls.ShowMoireTextLabel();
			this.panelCategory = new ProductCategoryListControl();
			this.panelStandard = new ProductStandardListControl();
			this.downColor3 = new ZalneVio.Controls.ColorGradientBarControl();
			this.downColor2 = new ZalneVio.Controls.ColorGradientBarControl();
			this.btnPost = new ZalneVio.Controls.CommonShortcutsButton();
			this.btnDraft = new ZalneVio.Controls.CommonShortcutsButton();
			this.topColor2 = new ZalneVio.Controls.ColorGradientBarControl();
			this.topColor1 = new ZalneVio.Controls.ColorGradientBarControl();
			this.downColor1 = new ZalneVio.Controls.ColorGradientBarControl();
			this.btnWeighAIProductList = new ZalneVio.Controls.CommonPanel();
			this.panelWeighAIProductList = new ZalneVio.BusinessControls.WeighAIProductListUserControl();
			this.topSplitControl.SuspendLayout();
			this.downSplitControl.SuspendLayout();
			this.cirDown.SuspendLayout();
			this.cirContent.SuspendLayout();
			this.panelOperation.SuspendLayout();
			this.panelSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// topSplitControl
			// 
			this.topSplitControl.Controls.Add(this.topColor1);
			this.topSplitControl.Controls.Add(this.topColor2);
			this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(250, 249, 249);
			// 
			// cirTop
			// 
			this.cirTop.Controls.Add(this.weightControl);
			this.cirTop.GTextPoint = new System.Drawing.Point(468, 37);
			// 
			// panelPayInfo
			// 
			this.panelPayInfo.Controls.Add(this.morFinalTotal);
			this.panelPayInfo.Controls.Add(this.morDiscount);
			this.panelPayInfo.Controls.Add(this.morOriginalTotal);
			this.panelPayInfo.Controls.Add(this.morQty);
			this.panelPayInfo.Controls.Add(this.lblOriginalTotal);
			this.panelPayInfo.Controls.Add(this.lblFinalTotal);
			this.panelPayInfo.Controls.Add(this.lblDiscount);
			this.panelPayInfo.Controls.Add(this.lblQty);
			// 
			// downSplitControl
			// 
			this.downSplitControl.Controls.Add(this.downColor3);
			this.downSplitControl.Controls.Add(this.downColor2);
			this.downSplitControl.Controls.Add(this.downColor1);
			this.downSplitControl.EndColor = System.Drawing.Color.FromArgb(39, 38, 42);
			this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(65, 65, 65);
			// 
			// cirDown
			// 
			this.cirDown.Controls.Add(this.btnPost);
			this.cirDown.Controls.Add(this.btnDraft);
			this.cirDown.Controls.SetChildIndex(this.btnDraft, 0);
			this.cirDown.Controls.SetChildIndex(this.btnPost, 0);
			this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
			// 
			// cirContent
			// 
			this.cirContent.Controls.Add(this.panelCategory);
			this.cirContent.Controls.Add(this.panelStandard);
			this.cirContent.Controls.Add(this.panelOperation);
			this.cirContent.Controls.Add(this.panelShoppingCart);
			this.cirContent.Controls.Add(this.panelSearch);
			this.cirContent.Controls.Add(this.panelPayInfo);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(773, 15);
			// 
			// panelOperation
			// 
			this.panelOperation.ActiveBackColor = System.Drawing.Color.Empty;
			this.panelOperation.ActiveBorderColor = System.Drawing.Color.Empty;
			this.panelOperation.ActiveForeColor = System.Drawing.Color.Empty;
			this.panelOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.panelOperation.AutoGTextPoint = true;
			this.panelOperation.AutoLayout = true;
			this.panelOperation.AutoLayoutSpace = 8;
			this.panelOperation.BackColor = System.Drawing.Color.FromArgb(250, 249, 249);
			this.panelOperation.BorderColor = System.Drawing.Color.Empty;
			this.panelOperation.BorderWidth = 0;
			this.panelOperation.Controls.Add(this.pageButton);
			this.panelOperation.Controls.Add(this.btnDynamic);
			this.panelOperation.Controls.Add(this.btnProductDelete);
			this.panelOperation.Controls.Add(this.btnUpdateQty);
			this.panelOperation.GTextPoint = new System.Drawing.Point(37, 11);
			this.panelOperation.Icon = null;
			this.panelOperation.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.panelOperation.IconPoint = new System.Drawing.Point(0, 0);
			this.panelOperation.Location = new System.Drawing.Point(0, 439);
			this.panelOperation.MouseEnterBackColorChange = false;
			this.panelOperation.MouseEnterCursorChnange = false;
			this.panelOperation.Name = "panelOperation";
			this.panelOperation.Radius = 14;
			this.panelOperation.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
			this.panelOperation.Size = new System.Drawing.Size(400, 50);
			this.panelOperation.TabIndex = 7;
			this.panelOperation.TextContent = "";
			// 
			// pageButton
			// 
			this.pageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pageButton.ActiveBackColor = System.Drawing.Color.Empty;
			this.pageButton.ActiveBorderColor = System.Drawing.Color.Empty;
			this.pageButton.ActiveForeColor = System.Drawing.Color.Empty;
			this.pageButton.AutoGTextPoint = true;
			this.pageButton.AutoLayout = true;
			this.pageButton.AutoLayoutSpace = 20;
			this.pageButton.BackColor = System.Drawing.Color.FromArgb(235, 244, 254);
			this.pageButton.BorderColor = System.Drawing.Color.FromArgb(56, 78, 139);
			this.pageButton.BorderWidth = 1;
			this.pageButton.GTextPoint = new System.Drawing.Point(45, 20);
			this.pageButton.Icon = null;
			this.pageButton.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.pageButton.IconPoint = new System.Drawing.Point(0, 0);
			this.pageButton.Location = new System.Drawing.Point(296, 5);
			this.pageButton.MouseEnterBackColorChange = false;
			this.pageButton.MouseEnterCursorChnange = false;
			this.pageButton.Name = "pageButton";
			this.pageButton.Radius = 14;
			this.pageButton.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.pageButton.Size = new System.Drawing.Size(90, 35);
			this.pageButton.TabIndex = 0;
			this.pageButton.TextContent = "";
			// 
			// btnDynamic
			// 
			this.btnDynamic.ActiveBackColor = System.Drawing.Color.Empty;
			this.btnDynamic.ActiveBorderColor = System.Drawing.Color.Empty;
			this.btnDynamic.ActiveForeColor = System.Drawing.Color.Empty;
			this.btnDynamic.AutoGTextPoint = true;
			this.btnDynamic.AutoLayout = true;
			this.btnDynamic.AutoLayoutSpace = 20;
			this.btnDynamic.BackColor = System.Drawing.Color.FromArgb(235, 244, 254);
			this.btnDynamic.BorderColor = System.Drawing.Color.FromArgb(56, 78, 139);
			this.btnDynamic.BorderWidth = 1;
			this.btnDynamic.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.btnDynamic.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.btnDynamic.GTextPoint = new System.Drawing.Point(45, 17);
			this.btnDynamic.Icon = null;
			this.btnDynamic.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.btnDynamic.IconPoint = new System.Drawing.Point(0, 0);
			this.btnDynamic.Location = new System.Drawing.Point(200, 5);
			this.btnDynamic.MouseEnterBackColorChange = true;
			this.btnDynamic.MouseEnterCursorChnange = true;
			this.btnDynamic.Name = "btnDynamic";
			this.btnDynamic.Radius = 14;
			this.btnDynamic.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.btnDynamic.Shortcuts = null;
			this.btnDynamic.ShortcutsKeyId = "";
			this.btnDynamic.ShortcutsString = "";
			this.btnDynamic.Size = new System.Drawing.Size(90, 35);
			this.btnDynamic.TabIndex = 25;
			this.btnDynamic.TextContent = "";
			// 
			// btnProductDelete
			// 
			this.btnProductDelete.ActiveBackColor = System.Drawing.Color.Empty;
			this.btnProductDelete.ActiveBorderColor = System.Drawing.Color.Empty;
			this.btnProductDelete.ActiveForeColor = System.Drawing.Color.Empty;
			this.btnProductDelete.AutoGTextPoint = true;
			this.btnProductDelete.AutoLayout = true;
			this.btnProductDelete.AutoLayoutSpace = 20;
			this.btnProductDelete.BackColor = System.Drawing.Color.FromArgb(235, 244, 254);
			this.btnProductDelete.BorderColor = System.Drawing.Color.FromArgb(56, 78, 139);
			this.btnProductDelete.BorderWidth = 1;
			this.btnProductDelete.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.btnProductDelete.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.btnProductDelete.GTextPoint = new System.Drawing.Point(15, 8);
			this.btnProductDelete.Icon = null;
			this.btnProductDelete.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.btnProductDelete.IconPoint = new System.Drawing.Point(0, 0);
			this.btnProductDelete.Location = new System.Drawing.Point(104, 5);
			this.btnProductDelete.MouseEnterBackColorChange = true;
			this.btnProductDelete.MouseEnterCursorChnange = true;
			this.btnProductDelete.Name = "btnProductDelete";
			this.btnProductDelete.Radius = 14;
			this.btnProductDelete.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.btnProductDelete.Shortcuts = null;
			this.btnProductDelete.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete";
			this.btnProductDelete.ShortcutsString = "";
			this.btnProductDelete.Size = new System.Drawing.Size(90, 35);
			this.btnProductDelete.TabIndex = 24;
			this.btnProductDelete.TextContent = "删除商品";
			// 
			// btnUpdateQty
			// 
			this.btnUpdateQty.ActiveBackColor = System.Drawing.Color.Empty;
			this.btnUpdateQty.ActiveBorderColor = System.Drawing.Color.Empty;
			this.btnUpdateQty.ActiveForeColor = System.Drawing.Color.Empty;
			this.btnUpdateQty.AutoGTextPoint = true;
			this.btnUpdateQty.AutoLayout = true;
			this.btnUpdateQty.AutoLayoutSpace = 20;
			this.btnUpdateQty.BackColor = System.Drawing.Color.FromArgb(235, 244, 254);
			this.btnUpdateQty.BorderColor = System.Drawing.Color.FromArgb(56, 78, 139);
			this.btnUpdateQty.BorderWidth = 1;
			this.btnUpdateQty.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.btnUpdateQty.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.btnUpdateQty.GTextPoint = new System.Drawing.Point(15, 8);
			this.btnUpdateQty.Icon = null;
			this.btnUpdateQty.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.btnUpdateQty.IconPoint = new System.Drawing.Point(0, 0);
			this.btnUpdateQty.Location = new System.Drawing.Point(8, 5);
			this.btnUpdateQty.MouseEnterBackColorChange = true;
			this.btnUpdateQty.MouseEnterCursorChnange = true;
			this.btnUpdateQty.Name = "btnUpdateQty";
			this.btnUpdateQty.Radius = 14;
			this.btnUpdateQty.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.btnUpdateQty.Shortcuts = null;
			this.btnUpdateQty.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty";
			this.btnUpdateQty.ShortcutsString = "";
			this.btnUpdateQty.Size = new System.Drawing.Size(90, 35);
			this.btnUpdateQty.TabIndex = 23;
			this.btnUpdateQty.TextContent = "修改数量";
			// 
			// panelShoppingCart
			// 
			this.panelShoppingCart.ActiveBackColor = System.Drawing.Color.Empty;
			this.panelShoppingCart.ActiveBorderColor = System.Drawing.Color.Empty;
			this.panelShoppingCart.ActiveForeColor = System.Drawing.Color.Empty;
			this.panelShoppingCart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.panelShoppingCart.AutoContentControlSize = true;
			this.panelShoppingCart.AutoGTextPoint = true;
			this.panelShoppingCart.AutoLayout = true;
			this.panelShoppingCart.AutoLayoutSpace = 20;
			this.panelShoppingCart.AutoScroll = true;
			this.panelShoppingCart.BackColor = System.Drawing.Color.Empty;
			this.panelShoppingCart.BorderColor = System.Drawing.Color.Empty;
			this.panelShoppingCart.BorderWidth = 0;
			this.panelShoppingCart.ContentControlSize = new System.Drawing.Size(400, 70);
			this.panelShoppingCart.ContentPagingPadding = new System.Windows.Forms.Padding(0);
			this.panelShoppingCart.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Vertical;
			this.panelShoppingCart.CurrentPage = 1;
			this.panelShoppingCart.CurrentSelectControl = null;
			this.panelShoppingCart.CurrentSelectData = null;
			this.panelShoppingCart.DataCountTotal = 0;
			this.panelShoppingCart.GTextPoint = new System.Drawing.Point(37, 11);
			this.panelShoppingCart.Icon = null;
			this.panelShoppingCart.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.panelShoppingCart.IconPoint = new System.Drawing.Point(0, 0);
			this.panelShoppingCart.Location = new System.Drawing.Point(0, 119);
			this.panelShoppingCart.MouseEnterBackColorChange = false;
			this.panelShoppingCart.MouseEnterCursorChnange = false;
			this.panelShoppingCart.Name = "panelShoppingCart";
			this.panelShoppingCart.PageButton = null;
			this.panelShoppingCart.PageCount = 4;
			this.panelShoppingCart.PageTotal = 0;
			this.panelShoppingCart.Radius = 14;
			this.panelShoppingCart.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
			this.panelShoppingCart.Size = new System.Drawing.Size(400, 320);
			this.panelShoppingCart.TabIndex = 6;
			this.panelShoppingCart.TextContent = "";
			// 
			// panelSearch
			// 
			this.panelSearch.ActiveBackColor = System.Drawing.Color.Empty;
			this.panelSearch.ActiveBorderColor = System.Drawing.Color.Empty;
			this.panelSearch.ActiveForeColor = System.Drawing.Color.Empty;
			this.panelSearch.AutoGTextPoint = true;
			this.panelSearch.AutoLayout = true;
			this.panelSearch.AutoLayoutSpace = 20;
			this.panelSearch.BackColor = System.Drawing.Color.Empty;
			this.panelSearch.BorderColor = System.Drawing.Color.Empty;
			this.panelSearch.BorderWidth = 0;
			this.panelSearch.Controls.Add(this.txtSerialNumber);
			this.panelSearch.Controls.Add(this.txtSearch);
			this.panelSearch.Controls.Add(this.btnWeighAIProductList);
			this.panelSearch.GTextPoint = new System.Drawing.Point(37, 11);
			this.panelSearch.Icon = null;
			this.panelSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.panelSearch.IconPoint = new System.Drawing.Point(0, 0);
			this.panelSearch.Location = new System.Drawing.Point(0, 65);
			this.panelSearch.MouseEnterBackColorChange = false;
			this.panelSearch.MouseEnterCursorChnange = false;
			this.panelSearch.Name = "panelSearch";
			this.panelSearch.Radius = 14;
			this.panelSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
			this.panelSearch.Size = new System.Drawing.Size(400, 54);
			this.panelSearch.TabIndex = 5;
			this.panelSearch.TextContent = "";
			// 
			// txtSerialNumber
			// 
			this.txtSerialNumber.ActiveBackColor = System.Drawing.Color.Empty;
			this.txtSerialNumber.ActiveBorderColor = System.Drawing.Color.Empty;
			this.txtSerialNumber.ActiveForeColor = System.Drawing.Color.Empty;
			this.txtSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSerialNumber.AutoGTextPoint = true;
			this.txtSerialNumber.AutoLayout = true;
			this.txtSerialNumber.AutoLayoutSpace = 20;
			this.txtSerialNumber.BackColor = System.Drawing.Color.FromArgb(236, 240, 245);
			this.txtSerialNumber.BorderColor = System.Drawing.Color.Empty;
			this.txtSerialNumber.BorderWidth = 0;
			this.txtSerialNumber.GTextPoint = new System.Drawing.Point(275, 20);
			this.txtSerialNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.txtSerialNumber.IconPoint = new System.Drawing.Point(9, 9);
			this.txtSerialNumber.Location = new System.Drawing.Point(8, 54);
			this.txtSerialNumber.MouseEnterBackColorChange = false;
			this.txtSerialNumber.MouseEnterCursorChnange = false;
			this.txtSerialNumber.Name = "txtSerialNumber";
			this.txtSerialNumber.Radius = 14;
			this.txtSerialNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.txtSerialNumber.Size = new System.Drawing.Size(384, 40);
			this.txtSerialNumber.TabIndex = 2;
			this.txtSerialNumber.TextBoxText = "";
			this.txtSerialNumber.TextContent = "";
			// 
			// weightControl
			// 
			this.weightControl.ActiveBackColor = System.Drawing.Color.Empty;
			this.weightControl.ActiveBorderColor = System.Drawing.Color.Empty;
			this.weightControl.ActiveForeColor = System.Drawing.Color.Empty;
			this.weightControl.AutoGTextPoint = true;
			this.weightControl.AutoLayout = true;
			this.weightControl.AutoLayoutSpace = 20;
			this.weightControl.BackColor = System.Drawing.Color.FromArgb(68, 69, 81);
			this.weightControl.BorderColor = System.Drawing.Color.Empty;
			this.weightControl.BorderWidth = 0;
			this.weightControl.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
			this.weightControl.GTextPoint = new System.Drawing.Point(244, 2);
			this.weightControl.Icon = null;
			this.weightControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.weightControl.IconPoint = new System.Drawing.Point(0, 0);
			this.weightControl.Location = new System.Drawing.Point(0, 0);
			this.weightControl.MouseEnterBackColorChange = false;
			this.weightControl.MouseEnterCursorChnange = false;
			this.weightControl.Name = "weightControl";
			this.weightControl.Radius = 14;
			this.weightControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom;
			this.weightControl.Size = new System.Drawing.Size(400, 75);
			this.weightControl.TabIndex = 20;
			this.weightControl.TextContent = "";
			this.weightControl.UseDefaultStyle = false;
			this.weightControl.Weight = 0M;
			this.weightControl.WeightDeviceLinkSuccessful = false;
			this.weightControl.IsShowWeightFormPrice = false;
			this.weightControl.ShowWeightFormPriceString = "-";
			// 
			// txtSearch
			// 
			this.txtSearch.ActiveBackColor = System.Drawing.Color.Empty;
			this.txtSearch.ActiveBorderColor = System.Drawing.Color.Empty;
			this.txtSearch.ActiveForeColor = System.Drawing.Color.Empty;
			this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSearch.AutoGTextPoint = true;
			this.txtSearch.AutoLayout = true;
			this.txtSearch.AutoLayoutSpace = 20;
			this.txtSearch.BackColor = System.Drawing.Color.FromArgb(236, 240, 245);
			this.txtSearch.BorderColor = System.Drawing.Color.Empty;
			this.txtSearch.BorderWidth = 0;
			this.txtSearch.GTextPoint = new System.Drawing.Point(275, 20);
			this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.txtSearch.IconPoint = new System.Drawing.Point(9, 9);
			this.txtSearch.Location = new System.Drawing.Point(8, 7);
			this.txtSearch.MouseEnterBackColorChange = false;
			this.txtSearch.MouseEnterCursorChnange = false;
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Radius = 14;
			this.txtSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.txtSearch.Size = new System.Drawing.Size(384, 40);
			this.txtSearch.TabIndex = 1;
			this.txtSearch.TextBoxText = "";
			this.txtSearch.TextContent = "";
			// 
			// panelPayInfo
			// 
			this.panelPayInfo.ActiveBackColor = System.Drawing.Color.Empty;
			this.panelPayInfo.ActiveBorderColor = System.Drawing.Color.Empty;
			this.panelPayInfo.ActiveForeColor = System.Drawing.Color.Empty;
			this.panelPayInfo.AutoGTextPoint = true;
			this.panelPayInfo.AutoLayout = true;
			this.panelPayInfo.AutoLayoutSpace = 20;
			this.panelPayInfo.BackColor = System.Drawing.Color.FromArgb(250, 249, 249);
			this.panelPayInfo.BorderColor = System.Drawing.Color.Empty;
			this.panelPayInfo.BorderWidth = 0;
			this.panelPayInfo.GTextPoint = new System.Drawing.Point(37, 11);
			this.panelPayInfo.Icon = null;
			this.panelPayInfo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.panelPayInfo.IconPoint = new System.Drawing.Point(0, 0);
			this.panelPayInfo.Location = new System.Drawing.Point(0, 0);
			this.panelPayInfo.MouseEnterBackColorChange = false;
			this.panelPayInfo.MouseEnterCursorChnange = false;
			this.panelPayInfo.Name = "panelPayInfo";
			this.panelPayInfo.Radius = 14;
			this.panelPayInfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
			this.panelPayInfo.Size = new System.Drawing.Size(400, 65);
			this.panelPayInfo.TabIndex = 4;
			this.panelPayInfo.TextContent = "";
			// 
			// panelCategory
			// 
			this.panelCategory.ActiveBackColor = System.Drawing.Color.Empty;
			this.panelCategory.ActiveBorderColor = System.Drawing.Color.Empty;
			this.panelCategory.ActiveForeColor = System.Drawing.Color.Empty;
			this.panelCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.panelCategory.AutoContentControlSize = true;
			this.panelCategory.AutoGTextPoint = true;
			this.panelCategory.AutoLayout = true;
			this.panelCategory.AutoLayoutSpace = 20;
			this.panelCategory.BackColor = System.Drawing.Color.Empty;
			this.panelCategory.BorderColor = System.Drawing.Color.Empty;
			this.panelCategory.BorderWidth = 0;
			this.panelCategory.ContentControlSize = new System.Drawing.Size(96, 40);
			this.panelCategory.ContentPagingPadding = new System.Windows.Forms.Padding(8, 16, 8, 8);
			this.panelCategory.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Vertical;
			this.panelCategory.CurrentPage = 1;
			this.panelCategory.CurrentSelectControl = null;
			this.panelCategory.CurrentSelectData = null;
			this.panelCategory.DataCountTotal = 0;
			this.panelCategory.GTextPoint = new System.Drawing.Point(37, 11);
			this.panelCategory.Icon = null;
			this.panelCategory.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.panelCategory.IconPoint = new System.Drawing.Point(0, 0);
			this.panelCategory.Location = new System.Drawing.Point(824, 0);
			this.panelCategory.MouseEnterBackColorChange = false;
			this.panelCategory.MouseEnterCursorChnange = false;
			this.panelCategory.Name = "panelCategory";
			this.panelCategory.PageCount = 9;
			this.panelCategory.PageTotal = 0;
			this.panelCategory.Radius = 14;
			this.panelCategory.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
			this.panelCategory.Size = new System.Drawing.Size(112, 530);
			this.panelCategory.TabIndex = 11;
			this.panelCategory.TextContent = "";
			// 
			// panelStandard
			// 
			this.panelStandard.ActiveBackColor = System.Drawing.Color.Empty;
			this.panelStandard.ActiveBorderColor = System.Drawing.Color.Empty;
			this.panelStandard.ActiveForeColor = System.Drawing.Color.Empty;
			this.panelStandard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panelStandard.AutoContentControlSize = true;
			this.panelStandard.AutoGTextPoint = true;
			this.panelStandard.AutoLayout = true;
			this.panelStandard.AutoLayoutSpace = 20;
			this.panelStandard.BackColor = System.Drawing.Color.Empty;
			this.panelStandard.BorderColor = System.Drawing.Color.Empty;
			this.panelStandard.BorderWidth = 0;
			this.panelStandard.ContentControlSize = new System.Drawing.Size(100, 40);
			this.panelStandard.ContentPagingPadding = new System.Windows.Forms.Padding(16);
			this.panelStandard.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Grid;
			this.panelStandard.CurrentPage = 1;
			this.panelStandard.DataCountTotal = 0;
			this.panelStandard.GTextPoint = new System.Drawing.Point(37, 11);
			this.panelStandard.Icon = null;
			this.panelStandard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.panelStandard.IconPoint = new System.Drawing.Point(0, 0);
			this.panelStandard.Location = new System.Drawing.Point(400, 0);
			this.panelStandard.MouseEnterBackColorChange = false;
			this.panelStandard.MouseEnterCursorChnange = false;
			this.panelStandard.Name = "panelStandard";
			this.panelStandard.PageButton = null;
			this.panelStandard.PageCount = 1;
			this.panelStandard.PageTotal = 0;
			this.panelStandard.Radius = 14;
			this.panelStandard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
			this.panelStandard.Size = new System.Drawing.Size(424, 530);
			this.panelStandard.TabIndex = 10;
			this.panelStandard.TextContent = "";
			// 
			// downColor3
			// 
			this.downColor3.AutoLayout = true;
			this.downColor3.AutoLayoutSpace = 20;
			this.downColor3.BackColor = System.Drawing.Color.Empty;
			this.downColor3.Dock = System.Windows.Forms.DockStyle.Right;
			this.downColor3.EndColor = System.Drawing.Color.FromArgb(230, 225, 225);
			this.downColor3.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.downColor3.Location = new System.Drawing.Point(824, 0);
			this.downColor3.Name = "downColor3";
			this.downColor3.Radius = 0;
			this.downColor3.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.downColor3.Size = new System.Drawing.Size(112, 8);
			this.downColor3.StartColor = System.Drawing.Color.White;
			this.downColor3.TabIndex = 2;
			// 
			// downColor2
			// 
			this.downColor2.AutoLayout = true;
			this.downColor2.AutoLayoutSpace = 20;
			this.downColor2.BackColor = System.Drawing.Color.Empty;
			this.downColor2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.downColor2.EndColor = System.Drawing.Color.FromArgb(230, 225, 225);
			this.downColor2.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.downColor2.Location = new System.Drawing.Point(400, 0);
			this.downColor2.Name = "downColor2";
			this.downColor2.Radius = 0;
			this.downColor2.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.downColor2.Size = new System.Drawing.Size(424, 8);
			this.downColor2.StartColor = System.Drawing.Color.FromArgb(235, 244, 254);
			this.downColor2.TabIndex = 3;
			// 
			// btnPost
			// 
			this.btnPost.ActiveBackColor = System.Drawing.Color.Empty;
			this.btnPost.ActiveBorderColor = System.Drawing.Color.Empty;
			this.btnPost.ActiveForeColor = System.Drawing.Color.Empty;
			this.btnPost.AutoGTextPoint = true;
			this.btnPost.AutoLayout = true;
			this.btnPost.AutoLayoutSpace = 20;
			this.btnPost.BackColor = System.Drawing.Color.FromArgb(69, 73, 94);
			this.btnPost.BorderColor = System.Drawing.Color.Empty;
			this.btnPost.BorderWidth = 0;
			this.btnPost.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.btnPost.ForeColor = System.Drawing.Color.White;
			this.btnPost.GTextPoint = new System.Drawing.Point(51, 11);
			this.btnPost.Icon = null;
			this.btnPost.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.btnPost.IconPoint = new System.Drawing.Point(0, 0);
			this.btnPost.Location = new System.Drawing.Point(606, 15);
			this.btnPost.MouseEnterBackColorChange = true;
			this.btnPost.MouseEnterCursorChnange = true;
			this.btnPost.Name = "btnPost";
			this.btnPost.Radius = 14;
			this.btnPost.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.btnPost.Shortcuts = null;
			this.btnPost.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost";
			this.btnPost.ShortcutsString = "";
			this.btnPost.Size = new System.Drawing.Size(160, 45);
			this.btnPost.TabIndex = 18;
			this.btnPost.TextContent = "记    账";
			// 
			// btnDraft
			// 
			this.btnDraft.ActiveBackColor = System.Drawing.Color.Empty;
			this.btnDraft.ActiveBorderColor = System.Drawing.Color.Empty;
			this.btnDraft.ActiveForeColor = System.Drawing.Color.Empty;
			this.btnDraft.AutoGTextPoint = true;
			this.btnDraft.AutoLayout = true;
			this.btnDraft.AutoLayoutSpace = 20;
			this.btnDraft.BackColor = System.Drawing.Color.FromArgb(93, 92, 131);
			this.btnDraft.BorderColor = System.Drawing.Color.Empty;
			this.btnDraft.BorderWidth = 0;
			this.btnDraft.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.btnDraft.ForeColor = System.Drawing.Color.White;
			this.btnDraft.GTextPoint = new System.Drawing.Point(51, 11);
			this.btnDraft.Icon = null;
			this.btnDraft.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.btnDraft.IconPoint = new System.Drawing.Point(0, 0);
			this.btnDraft.Location = new System.Drawing.Point(440, 15);
			this.btnDraft.MouseEnterBackColorChange = true;
			this.btnDraft.MouseEnterCursorChnange = true;
			this.btnDraft.Name = "btnDraft";
			this.btnDraft.Radius = 14;
			this.btnDraft.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.btnDraft.Shortcuts = null;
			this.btnDraft.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft";
			this.btnDraft.ShortcutsString = "";
			this.btnDraft.Size = new System.Drawing.Size(160, 45);
			this.btnDraft.TabIndex = 17;
			this.btnDraft.TextContent = "草    稿";
			// 
			// topColor2
			// 
			this.topColor2.AutoLayout = true;
			this.topColor2.AutoLayoutSpace = 20;
			this.topColor2.BackColor = System.Drawing.Color.Empty;
			this.topColor2.Dock = System.Windows.Forms.DockStyle.Right;
			this.topColor2.EndColor = System.Drawing.Color.White;
			this.topColor2.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.topColor2.Location = new System.Drawing.Point(824, 0);
			this.topColor2.Name = "topColor2";
			this.topColor2.Radius = 0;
			this.topColor2.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.topColor2.Size = new System.Drawing.Size(112, 8);
			this.topColor2.StartColor = System.Drawing.Color.FromArgb(230, 225, 225);
			this.topColor2.TabIndex = 14;
			// 
			// topColor1
			// 
			this.topColor1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.topColor1.AutoLayout = true;
			this.topColor1.AutoLayoutSpace = 20;
			this.topColor1.BackColor = System.Drawing.Color.Empty;
			this.topColor1.EndColor = System.Drawing.Color.FromArgb(235, 244, 254);
			this.topColor1.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.topColor1.Location = new System.Drawing.Point(400, 0);
			this.topColor1.Name = "topColor1";
			this.topColor1.Radius = 0;
			this.topColor1.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.topColor1.Size = new System.Drawing.Size(424, 8);
			this.topColor1.StartColor = System.Drawing.Color.FromArgb(230, 225, 225);
			this.topColor1.TabIndex = 15;
			// 
			// downColor1
			// 
			this.downColor1.AutoLayout = true;
			this.downColor1.AutoLayoutSpace = 20;
			this.downColor1.BackColor = System.Drawing.Color.Empty;
			this.downColor1.Dock = System.Windows.Forms.DockStyle.Left;
			this.downColor1.EndColor = System.Drawing.Color.FromArgb(230, 225, 225);
			this.downColor1.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.downColor1.Location = new System.Drawing.Point(0, 0);
			this.downColor1.Name = "downColor1";
			this.downColor1.Radius = 0;
			this.downColor1.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.downColor1.Size = new System.Drawing.Size(400, 8);
			this.downColor1.StartColor = System.Drawing.Color.FromArgb(250, 249, 249);
			this.downColor1.TabIndex = 1;
			// 
			// lblOriginalTotal
			// 
			this.lblOriginalTotal.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
			this.lblOriginalTotal.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.lblOriginalTotal.Location = new System.Drawing.Point(200, 0);
			this.lblOriginalTotal.Name = "lblOriginalTotal";
			this.lblOriginalTotal.Size = new System.Drawing.Size(100, 25);
			this.lblOriginalTotal.TabIndex = 60;
			this.lblOriginalTotal.Text = "金额";
			this.lblOriginalTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblFinalTotal
			// 
			this.lblFinalTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFinalTotal.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
			this.lblFinalTotal.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.lblFinalTotal.Location = new System.Drawing.Point(300, 0);
			this.lblFinalTotal.Name = "lblFinalTotal";
			this.lblFinalTotal.Size = new System.Drawing.Size(100, 25);
			this.lblFinalTotal.TabIndex = 59;
			this.lblFinalTotal.Text = "应退";
			this.lblFinalTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDiscount
			// 
			this.lblDiscount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
			this.lblDiscount.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.lblDiscount.Location = new System.Drawing.Point(100, 0);
			this.lblDiscount.Name = "lblDiscount";
			this.lblDiscount.Size = new System.Drawing.Size(100, 25);
			this.lblDiscount.TabIndex = 58;
			this.lblDiscount.Text = "整单优惠";
			this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQty
			// 
			this.lblQty.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
			this.lblQty.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.lblQty.Location = new System.Drawing.Point(0, 0);
			this.lblQty.Name = "lblQty";
			this.lblQty.Size = new System.Drawing.Size(100, 25);
			this.lblQty.TabIndex = 57;
			this.lblQty.Text = "数量";
			this.lblQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// morQty
			// 
			this.morQty.ActiveBackColor = System.Drawing.Color.Empty;
			this.morQty.ActiveBorderColor = System.Drawing.Color.Empty;
			this.morQty.ActiveForeColor = System.Drawing.Color.Empty;
			this.morQty.AutoGTextPoint = true;
			this.morQty.AutoLayout = true;
			this.morQty.AutoLayoutSpace = 20;
			this.morQty.BackColor = System.Drawing.Color.Empty;
			this.morQty.BorderColor = System.Drawing.Color.Empty;
			this.morQty.BorderWidth = 0;
			this.morQty.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
			this.morQty.ForeColor = System.Drawing.Color.FromArgb(66, 73, 94);
			this.morQty.GTextPoint = new System.Drawing.Point(41, 2);
			this.morQty.Icon = null;
			this.morQty.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.morQty.IconPoint = new System.Drawing.Point(0, 0);
			this.morQty.Location = new System.Drawing.Point(0, 30);
			this.morQty.MouseEnterBackColorChange = false;
			this.morQty.MouseEnterCursorChnange = false;
			this.morQty.Name = "morQty";
			this.morQty.Radius = 14;
			this.morQty.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.morQty.ShowMoire = false;
			this.morQty.Size = new System.Drawing.Size(100, 30);
			this.morQty.TabIndex = 61;
			this.morQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.morQty.TextContent = "0";
			this.morQty.UseDefaultStyle = false;
			// 
			// morDiscount
			// 
			this.morDiscount.ActiveBackColor = System.Drawing.Color.Empty;
			this.morDiscount.ActiveBorderColor = System.Drawing.Color.Empty;
			this.morDiscount.ActiveForeColor = System.Drawing.Color.Empty;
			this.morDiscount.AutoGTextPoint = true;
			this.morDiscount.AutoLayout = true;
			this.morDiscount.AutoLayoutSpace = 20;
			this.morDiscount.BackColor = System.Drawing.Color.Empty;
			this.morDiscount.BorderColor = System.Drawing.Color.Empty;
			this.morDiscount.BorderWidth = 0;
			this.morDiscount.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
			this.morDiscount.ForeColor = System.Drawing.Color.FromArgb(66, 73, 94);
			this.morDiscount.GTextPoint = new System.Drawing.Point(41, 2);
			this.morDiscount.Icon = null;
			this.morDiscount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.morDiscount.IconPoint = new System.Drawing.Point(0, 0);
			this.morDiscount.Location = new System.Drawing.Point(100, 30);
			this.morDiscount.MouseEnterBackColorChange = false;
			this.morDiscount.MouseEnterCursorChnange = false;
			this.morDiscount.Name = "morDiscount";
			this.morDiscount.Radius = 14;
			this.morDiscount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.morDiscount.ShowMoire = false;
			this.morDiscount.Size = new System.Drawing.Size(100, 30);
			this.morDiscount.TabIndex = 62;
			this.morDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.morDiscount.TextContent = "0";
			this.morDiscount.UseDefaultStyle = false;
			// 
			// morFinalTotal
			// 
			this.morFinalTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.morFinalTotal.ActiveBackColor = System.Drawing.Color.Empty;
			this.morFinalTotal.ActiveBorderColor = System.Drawing.Color.Empty;
			this.morFinalTotal.ActiveForeColor = System.Drawing.Color.Empty;
			this.morFinalTotal.AutoGTextPoint = true;
			this.morFinalTotal.AutoLayout = true;
			this.morFinalTotal.AutoLayoutSpace = 20;
			this.morFinalTotal.BackColor = System.Drawing.Color.Empty;
			this.morFinalTotal.BorderColor = System.Drawing.Color.Empty;
			this.morFinalTotal.BorderWidth = 0;
			this.morFinalTotal.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
			this.morFinalTotal.ForeColor = System.Drawing.Color.FromArgb(66, 73, 94);
			this.morFinalTotal.GTextPoint = new System.Drawing.Point(41, 2);
			this.morFinalTotal.Icon = null;
			this.morFinalTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.morFinalTotal.IconPoint = new System.Drawing.Point(0, 0);
			this.morFinalTotal.Location = new System.Drawing.Point(300, 30);
			this.morFinalTotal.MouseEnterBackColorChange = false;
			this.morFinalTotal.MouseEnterCursorChnange = false;
			this.morFinalTotal.Name = "morFinalTotal";
			this.morFinalTotal.Radius = 14;
			this.morFinalTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.morFinalTotal.ShowMoire = false;
			this.morFinalTotal.Size = new System.Drawing.Size(100, 30);
			this.morFinalTotal.TabIndex = 64;
			this.morFinalTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.morFinalTotal.TextContent = "0";
			this.morFinalTotal.UseDefaultStyle = false;
			// 
			// morOriginalTotal
			// 
			this.morOriginalTotal.ActiveBackColor = System.Drawing.Color.Empty;
			this.morOriginalTotal.ActiveBorderColor = System.Drawing.Color.Empty;
			this.morOriginalTotal.ActiveForeColor = System.Drawing.Color.Empty;
			this.morOriginalTotal.AutoGTextPoint = true;
			this.morOriginalTotal.AutoLayout = true;
			this.morOriginalTotal.AutoLayoutSpace = 20;
			this.morOriginalTotal.BackColor = System.Drawing.Color.Empty;
			this.morOriginalTotal.BorderColor = System.Drawing.Color.Empty;
			this.morOriginalTotal.BorderWidth = 0;
			this.morOriginalTotal.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
			this.morOriginalTotal.ForeColor = System.Drawing.Color.FromArgb(66, 73, 94);
			this.morOriginalTotal.GTextPoint = new System.Drawing.Point(41, 2);
			this.morOriginalTotal.Icon = null;
			this.morOriginalTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.morOriginalTotal.IconPoint = new System.Drawing.Point(0, 0);
			this.morOriginalTotal.Location = new System.Drawing.Point(200, 30);
			this.morOriginalTotal.MouseEnterBackColorChange = false;
			this.morOriginalTotal.MouseEnterCursorChnange = false;
			this.morOriginalTotal.Name = "morOriginalTotal";
			this.morOriginalTotal.Radius = 14;
			this.morOriginalTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.morOriginalTotal.ShowMoire = false;
			this.morOriginalTotal.Size = new System.Drawing.Size(100, 30);
			this.morOriginalTotal.TabIndex = 63;
			this.morOriginalTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.morOriginalTotal.TextContent = "0";
			this.morOriginalTotal.UseDefaultStyle = false;
			// 
			// btnWeighAIProductList
			// 
			this.btnWeighAIProductList.ActiveBackColor = System.Drawing.Color.Empty;
			this.btnWeighAIProductList.ActiveBorderColor = System.Drawing.Color.Empty;
			this.btnWeighAIProductList.ActiveForeColor = System.Drawing.Color.Empty;
			this.btnWeighAIProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnWeighAIProductList.AutoGTextPoint = true;
			this.btnWeighAIProductList.AutoLayout = true;
			this.btnWeighAIProductList.AutoLayoutSpace = 20;
			this.btnWeighAIProductList.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
			this.btnWeighAIProductList.BorderColor = System.Drawing.Color.Empty;
			this.btnWeighAIProductList.BorderWidth = 0;
			this.btnWeighAIProductList.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnWeighAIProductList.Icon = null;
			this.btnWeighAIProductList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.btnWeighAIProductList.IconPoint = new System.Drawing.Point(0, 0);
			this.btnWeighAIProductList.Location = new System.Drawing.Point(816, 42);
			this.btnWeighAIProductList.MouseEnterBackColorChange = true;
			this.btnWeighAIProductList.MouseEnterCursorChnange = true;
			this.btnWeighAIProductList.Name = "btnWeighAIProductList";
			this.btnWeighAIProductList.Radius = 14;
			this.btnWeighAIProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
			this.btnWeighAIProductList.Size = new System.Drawing.Size(40, 40);
			this.btnWeighAIProductList.TabIndex = 42;
			this.btnWeighAIProductList.TextContent = "";
			this.btnWeighAIProductList.UseDefaultStyle = false;
			this.btnWeighAIProductList.Visible = true;
			// 
			// panelWeighAIProductList
			// 
			this.panelWeighAIProductList.ActiveBackColor = System.Drawing.Color.Empty;
			this.panelWeighAIProductList.ActiveBorderColor = System.Drawing.Color.Empty;
			this.panelWeighAIProductList.ActiveForeColor = System.Drawing.Color.Empty;
			this.panelWeighAIProductList.AutoGTextPoint = true;
			this.panelWeighAIProductList.AutoLayout = true;
			this.panelWeighAIProductList.AutoLayoutSpace = 20;
			this.panelWeighAIProductList.BackColor = System.Drawing.Color.FromArgb(191, 205, 219);
			this.panelWeighAIProductList.BorderColor = System.Drawing.Color.Empty;
			this.panelWeighAIProductList.BorderWidth = 0;
			this.panelWeighAIProductList.GTextPoint = new System.Drawing.Point(264, 252);
			this.panelWeighAIProductList.Icon = null;
			this.panelWeighAIProductList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
			this.panelWeighAIProductList.IconPoint = new System.Drawing.Point(0, 0);
			this.panelWeighAIProductList.Location = new System.Drawing.Point(408, 0);
			this.panelWeighAIProductList.MouseEnterBackColorChange = false;
			this.panelWeighAIProductList.MouseEnterCursorChnange = false;
			this.panelWeighAIProductList.Name = "panelWeighAIProductList";
			this.panelWeighAIProductList.Radius = 14;
			this.panelWeighAIProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
			this.panelWeighAIProductList.Size = new System.Drawing.Size(528, 504);
			this.panelWeighAIProductList.TabIndex = 43;
			this.panelWeighAIProductList.TextContent = "";
			this.panelWeighAIProductList.UseDefaultStyle = false;
			this.panelWeighAIProductList.Visible = false;
			// 
			// CalmebexProductModelControl
			// 
			this.Controls.Add(this.panelWeighAIProductList);
			this.Name = "CalmebexProductModelControl";
			this.topSplitControl.ResumeLayout(false);
			this.downSplitControl.ResumeLayout(false);
			this.cirDown.ResumeLayout(false);
			this.cirContent.ResumeLayout(false);
			this.panelOperation.ResumeLayout(false);
			this.panelSearch.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
