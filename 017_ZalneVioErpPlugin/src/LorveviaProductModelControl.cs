/*
 * Runs a product-entry screen that lists categories and paged product standards, finds products by
 * barcode, code, keyword or serial number, and puts the chosen lines into a shopping-cart panel,
 * with quantities taken from a weighing scale or typed in. The constructor creates the child
 * controls, sets their data sources and wires their events. Load then lays out the panels and
 * starts three background loops that poll two timestamp fields. Input handlers set a timestamp to
 * the current app time, and a loop clears it to DateTime.MaxValue once the interval has passed and
 * then refreshes the standards list or the AI weighing panel. Every add goes through
 * AddProduct2ShoppingCart, which gets the quantity first and then checks the serial-number rule.
 * The protected cart actions change the selected line's quantities, prices or totals and then call
 * OnShoppingCartChanged so the cart redraws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.Inputs;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using ZalneVio.WeighLibrary;

namespace ZalneVio.ErpPlugin
{
	/// <summary>
	/// Many members are virtual, so a derived screen can change how it queries, displays or accepts
	/// products while keeping the same input and refresh flow.
	/// </summary>
	public class LorveviaProductModelControl : BaseCalmebexBusinessControl
	{
		/// <summary>
		/// Holds the categories used to map a selected category's MapKey back to a
		/// ProductCategoryEntity. When no entry matches, callers build a placeholder category named
		/// like the all-categories entry.
		/// </summary>
		protected List<ProductCategoryEntity> _appCategorys = new List<ProductCategoryEntity>();

		/// <summary>
		/// Passed as the same argument to both the standard count and the standard page query, so
		/// the total and the page rows are filtered by the same attribute set. Attribute 4 is not
		/// in it and is handled by CheckServiceProduct.
		/// </summary>
		protected List<int> _productAttributeList = new List<int>
		{
			0,
			1,
			2,
			3
		};

		/// <summary>
		/// Pending-refresh marker for the standards list and keyword search. DateTime.MaxValue
		/// means idle: AppDateTime minus MaxValue is negative and so never reaches the interval. A
		/// text change stores the current time, and a loop fires once 500 ms have passed. For
		/// example, a change at 10:00:00.000 triggers the refresh on the first poll at or after
		/// 10:00:00.500.
		/// </summary>
		protected DateTime _oldRefreshDateTime = DateTime.MaxValue;

		/// <summary>
		/// Debounce in milliseconds, compared with the age of _oldRefreshDateTime, so quick typing
		/// causes one query rather than one per keystroke.
		/// </summary>
		protected long _refreshStandardListIntervalTime = 500L;

		/// <summary>
		/// When false, weight results never open the AI product panel, whatever the AI drive state
		/// is.
		/// </summary>
		protected bool _allowAIIdentify = true;

		/// <summary>
		/// Delay in milliseconds after a weight result before the third loop asks the AI panel for
		/// new data.
		/// </summary>
		private long _refreshWeighAIDataIntervalTime = 200L;

		/// <summary>
		/// Same idle/pending scheme as _oldRefreshDateTime, but armed by weight results and read
		/// only by the AI data loop.
		/// </summary>
		private DateTime _oldRefreshWeighAIDateTime = DateTime.MaxValue;

		/// <summary>
		/// Set by ExecuteJudgeMothod when a shortcut runs from an empty search box, so the
		/// following KeyPress is swallowed and does not put the shortcut character into the box. It
		/// is cleared after one use.
		/// </summary>
		private bool _suppressKeyPress;

		/// <summary>
		/// Read in Load together with the server's serial-number setting to decide whether the
		/// search panel grows to fit the serial-number box.
		/// </summary>
		protected bool _showSerialNumberControl = true;

		/// <summary>
		/// Read in Load. The scale panel is shown only when this is true and the scale config has
		/// quick weighing enabled.
		/// </summary>
		protected bool _showWeightControl = true;

		/// <summary>
		/// Copied to the weight control in Load as the text it shows where a price would be.
		/// </summary>
		protected string _showWeightFormPriceString = "-";

		/// <summary>
		/// The category whose total was last counted by SetStandardDatas. A different category, or
		/// null, makes the next call recount and go back to page 1.
		/// </summary>
		protected ProductCategoryEntity _currentCategory;

		/// <summary>
		/// Whole-order reduction set by OrderDiscount. ProductDiscount and ClearShoppingCart reset
		/// it to zero, so a line discount always needs the order reduction to be entered again.
		/// </summary>
		protected decimal _billDiscountTotal;

		/// <summary>
		/// Lets the "no scale connected" warning in SetProductQty appear only once for the life of
		/// this control.
		/// </summary>
		private bool _showWeightTip = true;

		protected bool _loadBillData;

		/// <summary>
		/// Controls whether prices appear in the cart and on the scale panel, and also gates
		/// ProductDiscount, OrderDiscount and UpdateProductPrice.
		/// </summary>
		protected bool _showWeightFormPrice;

		/// <summary>
		/// Remark type handed to RemarkForm for whole-bill remarks. Line remarks always use type 2.
		/// </summary>
		protected int _remarkType = 1;

		/// <summary>
		/// Last search text box that received focus. Only txtSearch's inner box hooks GotFocus, so
		/// only that box is ever stored here. The AI search loop reads its text, and product adds
		/// refocus it, so it must be set before those paths run.
		/// </summary>
		protected TextBoxEx _currentTextBox;

		/// <summary>
		/// Whole-bill remark kept on this control and edited through BillRemark. It is not stored
		/// on any cart line.
		/// </summary>
		protected string _billRemark;

		private IContainer components;

		protected CommonPanel panelOperation;

		protected DirectionPageButton pageButton;

		protected ShoppingCartProductListControl panelShoppingCart;

		protected CommonPanel panelSearch;

		protected InputSearchTextBox txtSearch;

		protected CommonPanel panelPayInfo;

		/// <summary>
		/// Category list. Its CurrentSelectData.MapKey decides which category the standards queries
		/// use.
		/// </summary>
		protected ProductCategoryListControl panelCategory;

		/// <summary>
		/// Paged grid of product standards. CurrentPage, PageCount and DataCountTotal drive the
		/// start index and row count of each query.
		/// </summary>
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

		/// <summary>
		/// Scale panel. It raises WeightResult and fills quantities for weighed products through
		/// SetWeightQty.
		/// </summary>
		protected ProductWhiteWeightControl weightControl;

		protected CommonPanel btnWeighAIProductList;

		/// <summary>
		/// Overlay that lists AI-identified or keyword-matched products. While it is visible,
		/// background refreshes go to it instead of the standards grid.
		/// </summary>
		protected WeighAIProductListUserControl panelWeighAIProductList;

		/// <summary>
		/// The order matters: InitializeComponent must create the child controls before InitControl
		/// and InitEvent dereference them.
		/// </summary>
		public LorveviaProductModelControl()
		{
			InitializeComponent();
			InitControl();
			InitEvent();
		}

		/// <summary>
		/// Sets one-time state that does not depend on Load: the category source, the arrow
		/// direction and theme of the cart page buttons, the placeholder texts of both boxes, and
		/// no prices in the AI standard list.
		/// </summary>
		private void InitControl()
		{
			// This assigns a reference, so later changes to CommonBasicData.ProductCategorys4ERP
			// are seen here, while the category panel itself is filled only once in Load.
			_appCategorys = CommonBasicData.ProductCategorys4ERP;
			pageButton.PageUpButton.DirectionType = SmallDirectionTypeEnum.Left;
            pageButton.PageUpButton.SetControlTheme((Control)(object)pageButton.PageUpButton, CommonBasicData.AppConfig.CashierType);
			pageButton.PageDownButton.DirectionType = SmallDirectionTypeEnum.Right;
            pageButton.PageDownButton.SetControlTheme((Control)(object)pageButton.PageDownButton, CommonBasicData.AppConfig.CashierType);
			txtSerialNumber.ContentTextBox.DefaultText = "输入序列号";
			txtSearch.ContentTextBox.DefaultText = "条码 / 编码 / 名称 / 拼音码";
            panelWeighAIProductList.WeighAIStandardControl.ShowPrice = false;
		}

		/// <summary>
		/// Both text boxes share the KeyDown, KeyPress and TextChanged handlers, and the handlers
		/// tell the boxes apart by focus rather than by sender. GotFocus is hooked only on
		/// txtSearch.
		/// </summary>
		private void InitEvent()
		{
			base.Load += LorveviaProductModelControl_Load;
			weightControl.WeightResult += WeightControl_WeightResult;
			panelSearch.SizeChanged += PanelSearch_SizeChanged;
			txtSearch.ContentTextBox.GotFocus += ContentTextBox_GotFocus;
			txtSearch.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
			txtSearch.ContentTextBox.KeyPress += ContentTextBox_KeyPress;
			txtSearch.ContentTextBox.TextChanged += ContentTextBox_TextChanged;
			txtSerialNumber.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
			txtSerialNumber.ContentTextBox.KeyPress += ContentTextBox_KeyPress;
			txtSerialNumber.ContentTextBox.TextChanged += ContentTextBox_TextChanged;
            // A first click on a category reloads the grid. A click on the category that is
            // already selected goes to the repeat handler, which reloads only when needed.
            panelCategory.ContentControlClick += new EventHandler(PanelCategory_ContentControlClick);
			panelCategory.RepeatContentControlClick += new EventHandler(PanelCategory_RepeatContentControlClick);
			panelStandard.ContentControlClick += PanelStandard_ContentControlClick;
			panelStandard.PageUp += ProductStandard_PageUp;
			panelStandard.PageDown += ProductStandard_PageDown;
			// Both operation buttons reach their action through their Shortcuts entry, the same
			// route a keyboard shortcut takes.
			btnUpdateQty.Click += new EventHandler(Button_ShortcutsButtonClick);
			btnProductDelete.Click += new EventHandler(Button_ShortcutsButtonClick);
			pageButton.PageUp += PageButton_PageUp;
			pageButton.PageDown += PageButton_PageDown;
			btnWeighAIProductList.Click += BtnWeighAIProductList_Click;
			panelWeighAIProductList.ResetButtonClick += PanelWeighAIProductList_ResetButtonClick;
			panelWeighAIProductList.SearchModelStandardClick += new EventHandler(PanelWeighAIProductList_SearchModelStandardClick);
		}

		/// <summary>
		/// Reads every color and the AI button icon from theme resources, then calls base.SetTheme
		/// last so the base class's own theming runs after these colors are set.
		/// </summary>
		protected override void SetTheme()
		{
            txtSearch.BackColor = this.Theme.GetResToColor("theme_common_operation_control_bgcolor");
            txtSerialNumber.BackColor = txtSearch.BackColor;
            pageButton.BackColor = this.Theme.GetResToColor("theme_samll_page_bgcolor");
            pageButton.BorderColor = this.Theme.GetResToColor("theme_samll_page_border_color");
            panelPayInfo.BackColor = this.Theme.GetResToColor("theme_erppage_shoppingcartinfo_bgcolor");
            panelSearch.BackColor = this.Theme.GetResToColor("theme_erppage_txtsearch_control_bgcolor");
            panelOperation.BackColor = this.Theme.GetResToColor("theme_erppage_panel_operations_bgcolor");
			// Only CommonShortcutsButton children are restyled. Other children of panelOperation,
			// such as pageButton, keep the colors set above.
			for (int i = 0; i < panelOperation.Controls.Count; i++)
			{
				CommonShortcutsButton button = panelOperation.Controls[i] as CommonShortcutsButton;
				if (button != null)
				{
                    button.BackColor = this.Theme.GetResToColor("theme_common_button_bgcolor");
                    button.BorderColor = this.Theme.GetResToColor("theme_common_button_border_color");
					button.ForeColor = this.Theme.GetResToColor("theme_common_button_font_color");
                    button.ActiveBackColor = this.Theme.GetResToColor("theme_active_color");
				}
			}
			topColor1.StartColor = this.Theme.GetResToColor("theme_erppage_top_centertopsplit_start_color");
			topColor1.EndColor = this.Theme.GetResToColor("theme_erppage_top_centertopsplit_end_color");
			topColor2.StartColor = this.Theme.GetResToColor("theme_erppage_top_righttopsplit_start_color");
			topColor2.EndColor = this.Theme.GetResToColor("theme_erppage_top_righttopsplit_end_color");
            panelStandard.BackColor = this.Theme.GetResToColor("theme_erppage_standardlist_control_bgcolor");
			downColor1.StartColor = this.Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
			downColor1.EndColor = this.Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");
			downColor2.StartColor = this.Theme.GetResToColor("theme_erppage_down_centertopsplit_start_color");
			downColor2.EndColor = this.Theme.GetResToColor("theme_erppage_down_centertopsplit_end_color");
			downColor3.StartColor = this.Theme.GetResToColor("theme_erppage_down_righttopsplit_start_color");
			downColor3.EndColor = this.Theme.GetResToColor("theme_erppage_down_righttopsplit_end_color");
            btnPost.BackColor = this.Theme.GetResToColor("theme_highlighted_color");
            btnWeighAIProductList.BackColor = this.Theme.GetResToColor("theme_common_operation_control_bgcolor");
            btnWeighAIProductList.Icon = this.Theme.GetResToImage("icon_ai_scan");
			base.SetTheme();
		}

		/// <summary>
		/// Decides whether a keyboard shortcut may run while a search box has focus. It runs only
		/// if the focused box is blank. The method is invoked with no arguments and true is
		/// returned. Otherwise false is returned, so while text is being typed the key is treated
		/// as input.
		/// </summary>
		protected override bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, MethodInfo method)
		{
			if (txtSearch.ContentTextBox.Focused && string.IsNullOrWhiteSpace(txtSearch.TextBoxText) || txtSerialNumber.ContentTextBox.Focused && string.IsNullOrWhiteSpace(txtSerialNumber.TextBoxText))
			{
				_suppressKeyPress = true;
				// Arrow keys do not raise KeyPress in WinForms, so the flag is cleared at once. If
				// it stayed set, the next real character would be swallowed.
				if ("↑↓←→".Contains(keyboard.NewKey))
				{
					_suppressKeyPress = false;
				}
				method.Invoke(this, null);
				return true;
			}
			return false;
		}

		/// <summary>
		/// One-time setup that needs the finished layout and the config: scale driver and
		/// visibility, the category list, the serial-number layout, the size of the AI overlay, and
		/// the three background refresh loops.
		/// </summary>
		private void LorveviaProductModelControl_Load(object sender, EventArgs e)
		{
			weightControl.InitWeightDrive();
			WeighEntity weighConfig = WeighConfig.GetWeighConfig();
			// The scale panel shows only when the screen allows it, a weigh config exists, and its
			// IsQuickWight equals 1. A missing config hides it.
			weightControl.Visible = _showWeightControl && weighConfig != null && weighConfig?.IsQuickWight == 1;
			panelShoppingCart.ShowPrice = _showWeightFormPrice;
			weightControl.IsShowWeightFormPrice = _showWeightFormPrice;
			weightControl.ShowWeightFormPriceString = _showWeightFormPriceString;
			panelStandard.InitPropertys();
            panelOperation.ControlHorizontalConterAutoLayoutDESC();
            cirDown.ControlHorizontalConterAutoLayoutDESC();
			// Quick categories are left out. Each remaining category is wrapped with its Id as
			// MapKey so a selection can be mapped back to _appCategorys.
			List<ErpCategoryEntity> categories = new List<ErpCategoryEntity>();
			for (int i = 0; i < _appCategorys.Count; i++)
			{
				ProductCategoryEntity appCategory = _appCategorys[i];
				if (!appCategory.IsQuickCategory)
				{
					categories.Add(new ErpCategoryEntity
					{
						MapKey = appCategory.Id,
						CategoryName = appCategory.Name
					});
				}
			}
			// The all-categories entry goes first and has no MapKey, so looking up its selection
			// finds no category and callers build a placeholder ProductCategoryEntity instead.
			categories.Insert(0, new ErpCategoryEntity
			{
				CategoryName = "全部分类"
			});
			panelCategory.SetDatas(categories);
			txtSearch.ContentTextBox.TabStop = true;
			// Whether the serial box is shown depends only on the server setting. The larger
			// layout below also needs _showSerialNumberControl.
			txtSerialNumber.Visible = CommonBasicData.ServerConfig.IsEnableSerialNumber;
			if (_showSerialNumberControl && CommonBasicData.ServerConfig.IsEnableSerialNumber)
			{
				// Height 108 fits the second box, which sits at y 54 with height 40. The cart is
				// then moved to start under the search panel and shrunk so it ends at the top of
				// panelOperation.
				panelSearch.Height = 108;
				panelShoppingCart.Location = new Point(panelShoppingCart.Location.X, panelSearch.Location.Y + panelSearch.Height);
				panelShoppingCart.Height = panelOperation.Location.Y - panelShoppingCart.Location.Y;
			}
			else
			{
				// Keeps Tab from stopping on a serial-number box that is not in use.
				txtSerialNumber.ContentTextBox.TabStop = false;
			}
			panelShoppingCart.InitPropertys();
			// The overlay covers everything to the right of the pay-info column and above the
			// bottom bar, so it can hide the category and standards panels when shown.
			panelWeighAIProductList.Size = new Size(this.Width - panelPayInfo.Width, this.Height - cirDown.Height);
			panelWeighAIProductList.Location = new Point(panelPayInfo.Width, 0);
            panelWeighAIProductList.panelTopBar.RoundPathStyle = RoundPathStyleEnum.LeftTop;
			// Standards-list refresh loop. It acts only while the AI overlay is hidden and a
			// refresh has been pending for at least 500 ms. The marker is cleared before querying,
			// so a keystroke during the query arms a new refresh. Continue skips the sleep so the
			// loop checks again at once. Errors are logged and the loop goes on until the control
			// is disposed.
			Task.Run(delegate
			{
				while (!this.IsDisposed)
				{
					if (!panelWeighAIProductList.Visible && !((CommonBasicData.AppDateTime - _oldRefreshDateTime).TotalMilliseconds < _refreshStandardListIntervalTime))
					{
						_oldRefreshDateTime = DateTime.MaxValue;
						try
						{
							// The delegates wrap the virtual query methods, so a derived class's
							// count and list logic is used, always from page 1 of the current
							// category.
							Func<ProductCategoryEntity, int> dataTotalFunc = (ProductCategoryEntity category) => GetStandardCount(category);
							Func<ProductCategoryEntity, int, int, List<ProductStandardEntity>> standardsFunc = (ProductCategoryEntity category, int startIndex, int dataCount) => GetStandardList(category, startIndex, dataCount);
							SetHomePageStandardDatas(dataTotalFunc, standardsFunc);
							continue;
						}
						catch (Exception ex)
						{
							LogLibrary.ErrorLoggerWrite("执行实时查询时出现错误", ex);
							continue;
						}
					}
					Thread.Sleep(100);
				}
			});
			// Keyword search for the AI overlay. It reads the same _oldRefreshDateTime marker but
			// only while the overlay is visible, so the overlay's visibility decides which loop
			// consumes a pending refresh.
			Task.Run(delegate
			{
				while (!this.IsDisposed)
				{
					if (panelWeighAIProductList.Visible && !((CommonBasicData.AppDateTime - _oldRefreshDateTime).TotalMilliseconds < _refreshStandardListIntervalTime))
					{
						_oldRefreshDateTime = DateTime.MaxValue;
						try
						{
							// The model/spec setting is read once per refresh and captured by both
							// delegates, so the count and the page use the same filter.
							LocationSelectConfig searchModelStandardConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");
							Func<ProductCategoryEntity, int> dataTotalFunc = delegate(ProductCategoryEntity category)
							{
								// The keywords come from _currentTextBox, the focused search box,
								// not straight from txtSearch.
								SelectProductKeywordInput countInput = new SelectProductKeywordInput
								{
									Category = category,
									Keywords = _currentTextBox.TextBoxText,
									SelectModelSpec = searchModelStandardConfig.IsSelected
								};
								// The count query uses the brief-info keyword search. Its total
								// must use the same filter as the page query below or the paging
								// will not line up.
								return IocService.DBOperaion<IBaseDataBLL, int>(DatabaseOperationEnum.GetProductBriefInfoCountByKeywords, new object[1] { countInput });
							};
							// Sort type, skip and take are added only for the page query. The sort
							// setting is read again on each page request.
							Func<ProductCategoryEntity, int, int, List<ProductBriefInfoEntity>> standardsFunc = delegate(ProductCategoryEntity category, int startIndex, int dataCount)
							{
								LocationTypeConfig sortTypeConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectProductSortType");
								SelectProductKeywordInput listInput = new SelectProductKeywordInput
								{
									Category = category,
									Keywords = _currentTextBox.TextBoxText,
									SelectModelSpec = searchModelStandardConfig.IsSelected,
									SortType = sortTypeConfig.TypeValue,
									SkipCount = startIndex,
									MaxResultCount = dataCount
								};
								return IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetHotProductBriefInfoByKeywords, new object[1] { listInput });
							};
							// The current keyword text is handed over together with the two
							// delegates, and the overlay calls them for its total and its pages.
							panelWeighAIProductList.SetWeighAIStandardDatas(_currentTextBox.TextBoxText, dataTotalFunc, standardsFunc);
							continue;
						}
						catch (Exception ex)
						{
							LogLibrary.ErrorLoggerWrite("执行实时查询时出现错误", ex);
							continue;
						}
					}
					Thread.Sleep(100);
				}
			});
			// AI data loop. It sleeps in steps of 100 ms until a weight result arms
			// _oldRefreshWeighAIDateTime and the overlay is visible. It then clears the marker and
			// fetches AI data once, logging any exception.
			Task.Run(delegate
			{
				while (!this.IsDisposed)
				{
					// This is the negation of "overlay visible and 200 ms elapsed". For example,
					// when the weight arrives at t, the fetch happens on the first poll at or
					// after t + 200 ms.
					if (!(panelWeighAIProductList.Visible && !((CommonBasicData.AppDateTime - _oldRefreshWeighAIDateTime).TotalMilliseconds < _refreshWeighAIDataIntervalTime)))
					{
						Thread.Sleep(100);
					}
					else
					{
						_oldRefreshWeighAIDateTime = DateTime.MaxValue;
						try
						{
							panelWeighAIProductList.GetAIProductDatas();
						}
						catch (Exception ex)
						{
							LogLibrary.ErrorLoggerWrite("AI查询时出现异常", ex);
						}
					}
				}
			});
			// Runs the layout once now so the AI button and the box widths are right before the
			// first resize.
			PanelSearch_SizeChanged(null, null);
		}

		/// <summary>
		/// Stores the box the user is typing in, for use by the AI search loop and by the refocus
		/// after each add.
		/// </summary>
		private void ContentTextBox_GotFocus(object sender, EventArgs e)
		{
			_currentTextBox = sender as TextBoxEx;
		}

		/// <summary>
		/// Up and Down move the cart selection even while the cursor is in a text box, so cart
		/// lines can be chosen without leaving the keyboard.
		/// </summary>
		private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Up:
				panelShoppingCart.LostControl();
				break;
			case Keys.Down:
				panelShoppingCart.NextControl();
				break;
			case Keys.Return:
				KeyboardEnter();
				break;
			// Tab from the serial box jumps back to the search box. Tab from the search box is
			// left to normal focus order.
			case Keys.Tab:
				if (txtSerialNumber.ContentTextBox.Focused)
				{
					txtSearch.ContentTextBox.Focus();
				}
				break;
			}
		}

		/// <summary>
		/// Works with ExecuteJudgeMothod. When a shortcut has just run, the box is reset to its
		/// placeholder text and the character is marked handled, so it never reaches the box.
		/// </summary>
		private void ContentTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (_suppressKeyPress)
			{
				(sender as TextBoxEx).Text = (sender as TextBoxEx)?.DefaultText;
				e.Handled = true;
				_suppressKeyPress = false;
			}
		}

		/// <summary>
		/// Arms the debounced refresh unless the search box shows only its placeholder. The test
		/// reads txtSearch even when the event comes from txtSerialNumber.
		/// </summary>
		private void ContentTextBox_TextChanged(object sender, EventArgs e)
		{
			if (!txtSearch.ContentTextBox.Text.Equals(txtSearch.ContentTextBox.DefaultText))
			{
				_oldRefreshDateTime = CommonBasicData.AppDateTime;
			}
		}

		/// <summary>
		/// The sender and the event args are ignored. The reload reads the selection straight from
		/// panelCategory.
		/// </summary>
		private void PanelCategory_ContentControlClick(object sender, EventArgs e)
		{
			SetDatas();
		}

		/// <summary>
		/// A repeat click reloads only when the grid is not on page 1 or the stored total no longer
		/// matches a fresh count. Clearing _currentCategory makes SetStandardDatas recount and
		/// reset the page.
		/// </summary>
		private void PanelCategory_RepeatContentControlClick(object sender, EventArgs e)
		{
			ProductCategoryEntity productCategoryEntity = _appCategorys.Find((ProductCategoryEntity c) => c.Id == Convert.ToInt64(panelCategory.CurrentSelectData.MapKey));
			if (productCategoryEntity == null)
			{
				productCategoryEntity = new ProductCategoryEntity
				{
					Name = "全部分类"
				};
			}
			// GetStandardCount uses the current search text, so a changed filter also counts as
			// "stale" and forces a reload.
			if (panelStandard.CurrentPage != 1 || panelStandard.DataCountTotal != GetStandardCount(productCategoryEntity))
			{
				panelStandard.CurrentPage = 1;
				_currentCategory = null;
				PanelCategory_ContentControlClick(sender, null);
			}
		}

		/// <summary>
		/// Focus goes back to the search box first so scanning can continue. The clicked tile's
		/// MapKey is a standard Id, which is used to load the full product detail before the add.
		/// </summary>
		private void PanelStandard_ContentControlClick(object sender, EventArgs e)
		{
			_currentTextBox.Focus();
			ErpProductStandardControl standardControl = sender as ErpProductStandardControl;
			BillOrderDetailEntity productDetail = BusinessDataCalculate.CreateProductDetail(IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, new object[1] { Convert.ToInt64(standardControl.ShowProductStandardInfo.MapKey) }));
			AddProduct2ShoppingCart(productDetail);
		}

		/// <summary>
		/// Goes back one page when there is one. Page 2 goes to 1, and on page 1 a tip is shown.
		/// The reload goes through the category handler, which keeps the category and the page
		/// number.
		/// </summary>
		private void ProductStandard_PageUp(object sender, EventArgs e)
		{
			if (panelStandard.CurrentPage - 1 > 0)
			{
				panelStandard.CurrentPage--;
				PanelCategory_ContentControlClick(panelCategory.CurrentSelectControl, null);
			}
			else
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this.Parent, "已经第一页");
			}
		}

		private void ProductStandard_PageDown(object sender, EventArgs e)
		{
			// Steps forward only while the next page is within PageTotal. For example, with
			// PageTotal 3, page 3 shows the last-page tip instead of reloading.
			if (panelStandard.CurrentPage + 1 <= panelStandard.PageTotal)
			{
				panelStandard.CurrentPage++;
				PanelCategory_ContentControlClick(panelCategory.CurrentSelectControl, null);
			}
			else
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this.Parent, "已经最后一页");
			}
		}

		/// <summary>
		/// The direction buttons page through the cart's lines, not the standards grid.
		/// </summary>
		private void PageButton_PageUp(object sender, EventArgs e)
		{
			panelShoppingCart.LostPage();
		}

		private void PageButton_PageDown(object sender, EventArgs e)
		{
			panelShoppingCart.NextPage();
		}

		/// <summary>
		/// Virtual so a derived screen can handle a button itself. By default it runs the method
		/// bound to the button's Shortcuts entry.
		/// </summary>
		protected virtual void Button_ShortcutsButtonClick(object sender, EventArgs e)
		{
			ExecuteKeyboardsMethod((sender as ShortcutsButton).Shortcuts);
		}

		/// <summary>
		/// Shows or hides the AI overlay according to the live weight. Scale events may arrive on
		/// another thread, so the handler marshals itself to the UI thread through Invoke and runs
		/// again there.
		/// </summary>
		protected virtual void WeightControl_WeightResult(object sender, EventArgs e)
		{
			if (!_allowAIIdentify || !CommonBasicData.AIDriveIsActive)
			{
				return;
			}
			if (weightControl.InvokeRequired)
			{
				weightControl.Invoke((Action)delegate
				{
					WeightControl_WeightResult(sender, e);
				});
			}
			else
			{
				// The threshold comes from the AIStartWeight config. If it does not parse, result
				// stays 0 and any positive weight shows the overlay. With a threshold of 0.05, for
				// example, 0.03 hides the overlay and 0.10 shows it.
				decimal.TryParse(CommonLocationConfigs.GetConfigData<LocationStringConfig>("AIStartWeight").Value, out var result);
				panelWeighAIProductList.Visible = weightControl.Weight > result;
				// Arms the AI data loop, which fetches 200 ms later while the overlay is visible.
				_oldRefreshWeighAIDateTime = CommonBasicData.AppDateTime;
			}
		}

		/// <summary>
		/// Keeps the AI button 8 px from the right edge of the search panel. When the AI drive is
		/// active, both boxes end 12 px before it. For example, a panel width of 400 and a 40 px
		/// button give X = 352 and a box width of 340.
		/// </summary>
		protected virtual void PanelSearch_SizeChanged(object sender, EventArgs e)
		{
			btnWeighAIProductList.Location = new Point(panelSearch.Width - btnWeighAIProductList.Width - 8, 7);
			if (CommonBasicData.AIDriveIsActive)
			{
				txtSearch.Width = btnWeighAIProductList.Location.X - 12;
				txtSerialNumber.Width = txtSearch.Width;
			}
		}

		/// <summary>
		/// Toggles the overlay and brings it in front of the panels it covers.
		/// </summary>
		private void BtnWeighAIProductList_Click(object sender, EventArgs e)
		{
			panelWeighAIProductList.Visible = !panelWeighAIProductList.Visible;
			panelWeighAIProductList.BringToFront();
		}

		/// <summary>
		/// A zero or negative weight only produces a warning. The AI fetch is still requested
		/// afterwards.
		/// </summary>
		protected virtual void PanelWeighAIProductList_ResetButtonClick(object sender, EventArgs e)
		{
			if (weightControl.Weight <= decimal.Zero)
			{
				MessageBoxEx.ShowCommonTip(this, "秤盘重量为0，无法识别，请确认");
			}
			panelWeighAIProductList.GetAIProductDatas();
		}

		/// <summary>
		/// Adds the product of the clicked AI list entry and reports it back to the overlay. The
		/// search text is cleared in finally, so it is emptied even when the add throws.
		/// </summary>
		private void PanelWeighAIProductList_SearchModelStandardClick(object sender, EventArgs e)
		{
			try
			{
				_currentTextBox.Focus();
				// The lookup uses the entry's StandardId. The tiles in panelStandard pass their
				// standard Id through MapKey instead.
				BillOrderDetailEntity productDetail = BusinessDataCalculate.CreateProductDetail(IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, new object[1] { (sender as ProductStandardControl).Product.StandardId }));
				AddProduct2ShoppingCart(productDetail);
				panelWeighAIProductList.SetAIProductData(productDetail);
			}
			finally
			{
				_currentTextBox.Text = string.Empty;
			}
		}

		/// <summary>
		/// Shows the quantity dialog filled with qty. Cancel sets qty to 0 and returns false. OK
		/// with 0 sets qty to 0 but returns true. Any other value is passed back. So callers must
		/// still reject a quantity of zero or less themselves.
		/// </summary>
		private bool GetProductQty(ref decimal qty)
		{
			InputQtyForm qtyForm = new InputQtyForm
			{
				FormTitle = "修改数量",
				Result = qty
			};
			if (qtyForm.ShowDialog() != DialogResult.OK)
			{
				qty = default(decimal);
				return false;
			}
			if (qtyForm.Result == decimal.Zero)
			{
				qty = default(decimal);
				return true;
			}
			qty = qtyForm.Result;
			return true;
		}

		/// <summary>
		/// Counts standards in the category that match the current txtSearch text and
		/// _productAttributeList. It must stay consistent with GetStandardList, or the paging will
		/// not line up.
		/// </summary>
		protected virtual int GetStandardCount(ProductCategoryEntity category)
		{
			return IocService.DBOperaion<IBaseDataBLL, int>(DatabaseOperationEnum.GetErpStandardCountByCategoryId, new object[3] { category, txtSearch.TextBoxText, _productAttributeList });
		}

		/// <summary>
		/// Returns one page of standards with the same filters as GetStandardCount, skipping
		/// startIndex rows and taking dataCount.
		/// </summary>
		protected virtual List<ProductStandardEntity> GetStandardList(ProductCategoryEntity category, int startIndex, int dataCount)
		{
			return IocService.DBOperaion<IBaseDataBLL, List<ProductStandardEntity>>(DatabaseOperationEnum.GetErpStandardsByCategoryId, new object[5] { category, txtSearch.TextBoxText, _productAttributeList, startIndex, dataCount });
		}

		/// <summary>
		/// Hook for derived screens that need to load more than the standards grid when the
		/// category changes.
		/// </summary>
		protected virtual void SetDatas()
		{
			SetStandardDatas();
		}

		/// <summary>
		/// Loads the current page of the selected category. The total is recounted, and the page
		/// reset to 1, only when the category changes, so paging within a category reuses the
		/// stored total.
		/// </summary>
		protected virtual void SetStandardDatas()
		{
			ErpCategoryEntity showCategory = panelCategory.CurrentSelectData;
			ProductCategoryEntity productCategoryEntity = _appCategorys.Find((ProductCategoryEntity f) => f.Id == Convert.ToInt64(showCategory.MapKey));
			if (productCategoryEntity == null)
			{
				productCategoryEntity = new ProductCategoryEntity
				{
					Name = "全部分类"
				};
			}
			if (_currentCategory == null || _currentCategory.Id != productCategoryEntity.Id)
			{
				panelStandard.CurrentPage = 1;
				panelStandard.DataCountTotal = GetStandardCount(productCategoryEntity);
				_currentCategory = productCategoryEntity;
			}
			// The row count is clipped to what remains. For example, PageCount 12 with a total of
			// 30 on page 3 gives start 24 and count min(12, 6) = 6.
			int startIndex = (panelStandard.CurrentPage - 1) * panelStandard.PageCount;
			int dataCount = panelStandard.PageCount;
			if (dataCount > panelStandard.DataCountTotal - startIndex)
			{
				dataCount = panelStandard.DataCountTotal - startIndex;
			}
			List<ProductStandardEntity> standards = GetStandardList(productCategoryEntity, startIndex, dataCount);
			panelStandard.SetPageDatas(SetShowProductInfo(standards));
		}

		/// <summary>
		/// Always shows page 1, with the total and the rows taken from the delegates, so callers
		/// can supply either a database query or an in-memory list. _currentCategory is not updated
		/// here.
		/// </summary>
		protected void SetHomePageStandardDatas(Func<ProductCategoryEntity, int> dataTotalFunc, Func<ProductCategoryEntity, int, int, List<ProductStandardEntity>> standardsFunc)
		{
			ProductCategoryEntity productCategoryEntity = _appCategorys.Find((ProductCategoryEntity c) => c.Id == Convert.ToInt64(panelCategory.CurrentSelectData.MapKey));
			if (productCategoryEntity == null)
			{
				productCategoryEntity = new ProductCategoryEntity
				{
					Name = "全部分类"
				};
			}
			panelStandard.CurrentPage = 1;
			panelStandard.DataCountTotal = dataTotalFunc(productCategoryEntity);
			int startIndex = (panelStandard.CurrentPage - 1) * panelStandard.PageCount;
			int dataCount = panelStandard.PageCount;
			// With a total of 0 the count clips to 0, so the list delegate is asked for an empty
			// page.
			if (dataCount > panelStandard.DataCountTotal - startIndex)
			{
				dataCount = panelStandard.DataCountTotal - startIndex;
			}
			List<ProductStandardEntity> standards = standardsFunc(productCategoryEntity, startIndex, dataCount);
			panelStandard.SetPageDatas(SetShowProductInfo(standards));
		}

		/// <summary>
		/// Two batch queries fetch every product and barcode for the page, so there is no per-row
		/// lookup. Each standard is then matched in order. The result keeps the order of standards,
		/// and a standard without a barcode gets a null barcode.
		/// </summary>
		protected virtual List<BaseShowProductEntity> SetShowProductInfo(List<ProductStandardEntity> standards)
		{
			List<ProductEntity> products = IocService.DBOperaion<IBaseDataBLL, List<ProductEntity>>(DatabaseOperationEnum.GetProductListByProductIds, new object[1] { standards.Select((ProductStandardEntity s) => s.ProductId).ToList() });
			List<ProductStandardBarCodeEntity> barCodes = IocService.DBOperaion<IBaseDataBLL, List<ProductStandardBarCodeEntity>>(DatabaseOperationEnum.GetBarCodeListByStandardIds, new object[1] { standards.Select((ProductStandardEntity s) => s.Id).ToList() });
			List<BaseShowProductEntity> list = new List<BaseShowProductEntity>();
			for (int i = 0; i < standards.Count; i++)
			{
				ProductStandardEntity standard = standards[i];
				ProductEntity product = products.Find((ProductEntity p) => p.Id == standard.ProductId);
				// Find returns the first barcode of each standard, so when a standard has several
				// barcodes only one is shown.
				ProductStandardBarCodeEntity barCode = barCodes.Find((ProductStandardBarCodeEntity b) => b.BaseProductStandardId == standard.Id);
				list.Add(CreateShowProductInfo(standard, product, barCode));
			}
			return list;
		}

		/// <summary>
		/// The shown price is the standard's buying price, and a null price shows as 0.
		/// </summary>
		protected virtual BaseShowProductEntity CreateShowProductInfo(ProductStandardEntity standard, ProductEntity product, ProductStandardBarCodeEntity barCode)
		{
			return new ShowProduct4VELNOLIAPriceEntity
			{
				MapKey = standard.Id,
				ProductName = product.Name,
				StandardName = standard.StandardName,
				ProductCode = product.Code,
				ProductSpec = product.Spec,
				ProductModel = product.Model,
				ProductBarCode = barCode?.BarCode,
				Price = standard.BuyingPrice.GetValueOrDefault()
			};
		}

		/// <summary>
		/// Products with attribute 4 count as service items and are skipped by the Enter search.
		/// </summary>
		protected virtual bool CheckServiceProduct(ProductEntity product)
		{
			return product.ProductAttribute == 4;
		}

		/// <summary>
		/// Looks up a product by serial number through the network API. It needs a network
		/// connection and a non-blank serial. A ProductId above zero leads to the local product
		/// detail, and anything else is reported as not found with the box cleared.
		/// </summary>
		private void GetSerialNumberProduct()
		{
			if (!CommonBasicData.NetworkState)
			{
				MessageBoxEx.ShowWarning(this.Theme.GetResToString("tip_network_error_string"), "获取序列号商品(GetSerialNumberProduct)", null, null);
				return;
			}
			if (string.IsNullOrWhiteSpace(txtSerialNumber.TextBoxText))
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "请输入搜索内容");
				return;
			}
			// The request runs under the loading form, and its Result is awaited inside it. The
			// second argument sent with the serial is 0.
			ProductIdSequenceNumberDto productId = LoadingWaitForm.ShowLoadingForm(() => new Tuple<Func<ProductIdSequenceNumberDto>, ProductIdSequenceNumberDto>(null, IocService.NetworkRequestAsync<ISerialNumberAPI, ProductIdSequenceNumberDto>(NetworkRequestEnum.GetProductIdBySequenceNumber, new object[2]
            {
                txtSerialNumber.TextBoxText,
                0
            }).Result), null);
			if (productId.ProductId > 0)
			{
				ProductDetailEntity productDetail = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByProductId, new object[2] { productId.ProductId, true });
				if (productDetail != null)
				{
					BillOrderDetailEntity productDto = BusinessDataCalculate.CreateProductDetail(productDetail);
					string sequenceNumber = txtSerialNumber.TextBoxText;
					// The serial returned by the server is preferred over the typed text when it
					// is not blank.
					if (!string.IsNullOrWhiteSpace(productId.SequenceNumber))
					{
						sequenceNumber = productId.SequenceNumber;
					}
					productDto.SequenceNumber = sequenceNumber;
					AddProduct2ShoppingCart(productDto);
				}
				else
				{
					string tip = txtSerialNumber.TextBoxText;
					txtSerialNumber.TextBoxText = string.Empty;
					MessageBoxEx.ShowMessageEnterClose("没有找到序列号【" + tip + "】商品数据", "请确认服务器商品是否被删除/禁用/前台隐藏或设置了限定方案等，如果上述行为，请修改后更新基础数据再重试！");
				}
			}
			else
			{
				string tip2 = txtSerialNumber.TextBoxText;
				txtSerialNumber.TextBoxText = string.Empty;
				MessageBoxEx.ShowMessageEnterClose("没有找到序列号【" + tip2 + "】商品数据", "请确认服务器序列号【" + tip2 + "】是否存在");
			}
		}

		/// <summary>
		/// The single path for adding a line. SetProductQty comes first and may weigh or prompt. A
		/// quantity of zero or less is then rejected, then the serial-number rule is applied, and
		/// only then is the line added and logged. Both boxes are cleared at the end, which also
		/// fires TextChanged.
		/// </summary>
		protected virtual void AddProduct2ShoppingCart(BillOrderDetailEntity productDetail)
		{
			if (SetProductQty(productDetail))
			{
				if (productDetail.Qty <= decimal.Zero)
				{
					MessageBoxEx.ShowComonTipDisposedHideTip(this, "商品数量必须大于0");
				}
				else if (AddSeriallNumberProduct2ShoppingCart(productDetail))
				{
					// No selected cart line is taken to mean the cart was empty, so this add opens
					// a new bill and is logged as such.
					if (panelShoppingCart.CurrentSelectData == null)
					{
						LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "Erp新开账单", string.Format("开单时间：{0}", CommonBasicData.AppDateTime));
					}
					panelShoppingCart.AddOrderProduct(CreateShowShoppingCartProductInfo(productDetail));
					string productInfo = $"商品：{productDetail.ProductName}({productDetail.ProductId}),单位：{productDetail.StandardName}({productDetail.ProductStandardId}),数量：{productDetail.Qty}," + "录入框内容：" + txtSearch.Text;
					LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "新增商品", $"{productInfo},金额：{productDetail.FinalPrice * productDetail.Qty},新增时间：{CommonBasicData.AppDateTime}");
					txtSearch.TextBoxText = string.Empty;
					txtSerialNumber.TextBoxText = string.Empty;
				}
			}
		}

		/// <summary>
		/// In this class a serial-tracked product is always refused. A derived screen can override
		/// this to accept it.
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

		protected virtual bool CheckSerialNumbers()
		{
			// The validation applies only when every cart line is a
			// ShoppingCartProduct4VELNOLIANoPriceEntity. The first line of any other type makes the
			// check pass at once.
			bool hasSerialNumberProduct = false;
			for (int i = 0; i < panelShoppingCart.Datas.Count; i++)
			{
				// Lines are tested by type one by one. The loop stops at the first serial-tracked
				// line.
				ShoppingCartProduct4VELNOLIANoPriceEntity cartProduct = panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIANoPriceEntity;
				if (cartProduct == null)
				{
					return true;
				}
				if (cartProduct.ProductDetail.IsEnableSerialNumber)
				{
					hasSerialNumberProduct = true;
					break;
				}
			}
			if (hasSerialNumberProduct)
			{
				bool hasInvalidSerialNumber = false;
				List<string> serialNumbers = new List<string>();
				// Every serial-tracked line must have at least one serial, and no serial may
				// appear twice in the cart. For example, lines "S1яS2" and "S2" highlight the
				// second line, because S2 is already in the list when that line is checked.
				foreach (ShoppingCartProduct4VELNOLIANoPriceEntity item in panelShoppingCart.Datas)
				{
					item.IsHighlighted = false;
					if (!item.ProductDetail.IsEnableSerialNumber)
					{
						continue;
					}
					if (!string.IsNullOrWhiteSpace(item.ProductDetail.SequenceNumber))
					{
						// Several serials on one line are kept in one string, separated by the 'я'
						// character, and empty pieces are dropped.
						string[] sequenceNumbers = item.ProductDetail.SequenceNumber.Split(new char[1] { 'я' }, StringSplitOptions.RemoveEmptyEntries);
						for (int j = 0; j < sequenceNumbers.Length; j++)
						{
							string sn = sequenceNumbers[j];
							if (serialNumbers.Find((string ts) => ts.Equals(sn)) != null)
							{
								item.IsHighlighted = true;
								hasInvalidSerialNumber = true;
							}
							serialNumbers.Add(sn);
						}
					}
					else
					{
						item.IsHighlighted = true;
						hasInvalidSerialNumber = true;
					}
				}
				// Redrawn after the loop so the highlight flags just set become visible before the
				// result is returned.
				panelShoppingCart.Refresh();
				if (hasInvalidSerialNumber)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The final price starts equal to the buying price, so a new line has no discount until
		/// one of the price actions changes it.
		/// </summary>
		protected virtual BaseShowShoppingCartProductEntity CreateShowShoppingCartProductInfo(BillOrderDetailEntity pDetail)
		{
			return new ShoppingCartProduct4VELNOLIAWholeEntity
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
				FinalPrice = pDetail.BuyingPrice,
				ProductAttribute = pDetail.ProductAttribute
			};
		}

		/// <summary>
		/// A serial line's quantity comes from its serial count, so it can only change through
		/// UpdateSerialNumber.
		/// </summary>
		protected virtual bool CheckSerialNumberProductUpdateQty(BillOrderDetailEntity pDetail)
		{
			if (pDetail.IsEnableSerialNumber)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "序列号商品禁止修改数量");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Lets the user pick serials for a line, and then sets its quantity from the number
		/// picked. With a pack relation other than 1, relation × qty must be a whole number. For
		/// example, relation 12 and qty 0.5 give 6, which passes, while relation 2.5 and qty 1 give
		/// 2.5, which fails int.TryParse, leaves 0, and is rejected.
		/// </summary>
		protected virtual bool UpdateSerialNumber(BillOrderDetailEntity pDetail)
		{
			if (pDetail.StandardRelation != 1m)
			{
				decimal serialNumberQty = pDetail.StandardRelation * pDetail.Qty;
				int.TryParse(serialNumberQty.ToString("0.###"), out var result);
				if (Math.Abs(serialNumberQty - result) != decimal.Zero)
				{
					MessageBoxEx.ShowMessage("商品数量与序列号数量不一致，无法加入购物退货", "");
					return false;
				}
			}
			if (!CommonBasicData.NetworkState)
			{
				MessageBoxEx.ShowWarning(this.Theme.GetResToString("tip_network_error_string"), "获取商品序列号(AddProduct2ShoppingCart)", null, null);
				return false;
			}
			// Asks for every serial of the product in this store, from 0 to int.MaxValue. A failed
			// request is logged and returns null, which is then reported as "no serials
			// available".
			SerialNumberItemsResponse response = LoadingWaitForm.ShowLoadingForm(() =>
            {
                try
                {
                    return new Tuple<Func<SerialNumberItemsResponse>, SerialNumberItemsResponse>(null, IocService.NetworkRequestAsync<ISerialNumberAPI, SerialNumberItemsResponse>(NetworkRequestEnum.GetProductSequenceNumberList, new object[5]
                    {
                        CommonBasicData.PosBindInfo.StoreId,
                        pDetail.ProductId,
                        string.Empty,
                        0,
                        int.MaxValue
                    }).Result);
                }
                catch (Exception ex)
                {
                    LogLibrary.ErrorLoggerWrite("获取序列号时出现错误", ex);
                    return null;
                }
            }, null);
			if (response == null || response.TotalCount <= 0)
			{
				MessageBoxEx.ShowMessage("当前商品无可用序列号", "商品【" + pDetail.ProductName + "】无可用序列号，请添加序列号后重试");
				return false;
			}
			decimal qty = pDetail.Qty;
			// The dialog gets qty 1 while picking. The original quantity is restored if the user
			// cancels or no serial is chosen.
			pDetail.Qty = 1m;
			SelectProductSerialNumberForm serialNumberForm = new SelectProductSerialNumberForm();
			serialNumberForm.IsErpSelectProduct = true;
			serialNumberForm.ProductDetail = pDetail;
			serialNumberForm.AllSerialNumberList = response.Items;
			// The dialog starts with the serials already on the line. Callers make sure
			// SequenceNumber is not blank.
			serialNumberForm.SerialNumberList = pDetail.SequenceNumber.Split(new char[1] { 'я' }, StringSplitOptions.RemoveEmptyEntries).ToList();
			if (serialNumberForm.ShowDialog() != DialogResult.OK)
			{
				pDetail.Qty = qty;
				return false;
			}
			if (serialNumberForm.SerialNumberList.Count > 0)
			{
				// The picked serials replace the line's serials. The quantity becomes the count,
				// divided by the relation for packs. For example, 6 serials with relation 12 give
				// 0.5.
				pDetail.SequenceNumber = string.Join("я", serialNumberForm.SerialNumberList);
				if (pDetail.StandardRelation == 1m)
				{
					pDetail.Qty = serialNumberForm.SerialNumberList.Count;
				}
				else
				{
					pDetail.Qty = serialNumberForm.SerialNumberList.Count / pDetail.StandardRelation;
				}
				return true;
			}
			pDetail.Qty = qty;
			MessageBoxEx.ShowCommonTip(this, "无可用序列号，添加失败");
			return false;
		}

		/// <summary>
		/// Only products that are not transmitted and have PricingMode 2 get special handling here.
		/// Every other product keeps its quantity and passes.
		/// </summary>
		protected virtual bool SetProductQty(BillOrderDetailEntity productDetail)
		{
			if (!productDetail.IsTransmitProduct && productDetail.PricingMode == 2)
			{
				WeighEntity weighConfig = WeighConfig.GetWeighConfig();
				// With no config, a device named "None", or no link to the scale, weighing is
				// impossible, and the quantity is typed in if the server allows manual entry.
				if (weighConfig == null || weighConfig.DeviceName.Equals("None") || !weightControl.WeightDeviceLinkSuccessful)
				{
					if (CommonBasicData.ServerConfig.IsAllowManualEnter)
					{
						if (_showWeightTip)
						{
							MessageBoxEx.ShowMessage("未连接称重设备，无法获取称重数量", "当前商品为称重商品，但未配置称重设备或设备配置无效，跳转到手动修改数量界面");
							_showWeightTip = false;
						}
						decimal qty = productDetail.Qty;
						if (!GetProductQty(ref qty))
						{
							// On cancel the quantity left in the line is the 0 from GetProductQty,
							// and false stops the add.
							productDetail.Qty = qty;
							return false;
						}
						productDetail.Qty = qty;
					}
					else
					{
						MessageBoxEx.ShowMessage("后台门店机构配置-零售设置下不允许修改商品数量", "");
						return false;
					}
				}
				else
				{
					// With a linked scale, the scale fills in the quantity, and the buying price
					// is then reset to the retail price.
					if (!weightControl.SetWeightQty((IProductCommonProperty)(object)productDetail))
					{
						return false;
					}
					productDetail.BuyingPrice = productDetail.RetailPrice;
				}
			}
			return true;
		}

		/// <summary>
		/// Re-quantifies a weighed cart line. Without a scale, or with a scale that is quick,
		/// auto-OK and not in series mode, it only allows and confirms manual entry. Series mode
		/// forbids any change. Otherwise the line is weighed again and the new quantity copied in.
		/// </summary>
		protected virtual bool UpdateProductQty(BaseShowShoppingCartProductEntity pDetail)
		{
			WeighEntity weighConfig = WeighConfig.GetWeighConfig();
			if (weighConfig == null || weighConfig.DeviceName.Equals("None") || (!weighConfig.DeviceName.Equals("None") && weighConfig.IsQuickWight != 0 && weighConfig.IsAutoOk != 0 && weighConfig.IsSeriesWeight == 0))
			{
				if (CommonBasicData.ServerConfig.IsAllowManualEnter)
				{
					decimal qty = pDetail.Qty;
					decimal newQty = pDetail.Qty;
					// On failure the earlier quantity is written back, so a cancelled dialog
					// leaves the line as it was.
					if (!GetProductQty(ref newQty) || pDetail.Qty <= decimal.Zero)
					{
						pDetail.Qty = qty;
						return false;
					}
					return true;
				}
				MessageBoxEx.ShowMessage("后台门店机构配置-零售设置下不允许修改商品数量", "");
				return false;
			}
			if (weighConfig.IsSeriesWeight != 0)
			{
				MessageBoxEx.ShowMessage("连续称重模式下，禁止修改数量", "");
				return false;
			}
			ShoppingCartProduct4VELNOLIANoPriceEntity cartProduct = pDetail as ShoppingCartProduct4VELNOLIANoPriceEntity;
			if (cartProduct == null)
			{
				cartProduct = pDetail as ShoppingCartProduct4VELNOLIAWholeEntity;
			}
			BillOrderDetailEntity productDetail = cartProduct.ProductDetail;
			// The scale writes to the line's bill detail, and the shown quantity is then synced
			// from it.
			if (!weightControl.SetWeightQty((IProductCommonProperty)(object)productDetail))
			{
				return false;
			}
			pDetail.Qty = productDetail.Qty;
			return true;
		}

		/// <summary>
		/// Handles Enter. In the serial box it runs the serial lookup. Otherwise it first searches
		/// exact barcode matches, then the product code, and finally the keyword standard list.
		/// Clearing _oldRefreshDateTime at the start stops the debounced refresh from also firing
		/// for the same text.
		/// </summary>
		private void KeyboardEnter()
		{
			if (txtSerialNumber.ContentTextBox.Focused)
			{
				GetSerialNumberProduct();
				return;
			}
			_oldRefreshDateTime = DateTime.MaxValue;
			if (string.IsNullOrEmpty(txtSearch.TextBoxText))
			{
				return;
			}
			// A match is kept only if the product is not deleted, is active, not hidden, and not a
			// service item, and its first standard is not hidden.
			List<ProductDetailEntity> keywordProducts = IocService.DBOperaion<IBaseDataBLL, List<ProductDetailEntity>>(DatabaseOperationEnum.GetProductDetailByBarCode, new object[2] { txtSearch.TextBoxText, true });
			List<BillOrderDetailEntity> billProducts = new List<BillOrderDetailEntity>();
			foreach (ProductDetailEntity item in keywordProducts)
			{
				if (!item.Product.IsDeleted && item.Product.IsActive && !item.Product.IsHide && !item.Standards[0].IsHide && !CheckServiceProduct(item.Product))
				{
					billProducts.Add(BusinessDataCalculate.CreateProductDetail(item));
				}
			}
			List<BillOrderDetailEntity> selectedProducts = null;
			BillOrderDetailEntity billProduct = null;
			// When no keyword match qualifies, the text is tried as a product code. If that product has
			// several visible standards, they are listed in the grid for the user to pick, and
			// nothing is added directly.
			if (billProducts.Count <= 0)
			{
				ProductDetailEntity barCodeProduct = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByProductCode, new object[2] { txtSearch.TextBoxText, false });
				if (barCodeProduct != null && !barCodeProduct.Product.IsDeleted && barCodeProduct.Product.IsActive && !barCodeProduct.Product.IsHide && !CheckServiceProduct(barCodeProduct.Product))
				{
					List<ProductStandardEntity> standards = barCodeProduct.Standards.FindAll((ProductStandardEntity s) => !s.IsHide).ToList();
					if (standards.Count > 0)
					{
						if (standards.Count > 1)
						{
							// The standards are paged from memory. The clipping in
							// SetHomePageStandardDatas keeps startIndex + dataCount within
							// standards.Count, so GetRange stays inside the list.
							Func<ProductCategoryEntity, int> dataTotalFunc = (ProductCategoryEntity category) => standards.Count;
							Func<ProductCategoryEntity, int, int, List<ProductStandardEntity>> standardsFunc = (ProductCategoryEntity category, int startIndex, int dataCount) => standards.GetRange(startIndex, dataCount);
							SetHomePageStandardDatas(dataTotalFunc, standardsFunc);
							return;
						}
						ProductStandardEntity standard = standards[0];
						billProduct = BusinessDataCalculate.CreateProductDetail(barCodeProduct.Category, barCodeProduct.Product, standard, barCodeProduct.BarCodes.Find((ProductStandardBarCodeEntity b) => b.BaseProductStandardId == standard.Id));
					}
				}
				// No product match, so the keyword standard list is shown. A single result is
				// added by clicking its tile. Several results are left for the user to pick, and
				// zero results fall through to the "not found" message.
				if (billProduct == null)
				{
					Func<ProductCategoryEntity, int> dataTotalFunc = (ProductCategoryEntity category) => GetStandardCount(category);
					Func<ProductCategoryEntity, int, int, List<ProductStandardEntity>> standardsFunc = (ProductCategoryEntity category, int startIndex, int dataCount) => GetStandardList(category, startIndex, dataCount);
					SetHomePageStandardDatas(dataTotalFunc, standardsFunc);
					if (panelStandard.DataCountTotal > 0)
					{
						if (panelStandard.DataCountTotal == 1)
						{
							PanelStandard_ContentControlClick(panelStandard.Controls[0], null);
						}
						return;
					}
				}
			}
			else
			{
				// The first match is kept for the single-match case. With several matches the user
				// picks, possibly more than one line, and cancelling adds nothing.
				billProduct = billProducts[0];
				if (billProducts.Count > 1)
				{
					SelectProductForm selectProductForm = new SelectProductForm(is4X4: false);
					selectProductForm.ProducDatas = billProducts;
					if (selectProductForm.ShowDialog() != DialogResult.OK)
					{
						return;
					}
					selectedProducts = selectProductForm.SelectBillProduct;
				}
			}
			// The picked products are added one at a time, each with its own quantity and serial
			// checks.
			if (selectedProducts != null && selectedProducts.Any())
			{
				foreach (BillOrderDetailEntity pd in selectedProducts)
				{
					AddProduct2ShoppingCart(pd);
				}
			}
			else
			{
				if (billProduct == null)
				{
					MessageBoxEx.ShowComonTipDisposedHideTip(this, "没有找到相关商品");
					return;
				}
				AddProduct2ShoppingCart(billProduct);
			}
			// The refresh is armed again after an add, so the grid reloads for the now-cleared
			// search text 500 ms later.
			_oldRefreshDateTime = CommonBasicData.AppDateTime;
		}

		/// <summary>
		/// Toggles the selected line's gift flag, logs the change, and notifies the cart. Gift
		/// lines are left out of the base amount in OrderDiscount.
		/// </summary>
		protected void ProductGift()
		{
			if (panelShoppingCart.CurrentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
				return;
			}
			ShoppingCartProduct4VELNOLIAWholeEntity cartProduct = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIAWholeEntity;
			cartProduct.IsGift = !cartProduct.IsGift;
			string operation = "赠送";
			if (!cartProduct.IsGift)
			{
				operation = "取消赠送";
			}
			string productInfo = $"商品编号：{cartProduct.MapKey}," + "名称：" + cartProduct.ProductName;
			LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "进行商品" + operation + "操作", string.Format("{0},操作时间：{1}", productInfo, CommonBasicData.AppDateTime));
			panelShoppingCart.OnShoppingCartChanged();
		}

		/// <summary>
		/// Sets a discounted unit price on the selected line and recomputes its totals. For
		/// example, buying price 10, qty 3 and a result of 8 give original 30, final 24 and
		/// discount 6. The order reduction is cleared because the base it was taken from has
		/// changed.
		/// </summary>
		protected void ProductDiscount()
		{
			if (!_showWeightFormPrice)
			{
				MessageBoxEx.ShowMessage("暂无操作权限，操作失败", "");
				return;
			}
			if (panelShoppingCart.CurrentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
				return;
			}
			ShoppingCartProduct4VELNOLIAWholeEntity cartProduct = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIAWholeEntity;
			InputDiscountForm discountForm = new InputDiscountForm();
			discountForm.CheckPermissions = false;
			discountForm.FormTitle = "商品折扣";
			discountForm.DiscountQty = cartProduct.Qty;
			discountForm.DiscountValue = cartProduct.BuyingPrice;
			if (discountForm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			cartProduct.FinalPrice = discountForm.Result;
			// Total() is applied to each product, so each total is rounded by the same rule before
			// the discount is taken as their difference.
			cartProduct.OriginalTotal = (cartProduct.BuyingPrice * cartProduct.Qty).Total();
			cartProduct.FinalTotal = (cartProduct.FinalPrice * cartProduct.Qty).Total();
			cartProduct.DiscountTotal = cartProduct.OriginalTotal - cartProduct.FinalTotal;
			_billDiscountTotal = default(decimal);
			string productInfo = $"商品编号：{cartProduct.MapKey}," + "名称：" + cartProduct.ProductName + "," + $"数量：{cartProduct.Qty}";
			LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "对商品进行折扣", $"{productInfo},折后金额：{cartProduct.FinalTotal:0.00},打折时间：{CommonBasicData.AppDateTime}");
			panelShoppingCart.OnShoppingCartChanged();
		}

		/// <summary>
		/// Applies a whole-order reduction, at most the sum of FinalTotal over the non-gift lines.
		/// For example, lines of 24 and 15 plus a gift line of 5 give a cap and default of 39. A
		/// selected line is required even though the reduction covers the whole order.
		/// </summary>
		protected void OrderDiscount()
		{
			if (!_showWeightFormPrice)
			{
				MessageBoxEx.ShowMessage("暂无操作权限，操作失败", "");
				return;
			}
			if (panelShoppingCart.CurrentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
				return;
			}
			decimal discountableTotal = default(decimal);
			for (int i = 0; i < panelShoppingCart.Datas.Count; i++)
			{
				ShoppingCartProduct4VELNOLIAWholeEntity cartProduct = panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity;
				if (!cartProduct.IsGift)
				{
					discountableTotal += cartProduct.FinalTotal;
				}
			}
			if (discountableTotal <= decimal.Zero)
			{
				MessageBoxEx.ShowMessage("可优惠金额为0，操作无效", "");
				return;
			}
			OrderDiscountForm orderDiscountForm = new OrderDiscountForm();
			orderDiscountForm.FormTitle = "整单减免";
			orderDiscountForm.MaxSpecial = discountableTotal;
			orderDiscountForm.Result = discountableTotal;
			if (orderDiscountForm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			_billDiscountTotal = orderDiscountForm.Result;
			panelShoppingCart.OnShoppingCartChanged();
			LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "进行了整单减免", $"减免金额：{_billDiscountTotal:0.##},操作时间：{CommonBasicData.AppDateTime}");
		}

		/// <summary>
		/// Changes the unit price itself: buying and final price are both set to the new value. The
		/// discount is then 0. For example, price 12 and qty 3 give 36, 36 and 0.
		/// </summary>
		protected void UpdateProductPrice()
		{
			if (!_showWeightFormPrice)
			{
				MessageBoxEx.ShowMessage("暂无操作权限，操作失败", "");
				return;
			}
			if (panelShoppingCart.CurrentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
				return;
			}
			ShoppingCartProduct4VELNOLIAWholeEntity cartProduct = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIAWholeEntity;
			InputProductPriceForm priceForm = new InputProductPriceForm();
			priceForm.FormTitle = "商品改价";
			priceForm.Result = cartProduct.BuyingPrice;
			priceForm.ProductQty = cartProduct.Qty;
			priceForm.ProductSubtotal = cartProduct.OriginalTotal;
			priceForm.MaxPrice = new decimal(int.MaxValue);
			if (priceForm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			cartProduct.FinalPrice = (cartProduct.BuyingPrice = priceForm.Result);
			cartProduct.OriginalTotal = (cartProduct.BuyingPrice * cartProduct.Qty).Total();
			cartProduct.FinalTotal = (cartProduct.FinalPrice * cartProduct.Qty).Total();
			cartProduct.DiscountTotal = (cartProduct.OriginalTotal - cartProduct.FinalTotal).Total();
			string productInfo = $"商品编号：{cartProduct.MapKey}," + "名称：" + cartProduct.ProductName + "," + $"数量：{cartProduct.Qty}";
			LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "修改商品价格", $"{productInfo},金额：{cartProduct.FinalTotal:0.00},修改时间：{CommonBasicData.AppDateTime}");
			panelShoppingCart.OnShoppingCartChanged();
		}

		/// <summary>
		/// Changes the quantity of the selected line. Serial lines are refused, and weighed lines
		/// must first pass the scale rules of UpdateProductQty(entity). The dialog then asks for
		/// the new quantity, and cancel or a value of zero or less restores the old one.
		/// </summary>
		protected void UpdateProductQty()
		{
			if (panelShoppingCart.CurrentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择要修改数量的商品");
				return;
			}
			BaseShowShoppingCartProductEntity currentSelectData = panelShoppingCart.CurrentSelectData;
			ShoppingCartProduct4VELNOLIANoPriceEntity cartProduct = currentSelectData as ShoppingCartProduct4VELNOLIANoPriceEntity;
			if (cartProduct != null && !CheckSerialNumberProductUpdateQty(cartProduct.ProductDetail))
			{
				return;
			}
			// A ShoppingCartProduct4VELNOLIAWholeEntity can be held in this variable, so both cart
			// line types reach ProductDetail through it.
			cartProduct = currentSelectData as ShoppingCartProduct4VELNOLIANoPriceEntity;
			if (cartProduct == null)
			{
				cartProduct = currentSelectData as ShoppingCartProduct4VELNOLIAWholeEntity;
			}
			decimal oldQty = currentSelectData.Qty;
			decimal qty = currentSelectData.Qty;
			if (cartProduct.ProductDetail.PricingMode == 2 && !UpdateProductQty((BaseShowShoppingCartProductEntity)(object)cartProduct))
			{
				return;
			}
			if (!GetProductQty(ref qty) || qty <= decimal.Zero)
			{
				currentSelectData.Qty = oldQty;
				return;
			}
			currentSelectData.Qty = qty;
			ShoppingCartProduct4VELNOLIAWholeEntity wholeProduct = currentSelectData as ShoppingCartProduct4VELNOLIAWholeEntity;
			// The totals are recomputed with the existing unit prices. For example, buying 10,
			// final 8 and a new qty of 5 give 50, 40 and 10.
			if (wholeProduct != null)
			{
				wholeProduct.OriginalTotal = (wholeProduct.BuyingPrice * currentSelectData.Qty).Total();
				wholeProduct.FinalTotal = (wholeProduct.FinalPrice * currentSelectData.Qty).Total();
				wholeProduct.DiscountTotal = (wholeProduct.OriginalTotal - wholeProduct.FinalTotal).Total();
			}
			string productInfo = "名称：" + currentSelectData.ProductName + "," + $"数量：{currentSelectData.Qty:0.0##}";
			LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "修改了商品数量", string.Format("{0},修改时间：{1}", productInfo, CommonBasicData.AppDateTime));
			panelShoppingCart.OnShoppingCartChanged();
		}

		/// <summary>
		/// Deletes the selected line. Only a successful delete is logged and raises the
		/// cart-changed event. Serial lines also need a layout refresh.
		/// </summary>
		protected void ProductDelete()
		{
			if (panelShoppingCart.CurrentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
				return;
			}
			ShoppingCartProduct4VELNOLIANoPriceEntity cartProduct = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIANoPriceEntity;
			if (panelShoppingCart.DeleteOrderProduct(cartProduct))
			{
				LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "删除商品", "名称：" + cartProduct.ProductName + "," + $"数量：{cartProduct.Qty:0.0##}," + $"删除时间：{CommonBasicData.AppDateTime}");
				panelShoppingCart.OnShoppingCartChanged();
				if (cartProduct.ProductDetail.IsEnableSerialNumber)
				{
					panelShoppingCart.RefreshControlLayout();
				}
			}
			else
			{
				MessageBoxEx.ShowMessage("删除选中商品失败，请稍后重试", "");
			}
		}

		/// <summary>
		/// Runs only when the cart has lines and the user confirms. The order reduction is reset
		/// together with the lines, while _billRemark is left as it is.
		/// </summary>
		protected void ClearShoppingCart()
		{
			if (panelShoppingCart.Datas.Count > 0 && MessageBoxEx.ShowQuestion("是否取消当前购物列表中的所有商品?", "整单取消将清空当前订单所有信息"))
			{
				_billDiscountTotal = default(decimal);
				panelShoppingCart.ClearOrderProduct();
				LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "整单取消", $"取消时间：{CommonBasicData.AppDateTime}");
			}
		}

		/// <summary>
		/// A bill remark needs at least one line. The text is kept in _billRemark, not on any cart
		/// line.
		/// </summary>
		protected void BillRemark()
		{
			if (panelShoppingCart.Datas.Count <= 0)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "购物车无商品信息，禁止添加整单备注");
				return;
			}
			RemarkForm remarkForm = new RemarkForm();
			remarkForm.RemarkType = _remarkType;
			remarkForm.RemarkString = _billRemark;
			if (remarkForm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			_billRemark = remarkForm.RemarkString;
		}

		/// <summary>
		/// Edits the selected line's remark with remark type 2 and repaints only that line's
		/// control.
		/// </summary>
		protected void ProductRemark()
		{
			BaseShowShoppingCartProductEntity currentSelectData = panelShoppingCart.CurrentSelectData;
			if (currentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
				return;
			}
			RemarkForm remarkForm = new RemarkForm();
			remarkForm.RemarkType = 2;
			remarkForm.RemarkString = currentSelectData.Remark;
			if (remarkForm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			currentSelectData.Remark = remarkForm.RemarkString;
			panelShoppingCart.CurrentSelectControl.Invalidate();
		}

		/// <summary>
		/// Lets the user pick new serials for the selected line. Only serial-tracked lines that
		/// already have serials qualify. On success the quantity is copied from the bill detail,
		/// the totals are recomputed for full-price lines, and the cart is laid out again.
		/// </summary>
		protected void UpdateSerialNumber()
		{
			BaseShowShoppingCartProductEntity currentSelectData = panelShoppingCart.CurrentSelectData;
			if (currentSelectData == null)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
				return;
			}
			ShoppingCartProduct4VELNOLIANoPriceEntity cartProduct = currentSelectData as ShoppingCartProduct4VELNOLIANoPriceEntity;
			if (cartProduct != null)
			{
				if (cartProduct.ProductDetail.IsEnableSerialNumber)
				{
					if (!string.IsNullOrWhiteSpace(cartProduct.ProductDetail.SequenceNumber))
					{
						if (UpdateSerialNumber(cartProduct.ProductDetail))
						{
							cartProduct.Qty = cartProduct.ProductDetail.Qty;
							ShoppingCartProduct4VELNOLIAWholeEntity wholeProduct = currentSelectData as ShoppingCartProduct4VELNOLIAWholeEntity;
							if (wholeProduct != null)
							{
								wholeProduct.OriginalTotal = (wholeProduct.BuyingPrice * cartProduct.Qty).Total();
								wholeProduct.FinalTotal = (wholeProduct.FinalPrice * cartProduct.Qty).Total();
								wholeProduct.DiscountTotal = wholeProduct.OriginalTotal - wholeProduct.FinalTotal;
							}
							panelShoppingCart.RefreshControlLayout();
						}
					}
					else
					{
						MessageBoxEx.ShowComonTipDisposedHideTip(this, "序列号为空，操作无效");
					}
				}
				else
				{
					MessageBoxEx.ShowComonTipDisposedHideTip(this, "仅支持序列号商品");
				}
			}
			else
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
			}
		}

		/// <summary>
		/// Returns false in this class. A derived screen can override it to write cost prices into
		/// the given lines.
		/// </summary>
		protected virtual bool InsertCostPrice(List<BaseShowShoppingCartProductEntity> products)
		{
			return false;
		}

		/// <summary>
		/// Disposes the designer component container, then the base. The background loops stop on
		/// their own once IsDisposed turns true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every child control with fixed sizes and positions, and places them into the
		/// topSplitControl, downSplitControl, cirTop, cirDown and cirContent containers, while
		/// layout is suspended. The AI overlay goes straight onto this control and starts hidden.
		/// Load later resizes it, and BtnWeighAIProductList_Click brings it to the front when it is
		/// toggled on.
		/// </summary>
		private void InitializeComponent()
		{
			panelOperation = new CommonPanel();
			pageButton = new DirectionPageButton();
			btnDynamic = new CommonShortcutsButton();
			btnProductDelete = new CommonShortcutsButton();
			btnUpdateQty = new CommonShortcutsButton();
			panelShoppingCart = new ShoppingCartProductListControl();
			panelSearch = new CommonPanel();
			txtSerialNumber = new InputSearchTextBox();
			weightControl = new ProductWhiteWeightControl();
			txtSearch = new InputSearchTextBox();
			panelPayInfo = new CommonPanel();
			panelCategory = new ProductCategoryListControl();
			panelStandard = new ProductStandardListControl();
			downColor3 = new ColorGradientBarControl();
			downColor2 = new ColorGradientBarControl();
			btnPost = new CommonShortcutsButton();
			btnDraft = new CommonShortcutsButton();
			topColor2 = new ColorGradientBarControl();
			topColor1 = new ColorGradientBarControl();
			downColor1 = new ColorGradientBarControl();
			btnWeighAIProductList = new CommonPanel();
			panelWeighAIProductList = new WeighAIProductListUserControl();
            topSplitControl.SuspendLayout();
            downSplitControl.SuspendLayout();
            cirDown.SuspendLayout();
            cirContent.SuspendLayout();
            panelOperation.SuspendLayout();
            panelSearch.SuspendLayout();
            this.SuspendLayout();
            topSplitControl.Controls.Add((Control)(object)topColor1);
            topSplitControl.Controls.Add((Control)(object)topColor2);
			topSplitControl.EndColor = Color.FromArgb(250, 249, 249);
            cirTop.Controls.Add(weightControl);
            cirTop.GTextPoint = new Point(468, 37);
            downSplitControl.Controls.Add(downColor2);
            downSplitControl.Controls.Add(downColor3);
            downSplitControl.Controls.Add(downColor1);
			downSplitControl.EndColor = Color.FromArgb(39, 38, 42);
			downSplitControl.StartColor = Color.FromArgb(65, 65, 65);
            cirDown.Controls.Add(btnPost);
            cirDown.Controls.Add(btnDraft);
            cirDown.Controls.SetChildIndex((Control)(object)btnDraft, 0);
            cirDown.Controls.SetChildIndex((Control)(object)btnPost, 0);
            cirDown.Controls.SetChildIndex((Control)(object)btnCancel, 0);
            cirContent.Controls.Add(panelCategory);
            cirContent.Controls.Add(panelStandard);
            cirContent.Controls.Add(panelOperation);
            cirContent.Controls.Add(panelShoppingCart);
            cirContent.Controls.Add(panelSearch);
            cirContent.Controls.Add(panelPayInfo);
            btnCancel.Location = new Point(773, 15);
            panelOperation.ActiveBackColor = Color.Empty;
            panelOperation.ActiveBorderColor = Color.Empty;
            panelOperation.ActiveForeColor = Color.Empty;
			((Control)panelOperation).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panelOperation.AutoGTextPoint = true;
            panelOperation.AutoLayout = true;
            panelOperation.AutoLayoutSpace = 8;
			((BasePanel)panelOperation).BackColor = Color.FromArgb(250, 249, 249);
            panelOperation.BorderColor = Color.Empty;
            panelOperation.BorderWidth = 0;
            panelOperation.Controls.Add((Control)(object)pageButton);
            panelOperation.Controls.Add((Control)(object)btnDynamic);
            panelOperation.Controls.Add((Control)(object)btnProductDelete);
            panelOperation.Controls.Add((Control)(object)btnUpdateQty);
            panelOperation.GTextPoint = new Point(37, 11);
            panelOperation.Icon = null;
            panelOperation.IconDrawType = IconDrawTypeEnum.Left;
            panelOperation.IconPoint = new Point(0, 0);
            panelOperation.Location = new Point(0, 439);
            panelOperation.MouseEnterBackColorChange = false;
            panelOperation.MouseEnterCursorChnange = false;
            panelOperation.Name = "panelOperation";
            panelOperation.Radius = 14;
            panelOperation.RoundPathStyle = RoundPathStyleEnum.Left;
            panelOperation.Size = new Size(400, 50);
            panelOperation.TabIndex = 7;
            panelOperation.TextContent = "";
            pageButton.ActiveBackColor = Color.Empty;
            pageButton.ActiveBorderColor = Color.Empty;
            pageButton.ActiveForeColor = Color.Empty;
            pageButton.AutoGTextPoint = true;
            pageButton.AutoLayout = true;
            pageButton.AutoLayoutSpace = 20;
			((BasePanel)pageButton).BackColor = Color.FromArgb(235, 244, 254);
			((CommonPanel)pageButton).BorderColor = Color.FromArgb(56, 78, 139);
            pageButton.BorderWidth = 1;
            pageButton.GTextPoint = new Point(45, 20);
            pageButton.Icon = null;
            pageButton.IconDrawType = IconDrawTypeEnum.Left;
            pageButton.IconPoint = new Point(0, 0);
            pageButton.Location = new Point(296, 5);
            pageButton.MouseEnterBackColorChange = false;
            pageButton.MouseEnterCursorChnange = false;
            pageButton.Name = "pageButton";
            pageButton.Radius = 14;
            pageButton.RoundPathStyle = RoundPathStyleEnum.All;
            pageButton.Size = new Size(90, 35);
            pageButton.TabIndex = 0;
            pageButton.TextContent = "";
            btnDynamic.ActiveBackColor = Color.Empty;
            btnDynamic.ActiveBorderColor = Color.Empty;
            btnDynamic.ActiveForeColor = Color.Empty;
            btnDynamic.AutoGTextPoint = true;
            btnDynamic.AutoLayout = true;
            btnDynamic.AutoLayoutSpace = 20;
			((BasePanel)btnDynamic).BackColor = Color.FromArgb(235, 244, 254);
			((CommonPanel)btnDynamic).BorderColor = Color.FromArgb(56, 78, 139);
            btnDynamic.BorderWidth = 1;
            btnDynamic.Font = new Font("微软雅黑", 10f);
			((Control)btnDynamic).ForeColor = Color.FromArgb(51, 51, 51);
            btnDynamic.GTextPoint = new Point(45, 17);
            btnDynamic.Icon = null;
            btnDynamic.IconDrawType = IconDrawTypeEnum.Left;
            btnDynamic.IconPoint = new Point(0, 0);
            btnDynamic.Location = new Point(200, 5);
            btnDynamic.MouseEnterBackColorChange = true;
            btnDynamic.MouseEnterCursorChnange = true;
            btnDynamic.Name = "btnDynamic";
            btnDynamic.Radius = 14;
            btnDynamic.RoundPathStyle = RoundPathStyleEnum.All;
            btnDynamic.Shortcuts = null;
            btnDynamic.ShortcutsKeyId = "";
            btnDynamic.ShortcutsString = "";
            btnDynamic.Size = new Size(90, 35);
            btnDynamic.TabIndex = 25;
            btnDynamic.TextContent = "";
            btnProductDelete.ActiveBackColor = Color.Empty;
            btnProductDelete.ActiveBorderColor = Color.Empty;
            btnProductDelete.ActiveForeColor = Color.Empty;
            btnProductDelete.AutoGTextPoint = true;
            btnProductDelete.AutoLayout = true;
            btnProductDelete.AutoLayoutSpace = 20;
			((BasePanel)btnProductDelete).BackColor = Color.FromArgb(235, 244, 254);
			((CommonPanel)btnProductDelete).BorderColor = Color.FromArgb(56, 78, 139);
            btnProductDelete.BorderWidth = 1;
            btnProductDelete.Font = new Font("微软雅黑", 10f);
			((Control)btnProductDelete).ForeColor = Color.FromArgb(51, 51, 51);
            btnProductDelete.GTextPoint = new Point(15, 8);
            btnProductDelete.Icon = null;
            btnProductDelete.IconDrawType = IconDrawTypeEnum.Left;
            btnProductDelete.IconPoint = new Point(0, 0);
            btnProductDelete.Location = new Point(104, 5);
            btnProductDelete.MouseEnterBackColorChange = true;
            btnProductDelete.MouseEnterCursorChnange = true;
            btnProductDelete.Name = "btnProductDelete";
            btnProductDelete.Radius = 14;
            btnProductDelete.RoundPathStyle = RoundPathStyleEnum.All;
            btnProductDelete.Shortcuts = null;
            btnProductDelete.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete";
            btnProductDelete.ShortcutsString = "";
            btnProductDelete.Size = new Size(90, 35);
            btnProductDelete.TabIndex = 24;
            btnProductDelete.TextContent = "删除商品";
            btnUpdateQty.ActiveBackColor = Color.Empty;
            btnUpdateQty.ActiveBorderColor = Color.Empty;
            btnUpdateQty.ActiveForeColor = Color.Empty;
            btnUpdateQty.AutoGTextPoint = true;
            btnUpdateQty.AutoLayout = true;
            btnUpdateQty.AutoLayoutSpace = 20;
			((BasePanel)btnUpdateQty).BackColor = Color.FromArgb(235, 244, 254);
			((CommonPanel)btnUpdateQty).BorderColor = Color.FromArgb(56, 78, 139);
            btnUpdateQty.BorderWidth = 1;
            btnUpdateQty.Font = new Font("微软雅黑", 10f);
			((Control)btnUpdateQty).ForeColor = Color.FromArgb(51, 51, 51);
            btnUpdateQty.GTextPoint = new Point(15, 8);
            btnUpdateQty.Icon = null;
            btnUpdateQty.IconDrawType = IconDrawTypeEnum.Left;
            btnUpdateQty.IconPoint = new Point(0, 0);
            btnUpdateQty.Location = new Point(8, 5);
            btnUpdateQty.MouseEnterBackColorChange = true;
            btnUpdateQty.MouseEnterCursorChnange = true;
            btnUpdateQty.Name = "btnUpdateQty";
            btnUpdateQty.Radius = 14;
            btnUpdateQty.RoundPathStyle = RoundPathStyleEnum.All;
            btnUpdateQty.Shortcuts = null;
            btnUpdateQty.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty";
            btnUpdateQty.ShortcutsString = "";
            btnUpdateQty.Size = new Size(90, 35);
            btnUpdateQty.TabIndex = 23;
            btnUpdateQty.TextContent = "修改数量";
            panelShoppingCart.ActiveBackColor = Color.Empty;
            panelShoppingCart.ActiveBorderColor = Color.Empty;
            panelShoppingCart.ActiveForeColor = Color.Empty;
			((Control)panelShoppingCart).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            panelShoppingCart.AutoContentControlSize = true;
            panelShoppingCart.AutoGTextPoint = true;
            panelShoppingCart.AutoLayout = true;
            panelShoppingCart.AutoLayoutSpace = 20;
            panelShoppingCart.AutoScroll = true;
            panelShoppingCart.BackColor = Color.Empty;
            panelShoppingCart.BorderColor = Color.Empty;
            panelShoppingCart.BorderWidth = 0;
            panelShoppingCart.ContentControlSize = new Size(400, 70);
            panelShoppingCart.ContentPagingPadding = new Padding(0);
            panelShoppingCart.ContentPagingType = ContentPagingTypeEnum.Vertical;
            panelShoppingCart.CurrentPage = 1;
			panelShoppingCart.CurrentSelectControl = null;
			panelShoppingCart.CurrentSelectData = null;
            panelShoppingCart.DataCountTotal = 0;
            panelShoppingCart.GTextPoint = new Point(37, 11);
            panelShoppingCart.Icon = null;
            panelShoppingCart.IconDrawType = IconDrawTypeEnum.Left;
            panelShoppingCart.IconPoint = new Point(0, 0);
            panelShoppingCart.Location = new Point(0, 119);
            panelShoppingCart.MouseEnterBackColorChange = false;
            panelShoppingCart.MouseEnterCursorChnange = false;
            panelShoppingCart.Name = "panelShoppingCart";
            panelShoppingCart.PageButton = null;
            panelShoppingCart.PageCount = 4;
            panelShoppingCart.PageTotal = 0;
            panelShoppingCart.Radius = 14;
            panelShoppingCart.RoundPathStyle = RoundPathStyleEnum.Left;
            panelShoppingCart.Size = new Size(400, 320);
            panelShoppingCart.TabIndex = 6;
            panelShoppingCart.TextContent = "";
            panelSearch.ActiveBackColor = Color.Empty;
            panelSearch.ActiveBorderColor = Color.Empty;
            panelSearch.ActiveForeColor = Color.Empty;
            panelSearch.AutoGTextPoint = true;
            panelSearch.AutoLayout = true;
            panelSearch.AutoLayoutSpace = 20;
            panelSearch.BackColor = Color.Empty;
            panelSearch.BorderColor = Color.Empty;
            panelSearch.BorderWidth = 0;
            panelSearch.Controls.Add((Control)(object)txtSerialNumber);
            panelSearch.Controls.Add((Control)(object)txtSearch);
            panelSearch.Controls.Add((Control)(object)btnWeighAIProductList);
            panelSearch.GTextPoint = new Point(37, 11);
            panelSearch.Icon = null;
            panelSearch.IconDrawType = IconDrawTypeEnum.Left;
            panelSearch.IconPoint = new Point(0, 0);
            panelSearch.Location = new Point(0, 65);
            panelSearch.MouseEnterBackColorChange = false;
            panelSearch.MouseEnterCursorChnange = false;
            panelSearch.Name = "panelSearch";
            panelSearch.Radius = 14;
            panelSearch.RoundPathStyle = RoundPathStyleEnum.Left;
            panelSearch.Size = new Size(400, 54);
            panelSearch.TabIndex = 5;
            panelSearch.TextContent = "";
            txtSerialNumber.ActiveBackColor = Color.Empty;
            txtSerialNumber.ActiveBorderColor = Color.Empty;
            txtSerialNumber.ActiveForeColor = Color.Empty;
			((Control)txtSerialNumber).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSerialNumber.AutoGTextPoint = true;
            txtSerialNumber.AutoLayout = true;
            txtSerialNumber.AutoLayoutSpace = 20;
			((BasePanel)txtSerialNumber).BackColor = Color.FromArgb(236, 240, 245);
            txtSerialNumber.BorderColor = Color.Empty;
            txtSerialNumber.BorderWidth = 0;
            txtSerialNumber.GTextPoint = new Point(275, 20);
            txtSerialNumber.IconDrawType = IconDrawTypeEnum.Left;
            txtSerialNumber.IconPoint = new Point(9, 9);
            txtSerialNumber.Location = new Point(8, 54);
            txtSerialNumber.MouseEnterBackColorChange = false;
            txtSerialNumber.MouseEnterCursorChnange = false;
            txtSerialNumber.Name = "txtSerialNumber";
            txtSerialNumber.Radius = 14;
            txtSerialNumber.RoundPathStyle = RoundPathStyleEnum.All;
            txtSerialNumber.Size = new Size(384, 40);
            txtSerialNumber.TabIndex = 2;
			txtSerialNumber.TextBoxText = "";
            txtSerialNumber.TextContent = "";
            weightControl.ActiveBackColor = Color.Empty;
            weightControl.ActiveBorderColor = Color.Empty;
            weightControl.ActiveForeColor = Color.Empty;
            weightControl.AutoGTextPoint = true;
            weightControl.AutoLayout = true;
            weightControl.AutoLayoutSpace = 20;
			((BasePanel)weightControl).BackColor = Color.FromArgb(68, 69, 81);
            weightControl.BorderColor = Color.Empty;
            weightControl.BorderWidth = 0;
            weightControl.Font = new Font("微软雅黑", 15f, FontStyle.Bold);
            weightControl.GTextPoint = new Point(244, 2);
            weightControl.Icon = null;
            weightControl.IconDrawType = IconDrawTypeEnum.Left;
            weightControl.IconPoint = new Point(0, 0);
            weightControl.Location = new Point(0, 0);
            weightControl.MouseEnterBackColorChange = false;
            weightControl.MouseEnterCursorChnange = false;
            weightControl.Name = "weightControl";
            weightControl.Radius = 14;
            weightControl.RoundPathStyle = RoundPathStyleEnum.Top;
            weightControl.Size = new Size(400, 75);
            weightControl.TabIndex = 20;
            weightControl.TextContent = "";
            weightControl.UseDefaultStyle = false;
            weightControl.Weight = new decimal(new int[4]);
            weightControl.WeightDeviceLinkSuccessful = false;
            weightControl.IsShowWeightFormPrice = false;
            weightControl.ShowWeightFormPriceString = "-";
            txtSearch.ActiveBackColor = Color.Empty;
            txtSearch.ActiveBorderColor = Color.Empty;
            txtSearch.ActiveForeColor = Color.Empty;
			((Control)txtSearch).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSearch.AutoGTextPoint = true;
            txtSearch.AutoLayout = true;
            txtSearch.AutoLayoutSpace = 20;
			((BasePanel)txtSearch).BackColor = Color.FromArgb(236, 240, 245);
            txtSearch.BorderColor = Color.Empty;
            txtSearch.BorderWidth = 0;
            txtSearch.GTextPoint = new Point(275, 20);
            txtSearch.IconDrawType = IconDrawTypeEnum.Left;
            txtSearch.IconPoint = new Point(9, 9);
            txtSearch.Location = new Point(8, 7);
            txtSearch.MouseEnterBackColorChange = false;
            txtSearch.MouseEnterCursorChnange = false;
            txtSearch.Name = "txtSearch";
            txtSearch.Radius = 14;
            txtSearch.RoundPathStyle = RoundPathStyleEnum.All;
            txtSearch.Size = new Size(384, 40);
            txtSearch.TabIndex = 1;
			txtSearch.TextBoxText = "";
            txtSearch.TextContent = "";
            panelPayInfo.ActiveBackColor = Color.Empty;
            panelPayInfo.ActiveBorderColor = Color.Empty;
            panelPayInfo.ActiveForeColor = Color.Empty;
            panelPayInfo.AutoGTextPoint = true;
            panelPayInfo.AutoLayout = true;
            panelPayInfo.AutoLayoutSpace = 20;
			((BasePanel)panelPayInfo).BackColor = Color.FromArgb(250, 249, 249);
            panelPayInfo.BorderColor = Color.Empty;
            panelPayInfo.BorderWidth = 0;
            panelPayInfo.GTextPoint = new Point(37, 11);
            panelPayInfo.Icon = null;
            panelPayInfo.IconDrawType = IconDrawTypeEnum.Left;
            panelPayInfo.IconPoint = new Point(0, 0);
            panelPayInfo.Location = new Point(0, 0);
            panelPayInfo.MouseEnterBackColorChange = false;
            panelPayInfo.MouseEnterCursorChnange = false;
            panelPayInfo.Name = "panelPayInfo";
            panelPayInfo.Radius = 14;
            panelPayInfo.RoundPathStyle = RoundPathStyleEnum.Left;
            panelPayInfo.Size = new Size(400, 65);
            panelPayInfo.TabIndex = 4;
            panelPayInfo.TextContent = "";
            panelCategory.ActiveBackColor = Color.Empty;
            panelCategory.ActiveBorderColor = Color.Empty;
            panelCategory.ActiveForeColor = Color.Empty;
			((Control)panelCategory).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            panelCategory.AutoContentControlSize = true;
            panelCategory.AutoGTextPoint = true;
            panelCategory.AutoLayout = true;
            panelCategory.AutoLayoutSpace = 20;
            panelCategory.BackColor = Color.Empty;
            panelCategory.BorderColor = Color.Empty;
            panelCategory.BorderWidth = 0;
            panelCategory.ContentControlSize = new Size(96, 40);
            panelCategory.ContentPagingPadding = new Padding(8, 16, 8, 8);
            panelCategory.ContentPagingType = ContentPagingTypeEnum.Vertical;
            panelCategory.CurrentPage = 1;
			panelCategory.CurrentSelectControl = null;
			panelCategory.CurrentSelectData = null;
            panelCategory.DataCountTotal = 0;
            panelCategory.GTextPoint = new Point(37, 11);
            panelCategory.Icon = null;
            panelCategory.IconDrawType = IconDrawTypeEnum.Left;
            panelCategory.IconPoint = new Point(0, 0);
            panelCategory.Location = new Point(824, 0);
            panelCategory.MouseEnterBackColorChange = false;
            panelCategory.MouseEnterCursorChnange = false;
            panelCategory.Name = "panelCategory";
            panelCategory.PageCount = 9;
            panelCategory.PageTotal = 0;
            panelCategory.Radius = 14;
            panelCategory.RoundPathStyle = RoundPathStyleEnum.Left;
            panelCategory.Size = new Size(112, 530);
            panelCategory.TabIndex = 11;
            panelCategory.TextContent = "";
            panelStandard.ActiveBackColor = Color.Empty;
            panelStandard.ActiveBorderColor = Color.Empty;
            panelStandard.ActiveForeColor = Color.Empty;
			((Control)panelStandard).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			panelStandard.AutoContentControlSize = true;
            panelStandard.AutoGTextPoint = true;
            panelStandard.AutoLayout = true;
            panelStandard.AutoLayoutSpace = 20;
            panelStandard.BackColor = Color.Empty;
            panelStandard.BorderColor = Color.Empty;
            panelStandard.BorderWidth = 0;
			panelStandard.ContentControlSize = new Size(100, 40);
			panelStandard.ContentPagingPadding = new Padding(16);
			panelStandard.ContentPagingType = ContentPagingTypeEnum.Horizontal;
			panelStandard.CurrentPage = 1;
			panelStandard.DataCountTotal = 0;
            panelStandard.GTextPoint = new Point(37, 11);
            panelStandard.Icon = null;
            panelStandard.IconDrawType = IconDrawTypeEnum.Left;
            panelStandard.IconPoint = new Point(0, 0);
            panelStandard.Location = new Point(400, 0);
            panelStandard.MouseEnterBackColorChange = false;
            panelStandard.MouseEnterCursorChnange = false;
            panelStandard.Name = "panelStandard";
			panelStandard.PageButton = null;
			panelStandard.PageCount = 1;
			panelStandard.PageTotal = 0;
            panelStandard.Radius = 14;
            panelStandard.RoundPathStyle = RoundPathStyleEnum.Left;
            panelStandard.Size = new Size(424, 530);
            panelStandard.TabIndex = 10;
            panelStandard.TextContent = "";
            downColor3.AutoLayout = true;
            downColor3.AutoLayoutSpace = 20;
            downColor3.BackColor = Color.Empty;
            downColor3.Dock = DockStyle.Right;
			downColor3.EndColor = Color.FromArgb(230, 225, 225);
			downColor3.LinearGradientMode = LinearGradientMode.Vertical;
            downColor3.Location = new Point(824, 0);
            downColor3.Name = "downColor3";
            downColor3.Radius = 0;
            downColor3.RoundPathStyle = RoundPathStyleEnum.All;
            downColor3.Size = new Size(112, 8);
			downColor3.StartColor = Color.White;
            downColor3.TabIndex = 2;
            downColor2.AutoLayout = true;
            downColor2.AutoLayoutSpace = 20;
            downColor2.BackColor = Color.Empty;
            downColor2.Dock = DockStyle.Fill;
			downColor2.EndColor = Color.FromArgb(230, 225, 225);
			downColor2.LinearGradientMode = LinearGradientMode.Vertical;
            downColor2.Location = new Point(400, 0);
            downColor2.Name = "downColor2";
            downColor2.Radius = 0;
            downColor2.RoundPathStyle = RoundPathStyleEnum.All;
            downColor2.Size = new Size(424, 8);
			downColor2.StartColor = Color.FromArgb(235, 244, 254);
            downColor2.TabIndex = 3;
            btnPost.ActiveBackColor = Color.Empty;
            btnPost.ActiveBorderColor = Color.Empty;
            btnPost.ActiveForeColor = Color.Empty;
            btnPost.AutoGTextPoint = true;
            btnPost.AutoLayout = true;
            btnPost.AutoLayoutSpace = 20;
			((BasePanel)btnPost).BackColor = Color.FromArgb(69, 73, 94);
            btnPost.BorderColor = Color.Empty;
            btnPost.BorderWidth = 0;
            btnPost.Font = new Font("微软雅黑", 12f);
            btnPost.ForeColor = Color.White;
            btnPost.GTextPoint = new Point(51, 11);
            btnPost.Icon = null;
            btnPost.IconDrawType = IconDrawTypeEnum.Left;
            btnPost.IconPoint = new Point(0, 0);
            btnPost.Location = new Point(606, 15);
            btnPost.MouseEnterBackColorChange = true;
            btnPost.MouseEnterCursorChnange = true;
            btnPost.Name = "btnPost";
            btnPost.Radius = 14;
            btnPost.RoundPathStyle = RoundPathStyleEnum.All;
            btnPost.Shortcuts = null;
            btnPost.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost";
            btnPost.ShortcutsString = "";
            btnPost.Size = new Size(160, 45);
            btnPost.TabIndex = 18;
            btnPost.TextContent = "记    账";
            btnDraft.ActiveBackColor = Color.Empty;
            btnDraft.ActiveBorderColor = Color.Empty;
            btnDraft.ActiveForeColor = Color.Empty;
            btnDraft.AutoGTextPoint = true;
            btnDraft.AutoLayout = true;
            btnDraft.AutoLayoutSpace = 20;
			((BasePanel)btnDraft).BackColor = Color.FromArgb(93, 92, 131);
            btnDraft.BorderColor = Color.Empty;
            btnDraft.BorderWidth = 0;
            btnDraft.Font = new Font("微软雅黑", 12f);
            btnDraft.ForeColor = Color.White;
            btnDraft.GTextPoint = new Point(51, 11);
            btnDraft.Icon = null;
            btnDraft.IconDrawType = IconDrawTypeEnum.Left;
            btnDraft.IconPoint = new Point(0, 0);
            btnDraft.Location = new Point(440, 15);
            btnDraft.MouseEnterBackColorChange = true;
            btnDraft.MouseEnterCursorChnange = true;
            btnDraft.Name = "btnDraft";
            btnDraft.Radius = 14;
            btnDraft.RoundPathStyle = RoundPathStyleEnum.All;
            btnDraft.Shortcuts = null;
            btnDraft.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft";
            btnDraft.ShortcutsString = "";
            btnDraft.Size = new Size(160, 45);
            btnDraft.TabIndex = 17;
            btnDraft.TextContent = "草    稿";
            topColor2.AutoLayout = true;
            topColor2.AutoLayoutSpace = 20;
            topColor2.BackColor = Color.Empty;
            topColor2.Dock = DockStyle.Right;
			topColor2.EndColor = Color.White;
			topColor2.LinearGradientMode = LinearGradientMode.Vertical;
            topColor2.Location = new Point(824, 0);
            topColor2.Name = "topColor2";
            topColor2.Radius = 0;
            topColor2.RoundPathStyle = RoundPathStyleEnum.All;
            topColor2.Size = new Size(112, 8);
			topColor2.StartColor = Color.FromArgb(230, 225, 225);
            topColor2.TabIndex = 14;
			((Control)topColor1).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            topColor1.AutoLayout = true;
            topColor1.AutoLayoutSpace = 20;
            topColor1.BackColor = Color.Empty;
			topColor1.EndColor = Color.FromArgb(235, 244, 254);
			topColor1.LinearGradientMode = LinearGradientMode.Vertical;
            topColor1.Location = new Point(400, 0);
            topColor1.Name = "topColor1";
            topColor1.Radius = 0;
            topColor1.RoundPathStyle = RoundPathStyleEnum.All;
            topColor1.Size = new Size(424, 8);
			topColor1.StartColor = Color.FromArgb(230, 225, 225);
            topColor1.TabIndex = 15;
            downColor1.AutoLayout = true;
            downColor1.AutoLayoutSpace = 20;
            downColor1.BackColor = Color.Empty;
            downColor1.Dock = DockStyle.Left;
			downColor1.EndColor = Color.FromArgb(230, 225, 225);
			downColor1.LinearGradientMode = LinearGradientMode.Vertical;
            downColor1.Location = new Point(0, 0);
            downColor1.Name = "downColor1";
            downColor1.Radius = 0;
            downColor1.RoundPathStyle = RoundPathStyleEnum.All;
            downColor1.Size = new Size(400, 8);
			downColor1.StartColor = Color.FromArgb(250, 249, 249);
            downColor1.TabIndex = 1;
            btnWeighAIProductList.ActiveBackColor = Color.Empty;
            btnWeighAIProductList.ActiveBorderColor = Color.Empty;
            btnWeighAIProductList.ActiveForeColor = Color.Empty;
			((Control)btnWeighAIProductList).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnWeighAIProductList.AutoGTextPoint = true;
            btnWeighAIProductList.AutoLayout = true;
            btnWeighAIProductList.AutoLayoutSpace = 20;
			((BasePanel)btnWeighAIProductList).BackColor = Color.FromArgb(65, 65, 65);
            btnWeighAIProductList.BorderColor = Color.Empty;
            btnWeighAIProductList.BorderWidth = 0;
            btnWeighAIProductList.Font = new Font("微软雅黑", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
            btnWeighAIProductList.Icon = null;
            btnWeighAIProductList.IconDrawType = IconDrawTypeEnum.Left;
            btnWeighAIProductList.IconPoint = new Point(0, 0);
            btnWeighAIProductList.Location = new Point(816, 42);
            btnWeighAIProductList.MouseEnterBackColorChange = true;
            btnWeighAIProductList.MouseEnterCursorChnange = true;
            btnWeighAIProductList.Name = "btnWeighAIProductList";
            btnWeighAIProductList.Radius = 14;
            btnWeighAIProductList.RoundPathStyle = RoundPathStyleEnum.All;
            btnWeighAIProductList.Size = new Size(40, 40);
            btnWeighAIProductList.TabIndex = 42;
            btnWeighAIProductList.TextContent = "";
            btnWeighAIProductList.UseDefaultStyle = false;
            btnWeighAIProductList.Visible = true;
            panelWeighAIProductList.ActiveBackColor = Color.Empty;
            panelWeighAIProductList.ActiveBorderColor = Color.Empty;
            panelWeighAIProductList.ActiveForeColor = Color.Empty;
            panelWeighAIProductList.AutoGTextPoint = true;
            panelWeighAIProductList.AutoLayout = true;
            panelWeighAIProductList.AutoLayoutSpace = 20;
			((BasePanel)panelWeighAIProductList).BackColor = Color.FromArgb(191, 205, 219);
            panelWeighAIProductList.BorderColor = Color.Empty;
            panelWeighAIProductList.BorderWidth = 0;
            panelWeighAIProductList.GTextPoint = new Point(264, 252);
            panelWeighAIProductList.Icon = null;
            panelWeighAIProductList.IconDrawType = IconDrawTypeEnum.Left;
            panelWeighAIProductList.IconPoint = new Point(0, 0);
            panelWeighAIProductList.Location = new Point(408, 0);
            panelWeighAIProductList.MouseEnterBackColorChange = false;
            panelWeighAIProductList.MouseEnterCursorChnange = false;
            panelWeighAIProductList.Name = "panelWeighAIProductList";
            panelWeighAIProductList.Radius = 14;
            panelWeighAIProductList.RoundPathStyle = RoundPathStyleEnum.Left;
            panelWeighAIProductList.Size = new Size(528, 504);
            panelWeighAIProductList.TabIndex = 43;
            panelWeighAIProductList.TextContent = "";
            panelWeighAIProductList.UseDefaultStyle = false;
            panelWeighAIProductList.Visible = false;
            this.Controls.Add((Control)(object)panelWeighAIProductList);
            this.Name = "LorveviaProductModelControl";
            topSplitControl.ResumeLayout(false);
            downSplitControl.ResumeLayout(false);
            cirDown.ResumeLayout(false);
            cirContent.ResumeLayout(false);
            panelOperation.ResumeLayout(false);
            panelSearch.ResumeLayout(false);
            this.ResumeLayout(false);
		}
	}
}
