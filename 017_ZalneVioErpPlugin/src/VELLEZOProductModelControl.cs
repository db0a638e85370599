/*
 * Runs a product-picking and shopping-cart screen: products are found by barcode, keyword or
 * category, shown as pages of tiles, and clicked or auto-added into a cart list. Searches and
 * category clicks both go through GetStandardList, which fetches a page from the network service
 * and keeps the last non-empty page in _currentPageProducts so tile clicks can be matched back to
 * full product data. Cart edits such as quantity, price, discount, gift, property, remark and
 * delete are shortcut methods that work on the cart's selected row. Each one that changes money
 * resets the whole-bill rounding amount and then asks the cart to refresh. Shortcuts only reach
 * these methods through ExecuteJudgeMothod when a search box is focused and empty, and the
 * KeyPress handler then drops the key's character.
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
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    public partial class VELLEZOProductModelControl : BaseVELLEZOBusinessControl
    {
        #region --属性

        /// <summary>
        /// Category list shown in the category panel. Load turns it into display entries, and
        /// SetDatas looks up the clicked category code in it.
        /// </summary>
        protected List<VELLEZOCategoryResponse> _appCategorys = new List<VELLEZOCategoryResponse>();

        /// <summary>
        /// Items of the last network page that had at least one product. Tile clicks are resolved
        /// against this list, so it must hold the page currently shown.
        /// </summary>
        protected List<VELLEZOProductResponse> _currentPageProducts = new List<VELLEZOProductResponse>();

        /// <summary>
        /// Category whose products were last loaded by SetDatas. While it matches the selected
        /// category, paging keeps the current page and the search text; null or a different
        /// category forces a reload from page 1.
        /// </summary>
        protected VELLEZOCategoryResponse _currentCategory;

        /// <summary>
        /// Whole-bill rounding amount set by OrderDiscount. Every line-level change (gift,
        /// discount, price, quantity, delete, clear) sets it back to 0, so a bill rounding must be
        /// redone after any edit.
        /// </summary>
        protected decimal _billDiscountTotal = 0;

        /// <summary>
        /// Search box that last received focus. A tile click returns focus here, so the barcode
        /// scanner or keyboard stays in the same box.
        /// </summary>
        protected TextBoxEx _currentTextBox;

        /// <summary>
        /// One-shot flag raised by ExecuteJudgeMothod and consumed by the next KeyPress in a search
        /// box, so the key that fired a shortcut is not also typed as text.
        /// </summary>
        private bool _suppressKeyPress = false;

        #endregion --属性

        #region --构造方法

        /// <summary>
        /// Controls must exist before InitControl and InitEvent touch their inner text boxes and
        /// page buttons, so InitializeComponent runs first.
        /// </summary>
        public VELLEZOProductModelControl()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #endregion --构造方法

        #region --初始化方法

        /// <summary>
        /// Sets placeholder text for both search boxes and points the two cart page buttons up and
        /// down, each themed by the configured cashier type.
        /// </summary>
        private void InitControl()
        {
            #region --获取品类数据

            // Holds a reference to the shared list, so a later reassignment of
            // CommonBasicData.VELLEZOCategoryList is not seen here.
            _appCategorys = CommonBasicData.VELLEZOCategoryList;

            #endregion --获取品类数据

            #region --设置文本默认值

            txtSearchBarCode.ContentTextBox.DefaultText = "输入商品条码查询";
            txtSearchKeywords.ContentTextBox.DefaultText = "商品编号、名称、规格、型号";

            #endregion --设置文本默认值

            #region --初始化翻页方向按钮

            pageButton.PageUpButton.DirectionType = SmallDirectionTypeEnum.Up;
            pageButton.PageUpButton.SetControlTheme(pageButton.PageUpButton, CommonBasicData.AppConfig.CashierType);
            pageButton.PageDownButton.DirectionType = SmallDirectionTypeEnum.Down;
            pageButton.PageDownButton.SetControlTheme(pageButton.PageDownButton, CommonBasicData.AppConfig.CashierType);

            #endregion --初始化翻页方向按钮
        }

        /// <summary>
        /// Wires every handler once. Both search boxes share the same focus, key-down and key-press
        /// handlers, and both shortcut buttons share Button_ShortcutsButtonClick, so each handler
        /// tells the source apart by sender where it needs to.
        /// </summary>
        private void InitEvent()
        {
            Load += new EventHandler(VELLEZOProductModelControl_Load);

            #region --搜索文本框

            txtSearchBarCode.ContentTextBox.GotFocus += new EventHandler(ContentTextBox_GotFocus);
            txtSearchBarCode.ContentTextBox.KeyDown += new KeyEventHandler(ContentTextBox_KeyDown);
            txtSearchBarCode.ContentTextBox.KeyPress += new KeyPressEventHandler(ContentTextBox_KeyPress);

            txtSearchKeywords.ContentTextBox.GotFocus += new EventHandler(ContentTextBox_GotFocus);
            txtSearchKeywords.ContentTextBox.KeyDown += new KeyEventHandler(ContentTextBox_KeyDown);
            txtSearchKeywords.ContentTextBox.KeyPress += new KeyPressEventHandler(ContentTextBox_KeyPress);

            #endregion --搜索文本框

            #region --搜索按钮

            btnSearch.Click += new EventHandler(BtnSearch_Click);

            #endregion --搜索按钮

            #region --商品分类控件

            panelCategory.ContentControlClick += new EventHandler(PanelCategory_ContentControlClick);
            panelCategory.RepeatContentControlClick += new EventHandler(PanelCategory_RepeatContentControlClick);

            #endregion --商品分类控件

            #region --商品多规格控件

            panelStandard.ContentControlClick += new EventHandler(PanelStandard_ContentControlClick);
            panelStandard.PageUp += new EventHandler(ProductStandard_PageUp);
            panelStandard.PageDown += new EventHandler(ProductStandard_PageDown);

            #endregion --商品多规格控件

            #region --操作按钮

            btnUpdateQty.Click += new EventHandler(Button_ShortcutsButtonClick);
            btnProductDelete.Click += new EventHandler(Button_ShortcutsButtonClick);
            pageButton.PageUp += new EventHandler(PageButton_PageUp);
            pageButton.PageDown += new EventHandler(PageButton_PageDown);

            #endregion --操作按钮
        }

        #endregion --初始化方法

        #region --设置主题色

        /// <summary>
        /// Pulls every panel, button and divider color from theme resources by key. The loop
        /// restyles only those children of panelOperation that are CommonShortcutsButton instances;
        /// base.SetTheme runs after these assignments.
        /// </summary>
        protected override void SetTheme()
        {
            panelPayInfo.BackColor = Theme.GetResToColor("theme_erppage_shoppingcartinfo_bgcolor");

            panelSearch.BackColor = Theme.GetResToColor("theme_erppage_txtsearch_control_bgcolor");

            panelOperation.BackColor = Theme.GetResToColor("theme_erppage_panel_operations_bgcolor");

            for (int i = 0; i < panelOperation.Controls.Count; i++)
            {
                if (panelOperation.Controls[i] is CommonShortcutsButton button)
                {
                    button.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                    button.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                    button.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                    button.ActiveBackColor = Theme.GetResToColor("theme_active_color");
                }
            }

            #region --操作区分割色

            topColor1.StartColor = Theme.GetResToColor("theme_erppage_top_centertopsplit_start_color");
            topColor1.EndColor = Theme.GetResToColor("theme_erppage_top_centertopsplit_end_color");

            topColor2.StartColor = Theme.GetResToColor("theme_erppage_top_righttopsplit_start_color");
            topColor2.EndColor = Theme.GetResToColor("theme_erppage_top_righttopsplit_end_color");

            #endregion --操作区分割色

            panelStandard.BackColor = Theme.GetResToColor("theme_erppage_standardlist_control_bgcolor");

            #region --底部分割色

            downColor1.StartColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            downColor1.EndColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");

            downColor2.StartColor = Theme.GetResToColor("theme_erppage_down_centertopsplit_start_color");
            downColor2.EndColor = Theme.GetResToColor("theme_erppage_down_centertopsplit_end_color");

            downColor3.StartColor = Theme.GetResToColor("theme_erppage_down_righttopsplit_start_color");
            downColor3.EndColor = Theme.GetResToColor("theme_erppage_down_righttopsplit_end_color");

            #endregion --底部分割色
            base.SetTheme();
        }

        #endregion --设置主题色

        #region --快捷键执行代理

        /// <summary>
        /// Lets a shortcut run only while the barcode box or the keyword box is focused and still
        /// blank. In that case the bound method is invoked on this control and true is returned;
        /// otherwise nothing runs and false is returned.
        /// </summary>
        protected override bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            if ((txtSearchBarCode.ContentTextBox.Focused && string.IsNullOrWhiteSpace(txtSearchBarCode.TextBoxText)) ||
                (txtSearchKeywords.ContentTextBox.Focused && string.IsNullOrWhiteSpace(txtSearchKeywords.TextBoxText)))
            {
                // A non-arrow shortcut key would also arrive as a KeyPress and put a character in
                // the empty box. The flag makes ContentTextBox_KeyPress swallow it, while arrow
                // keys produce no character, so the flag is lowered again for them.
                _suppressKeyPress = true;
                if ("↑↓←→".Contains(keyboard.NewKey))
                {
                    _suppressKeyPress = false;
                }

                method.Invoke(this, null);
                return true;
            }
            return false;
        }

        #endregion --快捷键执行代理

        #region --页面加载完成事件

        /// <summary>
        /// Runs once the control is shown: sets up tile paging, centers the bottom buttons, fills
        /// the category panel, sets up cart paging and focuses the barcode box. A null category
        /// list returns early and skips the last three steps.
        /// </summary>
        private void VELLEZOProductModelControl_Load(object sender, EventArgs e)
        {
            #region --初始化商品列表控件属性配置

            // Paging properties of the product panel are initialised here, before any search or
            // category click can call SetPageDatas.
            panelStandard.InitPropertys();

            #endregion --初始化商品列表控件属性配置

            #region --将判断区域控件进行居中处理

            // Both rows are centered again at load time, after the buttons are in their final set
            // and sizes.
            panelOperation.ControlHorizontalConterAutoLayoutDESC();
            cirDown.ControlHorizontalConterAutoLayoutDESC();

            #endregion --将判断区域控件进行居中处理

            #region --商品分类

            if (_appCategorys == null) return;

            List<ErpCategoryEntity> all = new List<ErpCategoryEntity>();
            for (int i = 0; i < _appCategorys.Count; i++)
            {
                VELLEZOCategoryResponse detail = _appCategorys[i];
                all.Add(new ErpCategoryEntity()
                {
                    MapKey = detail.CategoryCode,
                    CategoryName = detail.CategoryName
                });
            }
            // An "all categories" entry with an empty code goes first. Selecting it finds no match
            // in _appCategorys, so SetDatas falls back to an empty category code.
            all.Insert(0, new ErpCategoryEntity() { MapKey = "", CategoryName = "全部分类" });
            panelCategory.SetDatas(all);

            #endregion --商品分类

            #region --初始化购物车列表分页

            panelShoppingCart.InitPropertys();

            #endregion --初始化购物车列表分页

            txtSearchBarCode.ContentTextBox.Focus();
        }

        #endregion --页面加载完成事件

        #region --快捷键及切换文本框

        /// <summary>
        /// Records the box as a TextBoxEx; a sender of another type leaves the field null.
        /// </summary>
        private void ContentTextBox_GotFocus(object sender, EventArgs e) => _currentTextBox = sender as TextBoxEx;

        /// <summary>
        /// Up and Down move the cart selection only when the local option IsEnableUpDownTurnPage is
        /// selected. Enter runs the same search as the search button, and Tab from the keyword box
        /// jumps back to the barcode box.
        /// </summary>
        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("IsEnableUpDownTurnPage").IsSelected)
                        panelShoppingCart.LostControl();
                    break;

                case Keys.Down:
                    if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("IsEnableUpDownTurnPage").IsSelected)
                        panelShoppingCart.NextControl();
                    break;

                case Keys.Enter:
                    // The search decides whether the boxes should be emptied: after an add, when
                    // nothing was found, or when all results fit on one page.
                    KeyboardEnter(out bool clear);
                    if (clear)
                    {
                        txtSearchBarCode.TextBoxText = string.Empty;
                        txtSearchKeywords.TextBoxText = string.Empty;
                    }
                    break;

                case Keys.Tab:
                    // Only the keyword box redirects Tab; Tab in the barcode box gets no special
                    // handling here.
                    if (sender == txtSearchKeywords.ContentTextBox)
                    {
                        txtSearchBarCode.ContentTextBox.Focus();
                    }
                    break;
            }
        }

        /// <summary>
        /// Consumes the flag from ExecuteJudgeMothod. The box is reset to its DefaultText and the
        /// character is marked handled, so the box stays as it was before the shortcut key.
        /// </summary>
        private void ContentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_suppressKeyPress)
            {
                (sender as TextBoxEx).Text = (sender as TextBoxEx).DefaultText;
                e.Handled = true;
                _suppressKeyPress = false;
            }
        }

        #endregion --快捷键及切换文本框

        #region --搜索事件

        /// <summary>
        /// Same path as pressing Enter in a search box, including clearing both boxes when the
        /// search says so.
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            KeyboardEnter(out bool clear);
            if (clear)
            {
                txtSearchBarCode.TextBoxText = string.Empty;
                txtSearchKeywords.TextBoxText = string.Empty;
            }
        }

        #endregion --搜索事件

        #region --商品分类

        /// <summary>
        /// A category click reloads tiles through SetDatas. Whether that restarts at page 1 depends
        /// on _currentCategory.
        /// </summary>
        private void PanelCategory_ContentControlClick(object sender, EventArgs e) => SetDatas();

        /// <summary>
        /// Clicking the already selected category clears _currentCategory first. SetDatas then
        /// treats it as a new category and reloads from page 1 by category alone, ignoring any
        /// search text.
        /// </summary>
        private void PanelCategory_RepeatContentControlClick(object sender, EventArgs e)
        {
            _currentCategory = null;
            PanelCategory_ContentControlClick(sender, null);
        }

        #endregion --商品分类

        #region --商品列表事件

        /// <summary>
        /// Focus goes back to the last search box first, so scanning can continue. The tile's
        /// MapKey is "GoodsCode,UnitsCode,GoodsNumber" as built by CreateShowProductInfo. For
        /// example "A1,U2,B3" splits into three parts, all of which must match one entry in
        /// _currentPageProducts.
        /// </summary>
        private void PanelStandard_ContentControlClick(object sender, EventArgs e)
        {
            _currentTextBox.Focus();
            ErpProductStandardControl control = sender as ErpProductStandardControl;
            string[] keys = control.ShowProductStandardInfo.MapKey.ToString().Split(',');
            var detail = _currentPageProducts.Find(p => p.GoodsCode.Equals(keys[0]) && p.UnitsCode.Equals(keys[1]) && p.GoodsNumber.Equals(keys[2]));

            // No match means the tile no longer belongs to the cached page, for example after a
            // later fetch replaced _currentPageProducts.
            if (detail == null)
            {
                MessageBoxEx.ShowWarning("添加商品失败，请刷新商品数据后重试");
                return;
            }
            AddProduct2ShoppingCart(detail);
        }

        /// <summary>
        /// Moves back one page only while the result is at least 1. From page 1, 1 - 1 = 0 fails
        /// the test and the user gets a "first page" tip. Otherwise the page is refetched through
        /// the selected category.
        /// </summary>
        private void ProductStandard_PageUp(object sender, EventArgs e)
        {
            if (panelStandard.CurrentPage - 1 > 0)
            {
                panelStandard.CurrentPage--;
                // Passing the selected category control lets SetDatas keep CurrentPage, because
                // the category has not changed.
                PanelCategory_ContentControlClick(panelCategory.CurrentSelectControl, null);
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this.Parent, "已经第一页");
            }
        }

        /// <summary>
        /// Moves forward only while the next page exists. With PageTotal 3 on page 3, 3 + 1 &lt;= 3
        /// is false and the user gets a "last page" tip.
        /// </summary>
        private void ProductStandard_PageDown(object sender, EventArgs e)
        {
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

        #endregion --商品列表事件

        #region --操作按钮

        /// <summary>
        /// 小键盘按钮
        /// </summary>
        protected virtual void Button_ShortcutsButtonClick(object sender, EventArgs e)
        {
            // Both operation buttons share this handler. The sender's Shortcuts entry decides
            // which shortcut method ExecuteKeyboardsMethod runs.
            ShortcutsButton button = sender as ShortcutsButton;
            ExecuteKeyboardsMethod(button.Shortcuts);
        }

        /// <summary>
        /// These page the cart list, not the product tiles; tile paging is handled by the
        /// ProductStandard handlers.
        /// </summary>
        private void PageButton_PageUp(object sender, EventArgs e) => panelShoppingCart.LostPage();

        private void PageButton_PageDown(object sender, EventArgs e) => panelShoppingCart.NextPage();

        #region --快捷键方法

        /// <summary>
        /// 商品改数量
        /// </summary>
        protected bool GetProductQty(BaseShowShoppingCartProductEntity pDetail)
        {
            #region --获取操作信息

            // Opens the quantity dialog with the current quantity filled in. The method writes
            // straight into pDetail, so callers that want to undo must save the old Qty first, as
            // UpdateProductQty does.
            InputQtyForm formInput = new InputQtyForm()
            {
                FormTitle = "修改数量",
                Result = pDetail.Qty
            };
            // Cancel sets Qty to 0 and returns false, so the caller sees both a failed dialog and
            // a zero quantity.
            if (formInput.ShowDialog() != DialogResult.OK)
            {
                pDetail.Qty = 0;
                return false;
            }

            #endregion --获取操作信息

            #region --判断选中转空

            // Entering 0 is reported as success but still leaves Qty at 0; UpdateProductQty
            // rejects it through its Qty <= 0 test.
            if (formInput.Result == 0)
            {
                pDetail.Qty = 0;
                return true;
            }

            #endregion --判断选中转空

            #region --更改数量

            pDetail.Qty = formInput.Result;

            #endregion --更改数量

            return true;
        }

        #endregion --快捷键方法

        #endregion --操作按钮

        #region --方法

        #region --快捷键方法

        #region +搜索商品

        /// <summary>
        /// 搜索商品
        /// </summary>
        private void KeyboardEnter(out bool clearSearchContent)
        {
            // Starts false so every early return leaves the boxes untouched unless a branch below
            // decides otherwise.
            clearSearchContent = false;

            string productCode = txtSearchKeywords.TextBoxText;
            string barCode = txtSearchBarCode.TextBoxText;

            #region --判断数据是否为空

            // With both boxes blank there is no query, so Enter or the search button does nothing.
            if (string.IsNullOrWhiteSpace(productCode) && string.IsNullOrWhiteSpace(barCode))
            {
                return;
            }

            #endregion --判断数据是否为空

            #region --加载查询信息到控件里

            VELLEZOProductListResponse result = new VELLEZOProductListResponse();
            // The network call runs inside the loading form's delegate. result is read after
            // ShowLoadingForm returns, so the checks below use the fetched response and not the
            // empty placeholder.
            LoadingWaitForm.ShowLoadingForm(new LoadingWaitForm.LoadingWaitVoid(() =>
            {
                // Always asks for page 1 with no category. Keywords and barcode are sent together,
                // so both boxes filter the same request.
                result = GetStandardList(1, panelStandard.PageCount, productCode, barCode, string.Empty);
            }), null);

            #region --如果没有任何商品

            if (result.TotalCount <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "没有查询到相关商品");
                clearSearchContent = true;
                return;
            }

            #endregion --如果没有任何商品

            #region --如果只有一个商品，则直接新增

            // Exactly one match is added straight to the cart without showing tiles, which suits
            // barcode scans.
            if (result.TotalCount == 1)
            {
                clearSearchContent = true;
                AddProduct2ShoppingCart(result.Items[0]);
                return;
            }

            #endregion --如果只有一个商品，则直接新增

            #region --创建商品图标

            // Several matches are shown as tiles from page 1. For example, with PageCount 20 and
            // TotalCount 15 everything fits on one page and the text is cleared. With 45 the text
            // stays, so page up and down in SetDatas repeat the same search.
            panelStandard.CurrentPage = 1;   //重新设置页索引
            panelStandard.DataCountTotal = result.TotalCount;
            if (result.TotalCount <= panelStandard.PageCount) //清空搜索文本
            {
                clearSearchContent = true;
            }

            panelStandard.SetPageDatas(CreateShowProductInfo(result.Items));

            #endregion --创建商品图标

            #endregion --加载查询信息到控件里
        }

        #endregion +搜索商品

        #region +添加赠送

        /// <summary>
        /// 添加赠送
        /// </summary>
        protected void ProductGift()
        {
            #region --判断数据是否有效

            // Toggles the gift mark on the selected cart row. A gift row is left out of the total
            // that OrderDiscount can round off.
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }

            #endregion --判断数据是否有效

            #region --取消或添加赠送标识

            // The cast targets the whole-price cart entity that CreateShowShoppingCartProductInfo
            // builds.
            ShoppingCartProduct4VELLEZOWholeEntity detail = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELLEZOWholeEntity;
            detail.IsGift = !detail.IsGift;
            _billDiscountTotal = 0;
            string oper = "赠送";
            if (!detail.IsGift)
            {
                oper = "取消赠送";
            }

            #endregion --取消或添加赠送标识

            #region --写入日志

            string pro = $"商品编号：{detail.MapKey}," + "名称：" + detail.ProductName;
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "进行商品" + oper + "操作", $"{pro},操作时间：{CommonBasicData.AppDateTime}");

            #endregion --写入日志

            #region --设置内容改变通知

            // Tells the cart its content changed, so it can refresh after the gift flag and the
            // bill discount reset.
            panelShoppingCart.OnShoppingCartChanged();

            #endregion --设置内容改变通知
        }

        #endregion +添加赠送

        #region +商品折扣

        /// <summary>
        /// 商品折扣
        /// </summary>
        protected void ProductDiscount()
        {
            #region --判断数据是否有效

            // Only users allowed to see cost prices may discount a line.
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                MessageBoxEx.ShowMessage("暂无成本权限，操作失败", "");
                return;
            }

            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }

            #endregion --判断数据是否有效

            #region --商品折扣处理

            // The dialog starts from the row's quantity and buying price. Its Result becomes the
            // new unit FinalPrice, while BuyingPrice stays the original price.
            ShoppingCartProduct4VELLEZOWholeEntity detail = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELLEZOWholeEntity;
            InputDiscountForm formInput = new InputDiscountForm();
            formInput.FormTitle = "商品折扣";
            formInput.DiscountQty = detail.Qty;
            formInput.DiscountValue = detail.BuyingPrice;
            if (formInput.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Price 10, quantity 3 and new price 8 give 30 and 24 before Total(), and
            // DiscountTotal is their difference. The bill rounding is cleared because the line
            // totals changed.
            detail.FinalPrice = formInput.Result;
            detail.OriginalTotal = (detail.BuyingPrice * detail.Qty).Total();
            detail.FinalTotal = (detail.FinalPrice * detail.Qty).Total();
            detail.DiscountTotal = detail.OriginalTotal - detail.FinalTotal;
            _billDiscountTotal = 0;

            #endregion --商品折扣处理

            #region --写入日志

            string pro = $"商品编号：{detail.MapKey}," + "名称：" + detail.ProductName
                + "," + $"数量：{detail.Qty}";
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "对商品进行折扣", $"{pro},折后金额：{detail.FinalTotal:0.00},打折时间：{CommonBasicData.AppDateTime}");

            #endregion --写入日志

            #region --设置内容改变通知

            panelShoppingCart.OnShoppingCartChanged();

            #endregion --设置内容改变通知
        }

        #endregion +商品折扣

        #region +抹零整单折扣

        /// <summary>
        /// 整单折扣
        /// </summary>
        protected void OrderDiscount()
        {
            #region --判断数据是否有效

            // Same cost-price permission check as ProductDiscount. A selected row is also
            // required, even though the rounding covers the whole cart.
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                MessageBoxEx.ShowMessage("暂无成本权限，操作失败", "");
                return;
            }
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }

            #endregion --判断数据是否有效

            #region --抹零计算

            // Sums FinalTotal over every cart row except gifts. For example rows of 30, 20 and a
            // gift of 10 give 50, which is both the starting value and the cap for the rounding
            // dialog.
            decimal shopTotal = 0;
            for (int i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                ShoppingCartProduct4VELLEZOWholeEntity detail = panelShoppingCart.Datas[i] as ShoppingCartProduct4VELLEZOWholeEntity;
                if (!detail.IsGift)
                {
                    shopTotal += detail.FinalTotal;
                }
            }

            // A zero or negative total leaves nothing to round off, so no dialog is shown.
            if (shopTotal <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "可优惠金额为0");
                return;
            }
            OrderDiscountForm formInput = new OrderDiscountForm();
            formInput.FormTitle = "抹零金额";
            formInput.MaxSpecial = shopTotal;
            formInput.Result = shopTotal;
            if (formInput.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The chosen amount is kept only in this field; line totals are not changed. The next
            // line edit resets it to 0.
            _billDiscountTotal = formInput.Result;
            panelShoppingCart.OnShoppingCartChanged();

            #endregion --抹零计算

            #region --写入日志

            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "进行了整单抹零",
               $"减免金额：{_billDiscountTotal:0.##},操作时间：{CommonBasicData.AppDateTime}");

            #endregion --写入日志
        }

        #endregion +抹零整单折扣

        #region +修改价格

        /// <summary>
        /// 修改价格
        /// </summary>
        protected virtual void UpdateProductPrice()
        {
            #region --判断数据是否有效

            // Price changes need the same cost-price permission and a selected row.
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                MessageBoxEx.ShowMessage("暂无成本权限，操作失败", "");
                return;
            }

            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }

            #endregion --判断数据是否有效

            #region --修改价格

            ShoppingCartProduct4VELLEZOWholeEntity detail = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELLEZOWholeEntity;
            // The dialog gets the current price, quantity and original subtotal for display. Its
            // Result becomes the new unit price.
            InputProductPriceForm formInput = new InputProductPriceForm();
            formInput.FormTitle = "商品改价";
            formInput.Result = detail.BuyingPrice;
            formInput.ProductQty = detail.Qty;
            formInput.ProductSubtotal = detail.OriginalTotal;
            if (formInput.ShowDialog() != DialogResult.OK) //变更价格
            {
                return;
            }

            // Both prices take the new value, so OriginalTotal equals FinalTotal and DiscountTotal
            // ends up as Total() of zero. This wipes any earlier line discount.
            detail.FinalPrice = detail.BuyingPrice = formInput.Result;
            detail.OriginalTotal = (detail.BuyingPrice * detail.Qty).Total();
            detail.FinalTotal = (detail.FinalPrice * detail.Qty).Total();
            detail.DiscountTotal = (detail.OriginalTotal - detail.FinalTotal).Total();
            _billDiscountTotal = 0;

            #endregion --修改价格

            #region --写入日志

            string pro = $"商品编号：{detail.MapKey}," + "名称：" + detail.ProductName
                + "," + $"数量：{detail.Qty}";
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "修改商品价格", $"{pro},金额：{detail.FinalTotal:0.00},修改时间：{CommonBasicData.AppDateTime}");

            #endregion --写入日志

            #region --设置内容改变通知

            panelShoppingCart.OnShoppingCartChanged();

            #endregion --设置内容改变通知
        }

        #endregion +修改价格

        #region +修改属性

        /// <summary>
        /// 修改属性
        /// </summary>
        protected virtual void UpdateProperty()
        {
            #region --判断数据是否有效

            // Edits batch number, production date and validity date of the selected row's product
            // data.
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }

            #endregion --判断数据是否有效

            #region --获取数据

            // Reads the product response stored on the cart row by AddProduct2ShoppingCart, not an
            // entry of _currentPageProducts.
            ShoppingCartProduct4VELLEZONoPriceEntity shopping = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELLEZONoPriceEntity;
            VELLEZOProductResponse detail = shopping.VELLEZOProductData;

            #endregion --获取数据

            #region --判断是否开启了日期及批次号的选项

            // Nothing to edit when the product does not use batch numbers (IfUseGoodsNum other
            // than 1) and the server config enables neither date option.
            if (detail.IfUseGoodsNum != 1 && !CommonBasicData.ServerConfig.EnableProductionDate && !CommonBasicData.ServerConfig.EnableValidityPeriod)
            {
                return;
            }

            #endregion --判断是否开启了日期及批次号的选项

            #region --组合原数据信息

            // Old values are captured before the dialog, because the form gets the same object,
            // and the log after OK reads the new values from it.
            string oldData = "原批次号：" + detail.GoodsNumber + ",原生产日期：" + detail.ProduceDate + ",原有效期：" + detail.ValidDate;

            #endregion --组合原数据信息

            #region --整理数据

            ProductPropertyForm form = new ProductPropertyForm()
            {
                ProductData = detail
            };
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            #endregion --整理数据

            #region --写入日志

            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "修改了商品属性", $"{oldData},现批次号：{detail.GoodsNumber},现生产日期：{detail.ProduceDate},现有效期：{detail.ValidDate},修改时间：{CommonBasicData.AppDateTime}");

            #endregion --写入日志

            #region --设置内容改变通知

            panelShoppingCart.OnShoppingCartChanged();

            #endregion --设置内容改变通知
        }

        #endregion +修改属性

        #region +修改数量

        /// <summary>
        /// 修改数量
        /// </summary>
        protected virtual void UpdateProductQty()
        {
            #region --判断数据是否有效

            // Changes quantity on the selected row and recomputes its totals from the prices it
            // already has.
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }

            #endregion --判断数据是否有效

            #region --更改数量

            BaseShowShoppingCartProductEntity detail = panelShoppingCart.CurrentSelectData;
            decimal oldQty = detail.Qty;
            // GetProductQty leaves Qty at 0 on cancel or on a zero entry. Both cases, and any
            // negative result, put the saved quantity back and stop without logging.
            if (!GetProductQty(detail) || detail.Qty <= 0)
            {
                detail.Qty = oldQty;
                return;
            }
            #region --设置当前商品总价

            // Totals are recomputed only for rows of the no-price entity type; other row types
            // keep their totals. For example FinalPrice 8 and new Qty 5 give a FinalTotal of
            // Total(40).
            ShoppingCartProduct4VELLEZONoPriceEntity item = detail as ShoppingCartProduct4VELLEZONoPriceEntity;
            if (item != null) //计算当前商品合计金额
            {
                item.OriginalTotal = (item.BuyingPrice * detail.Qty).Total();
                item.FinalTotal = (item.FinalPrice * detail.Qty).Total();
            }

            // The whole-price row also gets its DiscountTotal refreshed from the two totals just
            // computed.
            ShoppingCartProduct4VELLEZOWholeEntity wholeProduct = detail as ShoppingCartProduct4VELLEZOWholeEntity;
            if (wholeProduct != null) //计算当前商品合计金额
            {
                wholeProduct.DiscountTotal = (wholeProduct.OriginalTotal - wholeProduct.FinalTotal).Total();
            }
            _billDiscountTotal = 0;

            #endregion --设置当前商品总价

            #endregion --更改数量

            #region --写入日志

            string pro = "名称：" + detail.ProductName + "," + $"数量：{detail.Qty:0.0##}";
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "修改了商品数量", $"{pro},修改时间：{CommonBasicData.AppDateTime}");

            #endregion --写入日志

            #region --设置内容改变通知

            panelShoppingCart.OnShoppingCartChanged();

            #endregion --设置内容改变通知
        }

        #endregion +修改数量

        #region +删除商品

        /// <summary>
        /// 删除商品
        /// </summary>
        protected void ProductDelete()
        {
            #region --判断数据是否有效

            // Removes the selected row through the cart. The discount reset, log and refresh
            // happen only when DeleteOrderProduct reports success.
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }

            #endregion --判断数据是否有效

            #region --删除商品信息

            // The row is kept in a local so its name and quantity can still be logged after it
            // leaves the cart.
            var removeProduct = panelShoppingCart.CurrentSelectData;
            if (panelShoppingCart.DeleteOrderProduct(removeProduct))
            {
                _billDiscountTotal = 0;
                #region --写入日志

                string pro = "名称：" + removeProduct.ProductName + "," + $"数量：{removeProduct.Qty:0.0##},";
                LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "删除商品", $"{pro}" + $"删除时间：{CommonBasicData.AppDateTime}");

                #endregion --写入日志

                #region --设置内容改变通知

                panelShoppingCart.OnShoppingCartChanged();

                #endregion --设置内容改变通知
            }
            else
            {
                MessageBoxEx.ShowMessage("删除选中商品失败，请稍后重试", "");
            }

            #endregion --删除商品信息
        }

        #endregion +删除商品

        #region +整单取消

        /// <summary>
        /// 整单取消
        /// </summary>
        protected void ClearShoppingCart()
        {
            #region --询问用户是否要取消当前商品

            // An empty cart skips the question. A declined question leaves cart and bill rounding
            // as they were.
            if (panelShoppingCart.Datas.Count > 0)
            {
                if (MessageBoxEx.ShowQuestion("是否取消当前购物列表中的所有商品?", "整单取消将清空当前订单所有信息"))
                {
                    panelShoppingCart.ClearOrderProduct();
                    _billDiscountTotal = 0;

                    #region --写入日志

                    LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "整单取消", $"取消时间：{CommonBasicData.AppDateTime}");

                    #endregion --写入日志
                }
            }

            #endregion --询问用户是否要取消当前商品
        }

        #endregion +整单取消

        #region +商品备注

        /// <summary>
        /// 商品备注
        /// </summary>
        protected void ProductRemark()
        {
            #region --判断数据是否有效

            // Edits the free-text remark of the selected row. RemarkType 2 is passed to the remark
            // form as it stands.
            var detail = panelShoppingCart.CurrentSelectData;
            if (detail == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }

            #endregion --判断数据是否有效

            #region --商品备注执行

            RemarkForm formRemark = new RemarkForm();
            formRemark.RemarkType = 2;
            formRemark.RemarkString = detail.Remark;
            if (formRemark.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            detail.Remark = formRemark.RemarkString;
            // Only the selected row is repainted to show the remark; totals do not change, so no
            // cart-changed notice is raised.
            panelShoppingCart.CurrentSelectControl.Invalidate();

            #endregion --商品备注执行
        }

        #endregion +商品备注

        #endregion --快捷键方法

        #region --操作相关事件

        /// <summary>
        /// 获取商品列表数据
        /// </summary>
        protected virtual VELLEZOProductListResponse GetStandardList(int pageNo, int pageCount, string keywords, string barCode, string categoryCode, int productType = 0)
        {
            // Blocks on .Result until the network call finishes; callers run it inside
            // LoadingWaitForm. productType defaults to 0 and no caller here passes another value.
            var result = IocService.NetworkRequestAsync<IErpAPI, VELLEZOProductListResponse>(
                NetworkRequestEnum.GetVELLEZOGetObneniaGoodsUnits, pageNo, pageCount, keywords, barCode, categoryCode, productType).Result;
            // An empty response leaves _currentPageProducts as it was, so tiles from the previous
            // non-empty page can still be resolved.
            if (result.TotalCount > 0)
                _currentPageProducts = result.Items;
            return result;
        }

        /// <summary>
        /// 设置商品列表数据
        /// </summary>
        protected virtual void SetDatas()
        {
            // Builds one page of tiles for the selected category inside the loading form.
            LoadingWaitForm.ShowLoadingForm(new LoadingWaitForm.LoadingWaitVoid(() =>
            {
                #region --判断是否选择了某一类的商品

                ErpCategoryEntity showCategory = panelCategory.CurrentSelectData;
                // Looks up the selected entry's MapKey among the category codes. The "all
                // categories" entry, or any code missing from the list, falls back to an empty
                // category code.
                var detail = _appCategorys.Find(f => f.CategoryCode.Equals(showCategory.MapKey.ToString()));
                if (detail == null)
                {
                    detail = new VELLEZOCategoryResponse() { CategoryCode = "", CategoryName = "全部分类" };
                }


                List<VELLEZOProductResponse> VELLEZOProductResponselist = new List<VELLEZOProductResponse>();
                // A new category (or a null _currentCategory after a repeat click) restarts at
                // page 1, filters by category only and refreshes the total count. Staying on the
                // same category keeps the current page number.
                if (_currentCategory == null || !_currentCategory.CategoryCode.Equals(detail.CategoryCode))
                {
                    panelStandard.CurrentPage = 1;
                    var result = GetStandardList(panelStandard.CurrentPage, panelStandard.PageCount, string.Empty, string.Empty, detail.CategoryCode);
                    panelStandard.DataCountTotal = result.TotalCount;
                    VELLEZOProductResponselist = result.Items;
                    _currentCategory = detail;
                }
                else
                {
                    // Paging within the same category repeats the typed search when either box has
                    // text. The category code is sent only when both boxes are blank, so search
                    // results and category results are never mixed.
                    VELLEZOProductResponselist = GetStandardList(panelStandard.CurrentPage, panelStandard.PageCount, txtSearchKeywords.TextBoxText, txtSearchBarCode.TextBoxText,
                        string.IsNullOrWhiteSpace(txtSearchKeywords.TextBoxText) && string.IsNullOrWhiteSpace(txtSearchBarCode.TextBoxText) ? detail.CategoryCode : string.Empty).Items;
                }

                #endregion --判断是否选择了某一类的商品

                #region --构建显示规格

                panelStandard.SetPageDatas(CreateShowProductInfo(VELLEZOProductResponselist));

                #endregion --构建显示规格
            }), null);
        }

        /// <summary>
        /// 创建商品规格显示信息
        /// </summary>
        protected virtual List<BaseShowProductEntity> CreateShowProductInfo(List<VELLEZOProductResponse> products)
        {
            // One tile per product, in the response's order. MapKey joins code, unit and batch
            // with commas so PanelStandard_ContentControlClick can find the product again. The
            // tile price is PreBuyPrice1.
            List<BaseShowProductEntity> showProducts = new List<BaseShowProductEntity>();
            for (int i = 0; i < products.Count; i++)
            {
                var remoteProduct = products[i];
                showProducts.Add(new ShowProduct4VELLEZOPriceEntity()
                {
                    MapKey = remoteProduct.GoodsCode + "," + remoteProduct.UnitsCode + "," + remoteProduct.GoodsNumber,
                    ProductName = remoteProduct.GoodsName,
                    StandardName = remoteProduct.UnitName,
                    ProductCode = remoteProduct.GoodsCode,
                    ProductBarCode = remoteProduct.BarCode,
                    GoodsNumber = remoteProduct.GoodsNumber,
                    Price = remoteProduct.PreBuyPrice1
                });
            }

            return showProducts;
        }

        /// <summary>
        /// 添加商品、组合商品信息到购物车列表中
        /// </summary>
        protected virtual void AddProduct2ShoppingCart(VELLEZOProductResponse pDetail)
        {
            #region --写入日志

            // A missing selection is taken as the start of a new bill and logged as such before
            // the product is added.
            if (panelShoppingCart.CurrentSelectData == null)  //判断购物车里是否有没结算的商品
            {
                LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "Erp新开账单", $"开单时间：{CommonBasicData.AppDateTime}");
            }

            #endregion --写入日志

            #region --判断数量

            // The cart row is built first so its quantity can be checked; a quantity of zero or
            // less adds nothing.
            BaseShowShoppingCartProductEntity showShoppingCartProduct = CreateShowShoppingCartProductInfo(pDetail);
            if (showShoppingCartProduct.Qty <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "商品数量必须大于0");
                return;
            }

            #endregion --判断数量

            #region --将数据添加到购物车显示列表中

            (showShoppingCartProduct as ShoppingCartProduct4VELLEZONoPriceEntity).VELLEZOProductData = pDetail.DeepCopy<VELLEZOProductResponse>();
            // The row holds the product response through VELLEZOProductData, which UpdateProperty
            // later edits.
            panelShoppingCart.AddOrderProduct(showShoppingCartProduct);

            #endregion --将数据添加到购物车显示列表中

            #region --写入日志

            string pro = $"商品：{pDetail.GoodsName}({(pDetail.GoodsCode)})," +
                $"单位：{pDetail.UnitName}({(pDetail.UnitsCode)})," +
                $"数量：{showShoppingCartProduct.Qty}," +
                $"条码文本框：{txtSearchBarCode.TextBoxText}," +
                $"编码文本框：{txtSearchKeywords.TextBoxText}";

            // The logged amount multiplies the response's FinalPrice by the row's quantity, while
            // the row itself is priced from PreBuyPrice1.
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "新增商品", $"{pro},金额：{pDetail.FinalPrice * showShoppingCartProduct.Qty},新增时间：{CommonBasicData.AppDateTime}");

            #endregion --写入日志

            #region --清空动作，避免重复添加同一个商品

            // Both boxes are cleared after every add, whether the product came from a tile click
            // or a single search match.
            txtSearchBarCode.TextBoxText = string.Empty;
            txtSearchKeywords.TextBoxText = string.Empty;

            #endregion --清空动作，避免重复添加同一个商品
        }

        /// <summary>
        /// 创建购买商品显示信息
        /// </summary>
        protected virtual BaseShowShoppingCartProductEntity CreateShowShoppingCartProductInfo(VELLEZOProductResponse pDetail)
        {
            // Builds a whole-price cart row keyed the same way as the tiles, with buying and final
            // price both set from PreBuyPrice1, so a new row starts with no discount.
            ShoppingCartProduct4VELLEZOWholeEntity shoppingCartProduct = new ShoppingCartProduct4VELLEZOWholeEntity();
            shoppingCartProduct.MapKey = pDetail.GoodsCode + "," + pDetail.UnitsCode + "," + pDetail.GoodsNumber;
            shoppingCartProduct.ProductName = pDetail.GoodsName;
            shoppingCartProduct.StandardName = pDetail.UnitName;
            shoppingCartProduct.Qty = pDetail.Qty;
            shoppingCartProduct.GoodsCode = pDetail.GoodsCode;
            shoppingCartProduct.UnitsCode = pDetail.UnitsCode;
            shoppingCartProduct.BarCode = pDetail.BarCode;
            shoppingCartProduct.BuyingPrice = pDetail.PreBuyPrice1;
            shoppingCartProduct.FinalPrice = pDetail.PreBuyPrice1;
            // Overrides the quantity copied from the response, so each row built here starts at 1
            // whatever the response carried.
            shoppingCartProduct.Qty = 1;
            return shoppingCartProduct;
        }

        #endregion --操作相关事件

        #endregion --方法
    }
}
